namespace Pelnevel.FileSystems
{
    /// <summary>
    /// Auto is 0, so it is the value of an unset field.
    /// </summary>
    public enum BackupMode
    {
        Auto = 0,
        Backup = 1,
        NotBackup = 2
    }
}
