namespace Identity_Lock_WM
{
    partial class PrefsForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button btnColor11;
        private System.Windows.Forms.Button btnColor10;
        private System.Windows.Forms.Button btnColor09;
        private System.Windows.Forms.Button btnColor08;
        private System.Windows.Forms.Button btnColor12;
        private System.Windows.Forms.Button btnColor15;
        private System.Windows.Forms.Button btnColor14;
        private System.Windows.Forms.Panel panelCategory;
        private System.Windows.Forms.Button btnCatUpd;
        private System.Windows.Forms.Button btnCatDel;
        private System.Windows.Forms.ListBox lstBoxCat;
        private System.Windows.Forms.TextBox txtBoxCat;
        private System.Windows.Forms.ContextMenu contextMenuEdit;
        private System.Windows.Forms.MenuItem menuItemCut;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.MenuItem menuItemPaste;
        private System.Windows.Forms.Button btnCatAdd;
        private System.Windows.Forms.Panel panelColors;
        private System.Windows.Forms.Button btnColor13;
        private System.Windows.Forms.Button btnColor07;
        private System.Windows.Forms.Button btnColor06;
        private System.Windows.Forms.Button btnColor05;
        private System.Windows.Forms.Button btnColor04;
        private System.Windows.Forms.Button btnColor03;
        private System.Windows.Forms.Button btnColor02;
        private System.Windows.Forms.Button btnColor01;
        private System.Windows.Forms.Button btnColor00;
        private System.Windows.Forms.Button btnColorsCancel;
        private System.Windows.Forms.Button BtnColorsOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanelPref;
        private System.Windows.Forms.Button btnRecordColor;
        private System.Windows.Forms.Button btnPanelColor;
        private System.Windows.Forms.Label labelLoginPnlColor;
        private System.Windows.Forms.ComboBox comboBoxDelay;
        private System.Windows.Forms.Label lblIdleTime;
        private System.Windows.Forms.Label labelLblRecPnlColor;
        private IdleTimer timerPref;
        private System.Windows.Forms.Button btnColor17;
        private System.Windows.Forms.Button btnColor16;
        private System.Windows.Forms.MenuItem menuItemSave;
        private System.Windows.Forms.MenuItem menuItemCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemSave = new System.Windows.Forms.MenuItem();
            this.menuItemCancel = new System.Windows.Forms.MenuItem();
            this.btnColor11 = new System.Windows.Forms.Button();
            this.btnColor10 = new System.Windows.Forms.Button();
            this.btnColor09 = new System.Windows.Forms.Button();
            this.btnColor08 = new System.Windows.Forms.Button();
            this.btnColor12 = new System.Windows.Forms.Button();
            this.btnColor15 = new System.Windows.Forms.Button();
            this.btnColor14 = new System.Windows.Forms.Button();
            this.panelCategory = new System.Windows.Forms.Panel();
            this.btnCatUpd = new System.Windows.Forms.Button();
            this.btnCatDel = new System.Windows.Forms.Button();
            this.lstBoxCat = new System.Windows.Forms.ListBox();
            this.txtBoxCat = new System.Windows.Forms.TextBox();
            this.contextMenuEdit = new System.Windows.Forms.ContextMenu();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.btnCatAdd = new System.Windows.Forms.Button();
            this.panelColors = new System.Windows.Forms.Panel();
            this.btnColor17 = new System.Windows.Forms.Button();
            this.btnColor16 = new System.Windows.Forms.Button();
            this.btnColorsCancel = new System.Windows.Forms.Button();
            this.BtnColorsOK = new System.Windows.Forms.Button();
            this.btnColor13 = new System.Windows.Forms.Button();
            this.btnColor07 = new System.Windows.Forms.Button();
            this.btnColor06 = new System.Windows.Forms.Button();
            this.btnColor05 = new System.Windows.Forms.Button();
            this.btnColor04 = new System.Windows.Forms.Button();
            this.btnColor03 = new System.Windows.Forms.Button();
            this.btnColor02 = new System.Windows.Forms.Button();
            this.btnColor01 = new System.Windows.Forms.Button();
            this.btnColor00 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.inputPanelPref = new Microsoft.WindowsCE.Forms.InputPanel();
            this.btnRecordColor = new System.Windows.Forms.Button();
            this.btnPanelColor = new System.Windows.Forms.Button();
            this.labelLoginPnlColor = new System.Windows.Forms.Label();
            this.comboBoxDelay = new System.Windows.Forms.ComboBox();
            this.lblIdleTime = new System.Windows.Forms.Label();
            this.labelLblRecPnlColor = new System.Windows.Forms.Label();
            this.timerPref = new IdleTimer();
            this.panelCategory.SuspendLayout();
            this.panelColors.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemSave);
            this.mainMenu1.MenuItems.Add(this.menuItemCancel);
            // 
            // menuItemSave
            // 
            this.menuItemSave.Text = "Save";
            this.menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
            // 
            // menuItemCancel
            // 
            this.menuItemCancel.Text = "Cancel";
            this.menuItemCancel.Click += new System.EventHandler(this.menuItemCancel_Click);
            // 
            // btnColor11
            // 
            this.btnColor11.BackColor = System.Drawing.Color.Red;
            this.btnColor11.Location = new System.Drawing.Point(53, 29);
            this.btnColor11.Name = "btnColor11";
            this.btnColor11.Size = new System.Drawing.Size(16, 16);
            this.btnColor11.TabIndex = 51;
            this.btnColor11.Click += new System.EventHandler(this.btnColor11_Click);
            // 
            // btnColor10
            // 
            this.btnColor10.BackColor = System.Drawing.Color.MediumPurple;
            this.btnColor10.Location = new System.Drawing.Point(31, 29);
            this.btnColor10.Name = "btnColor10";
            this.btnColor10.Size = new System.Drawing.Size(16, 16);
            this.btnColor10.TabIndex = 50;
            this.btnColor10.Click += new System.EventHandler(this.btnColor10_Click);
            // 
            // btnColor09
            // 
            this.btnColor09.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnColor09.Location = new System.Drawing.Point(9, 29);
            this.btnColor09.Name = "btnColor09";
            this.btnColor09.Size = new System.Drawing.Size(16, 16);
            this.btnColor09.TabIndex = 45;
            this.btnColor09.Click += new System.EventHandler(this.btnColor09_Click);
            // 
            // btnColor08
            // 
            this.btnColor08.BackColor = System.Drawing.Color.Cyan;
            this.btnColor08.Location = new System.Drawing.Point(184, 7);
            this.btnColor08.Name = "btnColor08";
            this.btnColor08.Size = new System.Drawing.Size(16, 16);
            this.btnColor08.TabIndex = 44;
            this.btnColor08.Click += new System.EventHandler(this.btnColor08_Click);
            // 
            // btnColor12
            // 
            this.btnColor12.BackColor = System.Drawing.Color.Coral;
            this.btnColor12.Location = new System.Drawing.Point(75, 29);
            this.btnColor12.Name = "btnColor12";
            this.btnColor12.Size = new System.Drawing.Size(16, 16);
            this.btnColor12.TabIndex = 52;
            this.btnColor12.Click += new System.EventHandler(this.btnColor12_Click);
            // 
            // btnColor15
            // 
            this.btnColor15.BackColor = System.Drawing.Color.Silver;
            this.btnColor15.Location = new System.Drawing.Point(141, 29);
            this.btnColor15.Name = "btnColor15";
            this.btnColor15.Size = new System.Drawing.Size(16, 16);
            this.btnColor15.TabIndex = 55;
            this.btnColor15.Click += new System.EventHandler(this.btnColor15_Click);
            // 
            // btnColor14
            // 
            this.btnColor14.BackColor = System.Drawing.Color.Gainsboro;
            this.btnColor14.Location = new System.Drawing.Point(119, 29);
            this.btnColor14.Name = "btnColor14";
            this.btnColor14.Size = new System.Drawing.Size(16, 16);
            this.btnColor14.TabIndex = 54;
            this.btnColor14.Click += new System.EventHandler(this.btnColor14_Click);
            // 
            // panelCategory
            // 
            this.panelCategory.Controls.Add(this.btnCatUpd);
            this.panelCategory.Controls.Add(this.btnCatDel);
            this.panelCategory.Controls.Add(this.lstBoxCat);
            this.panelCategory.Controls.Add(this.txtBoxCat);
            this.panelCategory.Controls.Add(this.btnCatAdd);
            this.panelCategory.Location = new System.Drawing.Point(8, 34);
            this.panelCategory.Name = "panelCategory";
            this.panelCategory.Size = new System.Drawing.Size(224, 117);
            this.panelCategory.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelCategory_MouseUp);
            // 
            // btnCatUpd
            // 
            this.btnCatUpd.Location = new System.Drawing.Point(155, 64);
            this.btnCatUpd.Name = "btnCatUpd";
            this.btnCatUpd.Size = new System.Drawing.Size(60, 23);
            this.btnCatUpd.TabIndex = 4;
            this.btnCatUpd.Text = "Update";
            this.btnCatUpd.Click += new System.EventHandler(this.btnCatUpd_Click);
            // 
            // btnCatDel
            // 
            this.btnCatDel.Location = new System.Drawing.Point(155, 37);
            this.btnCatDel.Name = "btnCatDel";
            this.btnCatDel.Size = new System.Drawing.Size(60, 23);
            this.btnCatDel.TabIndex = 3;
            this.btnCatDel.Text = "Delete";
            this.btnCatDel.Click += new System.EventHandler(this.btnCatDel_Click);
            // 
            // lstBoxCat
            // 
            this.lstBoxCat.Location = new System.Drawing.Point(5, 5);
            this.lstBoxCat.Name = "lstBoxCat";
            this.lstBoxCat.Size = new System.Drawing.Size(134, 86);
            this.lstBoxCat.TabIndex = 2;
            this.lstBoxCat.SelectedIndexChanged += new System.EventHandler(this.lstBoxCat_SelectedIndexChanged);
            // 
            // txtBoxCat
            // 
            this.txtBoxCat.ContextMenu = this.contextMenuEdit;
            this.txtBoxCat.Location = new System.Drawing.Point(5, 93);
            this.txtBoxCat.Name = "txtBoxCat";
            this.txtBoxCat.Size = new System.Drawing.Size(134, 21);
            this.txtBoxCat.TabIndex = 1;
            this.txtBoxCat.Text = "txtBoxCat";
            this.txtBoxCat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxCat_KeyUp);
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
            // menuItemCopy
            // 
            this.menuItemCopy.Text = "Copy";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Text = "Paste";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            // 
            // btnCatAdd
            // 
            this.btnCatAdd.Location = new System.Drawing.Point(155, 92);
            this.btnCatAdd.Name = "btnCatAdd";
            this.btnCatAdd.Size = new System.Drawing.Size(60, 23);
            this.btnCatAdd.TabIndex = 0;
            this.btnCatAdd.Text = "ADD";
            this.btnCatAdd.Click += new System.EventHandler(this.btnCatAdd_Click);
            // 
            // panelColors
            // 
            this.panelColors.Controls.Add(this.btnColor17);
            this.panelColors.Controls.Add(this.btnColor16);
            this.panelColors.Controls.Add(this.btnColorsCancel);
            this.panelColors.Controls.Add(this.BtnColorsOK);
            this.panelColors.Controls.Add(this.btnColor15);
            this.panelColors.Controls.Add(this.btnColor14);
            this.panelColors.Controls.Add(this.btnColor13);
            this.panelColors.Controls.Add(this.btnColor12);
            this.panelColors.Controls.Add(this.btnColor11);
            this.panelColors.Controls.Add(this.btnColor10);
            this.panelColors.Controls.Add(this.btnColor09);
            this.panelColors.Controls.Add(this.btnColor08);
            this.panelColors.Controls.Add(this.btnColor07);
            this.panelColors.Controls.Add(this.btnColor06);
            this.panelColors.Controls.Add(this.btnColor05);
            this.panelColors.Controls.Add(this.btnColor04);
            this.panelColors.Controls.Add(this.btnColor03);
            this.panelColors.Controls.Add(this.btnColor02);
            this.panelColors.Controls.Add(this.btnColor01);
            this.panelColors.Controls.Add(this.btnColor00);
            this.panelColors.Location = new System.Drawing.Point(16, 178);
            this.panelColors.Name = "panelColors";
            this.panelColors.Size = new System.Drawing.Size(208, 88);
            this.panelColors.Paint += new System.Windows.Forms.PaintEventHandler(this.panelColors_Paint);
            this.panelColors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelColors_MouseUp);
            // 
            // btnColor17
            // 
            this.btnColor17.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnColor17.Location = new System.Drawing.Point(185, 29);
            this.btnColor17.Name = "btnColor17";
            this.btnColor17.Size = new System.Drawing.Size(16, 16);
            this.btnColor17.TabIndex = 57;
            this.btnColor17.Click += new System.EventHandler(this.btnColor17_Click);
            // 
            // btnColor16
            // 
            this.btnColor16.BackColor = System.Drawing.Color.DarkKhaki;
            this.btnColor16.Location = new System.Drawing.Point(163, 29);
            this.btnColor16.Name = "btnColor16";
            this.btnColor16.Size = new System.Drawing.Size(16, 16);
            this.btnColor16.TabIndex = 56;
            this.btnColor16.Click += new System.EventHandler(this.btnColor16_Click);
            // 
            // btnColorsCancel
            // 
            this.btnColorsCancel.BackColor = System.Drawing.Color.Tomato;
            this.btnColorsCancel.Location = new System.Drawing.Point(110, 57);
            this.btnColorsCancel.Name = "btnColorsCancel";
            this.btnColorsCancel.Size = new System.Drawing.Size(55, 23);
            this.btnColorsCancel.TabIndex = 0;
            this.btnColorsCancel.Text = "Cancel";
            this.btnColorsCancel.Click += new System.EventHandler(this.btnColorsCancel_Click);
            // 
            // BtnColorsOK
            // 
            this.BtnColorsOK.BackColor = System.Drawing.Color.LightGreen;
            this.BtnColorsOK.Location = new System.Drawing.Point(43, 57);
            this.BtnColorsOK.Name = "BtnColorsOK";
            this.BtnColorsOK.Size = new System.Drawing.Size(55, 23);
            this.BtnColorsOK.TabIndex = 15;
            this.BtnColorsOK.Text = "OK";
            this.BtnColorsOK.Click += new System.EventHandler(this.BtnColorsOK_Click);
            // 
            // btnColor13
            // 
            this.btnColor13.BackColor = System.Drawing.Color.HotPink;
            this.btnColor13.Location = new System.Drawing.Point(97, 29);
            this.btnColor13.Name = "btnColor13";
            this.btnColor13.Size = new System.Drawing.Size(16, 16);
            this.btnColor13.TabIndex = 53;
            this.btnColor13.Click += new System.EventHandler(this.btnColor13_Click);
            // 
            // btnColor07
            // 
            this.btnColor07.BackColor = System.Drawing.Color.PowderBlue;
            this.btnColor07.Location = new System.Drawing.Point(162, 7);
            this.btnColor07.Name = "btnColor07";
            this.btnColor07.Size = new System.Drawing.Size(16, 16);
            this.btnColor07.TabIndex = 36;
            this.btnColor07.Click += new System.EventHandler(this.btnColor07_Click);
            // 
            // btnColor06
            // 
            this.btnColor06.BackColor = System.Drawing.Color.Chartreuse;
            this.btnColor06.Location = new System.Drawing.Point(140, 7);
            this.btnColor06.Name = "btnColor06";
            this.btnColor06.Size = new System.Drawing.Size(16, 16);
            this.btnColor06.TabIndex = 35;
            this.btnColor06.Click += new System.EventHandler(this.btnColor06_Click);
            // 
            // btnColor05
            // 
            this.btnColor05.BackColor = System.Drawing.Color.Wheat;
            this.btnColor05.Location = new System.Drawing.Point(118, 7);
            this.btnColor05.Name = "btnColor05";
            this.btnColor05.Size = new System.Drawing.Size(16, 16);
            this.btnColor05.TabIndex = 34;
            this.btnColor05.Click += new System.EventHandler(this.btnColor05_Click);
            // 
            // btnColor04
            // 
            this.btnColor04.BackColor = System.Drawing.Color.MistyRose;
            this.btnColor04.Location = new System.Drawing.Point(96, 7);
            this.btnColor04.Name = "btnColor04";
            this.btnColor04.Size = new System.Drawing.Size(16, 16);
            this.btnColor04.TabIndex = 33;
            this.btnColor04.Click += new System.EventHandler(this.btnColor04_Click);
            // 
            // btnColor03
            // 
            this.btnColor03.BackColor = System.Drawing.Color.SeaShell;
            this.btnColor03.Location = new System.Drawing.Point(74, 7);
            this.btnColor03.Name = "btnColor03";
            this.btnColor03.Size = new System.Drawing.Size(16, 16);
            this.btnColor03.TabIndex = 32;
            this.btnColor03.Click += new System.EventHandler(this.btnColor03_Click);
            // 
            // btnColor02
            // 
            this.btnColor02.BackColor = System.Drawing.Color.Beige;
            this.btnColor02.Location = new System.Drawing.Point(52, 7);
            this.btnColor02.Name = "btnColor02";
            this.btnColor02.Size = new System.Drawing.Size(16, 16);
            this.btnColor02.TabIndex = 31;
            this.btnColor02.Click += new System.EventHandler(this.btnColor02_Click);
            // 
            // btnColor01
            // 
            this.btnColor01.BackColor = System.Drawing.Color.LightYellow;
            this.btnColor01.Location = new System.Drawing.Point(30, 7);
            this.btnColor01.Name = "btnColor01";
            this.btnColor01.Size = new System.Drawing.Size(16, 16);
            this.btnColor01.TabIndex = 17;
            this.btnColor01.Click += new System.EventHandler(this.btnColor01_Click);
            // 
            // btnColor00
            // 
            this.btnColor00.BackColor = System.Drawing.Color.White;
            this.btnColor00.Location = new System.Drawing.Point(8, 7);
            this.btnColor00.Name = "btnColor00";
            this.btnColor00.Size = new System.Drawing.Size(16, 16);
            this.btnColor00.TabIndex = 16;
            this.btnColor00.Click += new System.EventHandler(this.btnColor00_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnRecordColor
            // 
            this.btnRecordColor.Location = new System.Drawing.Point(119, 159);
            this.btnRecordColor.Name = "btnRecordColor";
            this.btnRecordColor.Size = new System.Drawing.Size(20, 20);
            this.btnRecordColor.TabIndex = 9;
            this.btnRecordColor.Click += new System.EventHandler(this.btnRecordColor_Click);
            // 
            // btnPanelColor
            // 
            this.btnPanelColor.Location = new System.Drawing.Point(4, 159);
            this.btnPanelColor.Name = "btnPanelColor";
            this.btnPanelColor.Size = new System.Drawing.Size(20, 20);
            this.btnPanelColor.TabIndex = 12;
            this.btnPanelColor.Click += new System.EventHandler(this.btnPanelColor_Click);
            // 
            // labelLoginPnlColor
            // 
            this.labelLoginPnlColor.Location = new System.Drawing.Point(30, 161);
            this.labelLoginPnlColor.Name = "labelLoginPnlColor";
            this.labelLoginPnlColor.Size = new System.Drawing.Size(70, 16);
            this.labelLoginPnlColor.Text = "Login Panel";
            // 
            // comboBoxDelay
            // 
            this.comboBoxDelay.Items.Add("15 sec.");
            this.comboBoxDelay.Items.Add("20 sec.");
            this.comboBoxDelay.Items.Add("30 sec.");
            this.comboBoxDelay.Items.Add("40 sec.");
            this.comboBoxDelay.Items.Add("50 sec.");
            this.comboBoxDelay.Items.Add("1 min.");
            this.comboBoxDelay.Items.Add("2 min.");
            this.comboBoxDelay.Items.Add("5 min.");
            this.comboBoxDelay.Items.Add("10 min.");
            this.comboBoxDelay.Location = new System.Drawing.Point(6, 191);
            this.comboBoxDelay.Name = "comboBoxDelay";
            this.comboBoxDelay.Size = new System.Drawing.Size(100, 22);
            this.comboBoxDelay.TabIndex = 15;
            this.comboBoxDelay.SelectedIndexChanged += new System.EventHandler(this.comboBoxDelay_SelectedIndexChanged);
            // 
            // lblIdleTime
            // 
            this.lblIdleTime.Location = new System.Drawing.Point(110, 191);
            this.lblIdleTime.Name = "lblIdleTime";
            this.lblIdleTime.Size = new System.Drawing.Size(118, 20);
            this.lblIdleTime.Text = "Maximum Idle Time";
            // 
            // labelLblRecPnlColor
            // 
            this.labelLblRecPnlColor.Location = new System.Drawing.Point(145, 161);
            this.labelLblRecPnlColor.Name = "labelLblRecPnlColor";
            this.labelLblRecPnlColor.Size = new System.Drawing.Size(95, 16);
            this.labelLblRecPnlColor.Text = "Record Panel";
            // 
            // timerPref
            // 
            this.timerPref.Tick += new System.EventHandler(this.timerPref_Tick);
            // 
            // PrefsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panelColors);
            this.Controls.Add(this.panelCategory);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnRecordColor);
            this.Controls.Add(this.btnPanelColor);
            this.Controls.Add(this.labelLoginPnlColor);
            this.Controls.Add(this.comboBoxDelay);
            this.Controls.Add(this.lblIdleTime);
            this.Controls.Add(this.labelLblRecPnlColor);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "PrefsForm";
            this.Text = "Preferences";
            this.Deactivate += new System.EventHandler(this.PrefsForm_Deactivate);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PrefsForm_MouseUp);
            this.Resize += new System.EventHandler(this.PrefsForm_Resize);
            this.panelCategory.ResumeLayout(false);
            this.panelColors.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
