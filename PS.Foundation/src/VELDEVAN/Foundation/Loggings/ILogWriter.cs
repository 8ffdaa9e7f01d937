using System;

namespace VELDEVAN.Foundation.Loggings
{
    /// <summary>
    /// One output of Logger: its log lines and its process-information lines.
    /// </summary>
    public interface ILogWriter
    {
        void Initialize();

        void WriteLine(DateTime time, LoggingLevel level, string className, string methodName, string message);

        void WriteProcessInfo(string message);
    }
}
