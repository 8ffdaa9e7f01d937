/*
 * Narrows the feeder tray list from FeederTrayListModel for calibration by hiding manual insert
 * and interpose trays. Every other tray type stays visible.
 */
using System.Windows;

using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
using VELDEVAN.Framework.Printer.Models;
using COMM_TRAY = VELDEVAN.Services.CommonInfoEnum.COMM_TRAY;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Cal.用排紙トレイ一覧モデルクラス
    /// </summary>
    public class CalibTrayListModel : FeederTrayListModel
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iotId">装置ID（8桁）</param>
        public CalibTrayListModel(uint iotId)
            : base(iotId)
        {
        }
        #endregion

        #region メソッド
        
        /// <summary>
        /// アイテム表示可否の判定
        /// </summary>
        /// <param name="itemModel">アイテム情報</param>
        /// <returns>
        ///     true : 表示
        ///     false : 非表示
        /// </returns>
        public override bool IsVisibleItem(FeederTrayItemModel itemModel)
        {
            // 手差しトレイと中間トレイは非表示(Cal.のみ)
            if ((COMM_TRAY.TrayType_ManualInsert == itemModel.SourceType)
                || (COMM_TRAY.TrayType_Interpose == itemModel.SourceType))
            {
                // Hides manual insert and interpose trays, so neither one can be offered as a
                // calibration tray.
                return false;
            }
            // Any other source type, including types added later, is shown by default.
            return true;

        }
        #endregion
    }
}
