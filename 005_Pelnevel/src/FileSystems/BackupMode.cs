namespace Pelnevel.FileSystems
{
    /// <summary>
    /// Auto is 0, so it is the value of an unset field.
    /// </summary>
    public enum BackupMode
    {
        Auto = 0,
        Backup = 1,
        NotBackup = 2,

        /// <summary>
        /// Content the server can give again (downloaded content).
        /// </summary>
        Server = 3,

        /// <summary>
        /// Files whose backup the user decides (exported files).
        /// </summary>
        BackupDecision = 4
    }
}
