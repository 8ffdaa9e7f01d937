/*
 * Data-contract pair of printer name and product code. ServerInfo.AddPrinterList builds these,
 * with "" as the code when none is given.
 */
using System.Runtime.Serialization;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 送信先サーバーの論理プリンタ: キュー名と対応ソフト番号(製品コード)
    /// </summary>
    [DataContract]
    public class PrinterInfo
    {
        [DataMember]
        public string PrinterName { get; set; }

        [DataMember]
        public string IOTProdctCode { get; set; }
    }
}
