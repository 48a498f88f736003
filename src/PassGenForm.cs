/*
 * Makes a password of the chosen length from the chosen character sets, drawn from a
 * cryptographic random source, and rates the password in the text box, made or typed, as weak,
 * fair or strong from its length and how many character sets it uses. Like the other forms, an
 * idle timer whose tick exits the application is restarted from Global.Instance.TmrLen on every
 * input.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Identity_Lock_WM
{
    public partial class PassGenForm : Form
    {
        private const string LOWER_CHARS = "abcdefghijklmnopqrstuvwxyz";
        private const string UPPER_CHARS = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string DIGIT_CHARS = "0123456789";
        private const string SYMBOL_CHARS = "!#$%&*+-=?@^_~.,:;()[]{}<>/";

        public PassGenForm()
        {
            InitializeComponent();
            this.timerPassGen.Enabled = true;
            this.timerPassGen.Interval = Global.Instance.TmrLen;

            pictureBox1.Image = Identity_Lock_WM.Properties.Resources.IdentityLogo;

            // 8 characters
            comboLength.SelectedIndex = 2;
        }

        private void btnMake_Click(object sender, EventArgs e)
        {
            timerPassGen.Interval = Global.Instance.TmrLen;

            string chars = (chkLower.Checked ? LOWER_CHARS : "") + (chkUpper.Checked ? UPPER_CHARS : "")
                + (chkDigits.Checked ? DIGIT_CHARS : "") + (chkSymbols.Checked ? SYMBOL_CHARS : "");
            if (chars == "")
            {
                MessageBox.Show("Choose at least one kind of character",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                timerPassGen.Interval = Global.Instance.TmrLen;
                return;
            }

            int length = int.Parse(comboLength.Text);
            StringBuilder password = new StringBuilder(length);
            byte[] random = new byte[1];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                while (password.Length < length)
                {
                    rng.GetBytes(random);
                    // values past the last whole multiple of the set's size are drawn again,
                    // so that every character is equally likely
                    if (random[0] < 256 - (256 % chars.Length))
                    {
                        password.Append(chars[random[0] % chars.Length]);
                    }
                }
            }
            txtBoxPassword.Text = password.ToString();
            lblRating.Text = "";
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            timerPassGen.Interval = Global.Instance.TmrLen;

            string password = txtBoxPassword.Text;
            if (password == "")
            {
                MessageBox.Show("Password cannot be blank",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                timerPassGen.Interval = Global.Instance.TmrLen;
                return;
            }

            bool lower = false, upper = false, digit = false, symbol = false;
            foreach (char c in password)
            {
                lower |= char.IsLower(c);
                upper |= char.IsUpper(c);
                digit |= char.IsDigit(c);
                symbol |= !char.IsLetterOrDigit(c);
            }
            int sets = (lower ? 1 : 0) + (upper ? 1 : 0) + (digit ? 1 : 0) + (symbol ? 1 : 0);

            string rating = "weak";
            if (password.Length >= 12 && sets >= 3)
            {
                rating = "strong";
            }
            else if (password.Length >= 8 && sets >= 2)
            {
                rating = "fair";
            }
            lblRating.Text = "Strength: " + rating;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Stopped before DialogResult is set, so a late tick cannot exit the application after
            // the dialog returns.
            timerPassGen.Enabled = false;
            DialogResult = DialogResult.OK;
        }

        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            Functions.copy(txtBoxPassword);
            timerPassGen.Interval = Global.Instance.TmrLen;
        }

        private void timerPassGen_Tick(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void PassGenForm_KeyUp(object sender, KeyEventArgs e)
        {
            timerPassGen.Interval = Global.Instance.TmrLen;
        }

        private void PassGenForm_MouseUp(object sender, MouseEventArgs e)
        {
            timerPassGen.Interval = Global.Instance.TmrLen;
        }
    }
}
