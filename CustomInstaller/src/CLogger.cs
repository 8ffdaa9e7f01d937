/*
 * Appends timestamped text lines to one fixed log file through a single shared CLogger instance.
 * The installer classes fetch that instance with GetInstance. LogWrite fills positional
 * placeholders itself, then LogOut prefixes the current time and appends the line in Shift-JIS.
 * Each write opens and closes the file, so no handle is held between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace CustomInstaller
{
    /// <summary>
    /// log
    /// </summary>
    public class CLogger
    {
        /// <summary>
        /// Shared instance created lazily; CreateInstance and GetInstance run the same check, so
        /// either may be called first and both return the same object afterwards.
        /// </summary>
        static private CLogger m_Instance;
        private string m_LogFileName;
        private string m_LogFilePath;



        private CLogger()
        {
            m_LogFilePath = @"C:\Users\Public\Documents\DRAVONOR\printserver\log";
            m_LogFileName = m_LogFilePath + @"\DropUtility_CustomInstallerLog.txt";
        }

        ~CLogger()
        {
            if (m_Instance != null)
                m_Instance = null;
        }

        static public CLogger CreateInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new CLogger();
            }

            return m_Instance;
        }

        static public CLogger GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new CLogger();
            }

            return m_Instance;
        }

        /// <summary>
        /// wrapper
        /// </summary>
        /// <param name="format"></param>
        private void LogOut(string format)
        {
            // directry not exits no write.
            if (Directory.Exists(m_LogFilePath) == false) return;

            try
            {
                string buf = this.GetDateTime() + " " + format;
                // The true argument appends to an existing file, and the file is created on the
                // first write once the folder exists.
                StreamWriter wobj = new StreamWriter(m_LogFileName, true, System.Text.Encoding.GetEncoding("shift_jis"));
                wobj.WriteLine(buf);
                wobj.Close();
                wobj.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// logwrite
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public void LogWrite(string format, params object[] args)
        {

            // Placeholders are replaced by plain text substitution, not string.Format, so only
            // exact "{i}" tokens change and other braces stay as they are; e.g. ("dir:{0}", null)
            // becomes "dir:null".
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] != null)
                {
                    format = format.Replace("{" + i + "}", args[i].ToString());
                }
                else
                {
                    format = format.Replace("{" + i + "}", "null");
                }
            }
            LogOut(format);
        }

        private string GetDateTime()
        {
            return System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");
        }
    }
}
