/*
 * Writes timestamped, level-tagged lines to one fixed log file. Initialize must run first to set
 * the folder and file name; until then the folder path is null, Directory.Exists returns false and
 * nothing is written. Each public level method forwards its caller's file, line, function and
 * message to LogOut, and every level is written, as no minimum level is checked.
 */
using System;
using System.IO;


namespace Common
{
	public partial class CLogger
	{
		public static string m_LogFileName;
		public static string m_LogFilePath;

		/// <summary>
		/// The level is printed by its member name, for example "[LEVEL_WARN]"; the numbers
		/// themselves are not compared anywhere here.
		/// </summary>
		enum LogLevel
		{
			LEVEL_FAITAL = 5,
			LEVEL_ERROR	= 4,
			LEVEL_WARN	= 3,
			LEVEL_INFO	= 2,
			LEVEL_DEBUG	= 1,
			LEVEL_NONE	= 0,
		};

		static string GetDateTime()
		{
			// Gives a 24-hour time with milliseconds; the "/" separators follow the current
			// culture's date separator.
			return DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");
		}

		public static void Initialize()
		{
			// The folder is not created here, so logging stays off until the folder exists on
			// disk.
			m_LogFilePath = @"C:\ppsp\Log\";
			m_LogFileName = m_LogFilePath + "debugLog.txt";
		}

		public static void Debug(string targetFileName, Int32 targetLineNo, string targetFuncName, string str)
		{
			LogOut(LogLevel.LEVEL_DEBUG, targetFileName, targetLineNo, targetFuncName, str);
		}
		
		public static void Info(string targetFileName, Int32 targetLineNo, string targetFuncName, string str)
		{
			LogOut(LogLevel.LEVEL_INFO, targetFileName, targetLineNo, targetFuncName, str);
		}

		public static void Warn(string targetFileName, Int32 targetLineNo, string targetFuncName, string str)
		{
			LogOut(LogLevel.LEVEL_WARN, targetFileName, targetLineNo, targetFuncName, str);
		}

		public static void Error(string targetFileName, Int32 targetLineNo, string targetFuncName, string str)
		{
			LogOut(LogLevel.LEVEL_ERROR, targetFileName, targetLineNo, targetFuncName,str);
		}

		public static void Fatal(string targetFileName, Int32 targetLineNo, string targetFuncName, string str)
		{
			LogOut(LogLevel.LEVEL_FAITAL, targetFileName, targetLineNo, targetFuncName, str);
		}		

		/// <summary>
		/// Appends one line to the log file; nothing is written while the log folder is missing.
		/// </summary>
		static void LogOut(LogLevel level, string targetFileName, Int32 targetLineNo, string targetFuncName, string str)
		{
			if (!Directory.Exists(m_LogFilePath))
			{
				return;
			}
			// Write failures such as a locked file are swallowed, so a logging call never throws
			// into its caller.
			try
			{
				// One line reads "time [LEVEL] file(line) function: message"; AppendAllText
				// creates the file when it is missing.
				File.AppendAllText(m_LogFileName, String.Format("{0} [{1}] {2}({3}) {4}: {5}{6}", GetDateTime(), level, targetFileName, targetLineNo, targetFuncName, str, Environment.NewLine));
			}
			catch (Exception)
			{
			}
		}
		
	}
}
