/*
 * Drives MainForm through Harness the way a user's taps would, one scenario per test. The
 * scenarios cover the trial and its expiry, registration, creating users and logging in, the list
 * and tree views, viewing and deleting a record, the About panel, the idle exit and changing the
 * password. Each test builds its state through the forms or Harness helpers and then checks which
 * panels show, the message boxes recorded in Harness.Shown, registry values and the records read
 * back from the user's encrypted file. Message boxes are matched as "caption: text".
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeaCrypto.XTea;
using Xunit;

namespace Identity_Lock_WM.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Registry key that holds the ListStyle view choice.
        /// </summary>
        private const string Prefs = "b7_89qann_p_ierB";
        /// <summary>
        /// Registry key and value name under which the install date is kept, encrypted with xTea as
        /// DemoPastFifteenDaysIsRefused writes it.
        /// </summary>
        private const string DemoDateKey = "P03mHsQYxzKzQmYo";
        private const string DemoValue = "Qxev2yQreALOC75TruL82";

        private static string[] ListedNames(MainForm form)
        {
            // Column 1 of each row holds the account name, so the names come back in list order.
            return Harness.Get<ListView>(form, "listViewRecs").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        private static void Select(MainForm form, int index)
        {
            // Setting Selected raises the selection events, and DoEvents lets them run before a
            // toolbar tap acts on the selection.
            Harness.Get<ListView>(form, "listViewRecs").Items[index].Selected = true;
            Application.DoEvents();
        }

        [Fact]
        public void DemoStoresTheInstallDateAndLaterStartsOpenTheLogin()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.Start();
                Harness.Click(form, "btnDemo");
                string stored = "";
                Assert.True(new WinReg().GetValue(DemoDateKey, DemoValue, ref stored));
                Assert.True(File.Exists(CST.GetFilePath("image.gid")));
                Assert.True(Harness.Showing(form, "panelLogin"));
                Assert.False(Harness.Showing(form, "panelRegister"));

                // The restarted program shows the register panel again, but with the date stored,
                // the second trial tap goes straight to login with no message.
                form = Harness.Restart();
                Assert.True(Harness.Showing(form, "panelRegister"));
                Harness.Click(form, "btnDemo");
                Assert.Empty(Harness.Shown);
                Assert.True(Harness.Showing(form, "panelLogin"));
            });
        }

        [Fact]
        public void DemoPastFifteenDaysIsRefused()
        {
            Harness.Run(() =>
            {
                Harness.Click(Harness.Start(), "btnDemo");
                // the install date moved back 16 days, where the program keeps it
                string installed = DateTime.Now.AddDays(-16).ToShortDateString();
                new WinReg().SetValue(DemoDateKey, DemoValue, xTea.EncryptString(installed, "DEMO_CIPHER_KEY_PLACEHOLDER"));
                // The same date is written into image.gid, so both places where the install date
                // is kept agree.
                Global.mRegArray = new ArrayList { Harness.Owner, "000", installed };
                Functions.BlowSaveRegToFile("Demo1", CST.GetFilePath("image.gid"));

                MainForm form = Harness.Restart();
                Harness.Click(form, "btnDemo");
                // Exactly one message box is shown, and the login panel stays hidden.
                Assert.Equal(new[] { "Demo Period Has Expired: Please register the program to continue using it." }, Harness.Shown);
                Assert.False(Harness.Showing(form, "panelLogin"));
            });
        }

        [Fact]
        public void RegisterRefusesAWrongKeyAndIgnoresAnEmptyBox()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.Start();
                // An empty key shows no message at all.
                Harness.Set(form, "txtBoxReg", "");
                Harness.Click(form, "btnReg");
                Assert.Empty(Harness.Shown);

                Harness.Set(form, "txtBoxReg", "1");
                Harness.Click(form, "btnReg");
                // A wrong key leaves the register panel showing and no image.gid on disk.
                Assert.Equal(new[] { "Invalid Userkey: The entered userkey is not correct" }, Harness.Shown);
                Assert.True(Harness.Showing(form, "panelRegister"));
                Assert.False(File.Exists(CST.GetFilePath("image.gid")));
            });
        }

        [Fact]
        public void NewUserIsCreatedAndListed()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.StartAsNewUser("carol", "pw1");
                Assert.Equal(new[] { "Success!: Username has been created and saved to the database." }, Harness.Shown);
                Assert.True(Harness.Showing(form, "panelLogin"));
                Assert.Equal(new[] { "carol" }, Harness.Get<ComboBox>(form, "comboUser").Items.Cast<string>());
                // The new file opens with pw1 and holds no records; a file that is refused would
                // give null here, which Assert.Empty rejects.
                Assert.Empty(Harness.ReadFile("carol", "pw1"));
            });
        }

        [Fact]
        public void NewUserRefusesBlanksAMismatchAndATakenName()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.StartAsNewUser("carol", "pw1");
                Harness.Shown.Clear();
                Harness.Click(form, "btnLoginNew");
                // Each entry fails one check, in this order: blank name, blank password, passwords
                // that differ, a name already taken.
                foreach (string[] entry in new[] { new[] { "", "a", "a" }, new[] { "dave", "", "" }, new[] { "dave", "a", "b" }, new[] { "carol", "a", "a" } })
                {
                    Harness.Set(form, "txtBoxUser", entry[0]);
                    Harness.Set(form, "txtBoxPassword", entry[1]);
                    Harness.Set(form, "txtBoxVerify", entry[2]);
                    Harness.Click(form, "btnOkPnl2");
                }
                Assert.Equal(new[] { "Error: Username cannot be left blank", "Error: Password cannot be left blank",
                    "Error: Passwords do not match", "Error: Username already exist" }, Harness.Shown);
                // None of the refused entries creates a file, and carol's file still opens with
                // her password.
                Assert.Equal(new[] { "carol.pwv" }, Directory.GetFiles(CST.GetFilePath(), "*.pwv").Select(Path.GetFileName));
                Assert.Empty(Harness.ReadFile("carol", "pw1"));
            });
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndShowsTheRecordsForTheRightOne()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn(Harness.NewRecord("1", "Internet", "mail"));
                // After the restart the trial is taken again to reach the login panel, and the
                // messages that appeared before it are cleared.
                form = Harness.Restart();
                Harness.Click(form, "btnDemo");
                Harness.Shown.Clear();

                Harness.Login(form, "alice", "wrong");
                // An unknown user gives the same message as a wrong password.
                Harness.Login(form, "bob", "secret");
                Assert.Equal(new[] { "Error: Incorrect Password", "Error: Incorrect Password" }, Harness.Shown);
                Assert.False(Global.Instance.LoggedIn);

                Harness.Login(form, "alice", "secret");
                Assert.True(Global.Instance.LoggedIn);
                Assert.True(Harness.Showing(form, "listViewRecs"));
                Assert.Equal(new[] { "mail" }, ListedNames(form));
            });
        }

        [Fact]
        public void ListAndTreeShowTheSameRecords()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn(Harness.NewRecord("1", "Internet", "mail"), Harness.NewRecord("2", "Internet", "shop"),
                    Harness.NewRecord("3", "Savings", "bank"));
                TreeView tree = Harness.Get<TreeView>(form, "treeView1");
                Assert.Equal(new[] { "mail", "shop", "bank" }, ListedNames(form));
                Assert.Equal(new[] { "Internet", "Savings" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Flattening every type's child nodes gives the same names, in the same order, as
                // the list.
                Assert.Equal(ListedNames(form), tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text));
            });
        }

        [Fact]
        public void ViewSwitchIsRemembered()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn(Harness.NewRecord("1", "Internet", "mail"));
                // Toolbar button 4 swaps the list for the tree and stores ListStyle as 1; tapping
                // it again stores 0.
                Harness.Tool(form, 4);
                Assert.True(Harness.Showing(form, "treeView1"));
                Assert.False(Harness.Showing(form, "listViewRecs"));
                Assert.Equal(1, Harness.RegistryInt(Prefs, "ListStyle"));

                // The choice is read back after a restart, so the tree shows right after login.
                form = Harness.Restart();
                Harness.Click(form, "btnDemo");
                Harness.Login(form, "alice", "secret");
                Assert.True(Harness.Showing(form, "treeView1"));

                Harness.Tool(form, 4);
                Assert.True(Harness.Showing(form, "listViewRecs"));
                Assert.Equal(0, Harness.RegistryInt(Prefs, "ListStyle"));
            });
        }

        [Fact]
        public void ViewShowsTheSelectedRecord()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn(Harness.NewRecord("1", "Internet", "mail"), Harness.NewRecord("2", "Savings", "bank"));
                // Selects the second row, the Savings record "bank"; toolbar button 3 then opens
                // its details panel.
                Select(form, 1);
                Harness.Tool(form, 3);
                Assert.True(Harness.Showing(form, "pnlRecInfo"));
                // The phone's label shows Label5 with a colon added after it.
                Assert.Equal(new[] { "Savings", "bank", "bank-user", "bank-pass", "Phone:", "555-0100" },
                    new[] { "lblRecAcctType", "lblRecAcctName", "lblRecUsername", "lblRecPwrd", "lblRecPhone_st", "lblRecPhone" }
                        .Select(l => Harness.Get<Label>(form, l).Text));
                Assert.False(Harness.Showing(form, "lblRecWebsite"));

                Harness.Click(form, "btnRecOk");
                Assert.False(Harness.Showing(form, "pnlRecInfo"));
            });
        }

        [Fact]
        public void DeleteRemovesTheRecordFromTheListAndMarksItInTheFile()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn(Harness.NewRecord("1", "Internet", "mail"), Harness.NewRecord("2", "Savings", "bank"));
                Select(form, 0);
                // Cancel refuses the delete confirmation, so both records stay in the list.
                Harness.Answer = DialogResult.Cancel;
                Harness.Tool(form, 1);
                Assert.Equal(new[] { "mail", "bank" }, ListedNames(form));

                Harness.Answer = DialogResult.OK;
                Harness.Tool(form, 1);
                Assert.Equal(new[] { "bank" }, ListedNames(form));
                // The deleted record stays in the file with Dirty "2", and the other record keeps
                // "1".
                Assert.Equal(new[] { "1:2", "2:1" }, Harness.ReadFile("alice", "secret").Select(r => r.UniqueID + ":" + r.Dirty));
            });
        }

        [Fact]
        public void AboutShowsTheVersionAndDemoWhileUnregistered()
        {
            Harness.Run(() =>
            {
                // No records are needed; the About panel is checked on its own.
                MainForm form = Harness.LoggedIn();
                Harness.Menu(form, "menuItemAbout");
                Assert.True(Harness.Showing(form, "panelAbout"));
                Assert.Equal(Functions.AssemblyVersion, Harness.Get<Label>(form, "labelVersion").Text);
                // DEMO shows as the owner while the program is unregistered.
                Assert.Equal("DEMO", Harness.Get<Label>(form, "lblOwner").Text);
                Harness.Click(form, "btnAboutOk");
                Assert.False(Harness.Showing(form, "panelAbout"));
            });
        }

        [Fact]
        public void InputKeepsTheProgramOpenAndIdleEndsIt()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn(Harness.NewRecord("1", "Internet", "mail"));
                // 1000 ms is set after login, so it takes effect from the first key event, which
                // reloads the timer's Interval.
                Global.Instance.TmrLen = 1000;
                ListView list = Harness.Get<ListView>(form, "listViewRecs");
                Stopwatch clock = Stopwatch.StartNew();
                while (clock.ElapsedMilliseconds < 3000)
                {
                    // A key event every 200 ms keeps restarting the one-second timer, so it never
                    // ticks during these three seconds.
                    Harness.Call(form, "listViewRecs_KeyUp", list, new KeyEventArgs(Keys.Down));
                    Pump(200);
                }
                Assert.False(form.IsDisposed, "the program exited while in use");

                clock.Restart();
                // Once input stops, the tick calls Application.Exit, which closes and disposes the
                // form within the five seconds allowed.
                while (!form.IsDisposed && clock.ElapsedMilliseconds < 5000)
                {
                    Pump(100);
                }
                Assert.True(form.IsDisposed, "the program stayed open while idle");
            });
        }

        /// <summary>
        /// Pumping lets this thread's timers tick, and the 10 ms sleeps keep the loop from spinning
        /// the processor.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void ChangedPasswordAloneOpensTheFileAfterLaterChanges()
        {
            Harness.Run(() =>
            {
                MainForm form = Harness.LoggedIn(Harness.NewRecord("1", "Internet", "mail"));
                Harness.Menu(form, "menuItemChangePassword");
                // The change-password menu reuses the new-user panel, filling only the password
                // boxes.
                Assert.True(Harness.Showing(form, "panelNewUser"));
                Harness.Set(form, "txtBoxPassword", "newer");
                Harness.Set(form, "txtBoxVerify", "newer");
                Harness.Click(form, "btnOkPnl2");
                Assert.Contains("Success!: The password has been updated", Harness.Shown);

                // Toolbar button 0 opens NewRecForm, and saving a Savings record writes the file
                // again after the password change.
                Harness.Tool(form, 0);
                NewRecForm recForm = Harness.OpenForm<NewRecForm>();
                Harness.Get<ComboBox>(recForm, "comboAcctType").SelectedItem = "Savings";
                Harness.Click(recForm, "btnSave");

                // The old password is refused, and the new one opens both the original record and
                // the one just saved.
                Assert.Null(Harness.ReadFile("alice", "secret"));
                Assert.Equal(2, Harness.ReadFile("alice", "newer").Count);
            });
        }
    }
}
