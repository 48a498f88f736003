/*
 * Checks storage directly rather than through forms: the password-protected record file written by
 * Functions.BlowSaveDataToFile, the category store, the WinReg wrapper, and the panels a fresh
 * MainForm shows. Each test runs in Harness.Run and fills the shared Global lists before calling
 * the save functions. Results are then read back through a separate path.
 */
using System.Collections;
using System.Linq;
using Xunit;

namespace Identity_Lock_WM.Tests
{
    public class StorageTests
    {
        [Fact]
        public void RecordFileReadsBackWithItsPasswordOnly()
        {
            Harness.Run(() =>
            {
                // The save call is given no record list, so the records to write are placed in
                // Global.mAllRecs first.
                Global.mAllRecs = new ArrayList { Harness.NewRecord("1", "Internet", "mail"), Harness.NewRecord("2", "Savings", "bank") };
                Functions.BlowSaveDataToFile("pass word", CST.GetFilePath("bob.pwv"), Functions.RecordOpts.newUser);

                // Reading with the right password gives the records in order with all their
                // fields, including a default Label5 of Phone and an empty Field10. A password one
                // letter off yields null.
                var read = Harness.ReadFile("bob", "pass word");
                Assert.Equal(new[] { "mail", "bank" }, read.Select(r => r.AcctName));
                Assert.Equal("mail-pass", read[0].Password);
                Assert.Equal("Phone", read[0].Label5);
                Assert.Equal("", read[0].Field10);
                Assert.Null(Harness.ReadFile("bob", "pass wore"));
            });
        }

        [Fact]
        public void CategoriesRoundTrip()
        {
            Harness.Run(() =>
            {
                Global.mCategoryArray = new ArrayList();
                // AddCategory numbers entries from 1 in the order they are added and marks them
                // Dirty 1. Setting Bank's Dirty to 2 checks that the flag is stored as set rather
                // than recomputed on save.
                Functions.AddCategory("Email");
                Functions.AddCategory("Bank");
                ((Category)Global.mCategoryArray[1]).Dirty = "2";
                Functions.SaveCategories(Global.mCategoryArray);

                ArrayList loaded = new ArrayList();
                Functions.LoadCategories(loaded);
                Assert.Equal(new[] { "1:Email:1", "2:Bank:2" },
                    loaded.Cast<Category>().Select(c => c.UniqueID + ":" + c.CatName + ":" + c.Dirty));
            });
        }

        [Fact]
        public void RegistryValuesRoundTripAndMissingOnesAnswerFalse()
        {
            Harness.Run(() =>
            {
                WinReg registry = new WinReg();
                // A second SetValue on Count overwrites the first, and both a negative number and
                // non-ASCII text must come back unchanged.
                Assert.True(registry.SetValue("prefs", "Count", 5));
                Assert.True(registry.SetValue("prefs", "Count", -42));
                Assert.True(registry.SetValue("prefs", "Name", "Grüße"));

                int number = 0;
                string text = "";
                Assert.True(registry.GetValue("prefs", "Count", ref number));
                Assert.True(registry.GetValue("prefs", "Name", ref text));
                Assert.Equal(-42, number);
                Assert.Equal("Grüße", text);

                // A missing value or a missing key returns false and leaves the ref argument as it
                // was, so callers can preload a default.
                number = 7;
                text = "untouched";
                Assert.False(registry.GetValue("prefs", "Missing", ref number));
                Assert.False(registry.GetValue("other", "Name", ref text));
                Assert.Equal(7, number);
                Assert.Equal("untouched", text);
            });
        }

        [Fact]
        public void NewMainFormOpensOnTheRegistrationPanel()
        {
            Harness.Run(() =>
            {
                // A fresh start must show the registration panel and its controls, with the owner
                // name taken from Harness.Owner and the login panel hidden.
                MainForm form = Harness.Start();
                Assert.True(Harness.Showing(form, "panelRegister"));
                Assert.True(Harness.Showing(form, "btnDemo") && Harness.Showing(form, "btnReg") && Harness.Showing(form, "txtBoxReg"));
                Assert.Equal(Harness.Owner, Harness.Get<System.Windows.Forms.Label>(form, "lblOwnerName").Text);
                Assert.False(Harness.Showing(form, "panelLogin"));
            });
        }
    }
}
