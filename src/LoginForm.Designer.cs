namespace PasswordsStorage
{
    partial class LoginForm
    {
        private void InitializeComponent()
        {
            this.MasterPasswordLabel = new System.Windows.Forms.Label();
            this.MasterPasswordTextBox = new System.Windows.Forms.TextBox();
            this.RegistrationLabel = new System.Windows.Forms.Label();
            this.OkBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MasterPasswordLabel
            // 
            this.MasterPasswordLabel.AutoSize = true;
            this.MasterPasswordLabel.Location = new System.Drawing.Point(12, 15);
            this.MasterPasswordLabel.Text = "Master Password:";
            // 
            // MasterPasswordTextBox
            // 
            this.MasterPasswordTextBox.Location = new System.Drawing.Point(120, 12);
            this.MasterPasswordTextBox.Size = new System.Drawing.Size(180, 20);
            this.MasterPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // RegistrationLabel
            // 
            this.RegistrationLabel.AutoSize = true;
            this.RegistrationLabel.Location = new System.Drawing.Point(12, 45);
            // 
            // OkBtn
            // 
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Location = new System.Drawing.Point(144, 70);
            this.OkBtn.Text = "OK";
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(225, 70);
            this.CancelBtn.Text = "Cancel";
            // 
            // LoginForm
            // 
            this.AcceptButton = this.OkBtn;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(312, 105);
            this.Controls.Add(this.MasterPasswordLabel);
            this.Controls.Add(this.MasterPasswordTextBox);
            this.Controls.Add(this.RegistrationLabel);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label MasterPasswordLabel;
        private System.Windows.Forms.TextBox MasterPasswordTextBox;
        private System.Windows.Forms.Label RegistrationLabel;
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Button CancelBtn;
    }
}
