/*
 * Runs a preferences screen for two panel colors, an idle delay and a category list, loading saved
 * values through WinReg and Functions and writing them back in SavePrefs. Category edits change
 * the shared Global.mCategoryArray in place: a delete or rename swaps the entry for a new Category
 * that keeps its UniqueID and carries a Dirty flag ("2" hides it from the list, "1" marks a
 * rename), and Functions.SaveCategories persists the array. Colors are picked on an overlay of
 * swatch buttons, and ActiveButton records which of the two targets the choice goes to. Each
 * user-driven handler reassigns timerPref.Interval from Global.Instance.TmrLen as a mark of
 * activity, and the timer's Tick exits the whole application. Losing activation while the timer is
 * on saves automatically, so every path that closes the form first disables the timer, and every
 * message box is wrapped in m_MsgBoxShown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Identity_Lock_WM
{
    public partial class PrefsForm : Form
    {
        
        #region Preferences Form Code
        /// <summary>
        /// Names the swatch target while the color overlay is open, "PanelColor" or "RecordColor",
        /// and is empty otherwise; BtnColorsOK_Click switches on it.
        /// </summary>
        private string _activeButton;
        /// <summary>
        /// ARGB of the swatch most recently clicked, read before ColorBtnSelected paints that
        /// swatch black.
        /// </summary>
        private int intSelColorARGB;
        /// <summary>
        /// Set only by category add, update and delete, so CancelPref asks for confirmation only
        /// after those; color or delay changes alone close without asking.
        /// </summary>
        private bool Changed;
        /// <summary>
        /// True only while this form's own MessageBox is up, so that PrefsForm_Deactivate does not
        /// treat the dialog taking focus as the user leaving.
        /// </summary>
        private bool m_MsgBoxShown;
        /// <summary>
        /// Main form that is told through MainFormPrefRtn and shown again whenever this form closes
        /// by save or cancel.
        /// </summary>
        private MainForm m_Form;

        private string ActiveButton
        {
            get
            {
                return _activeButton;
            }
            set
            {
                _activeButton = value;
            }
        }

        public PrefsForm()
        {
        }

        public PrefsForm(MainForm mForm)
        {
            // Controls must exist before the logo is set and before LoadControls reads and fills
            // them.
            InitializeComponent();
            this.pictureBox1.Image = global::Identity_Lock_WM.Properties.Resources.IdentityLogo;

            LoadControls();
            this.m_Form = mForm;
        }

        private void LoadControls()
        {
            // The idle timer starts here, so from this point losing activation triggers the
            // automatic save in PrefsForm_Deactivate.
            timerPref.Enabled = true;
            timerPref.Interval = Global.Instance.TmrLen;
            panelColors.Hide();

            WinReg regBase = new WinReg();
            int intLoginColor = 0;
            int intRecordColor = 0;
            int intTimerDelay = 0;
            // GetValue reports through its return value whether the value was found; only then is
            // the filled int used, otherwise a fixed default color is shown.
            if (regBase.GetValue("b7_89qann_p_ierB", "LoginColor", ref intLoginColor))
            {
                btnPanelColor.BackColor = Color.FromArgb(intLoginColor);
            }
            else
            {
                btnPanelColor.BackColor = Color.DarkKhaki;
            }

            if (regBase.GetValue("b7_89qann_p_ierB", "RecordColor", ref intRecordColor))
            {
                btnRecordColor.BackColor = Color.FromArgb(intRecordColor);
            }
            else
            {
                btnRecordColor.BackColor = Color.Gainsboro;
            }

            // The stored value is the combo box index, not milliseconds, so it selects the
            // matching entry directly; SavePrefs converts the index to a length.
            if (regBase.GetValue("b7_89qann_p_ierB", "Ddx", ref intTimerDelay)) //Delay ddx
            {
                // A negative stored index falls back to the first entry, 15 seconds.
                if (intTimerDelay < 0)
                {
                    comboBoxDelay.SelectedIndex = 0;
                }
                else
                {
                    comboBoxDelay.SelectedIndex = intTimerDelay;
                }
            }
            else
            {
                comboBoxDelay.SelectedIndex = 0;
            }



            // Loads the shared category array before it is sorted and listed.
            Functions.FillCategoryArray();
            FillCatListBox();
            // Clearing the selection fires lstBoxCat_SelectedIndexChanged, which disables Delete
            // and Update; the lines after repeat that and empty the text box.
            lstBoxCat.SelectedIndex = -1;
            this.txtBoxCat.Text = "";
            btnCatDel.Enabled = false;
            btnCatUpd.Enabled = false;
        }

        private void lstBoxCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
            // A selection copies the name into the text box so it can be edited and sent through
            // Update.
            if (lstBoxCat.SelectedIndex != -1)
            {
                btnCatUpd.Enabled = true;
                btnCatDel.Enabled = true;
                this.txtBoxCat.Text = lstBoxCat.Text;
            }
            else
            {
                btnCatUpd.Enabled = false;
                btnCatDel.Enabled = false;
            }
        }

        private void comboBoxDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
        }

        /// <summary>
        /// Rebuilds the list box from the shared array, skipping entries whose Dirty flag is "2",
        /// so deleted categories stay in memory for saving but are no longer shown.
        /// </summary>
        private void FillCatListBox()
        {
            lstBoxCat.Items.Clear();

            if (Global.mCategoryArray.Count > 0)
            {
                // The sort preference is set just before sorting; the array is reordered in place,
                // so the indices later found by the delete and update loops refer to this sorted
                // order.
                Category.Instance.gSortPref = Category.SortPref.AcctType;
                Global.mCategoryArray.Sort();

                foreach (Category con in Global.mCategoryArray)
                {
                    if (con.Dirty != "2")
                    {
                        lstBoxCat.Items.Add(con.CatName);
                    }
                }
                lstBoxCat.Refresh();
            }
        }

        /// <summary>
        /// Opens the swatch overlay for the login panel color; the category controls and the input
        /// panel are turned off while it is open, and ResetColorBtns clears any earlier swatch
        /// marking.
        /// </summary>
        private void btnPanelColor_Click(object sender, EventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
            ResetColorBtns();
            this.ActiveButton = "PanelColor";
            inputPanelPref.Enabled = false;
            ControlsDisable();
            panelColors.Show();
        }

        /// <summary>
        /// Same flow as btnPanelColor_Click, but OK will apply the choice to the record panel
        /// button.
        /// </summary>
        private void btnRecordColor_Click(object sender, EventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
            ResetColorBtns();
            this.ActiveButton = "RecordColor";
            inputPanelPref.Enabled = false;
            ControlsDisable();
            panelColors.Show();
        }

        private void btnCatDel_Click(object sender, EventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
            // The flag keeps the confirmation box from counting as leaving the form, which would
            // otherwise save and close it.
            m_MsgBoxShown = true;
            DialogResult catDelRes = MessageBox.Show("Delete the selected category?", "Verify Delete",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            m_MsgBoxShown = false;
            if (catDelRes == DialogResult.Yes)
            {
                this.Changed = true;
                string strCatDelID = string.Empty;
                int intListIndex = 0;
                // The list box hides deleted entries, so its index can differ from the array's;
                // the entry is found by name among entries not flagged "2". Example: array [A,
                // B(Dirty "2"), C] lists A and C, so selecting C gives list index 1, while this
                // loop stops with intListIndex at 2.
                foreach (Category cat in Global.mCategoryArray)
                {
                    if (this.lstBoxCat.Text == cat.CatName && cat.Dirty != "2")
                    {
                        strCatDelID = cat.UniqueID;
                        break;
                    }
                    intListIndex++;
                }

                Global.mCategoryArray.RemoveAt(intListIndex);

                // The entry is replaced rather than dropped, keeping its UniqueID with Dirty "2"
                // so the save can act on the deletion while FillCatListBox hides it.
                Category catX = new Category();
                catX.CatName = this.txtBoxCat.Text;
                catX.UniqueID = strCatDelID;
                catX.Dirty = "2";

                Global.mCategoryArray.Insert(intListIndex, catX);
                FillCatListBox();
                txtBoxCat.Text = "";
                btnCatUpd.Enabled = false;
                btnCatDel.Enabled = false;
            }
            // Runs for both answers, so a declined delete also clears the selection and disables
            // Delete and Update.
            lstBoxCat.SelectedIndex = -1;
        }

        private void btnCatUpd_Click(object sender, EventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
            string strCatUpdID = string.Empty;
            int intListIndex = 0;
            // An empty name leaves the array untouched; the controls below are reset either way.
            if (txtBoxCat.Text != "")
            {
                this.Changed = true;
                // Looks up the array position by the selected name, as in btnCatDel_Click, since
                // the list box index skips deleted entries.
                foreach (Category cat in Global.mCategoryArray)
                {
                    if (lstBoxCat.Text == cat.CatName && cat.Dirty != "2")
                    {
                        strCatUpdID = cat.UniqueID;
                        break;
                    }
                    intListIndex++;
                }
                Global.mCategoryArray.RemoveAt(intListIndex); // Removes in memory object

                //Creates and Adds new category object
                Category catX = new Category();
                catX.CatName = this.txtBoxCat.Text;
                catX.UniqueID = strCatUpdID;
                // "1" marks the entry as renamed while its UniqueID stays the same, which lets the
                // save tell an update from a new category.
                catX.Dirty = "1";

                Global.mCategoryArray.Insert(intListIndex, catX); //Adds object back into memory

                FillCatListBox(); // Refreshes CatList for user - should display the updated category
            }
            btnCatUpd.Enabled = false;
            btnCatDel.Enabled = false;
            this.txtBoxCat.Text = "";
            lstBoxCat.SelectedIndex = -1;
        }

        private void btnCatAdd_Click(object sender, EventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
            // Blank names are refused with a warning; the list is refreshed and the controls reset
            // in both cases.
            if (this.txtBoxCat.Text == "")
            {
                m_MsgBoxShown = true;
                MessageBox.Show("Category names cannot be blank", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                m_MsgBoxShown = false;
            }
            else
            {
                this.Changed = true;

                // Functions.AddCategory puts the new entry into the shared array that
                // FillCatListBox reads next.
                Functions.AddCategory(this.txtBoxCat.Text);
            }
            FillCatListBox();
            this.txtBoxCat.Text = "";
            this.btnCatUpd.Enabled = false;
            this.btnCatDel.Enabled = false;
            lstBoxCat.SelectedIndex = -1;
        }


        /// <summary>
        /// Closes the form, asking first only when Changed is set; answering No leaves the form
        /// open with the timer still running.
        /// </summary>
        private void CancelPref()
        {
            if (this.Changed)
            {
                m_MsgBoxShown = true;
                DialogResult pExit = MessageBox.Show("Do you want to cancel making changes to user preferences?", "Confirm Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                m_MsgBoxShown = false;
                timerPref.Interval = Global.Instance.TmrLen;
                if (pExit == DialogResult.Yes)
                {
                    // The timer is disabled before Close so the Deactivate raised while closing
                    // does not run SavePrefs and store the changes being discarded.
                    timerPref.Enabled = false;
                    this.Changed = false;
                    inputPanelPref.Enabled = false;
                    this.Close();
                    m_Form.MainFormPrefRtn();
                    m_Form.Show();
                }
            }
            else
            {
                this.timerPref.Enabled = false;
                this.inputPanelPref.Enabled = false;
                this.Changed = false;
                this.Close();
                m_Form.MainFormPrefRtn();
                m_Form.Show();
            }
        }

        /// <summary>
        /// Writes both colors to WinReg and to Global.Instance so the rest of the program sees them
        /// without rereading, then persists categories and the delay.
        /// </summary>
        private void SavePrefs()
        {
            WinReg regBase = new WinReg();
            regBase.SetValue("b7_89qann_p_ierB", "LoginColor", this.btnPanelColor.BackColor.ToArgb());
            Global.Instance.PnlLoginColor = this.btnPanelColor.BackColor.ToArgb();
            regBase.SetValue("b7_89qann_p_ierB", "RecordColor", this.btnRecordColor.BackColor.ToArgb());
            Global.Instance.PnlRecordColor = this.btnRecordColor.BackColor.ToArgb();

            Functions.SaveCategories(Global.mCategoryArray);

            // The combo index is stored for LoadControls to reselect; the switch below turns the
            // same index into milliseconds for Global.Instance.TmrLen. Example: index 6 gives
            // 120000 ms, two minutes.
            regBase.SetValue("b7_89qann_p_ierB", "Ddx", comboBoxDelay.SelectedIndex); //Delay Drop Down

            switch (comboBoxDelay.SelectedIndex)
            {
                case 0:
                    Global.Instance.TmrLen = 15000; //15 sec
                    break;
                case 1:
                    Global.Instance.TmrLen = 20000; //20 sec
                    break;
                case 2:
                    Global.Instance.TmrLen = 30000; //30 sec
                    break;
                case 3:
                    Global.Instance.TmrLen = 40000; //40 sec
                    break;
                case 4:
                    Global.Instance.TmrLen = 50000; //50 sec
                    break;
                case 5:
                    Global.Instance.TmrLen = 60000; //1 min
                    break;
                case 6:
                    Global.Instance.TmrLen = 120000; //2 mins
                    break;
                case 7:
                    Global.Instance.TmrLen = 300000; //5 mins
                    break;
                case 8:
                    Global.Instance.TmrLen = 600000; //10 mins
                    break;
                // Reached when nothing is selected (index -1), giving one minute.
                default:
                    Global.Instance.TmrLen = 60000; //1 min
                    break;
            }

            // Disabling the timer before Close keeps the Deactivate raised by closing from calling
            // SavePrefs a second time.
            this.timerPref.Enabled = false;
            this.Close();
            m_Form.MainFormPrefRtn();
            m_Form.Show();
        }

        private void BtnColorsOK_Click(object sender, EventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
            // An empty or unknown ActiveButton matches no case, so OK then only closes the
            // overlay.
            switch (ActiveButton)
            {
                case "PanelColor":
                    this.btnPanelColor.BackColor = Color.FromArgb(intSelColorARGB);
                    break;
                case "RecordColor":
                    this.btnRecordColor.BackColor = Color.FromArgb(intSelColorARGB);
                    break;
            }
            panelColors.Hide();
            ControlsEnable();
            // Cleared so a later OK cannot apply a color to a target that was not chosen for this
            // opening of the overlay.
            ActiveButton = string.Empty;
        }

        private void btnColorsCancel_Click(object sender, EventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
            panelColors.Hide();
            ControlsEnable();
            ActiveButton = string.Empty;
        }

        /// <summary>
        /// Functions.DrawBlueBorder draws the overlay's border on each repaint.
        /// </summary>
        private void panelColors_Paint(object sender, PaintEventArgs e)
        {
            Functions.DrawBlueBorder(panelColors, e);
        }

        /// <summary>
        /// Each of the eighteen swatch handlers passes its own button to ColorBtnSelected.
        /// </summary>
        private void btnColor00_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor00);
        }

        private void btnColor01_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor01);
        }

        private void btnColor02_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor02);
        }

        private void btnColor03_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor03);
        }

        private void btnColor04_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor04);
        }

        private void btnColor05_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor05);
        }

        private void btnColor06_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor06);
        }

        private void btnColor07_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor07);
        }

        private void btnColor08_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor08);
        }

        private void btnColor09_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor09);
        }

        private void btnColor10_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor10);
        }

        private void btnColor11_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor11);
        }

        private void btnColor12_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor12);
        }

        private void btnColor13_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor13);
        }

        private void btnColor14_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor14);
        }

        private void btnColor15_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor15);
        }

        private void btnColor16_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor16);
        }

        private void btnColor17_Click(object sender, EventArgs e)
        {
            ColorBtnSelected(this.btnColor17);
        }

        /// <summary>
        /// Marks one swatch as the selection: all swatches are first restored, then this one's
        /// color is recorded, and only then is it painted black and disabled as the visible marker.
        /// Reading ToArgb after the black paint would record black instead.
        /// </summary>
        private void ColorBtnSelected(Button picBtn)
        {
            timerPref.Interval = Global.Instance.TmrLen;
            ResetColorBtns();
            intSelColorARGB = picBtn.BackColor.ToArgb();
            picBtn.Enabled = false;
            picBtn.BackColor = Color.Black;
        }

        /// <summary>
        /// Re-enables every swatch and restores its color; the colors must match the ones set for
        /// each swatch in InitializeComponent, because the selected swatch's own color is
        /// overwritten with black.
        /// </summary>
        private void ResetColorBtns()
        {
            btnColor00.Enabled = true;
            btnColor01.Enabled = true;
            btnColor02.Enabled = true;
            btnColor03.Enabled = true;
            btnColor04.Enabled = true;
            btnColor05.Enabled = true;
            btnColor06.Enabled = true;
            btnColor07.Enabled = true;
            btnColor08.Enabled = true;
            btnColor09.Enabled = true;
            btnColor10.Enabled = true;
            btnColor11.Enabled = true;
            btnColor12.Enabled = true;
            btnColor13.Enabled = true;
            btnColor14.Enabled = true;
            btnColor15.Enabled = true;
            btnColor16.Enabled = true;
            btnColor17.Enabled = true;
            btnColor00.BackColor = Color.White;
            btnColor01.BackColor = Color.LightYellow;
            btnColor02.BackColor = Color.Beige;
            btnColor03.BackColor = Color.SeaShell;
            btnColor04.BackColor = Color.MistyRose;
            btnColor05.BackColor = Color.Wheat;
            btnColor06.BackColor = Color.Chartreuse;
            btnColor07.BackColor = Color.PowderBlue;
            btnColor08.BackColor = Color.Cyan;
            btnColor09.BackColor = Color.CornflowerBlue;
            btnColor10.BackColor = Color.MediumPurple;
            btnColor11.BackColor = Color.Red;
            btnColor12.BackColor = Color.Coral;
            btnColor13.BackColor = Color.HotPink;
            btnColor14.BackColor = Color.Gainsboro;
            btnColor15.BackColor = Color.Silver;
            btnColor16.BackColor = Color.DarkKhaki;
            btnColor17.BackColor = Color.PaleGoldenrod;
        }

        private void menuItemCut_Click(object sender, EventArgs e)
        {
            Functions.cut(txtBoxCat);
            timerPref.Interval = Global.Instance.TmrLen;
        }

        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            Functions.copy(txtBoxCat);
            timerPref.Interval = Global.Instance.TmrLen;
        }

        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            // The clipboard contents are read here and handed to Functions.paste, which writes
            // into the category text box.
            IDataObject iData = Clipboard.GetDataObject();
            Functions.paste(iData, txtBoxCat);
            timerPref.Interval = Global.Instance.TmrLen;
        }



        /// <summary>
        /// Used while the color overlay is open so the category list cannot change underneath it.
        /// </summary>
        private void ControlsDisable()
        {
            this.txtBoxCat.Enabled = false;
            this.btnCatAdd.Enabled = false;
            this.btnCatDel.Enabled = false;
            this.btnCatUpd.Enabled = false;
            this.lstBoxCat.Enabled = false;
        }

        private void ControlsEnable()
        {
            this.txtBoxCat.Enabled = true;
            this.btnCatAdd.Enabled = true;
            // Delete and Update come back only when a category is still selected, matching
            // lstBoxCat_SelectedIndexChanged.
            this.btnCatDel.Enabled = lstBoxCat.SelectedIndex != -1;
            this.btnCatUpd.Enabled = lstBoxCat.SelectedIndex != -1;
            this.lstBoxCat.Enabled = true;
        }

        /// <summary>
        /// Repositions controls for portrait or landscape by scaling the layout coordinates with
        /// whole-number factors from the form size. Integer division truncates: in portrait a width
        /// of 480 gives a factor of 2, while 300 gives 1.
        /// </summary>
        private void CheckOrientation()
        {
            if (Microsoft.WindowsCE.Forms.SystemSettings.ScreenOrientation == Microsoft.WindowsCE.Forms.ScreenOrientation.Angle0)
            {
                // Portrait coordinates are based on a 240 by 268 layout, the same size as the
                // designer's ClientSize.
                int fctrWid = this.Width / 240;
                int fctrHght = this.Height / 268;

                pictureBox1.Location = new System.Drawing.Point(0, fctrHght);
                panelCategory.Location = new System.Drawing.Point(fctrWid * 8, fctrHght * 34);
                panelCategory.Size = new System.Drawing.Size(fctrWid * 224, fctrHght * 117);

                panelColors.Location = new System.Drawing.Point(fctrWid * 16, fctrHght * 179);
                btnPanelColor.Location = new System.Drawing.Point(fctrWid * 4, fctrHght * 159);
                btnRecordColor.Location = new System.Drawing.Point(fctrWid * 119, fctrHght * 159);
                labelLoginPnlColor.Location = new System.Drawing.Point(fctrWid * 30, fctrHght * 161);
                labelLblRecPnlColor.Location = new System.Drawing.Point(fctrWid * 145, fctrHght * 161);

                comboBoxDelay.Location = new System.Drawing.Point(fctrWid * 4, fctrHght * 191);
                lblIdleTime.Location = new System.Drawing.Point(fctrWid * 110, fctrHght * 191);

                txtBoxCat.Location = new System.Drawing.Point(fctrWid * 5, fctrHght * 93);
                btnCatAdd.Location = new System.Drawing.Point(fctrWid * 155, fctrHght * 92);
                btnCatDel.Location = new System.Drawing.Point(fctrWid * 155, fctrHght * 37);
                btnCatUpd.Location = new System.Drawing.Point(fctrWid * 155, fctrHght * 64);
                lstBoxCat.Size = new System.Drawing.Size(fctrWid * 134, fctrHght * 86);
            }
            else
            {
                // Landscape uses a 320 by 188 base and places the text box and the Add, Delete and
                // Update buttons to the right of the list instead of below it.
                int fctrWid = this.Width / 320;
                int fctrHght = this.Height / 188;

                pictureBox1.Location = new System.Drawing.Point(fctrWid * 40, fctrHght);
                panelCategory.Location = new System.Drawing.Point(0, fctrHght * 31);
                panelCategory.Size = new System.Drawing.Size(fctrWid * 320, fctrHght * 85);

                panelColors.Location = new System.Drawing.Point(fctrWid * 56, fctrHght * 60);
                btnPanelColor.Location = new System.Drawing.Point(fctrWid * 9, fctrHght * 162);
                btnRecordColor.Location = new System.Drawing.Point(fctrWid * 155, fctrHght * 162);
                labelLoginPnlColor.Location = new System.Drawing.Point(fctrWid * 35, fctrHght * 164);
                labelLblRecPnlColor.Location = new System.Drawing.Point(fctrWid * 181, fctrHght * 164);

                comboBoxDelay.Location = new System.Drawing.Point(fctrWid * 9, fctrHght * 130);
                lblIdleTime.Location = new System.Drawing.Point(fctrWid * 115, fctrHght * 130);

                txtBoxCat.Location = new System.Drawing.Point(fctrWid * 155, fctrHght * 5);
                btnCatAdd.Location = new System.Drawing.Point(fctrWid * 229, fctrHght * 31);
                btnCatDel.Location = new System.Drawing.Point(fctrWid * 155, fctrHght * 31);
                btnCatUpd.Location = new System.Drawing.Point(fctrWid * 155, fctrHght * 58);
                lstBoxCat.Size = new System.Drawing.Size(fctrWid * 134, fctrHght * 72);
            }
        }

        /// <summary>
        /// The MouseUp and KeyUp handlers exist only to renew the idle interval on taps and typing
        /// that reach no other handler.
        /// </summary>
        private void PrefsForm_MouseUp(object sender, MouseEventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
        }

        private void panelCategory_MouseUp(object sender, MouseEventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
        }

        private void panelColors_MouseUp(object sender, MouseEventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
        }

        private void txtBoxCat_KeyUp(object sender, KeyEventArgs e)
        {
            timerPref.Interval = Global.Instance.TmrLen;
        }

        /// <summary>
        /// Called on every resize, which includes rotation of the screen.
        /// </summary>
        private void PrefsForm_Resize(object sender, EventArgs e)
        {
            CheckOrientation();
        }

        /// <summary>
        /// Once the delay passes without the interval being renewed, the whole application exits,
        /// not just this form.
        /// </summary>
        private void timerPref_Tick(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void PrefsForm_Deactivate(object sender, EventArgs e)
        {
            // only when the user leaves the form: not for its own message boxes, nor as it closes
            if (timerPref.Enabled && !m_MsgBoxShown)
            {
                // The timer is turned off first so that SavePrefs, which closes the form, does not
                // lead back into this handler through a second Deactivate.
                timerPref.Enabled = false;
                SavePrefs();
            }
        }

        private void menuItemSave_Click(object sender, EventArgs e)
        {
            SavePrefs();
        }

        private void menuItemCancel_Click(object sender, EventArgs e)
        {
            CancelPref();
        }
        #endregion
    }
}
