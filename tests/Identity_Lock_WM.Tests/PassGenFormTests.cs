/*
 * Exercises PassGenForm both on its own and as opened from a logged-in MainForm. Make sets a
 * length and the character kinds, clicks make and returns the generated text. Rate types a
 * password, asks for a check and returns the rating label. Open shows a standalone form after
 * setting the shared idle delay. The last test instead goes through MainForm to check that its
 * idle timer stops while the dialog is up.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Identity_Lock_WM.Tests
{
    public class PassGenFormTests
    {
        /// <summary>
        /// Length is chosen by the combo's item text, so it must match an entry such as "6" or
        /// "16". The result is read from the same box that Rate types into.
        /// </summary>
        private static string Make(PassGenForm form, string length, bool lower, bool upper, bool digits, bool symbols)
        {
            Harness.Get<ComboBox>(form, "comboLength").SelectedItem = length;
            Harness.Get<CheckBox>(form, "chkLower").Checked = lower;
            Harness.Get<CheckBox>(form, "chkUpper").Checked = upper;
            Harness.Get<CheckBox>(form, "chkDigits").Checked = digits;
            Harness.Get<CheckBox>(form, "chkSymbols").Checked = symbols;
            Harness.Click(form, "btnMake");
            return Harness.Get<TextBox>(form, "txtBoxPassword").Text;
        }

        /// <summary>
        /// Shares the password box with Make, so a rating overwrites whatever Make left there.
        /// </summary>
        private static string Rate(PassGenForm form, string password)
        {
            Harness.Set(form, "txtBoxPassword", password);
            Harness.Click(form, "btnCheck");
            return Harness.Get<Label>(form, "lblRating").Text;
        }

        private static PassGenForm Open()
        {
            // the idle delay that MainForm sets where none is saved
            Global.Instance.TmrLen = 15000;
            PassGenForm form = new PassGenForm();
            form.Show();
            return form;
        }

        [Fact]
        public void MadePasswordsHaveTheChosenLengthAndSets()
        {
            Harness.Run(() =>
            {
                PassGenForm form = Open();
                string digits = Make(form, "6", false, false, true, false);
                // With only digits chosen, the result must be exactly six digits and nothing else.
                Assert.Matches("^[0-9]{6}$", digits);

                string mixed = Make(form, "16", true, false, false, true);
                Assert.Equal(16, mixed.Length);
                // With lower case and symbols, every character must be lowercase or neither a
                // letter nor a digit. The password doubles as the failure message so a bad sample
                // can be seen. A second run with the same settings is expected to give a different
                // string.
                Assert.True(mixed.All(c => char.IsLower(c) || !char.IsLetterOrDigit(c)), mixed);
                Assert.NotEqual(mixed, Make(form, "16", true, false, false, true));
            });
        }

        [Fact]
        public void RatesWeakFairAndStrong()
        {
            Harness.Run(() =>
            {
                PassGenForm form = Open();
                // Neither length nor variety alone reaches fair: 14 lowercase letters and the
                // three-kind "Ab1" are both weak. Eight or 13 characters mixing letters and digits
                // are fair, and 12 characters using all four kinds are strong.
                Assert.Equal("Strength: weak", Rate(form, "abcdefghijklmn"));
                Assert.Equal("Strength: weak", Rate(form, "Ab1"));
                Assert.Equal("Strength: fair", Rate(form, "abcd1234"));
                Assert.Equal("Strength: fair", Rate(form, "abcdefgh12345"));
                Assert.Equal("Strength: strong", Rate(form, "Abcdefgh123!"));
            });
        }

        [Fact]
        public void EmptyCheckAndMakeWithNoSetAreRefused()
        {
            Harness.Run(() =>
            {
                PassGenForm form = Open();
                Rate(form, "");
                Make(form, "8", false, false, false, false);
                // Both refusals are recorded in order. The box stays empty because the rating left
                // it as "" and the make produced nothing.
                Assert.Equal(new[] { "Error: Password cannot be blank", "Error: Choose at least one kind of character" }, Harness.Shown);
                Assert.Equal("", Harness.Get<TextBox>(form, "txtBoxPassword").Text);
            });
        }

        [Fact]
        public void OpensFromToolbarAndMenuAndRestartsTheIdleTimer()
        {
            Harness.Run(() =>
            {
                MainForm main = Harness.LoggedIn();
                Timer timerMain = Harness.Get<Timer>(main, "timerMain");
                int opened = 0;
                // Each time the dialog opens, the main idle timer must already be stopped, and
                // closing it must restart the timer. The count of 2 shows that both toolbar button
                // 5 and the menu item opened it.
                Harness.OnDialog = dialog =>
                {
                    Assert.False(timerMain.Enabled);
                    opened++;
                    Harness.Click(dialog, "btnClose");
                };

                Harness.Tool(main, 5);
                Assert.True(timerMain.Enabled);
                Harness.Menu(main, "menuItemPassGen");
                Assert.True(timerMain.Enabled);
                Assert.Equal(2, opened);
            });
        }
    }
}
