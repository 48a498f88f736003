/*
 * Drives NewRecForm through MainForm's toolbar for a logged-in user and checks each result in two
 * places: the record file read back with the user's password, and the main list view. Every test
 * runs inside Harness.Run and opens the form with OpenFromToolbar. It then fills controls by name
 * and clicks Save. Finally it asserts on the stored fields, on the messages collected in
 * Harness.Shown and on whether the main idle timer is running.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Identity_Lock_WM.Tests
{
    public class NewRecFormTests
    {
        /// <summary>
        /// Clicks the toolbar button at the given index and returns the NewRecForm that is then
        /// open. If none opened, the test fails at once, so later steps never run against null.
        /// Index 0 is used here for a new record and index 2 for editing the selected one.
        /// </summary>
        private static NewRecForm OpenFromToolbar(MainForm form, int button)
        {
            Harness.Tool(form, button);
            NewRecForm recForm = Harness.OpenForm<NewRecForm>();
            Assert.NotNull(recForm);
            return recForm;
        }

        /// <summary>
        /// Reads the second column of each row in display order, which these tests treat as the
        /// account name. Order matters because callers compare the whole array with Assert.Equal.
        /// </summary>
        private static string[] ListedNames(MainForm form)
        {
            return Harness.Get<ListView>(form, "listViewRecs").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void AddedRecordIsInTheFileAndTheList()
        {
            Harness.Run(() =>
            {
                // The only existing record has UniqueID 4, so the expected new ID of 5 below is
                // one past that 4, not one past the record count of 1.
                MainForm form = Harness.LoggedIn(Harness.NewRecord("4", "Savings", "bank"));
                NewRecForm recForm = OpenFromToolbar(form, 0);
                // A fresh form starts with the sixth label set to Website, and the saved record
                // keeps it as Label6.
                Assert.Equal("Website", Harness.Get<TextBox>(recForm, "txtBoxLabel6").Text);
                // The main idle timer is expected to stop while the record form is open and to run
                // again once the record is saved, as checked further down.
                Assert.False(Harness.Get<Timer>(form, "timerMain").Enabled);

                Harness.Get<ComboBox>(recForm, "comboAcctType").SelectedItem = "Internet";
                // These two clicks on the next-icon button are what give the stored IconID of 2.
                Harness.Click(recForm, "btnIconNext");
                Harness.Click(recForm, "btnIconNext");
                Harness.Set(recForm, "txtBoxAcctName", "mail");
                Harness.Set(recForm, "txtBoxField6", "mail.example");
                Harness.Click(recForm, "btnSave");

                Record saved = Harness.ReadFile("alice", "secret").Single(r => r.AcctName == "mail");
                Assert.Equal(new[] { "5", "Internet", "2", "Website", "mail.example", "1" },
                    new[] { saved.UniqueID, saved.AcctType, saved.IconID, saved.Label6, saved.Field6, saved.Dirty });
                // The new record is listed ahead of the existing bank record, and saving restarts
                // the timer and shows the success message.
                Assert.Equal(new[] { "mail", "bank" }, ListedNames(form));
                Assert.True(Harness.Get<Timer>(form, "timerMain").Enabled);
                Assert.Contains("Success!: The new record has been added to the database", Harness.Shown);
            });
        }

        [Fact]
        public void EditChangesTheRecordInPlace()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn(Harness.NewRecord("1", "Internet", "mail"), Harness.NewRecord("2", "Savings", "bank"));
                // Row 1 is the second record, bank with ID 2, so the edit button opens on it with
                // the name box already filled.
                Harness.Get<ListView>(form, "listViewRecs").Items[1].Selected = true;
                NewRecForm recForm = OpenFromToolbar(form, 2);
                Assert.Equal("bank", Harness.Get<TextBox>(recForm, "txtBoxAcctName").Text);

                Harness.Set(recForm, "txtBoxPassword", "new-pass");
                Harness.Set(recForm, "txtBoxLabel7", "Branch");
                Harness.Click(recForm, "btnSave");

                // Editing must rewrite the record with ID 2 rather than add one, hence the count
                // of 2. It must also leave record 1's password at the mail-pass value it was
                // created with.
                var records = Harness.ReadFile("alice", "secret");
                Assert.Equal(2, records.Count);
                Record edited = records.Single(r => r.UniqueID == "2");
                Assert.Equal(new[] { "bank", "Savings", "new-pass", "Branch" }, new[] { edited.AcctName, edited.AcctType, edited.Password, edited.Label7 });
                Assert.Equal("mail-pass", records.Single(r => r.UniqueID == "1").Password);
            });
        }

        [Fact]
        public void RecordWithNoAccountTypeIsRefused()
        {
            Harness.Run(() =>
            {
                // No account type is chosen on the new form, so Save must be refused: the error is
                // shown, the file stays empty and the form stays open.
                MainForm form = Harness.LoggedIn();
                NewRecForm recForm = OpenFromToolbar(form, 0);
                Harness.Set(recForm, "txtBoxAcctName", "nameless");
                Harness.Click(recForm, "btnSave");

                Assert.Contains("Error: Account type cannot be blank", Harness.Shown);
                Assert.Empty(Harness.ReadFile("alice", "secret"));
                Assert.True(recForm.Visible);
            });
        }

        [Fact]
        public void NewAccountTypeFromTheFormIsSavedAndChosenAndABlankOneRefused()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn();
                NewRecForm recForm = OpenFromToolbar(form, 0);
                // OnDialog runs while the add-type dialog is open. Pressing OK with an empty box
                // must show only the blank-name error and leave the dialog up. A second OK with
                // Games is then accepted.
                Harness.OnDialog = dialog =>
                {
                    Harness.Click(dialog, "btnAddAcctOk");
                    Assert.Equal(new[] { "Error: Category names cannot be blank" }, Harness.Shown);
                    Harness.Set(dialog, "txtBoxAddAcct", "Games");
                    Harness.Click(dialog, "btnAddAcctOk");
                };
                Harness.Click(recForm, "btnAddType");

                // Reading categories straight from storage shows Games written with UniqueID 8,
                // the next after the seven categories a logged-in user starts with in
                // PrefsFormTests, and Dirty 1 as a new entry. The combo must switch to it, and the
                // saved record takes it as its type.
                ArrayList saved = new ArrayList();
                Functions.LoadCategories(saved);
                Assert.Equal("Games:8:1", saved.Cast<Category>().Where(c => c.CatName == "Games").Select(c => c.CatName + ":" + c.UniqueID + ":" + c.Dirty).Single());
                Assert.Equal("Games", Harness.Get<ComboBox>(recForm, "comboAcctType").Text);
                Harness.Click(recForm, "btnSave");
                Assert.Equal("Games", Harness.ReadFile("alice", "secret").Single().AcctType);
            });
        }
    }
}
