namespace PasswordsStorage
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.PasswordsStorageDataSet = new System.Data.DataSet();
            this.PasswordsStorageTable = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.PasswordsStorageDataGridView = new System.Windows.Forms.DataGridView();
            this.URL = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PasswordsStorageSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PasswordsStorageMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportSubMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeMasterPasswordSubMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddNewRecordSubMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditCurrentRecordSubMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteCurrentRecordSubMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.AddNewToolStripBtn = new System.Windows.Forms.ToolStripButton();
            this.EditToolStripBtn = new System.Windows.Forms.ToolStripButton();
            this.DeleteToolStripBtn = new System.Windows.Forms.ToolStripButton();
            this.ChangeMasterPasswordToolStripBtn = new System.Windows.Forms.ToolStripButton();
            this.PasswordStorageStatusStrip = new System.Windows.Forms.StatusStrip();
            this.TotalRecordCountToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordsStorageDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordsStorageTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordsStorageDataGridView)).BeginInit();
            this.PasswordsStorageMenuStrip.SuspendLayout();
            this.MainToolStrip.SuspendLayout();
            this.PasswordStorageStatusStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PasswordsStorageDataSet
            // 
            this.PasswordsStorageDataSet.DataSetName = "NewDataSet";
            this.PasswordsStorageDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.PasswordsStorageTable});
            // 
            // PasswordsStorageTable
            // 
            this.PasswordsStorageTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.PasswordsStorageTable.TableName = "PasswordsStorageTable";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "URL";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Login";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Password";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Comments";
            // 
            // PasswordsStorageDataGridView
            // 
            this.PasswordsStorageDataGridView.AllowUserToAddRows = false;
            this.PasswordsStorageDataGridView.AllowUserToDeleteRows = false;
            this.PasswordsStorageDataGridView.AutoGenerateColumns = false;
            this.PasswordsStorageDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PasswordsStorageDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PasswordsStorageDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PasswordsStorageDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PasswordsStorageDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.URL,
            this.Login,
            this.Password,
            this.Comments});
            this.PasswordsStorageDataGridView.DataMember = "PasswordsStorageTable";
            this.PasswordsStorageDataGridView.DataSource = this.PasswordsStorageDataSet;
            this.PasswordsStorageDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PasswordsStorageDataGridView.Location = new System.Drawing.Point(0, 0);
            this.PasswordsStorageDataGridView.MultiSelect = false;
            this.PasswordsStorageDataGridView.Name = "PasswordsStorageDataGridView";
            this.PasswordsStorageDataGridView.ReadOnly = true;
            this.PasswordsStorageDataGridView.RowHeadersWidth = 25;
            this.PasswordsStorageDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PasswordsStorageDataGridView.Size = new System.Drawing.Size(705, 340);
            this.PasswordsStorageDataGridView.TabIndex = 5;
            this.PasswordsStorageDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PasswordsStorageDataGridView_CellDoubleClick);
            this.PasswordsStorageDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.PasswordsStorageDataGridView_RowsAdded);
            this.PasswordsStorageDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.PasswordsStorageDataGridView_RowsRemoved);
            this.PasswordsStorageDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PasswordsStorageDataGridView_CellContentClick);
            // 
            // URL
            // 
            this.URL.DataPropertyName = "URL";
            this.URL.FillWeight = 150F;
            this.URL.HeaderText = "URL";
            this.URL.Name = "URL";
            this.URL.ReadOnly = true;
            this.URL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.URL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.URL.Width = 150;
            // 
            // Login
            // 
            this.Login.DataPropertyName = "Login";
            this.Login.FillWeight = 105F;
            this.Login.HeaderText = "Login";
            this.Login.Name = "Login";
            this.Login.ReadOnly = true;
            this.Login.Width = 105;
            // 
            // Password
            // 
            this.Password.DataPropertyName = "Password";
            this.Password.FillWeight = 105F;
            this.Password.HeaderText = "Password";
            this.Password.Name = "Password";
            this.Password.ReadOnly = true;
            this.Password.Width = 105;
            // 
            // Comments
            // 
            this.Comments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Comments.DataPropertyName = "Comments";
            this.Comments.HeaderText = "Comments";
            this.Comments.Name = "Comments";
            this.Comments.ReadOnly = true;
            // 
            // PasswordsStorageSaveFileDialog
            // 
            this.PasswordsStorageSaveFileDialog.DefaultExt = "csv";
            this.PasswordsStorageSaveFileDialog.Filter = "CSV file (*.csv)|*.csv";
            // 
            // PasswordsStorageMenuStrip
            // 
            this.PasswordsStorageMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.DataMenuItem,
            this.AboutMenuItem});
            this.PasswordsStorageMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.PasswordsStorageMenuStrip.Name = "PasswordsStorageMenuStrip";
            this.PasswordsStorageMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.PasswordsStorageMenuStrip.Size = new System.Drawing.Size(705, 24);
            this.PasswordsStorageMenuStrip.TabIndex = 6;
            this.PasswordsStorageMenuStrip.Text = "menuStrip1";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportSubMenuItem,
            this.ChangeMasterPasswordSubMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(35, 20);
            this.FileMenuItem.Text = "&File";
            // 
            // ExportSubMenuItem
            // 
            this.ExportSubMenuItem.Enabled = false;
            this.ExportSubMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExportSubMenuItem.Image")));
            this.ExportSubMenuItem.Name = "ExportSubMenuItem";
            this.ExportSubMenuItem.Size = new System.Drawing.Size(208, 22);
            this.ExportSubMenuItem.Text = "&Export to ...";
            this.ExportSubMenuItem.Click += new System.EventHandler(this.ExportSubMenuItem_Click);
            // 
            // ChangeMasterPasswordSubMenuItem
            // 
            this.ChangeMasterPasswordSubMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ChangeMasterPasswordSubMenuItem.Image")));
            this.ChangeMasterPasswordSubMenuItem.Name = "ChangeMasterPasswordSubMenuItem";
            this.ChangeMasterPasswordSubMenuItem.Size = new System.Drawing.Size(208, 22);
            this.ChangeMasterPasswordSubMenuItem.Text = "Change &Master Password...";
            this.ChangeMasterPasswordSubMenuItem.Click += new System.EventHandler(this.ChangeMasterPasswordSubMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // DataMenuItem
            // 
            this.DataMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddNewRecordSubMenuItem,
            this.EditCurrentRecordSubMenuItem,
            this.DeleteCurrentRecordSubMenuItem});
            this.DataMenuItem.Name = "DataMenuItem";
            this.DataMenuItem.Size = new System.Drawing.Size(42, 20);
            this.DataMenuItem.Text = "&Data";
            // 
            // AddNewRecordSubMenuItem
            // 
            this.AddNewRecordSubMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AddNewRecordSubMenuItem.Image")));
            this.AddNewRecordSubMenuItem.Name = "AddNewRecordSubMenuItem";
            this.AddNewRecordSubMenuItem.Size = new System.Drawing.Size(194, 22);
            this.AddNewRecordSubMenuItem.Text = "Add &New Record...";
            this.AddNewRecordSubMenuItem.Click += new System.EventHandler(this.addNewRecordToolStripMenuItem_Click);
            // 
            // EditCurrentRecordSubMenuItem
            // 
            this.EditCurrentRecordSubMenuItem.Enabled = false;
            this.EditCurrentRecordSubMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("EditCurrentRecordSubMenuItem.Image")));
            this.EditCurrentRecordSubMenuItem.Name = "EditCurrentRecordSubMenuItem";
            this.EditCurrentRecordSubMenuItem.Size = new System.Drawing.Size(194, 22);
            this.EditCurrentRecordSubMenuItem.Text = "Edit &Current Record...";
            this.EditCurrentRecordSubMenuItem.Click += new System.EventHandler(this.editCurrentRecordToolStripMenuItem_Click);
            // 
            // DeleteCurrentRecordSubMenuItem
            // 
            this.DeleteCurrentRecordSubMenuItem.Enabled = false;
            this.DeleteCurrentRecordSubMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DeleteCurrentRecordSubMenuItem.Image")));
            this.DeleteCurrentRecordSubMenuItem.Name = "DeleteCurrentRecordSubMenuItem";
            this.DeleteCurrentRecordSubMenuItem.Size = new System.Drawing.Size(194, 22);
            this.DeleteCurrentRecordSubMenuItem.Text = "&Delete Current Record...";
            this.DeleteCurrentRecordSubMenuItem.Click += new System.EventHandler(this.deleteCurrentRecordToolStripMenuItem_Click);
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Size = new System.Drawing.Size(48, 20);
            this.AboutMenuItem.Text = "&About";
            this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.AllowItemReorder = true;
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddNewToolStripBtn,
            this.EditToolStripBtn,
            this.DeleteToolStripBtn,
            this.ChangeMasterPasswordToolStripBtn});
            this.MainToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.MainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Padding = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.MainToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.MainToolStrip.Size = new System.Drawing.Size(705, 27);
            this.MainToolStrip.TabIndex = 5;
            this.MainToolStrip.Text = "PasswordStorageToolStrip";
            // 
            // AddNewToolStripBtn
            // 
            this.AddNewToolStripBtn.AutoSize = false;
            this.AddNewToolStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddNewToolStripBtn.Image = ((System.Drawing.Image)(resources.GetObject("AddNewToolStripBtn.Image")));
            this.AddNewToolStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddNewToolStripBtn.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.AddNewToolStripBtn.Name = "AddNewToolStripBtn";
            this.AddNewToolStripBtn.Size = new System.Drawing.Size(24, 24);
            this.AddNewToolStripBtn.Text = "toolStripButton1";
            this.AddNewToolStripBtn.ToolTipText = "Add new record...";
            this.AddNewToolStripBtn.Click += new System.EventHandler(this.AddNewToolStripBtn_Click);
            // 
            // EditToolStripBtn
            // 
            this.EditToolStripBtn.AutoSize = false;
            this.EditToolStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditToolStripBtn.Enabled = false;
            this.EditToolStripBtn.Image = ((System.Drawing.Image)(resources.GetObject("EditToolStripBtn.Image")));
            this.EditToolStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditToolStripBtn.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.EditToolStripBtn.Name = "EditToolStripBtn";
            this.EditToolStripBtn.Size = new System.Drawing.Size(24, 24);
            this.EditToolStripBtn.Text = "toolStripButton2";
            this.EditToolStripBtn.ToolTipText = "Edit current record...";
            this.EditToolStripBtn.Click += new System.EventHandler(this.EditToolStripBtn_Click);
            // 
            // DeleteToolStripBtn
            // 
            this.DeleteToolStripBtn.AutoSize = false;
            this.DeleteToolStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteToolStripBtn.Enabled = false;
            this.DeleteToolStripBtn.Image = ((System.Drawing.Image)(resources.GetObject("DeleteToolStripBtn.Image")));
            this.DeleteToolStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteToolStripBtn.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.DeleteToolStripBtn.Name = "DeleteToolStripBtn";
            this.DeleteToolStripBtn.Size = new System.Drawing.Size(24, 24);
            this.DeleteToolStripBtn.Text = "toolStripButton3";
            this.DeleteToolStripBtn.ToolTipText = "Delete current record...";
            this.DeleteToolStripBtn.Click += new System.EventHandler(this.DeleteToolStripBtn_Click);
            // 
            // ChangeMasterPasswordToolStripBtn
            // 
            this.ChangeMasterPasswordToolStripBtn.AutoSize = false;
            this.ChangeMasterPasswordToolStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChangeMasterPasswordToolStripBtn.Image = ((System.Drawing.Image)(resources.GetObject("ChangeMasterPasswordToolStripBtn.Image")));
            this.ChangeMasterPasswordToolStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChangeMasterPasswordToolStripBtn.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.ChangeMasterPasswordToolStripBtn.Name = "ChangeMasterPasswordToolStripBtn";
            this.ChangeMasterPasswordToolStripBtn.Size = new System.Drawing.Size(24, 24);
            this.ChangeMasterPasswordToolStripBtn.ToolTipText = "Change Master Password...";
            this.ChangeMasterPasswordToolStripBtn.Click += new System.EventHandler(this.ChangeMasterPasswordToolStripBtn_Click);
            // 
            // PasswordStorageStatusStrip
            // 
            this.PasswordStorageStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TotalRecordCountToolStripStatusLabel});
            this.PasswordStorageStatusStrip.Location = new System.Drawing.Point(0, 391);
            this.PasswordStorageStatusStrip.Name = "PasswordStorageStatusStrip";
            this.PasswordStorageStatusStrip.Size = new System.Drawing.Size(705, 22);
            this.PasswordStorageStatusStrip.TabIndex = 7;
            this.PasswordStorageStatusStrip.Text = "statusStrip1";
            // 
            // TotalRecordCountToolStripStatusLabel
            // 
            this.TotalRecordCountToolStripStatusLabel.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.TotalRecordCountToolStripStatusLabel.Name = "TotalRecordCountToolStripStatusLabel";
            this.TotalRecordCountToolStripStatusLabel.Size = new System.Drawing.Size(59, 17);
            this.TotalRecordCountToolStripStatusLabel.Text = "Records: 0";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PasswordsStorageDataGridView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(705, 340);
            this.panel1.TabIndex = 8;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 413);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PasswordStorageStatusStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Controls.Add(this.PasswordsStorageMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.PasswordsStorageMenuStrip;
            this.MinimumSize = new System.Drawing.Size(700, 355);
            this.Name = "MainForm";
            this.Text = "Passwords Storage";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PasswordsStorageDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordsStorageTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordsStorageDataGridView)).EndInit();
            this.PasswordsStorageMenuStrip.ResumeLayout(false);
            this.PasswordsStorageMenuStrip.PerformLayout();
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.PasswordStorageStatusStrip.ResumeLayout(false);
            this.PasswordStorageStatusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Data.DataSet PasswordsStorageDataSet;
        private System.Data.DataTable PasswordsStorageTable;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.DataGridView PasswordsStorageDataGridView;
        private System.Windows.Forms.DataGridViewLinkColumn URL;
        private System.Windows.Forms.DataGridViewTextBoxColumn Login;
        private System.Windows.Forms.DataGridViewTextBoxColumn Password;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comments;
        private System.Windows.Forms.SaveFileDialog PasswordsStorageSaveFileDialog;
        private System.Windows.Forms.MenuStrip PasswordsStorageMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportSubMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DataMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
        private System.Windows.Forms.ToolTip ButtonToolTip;
        private System.Windows.Forms.ToolStripMenuItem ChangeMasterPasswordSubMenuItem;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripButton ChangeMasterPasswordToolStripBtn;
        private System.Windows.Forms.ToolStripButton AddNewToolStripBtn;
        private System.Windows.Forms.ToolStripButton EditToolStripBtn;
        private System.Windows.Forms.ToolStripButton DeleteToolStripBtn;
        private System.Windows.Forms.StatusStrip PasswordStorageStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel TotalRecordCountToolStripStatusLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddNewRecordSubMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditCurrentRecordSubMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteCurrentRecordSubMenuItem;
    }
}
