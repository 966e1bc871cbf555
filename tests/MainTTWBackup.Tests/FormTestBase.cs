using System;
using System.IO;
using System.Windows.Forms;
using MainTTWBackup.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MainTTWBackup.Tests
{
    /// <summary>
    /// Resets the stored settings and gives each test its own save and backup folders.
    /// </summary>
    public abstract class FormTestBase : IDisposable
    {
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "MainTTWBackupTests-" + Guid.NewGuid().ToString("N"));
        protected readonly string SaveFolder;
        protected readonly string BackupFolder;

        protected FormTestBase()
        {
            Settings.Default.Reset();
            SaveFolder = Directory.CreateDirectory(Path.Combine(Root, "save")).FullName;
            BackupFolder = Path.Combine(Root, "backup");
        }

        public void Dispose()
        {
            Settings.Default.Reset();
            Directory.Delete(Root, true);
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Starts a timer that hands the shown form other than the main form to
        /// <paramref name="handle"/> until it returns true; after ten seconds that form is closed.
        /// A closed dialog that was not disposed stays in OpenForms, hidden, so only visible forms count.
        /// </summary>
        protected static void OnDialog(Func<Form, bool> handle)
        {
            var timer = new Timer { Interval = 100 };
            DateTime giveUp = DateTime.Now.AddSeconds(10);
            timer.Tick += (sender, e) =>
            {
                Form dialog = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && !(form is MainForm)) dialog = form;
                }
                if (dialog == null) return;
                if (handle(dialog)) timer.Stop();
                else if (DateTime.Now > giveUp)
                {
                    timer.Stop();
                    dialog.Close();
                }
            };
            timer.Start();
        }
    }
}
