/*
 * Builds the raster type checkbox view and, for continuous-sheet devices or the UPD_ORPHEUS_DRIVER
 * engine, swaps its label for the 2-raster wording.
 */
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Services;
using Printer = VELDEVAN.Framework.Printer;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// RasterType の相互作用ロジック
    /// </summary>
    public partial class RasterType : IJobProperty
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public RasterType()
        {
            this.InitializeComponent();

            // 連帳機または対象エンジンの場合は2ラスターの文言に差し替える。
            if (Printer.DeviceInfo.Items[0].IsContinuousSheet ||
                 Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ORPHEUS_DRIVER)
            {
                // Only Items[0] of DeviceInfo is checked, so it must hold at least one entry;
                // otherwise the label from the XAML stays.
                this.RasterTypeCheck.Content = JobPropertyStrings.RasterType2_Title;
            }
        }
        #endregion
    }
}
