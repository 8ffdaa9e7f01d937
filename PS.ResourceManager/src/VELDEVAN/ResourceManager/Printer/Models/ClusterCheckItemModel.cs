/*
 * Extends the feeder tray item with a checkbox state for the tray assignment list, read from the
 * same property dictionary passed to the base, plus a permission check that enables the checkbox.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Services;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// 割当トレイ編集一覧アイテムModel
    /// </summary>
    public class ClusterCheckItemModel : FeederTrayItemModel
    {
        /// <summary>
        /// 割当チェックボックスのバインディング
        /// </summary>
        public bool IsCheckItem
        {
            get;
            set;
        }

        /// <summary>
        /// 割当チェックボックスの有効化
        /// </summary>
        public bool CheckBoxIsEnabled
        {
            // Evaluated from the current logon state on every read. No change notification is
            // raised, so bindings see a new permission only when they re-read.
            get
            {
                // 権限取得
                return SystemState.LogonState.HasAuthority("ClusterView_Edit");
            }
        }

        public ClusterCheckItemModel(PropDict props, UPRTStructuresEnum.UPD_ENGINE engine = default(UPRTStructuresEnum.UPD_ENGINE), bool IsA1Exist = false, bool IsA2Exist = false)
            : base(props, default(UPRTStructuresEnum.UPD_ENGINE), default(VELDEVAN.Framework.MarketRegionType), false, false)
        {
            // With no items, IsCheckItem stays false.
            if (props.item == null) return;

            foreach (PropKeyValue keyVal in props.item)
            {
                switch (keyVal.key)
                {
                    case "IsCheckItem":
                        // The value must be a boxed bool or the cast throws InvalidCastException;
                        // other keys are ignored here.
                        IsCheckItem = (bool)keyVal.val;
                        break;
                }
            }
        }
    }

}
