/*
 * End-to-end tests drive MainForm through Ui. Each test starts a form, queues the answers for the
 * dialogs it expects, clicks menu or toolbar items by field name, and then checks the dialogs
 * seen, the table rows, the window title and the files written. Saved builds the usual starting
 * point: a data file holding one record under Master. Later Start calls in that folder therefore
 * meet the login dialog, not the first-run one. Tests close the form before they end, because
 * closing is what the tests rely on to write the file.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PasswordsStorage.Tests
{
    public class JobTests
    {
        const string Master = "master";
        /// <summary>
        /// Fields in dialog order: login, password, URL, comment. The table holds them with the URL
        /// first.
        /// </summary>
        static readonly string[] Record = { "alice", "secret", "http://a", "note" };

        //First run with Master, the given record added, window closed
        static Ui Saved(params string[] Fields)
        {
            // A fresh Ui has an empty temp folder, so Start meets the first-run dialog.
            Ui Ui = new Ui();
            Ui.Start(Ui.Fill(Master));
            Ui.Click("AddNewRecordSubMenuItem", Ui.Fill(Fields));
            Ui.Main.Close();
            return Ui;
        }

        static DataRowCollection Rows(Ui Ui)
        {
            // The DataTable behind the grid, read through a private field.
            return Ui.Get<DataTable>("PasswordsStorageTable").Rows;
        }

        [Fact]
        public void StartRunsMainFormWhoseFirstRunCancelQuits()
        {
            Ui Ui = new Ui();
            // Invokes the real entry point, so Application.Run owns the loop. Cancel on the
            // first-run dialog must end it with no other dialog shown.
            Ui.Run(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null), Ui.Press(DialogResult.Cancel));
            Assert.Equal(new[] { "NewMasterPasswordForm" }, Ui.Shown);
        }

        [Fact]
        public void FirstRunSetsMasterPasswordAndClosingSavesEncrypted()
        {
            Ui Ui = Saved(Record);
            // Shown keeps both dialogs because Click does not clear it; only Start does.
            Assert.Equal(new[] { "NewMasterPasswordForm", "AddEditInfoForm" }, Ui.Shown);
            byte[] Data = File.ReadAllBytes(Ui.DataFile);
            Assert.Null(new Cryptography3DES().DecryptData(Data, new byte[24]));
            var Lines = new Cryptography3DES().DecryptData(Data, Ui.Get<byte[]>("MasterKey"));
            // Each record is one decrypted line with its four fields joined by ©∞◊. Skip(1) passes
            // over the first line, which this test does not check.
            Assert.Equal(new[] { "alice©∞◊secret©∞◊http://a©∞◊note" }, Lines.Skip(1));
        }

        [Fact]
        public void LoginShowsRecordsAndNotRegisteredAndWritesBackup()
        {
            Ui Ui = Saved(Record);
            Ui.Start(Ui.Fill(Master));
            // The data file now exists, so the login dialog appears instead of the first-run one.
            Assert.Equal(new[] { "LoginForm" }, Ui.Shown);
            Assert.Equal("Password Storage - Not Registered", Ui.Main.Text);
            Assert.Equal(new object[] { "http://a", "alice", "secret", "note" }, Rows(Ui)[0].ItemArray);
            // Logging in leaves a .bak copy identical to the data file.
            Assert.Equal(File.ReadAllBytes(Ui.DataFile), File.ReadAllBytes(Ui.DataFile + ".bak"));
            Ui.Main.Close();
        }

        [Theory]
        [InlineData(null, new[] { "LoginForm" })]
        [InlineData("wrong", new[] { "LoginForm", "Incorrect Master Password" })]
        //Same 3DES key as "master" (DES ignores each byte's low bit), so only the hash tells
        [InlineData("mastes", new[] { "LoginForm", "Incorrect Master Password" })]
        public void LoginCancelOrWrongPasswordQuitsAndKeepsData(string Password, string[] Shown)
        {
            Ui Ui = Saved(Record);
            byte[] Before = File.ReadAllBytes(Ui.DataFile);
            // Cancel closes login directly. A typed password needs a second answer, OK, for the
            // error box that follows.
            if (Password == null) Ui.Start(Ui.Press(DialogResult.Cancel));
            else Ui.Start(Ui.Fill(Password), Ui.Press(DialogResult.OK));
            Assert.Equal(Shown, Ui.Shown);
            Assert.False(Ui.Main.Visible);
            // The failed login must neither show the main window nor rewrite the data file.
            Assert.Equal(Before, File.ReadAllBytes(Ui.DataFile));
        }

        [Fact]
        public void RegistrationNeedsKeyFileWithMatchingMac()
        {
            // Main is set without Start, so no dialog opens and Call reaches the private method
            // directly.
            Ui Ui = new Ui { Main = new MainForm() };
            Assert.Equal("Not Registered", Ui.Call("Registered"));
            // Written to the current folder: a name line and a MAC line that does not match, so
            // the answer stays unchanged.
            File.WriteAllLines("Registered.key", new[] { "Somebody", "0011223344556677" });
            try
            {
                Assert.Equal("Not Registered", Ui.Call("Registered"));
            }
            finally
            {
                // Deleting the file keeps later tests, which expect "Not Registered", unaffected.
                File.Delete("Registered.key");
            }
        }

        [Fact]
        public void AddRecordOkAddsCancelAddsNothing()
        {
            Ui Ui = new Ui();
            Ui.Start(Ui.Fill(Master));
            // Cancel leaves the table empty; the same button answered with filled fields and OK
            // adds one row.
            Ui.Click("AddNewToolStripBtn", Ui.Press(DialogResult.Cancel));
            Assert.Empty(Rows(Ui));
            Ui.Click("AddNewToolStripBtn", Ui.Fill(Record));
            Assert.Equal(new object[] { "http://a", "alice", "secret", "note" }, Rows(Ui)[0].ItemArray);
            Ui.Main.Close();
        }

        [Fact]
        public void EditShowsRecordAndChangesStickAfterSave()
        {
            Ui Ui = Saved(Record);
            Ui.Start(Ui.Fill(Master));
            string[] Before = null;
            Ui.Click("EditCurrentRecordSubMenuItem", F =>
            {
                // Read before Fill, this shows the dialog opened pre-filled in Record's order.
                Before = F.Controls.OfType<TextBox>().Select(B => B.Text).ToArray();
                Ui.Fill("bob", "pw2", "http://b", "new")(F);
            });
            Assert.Equal(Record, Before);
            Ui.Main.Close();
            Ui.Start(Ui.Fill(Master));
            // The edit survived the close and reload.
            Assert.Equal(new object[] { "http://b", "bob", "pw2", "new" }, Rows(Ui)[0].ItemArray);
            Ui.Main.Close();
            //A header's double-click on an empty grid has no row to edit
            Ui = new Ui();
            Ui.Start(Ui.Fill(Master));
            // Row index -1 is the header. No answer is queued and no timer runs, so a dialog
            // opened here would hang the test.
            Ui.Call("PasswordsStorageDataGridView_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1));
            Ui.Main.Close();
        }

        [Fact]
        public void DeleteAsksAndYesRemovesNoKeeps()
        {
            Ui Ui = Saved(Record);
            Ui.Start(Ui.Fill(Master));
            // The toolbar button with No keeps the row; the menu item with Yes removes it. The
            // question's text is recorded as the last dialog.
            Ui.Click("DeleteToolStripBtn", Ui.Press(DialogResult.No));
            Assert.Single(Rows(Ui));
            Ui.Click("DeleteCurrentRecordSubMenuItem", Ui.Press(DialogResult.Yes));
            Assert.Empty(Rows(Ui));
            Assert.Equal("Do You really want to delete record?", Ui.Shown.Last());
            Ui.Main.Close();
        }

        [Fact]
        public void OpenUrlErrorNamesTheUrl()
        {
            // The URL field holds something that cannot be launched.
            Ui Ui = Saved("alice", "secret", "no-such-program-here", "");
            Ui.Start(Ui.Fill(Master));
            // Ui.Run is needed because a handler is called here, not a ToolStripItem. Cell (0, 0)
            // is the URL column of the first row, and OK closes the error box.
            Ui.Run(() => Ui.Call("PasswordsStorageDataGridView_CellContentClick", null, new DataGridViewCellEventArgs(0, 0)), Ui.Press(DialogResult.OK));
            Assert.EndsWith(": no-such-program-here", Ui.Shown.Last());
            Ui.Main.Close();
        }

        [Fact]
        public void ChangeMasterPasswordRefusesWrongOldAndNextStartUsesNew()
        {
            Ui Ui = Saved(Record);
            Ui.Start(Ui.Fill(Master));
            // Answers are used in order: a wrong old password, OK on the error box, then the
            // dialog again with the right old password.
            Ui.Click("ChangeMasterPasswordToolStripBtn", Ui.Fill("bad", "new"), Ui.Press(DialogResult.OK), Ui.Fill(Master, "new"));
            Assert.Equal(new[] { "LoginForm", "ChangeMasterPasswordForm", "Incorrect Old Master Password", "ChangeMasterPasswordForm" }, Ui.Shown);
            Ui.Main.Close();
            // The old password is now refused; OK closes the error box.
            Ui.Start(Ui.Fill(Master), Ui.Press(DialogResult.OK));
            Assert.Equal("Incorrect Master Password", Ui.Shown.Last());
            Ui.Start(Ui.Fill("new"));
            Assert.Single(Rows(Ui));
            Ui.Main.Close();
        }

        [Fact]
        public void ExportWritesCsvHeaderAndQuotedRecords()
        {
            // A quote in the password, and quotes plus a comma in the comment, exercise CSV
            // escaping.
            Ui Ui = Saved("alice", "se\"cret", "http://a", "say \"hi\", ok");
            Ui.Start(Ui.Fill(Master));
            string Csv = Path.ChangeExtension(Ui.DataFile, "csv");
            SaveFileDialog Dialog = Ui.Get<SaveFileDialog>("PasswordsStorageSaveFileDialog");
            // The answer ignores F. It types into and clicks private fields of Mono's FileDialog
            // on the dialog fetched above.
            Ui.Click("ExportSubMenuItem", F =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Dialog)).Text = Csv;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Dialog)).PerformClick();
            });
            // Every field is quoted and inner quotes are doubled, e.g. se"cret becomes "se""cret".
            // Lines end in CRLF after a header row.
            Assert.Equal("URL,Login,Password,Comments\r\n\"http://a\",\"alice\",\"se\"\"cret\",\"say \"\"hi\"\", ok\"\r\n", File.ReadAllText(Csv));
            Ui.Main.Close();
        }

        [Fact]
        public void AboutOpensAndCloses()
        {
            Ui Ui = new Ui();
            Ui.Start(Ui.Fill(Master));
            Ui.Click("AboutMenuItem", Ui.Press(DialogResult.OK));
            Assert.Equal("AboutForm", Ui.Shown.Last());
            Ui.Main.Close();
        }

        [Fact]
        public void RecordCountAndControlsFollowRows()
        {
            Ui Ui = Saved(Record);
            Ui.Start(Ui.Fill(Master));
            // These five items should be enabled only while at least one row exists.
            ToolStripItem[] Controls = new[] { "EditCurrentRecordSubMenuItem", "DeleteCurrentRecordSubMenuItem", "ExportSubMenuItem", "EditToolStripBtn", "DeleteToolStripBtn" }.Select(Ui.Get<ToolStripItem>).ToArray();
            ToolStripItem Count = Ui.Get<ToolStripItem>("TotalRecordCountToolStripStatusLabel");
            Assert.Equal("Records: 1", Count.Text);
            Assert.All(Controls, C => Assert.True(C.Enabled));
            // Changing only the login keeps the count at 1.
            Ui.Click("EditToolStripBtn", Ui.Fill("bob"));
            Assert.Equal("Records: 1", Count.Text);
            Ui.Click("DeleteToolStripBtn", Ui.Press(DialogResult.Yes));
            Assert.Equal("Records: 0", Count.Text);
            Assert.All(Controls, C => Assert.False(C.Enabled));
            Ui.Main.Close();
        }

        [Fact]
        public void ExitClosesAndSaves()
        {
            Ui Ui = new Ui();
            Ui.Start(Ui.Fill(Master));
            Ui.Click("AddNewRecordSubMenuItem", Ui.Fill(Record));
            // No dialog is involved. Exit must close the window and save, as the next Start's
            // single row proves.
            Ui.Click("exitToolStripMenuItem");
            Assert.False(Ui.Main.Visible);
            Ui.Start(Ui.Fill(Master));
            Assert.Single(Rows(Ui));
            Ui.Main.Close();
        }
    }
}
