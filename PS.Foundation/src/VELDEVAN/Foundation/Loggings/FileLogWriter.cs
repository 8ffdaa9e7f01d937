/*
 * Appends log lines and CSV process statistics to one file, and renames it into numbered backups
 * once it grows past a size limit. Both write methods take a named mutex and count down a shared
 * static counter. When the counter reaches zero they call CycleLog before appending, so the size
 * is checked on the first write and then once every 101 writes across all instances.
 * WriteProcessInfo keeps the previous CPU times and timestamp in fields, so each row reports usage
 * since the row before. Any exception during writing or rotation is discarded.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace VELDEVAN.Foundation.Loggings
{
    public class FileLogWriter : ILogWriter
    {
        private string _logFilename;
        private string _folderPath;
        private DateTime _lastTime = DateTime.Now.ToLocalTime();
        /// <summary>
        /// Static and named, so writers in this process and in other processes all wait on the same
        /// system mutex.
        /// </summary>
        private static Mutex _mutex;
        private string _logFullPath;
        public readonly int MAX_LOG_SIZE = 1024 * 1024; // 1 MB
        public int MAX_LOG_FILES = 4;

        /// <summary>
        /// Starts at zero and is shared by both write methods and all instances. At zero it
        /// triggers a rotation check and resets to 100, and 100 decrements follow before the next
        /// check.
        /// </summary>
        private static int _log_circulation_counter;
        private const int LOG_CIRCULATION_FREQUENCY = 100;

        private TimeSpan _lastUserProcessTime;
        private TimeSpan _lastTotalProcessTime;

        public FileLogWriter(string folderPath, string logFilename, int maxLogFiles)
        {
            // If either argument is null, the full path stays null and both write methods do
            // nothing.
            if (folderPath != null && logFilename != null)
            {
                _folderPath = folderPath;
                _logFilename = logFilename;

                _logFullPath = Path.Combine(_folderPath, _logFilename);
            }

            // A zero or negative value keeps the default of four files.
            if (maxLogFiles > 0)
                MAX_LOG_FILES = maxLogFiles;

            _mutex = new System.Threading.Mutex(false, "PrintStation_FilerLogWriter");
        }

        public void Initialize()
        {
        }

        public void WriteLine(DateTime time, LoggingLevel level, string className, string methodName, string message)
        {
            if (_logFullPath != null)
            {
                try
                {
                    _mutex.WaitOne();

                    if (_log_circulation_counter <= 0)
                    {
                        _log_circulation_counter = LOG_CIRCULATION_FREQUENCY;
                        CycleLog();
                    }
                    else
                    {
                        _log_circulation_counter--;
                    }


                    using (FileStream fs = File.Open(_logFullPath, FileMode.Append))
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        // The line holds the timestamp to milliseconds, the process id
                        // right-aligned in five columns and the level left-aligned in five, then
                        // [class.method] and the message.
                        sw.WriteLine("{0} {1,5} {2,-5} [{3}.{4}] {5}", 
                                     time.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                                     Process.GetCurrentProcess().Id, level, className, methodName, message);
                        sw.Close();
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    _mutex.ReleaseMutex();
                } 
            }
        }

        public void WriteProcessInfo(string message)
        {
            if (_logFullPath != null)
            {
                try
                {
                    _mutex.WaitOne();

                    if (_log_circulation_counter <= 0)
                    {
                        _log_circulation_counter = LOG_CIRCULATION_FREQUENCY;
                        CycleLog();
                    }
                    else
                    {
                        _log_circulation_counter--;
                    }

                    // Checked after rotation, so a file that was just moved to .1 is replaced by a
                    // new one that gets a CSV header row here.
                    var exists = File.Exists(_logFullPath);
                    using (var fs = File.Open(_logFullPath, FileMode.Append))
                    using (var sw = new StreamWriter(fs, Encoding.UTF8))
                    {
                        if (!exists)
                        {
                            sw.WriteLine(@"Date,Time,ProcessId,message,UserProcessorTime(%),TotalProcessorTime(%),PhysicalMemory(KB)");
                        }

                        var process = Process.GetCurrentProcess();
                        var now = DateTime.Now.ToLocalTime();
                        var userProcessorTime = process.UserProcessorTime;
                        var totalProcessorTime = process.TotalProcessorTime;

                        // Measured from the previous row, or from construction for the first row,
                        // whose CPU deltas start from zero.
                        var elapsedSpan = now - _lastTime;

                        // CPU percent is the CPU-time delta times 100, divided by the core count
                        // and by elapsed seconds. For example, 0.6 s of user time over 2 s on 4
                        // cores gives 60 / 4 / 2 = 7.5. Memory is the working set in kilobytes.
                        sw.WriteLine(@"""{0}"",""{1}"",""{2}"",""{3}"",""{4}"",""{5}"",""{6}""", 
                            now.ToString("yyyy-MM-dd"),
                            now.ToString("HH:mm:ss"),
                            process.Id,
                            message,
                            Math.Round(((userProcessorTime - _lastUserProcessTime).TotalSeconds * 100) / Environment.ProcessorCount / elapsedSpan.TotalSeconds, 1),
                            Math.Round(((totalProcessorTime - _lastTotalProcessTime).TotalSeconds * 100) / Environment.ProcessorCount / elapsedSpan.TotalSeconds, 1),
                            Math.Round(process.WorkingSet64 / 1024.0));
                        sw.Close();

                        // These are updated only after the row is written, so a write that throws
                        // leaves the baseline unchanged for the next row.
                        _lastUserProcessTime = userProcessorTime;
                        _lastTotalProcessTime = totalProcessorTime;
                        _lastTime = now;
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }
        }

        private void CycleLog()
        {
            try
            {
                if (!File.Exists(_logFullPath)) return;

                FileInfo fileInfo = new FileInfo(_logFullPath);
                // Rotation needs strictly more than 1,048,576 bytes, so a file of exactly that
                // size is kept.
                if (fileInfo.Length > MAX_LOG_SIZE)
                {
                    string lastLogFile = Path.Combine(_folderPath, string.Format("{0}.{1}", _logFilename, MAX_LOG_FILES - 1));
                    if (File.Exists(lastLogFile))
                        File.Delete(lastLogFile);

                    // Backups shift from the highest number down, so no move lands on a file that
                    // has not yet moved. With four files: delete .3, move .2 to .3 and .1 to .2,
                    // then move the live file to .1.
                    for (int i = MAX_LOG_FILES - 1; i > 1; --i)
                    {
                        string oldFilePath = Path.Combine(_folderPath, string.Format("{0}.{1}", _logFilename, i - 1));
                        string newFilePath = Path.Combine(_folderPath, string.Format("{0}.{1}", _logFilename, i));

                        if (File.Exists(oldFilePath))
                            File.Move(oldFilePath, newFilePath);
                    }

                    File.Move(Path.Combine(_folderPath, _logFilename), Path.Combine(_folderPath, string.Format("{0}.1", _logFilename)));
                }
            }
            catch (Exception)
            { }
        }
    }
}
