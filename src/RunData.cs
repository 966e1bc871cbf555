namespace MainTTWBackup
{
    /// <summary>
    /// What the run window needs: the folder holding main.ttw, the backup folder and the
    /// interval between copies in ticks.
    /// </summary>
    public class RunData
    {
        public RunData(string saveFolder, string backupFolder, long sleepTime)
        {
            SaveFolder = saveFolder;
            BackupFolder = backupFolder;
            SleepTime = sleepTime;
        }

        public string SaveFolder { get; private set; }

        public string BackupFolder { get; private set; }

        public long SleepTime { get; private set; }
    }
}
