namespace PasswordsStorage
{
    partial class ChangeMasterPasswordForm
    {
        private void InitializeComponent()
        {
            this.OldMasterPasswordLabel = new System.Windows.Forms.Label();
            this.OldMasterPasswordTextBox = new System.Windows.Forms.TextBox();
            this.NewMasterPasswordLabel = new System.Windows.Forms.Label();
            this.NewMasterPasswordTextBox = new System.Windows.Forms.TextBox();
            this.OkBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // OldMasterPasswordLabel
            // 
            this.OldMasterPasswordLabel.AutoSize = true;
            this.OldMasterPasswordLabel.Location = new System.Drawing.Point(12, 15);
            this.OldMasterPasswordLabel.Text = "Old Master Password:";
            // 
            // OldMasterPasswordTextBox
            // 
            this.OldMasterPasswordTextBox.Location = new System.Drawing.Point(140, 12);
            this.OldMasterPasswordTextBox.Size = new System.Drawing.Size(160, 20);
            this.OldMasterPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // NewMasterPasswordLabel
            // 
            this.NewMasterPasswordLabel.AutoSize = true;
            this.NewMasterPasswordLabel.Location = new System.Drawing.Point(12, 45);
            this.NewMasterPasswordLabel.Text = "New Master Password:";
            // 
            // NewMasterPasswordTextBox
            // 
            this.NewMasterPasswordTextBox.Location = new System.Drawing.Point(140, 42);
            this.NewMasterPasswordTextBox.Size = new System.Drawing.Size(160, 20);
            this.NewMasterPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // OkBtn
            // 
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Location = new System.Drawing.Point(144, 75);
            this.OkBtn.Text = "OK";
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(225, 75);
            this.CancelBtn.Text = "Cancel";
            // 
            // ChangeMasterPasswordForm
            // 
            this.AcceptButton = this.OkBtn;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(312, 110);
            this.Controls.Add(this.OldMasterPasswordLabel);
            this.Controls.Add(this.OldMasterPasswordTextBox);
            this.Controls.Add(this.NewMasterPasswordLabel);
            this.Controls.Add(this.NewMasterPasswordTextBox);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Master Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label OldMasterPasswordLabel;
        private System.Windows.Forms.TextBox OldMasterPasswordTextBox;
        private System.Windows.Forms.Label NewMasterPasswordLabel;
        private System.Windows.Forms.TextBox NewMasterPasswordTextBox;
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Button CancelBtn;
    }
}
