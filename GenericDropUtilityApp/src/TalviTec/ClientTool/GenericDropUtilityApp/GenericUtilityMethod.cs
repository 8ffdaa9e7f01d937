/*
 * Builds the list of IOT apps by scanning each immediate subdirectory of the executable's startup
 * folder. For each folder it reads a setting through SerializeIOTInfo.ReadFile and wraps each
 * non-null result, with its folder path, in an IOTInfo. Folders whose read throws or yields null
 * are logged and skipped. The list comes back ordered by IOT number compared as integers, with
 * null or non-numeric numbers placed ahead of numeric ones. IOTInfo is a read-only pair of setting
 * and folder; ProductAppProcess later joins that folder with its executable name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.GenericDropUtilityApp.Properties;
using System.IO;

namespace TalviTec.ClientTool.GenericDropUtilityApp
{
    public class GenericUtilityMethod
    {
        private static CLogger mLogger;
        
        //コンストラクター
        static GenericUtilityMethod()
        {
            mLogger = CLogger.GetInstance();
        }

        /// <summary>
        /// xml解析 構造体に格納 
        /// </summary>
        /// <returns>iot連携アプリ情報　リスト</returns>
        public static List<IOTInfo> CreateIOTList()
        {
            mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);

            List<IOTInfo> appList = new List<IOTInfo>();
            // StartupPath is the folder of the running executable, so app folders are expected
            // beside it.
            string parentpath = System.Windows.Forms.Application.StartupPath;

            mLogger.LogWrite("parentpath: {0}", parentpath);

                        // Only immediate subdirectories are scanned, not nested ones.
                        string[] dirs = Directory.GetDirectories(parentpath);

            foreach (string path in dirs)
            {                
                IOTFormat setting = ReadIOTSetting(path);

                if (setting != null)
                {
                    appList.Add(new IOTInfo(setting, path));
                    mLogger.LogWrite("{0} added.", path);
                }
                else
                {
                    mLogger.LogWrite("{0} is deserialized error!!!!!!!", path);
                }

                // The sort runs inside the loop, after each folder is added, so the list is
                // re-sorted on every pass. It ends in the same order as a single final sort would
                // give.
                appList.Sort((x, y) =>
                    {
                        // Null numbers sort first. For example, "10", null and "3" come out as
                        // null, "3", "10", because parsed values compare numerically rather than
                        // as text.
                        if (x.Iot.IOTNumber == null && y.Iot.IOTNumber == null)
                        {
                            return 0;
                        }
                        else if (x.Iot.IOTNumber == null)
                        {
                            return -1;
                        }
                        else if (y.Iot.IOTNumber == null)
                        {
                            return 1;
                        }

                        int tmpX;
                        int tmpY;

                        // A number that does not parse as an int is placed before the other entry.
                        if (!int.TryParse(x.Iot.IOTNumber, out tmpX))
                        {
                            return -1;
                        }

                        if (!int.TryParse(y.Iot.IOTNumber, out tmpY))
                        {
                            return 1;
                        }

                        if (tmpX == tmpY)
                        {
                            return 0;
                        }
                        else if (tmpX < tmpY )
                        {
                            return -1;
                        }
                        else
                        {
                            return 1;
                        }
                    }
                );

            }
            return appList;
        }

        /// <summary>
        /// Iot.xmlを構造体に格納
        /// </summary>
        /// <param name="path">プロパティのパス </param>
        /// <returns>iot情報　構造体</returns>
        static private IOTFormat ReadIOTSetting(string path)
        {
            IOTFormat tmpiotinfo = null;

            try
            {
                // Any exception from ReadFile is logged and turned into a null return, which the
                // caller treats as a skipped folder.
                tmpiotinfo = SerializeIOTInfo.ReadFile(path);
            }
            catch (Exception e)
            {
                mLogger.LogWrite("SerializeIOTInfo.ReadFile error!!!\nMessage {0}", e.Message);
            }

            return tmpiotinfo;
        }
    }

    /// <summary>
    /// Pairs one deserialized IOT setting with the folder it was read from. Both values are set
    /// only by the constructor.
    /// </summary>
    public class IOTInfo
    {
        //IOT情報格納INFO
        private IOTFormat iot;

        //アプリのパス。実行コマンド用
        private string path;

        public IOTFormat Iot { get { return iot; } }
        public string Path { get { return path; } }

        public IOTInfo(IOTFormat iot, string path)
        {
            this.iot = iot;
            this.path = path;
        }
    }
}
