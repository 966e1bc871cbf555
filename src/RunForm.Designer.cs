namespace MainTTWBackup
{
    partial class RunForm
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
            this.components = new System.ComponentModel.Container();
            this.BackupTimer = new System.Windows.Forms.Timer(this.components);
            this.LastBackupLabel = new System.Windows.Forms.Label();
            this.LastBackupDataLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BackupTimer
            // 
            this.BackupTimer.Tick += new System.EventHandler(this.BackupTimer_Tick);
            // 
            // LastBackupLabel
            // 
            this.LastBackupLabel.AutoSize = true;
            this.LastBackupLabel.Location = new System.Drawing.Point(17, 15);
            this.LastBackupLabel.Name = "LastBackupLabel";
            this.LastBackupLabel.Size = new System.Drawing.Size(64, 12);
            this.LastBackupLabel.TabIndex = 0;
            this.LastBackupLabel.Text = "last backup";
            // 
            // LastBackupDataLabel
            // 
            this.LastBackupDataLabel.AutoSize = true;
            this.LastBackupDataLabel.Location = new System.Drawing.Point(102, 15);
            this.LastBackupDataLabel.Name = "LastBackupDataLabel";
            this.LastBackupDataLabel.Size = new System.Drawing.Size(0, 12);
            this.LastBackupDataLabel.TabIndex = 1;
            // 
            // RunForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 41);
            this.Controls.Add(this.LastBackupDataLabel);
            this.Controls.Add(this.LastBackupLabel);
            this.Name = "RunForm";
            this.Text = "run";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RunForm_FormClosed);
            this.Load += new System.EventHandler(this.RunForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer BackupTimer;
        private System.Windows.Forms.Label LastBackupLabel;
        private System.Windows.Forms.Label LastBackupDataLabel;
    }
}
