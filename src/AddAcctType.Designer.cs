namespace Identity_Lock_WM
{
    partial class AddAcctType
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
            this.labelAddAcct = new System.Windows.Forms.Label();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.toolBar1 = new System.Windows.Forms.ToolBar();
            this.btnAddAcctOk = new System.Windows.Forms.Button();
            this.btnAddAcctCancel = new System.Windows.Forms.Button();
            this.panelAddAcct = new System.Windows.Forms.Panel();
            this.txtBoxAddAcct = new System.Windows.Forms.TextBox();
            this.contextMenuEdit = new System.Windows.Forms.ContextMenu();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.timerAcct = new IdleTimer();
            this.panelAddAcct.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAddAcct
            // 
            this.labelAddAcct.Location = new System.Drawing.Point(25, 6);
            this.labelAddAcct.Name = "labelAddAcct";
            this.labelAddAcct.Size = new System.Drawing.Size(191, 20);
            this.labelAddAcct.Text = "Create New Account Type";
            this.labelAddAcct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Text = "Paste";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Text = "Copy";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // toolBar1
            // 
            this.toolBar1.Name = "toolBar1";
            // 
            // btnAddAcctOk
            // 
            this.btnAddAcctOk.BackColor = System.Drawing.Color.LightGreen;
            this.btnAddAcctOk.Location = new System.Drawing.Point(34, 65);
            this.btnAddAcctOk.Name = "btnAddAcctOk";
            this.btnAddAcctOk.Size = new System.Drawing.Size(72, 23);
            this.btnAddAcctOk.TabIndex = 2;
            this.btnAddAcctOk.Text = "Add";
            this.btnAddAcctOk.Click += new System.EventHandler(this.btnAddAcctOk_Click);
            // 
            // btnAddAcctCancel
            // 
            this.btnAddAcctCancel.BackColor = System.Drawing.Color.Tomato;
            this.btnAddAcctCancel.Location = new System.Drawing.Point(134, 65);
            this.btnAddAcctCancel.Name = "btnAddAcctCancel";
            this.btnAddAcctCancel.Size = new System.Drawing.Size(72, 23);
            this.btnAddAcctCancel.TabIndex = 3;
            this.btnAddAcctCancel.Text = "Cancel";
            this.btnAddAcctCancel.Click += new System.EventHandler(this.btnAddAcctCancel_Click);
            // 
            // panelAddAcct
            // 
            this.panelAddAcct.Controls.Add(this.btnAddAcctCancel);
            this.panelAddAcct.Controls.Add(this.btnAddAcctOk);
            this.panelAddAcct.Controls.Add(this.txtBoxAddAcct);
            this.panelAddAcct.Controls.Add(this.labelAddAcct);
            this.panelAddAcct.Location = new System.Drawing.Point(0, 77);
            this.panelAddAcct.Name = "panelAddAcct";
            this.panelAddAcct.Size = new System.Drawing.Size(240, 100);
            this.panelAddAcct.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelAddAcct_MouseUp);
            // 
            // txtBoxAddAcct
            // 
            this.txtBoxAddAcct.ContextMenu = this.contextMenuEdit;
            this.txtBoxAddAcct.Location = new System.Drawing.Point(70, 30);
            this.txtBoxAddAcct.Name = "txtBoxAddAcct";
            this.txtBoxAddAcct.Size = new System.Drawing.Size(100, 21);
            this.txtBoxAddAcct.TabIndex = 1;
            this.txtBoxAddAcct.GotFocus += new System.EventHandler(this.txtBoxAddAcct_GotFocus);
            this.txtBoxAddAcct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxAddAcct_KeyUp);
            // 
            // contextMenuEdit
            // 
            this.contextMenuEdit.MenuItems.Add(this.menuItemCut);
            this.contextMenuEdit.MenuItems.Add(this.menuItemCopy);
            this.contextMenuEdit.MenuItems.Add(this.menuItemPaste);
            // 
            // menuItemCut
            // 
            this.menuItemCut.Text = "Cut";
            this.menuItemCut.Click += new System.EventHandler(this.menuItemCut_Click);
            // 
            // timerAcct
            // 
            this.timerAcct.Tick += new System.EventHandler(this.timerAcct_Tick);
            // 
            // AddAcctType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.panelAddAcct);
            this.Name = "AddAcctType";
            this.Text = "Add Acct Type";
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AddAcctType_MouseUp);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AddAcctType_KeyUp);
            this.panelAddAcct.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label labelAddAcct;
        private System.Windows.Forms.MenuItem menuItemPaste;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.ToolBar toolBar1;
        private System.Windows.Forms.Button btnAddAcctOk;
        private System.Windows.Forms.Button btnAddAcctCancel;
        private System.Windows.Forms.Panel panelAddAcct;
        private System.Windows.Forms.TextBox txtBoxAddAcct;
        private System.Windows.Forms.ContextMenu contextMenuEdit;
        private System.Windows.Forms.MenuItem menuItemCut;
        private IdleTimer timerAcct;
    }
}
