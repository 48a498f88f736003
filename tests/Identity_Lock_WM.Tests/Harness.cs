/*
 * Test helpers. Each test runs on its own STA thread, from a clean data folder and device registry,
 * with a timer that answers the program's message boxes (recording what they said) and hands each
 * modal dialog to the test. Controls and handlers are reached the way a user's taps reach them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Identity_Lock_WM.Tests
{
    /// <summary>
    /// Static state shared by Run, the dialog timer and the tests; Reset clears it at the start of
    /// every test, since static fields outlive a single test.
    /// </summary>
    public static class Harness
    {
        /// <summary>
        /// Handed to the program through COREDLL_OWNER, and used by tests as the owner entry when
        /// they write registration data themselves.
        /// </summary>
        public const string Owner = "Test Owner";
        /// <summary>
        /// Only private instance members are found, so asking for a public, static or misspelt name
        /// makes GetField or GetMethod return null and the call fails with a
        /// NullReferenceException.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Handed to the program through COREDLL_REGISTRY, and deleted by Reset so each test starts
        /// with an empty device registry.
        /// </summary>
        private static readonly string RegistryFile = CST.GetFilePath("test-registry");
        /// <summary>
        /// Forms already answered or already passed to OnDialog, so a dialog that is still visible
        /// on the next 50 ms tick is not answered a second time.
        /// </summary>
        private static readonly List<Form> handled = new List<Form>();
        /// <summary>
        /// Set by RunOnDialog, which runs from the message queue rather than inside test(), so Run
        /// rethrows it after the test returns.
        /// </summary>
        private static Exception dialogError;

        /// <summary>What each message box said, as "caption: text".</summary>
        public static readonly List<string> Shown = new List<string>();

        /// <summary>The button that answers the message boxes.</summary>
        public static DialogResult Answer;

        /// <summary>Called once with each modal dialog other than a message box.</summary>
        public static Action<Form> OnDialog;

        /// <summary>Called once while each message box shows, before it is answered.</summary>
        public static Action OnMessageBox;

        /// <summary>
        /// Runs once, before any Harness member is first used, so both variables are set before any
        /// test creates a form through Start.
        /// </summary>
        static Harness()
        {
            Environment.SetEnvironmentVariable("COREDLL_REGISTRY", RegistryFile);
            Environment.SetEnvironmentVariable("COREDLL_OWNER", Owner);
        }

        /// <summary>
        /// The timer is created on the test's own thread, so it only ticks while that thread pumps
        /// messages, through DoEvents or a modal dialog's loop. This is what lets it answer boxes
        /// that block the test's code.
        /// </summary>
        public static void Run(Action test)
        {
            Exception error = null;
            bool completed = false;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += AnswerDialogs;
                timer.Start();
                try
                {
                    // Kept inside the try so that a failure to delete files is reported as the
                    // test's error.
                    Reset();
                    test();
                    completed = true;
                    // Checked only after the test returns, so a failure inside OnDialog fails the
                    // test even when every assertion passed.
                    if (dialogError != null)
                    {
                        throw dialogError;
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
                timer.Dispose();
                // Copied with ToArray, because disposing a form removes it from OpenForms while
                // the loop is walking it.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A test stuck on a dialog that nobody answers fails after two minutes instead of
            // hanging the run.
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the test did not finish");
            if (error != null)
            {
                // Rethrown through ExceptionDispatchInfo so the report keeps the stack trace from
                // the test's thread.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            // completed is set only after test() returns, so a thread that ended without finishing
            // and without recording an error fails here.
            Assert.True(completed, "the test's thread ended early (is DISPLAY set?)");
        }

        /// <summary>
        /// File.Delete does nothing for a missing file, so a test that never created a user file or
        /// the registry file is handled the same way.
        /// </summary>
        private static void Reset()
        {
            foreach (string file in Directory.GetFiles(CST.GetFilePath(), "*.pwv")
                .Concat(new[] { CST.GetFilePath("Categories.xml"), CST.GetFilePath("image.gid"), RegistryFile }))
            {
                File.Delete(file);
            }
            Global.Instance.LoggedIn = false;
            Global.Instance.CurrentUser = null;
            Global.Instance.CurUserKey = null;
            Global.Instance.SelectedID = null;
            Global.mAllRecs = new System.Collections.ArrayList();
            Shown.Clear();
            handled.Clear();
            // OK is the default answer, so a confirmation goes ahead unless a test sets Cancel.
            Answer = DialogResult.OK;
            OnDialog = null;
            OnMessageBox = null;
            dialogError = null;
        }

        private static void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Visible || handled.Contains(form))
                {
                    continue;
                }
                // Message boxes are recognised by their form's type name, and their text is read
                // from its private msgbox_text field. Setting DialogResult closes the modal box,
                // so MessageBox.Show returns Answer.
                if (form.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(form);
                    Shown.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", Private).GetValue(form));
                    // Runs while the box is still open, before it is answered.
                    OnMessageBox?.Invoke();
                    form.DialogResult = Answer;
                }
                else if (form.Modal && OnDialog != null)
                {
                    // run outside this tick, so that the timer answers what the dialog shows
                    handled.Add(form);
                    // The form is marked as handled before it is posted, so later ticks skip it
                    // while the callback waits in the queue.
                    form.BeginInvoke(new Action<Form>(RunOnDialog), form);
                }
            }
        }

        /// <summary>
        /// On failure the dialog is closed, so its ShowDialog returns and the test's thread can
        /// reach Run, which rethrows the stored error.
        /// </summary>
        private static void RunOnDialog(Form dialog)
        {
            try
            {
                OnDialog(dialog);
            }
            catch (Exception e)
            {
                dialogError = e;
                dialog.Close();
            }
        }

        /// <summary>
        /// Throws InvalidCastException when the field's control is not of type T.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// Sets Text directly, so no key events are raised; for comboUser this is the typed name
        /// rather than a chosen item.
        /// </summary>
        public static void Set(object form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        /// <summary>
        /// The assert fails any tap on a button the user could not reach, and DoEvents then lets
        /// the messages the click queued run before the test checks anything.
        /// </summary>
        public static void Click(object form, string button)
        {
            Button b = Get<Button>(form, button);
            Assert.True(b.Visible && b.Enabled, button + " cannot be tapped");
            b.PerformClick();
            Application.DoEvents();
        }

        public static void Menu(object form, string menuItem)
        {
            MenuItem item = Get<MenuItem>(form, menuItem);
            // Only the immediate parent menu is checked for being enabled.
            Assert.True(item.Enabled && (item.Parent as MenuItem == null || ((MenuItem)item.Parent).Enabled), menuItem + " cannot be tapped");
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Taps MainForm's toolbar button at the given index.</summary>
        public static void Tool(MainForm form, int index)
        {
            ToolBar bar = Get<ToolBar>(form, "toolBar1");
            Assert.True(bar.Buttons[index].Enabled, "toolbar button " + index + " cannot be tapped");
            // The toolbar is tapped by calling MainForm's private handler with the same event
            // arguments a tap raises; unlike Click, no DoEvents follows.
            Call(form, "toolBar1_ButtonClick", bar, new ToolBarButtonClickEventArgs(bar.Buttons[index]));
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                // Invoke wraps whatever the handler throws in a TargetInvocationException; the
                // inner exception is rethrown so tests see the handler's own error.
                return target.GetType().GetMethod(method, Private).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// DoEvents runs first, so a form opened by a queued message is listed. SingleOrDefault
        /// returns null when no such form is open and throws when more than one is.
        /// </summary>
        public static T OpenForm<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        public static MainForm Start()
        {
            MainForm form = new MainForm();
            // Show rather than ShowDialog, so the call returns and the test keeps driving the
            // form.
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static bool Showing(object form, string control)
        {
            // Visible is false when the control or any of its parents is hidden.
            return Get<Control>(form, control).Visible;
        }

        /// <summary>Closes the program's windows and starts it again, as a new process would.</summary>
        public static MainForm Restart()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
            // Unlike Reset, this keeps the files, the registry and the other Global fields, so the
            // new MainForm sees what the earlier one saved.
            Global.Instance.LoggedIn = false;
            return Start();
        }

        /// <summary>Starts the program, takes the trial and creates a user through the new user panel.</summary>
        public static MainForm StartAsNewUser(string user, string password)
        {
            MainForm form = Start();
            // The trial is taken first, because the later steps need the login panel that btnDemo
            // opens.
            Click(form, "btnDemo");
            Click(form, "btnLoginNew");
            Set(form, "txtBoxUser", user);
            Set(form, "txtBoxPassword", password);
            Set(form, "txtBoxVerify", password);
            Click(form, "btnOkPnl2");
            return form;
        }

        public static void Login(MainForm form, string user, string password)
        {
            Set(form, "comboUser", user);
            Set(form, "txtBoxPW", password);
            Click(form, "btnOK");
        }

        /// <summary>A user whose file holds the given records, logged in.</summary>
        public static MainForm LoggedIn(params Record[] records)
        {
            // The user is created through the forms, and then alice.pwv is written again with
            // "secret" holding the given records, so the login that follows loads them. With no
            // records given the file holds none.
            MainForm form = StartAsNewUser("alice", "secret");
            Global.mAllRecs = new System.Collections.ArrayList(records);
            Functions.BlowSaveDataToFile("secret", CST.GetFilePath("alice.pwv"), Functions.RecordOpts.updateRecord);
            Login(form, "alice", "secret");
            // Cleared so that tests only see messages from their own steps.
            Shown.Clear();
            return form;
        }

        public static Record NewRecord(string id, string type, string name)
        {
            Record rec = new Record();
            rec.UniqueID = id;
            rec.IconID = "0";
            rec.AcctType = type;
            rec.AcctName = name;
            // Values follow from the name, so for "bank" they are "bank-user" and "bank-pass".
            rec.Username = name + "-user";
            rec.Password = name + "-pass";
            rec.Label5 = "Phone";
            rec.Field5 = "555-0100";
            // Marked new, the state a freshly added record is in when saved.
            rec.Dirty = "1";
            return rec;
        }

        /// <summary>The records in a user's file, read with the given password, or null where it is refused.</summary>
        public static List<Record> ReadFile(string user, string password)
        {
            bool invalid;
            // The records are taken from Global.mAllRecs, the same shared list the open forms use,
            // so a read made while a form is open replaces that list.
            Functions.BlowLoadDataFromFile(CST.GetFilePath(user + ".pwv"), password, out invalid);
            return invalid ? null : Global.mAllRecs.Cast<Record>().ToList();
        }

        public static int RegistryInt(string key, string value)
        {
            int result = 0;
            // The value comes back through ref; the assert fails a test whose value was never
            // written.
            Assert.True(new WinReg().GetValue(key, value, ref result), value + " is not in the registry");
            return result;
        }
    }
}
