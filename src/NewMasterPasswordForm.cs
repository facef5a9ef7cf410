/*
 * Single masked-field dialog; the caller reads the entered master password through GetMasterPass
 * after it closes.
 */
using System.Windows.Forms;

namespace PasswordsStorage
{
    public partial class NewMasterPasswordForm : Form
    {
        public NewMasterPasswordForm()
        {
            InitializeComponent();
        }

        public string GetMasterPass()
        {
            return MasterPasswordTextBox.Text;
        }
    }
}
