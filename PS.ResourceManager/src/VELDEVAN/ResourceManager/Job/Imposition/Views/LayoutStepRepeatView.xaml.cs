/*
 * Registers the step-and-repeat control layoutRepeatFlipHalf with the imposition editor view model
 * whenever the data context becomes an ImpositionEditorViewModel, and outside WPF sets the shared
 * ImpositionEditorViewModel.Current as the data context itself.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Controls.Primitives;

using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// LayoutStepRepeatView.xaml の相互作用ロジック
    /// </summary>
    public partial class LayoutStepRepeatView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public LayoutStepRepeatView()
        {
            this.InitializeComponent();
            // Subscribed before the assignment below so that setting the data context there also
            // runs the handler and registers the control.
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
            var vm = this.DataContext as ViewModels.ImpositionEditorViewModel;
            // Any other data context, including null, leaves the control unregistered.
            if(vm != null)
            {
                vm.AddPropertyUnit(layoutRepeatFlipHalf);
            }
        }
    }
}
