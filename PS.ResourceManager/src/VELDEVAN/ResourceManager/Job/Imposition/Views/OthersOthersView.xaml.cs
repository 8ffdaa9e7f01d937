/*
 * Sets up the miscellaneous imposition panel, which registers fourteen controls through
 * AddPropertyUnit once the data context is an ImpositionEditorViewModel. The constructor falls
 * back to ImpositionEditorViewModel.Current outside WPF and sizes othersPageSizeErrStop by locale.
 * For one device configuration it also gives the four adjustment spin boxes whole-number steps. On
 * cut-sheet devices the handler trims layoutOrientationList to its leading entries.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Controls.Primitives;

using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Portability;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// OthersOthersView.xaml の相互作用ロジック
    /// </summary>
    public partial class OthersOthersView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Number of orientation entries kept on cut-sheet devices; the handler removes entries
        /// from the end of layoutOrientationList while its count is above this value.
        /// </summary>
        readonly int _CutSheet_LayoutOrientationListNum = 2;
        /// <summary>
        /// コンストラクター
        /// </summary>
        public OthersOthersView()
        {
            this.InitializeComponent();
            this.DataContextChanged += LayoutLayoutView_DataContextChanged;

            if(!Portability.Application.IsWpf
                && ViewModels.ImpositionEditorViewModel.Current != null)
            {
                DataContext = ViewModels.ImpositionEditorViewModel.Current;
            }
            // Only the exact locale string de-DE selects the height of 66; every other locale,
            // including other German regional codes, gets 44.
            if(VELDEVAN.Framework.AppSettings.Current.CurrentLocale == "de-DE")
            {
                othersPageSizeErrStop.Height = 66;
            }
            else
            {
                othersPageSizeErrStop.Height = 44;
            }
            // Checks only DeviceInfo.Items[0]. For a continuous-sheet, non-color device with the
            // dot-unit setting on, all four adjustments take whole numbers. X steps by 1 and Y by
            // 100, so one increment moves Y from 0 to 100.
            if(Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
              && !Framework.Printer.DeviceInfo.Items[0].IsColor
              && VELDEVAN.Framework.AppSettings.Current.CurrentIsImpotionDotUnit)
            {
                AdjustFrontXNud.DecimalPlaces = 0;
                AdjustFrontXNud.Increment = 1.0;
                AdjustFrontYNud.DecimalPlaces = 0;
                AdjustFrontYNud.Increment = 100.0;
                AdjustBackXNud.DecimalPlaces = 0;
                AdjustBackXNud.Increment = 1.0;
                AdjustBackYNud.DecimalPlaces = 0;
                AdjustBackYNud.Increment = 100.0;
            }
        }

        /// <summary>
        /// DataContext設定時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元。</param>
        /// <param name="e">イベントパラメータ。</param>
        private void LayoutLayoutView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var vm = this.DataContext as ViewModels.ImpositionEditorViewModel;
            if(vm != null)
            {
                vm.AddPropertyUnit(othersLayoutOrientation_OthersOthersView);

                vm.AddPropertyUnit(othersLayoutAdjustFront);

                vm.AddPropertyUnit(othersLayoutAdjustBack);

                vm.AddPropertyUnit(othersFacicleMode);
                vm.AddPropertyUnit(othersMaximumSheetsperSubset);
                vm.AddPropertyUnit(othersBothX1SaddleStitchOptionsSheetsperSubset);
                vm.AddPropertyUnit(othersAutoInsertBlankPage);
                vm.AddPropertyUnit(othersFascicleOffset);
                vm.AddPropertyUnit(othersBookletCoverPrintMode);
                vm.AddPropertyUnit(othersFrontBookletCoverPrintTarget);
                vm.AddPropertyUnit(othersBackBookletCoverPrintTarget);
                vm.AddPropertyUnit(othersAutoInsertWhitePaperPosition);
                vm.AddPropertyUnit(othersPageFrame);
                vm.AddPropertyUnit(othersPageSizeErrStop);
                // This device check runs on each data context change, after the fourteen controls
                // have been registered.
                if(Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
                {
                    // Removing from the end keeps the leading entries, so four counted entries
                    // lose the last two; on other devices the list is left as it is.
                    while(layoutOrientationList.ItemCount() > _CutSheet_LayoutOrientationListNum)
                    {
                        layoutOrientationList.Items.RemoveAt(layoutOrientationList.Items.Count-1);
                    }
                }
            }
        }
    }
}
