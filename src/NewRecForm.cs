/*
 * Adds a record (Global.Instance.IsNewRecord) or edits the one whose UniqueID is
 * Global.Instance.SelectedID. Save refuses a record with no account type, writes the user's file
 * with every record sorted by account type, and hands back to the MainForm that opened it, which
 * refreshes its list; Cancel hands back without a change. Like the other forms, an idle timer
 * whose tick exits the application is restarted from Global.Instance.TmrLen on every input.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Identity_Lock_WM
{
    public partial class NewRecForm : Form
    {
        /// <summary>
        /// Icon numbers run from 0 to this value, so there are 25 icons and StepIcon wraps around
        /// modulo MAX_ICON_ID + 1.
        /// </summary>
        private const int MAX_ICON_ID = 24;
        private MainForm m_Form;
        /// <summary>
        /// The icon on show: ShowRecord sets it from the record, StepIcon changes it, and
        /// btnSave_Click writes it back to the record as invariant-culture text.
        /// </summary>
        private int m_IconID;

        public NewRecForm(MainForm mForm)
        {
            InitializeComponent();
            this.m_Form = mForm;
            // Enabled comes first, so the Interval assignment below finds the timer running and
            // starts the idle count afresh at Global.Instance.TmrLen.
            this.timerNewRec.Enabled = true;
            this.timerNewRec.Interval = Global.Instance.TmrLen;

            pictureBox1.Image = Identity_Lock_WM.Properties.Resources.IdentityLogo;

            Functions.FillCategoryArray();
            Functions.FillCategoryCombo(comboAcctType);

            // These defaults apply only to a new record; when editing, the record found by
            // SelectedID replaces them.
            Record rec = new Record();
            rec.IconID = "0";
            rec.Label5 = "Phone";
            rec.Label6 = "Website";
            rec.Label7 = "Field 7";
            rec.Label8 = "Field 8";
            rec.Label9 = "Field 9";
            rec.Label10 = "Field 10";
            if (!Global.Instance.IsNewRecord)
            {
                rec = FindRecord(Global.Instance.SelectedID);
            }
            ShowRecord(rec);
        }

        /// <summary>
        /// Linear scan of Global.mAllRecs that returns the first record whose UniqueID matches, or
        /// null when none does.
        /// </summary>
        private static Record FindRecord(string uniqueID)
        {
            foreach (Record rec in Global.mAllRecs)
            {
                if (rec.UniqueID == uniqueID)
                {
                    return rec;
                }
            }
            return null;
        }

        private void ShowRecord(Record rec)
        {
            // A record's type may be absent from the categories just loaded; it is added so that
            // the SelectedItem assignment below can select it. An empty type is never added.
            if (rec.AcctType != "" && !comboAcctType.Items.Contains(rec.AcctType))
            {
                comboAcctType.Items.Add(rec.AcctType);
            }
            comboAcctType.SelectedItem = rec.AcctType;
            // Parsed with the invariant culture, matching how btnSave_Click formats it.
            m_IconID = int.Parse(rec.IconID, CultureInfo.InvariantCulture);
            Functions.SetPicBox(picBoxIcon, m_IconID);
            txtBoxAcctName.Text = rec.AcctName;
            txtBoxUsername.Text = rec.Username;
            txtBoxPassword.Text = rec.Password;
            txtBoxField5.Text = rec.Field5;
            txtBoxField6.Text = rec.Field6;
            txtBoxField7.Text = rec.Field7;
            txtBoxField8.Text = rec.Field8;
            txtBoxField9.Text = rec.Field9;
            txtBoxField10.Text = rec.Field10;
            txtBoxLabel5.Text = rec.Label5;
            txtBoxLabel6.Text = rec.Label6;
            txtBoxLabel7.Text = rec.Label7;
            txtBoxLabel8.Text = rec.Label8;
            txtBoxLabel9.Text = rec.Label9;
            txtBoxLabel10.Text = rec.Label10;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            timerNewRec.Interval = Global.Instance.TmrLen;

            // The combo is a DropDownList, so its Text is empty only when no type is selected.
            if (comboAcctType.Text == "")
            {
                MessageBox.Show("Account type cannot be blank",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // The timer kept running while the message box was open, so the count is restarted
                // after the box closes.
                timerNewRec.Interval = Global.Instance.TmrLen;
                return;
            }

            // A fresh Record is built from the controls, whether the record is new or edited; an
            // edit replaces the old object rather than changing it.
            Record rec = new Record();
            rec.IconID = m_IconID.ToString(CultureInfo.InvariantCulture);
            rec.AcctType = comboAcctType.Text;
            rec.AcctName = txtBoxAcctName.Text;
            rec.Username = txtBoxUsername.Text;
            rec.Password = txtBoxPassword.Text;
            rec.Field5 = txtBoxField5.Text;
            rec.Field6 = txtBoxField6.Text;
            rec.Field7 = txtBoxField7.Text;
            rec.Field8 = txtBoxField8.Text;
            rec.Field9 = txtBoxField9.Text;
            rec.Field10 = txtBoxField10.Text;
            rec.Label5 = txtBoxLabel5.Text;
            rec.Label6 = txtBoxLabel6.Text;
            rec.Label7 = txtBoxLabel7.Text;
            rec.Label8 = txtBoxLabel8.Text;
            rec.Label9 = txtBoxLabel9.Text;
            rec.Label10 = txtBoxLabel10.Text;
            rec.Dirty = "1";

            Functions.RecordOpts saveOpts;
            if (Global.Instance.IsNewRecord)
            {
                // number it one above the largest, as Functions.AddCategory numbers categories
                int largestID = 0;
                // With no records, largestID stays 0 and the first record gets "1"; with IDs "1",
                // "3" and "7", the new one gets "8".
                foreach (Record getRec in Global.mAllRecs)
                {
                    largestID = Math.Max(largestID, int.Parse(getRec.UniqueID, CultureInfo.InvariantCulture));
                }
                rec.UniqueID = (largestID + 1).ToString(CultureInfo.InvariantCulture);
                Global.mAllRecs.Add(rec);
                saveOpts = Functions.RecordOpts.newRecord;
            }
            else
            {
                rec.UniqueID = Global.Instance.SelectedID;
                // The replacement takes the old record's place in the list, keeping its UniqueID.
                Global.mAllRecs[Global.mAllRecs.IndexOf(FindRecord(rec.UniqueID))] = rec;
                saveOpts = Functions.RecordOpts.updateRecord;
            }

            // sorted by account type, so that the tree shows each type once
            Category.Instance.gSortPref = Category.SortPref.AcctType;
            // Sort goes through each Record's CompareTo, which is why gSortPref must be set first.
            Global.mAllRecs.Sort();

            Functions.BlowSaveDataToFile(Global.Instance.CurUserKey, CST.GetFilePath() + "\\" + Global.Instance.CurrentUser + ".pwv", saveOpts);

            // The timer is stopped before the form closes, so that a late tick cannot exit the
            // program; then the MainForm is told to refresh.
            timerNewRec.Enabled = false;
            Close();
            m_Form.MainFormReturnUpdate(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            timerNewRec.Enabled = false;
            Close();
            // false tells the MainForm that nothing changed.
            m_Form.MainFormReturnUpdate(false);
        }

        private void btnAddType_Click(object sender, EventArgs e)
        {
            // The timer is paused while the modal dialog is open, so that time spent there does
            // not count as idle; it is re-enabled and restarted below.
            timerNewRec.Enabled = false;
            AddAcctType addAcctType = new AddAcctType();
            if (addAcctType.ShowDialog() == DialogResult.OK)
            {
                // AddCategory appended the new type last
                string newType = ((Category)Global.mCategoryArray[Global.mCategoryArray.Count - 1]).CatName;
                // The combo is emptied and then refilled from the reloaded array, so that it lists
                // the new type.
                comboAcctType.Items.Clear();
                Functions.FillCategoryArray();
                Functions.FillCategoryCombo(comboAcctType);
                comboAcctType.SelectedItem = newType;
            }
            timerNewRec.Enabled = true;
            timerNewRec.Interval = Global.Instance.TmrLen;
        }

        private void btnIconPrev_Click(object sender, EventArgs e)
        {
            // A step of MAX_ICON_ID is one step back modulo 25: from 0, (0 + 24) % 25 = 24; from
            // 24, a forward step gives 25 % 25 = 0.
            StepIcon(MAX_ICON_ID);
        }

        private void btnIconNext_Click(object sender, EventArgs e)
        {
            StepIcon(1);
        }

        private void StepIcon(int step)
        {
            timerNewRec.Interval = Global.Instance.TmrLen;
            m_IconID = (m_IconID + step) % (MAX_ICON_ID + 1);
            Functions.SetPicBox(picBoxIcon, m_IconID);
        }

        private void timerNewRec_Tick(object sender, EventArgs e)
        {
            // Reached only if no input restarts the count within TmrLen, which ends the whole
            // program, not just this form.
            Application.Exit();
        }

        private void NewRecForm_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so key presses in the child text boxes also reach this handler
            // and restart the idle count.
            timerNewRec.Interval = Global.Instance.TmrLen;
        }

        private void NewRecForm_MouseUp(object sender, MouseEventArgs e)
        {
            timerNewRec.Interval = Global.Instance.TmrLen;
        }
    }
}
