/*
 * Asks for the master password. When the caller passes false, a label warns that this copy is not
 * registered; otherwise the label stays empty.
 */
using System.Windows.Forms;

namespace PasswordsStorage
{
    public partial class LoginForm : Form
    {
        public LoginForm(bool IsRegistered)
        {
            InitializeComponent();
            if (!IsRegistered) RegistrationLabel.Text = "This copy is Not Registered";
        }

        public string GetMasterPassword()
        {
            return MasterPasswordTextBox.Text;
        }
    }
}
