/*
 * Dialog that shows the program name and the assembly version, closed by its OK button.
 */
using System.Windows.Forms;

namespace PasswordsStorage
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            AboutLabel.Text = "Passwords Storage\nVersion " + GetType().Assembly.GetName().Version;
        }
    }
}
