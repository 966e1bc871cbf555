/*
 * Checks that the run window copies main.ttw when it opens and again one interval later, and that
 * closing it ends the copies. The window is shown modally and closed by OnDialog once two backups
 * exist.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MainTTWBackup.Tests
{
    public class RunFormTests : FormTestBase
    {
        [Fact]
        public void CopiesAgainEachIntervalAndNotAfterItIsClosed()
        {
            File.WriteAllText(Path.Combine(SaveFolder, "main.ttw"), "save data");
            Directory.CreateDirectory(BackupFolder);

            using (var runForm = new RunForm(new RunData(SaveFolder, BackupFolder, TimeSpan.TicksPerSecond)))
            {
                // Shown as MainForm shows it: a closed dialog is hidden, not disposed.
                OnDialog(dialog =>
                {
                    // Two files means one copy from Load plus one from the first tick a second
                    // later, so their names differ.
                    if (Directory.GetFiles(BackupFolder).Length < 2) return false;
                    dialog.Close();
                    return true;
                });
                runForm.ShowDialog();
                Assert.Equal(2, Directory.GetFiles(BackupFolder).Length);

                var watch = Stopwatch.StartNew();
                // Messages are pumped for 2.5 seconds because the WinForms timer only fires
                // through the message loop. That is room for two more ticks if the timer had kept
                // running.
                while (watch.Elapsed < TimeSpan.FromSeconds(2.5))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal(2, Directory.GetFiles(BackupFolder).Length);
            }
        }
    }
}
