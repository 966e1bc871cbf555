/*
 * Copies main.ttw from the save folder into the backup folder once when the window loads, then
 * again on each tick of a WinForms timer, and shows when the latest copy was made. The interval
 * arrives from RunData in ticks and becomes the timer's milliseconds in the constructor; closing
 * the window stops the timer.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace MainTTWBackup
{
    public partial class RunForm : Form
    {
        private readonly RunData _runData;

        public RunForm(RunData runData)
        {
            InitializeComponent();

            _runData = runData;
            // Ticks become milliseconds: TimeSpan.TicksPerSecond, 10,000,000, divided by 10,000
            // gives an Interval of 1000.
            BackupTimer.Interval = (int)(_runData.SleepTime / TimeSpan.TicksPerMillisecond);
        }

        #region 自身的方法

        private void Backup()
        {
            DateTime now = DateTime.Now;

            // Copies main.ttw into the backup folder under the name MainForm's Restore and Delete tabs parse.
            File.Copy(_runData.SaveFolder + "\\main.ttw", _runData.BackupFolder + "\\" + now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture), true);

            LastBackupDataLabel.Text = now.ToString("dd.MM.yyyy HH:mm:ss", Application.CurrentCulture);
        }

        #endregion

        private void RunForm_Load(object sender, EventArgs e)
        {
            // The first copy is made at once rather than one interval after opening.
            Backup();
            BackupTimer.Start();
        }

        private void BackupTimer_Tick(object sender, EventArgs e)
        {
            Backup();
        }

        private void RunForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            BackupTimer.Stop();
        }
    }
}
