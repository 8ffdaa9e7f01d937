/*
 * Routes application log messages to a set of writers chosen once by Initialize: a debugger writer
 * always, plus a main file writer and a separate process-trace CSV writer when a log folder can be
 * found or created. The level methods all funnel into WriteLine, which filters by LoggingLevel,
 * formats the message, takes the caller's type and method from the stack and passes everything to
 * each writer under a lock. ProcessInfoTrace uses a second lock and writer list and has no level
 * filter. Calls made before Initialize write nothing, because both writer lists are still null.
 */
using System;
using System.Collections.Generic;

using VELDEVAN.Foundation.Loggings;

namespace VELDEVAN.Foundation
{
	public static class Logger
	{
		static readonly object lockObject = new object();
		static readonly object lockProcObject = new object();
		/// <summary>
		/// Main writers, fed by the level methods; a new list replaces it on every Initialize call.
		/// </summary>
		static IList<ILogWriter> _logWriters;
		/// <summary>
		/// Writers used only by ProcessInfoTrace.
		/// </summary>
		static IList<ILogWriter> _logProcWriters;
		/// <summary>
		/// Prefixed with the driveLetter argument, so "Z:" gives Z:\opt\PrtSrv\log.
		/// </summary>
		static string PPSP_LOG_PATH = @"\opt\PrtSrv\log";
		static string PPSP_LOG_UI_SUBFOLDER = "UI";
		static string APPDATA_LOG_SUBFOLDER = "PrtSrv";
		static string _logFolder = null;
		static string _logFilename = null;

		public static string LogFolder
		{
			get { return _logFolder; }
		}

		public static string LogFilename
		{
			get { return _logFilename; }
		}

		/// <summary>
		/// Picks the log folder in priority order: an explicit logDir, then the UI subfolder of the
		/// drive-prefixed server log path if that path exists, then a PrtSrv folder under local
		/// application data, then Z:\. Missing folders are created, except Z:\. Any exception is
		/// swallowed, keeping the writers added so far, so the debugger writer stays. When no
		/// branch applies, LogFolder keeps its previous value, which is null on the first call.
		/// </summary>
		public static void Initialize(string logFilename = null, string logDir = null, int maxLogFiles = 0, string driveLetter = "")
		{
			_logFilename = logFilename;
			_logWriters = new List<ILogWriter>();
			_logProcWriters = new List<ILogWriter>();

			_logWriters.Add(new DebuggerLogWriter());

			{
				try
				{
            string ppsp_log_path = driveLetter + PPSP_LOG_PATH;

					if (logDir != null)
					{
						_logFolder = logDir;
						if (!System.IO.Directory.Exists(_logFolder))
						{
							System.IO.Directory.CreateDirectory(_logFolder);
						}
						_logWriters.Add(new FileLogWriter(_logFolder, logFilename, maxLogFiles));
						// With logFilename "App" the trace file is App.Proc.csv in the same folder
						// as the main log.
						_logProcWriters.Add(new FileLogWriter(_logFolder, logFilename + ".Proc.csv", maxLogFiles));
					}
					// Mac Linux has change to use last drive mapped UI
					else if (System.IO.Directory.Exists(ppsp_log_path))
					{
						_logFolder = System.IO.Path.Combine(ppsp_log_path, PPSP_LOG_UI_SUBFOLDER);
						if (!System.IO.Directory.Exists(_logFolder))
						{
							System.IO.Directory.CreateDirectory(_logFolder);
						}
						_logWriters.Add(new FileLogWriter(_logFolder, logFilename, maxLogFiles));
						_logProcWriters.Add(new FileLogWriter(_logFolder, logFilename + ".Proc.csv", maxLogFiles));
					}
					else
					{
						String appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
						if (!String.IsNullOrEmpty(appData) && System.IO.Directory.Exists(appData))
						{
							// appdata folder
							_logFolder = System.IO.Path.Combine(appData, APPDATA_LOG_SUBFOLDER);
							if (!System.IO.Directory.Exists(_logFolder))
							{
								System.IO.Directory.CreateDirectory(_logFolder);
							}
							_logWriters.Add(new FileLogWriter(_logFolder, logFilename, maxLogFiles));
							_logProcWriters.Add(new FileLogWriter(_logFolder, logFilename + ".Proc.csv", maxLogFiles));
						}
						else if (System.IO.Directory.Exists(@"Z:\"))
						{
							// root folder
							_logFolder = @"Z:\";
							_logWriters.Add(new FileLogWriter(_logFolder, logFilename, maxLogFiles));
							_logProcWriters.Add(new FileLogWriter(_logFolder, logFilename + ".Proc.csv", maxLogFiles));
						}
					}

				}
				catch (Exception)
				{
				}
			}
		}

		public static LoggingLevel LoggingLevel
		{
			get;
			set;
		}

		/// <summary>
		/// NoInlining on each public entry point keeps the stack depth that StackFrame(2) in
		/// WriteLine relies on.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Debug(string format, params object[] args)
		{
			WriteLine(LoggingLevel.DEBUG, format, args);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Info(string format, params object[] args)
		{
			WriteLine(LoggingLevel.INFO, format, args);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Warn(string format, params object[] args)
		{
			WriteLine(LoggingLevel.WARN, format, args);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Error(string format, params object[] args)
		{
			WriteLine(LoggingLevel.ERROR, format, args);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Fatal(string format, params object[] args)
		{
			WriteLine(LoggingLevel.FATAL, format, args);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ProcessInfoTrace(string format, params object[] args)
		{
			WriteProcessInfoTrace(format, args);
		}

		private static void WriteLine(LoggingLevel level, string format, object[] args)
		{
			// One lock around filtering and writing keeps lines from different threads from
			// interleaving across writers.
			lock (lockObject)
			{
				// Uses the enum's ordering: only levels at or above the configured LoggingLevel
				// are written.
				if (LoggingLevel <= level)
				{
					string formattedMessage;
					try
					{
						formattedMessage = string.Format(format, args);
					}
					catch (Exception)
					{
						// Format exception. Use the format string
						formattedMessage = format;
					}
					DateTime now = DateTime.Now.ToLocalTime();
					// Frame 0 is this method and frame 1 the public level method, so frame 2 is
					// the code that called Debug, Info and the others.
					System.Reflection.MethodBase method = new System.Diagnostics.StackFrame(2).GetMethod();
					if (_logWriters != null) 
					{
						foreach (ILogWriter writer in _logWriters)
						{
							writer.WriteLine(now, level, method.DeclaringType.Name, method.Name, formattedMessage);
						}
					}
				}
			}
		}

		private static void WriteProcessInfoTrace(string format, object[] args)
		{
			// Separate lock, so process traces do not wait on the main log.
			lock (lockProcObject)
			{

				string formattedMessage;
				try
				{
					formattedMessage = string.Format(format, args);
				}
				catch (Exception)
				{
					// Format exception. Use the format string
					formattedMessage = format;
				}

				if (_logProcWriters != null)
				{
					foreach (ILogWriter writer in _logProcWriters)
					{
						writer.WriteProcessInfo(formattedMessage);
					}
				}
			}
		}
	}

}
