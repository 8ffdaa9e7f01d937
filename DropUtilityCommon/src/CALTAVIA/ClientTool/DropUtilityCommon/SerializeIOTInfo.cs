/*
 * Saves and loads one IOTFormat as XML, in a file named setting.xml inside a directory the caller
 * gives. ReadFile returns null when the file is absent, but it rethrows read or parse errors after
 * printing them to the console. WriteFile overwrites any existing file.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    public class SerializeIOTInfo
    {
        /// <summary>
        /// 業務.ファイル名
        /// </summary>
        public const string FILENAME = "setting.xml";

        /// <summary>
        /// XMLから機番を取得する
        /// </summary>
        /// <param name="readPath">XMLファイルのディレクトリ</param>
        /// <returns>IOTFormat</returns>
        public static IOTFormat ReadFile(string readPath)
        {
            FileStream fs = null;
            IOTFormat iot = null;

            //ファイルの存在チェック
            string filePath = string.Format(@"{0}\{1}", readPath, FILENAME);
            // The path is the directory and the fixed name joined with a backslash, so "C:\data"
            // gives "C:\data\setting.xml"; a trailing backslash on the directory would be doubled.
            if (File.Exists(filePath) == false)
            {
                //業務.ファイル名に紐づいたXMLファイルが存在しなかった時
                Console.WriteLine("SerializeIOTInfo ReadFile  path error");
                return null;
            }

            try
            {
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                XmlSerializer ser = new XmlSerializer(typeof(IOTFormat));
                iot = (IOTFormat)ser.Deserialize(fs);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0}", e.Message);
                throw e;
            }
            finally
            {
                // The stream is closed on both success and failure, releasing the file before any
                // exception leaves.
                if (fs != null)
                {
                    fs.Close();
                }
            }

            return iot;
        }

        /// <summary>
        /// XMLへ機番
        /// </summary>
        /// <param name="writePath"></param>
        /// <param name="writeData"></param>
        public static void WriteFile(string writePath, IOTFormat writeData)
        {
            FileStream fs = null;

            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(IOTFormat));
                // FileMode.Create replaces an existing file or creates a new one; a missing
                // directory makes this throw, and the error is printed and rethrown.
                fs = new FileStream(string.Format(@"{0}\{1}", writePath,FILENAME), FileMode.Create);
                ser.Serialize(fs, writeData);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0}", e.Message);
                throw e;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
    }
}
