/*
 * Builds the product application list by reading product settings from each direct subfolder of
 * the executable's folder. ReadIOTSetting logs a read failure and returns null, so that folder is
 * skipped and the scan goes on. Each successful read is paired with its folder path in an IOTInfo.
 * The resulting list, ordered by product number, is what GenericDropUIManager indexes by product
 * position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CALTAVIA.ClientTool.DropUtilityCommon;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;

namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    public class GenericUtilityMethod
    {
        private static CLogger mLogger;
        
        static GenericUtilityMethod()
        {
            mLogger = CLogger.GetInstance();
        }

        /// <summary>
        /// create collection of IOTInfo used to generate Product Name ComboBox
        /// </summary>
        /// <returns>collection of local IOTInfo.</returns>
        public static List<IOTInfo> CreateIOTList()
        {
            mLogger.LogWrite("{0} start", System.Reflection.MethodBase.GetCurrentMethod().Name);
            List<IOTInfo> iotlist = new List<IOTInfo>();
            string parentpath = System.Windows.Forms.Application.StartupPath;
            mLogger.LogWrite("parentpath: {0}", parentpath);

            foreach (string directiry in Directory.GetDirectories(parentpath))
            {
                // Only direct subfolders are read, not nested ones, and a null result adds
                // nothing.
                IOTFormat iotformat = ReadIOTSetting(directiry);

                if (iotformat != null)
                {
                    iotlist.Add(new IOTInfo(iotformat, directiry));

                    mLogger.LogWrite("{0} added.", directiry);
                }
                else
                {
                    mLogger.LogWrite("{0} is deserialized error!!!!!!!", directiry);
                }

                //ComboBoxを対応ソフト番号でソートする
                iotlist.Sort((x, y) =>
                {
                    // Entries without an IOTNumber sort before those with one. Numbers are
                    // compared as integers, so "3" comes before "12", where a string comparison
                    // would put it after. A number that does not parse sorts before the entry it
                    // is compared with.
                    if (x.Iot.IOTNumber == null && y.Iot.IOTNumber == null)
                    {
                        return 0;
                    }
                    else if (x.Iot.IOTNumber != null && y.Iot.IOTNumber == null)
                    {
                        return 1;
                    }
                    else if (x.Iot.IOTNumber == null && y.Iot.IOTNumber != null)
                    {
                        return -1;
                    }

                    int i, j;

                    if (!int.TryParse(x.Iot.IOTNumber, out i))
                    {
                        return -1;
                    }
                    if (!int.TryParse(y.Iot.IOTNumber, out j))
                    {
                        return 1;
                    }
                    return i == j ? 0 : i < j ? -1 : 1;

                });

            }

            return iotlist;
        }
        /// <summary>
        /// Read IOTFormat. IOTFormat is define en.xml.rsc. 
        /// </summary>
        /// <param name="path">parent path.(String)</param>
        /// <returns>IOTFormat</returns>
        private static IOTFormat ReadIOTSetting(string path)
        {
            IOTFormat format = null;

            try
            {
                // Any exception from ReadFile is logged with its message and becomes a null
                // result.
                format =SerializeIOTInfo.ReadFile(path);

            }
            catch (Exception err)
            {
                mLogger.LogWrite("SerializeIOTInfo.ReadFile error!!!\nMessage {0}", err.Message);
            }

            return format;
        }

    }

    /// <summary>
    /// Pairs a product's parsed settings with the folder they were read from. Both are set once in
    /// the constructor and exposed read-only.
    /// </summary>
    public class IOTInfo
    {
        private IOTFormat iot;
        /// <summary>
        /// get IOTFormat
        /// </summary>
        public IOTFormat Iot
        {
            get { return iot; }
        }

        private string path;
        /// <summary>
        /// get IOFnT Path
        /// </summary>
        public string Path
        {
            get { return path; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iot"></param>
        /// <param name="path"></param>
        public IOTInfo(IOTFormat iot, string path)
        {
            this.iot = iot;
            this.path = path;
        }
    }
}
