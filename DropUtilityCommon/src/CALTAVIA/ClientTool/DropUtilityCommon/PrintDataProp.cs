/*
 * Print-data setting for one drop: a ServerInfo destination plus job name, window flags, and the
 * printer configuration as an XElement. That XElement sits in a private field that
 * DataContractSerializer still writes under the name PrinterConfig. SameSettingToNexPrint has no
 * DataMember, so it is lost whenever the object is serialized, as in the APPToAPPObject handoff.
 */
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 印刷データ設定: 送信先とジョブ名、画面の制御、印刷オプション(PropDict 要素)。
    /// ドロップレット設定ファイルとアプリ間の受け渡しで保存される
    /// </summary>
    [DataContract]
    public class PrintDataProp : ServerInfo
    {
        [DataMember(Name = "PrinterConfig")]
        private XElement mPrinterConfig;

        [DataMember]
        public string JobName { get; set; }

        /// <summary>印刷オプションをサーバーの設定に任せる</summary>
        [DataMember]
        public bool ServerSetting { get; set; }

        [DataMember]
        public bool FileInputWndNotOpenDirect { get; set; }

        [DataMember]
        public bool ProductAppWndNotOpenDirect { get; set; }

        /// <summary>残りのファイルも同じ設定で続けて印刷する</summary>
        public bool SameSettingToNexPrint { get; set; }

        public XElement GetPrinterConfig()
        {
            return mPrinterConfig;
        }

        public void SetPrinterConfig(XElement printerconfig)
        {
            mPrinterConfig = printerconfig;
        }

        /// <summary>
        /// 送信先を選んだサーバーにする
        /// </summary>
        public void SetPrintServerInfo(ServerInfo serverinfo)
        {
            UniqueName = serverinfo.UniqueName;
            Address = serverinfo.Address;
            // The list reference is shared, not copied, so a change to it shows in both this
            // object and the source ServerInfo.
            PrinterList = serverinfo.PrinterList;
            SelectIndex = serverinfo.SelectIndex;
        }

        public string GetPrintServerAddr()
        {
            return Address;
        }
    }
}
