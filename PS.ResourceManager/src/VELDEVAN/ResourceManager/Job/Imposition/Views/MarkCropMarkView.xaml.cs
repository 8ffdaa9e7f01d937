/*
 * Sets up the crop-mark panel, which passes nine of its controls to the imposition editor view
 * model through AddPropertyUnit once the data context is an ImpositionEditorViewModel. The
 * constructor also falls back to ImpositionEditorViewModel.Current outside WPF. For one device
 * configuration it also sets the two tombo offset spin boxes to whole-number steps.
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
    /// MarkCropMarkView.xaml の相互作用ロジック
    /// </summary>
    public partial class MarkCropMarkView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public MarkCropMarkView()
        {
            this.InitializeComponent();
            // Subscribed before the fallback assignment so that the assignment also registers the
            // controls.
            this.DataContextChanged += LayoutLayoutView_DataContextChanged;

            if(!Portability.Application.IsWpf
                && ViewModels.ImpositionEditorViewModel.Current != null)
            {
                DataContext = ViewModels.ImpositionEditorViewModel.Current;
            }

            // Only the first entry of DeviceInfo.Items is checked. When it is a continuous-sheet,
            // non-color device and the dot-unit setting is on, both offsets show no decimals and
            // step by 1, so one increment takes 3 to 4.
            if(Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
              && !Framework.Printer.DeviceInfo.Items[0].IsColor
              && VELDEVAN.Framework.AppSettings.Current.CurrentIsImpotionDotUnit)
            {
                tomboMarkOffsetX.DecimalPlaces = 0;
                tomboMarkOffsetX.Increment = 1.0;
                tomboMarkOffsetY.DecimalPlaces = 0;
                tomboMarkOffsetY.Increment = 1.0;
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
            // Any data context that is not an ImpositionEditorViewModel registers none of the nine
            // controls.
            if(vm != null)
            {
                vm.AddPropertyUnit(cropRegiMark);
                vm.AddPropertyUnit(cropRegiMarkType);
                vm.AddPropertyUnit(cropAllSignatures);
                vm.AddPropertyUnit(tomboMarkPositionMode);

                vm.AddPropertyUnit(foldRegiMark);
                vm.AddPropertyUnit(positioningCropMark);
                vm.AddPropertyUnit(repeatRegiMark);

                vm.AddPropertyUnit(nurmericArea);
                vm.AddPropertyUnit(printingSurface);
            }
        }
    }
}
