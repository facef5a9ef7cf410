namespace PasswordsStorage
{
    partial class AboutForm
    {
        private void InitializeComponent()
        {
            this.AboutLabel = new System.Windows.Forms.Label();
            this.OkBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AboutLabel
            // 
            this.AboutLabel.Location = new System.Drawing.Point(12, 12);
            this.AboutLabel.Size = new System.Drawing.Size(218, 40);
            // 
            // OkBtn
            // 
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Location = new System.Drawing.Point(155, 60);
            this.OkBtn.Text = "OK";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.OkBtn;
            this.CancelButton = this.OkBtn;
            this.ClientSize = new System.Drawing.Size(242, 95);
            this.Controls.Add(this.AboutLabel);
            this.Controls.Add(this.OkBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label AboutLabel;
        private System.Windows.Forms.Button OkBtn;
    }
}
