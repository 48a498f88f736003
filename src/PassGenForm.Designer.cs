namespace Identity_Lock_WM
{
    partial class PassGenForm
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
            this.labelLength = new System.Windows.Forms.Label();
            this.comboLength = new System.Windows.Forms.ComboBox();
            this.chkLower = new System.Windows.Forms.CheckBox();
            this.chkUpper = new System.Windows.Forms.CheckBox();
            this.chkDigits = new System.Windows.Forms.CheckBox();
            this.chkSymbols = new System.Windows.Forms.CheckBox();
            this.txtBoxPassword = new System.Windows.Forms.TextBox();
            this.contextMenuEdit = new System.Windows.Forms.ContextMenu();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.btnMake = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblRating = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.timerPassGen = new IdleTimer();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // labelLength
            // 
            this.labelLength.Location = new System.Drawing.Point(4, 36);
            this.labelLength.Name = "labelLength";
            this.labelLength.Size = new System.Drawing.Size(72, 18);
            this.labelLength.Text = "Length:";
            this.labelLength.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboLength
            // 
            this.comboLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLength.Items.Add("6");
            this.comboLength.Items.Add("7");
            this.comboLength.Items.Add("8");
            this.comboLength.Items.Add("9");
            this.comboLength.Items.Add("10");
            this.comboLength.Items.Add("11");
            this.comboLength.Items.Add("12");
            this.comboLength.Items.Add("13");
            this.comboLength.Items.Add("14");
            this.comboLength.Items.Add("15");
            this.comboLength.Items.Add("16");
            this.comboLength.Location = new System.Drawing.Point(80, 34);
            this.comboLength.Name = "comboLength";
            this.comboLength.Size = new System.Drawing.Size(60, 22);
            this.comboLength.TabIndex = 0;
            // 
            // chkLower
            // 
            this.chkLower.Checked = true;
            this.chkLower.Location = new System.Drawing.Point(10, 62);
            this.chkLower.Name = "chkLower";
            this.chkLower.Size = new System.Drawing.Size(100, 20);
            this.chkLower.TabIndex = 1;
            this.chkLower.Text = "Lower case";
            // 
            // chkUpper
            // 
            this.chkUpper.Checked = true;
            this.chkUpper.Location = new System.Drawing.Point(120, 62);
            this.chkUpper.Name = "chkUpper";
            this.chkUpper.Size = new System.Drawing.Size(100, 20);
            this.chkUpper.TabIndex = 2;
            this.chkUpper.Text = "Upper case";
            // 
            // chkDigits
            // 
            this.chkDigits.Checked = true;
            this.chkDigits.Location = new System.Drawing.Point(10, 86);
            this.chkDigits.Name = "chkDigits";
            this.chkDigits.Size = new System.Drawing.Size(100, 20);
            this.chkDigits.TabIndex = 3;
            this.chkDigits.Text = "Digits";
            // 
            // chkSymbols
            // 
            this.chkSymbols.Location = new System.Drawing.Point(120, 86);
            this.chkSymbols.Name = "chkSymbols";
            this.chkSymbols.Size = new System.Drawing.Size(100, 20);
            this.chkSymbols.TabIndex = 4;
            this.chkSymbols.Text = "Symbols";
            // 
            // txtBoxPassword
            // 
            this.txtBoxPassword.ContextMenu = this.contextMenuEdit;
            this.txtBoxPassword.Location = new System.Drawing.Point(20, 116);
            this.txtBoxPassword.MaxLength = Functions.MAX_ITEM_CHARS;
            this.txtBoxPassword.Name = "txtBoxPassword";
            this.txtBoxPassword.Size = new System.Drawing.Size(200, 21);
            this.txtBoxPassword.TabIndex = 5;
            // 
            // contextMenuEdit
            // 
            this.contextMenuEdit.MenuItems.Add(this.menuItemCopy);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Text = "Copy";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // btnMake
            // 
            this.btnMake.BackColor = System.Drawing.Color.LightGreen;
            this.btnMake.Location = new System.Drawing.Point(34, 146);
            this.btnMake.Name = "btnMake";
            this.btnMake.Size = new System.Drawing.Size(72, 23);
            this.btnMake.TabIndex = 6;
            this.btnMake.Text = "Make";
            this.btnMake.Click += new System.EventHandler(this.btnMake_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.LightGreen;
            this.btnCheck.Location = new System.Drawing.Point(134, 146);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(72, 23);
            this.btnCheck.TabIndex = 7;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblRating
            // 
            this.lblRating.Location = new System.Drawing.Point(20, 178);
            this.lblRating.Name = "lblRating";
            this.lblRating.Size = new System.Drawing.Size(200, 20);
            this.lblRating.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Tomato;
            this.btnClose.Location = new System.Drawing.Point(84, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timerPassGen
            // 
            this.timerPassGen.Tick += new System.EventHandler(this.timerPassGen_Tick);
            // 
            // PassGenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelLength);
            this.Controls.Add(this.comboLength);
            this.Controls.Add(this.chkLower);
            this.Controls.Add(this.chkUpper);
            this.Controls.Add(this.chkDigits);
            this.Controls.Add(this.chkSymbols);
            this.Controls.Add(this.txtBoxPassword);
            this.Controls.Add(this.btnMake);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lblRating);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "PassGenForm";
            this.Text = "Make/Check Passwords";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PassGenForm_KeyUp);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PassGenForm_MouseUp);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelLength;
        private System.Windows.Forms.ComboBox comboLength;
        private System.Windows.Forms.CheckBox chkLower;
        private System.Windows.Forms.CheckBox chkUpper;
        private System.Windows.Forms.CheckBox chkDigits;
        private System.Windows.Forms.CheckBox chkSymbols;
        private System.Windows.Forms.TextBox txtBoxPassword;
        private System.Windows.Forms.ContextMenu contextMenuEdit;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.Button btnMake;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Label lblRating;
        private System.Windows.Forms.Button btnClose;
        private IdleTimer timerPassGen;
    }
}
