namespace MainTTWBackup
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SaveFolderButton = new System.Windows.Forms.Button();
            this.BackupFolderButton = new System.Windows.Forms.Button();
            this.SaveFolderLabel = new System.Windows.Forms.Label();
            this.SaveFolderTextBox = new System.Windows.Forms.TextBox();
            this.BackupFolderTextBox = new System.Windows.Forms.TextBox();
            this.BackupFolderLabel = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.RunTabpage = new System.Windows.Forms.TabPage();
            this.RestoreTabPage = new System.Windows.Forms.TabPage();
            this.RunButton = new System.Windows.Forms.Button();
            this.SleepTimeTextBox = new System.Windows.Forms.TextBox();
            this.SleepTimeLabel = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.RestoreDataGridView = new System.Windows.Forms.DataGridView();
            this.RestoreButton = new System.Windows.Forms.Button();
            this.DeleteTabPage = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.DeleteDataGridView = new System.Windows.Forms.DataGridView();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.LastRestoreLabel = new System.Windows.Forms.Label();
            this.LastRestoreDataLabel = new System.Windows.Forms.Label();
            this.DeleteDateTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainTabControl.SuspendLayout();
            this.RunTabpage.SuspendLayout();
            this.RestoreTabPage.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RestoreDataGridView)).BeginInit();
            this.DeleteTabPage.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // SaveFolderButton
            // 
            this.SaveFolderButton.Location = new System.Drawing.Point(572, 10);
            this.SaveFolderButton.Name = "SaveFolderButton";
            this.SaveFolderButton.Size = new System.Drawing.Size(25, 23);
            this.SaveFolderButton.TabIndex = 0;
            this.SaveFolderButton.Text = "...";
            this.SaveFolderButton.UseVisualStyleBackColor = true;
            this.SaveFolderButton.Click += new System.EventHandler(this.SaveFolderButton_Click);
            // 
            // BackupFolderButton
            // 
            this.BackupFolderButton.Location = new System.Drawing.Point(572, 39);
            this.BackupFolderButton.Name = "BackupFolderButton";
            this.BackupFolderButton.Size = new System.Drawing.Size(25, 23);
            this.BackupFolderButton.TabIndex = 1;
            this.BackupFolderButton.Text = "...";
            this.BackupFolderButton.UseVisualStyleBackColor = true;
            this.BackupFolderButton.Click += new System.EventHandler(this.BackupFolderButton_Click);
            // 
            // SaveFolderLabel
            // 
            this.SaveFolderLabel.AutoSize = true;
            this.SaveFolderLabel.Location = new System.Drawing.Point(22, 15);
            this.SaveFolderLabel.Name = "SaveFolderLabel";
            this.SaveFolderLabel.Size = new System.Drawing.Size(62, 12);
            this.SaveFolderLabel.TabIndex = 2;
            this.SaveFolderLabel.Text = "save folder";
            // 
            // SaveFolderTextBox
            // 
            this.SaveFolderTextBox.Location = new System.Drawing.Point(111, 12);
            this.SaveFolderTextBox.Name = "SaveFolderTextBox";
            this.SaveFolderTextBox.Size = new System.Drawing.Size(455, 19);
            this.SaveFolderTextBox.TabIndex = 3;
            // 
            // BackupFolderTextBox
            // 
            this.BackupFolderTextBox.Location = new System.Drawing.Point(111, 41);
            this.BackupFolderTextBox.Name = "BackupFolderTextBox";
            this.BackupFolderTextBox.Size = new System.Drawing.Size(455, 19);
            this.BackupFolderTextBox.TabIndex = 5;
            // 
            // BackupFolderLabel
            // 
            this.BackupFolderLabel.AutoSize = true;
            this.BackupFolderLabel.Location = new System.Drawing.Point(22, 44);
            this.BackupFolderLabel.Name = "BackupFolderLabel";
            this.BackupFolderLabel.Size = new System.Drawing.Size(74, 12);
            this.BackupFolderLabel.TabIndex = 4;
            this.BackupFolderLabel.Text = "backup folder";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.RunTabpage);
            this.MainTabControl.Controls.Add(this.RestoreTabPage);
            this.MainTabControl.Controls.Add(this.DeleteTabPage);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(641, 365);
            this.MainTabControl.TabIndex = 6;
            this.MainTabControl.TabIndexChanged += new System.EventHandler(this.MainTabControl_TabIndexChanged);
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // RunTabpage
            // 
            this.RunTabpage.Controls.Add(this.SleepTimeLabel);
            this.RunTabpage.Controls.Add(this.SleepTimeTextBox);
            this.RunTabpage.Controls.Add(this.RunButton);
            this.RunTabpage.Location = new System.Drawing.Point(4, 21);
            this.RunTabpage.Name = "RunTabpage";
            this.RunTabpage.Padding = new System.Windows.Forms.Padding(3);
            this.RunTabpage.Size = new System.Drawing.Size(633, 340);
            this.RunTabpage.TabIndex = 0;
            this.RunTabpage.Text = "Run";
            this.RunTabpage.UseVisualStyleBackColor = true;
            // 
            // RestoreTabPage
            // 
            this.RestoreTabPage.Controls.Add(this.splitContainer2);
            this.RestoreTabPage.Location = new System.Drawing.Point(4, 21);
            this.RestoreTabPage.Name = "RestoreTabPage";
            this.RestoreTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RestoreTabPage.Size = new System.Drawing.Size(633, 340);
            this.RestoreTabPage.TabIndex = 1;
            this.RestoreTabPage.Text = "Restore";
            this.RestoreTabPage.UseVisualStyleBackColor = true;
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(518, 19);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(75, 23);
            this.RunButton.TabIndex = 6;
            this.RunButton.Text = "run";
            this.RunButton.UseVisualStyleBackColor = true;
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // SleepTimeTextBox
            // 
            this.SleepTimeTextBox.Location = new System.Drawing.Point(144, 21);
            this.SleepTimeTextBox.Name = "SleepTimeTextBox";
            this.SleepTimeTextBox.Size = new System.Drawing.Size(100, 19);
            this.SleepTimeTextBox.TabIndex = 7;
            // 
            // SleepTimeLabel
            // 
            this.SleepTimeLabel.AutoSize = true;
            this.SleepTimeLabel.Location = new System.Drawing.Point(18, 24);
            this.SleepTimeLabel.Name = "SleepTimeLabel";
            this.SleepTimeLabel.Size = new System.Drawing.Size(104, 12);
            this.SleepTimeLabel.TabIndex = 8;
            this.SleepTimeLabel.Text = "sleep time (minute)";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.SaveFolderTextBox);
            this.splitContainer1.Panel1.Controls.Add(this.SaveFolderLabel);
            this.splitContainer1.Panel1.Controls.Add(this.BackupFolderButton);
            this.splitContainer1.Panel1.Controls.Add(this.BackupFolderLabel);
            this.splitContainer1.Panel1.Controls.Add(this.BackupFolderTextBox);
            this.splitContainer1.Panel1.Controls.Add(this.SaveFolderButton);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.MainTabControl);
            this.splitContainer1.Size = new System.Drawing.Size(641, 443);
            this.splitContainer1.SplitterDistance = 74;
            this.splitContainer1.TabIndex = 7;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.RestoreDataGridView);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.LastRestoreDataLabel);
            this.splitContainer2.Panel2.Controls.Add(this.LastRestoreLabel);
            this.splitContainer2.Panel2.Controls.Add(this.RestoreButton);
            this.splitContainer2.Size = new System.Drawing.Size(627, 334);
            this.splitContainer2.SplitterDistance = 287;
            this.splitContainer2.TabIndex = 0;
            // 
            // RestoreDataGridView
            // 
            this.RestoreDataGridView.AllowUserToAddRows = false;
            this.RestoreDataGridView.AllowUserToDeleteRows = false;
            this.RestoreDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RestoreDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateColumn});
            this.RestoreDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RestoreDataGridView.Location = new System.Drawing.Point(0, 0);
            this.RestoreDataGridView.MultiSelect = false;
            this.RestoreDataGridView.Name = "RestoreDataGridView";
            this.RestoreDataGridView.ReadOnly = true;
            this.RestoreDataGridView.RowTemplate.Height = 21;
            this.RestoreDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RestoreDataGridView.Size = new System.Drawing.Size(627, 287);
            this.RestoreDataGridView.TabIndex = 0;
            // 
            // RestoreButton
            // 
            this.RestoreButton.Location = new System.Drawing.Point(547, 12);
            this.RestoreButton.Name = "RestoreButton";
            this.RestoreButton.Size = new System.Drawing.Size(75, 23);
            this.RestoreButton.TabIndex = 0;
            this.RestoreButton.Text = "restore";
            this.RestoreButton.UseVisualStyleBackColor = true;
            this.RestoreButton.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // DeleteTabPage
            // 
            this.DeleteTabPage.Controls.Add(this.splitContainer3);
            this.DeleteTabPage.Location = new System.Drawing.Point(4, 21);
            this.DeleteTabPage.Name = "DeleteTabPage";
            this.DeleteTabPage.Size = new System.Drawing.Size(633, 340);
            this.DeleteTabPage.TabIndex = 2;
            this.DeleteTabPage.Text = "Delete";
            this.DeleteTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.DeleteDataGridView);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.DeleteButton);
            this.splitContainer3.Size = new System.Drawing.Size(633, 340);
            this.splitContainer3.SplitterDistance = 300;
            this.splitContainer3.TabIndex = 0;
            // 
            // DeleteDataGridView
            // 
            this.DeleteDataGridView.AllowUserToAddRows = false;
            this.DeleteDataGridView.AllowUserToDeleteRows = false;
            this.DeleteDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DeleteDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeleteDateTextBoxColumn});
            this.DeleteDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeleteDataGridView.Location = new System.Drawing.Point(0, 0);
            this.DeleteDataGridView.Name = "DeleteDataGridView";
            this.DeleteDataGridView.ReadOnly = true;
            this.DeleteDataGridView.RowTemplate.Height = 21;
            this.DeleteDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DeleteDataGridView.Size = new System.Drawing.Size(633, 300);
            this.DeleteDataGridView.TabIndex = 1;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(550, 5);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 0;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // LastRestoreLabel
            // 
            this.LastRestoreLabel.AutoSize = true;
            this.LastRestoreLabel.Location = new System.Drawing.Point(17, 15);
            this.LastRestoreLabel.Name = "LastRestoreLabel";
            this.LastRestoreLabel.Size = new System.Drawing.Size(64, 12);
            this.LastRestoreLabel.TabIndex = 1;
            this.LastRestoreLabel.Text = "last restore";
            // 
            // LastRestoreDataLabel
            // 
            this.LastRestoreDataLabel.AutoSize = true;
            this.LastRestoreDataLabel.Location = new System.Drawing.Point(102, 15);
            this.LastRestoreDataLabel.Name = "LastRestoreDataLabel";
            this.LastRestoreDataLabel.Size = new System.Drawing.Size(0, 12);
            this.LastRestoreDataLabel.TabIndex = 2;
            // 
            // DeleteDateTextBoxColumn
            // 
            this.DeleteDateTextBoxColumn.DataPropertyName = "Date";
            this.DeleteDateTextBoxColumn.HeaderText = "Date";
            this.DeleteDateTextBoxColumn.Name = "DeleteDateTextBoxColumn";
            this.DeleteDateTextBoxColumn.ReadOnly = true;
            this.DeleteDateTextBoxColumn.Width = 300;
            // 
            // DateColumn
            // 
            this.DateColumn.DataPropertyName = "Date";
            this.DateColumn.HeaderText = "Date";
            this.DateColumn.Name = "DateColumn";
            this.DateColumn.ReadOnly = true;
            this.DateColumn.Width = 300;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 443);
            this.Controls.Add(this.splitContainer1);
            this.Name = "MainForm";
            this.Text = "MainTTWBackup";
            this.MainTabControl.ResumeLayout(false);
            this.RunTabpage.ResumeLayout(false);
            this.RunTabpage.PerformLayout();
            this.RestoreTabPage.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RestoreDataGridView)).EndInit();
            this.DeleteTabPage.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DeleteDataGridView)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.Button SaveFolderButton;
		private System.Windows.Forms.Button BackupFolderButton;
		private System.Windows.Forms.Label SaveFolderLabel;
		private System.Windows.Forms.TextBox SaveFolderTextBox;
		private System.Windows.Forms.TextBox BackupFolderTextBox;
		private System.Windows.Forms.Label BackupFolderLabel;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage RunTabpage;
		private System.Windows.Forms.Button RunButton;
		private System.Windows.Forms.TabPage RestoreTabPage;
		private System.Windows.Forms.Label SleepTimeLabel;
		private System.Windows.Forms.TextBox SleepTimeTextBox;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView RestoreDataGridView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button RestoreButton;
        private System.Windows.Forms.TabPage DeleteTabPage;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView DeleteDataGridView;
        private System.Windows.Forms.Label LastRestoreDataLabel;
        private System.Windows.Forms.Label LastRestoreLabel;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeleteDateTextBoxColumn;
	}
}
