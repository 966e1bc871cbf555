/*
 * Backs up and restores a save file. Folder paths and a sleep time are loaded from application
 * settings into the text boxes, and saved back when Run or Restore is used. Run creates the backup
 * folder and opens RunForm with the sleep time converted to ticks. Switching to the Restore or
 * Delete tab rebuilds a table from the backup file names that parse as yyyyMMddHHmmss timestamps
 * and binds it to that tab's grid. _lastRestoreData links restoring, the persisted setting and row
 * reselection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace MainTTWBackup
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();

            // Only the designer columns bound to "Date" should show, so the raw DateData column of
            // the bound table must not be added as an extra grid column.
            RestoreDataGridView.AutoGenerateColumns = false;
            DeleteDataGridView.AutoGenerateColumns = false;

            LoadSetting();
        }


        #region 自身的方法

        /// <summary>
        /// Raw file name of the last restored backup, in yyyyMMddHHmmss form. It stays null when
        /// the stored setting is empty and no restore has happened yet.
        /// </summary>
        private string _lastRestoreData;

        private void LoadSetting()
        {
            SaveFolderTextBox.Text = Properties.Settings.Default.SaveDataFolder;
            BackupFolderTextBox.Text = Properties.Settings.Default.BackupFolder;
            SleepTimeTextBox.Text = Properties.Settings.Default.SleepTime.ToString();

            if (Properties.Settings.Default.LastRestoreData != string.Empty)
            {
                _lastRestoreData = Properties.Settings.Default.LastRestoreData;
            }
        }

        /// <summary>
        /// int.Parse throws FormatException on a non-numeric sleep time, so Save() is never
        /// reached. A non-empty LastRestoreData is only overwritten, never cleared.
        /// </summary>
        private void SaveSetting()
        {
            Properties.Settings.Default.SaveDataFolder = SaveFolderTextBox.Text;
            Properties.Settings.Default.BackupFolder = BackupFolderTextBox.Text;
            Properties.Settings.Default.SleepTime = int.Parse(SleepTimeTextBox.Text);

            if (_lastRestoreData != null && _lastRestoreData != string.Empty) Properties.Settings.Default.LastRestoreData = _lastRestoreData;
            Properties.Settings.Default.Save();
        }

        private void ShowFolderBrowser(TextBox textBox)
        {
            var folderBrowser = new FolderBrowserDialog();
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                textBox.Text = folderBrowser.SelectedPath;
            }

        }

        private void SaveFolderButton_Click(object sender, EventArgs e)
        {
            ShowFolderBrowser(SaveFolderTextBox);
        }

        private void BackupFolderButton_Click(object sender, EventArgs e)
        {
            ShowFolderBrowser(BackupFolderTextBox);
        }

        /// <summary>
        /// Directory.CreateDirectory also creates any missing parent folders.
        /// </summary>
        public void CheckAndCreateDirectory(string filePath)
        {
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
        }

        #endregion

        private void RunButton_Click(object sender, EventArgs e)
        {
            //set and run
            CheckAndCreateDirectory( BackupFolderTextBox.Text);

            // Parsing happens before SaveSetting, so bad input throws before anything is saved or
            // the form opens. For example, "5" minutes gives 5 × 600,000,000 = 3,000,000,000
            // ticks.
            var sleepTime = long.Parse(SleepTimeTextBox.Text) * TimeSpan.TicksPerMinute;
            var data = new RunData(SaveFolderTextBox.Text, BackupFolderTextBox.Text, sleepTime);
            SaveSetting();
            RunForm runForm = new RunForm(data);
            runForm.ShowDialog();
        }

        /// <summary>
        /// Date holds the localized display text and DateData holds the raw file name, which later
        /// builds file paths. Directory.GetFiles throws if the folder is missing, so callers create
        /// it first.
        /// </summary>
        private DataTable GetGridData()
        {
            var dataTable = new DataTable();
            DataColumn dateTimeColumn = dataTable.Columns.Add();
            dateTimeColumn.ColumnName = "Date";
            dateTimeColumn.DataType = typeof(string);

            dateTimeColumn = dataTable.Columns.Add();
            dateTimeColumn.ColumnName = "DateData";
            dateTimeColumn.DataType = typeof(string);

            string[] fileNames = Directory.GetFiles(BackupFolderTextBox.Text);

            foreach (var fileName in fileNames)
            {
                DataRow dataRow = dataTable.NewRow();
                string dateTimeText = Path.GetFileName(fileName);
                dataRow["DateData"] = dateTimeText;
                // Backup file names must be exactly yyyyMMddHHmmss, for example "20240105093000"
                // shows as "05.01.2024 09:30:00"; any other file in the backup folder is left out
                // of the list.
                if (!DateTime.TryParseExact(dateTimeText, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime)) continue;
                dataRow["Date"] = dateTime.ToString("dd.MM.yyyy HH:mm:ss", Application.CurrentCulture);

                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }

        /// <summary>
        /// 最後にrestore した DataGridViewRow を選択状態にする、
        /// 見つけられない場合は選択状態にさせない
        /// </summary>
        public void SetCurrentRestoreRow()
        {
            // File names in one folder are unique, so at most one row matches. With no match, the
            // current cell is left as it was.
            foreach (DataGridViewRow row in RestoreDataGridView.Rows)
            {
                if ((((DataRowView)row.DataBoundItem).Row["DateData"]).ToString() == _lastRestoreData)
                {
                    RestoreDataGridView.CurrentCell = row.Cells[0];
                }
            }
        }

        private void MainTabControl_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private DataTable _gridDataList;

        /// <summary>
        /// Only the first selected row is restored because of the break below. With no selection
        /// nothing is copied, but settings are still saved and "complete" is still shown.
        /// </summary>
        private void RestoreButton_Click(object sender, EventArgs e)
        {
            string TtwPath, BackupTtwPath;

            foreach (DataGridViewRow row in RestoreDataGridView.SelectedRows)
            {
                _lastRestoreData = (((DataRowView)row.DataBoundItem).Row["DateData"]).ToString();

                TtwPath = SaveFolderTextBox.Text + "\\main.ttw";
                BackupTtwPath = BackupFolderTextBox.Text + "\\" + _lastRestoreData;

                // Overwrite is true, so an existing main.ttw in the save folder is replaced by the
                // backup's contents.
                File.Copy(BackupTtwPath, TtwPath, true);

                // 最終 restore date を更新
                if (_lastRestoreData != null && _lastRestoreData != string.Empty) LastRestoreDataLabel.Text = DateTime.ParseExact(_lastRestoreData, "yyyyMMddHHmmss", CultureInfo.InvariantCulture).ToString("dd.MM.yyyy HH:mm:ss", Application.CurrentCulture);

                // Ends the loop after one restore, so a single main.ttw is written from one
                // backup.
                break;

            }

            SaveSetting();
            MessageBox.Show("complete");
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            string backupTtwPath;

            // The bound data row is deleted, which takes its row off the grid while the loop walks
            // the selection.
            foreach (DataGridViewRow row in DeleteDataGridView.SelectedRows)
            {
                string deleteDataPath = (((DataRowView)row.DataBoundItem).Row["DateData"]).ToString();
                backupTtwPath = BackupFolderTextBox.Text + "\\" + deleteDataPath;

                // File.Delete does not throw when the file is already gone, so the row is still
                // removed below.
                File.Delete(backupTtwPath);

                ((DataRowView)row.DataBoundItem).Row.Delete();
            }

        }

        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each visit to either tab reads the folder again, so the grids reflect files added or
            // deleted since the last visit.
            if (MainTabControl.SelectedTab == RestoreTabPage)
            {
                //create folder
                CheckAndCreateDirectory(BackupFolderTextBox.Text);

                //backup file exist
                _gridDataList = GetGridData();

                RestoreDataGridView.DataSource = _gridDataList;

                // ParseExact throws if the stored last-restore value is not exactly in
                // yyyyMMddHHmmss form.
                if (_lastRestoreData != null && _lastRestoreData != string.Empty) LastRestoreDataLabel.Text = DateTime.ParseExact(_lastRestoreData, "yyyyMMddHHmmss", CultureInfo.InvariantCulture).ToString("dd.MM.yyyy HH:mm:ss", Application.CurrentCulture);

                // Must run after the new table is bound, since it searches the rows just created
                // from it.
                SetCurrentRestoreRow();

            }
            else if (MainTabControl.SelectedTab == DeleteTabPage)
            {
                //create folder
                CheckAndCreateDirectory(BackupFolderTextBox.Text);

                _gridDataList = GetGridData();
                DeleteDataGridView.DataSource = _gridDataList;

            }

        }
    }
}
