namespace Identity_Lock_WM
{
    partial class NewRecForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelAcctType = new System.Windows.Forms.Label();
            this.comboAcctType = new System.Windows.Forms.ComboBox();
            this.btnAddType = new System.Windows.Forms.Button();
            this.labelIcon = new System.Windows.Forms.Label();
            this.btnIconPrev = new System.Windows.Forms.Button();
            this.picBoxIcon = new System.Windows.Forms.PictureBox();
            this.btnIconNext = new System.Windows.Forms.Button();
            this.labelAcctName = new System.Windows.Forms.Label();
            this.txtBoxAcctName = new System.Windows.Forms.TextBox();
            this.labelUsername = new System.Windows.Forms.Label();
            this.txtBoxUsername = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.txtBoxPassword = new System.Windows.Forms.TextBox();
            this.txtBoxLabel5 = new System.Windows.Forms.TextBox();
            this.txtBoxField5 = new System.Windows.Forms.TextBox();
            this.txtBoxLabel6 = new System.Windows.Forms.TextBox();
            this.txtBoxField6 = new System.Windows.Forms.TextBox();
            this.txtBoxLabel7 = new System.Windows.Forms.TextBox();
            this.txtBoxField7 = new System.Windows.Forms.TextBox();
            this.txtBoxLabel8 = new System.Windows.Forms.TextBox();
            this.txtBoxField8 = new System.Windows.Forms.TextBox();
            this.txtBoxLabel9 = new System.Windows.Forms.TextBox();
            this.txtBoxField9 = new System.Windows.Forms.TextBox();
            this.txtBoxLabel10 = new System.Windows.Forms.TextBox();
            this.txtBoxField10 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timerNewRec = new IdleTimer();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // labelAcctType
            // 
            this.labelAcctType.Location = new System.Drawing.Point(0, 32);
            this.labelAcctType.Name = "labelAcctType";
            this.labelAcctType.Size = new System.Drawing.Size(84, 18);
            this.labelAcctType.Text = "Acct Type:";
            this.labelAcctType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboAcctType
            // 
            this.comboAcctType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcctType.Location = new System.Drawing.Point(86, 30);
            this.comboAcctType.Name = "comboAcctType";
            this.comboAcctType.Size = new System.Drawing.Size(98, 22);
            this.comboAcctType.TabIndex = 0;
            // 
            // btnAddType
            // 
            this.btnAddType.Location = new System.Drawing.Point(188, 30);
            this.btnAddType.Name = "btnAddType";
            this.btnAddType.Size = new System.Drawing.Size(22, 22);
            this.btnAddType.TabIndex = 1;
            this.btnAddType.Text = "+";
            this.btnAddType.Click += new System.EventHandler(this.btnAddType_Click);
            // 
            // labelIcon
            // 
            this.labelIcon.Location = new System.Drawing.Point(0, 60);
            this.labelIcon.Name = "labelIcon";
            this.labelIcon.Size = new System.Drawing.Size(84, 18);
            this.labelIcon.Text = "Icon:";
            this.labelIcon.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnIconPrev
            // 
            this.btnIconPrev.Location = new System.Drawing.Point(86, 57);
            this.btnIconPrev.Name = "btnIconPrev";
            this.btnIconPrev.Size = new System.Drawing.Size(24, 22);
            this.btnIconPrev.TabIndex = 2;
            this.btnIconPrev.Text = "<";
            this.btnIconPrev.Click += new System.EventHandler(this.btnIconPrev_Click);
            // 
            // picBoxIcon
            // 
            this.picBoxIcon.Location = new System.Drawing.Point(116, 56);
            this.picBoxIcon.Name = "picBoxIcon";
            this.picBoxIcon.Size = new System.Drawing.Size(24, 24);
            this.picBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnIconNext
            // 
            this.btnIconNext.Location = new System.Drawing.Point(146, 57);
            this.btnIconNext.Name = "btnIconNext";
            this.btnIconNext.Size = new System.Drawing.Size(24, 22);
            this.btnIconNext.TabIndex = 3;
            this.btnIconNext.Text = ">";
            this.btnIconNext.Click += new System.EventHandler(this.btnIconNext_Click);
            // 
            // labelAcctName
            // 
            this.labelAcctName.Location = new System.Drawing.Point(0, 86);
            this.labelAcctName.Name = "labelAcctName";
            this.labelAcctName.Size = new System.Drawing.Size(84, 18);
            this.labelAcctName.Text = "Acct Name:";
            this.labelAcctName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBoxAcctName
            // 
            this.txtBoxAcctName.Location = new System.Drawing.Point(86, 84);
            this.txtBoxAcctName.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxAcctName.Name = "txtBoxAcctName";
            this.txtBoxAcctName.Size = new System.Drawing.Size(124, 21);
            this.txtBoxAcctName.TabIndex = 4;
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new System.Drawing.Point(0, 110);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(84, 18);
            this.labelUsername.Text = "Username:";
            this.labelUsername.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBoxUsername
            // 
            this.txtBoxUsername.Location = new System.Drawing.Point(86, 108);
            this.txtBoxUsername.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxUsername.Name = "txtBoxUsername";
            this.txtBoxUsername.Size = new System.Drawing.Size(124, 21);
            this.txtBoxUsername.TabIndex = 5;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(0, 134);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(84, 18);
            this.labelPassword.Text = "Password/PIN:";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBoxPassword
            // 
            this.txtBoxPassword.Location = new System.Drawing.Point(86, 132);
            this.txtBoxPassword.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxPassword.Name = "txtBoxPassword";
            this.txtBoxPassword.Size = new System.Drawing.Size(124, 21);
            this.txtBoxPassword.TabIndex = 6;
            // 
            // txtBoxLabel5
            // 
            this.txtBoxLabel5.Location = new System.Drawing.Point(4, 156);
            this.txtBoxLabel5.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxLabel5.Name = "txtBoxLabel5";
            this.txtBoxLabel5.Size = new System.Drawing.Size(78, 21);
            this.txtBoxLabel5.TabIndex = 7;
            // 
            // txtBoxField5
            // 
            this.txtBoxField5.Location = new System.Drawing.Point(86, 156);
            this.txtBoxField5.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxField5.Name = "txtBoxField5";
            this.txtBoxField5.Size = new System.Drawing.Size(124, 21);
            this.txtBoxField5.TabIndex = 8;
            // 
            // txtBoxLabel6
            // 
            this.txtBoxLabel6.Location = new System.Drawing.Point(4, 180);
            this.txtBoxLabel6.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxLabel6.Name = "txtBoxLabel6";
            this.txtBoxLabel6.Size = new System.Drawing.Size(78, 21);
            this.txtBoxLabel6.TabIndex = 9;
            // 
            // txtBoxField6
            // 
            this.txtBoxField6.Location = new System.Drawing.Point(86, 180);
            this.txtBoxField6.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxField6.Name = "txtBoxField6";
            this.txtBoxField6.Size = new System.Drawing.Size(124, 21);
            this.txtBoxField6.TabIndex = 10;
            // 
            // txtBoxLabel7
            // 
            this.txtBoxLabel7.Location = new System.Drawing.Point(4, 204);
            this.txtBoxLabel7.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxLabel7.Name = "txtBoxLabel7";
            this.txtBoxLabel7.Size = new System.Drawing.Size(78, 21);
            this.txtBoxLabel7.TabIndex = 11;
            // 
            // txtBoxField7
            // 
            this.txtBoxField7.Location = new System.Drawing.Point(86, 204);
            this.txtBoxField7.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxField7.Name = "txtBoxField7";
            this.txtBoxField7.Size = new System.Drawing.Size(124, 21);
            this.txtBoxField7.TabIndex = 12;
            // 
            // txtBoxLabel8
            // 
            this.txtBoxLabel8.Location = new System.Drawing.Point(4, 228);
            this.txtBoxLabel8.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxLabel8.Name = "txtBoxLabel8";
            this.txtBoxLabel8.Size = new System.Drawing.Size(78, 21);
            this.txtBoxLabel8.TabIndex = 13;
            // 
            // txtBoxField8
            // 
            this.txtBoxField8.Location = new System.Drawing.Point(86, 228);
            this.txtBoxField8.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxField8.Name = "txtBoxField8";
            this.txtBoxField8.Size = new System.Drawing.Size(124, 21);
            this.txtBoxField8.TabIndex = 14;
            // 
            // txtBoxLabel9
            // 
            this.txtBoxLabel9.Location = new System.Drawing.Point(4, 252);
            this.txtBoxLabel9.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxLabel9.Name = "txtBoxLabel9";
            this.txtBoxLabel9.Size = new System.Drawing.Size(78, 21);
            this.txtBoxLabel9.TabIndex = 15;
            // 
            // txtBoxField9
            // 
            this.txtBoxField9.Location = new System.Drawing.Point(86, 252);
            this.txtBoxField9.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxField9.Name = "txtBoxField9";
            this.txtBoxField9.Size = new System.Drawing.Size(124, 21);
            this.txtBoxField9.TabIndex = 16;
            // 
            // txtBoxLabel10
            // 
            this.txtBoxLabel10.Location = new System.Drawing.Point(4, 276);
            this.txtBoxLabel10.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxLabel10.Name = "txtBoxLabel10";
            this.txtBoxLabel10.Size = new System.Drawing.Size(78, 21);
            this.txtBoxLabel10.TabIndex = 17;
            // 
            // txtBoxField10
            // 
            this.txtBoxField10.Location = new System.Drawing.Point(86, 276);
            this.txtBoxField10.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxField10.Name = "txtBoxField10";
            this.txtBoxField10.Size = new System.Drawing.Size(124, 21);
            this.txtBoxField10.TabIndex = 18;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LightGreen;
            this.btnSave.Location = new System.Drawing.Point(30, 304);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Tomato;
            this.btnCancel.Location = new System.Drawing.Point(120, 304);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timerNewRec
            // 
            this.timerNewRec.Tick += new System.EventHandler(this.timerNewRec_Tick);
            // 
            // NewRecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelAcctType);
            this.Controls.Add(this.comboAcctType);
            this.Controls.Add(this.btnAddType);
            this.Controls.Add(this.labelIcon);
            this.Controls.Add(this.btnIconPrev);
            this.Controls.Add(this.picBoxIcon);
            this.Controls.Add(this.btnIconNext);
            this.Controls.Add(this.labelAcctName);
            this.Controls.Add(this.txtBoxAcctName);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.txtBoxUsername);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.txtBoxPassword);
            this.Controls.Add(this.txtBoxLabel5);
            this.Controls.Add(this.txtBoxField5);
            this.Controls.Add(this.txtBoxLabel6);
            this.Controls.Add(this.txtBoxField6);
            this.Controls.Add(this.txtBoxLabel7);
            this.Controls.Add(this.txtBoxField7);
            this.Controls.Add(this.txtBoxLabel8);
            this.Controls.Add(this.txtBoxField8);
            this.Controls.Add(this.txtBoxLabel9);
            this.Controls.Add(this.txtBoxField9);
            this.Controls.Add(this.txtBoxLabel10);
            this.Controls.Add(this.txtBoxField10);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.KeyPreview = true;
            this.Name = "NewRecForm";
            this.Text = "Record";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NewRecForm_KeyUp);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NewRecForm_MouseUp);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelAcctType;
        private System.Windows.Forms.ComboBox comboAcctType;
        private System.Windows.Forms.Button btnAddType;
        private System.Windows.Forms.Label labelIcon;
        private System.Windows.Forms.Button btnIconPrev;
        private System.Windows.Forms.PictureBox picBoxIcon;
        private System.Windows.Forms.Button btnIconNext;
        private System.Windows.Forms.Label labelAcctName;
        private System.Windows.Forms.TextBox txtBoxAcctName;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.TextBox txtBoxUsername;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox txtBoxPassword;
        private System.Windows.Forms.TextBox txtBoxLabel5;
        private System.Windows.Forms.TextBox txtBoxField5;
        private System.Windows.Forms.TextBox txtBoxLabel6;
        private System.Windows.Forms.TextBox txtBoxField6;
        private System.Windows.Forms.TextBox txtBoxLabel7;
        private System.Windows.Forms.TextBox txtBoxField7;
        private System.Windows.Forms.TextBox txtBoxLabel8;
        private System.Windows.Forms.TextBox txtBoxField8;
        private System.Windows.Forms.TextBox txtBoxLabel9;
        private System.Windows.Forms.TextBox txtBoxField9;
        private System.Windows.Forms.TextBox txtBoxLabel10;
        private System.Windows.Forms.TextBox txtBoxField10;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private IdleTimer timerNewRec;
    }
}
