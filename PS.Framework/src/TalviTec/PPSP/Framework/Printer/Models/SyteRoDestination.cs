using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services.Car;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.JobConductor;
using TalviTec.PPSP.Services.PrintService;
using TalviTec.PPSP.Services.PrintService.Datas.PrintSetting;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// 用紙給紙先情報
    /// </summary>
    public interface ISyteRo
    {
        /// <summary>
        /// 詳細で使用する表示名
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// ジョブ一覧で使用する短縮表示名
        /// </summary>
        string ShortDisplayName { get; }
        /// <summary>
        /// GetMediaSrc,GetMediaSrcListで取得したトレイ
        /// </summary>
        COMM_TRAY SourceType { get; }
    }

    /// <summary>
    /// 用紙排紙先情報
    /// </summary>
    public interface IPaperDestination
    {
        /// <summary>
        /// 表示名
        /// </summary>
        string DisplayName { get; }
        /// <summary>
        /// GetOutoutSetting,GetOutputListで取得した排紙先
        /// </summary>
        COMM_OUTPUTTYPE DestinationType { get; }
    }
}
