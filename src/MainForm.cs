using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Text;

namespace PasswordsStorage
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Field delimiter for the CSV export only; the encrypted file uses Separators instead.
        /// </summary>
        private const char SEPARATOR = ',';
        /// <summary>
        /// Encrypts and decrypts the whole list of lines with MasterKey at load and close.
        /// </summary>
        private Cryptography3DES Crypto = new Cryptography3DES();
        /// <summary>
        /// The load-time backup uses this same path with ".bak" appended.
        /// </summary>
        string DataFileName = Application.StartupPath + "\\Storage.dat";
        /// <summary>
        /// MasterKey is replaced by PadMasterKey's 24-byte output whenever a password is entered or
        /// changed, and it is the key used to encrypt on close.
        /// </summary>
        byte[] EncryptedData, MasterKey = new byte[24];
        List<string> DecryptedData;
        /// <summary>
        /// Delimiter between the four fields of a stored record line; a field containing this
        /// sequence would split into extra parts when it is reloaded.
        /// </summary>
        string[] Separators = new string[] { "©∞◊" };
        /// <summary>
        /// Raw HMAC bytes from the last SavePassword call; the list keeps them as a decimal string.
        /// </summary>
        byte[] MasterPasswordHash;
        DateTime ValidateDate = DateTime.Today.AddDays(30);

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            LoginForm LoginDlg = null;
            //Follow the rows of the bound table: Mono's DataGridView does not do it for them
            ((CurrencyManager)BindingContext[PasswordsStorageDataSet, PasswordsStorageTable.TableName]).ListChanged += PasswordsStorageTable_ListChanged;
            //Verifico l'esistenza del file di registrazione
            string Mynumber = Registered();
            // No data file means first run: a new master password is set and the list starts with
            // only its hash, which closing then encrypts into a new file.
            if (File.Exists(DataFileName))
            {
                //Verifico la registrazione
                if (Mynumber.Equals("Not Registered"))
                {
                    // The flag given to LoginForm is false only when Registered found no valid key
                    // file.
                    LoginDlg = new LoginForm(false);
                }
                else
                {
                    LoginDlg = new LoginForm(true);
                }
                //Open login dialog
                if (LoginDlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    // DecryptedData is still null at this point, so the close triggered here saves
                    // nothing.
                    LoginDlg.Dispose();
                    Close();
                    Application.Exit();
                    return;
                }
                //Change form caption
                this.Text = "Password Storage - " + Mynumber;
                //Create master key from inputed password
                MasterKey = PadMasterKey(Encoding.ASCII.GetBytes(LoginDlg.GetMasterPassword()));
                //Load data
                EncryptedData = File.ReadAllBytes(DataFileName);
                //Decrypt data
                if ((DecryptedData = Crypto.DecryptData(EncryptedData, MasterKey)) != null)
                {
                    //Check password correct or not
                    if (!CheckPassword(LoginDlg.GetMasterPassword()))
                    {
                        MessageBox.Show("Incorrect Master Password", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        //Closing must not save the data under a wrong key
                        DecryptedData = null;
                        LoginDlg.Dispose();
                        Close();
                        Application.Exit();
                        return;
                    }
                    LoginDlg.Dispose();
                    //Populate data grid
                    for (int i = 1; i < DecryptedData.Count; i++)
                    {
                        string[] Fields = DecryptedData[i].Split(Separators, StringSplitOptions.None);
                        DataRow NewRow = PasswordsStorageTable.NewRow();
                        NewRow["Login"] = Fields[0];
                        NewRow["Password"] = Fields[1];
                        NewRow["URL"] = Fields[2];
                        NewRow["Comments"] = Fields[3];
                        // Adding the row raises the list change that updates the record count and
                        // enables the edit, delete and export commands.
                        PasswordsStorageTable.Rows.Add(NewRow);
                    }
                    //Make backup copy of data
                    File.Delete(DataFileName + ".bak");
                    // File.Copy does not overwrite an existing target, so the old backup is
                    // deleted first; File.Delete does nothing when no backup exists. The copy is
                    // taken only after the password has been confirmed.
                    File.Copy(DataFileName, DataFileName + ".bak");
                }
                else
                {
                    // A null result from decryption is treated as a wrong password. DecryptedData
                    // stays null, so closing does not overwrite the file.
                    MessageBox.Show("Incorrect Master Password", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LoginDlg.Dispose();
                    Close();
                    Application.Exit();
                }
            }
            else
            {
                NewMasterPasswordForm NewPassDlg = new NewMasterPasswordForm();
                if (NewPassDlg.ShowDialog() == DialogResult.Cancel)
                {
                    NewPassDlg.Dispose();
                    Close();
                    Application.Exit();
                    return;
                }
                // Sets MasterKey and creates a list holding only the hash, so the first close
                // writes an empty store under this password.
                SavePassword(NewPassDlg.GetMasterPass());
                NewPassDlg.Dispose();
            }
        }

        private byte[] PadMasterKey(byte[] InputMasterKey)
        {
            // The input bytes overwrite the front of this fixed 24-byte array, so the key is
            // always 24 bytes long. For example, a 3-character password replaces bytes 0 to 2 and
            // the other 21 stay as given here, while a 30-character password keeps only its first
            // 24. Encoding.ASCII turns non-ASCII characters into '?', so passwords that differ
            // only in such characters give the same key.
            byte[] PaddedMasterKey = Encoding.ASCII.GetBytes("z1sw2dec3ft4vg5yhb7ju8k9");
            //Copy InputMasterKey to PaddedMasterKey
            Array.Copy(InputMasterKey, 0, PaddedMasterKey, 0, Math.Min(InputMasterKey.Length, PaddedMasterKey.Length));
            return PaddedMasterKey;
        }

        private void SavePassword(string Pass)
        {
            string HashString = string.Empty;
            MasterKey = PadMasterKey(Encoding.ASCII.GetBytes(Pass));
            //Calculate hash from user's master password
            HMACMD5 MyHMAC = new HMACMD5(MasterKey);
            // The HMAC is keyed with the padded key and computed over that same key, which gives
            // 16 bytes.
            MasterPasswordHash = MyHMAC.ComputeHash(MasterKey);
            // Each byte is appended as a decimal number with no padding or separator; for example,
            // bytes 7, 200, 15 give "720015".
            for (int i = 0; i < MasterPasswordHash.Length; i++) HashString += Convert.ToString(MasterPasswordHash[i]);
            if (DecryptedData == null)
            {
                DecryptedData = new List<string>();
                DecryptedData.Add(HashString);
            }
            else if (DecryptedData.Count > 0)
            {
                // A list that is not null but empty gets no hash line.
                DecryptedData[0] = HashString;
            }
        }

        private bool CheckPassword(string Pass)
        {
            byte[] TempMasterKey = PadMasterKey(Encoding.ASCII.GetBytes(Pass));
            //Calculate hash from user's master password
            HMACMD5 MyHMAC = new HMACMD5(MasterKey);
            byte[] TempMasterPasswordHash = MyHMAC.ComputeHash(TempMasterKey);
            string HashString = string.Empty;
            for (int i = 0; i < TempMasterPasswordHash.Length; i++)
                HashString += Convert.ToString(TempMasterPasswordHash[i]);
            if (!HashString.Equals(DecryptedData[0])) return false;
            return true;
        }

        /// <summary>
        /// Returns the first line of Registered.key when the file has exactly two lines and the
        /// second equals the hex MAC of the first; in every other case it returns "Not Registered".
        /// The file is looked up in the current working directory, not in the executable's folder
        /// that DataFileName uses.
        /// </summary>
        private string Registered()
        {
            // Verifico la procedura di registrazione
            byte[] key = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f, 0x10 }; //codice di generazione
            MACTripleDES mac3des = new MACTripleDES(key);
            //Verifico l'esistenza del file di registrazione
            if (File.Exists("Registered.key"))
            {
                //Leggo file di registrazione
                string[] Registration = File.ReadAllLines("Registered.key");
                // Verifico la struttura del file
                if (Registration.Length == 2)
                {
                    string hash3DESToString = string.Empty;
                    // Calcolo il MAC del nome della chiave
                    Byte[] MACby3deskey = mac3des.ComputeHash(Encoding.ASCII.GetBytes(Registration[0]));
                    // Trasformo il risultato in stringa esadecimale
                    for (int i = 0; i < MACby3deskey.Length; i++) hash3DESToString += MACby3deskey[i].ToString("X2");
                    // Se il MAC ricalcolato è pari
                    if (hash3DESToString.Equals(Registration[1]))
                    {
                        return Registration[0];
                    }
                    return "Not Registered";
                }
                return "Not Registered";
            }
            return "Not Registered";
        }

        /// <summary>
        /// Toolbar and menu entries share one implementation for each command.
        /// </summary>
        private void AddNewToolStripBtn_Click(object sender, EventArgs e)
        {
            AddNewRecord();
        }

        private void addNewRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewRecord();
        }

        /// <summary>
        /// Only the DataTable changes; the grid follows through binding, and the row reaches the
        /// file when the form closes.
        /// </summary>
        private void AddNewRecord()
        {
            AddEditInfoForm AddNewDlg = new AddEditInfoForm();
            if (AddNewDlg.ShowDialog() == DialogResult.Cancel)
            {
                AddNewDlg.Dispose();
                return;
            }
            DataRow NewRow = PasswordsStorageTable.NewRow();
            NewRow["Login"] = AddNewDlg.GetUserName();
            NewRow["Password"] = AddNewDlg.GetPassword();
            NewRow["URL"] = AddNewDlg.GetURL();
            NewRow["Comments"] = AddNewDlg.GetComment();
            AddNewDlg.Dispose();
            PasswordsStorageTable.Rows.Add(NewRow);
        }

        private void EditToolStripBtn_Click(object sender, EventArgs e)
        {
            EditCurrentRecord();
        }

        private void editCurrentRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditCurrentRecord();
        }

        private void EditCurrentRecord()
        {
            // Needs a current row: the double-click handler checks for one, and the menu and
            // toolbar entries are enabled only while rows exist. Cells are looked up by grid
            // column name.
            AddEditInfoForm EditDlg = new AddEditInfoForm(Convert.ToString(PasswordsStorageDataGridView.CurrentRow.Cells["Login"].Value),
                Convert.ToString(PasswordsStorageDataGridView.CurrentRow.Cells["Password"].Value),
                Convert.ToString(PasswordsStorageDataGridView.CurrentRow.Cells["URL"].Value),
                Convert.ToString(PasswordsStorageDataGridView.CurrentRow.Cells["Comments"].Value));
            if (EditDlg.ShowDialog() == DialogResult.Cancel)
            {
                EditDlg.Dispose();
                return;
            }
            // The writes go through the grid cells into the bound DataRow, and AcceptChanges below
            // marks them as committed in the table.
            PasswordsStorageDataGridView.CurrentRow.Cells["Login"].Value = EditDlg.GetUserName();
            PasswordsStorageDataGridView.CurrentRow.Cells["Password"].Value = EditDlg.GetPassword();
            PasswordsStorageDataGridView.CurrentRow.Cells["URL"].Value = EditDlg.GetURL();
            PasswordsStorageDataGridView.CurrentRow.Cells["Comments"].Value = EditDlg.GetComment();
            EditDlg.Dispose();
            //Commit data
            PasswordsStorageTable.AcceptChanges();
        }

        private void DeleteToolStripBtn_Click(object sender, EventArgs e)
        {
            DeleteCurrentRecord();
        }

        private void deleteCurrentRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteCurrentRecord();
        }

        private void DeleteCurrentRecord()
        {
            // MultiSelect is off, so the selection holds at most the current row. Removing its
            // DataRow removes the grid row and fires RowsRemoved, which updates the count and the
            // controls.
            if (MessageBox.Show("Do You really want to delete record?", "Warning",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //Get you hands on selected rows here
                foreach (DataGridViewRow SelectedRow in PasswordsStorageDataGridView.SelectedRows)
                {
                    //Get your DataRowView from the DataBinding...
                    DataRowView RowView = (DataRowView)SelectedRow.DataBoundItem;
                    //Get your DataRow from the DataRowView Row property
                    DataRow Row = RowView.Row;

                    //Get to delete...
                    PasswordsStorageTable.Rows.Remove(Row);
                }
            }
        }

        private void PasswordsStorageDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the link column of a data row count; a RowIndex of -1 is the header.
            if (PasswordsStorageDataGridView.Columns[e.ColumnIndex] is DataGridViewLinkColumn && e.RowIndex != -1)
            {
                try
                {
                    // Process.Start hands the URL text to the shell's default handler. Any
                    // failure, such as an empty or invalid value, is reported together with that
                    // text instead of being thrown.
                    Process.Start(Convert.ToString(PasswordsStorageDataGridView.CurrentRow.Cells["URL"].Value));
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message + ": " + Convert.ToString(PasswordsStorageDataGridView.CurrentRow.Cells["URL"].Value),
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Skipped when login was cancelled or failed, so the existing file is left as it was.
            // This is also the only place where a master password change reaches disk.
            if (DecryptedData != null)
            {
                //First save masterkey hash
                string HashString = DecryptedData[0];
                //Clear list
                DecryptedData.Clear();
                DecryptedData.Add(HashString);
                //Populate list with new data
                for (int i = 0; i < PasswordsStorageTable.Rows.Count; i++)
                {
                    // Fields are joined in the order Login, Password, URL, Comments, which
                    // MainForm_Load expects when it splits the lines.
                    DataRow Row = PasswordsStorageTable.Rows[i];
                    DecryptedData.Add(Convert.ToString(Row["Login"]) + Separators[0] +
                        Convert.ToString(Row["Password"]) + Separators[0] +
                        Convert.ToString(Row["URL"]) + Separators[0] +
                        Convert.ToString(Row["Comments"]));
                }
                //Encrypt data
                EncryptedData = Crypto.EncryptData(DecryptedData, MasterKey);
                //Save data
                File.WriteAllBytes(DataFileName, EncryptedData);
            }
        }

        private void PasswordsStorageDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guarded because EditCurrentRecord reads CurrentRow without a null check.
            if (PasswordsStorageDataGridView.CurrentRow != null)
                EditCurrentRecord();
        }

        private void ChangeMasterPasswordToolStripBtn_Click(object sender, EventArgs e)
        {
            ChangeMasterPassword();
        }

        private void ChangeMasterPasswordSubMenuItem_Click(object sender, EventArgs e)
        {
            ChangeMasterPassword();
        }

        void ChangeMasterPassword()
        {
            ChangeMasterPasswordForm ChangePassDlg = new ChangeMasterPasswordForm(DecryptedData[0]);
            if (ChangePassDlg.ShowDialog() == DialogResult.Cancel)
            {
                ChangePassDlg.Dispose();
                return;
            }
            //Check old master password
            if (!CheckPassword(ChangePassDlg.GetOldMasterPass()))
            {
                MessageBox.Show("Incorrect Old Master Password", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ChangePassDlg.Dispose();
                ChangeMasterPassword();
                return;
            }
            ChangePassDlg.Dispose();
            SavePassword(ChangePassDlg.GetMasterPass());
        }

        private void ExportSubMenuItem_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm AboutDlg = new AboutForm();
            AboutDlg.ShowDialog();
            AboutDlg.Dispose();
        }

        private void ExpToolStripBtn_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        /// <summary>
        /// Writes all records unencrypted as CSV under a header line. Every field is wrapped in
        /// double quotes with inner quotes doubled, so say "hi" becomes "say ""hi""", and lines end
        /// in CRLF. The whole text is built in memory and then written in one call.
        /// </summary>
        private void ExportData()
        {
            string Result = string.Empty;
            //Open file for save
            if (DecryptedData != null)
                if (PasswordsStorageSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Result = "URL,Login,Password,Comments\r\n";
                    for (int i = 0; i < PasswordsStorageTable.Rows.Count; i++)
                    {
                        DataRow Row = PasswordsStorageTable.Rows[i];
                        Result += "\"" + Convert.ToString(Row["URL"]).Replace("\"", "\"\"") + "\"" + SEPARATOR +
                            "\"" + Convert.ToString(Row["Login"]).Replace("\"", "\"\"") + "\"" + SEPARATOR +
                            "\"" + Convert.ToString(Row["Password"]).Replace("\"", "\"\"") + "\"" + SEPARATOR +
                            "\"" + Convert.ToString(Row["Comments"]).Replace("\"", "\"\"") + "\"\r\n";
                    }
                    File.WriteAllText(PasswordsStorageSaveFileDialog.FileName, Result);
                    Cursor.Current = Cursors.Default;
                }
        }

        private void PasswordsStorageDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The grid row count equals the table row count because AllowUserToAddRows is off, so
            // there is no placeholder row.
            TotalRecordCountToolStripStatusLabel.Text = "Records: " + PasswordsStorageDataGridView.Rows.Count;
            //Control enable on off
            ControlEnableOnOff();
        }

        private void PasswordsStorageDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            TotalRecordCountToolStripStatusLabel.Text = "Records: " + PasswordsStorageDataGridView.Rows.Count;
            //Control enable on off
            ControlEnableOnOff();
        }

        private void PasswordsStorageTable_ListChanged(object sender, ListChangedEventArgs e)
        {
            //Make a row current as DataGridView does on Windows
            if (PasswordsStorageDataGridView.CurrentRow == null && PasswordsStorageDataGridView.Rows.Count > 0)
                PasswordsStorageDataGridView.CurrentCell = PasswordsStorageDataGridView[0, 0];
            // Runs on every change to the bound list, not only additions. It reuses the RowsAdded
            // handler, which never reads its arguments, so null is passed.
            PasswordsStorageDataGridView_RowsAdded(sender, null);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ControlEnableOnOff()
        {
            // Edit, delete and export need at least one record; add and master password change are
            // never disabled here.
            if (PasswordsStorageDataGridView.Rows.Count > 0)
            {
                ExportSubMenuItem.Enabled = true;
                EditCurrentRecordSubMenuItem.Enabled = true;
                DeleteCurrentRecordSubMenuItem.Enabled = true;
                EditToolStripBtn.Enabled = true;
                DeleteToolStripBtn.Enabled = true;
            }
            else
            {
                ExportSubMenuItem.Enabled = false;
                EditCurrentRecordSubMenuItem.Enabled = false;
                DeleteCurrentRecordSubMenuItem.Enabled = false;
                EditToolStripBtn.Enabled = false;
                DeleteToolStripBtn.Enabled = false;
            }
        }
    }
}
