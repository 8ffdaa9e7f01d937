/*
 * Passes data between the drop utility and a product app through registry values kept under one
 * fixed key path. The last product combo position is a DWORD at that key itself. Handoff data goes
 * under a subkey per number, in a Send or Next child: the PrintDataProp as DataContractSerializer
 * XML and the file paths joined by newlines. A reader gets both objects back only when both values
 * exist, and it asks the registry helper to delete the child key before parsing, so each handoff
 * is meant to be read once.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Common;
using Microsoft.Win32;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 汎用ドロップユーティリティと製品アプリの受け渡し(HKCU のレジストリ): 製品コンボの選択、
    /// 製品アプリへ渡す印刷データ設定と送信ファイル、製品アプリから戻る次の送信分。
    /// 受け渡し分は対応ソフト番号のキーの下に置き、読んだら消す
    /// </summary>
    public static class APPToAPPObject
    {
        private const string REGISTRY_KEY = @"Software\DRAVONOR\DropUtility";
        private const string VALUE_PRODUCT_INDEX = "ProductIndex";
        private const string KEY_SEND = "Send";
        private const string KEY_NEXT = "Next";
        private const string VALUE_PRINTDATA = "PrintDataProp";
        private const string VALUE_FILES = "SendFiles";

        /// <summary>
        /// One shared helper does every value read, write and delete in this class.
        /// </summary>
        private static RegistrySetting mRegistry = new RegistrySetting();

        /// <summary>
        /// 前回選んだ製品コンボの位置。未保存なら -1
        /// </summary>
        public static int GetProductComboIndex()
        {
            Object val = mRegistry.GetRegistryKeyValue(REGISTRY_KEY, VALUE_PRODUCT_INDEX);
            // Convert.ToInt32 turns the stored DWORD back into an int; a missing value gives -1,
            // meaning nothing was saved yet.
            return (val == null) ? -1 : Convert.ToInt32(val);
        }

        public static void SetProductComboIndex(int index)
        {
            // Creates the key path under HKCU, if it is missing, before the helper writes the
            // value.
            Registry.CurrentUser.CreateSubKey(REGISTRY_KEY).Close();
            mRegistry.SetRegistryKeyValue(REGISTRY_KEY, VALUE_PRODUCT_INDEX, index, RegistryValueKind.DWord);
        }

        public static void SetObjectToRegstry(string iotnumber, PrintDataProp printdataprop, PrintFilesInfo printfilesinfo)
        {
            SetObjects(iotnumber, KEY_SEND, printdataprop, printfilesinfo);
        }

        /// <summary>
        /// Unlike the Next reader, this gives no success flag: when no Send handoff exists, both
        /// refs come back null.
        /// </summary>
        public static void GetObject(string iotnumber, ref PrintDataProp printdataprop, ref PrintFilesInfo printfilesinfo)
        {
            GetObjects(iotnumber, KEY_SEND, out printdataprop, out printfilesinfo);
        }

        /// <summary>
        /// The parameter order differs from SetObjectToRegstry, but both end in the same SetObjects
        /// call.
        /// </summary>
        public static void SetNextFilesInfoToRegstry(string iotnumber, PrintFilesInfo printfilesinfo, PrintDataProp printdataprop)
        {
            SetObjects(iotnumber, KEY_NEXT, printdataprop, printfilesinfo);
        }

        public static bool GetNextFilesInfoFromRegstry(string iotnumber, out PrintFilesInfo printfilesinfo, out PrintDataProp printdataprop)
        {
            return GetObjects(iotnumber, KEY_NEXT, out printdataprop, out printfilesinfo);
        }

        private static void SetObjects(string iotnumber, string kind, PrintDataProp printdataprop, PrintFilesInfo printfilesinfo)
        {
            // For example, iotnumber "A1" with kind Send gives REGISTRY_KEY\A1\Send.
            string key = REGISTRY_KEY + "\\" + iotnumber + "\\" + kind;
            Registry.CurrentUser.CreateSubKey(key).Close();

            StringWriter sw = new StringWriter();
            using (XmlWriter xw = XmlWriter.Create(sw))
            {
                new DataContractSerializer(typeof(PrintDataProp)).WriteObject(xw, printdataprop);
            }
            // sw is read only after the using block has disposed the XmlWriter, which flushes it,
            // so the stored XML is complete.
            mRegistry.SetRegistryKeyValue(key, VALUE_PRINTDATA, sw.ToString(), RegistryValueKind.String);
            // An empty file list is stored as "", and on reading it becomes one empty path, not an
            // empty list.
            mRegistry.SetRegistryKeyValue(key, VALUE_FILES, String.Join("\n", printfilesinfo.GetList().ConvertAll(fi => fi.FullName)), RegistryValueKind.String);
        }

        private static bool GetObjects(string iotnumber, string kind, out PrintDataProp printdataprop, out PrintFilesInfo printfilesinfo)
        {
            string key = REGISTRY_KEY + "\\" + iotnumber;
            // The "as string" casts mean a value of another registry type reads as null and counts
            // as missing.
            string data = mRegistry.GetRegistryKeyValue(key + "\\" + kind, VALUE_PRINTDATA) as string;
            string files = mRegistry.GetRegistryKeyValue(key + "\\" + kind, VALUE_FILES) as string;
            printdataprop = null;
            printfilesinfo = null;
            // If either value is missing, nothing is deleted and both outs stay null.
            if (data == null || files == null)
            {
                return false;
            }
            // The child key is removed before the XML is parsed.
            mRegistry.DeleteRegistrySubKey(key, kind);

            using (XmlReader xr = XmlReader.Create(new StringReader(data)))
            {
                printdataprop = (PrintDataProp)new DataContractSerializer(typeof(PrintDataProp)).ReadObject(xr);
            }
            // This reverses the join: "C:\a.pdf\nC:\b.pdf" gives two paths.
            printfilesinfo = new PrintFilesInfo(files.Split('\n'));
            return true;
        }
    }
}
