/*
 * Code-behind for a view that edits blank imposition settings. The constructor builds the XAML
 * content and hooks DataContextChanged. Outside WPF it takes ImpositionEditorViewModel.Current as
 * its data context. It can also switch several numeric inputs to whole-number stepping. Whenever
 * the data context becomes an ImpositionEditorViewModel, the handler registers nine named elements
 * with that view model through AddPropertyUnit.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// BlankBlankView.xaml の相互作用ロジック
    /// </summary>
    public partial class BlankBlankView : VELDEVAN.Controls.UserControl
    {
        public BlankBlankView()
        {
            InitializeComponent();
            // Subscribed before the development-time DataContext assignment below, so that
            // assignment also runs the registration handler.
            DataContextChanged += LayoutLayoutView_DataContextChanged;      // DataContext が設定された後のタイミング
            // Under WPF the DataContext is left for the host to set.
            if (Portability.Application.IsWpf)                              // WPF に対応する
            {
                // 何もしない、外部から設定
            }
            else
            if (ImpositionEditorViewModel.Current != null)                  // 開発用に設定
            {
                DataContext = ImpositionEditorViewModel.Current;
            }

            // Only the first DeviceInfo entry is examined, so the list needs at least one item
            // here. A continuous-sheet, monochrome device with the dot-unit setting on gets
            // integer inputs.
            if(Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && !Framework.Printer.DeviceInfo.Items[0].IsColor)
            {
                if (Framework.AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    BleedSizeNud.DecimalPlaces = 0;
                    BleedSizeNud.Increment = 1;
                    gapX.DecimalPlaces = 0;
                    gapX.Increment = 1;
                    gapY.DecimalPlaces = 0;
                    // Unlike the other inputs, which step by 1, gapY steps by 100 per increment.
                    gapY.Increment = 100;
                    creepTotalOffset.DecimalPlaces = 0;
                    creepTotalOffset.Increment = 1;
                    creepInitialOffsetX.DecimalPlaces = 0;
                    creepInitialOffsetX.Increment = 1;
                    bindingMargin.DecimalPlaces = 0;
                    bindingMargin.Increment = 1;
                }
            }
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The as-cast gives null for a cleared or different DataContext, and then nothing is
            // registered.
            ImpositionEditorViewModel viewModel = DataContext as ImpositionEditorViewModel;
            if (viewModel != null)
            {
                viewModel.AddPropertyUnit(this.blankBleedSize);					// ブリードサイズ取得
                viewModel.AddPropertyUnit(this.blankBackMargin);			    // 戻しマージン
                viewModel.AddPropertyUnit(this.blankBleedOutToSpineArea);		// 見返し金物
                viewModel.AddPropertyUnit(this.blankBindingMargin);				// 綴じマージン
                viewModel.AddPropertyUnit(this.blankGap);						// 紙間サイズ
                viewModel.AddPropertyUnit(this.blankCreepSetting);				// クリープ調整
                viewModel.AddPropertyUnit(this.blankCleepTotalOffset);			// クリープ調整合計オフセット
                viewModel.AddPropertyUnit(this.blankImageShiftX);				// 画像シフト量X
                viewModel.AddPropertyUnit(this.blankInvalidSize);				// 印刷無効範囲
            }
        }
    }
}
