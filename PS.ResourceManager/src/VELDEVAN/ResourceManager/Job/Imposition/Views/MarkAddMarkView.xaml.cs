/*
 * Ties the add-mark panel to the imposition editor view model. When the data context becomes an
 * ImpositionEditorViewModel, four of its controls are passed to AddPropertyUnit, and the barcode
 * cut-mark image is made to follow the view model's BarcodeCutMarkIcon property. Outside WPF the
 * constructor assigns ImpositionEditorViewModel.Current as the data context, and that assignment
 * runs the same handler.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Controls.Primitives;

using VELDEVAN.Controls;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// MarkAddMarkView.xaml の相互作用ロジック
    /// </summary>
    public partial class MarkAddMarkView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public MarkAddMarkView()
        {
            this.InitializeComponent();
            // Attached before the fallback assignment so that the assignment reaches the handler.
            this.DataContextChanged += LayoutLayoutView_DataContextChanged;

            if(!Portability.Application.IsWpf
                && ViewModels.ImpositionEditorViewModel.Current != null)
            {
                DataContext = ViewModels.ImpositionEditorViewModel.Current;
            }
        }

        /// <summary>
        /// DataContext設定時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元。</param>
        /// <param name="e">イベントパラメータ。</param>
        private void LayoutLayoutView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            ViewModels.ImpositionEditorViewModel vm = this.DataContext as ViewModels.ImpositionEditorViewModel;
            if(vm != null)
            {
                vm.AddPropertyUnit(markaddJobInfomation);
                vm.AddPropertyUnit(markaddJobInfomationFontSize);
                vm.AddPropertyUnit(addmarkImpositionColorPatch);
                vm.AddPropertyUnit(addmarkPrintPageNumberOutsideTrim);
                vm.PropertyChanged += (s, _e) => {
                    // Only this property name is acted on, and the image is set when the view
                    // model raises the change, not at the moment of subscribing.
                    if(_e.PropertyName == nameof(vm.BarcodeCutMarkIcon))
                    {
                        BarcodeCutMarkIcon.Source = vm.BarcodeCutMarkIcon;
                    }
                };
            }
        }
    }
}
