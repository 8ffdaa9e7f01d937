namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Names of the events of the print service that the media library restore waits for or
    /// dispatches.
    /// </summary>
    public enum PrintServiceEvents
    {
        RestoreProgress,
        RestoreEnd,
        MediaLib_Refresh
    }
}
