/*
 * A destination server with its printer list and the index of the selected printer, serialized by
 * DataContractSerializer. That serializer does not run constructors, so after reading, PrinterList
 * is null when the data holds no list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 送信先: 名称、サーバーアドレス、プリンタ一覧と選択中のプリンタ
    /// </summary>
    [DataContract]
    public class ServerInfo
    {
        [DataMember]
        public string UniqueName { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public List<PrinterInfo> PrinterList { get; set; }

        [DataMember]
        public int SelectIndex { get; set; }

        public ServerInfo() : this("", "")
        {
        }

        public ServerInfo(string uniquename, string address)
        {
            UniqueName = uniquename;
            Address = address;
            PrinterList = new List<PrinterInfo>();
            SelectIndex = 0;
        }

        /// <summary>
        /// Y_PRINTER の "/" 区切りの一覧を加える。一件は "プリンタ名,製品コード"
        /// </summary>
        public void AddPrinterList(string printers)
        {
            // For example, "Q1,P01//Q2" gives Q1 with code P01 and Q2 with code "". The empty
            // entry is skipped, and fields after the second are ignored.
            foreach (string entry in printers.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = entry.Split(',');
                PrinterList.Add(new PrinterInfo { PrinterName = fields[0], IOTProdctCode = (fields.Length > 1) ? fields[1] : "" });
            }
        }

        /// <summary>
        /// 選択中のプリンタ。選択が一覧の外なら null
        /// </summary>
        public PrinterInfo GetCurrentPrinter()
        {
            // An empty list also gives null here.
            if (SelectIndex < 0 || SelectIndex >= PrinterList.Count)
            {
                return null;
            }
            return PrinterList[SelectIndex];
        }
    }
}
