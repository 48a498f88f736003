/*
 * Takes a new account category name, refuses an empty one, hands it to Functions.AddCategory and
 * saves Global.mCategoryArray before closing with DialogResult.OK. All handlers share one idle
 * timer whose tick exits the whole application. Every tap, key release, clipboard action or focus
 * on the text box reassigns its interval from Global.Instance.TmrLen to restart that countdown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Identity_Lock_WM
{
    public partial class AddAcctType : Form
    {
        public AddAcctType()
        {
            InitializeComponent();
            this.timerAcct.Enabled = true;
            this.timerAcct.Interval = Global.Instance.TmrLen;

            pictureBox1.Image = Identity_Lock_WM.Properties.Resources.IdentityLogo;

            txtBoxAddAcct.Text = "";
            txtBoxAddAcct.Focus();
        }

        private void btnAddAcctOk_Click(object sender, EventArgs e)
        {
            timerAcct.Interval = Global.Instance.TmrLen;

            if (txtBoxAddAcct.Text == "")
            {
                MessageBox.Show("Category names cannot be blank",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // Restarts the countdown once the message box is dismissed.
                timerAcct.Interval = Global.Instance.TmrLen;
                return;
            }

            Functions.AddCategory(txtBoxAddAcct.Text);         

             // save the list of categories
            Functions.SaveCategories(Global.mCategoryArray);

            // Stopped before DialogResult is set, so a late tick cannot exit the application after
            // the dialog returns.
            timerAcct.Enabled = false;
            DialogResult = DialogResult.OK;
        }

        private void btnAddAcctCancel_Click(object sender, EventArgs e)
        {
            timerAcct.Enabled = false;
            DialogResult = DialogResult.Cancel;
        }

        private void menuItemCut_Click(object sender, EventArgs e)
        {
            Functions.cut(txtBoxAddAcct);
            timerAcct.Interval = Global.Instance.TmrLen;
        }

        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            Functions.copy(txtBoxAddAcct);
            timerAcct.Interval = Global.Instance.TmrLen;
        }

        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            IDataObject d = Clipboard.GetDataObject();
            Functions.paste(d, txtBoxAddAcct);
            timerAcct.Interval = Global.Instance.TmrLen;
        }

        private void timerAcct_Tick(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void txtBoxAddAcct_GotFocus(object sender, EventArgs e)
        {
            // A timer stopped by an earlier Add or Cancel is switched back on, so focusing the
            // text box resumes idle tracking.
            if (timerAcct.Enabled == false)
            {
                timerAcct.Enabled = true;
            }
            timerAcct.Interval = Global.Instance.TmrLen;
        }

        private void AddAcctType_MouseUp(object sender, MouseEventArgs e)
        {
            timerAcct.Interval = Global.Instance.TmrLen;
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            timerAcct.Interval = Global.Instance.TmrLen;
        }

        private void panelAddAcct_MouseUp(object sender, MouseEventArgs e)
        {
            timerAcct.Interval = Global.Instance.TmrLen;
        }

        private void AddAcctType_KeyUp(object sender, KeyEventArgs e)
        {
            timerAcct.Interval = Global.Instance.TmrLen;
        }

        private void txtBoxAddAcct_KeyUp(object sender, KeyEventArgs e)
        {
            timerAcct.Interval = Global.Instance.TmrLen;
        }
    }
}
