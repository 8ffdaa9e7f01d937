namespace VELDEVAN.Foundation
{
    /// <summary>
    /// Log levels, lowest first: Logger writes a line when Logger.LoggingLevel is at or below its level.
    /// </summary>
    public enum LoggingLevel
    {
        DEBUG,
        INFO,
        WARN,
        ERROR,
        FATAL,
    }
}
