using System.Windows.Forms;

namespace PasswordsStorage
{
    public partial class ChangeMasterPasswordForm : Form
    {
        //MainForm checks the old password against the stored hash itself
        public ChangeMasterPasswordForm(string MasterPasswordHash)
        {
            InitializeComponent();
        }

        public string GetOldMasterPass()
        {
            return OldMasterPasswordTextBox.Text;
        }

        public string GetMasterPass()
        {
            return NewMasterPasswordTextBox.Text;
        }
    }
}
