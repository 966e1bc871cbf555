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
        private static void Pump(TimeSpan time, Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < time && !done())
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void CopiesAgainEachIntervalAndNotAfterItIsClosed()
        {
            File.WriteAllText(Path.Combine(SaveFolder, "main.ttw"), "save data");
            Directory.CreateDirectory(BackupFolder);

            using (var runForm = new RunForm(new RunData(SaveFolder, BackupFolder, TimeSpan.TicksPerSecond)))
            {
                runForm.Show();
                Assert.Single(Directory.GetFiles(BackupFolder));

                Pump(TimeSpan.FromSeconds(10), () => Directory.GetFiles(BackupFolder).Length >= 2);
                Assert.Equal(2, Directory.GetFiles(BackupFolder).Length);

                runForm.Close();
                Pump(TimeSpan.FromSeconds(2.5), () => false);
                Assert.Equal(2, Directory.GetFiles(BackupFolder).Length);
            }
        }
    }
}
