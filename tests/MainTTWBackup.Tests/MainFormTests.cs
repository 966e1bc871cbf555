/*
 * Drives a shown MainForm through its named controls and checks the effects on stored Settings and
 * on each test's temp save and backup folders. Any test that opens a dialog arms OnDialog before
 * the click. The timer behind OnDialog then finds and handles the dialog while the click is still
 * waiting for it to close. Settings are saved before the form is built so that it loads them. They
 * are reloaded afterwards to read what the form stored.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MainTTWBackup.Properties;
using Xunit;

namespace MainTTWBackup.Tests
{
    public class MainFormTests : FormTestBase
    {
        private MainForm NewMainForm()
        {
            var mainForm = new MainForm();
            mainForm.Show();
            return mainForm;
        }

        /// <summary>
        /// Grid rows are bound to DataRowViews whose DateData column holds the backup's file name,
        /// while the first cell shows that name formatted as a date.
        /// </summary>
        private static string FileName(DataGridViewRow row)
        {
            return ((DataRowView)row.DataBoundItem).Row["DateData"].ToString();
        }

        private void WriteBackups(params string[] names)
        {
            Directory.CreateDirectory(BackupFolder);
            // Each file's content names the file, so a restore can be checked by reading main.ttw.
            foreach (var name in names) File.WriteAllText(Path.Combine(BackupFolder, name), "backup " + name);
        }

        [Fact]
        public void StartShowsStoredSettings()
        {
            Settings.Default.SaveDataFolder = SaveFolder;
            Settings.Default.BackupFolder = BackupFolder;
            Settings.Default.SleepTime = 7;
            Settings.Default.Save();

            using (var mainForm = NewMainForm())
            {
                Assert.Equal(SaveFolder, Find<TextBox>(mainForm, "SaveFolderTextBox").Text);
                Assert.Equal(BackupFolder, Find<TextBox>(mainForm, "BackupFolderTextBox").Text);
                Assert.Equal("7", Find<TextBox>(mainForm, "SleepTimeTextBox").Text);
            }
        }

        [Fact]
        public void FolderButtonPutsTheAcceptedFolderInItsBox()
        {
            using (var mainForm = NewMainForm())
            {
                foreach (var name in new[] { "SaveFolder", "BackupFolder" })
                {
                    // Mono's folder dialog shows the desktop as its first node; choosing it and
                    // pressing OK accepts that folder.
                    OnDialog(dialog =>
                    {
                        var tree = dialog.Controls.OfType<TreeView>().Single();
                        tree.SelectedNode = tree.Nodes[0];
                        dialog.Controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick();
                        return true;
                    });
                    Find<Button>(mainForm, name + "Button").PerformClick();

                    Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Find<TextBox>(mainForm, name + "TextBox").Text);
                }
            }
        }

        [Fact]
        public void RunCopiesMainTtwIntoANewBackupFolderAndStoresTheSettings()
        {
            File.WriteAllText(Path.Combine(SaveFolder, "main.ttw"), "save data");
            // Set beforehand so the end of the test can show that a run leaves it as it was.
            Settings.Default.LastRestoreData = "20240105093000";
            Settings.Default.Save();

            using (var mainForm = NewMainForm())
            {
                Find<TextBox>(mainForm, "SaveFolderTextBox").Text = SaveFolder;
                Find<TextBox>(mainForm, "BackupFolderTextBox").Text = BackupFolder;
                Find<TextBox>(mainForm, "SleepTimeTextBox").Text = "1";

                // The backup folder does not exist yet, so the run has to create it.
                Assert.False(Directory.Exists(BackupFolder));
                OnDialog(runForm =>
                {
                    // Returning false keeps OnDialog polling until the run window has written its
                    // first copy; only then is the window closed.
                    if (!Directory.Exists(BackupFolder) || Directory.GetFiles(BackupFolder).Length == 0) return false;
                    runForm.Close();
                    return true;
                });
                Find<Button>(mainForm, "RunButton").PerformClick();
            }

            string backup = Directory.GetFiles(BackupFolder).Single();
            // ParseExact throws unless the file name is fourteen digits in the yyyyMMddHHmmss
            // pattern, so this line works as an assertion.
            DateTime.ParseExact(Path.GetFileName(backup), "yyyyMMddHHmmss", null);
            Assert.Equal("save data", File.ReadAllText(backup));

            Settings.Default.Reload();
            Assert.Equal(SaveFolder, Settings.Default.SaveDataFolder);
            Assert.Equal(BackupFolder, Settings.Default.BackupFolder);
            Assert.Equal(1, Settings.Default.SleepTime);
            // A session with no restore keeps the stored last restore.
            Assert.Equal("20240105093000", Settings.Default.LastRestoreData);
        }

        [Fact]
        public void RunWithANonNumericIntervalThrowsAndStoresNothing()
        {
            using (var mainForm = NewMainForm())
            {
                Find<TextBox>(mainForm, "SaveFolderTextBox").Text = SaveFolder;
                Find<TextBox>(mainForm, "BackupFolderTextBox").Text = BackupFolder;
                Find<TextBox>(mainForm, "SleepTimeTextBox").Text = "five";

                // The text "five" cannot be parsed, so the click throws and nothing reaches
                // Settings.
                Assert.Throws<FormatException>(() => Find<Button>(mainForm, "RunButton").PerformClick());
            }

            Settings.Default.Reload();
            // Both values are still the empty defaults that Reset left, which shows nothing was
            // saved.
            Assert.Equal(string.Empty, Settings.Default.SaveDataFolder);
            Assert.Equal(string.Empty, Settings.Default.BackupFolder);
        }

        [Fact]
        public void RestoreListsBackupsSelectsTheLastRestoredAndCopiesTheChosenOne()
        {
            // A file not named as a backup, such as one the system makes, is left out of the list.
            WriteBackups("20240105093000", "20240106100000", "desktop.ini");
            Settings.Default.SaveDataFolder = SaveFolder;
            Settings.Default.BackupFolder = BackupFolder;
            Settings.Default.LastRestoreData = "20240105093000";
            Settings.Default.Save();

            using (var mainForm = NewMainForm())
            {
                Find<TabControl>(mainForm, "MainTabControl").SelectedTab = Find<TabPage>(mainForm, "RestoreTabPage");
                var grid = Find<DataGridView>(mainForm, "RestoreDataGridView");

                // Sorted here so only the set of shown dates is checked, not the grid's order;
                // each cell shows dd.MM.yyyy HH:mm:ss built from the file name.
                Assert.Equal(new[] { "05.01.2024 09:30:00", "06.01.2024 10:00:00" },
                    grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].FormattedValue.ToString()).OrderBy(date => date));
                // The row matching the stored LastRestoreData starts out selected.
                Assert.Equal("20240105093000", FileName(grid.SelectedRows.Cast<DataGridViewRow>().Single()));
                Assert.Equal("05.01.2024 09:30:00", Find<Label>(mainForm, "LastRestoreDataLabel").Text);

                DataGridViewRow other = grid.Rows.Cast<DataGridViewRow>().Single(row => FileName(row) == "20240106100000");
                // Moving the current cell to the other row is how the restore is pointed at it.
                grid.CurrentCell = other.Cells[0];
                // The restore shows a message box; closing it lets the click return.
                OnDialog(messageBox =>
                {
                    messageBox.Close();
                    return true;
                });
                Find<Button>(mainForm, "RestoreButton").PerformClick();

                Assert.Equal("backup 20240106100000", File.ReadAllText(Path.Combine(SaveFolder, "main.ttw")));
                // After the restore, the label and the stored LastRestoreData both follow the
                // copied backup.
                Assert.Equal("06.01.2024 10:00:00", Find<Label>(mainForm, "LastRestoreDataLabel").Text);
            }

            Settings.Default.Reload();
            Assert.Equal("20240106100000", Settings.Default.LastRestoreData);
        }

        [Fact]
        public void DeleteRemovesExactlyTheSelectedBackups()
        {
            // The files are written out of date order, and the names are read back from the grid
            // in its own order, so the test does not depend on how the grid sorts them.
            WriteBackups("20240106100000", "20240105093000", "20240107110000");
            Settings.Default.BackupFolder = BackupFolder;
            Settings.Default.Save();

            using (var mainForm = NewMainForm())
            {
                Find<TabControl>(mainForm, "MainTabControl").SelectedTab = Find<TabPage>(mainForm, "DeleteTabPage");
                var grid = Find<DataGridView>(mainForm, "DeleteDataGridView");
                var deleteButton = Find<Button>(mainForm, "DeleteButton");

                var names = grid.Rows.Cast<DataGridViewRow>().Select(FileName).ToArray();
                grid.ClearSelection();
                // Selecting the first and third rows should leave only names[1], both on disk and
                // in the grid.
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                deleteButton.PerformClick();

                Assert.Equal(new[] { names[1] }, Directory.GetFiles(BackupFolder).Select(Path.GetFileName));
                DataGridViewRow remaining = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(names[1], FileName(remaining));
                Assert.Equal(DateTime.ParseExact(names[1], "yyyyMMddHHmmss", null).ToString("dd.MM.yyyy HH:mm:ss"), remaining.Cells[0].FormattedValue);

                grid.ClearSelection();
                remaining.Selected = true;
                // Deleting the one remaining backup leaves an empty folder and an empty grid.
                deleteButton.PerformClick();

                Assert.Empty(Directory.GetFiles(BackupFolder));
                Assert.Equal(0, grid.Rows.Count);
            }
        }
    }
}
