/*
 * One dialog serves both adding and editing a record. The empty constructor starts with blank
 * fields, and the four-argument one pre-fills login, password, URL and comment. After the dialog
 * closes, the caller reads the current text of each field through the getters.
 */
using System.Windows.Forms;

namespace PasswordsStorage
{
    public partial class AddEditInfoForm : Form
    {
        public AddEditInfoForm()
        {
            InitializeComponent();
        }

        public AddEditInfoForm(string UserName, string Password, string URL, string Comment)
        {
            InitializeComponent();
            UserNameTextBox.Text = UserName;
            PasswordTextBox.Text = Password;
            URLTextBox.Text = URL;
            CommentTextBox.Text = Comment;
        }

        public string GetUserName()
        {
            return UserNameTextBox.Text;
        }

        public string GetPassword()
        {
            return PasswordTextBox.Text;
        }

        public string GetURL()
        {
            return URLTextBox.Text;
        }

        public string GetComment()
        {
            return CommentTextBox.Text;
        }
    }
}
