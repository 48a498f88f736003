/*
 * Tests PrefsForm opened from a logged-in MainForm's menu: colour choices, the category list, the
 * idle-delay combo, and how save, cancel and deactivation end the form. Results are checked on
 * Global.Instance and on registry values read under the Prefs key. They are also checked on
 * categories reloaded through Functions.LoadCategories, and across Harness.Restart to see what a
 * new MainForm picks up. Harness.Answer supplies the reply to confirmation boxes, so it is set
 * before the click that asks.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Identity_Lock_WM.Tests
{
    public class PrefsFormTests
    {
        /// <summary>
        /// Registry key passed to RegistryInt and WinReg.GetValue when reading saved preferences
        /// back.
        /// </summary>
        private const string Prefs = "b7_89qann_p_ierB";

        private static PrefsForm OpenPrefs(MainForm form)
        {
            Harness.Menu(form, "menuItemPrefs");
            PrefsForm prefs = Harness.OpenForm<PrefsForm>();
            Assert.NotNull(prefs);
            return prefs;
        }

        /// <summary>
        /// Returns the list box entries as shown, so both order and the hiding of deleted entries
        /// are part of what gets compared.
        /// </summary>
        private static string[] Listed(PrefsForm prefs)
        {
            return Harness.Get<ListBox>(prefs, "lstBoxCat").Items.Cast<string>().ToArray();
        }

        private static void Choose(PrefsForm prefs, string category)
        {
            Harness.Get<ListBox>(prefs, "lstBoxCat").SelectedItem = category;
        }

        /// <summary>
        /// Each entry is a name joined to its Dirty flag, and sorting makes the comparison
        /// independent of storage order. In these tests Dirty is 0 for untouched, 1 for added or
        /// renamed, and 2 for deleted.
        /// </summary>
        private static string[] SavedCategories()
        {
            ArrayList saved = new ArrayList();
            Functions.LoadCategories(saved);
            return saved.Cast<Category>().Select(c => c.CatName + ":" + c.Dirty).OrderBy(c => c).ToArray();
        }

        [Fact]
        public void SavingKeepsTheColoursNotPickedAndTheListView()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn();
                // Saving with no colour picked must set the login colour to DarkKhaki and leave
                // the record colour as it was.
                int recordColor = Global.Instance.PnlRecordColor;
                Harness.Menu(OpenPrefs(form), "menuItemSave");
                Assert.Equal(Color.DarkKhaki.ToArgb(), Global.Instance.PnlLoginColor);
                Assert.Equal(recordColor, Global.Instance.PnlRecordColor);

                PrefsForm prefs = OpenPrefs(form);
                // Picking btnColor07 in the panel colour picker is expected to give PowderBlue.
                // That colour must reach Global.Instance, the LoginColor registry value and, after
                // a restart, the login panel's background.
                Harness.Click(prefs, "btnPanelColor");
                Harness.Click(prefs, "btnColor07");
                Harness.Click(prefs, "BtnColorsOK");
                Harness.Menu(prefs, "menuItemSave");

                Assert.Equal(Color.PowderBlue.ToArgb(), Global.Instance.PnlLoginColor);
                Assert.Equal(Color.PowderBlue.ToArgb(), Harness.RegistryInt(Prefs, "LoginColor"));
                Assert.Equal(recordColor, Global.Instance.PnlRecordColor);
                // After saving, the main idle timer must be running again.
                Assert.True(Harness.Get<Timer>(form, "timerMain").Enabled);

                form = Harness.Restart();
                Assert.Equal(Color.PowderBlue.ToArgb(), Harness.Get<Panel>(form, "panelLogin").BackColor.ToArgb());
                // The list view style is expected to come back as details after the restart.
                Assert.Equal(Global.RecViewStyle.details, Global.Instance.ListViewStyle);
            });
        }

        [Fact]
        public void CutAndPasteChangeTheCategoryBox()
        {
            Harness.Run(() =>
            {
                PrefsForm prefs = OpenPrefs(Harness.LoggedIn());
                TextBox box = Harness.Get<TextBox>(prefs, "txtBoxCat");
                // Selecting the first three characters of Games and cutting leaves "es" with the
                // caret at the start. Pasting then puts "Gam" back in front, giving Games again.
                box.Text = "Games";
                box.Select(0, 3);
                Harness.Menu(prefs, "menuItemCut");
                Assert.Equal("es", box.Text);
                Harness.Menu(prefs, "menuItemPaste");
                Assert.Equal("Games", box.Text);
            });
        }

        [Fact]
        public void CategoriesAddedRenamedAndDeletedAreSaved()
        {
            Harness.Run(() =>
            {
                PrefsForm prefs = OpenPrefs(Harness.LoggedIn());
                // The steps are: Games is added, Savings is renamed Bank, Computer and Internet
                // are deleted after a Yes confirmation, then a new Computer is added and renamed
                // PC.
                Harness.Set(prefs, "txtBoxCat", "Games");
                Harness.Click(prefs, "btnCatAdd");
                Choose(prefs, "Savings");
                Harness.Set(prefs, "txtBoxCat", "Bank");
                Harness.Click(prefs, "btnCatUpd");
                Harness.Answer = DialogResult.Yes;
                Choose(prefs, "Computer");
                Harness.Click(prefs, "btnCatDel");
                Choose(prefs, "Internet");
                Harness.Click(prefs, "btnCatDel");
                // a name given again is a new category, renamed apart from the deleted one
                Harness.Set(prefs, "txtBoxCat", "Computer");
                Harness.Click(prefs, "btnCatAdd");
                Choose(prefs, "Computer");
                Harness.Set(prefs, "txtBoxCat", "PC");
                Harness.Click(prefs, "btnCatUpd");

                // Deleted categories drop out of the list but are still saved with Dirty 2. So
                // after saving, the old Computer:2 sits beside the PC:1 that came from re-adding
                // the name.
                Assert.Equal(new[] { "Bank", "Checking", "Credit card", "Frequent Flyer", "Games", "Investments", "PC" }, Listed(prefs));
                Harness.Menu(prefs, "menuItemSave");
                Assert.Equal(new[] { "Bank:1", "Checking:0", "Computer:2", "Credit card:0", "Frequent Flyer:0", "Games:1", "Internet:2", "Investments:0", "PC:1" },
                    SavedCategories());
            });
        }

        [Fact]
        public void UpdateAndDeleteNeedASelectedCategory()
        {
            Harness.Run(() =>
            {
                PrefsForm prefs = OpenPrefs(Harness.LoggedIn());
                // With nothing selected, update and delete stay disabled, even after a colour
                // dialog is opened and cancelled.
                Harness.Click(prefs, "btnPanelColor");
                Harness.Click(prefs, "btnColorsCancel");
                Assert.False(Harness.Get<Button>(prefs, "btnCatUpd").Enabled || Harness.Get<Button>(prefs, "btnCatDel").Enabled);

                Choose(prefs, "Savings");
                // Declining the delete confirmation keeps Savings but clears the selection, so
                // both buttons are disabled again.
                Harness.Answer = DialogResult.No;
                Harness.Click(prefs, "btnCatDel");
                Assert.False(Harness.Get<Button>(prefs, "btnCatUpd").Enabled || Harness.Get<Button>(prefs, "btnCatDel").Enabled);

                // Once chosen again, the selection survives a cancelled record-colour dialog, and
                // update renames Savings to Bank in the list.
                Choose(prefs, "Savings");
                Harness.Click(prefs, "btnRecordColor");
                Harness.Click(prefs, "btnColorsCancel");
                Harness.Set(prefs, "txtBoxCat", "Bank");
                Harness.Click(prefs, "btnCatUpd");
                Assert.Contains("Bank", Listed(prefs));
                Assert.DoesNotContain("Savings", Listed(prefs));
            });
        }

        [Fact]
        public void CancelLeavesThePreferences()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn();
                PrefsForm prefs = OpenPrefs(form);
                // as on the device, the form deactivates while its message box shows and as it closes
                PrefsForm first = prefs;
                // The message-box hook and the Closed handler both deactivate this first form.
                // This checks that deactivation during the confirm box, or after closing, does not
                // save, unlike the plain deactivation done later.
                Action deactivate = () => Harness.Call(first, "PrefsForm_Deactivate", first, EventArgs.Empty);
                Harness.OnMessageBox = deactivate;
                prefs.Closed += (sender, e) => deactivate();
                // Delay index 8 and an added Games category are the unsaved changes that cancel
                // must discard.
                Harness.Get<ComboBox>(prefs, "comboBoxDelay").SelectedIndex = 8;
                Harness.Set(prefs, "txtBoxCat", "Games");
                Harness.Click(prefs, "btnCatAdd");
                Harness.Answer = DialogResult.Yes;
                Harness.Menu(prefs, "menuItemCancel");

                // Only the confirm question may appear. Afterwards the form is gone, Games is not
                // in storage, no Ddx value exists in the registry and the idle timer runs again.
                Assert.Equal(new[] { "Confirm Cancel: Do you want to cancel making changes to user preferences?" }, Harness.Shown);
                Assert.Null(Harness.OpenForm<PrefsForm>());
                Assert.DoesNotContain("Games:1", SavedCategories());
                int delay = 0;
                Assert.False(new WinReg().GetValue(Prefs, "Ddx", ref delay));
                Assert.True(Harness.Get<Timer>(form, "timerMain").Enabled);

                // leaving the form for another program saves it
                prefs = OpenPrefs(form);
                Harness.Get<ComboBox>(prefs, "comboBoxDelay").SelectedIndex = 8;
                // A deactivation with no message box or close in progress saves and closes the
                // form, leaving Ddx holding the combo index 8.
                Harness.Call(prefs, "PrefsForm_Deactivate", prefs, EventArgs.Empty);
                Assert.Null(Harness.OpenForm<PrefsForm>());
                Assert.Equal(8, Harness.RegistryInt(Prefs, "Ddx"));
            });
        }

        [Fact]
        public void IdleTimerFollowsTheSavedDelay()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn();
                // After toolbar button 4 and a restart, the idle timer interval is 15000 ms.
                Harness.Tool(form, 4);
                form = Harness.Restart();
                Assert.Equal(15000, Harness.Get<Timer>(form, "timerMain").Interval);

                // The demo button followed by logging in as alice brings the restarted form back
                // to a state where preferences can be opened.
                Harness.Click(form, "btnDemo");
                Harness.Login(form, "alice", "secret");
                PrefsForm prefs = OpenPrefs(form);
                // The "30 sec." entry becomes a 30000 ms interval as soon as it is saved, and
                // again on the next restart, so the choice persists.
                Harness.Get<ComboBox>(prefs, "comboBoxDelay").SelectedItem = "30 sec.";
                Harness.Menu(prefs, "menuItemSave");
                Assert.Equal(30000, Harness.Get<Timer>(form, "timerMain").Interval);

                form = Harness.Restart();
                Assert.Equal(30000, Harness.Get<Timer>(form, "timerMain").Interval);
            });
        }
    }
}
