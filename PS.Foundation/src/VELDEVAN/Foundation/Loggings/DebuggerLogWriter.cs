/*
 * Formats each entry as one line with a timestamp, process id, level and caller, and sends it to
 * the attached debug listeners. Process info messages pass through unchanged.
 */
using System;
using System.Diagnostics;

namespace VELDEVAN.Foundation.Loggings
{
    public class DebuggerLogWriter : ILogWriter
    {
        public void Initialize()
        {
        }

        public void WriteLine(DateTime time, LoggingLevel level, string className, string methodName, string message)
        {
            // The process id is right-aligned in five columns and the level is left-aligned in
            // five, the same layout the file writer uses.
            Debug.WriteLine(String.Format("{0} {1,5} {2,-5} [{3}.{4}] {5}", 
                                          time.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                                          Process.GetCurrentProcess().Id, level, 
                                          className, methodName, message));
        }

        public void WriteProcessInfo(string message)
        {
            Debug.WriteLine(message);
        }
    }
}
