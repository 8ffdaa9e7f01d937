/*
 * Registers the back-mark panel's three controls, markBackMark, markBackSignature and
 * markBackSignatureFontSize, with the imposition editor view model whenever the data context
 * becomes an ImpositionEditorViewModel. Outside WPF the constructor sets
 * ImpositionEditorViewModel.Current as the data context, which triggers that registration.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Controls.Primitives;

using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// MarkBackMarkView.xaml の相互作用ロジック
    /// </summary>
    public partial class MarkBackMarkView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public MarkBackMarkView()
        {
            this.InitializeComponent();
            // Hooked up first so that the non-WPF assignment below also goes through the handler.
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
            // Null or other data contexts register nothing.
            if(vm != null)
            {
                vm.AddPropertyUnit(markBackMark);
                vm.AddPropertyUnit(markBackSignature);
                vm.AddPropertyUnit(markBackSignatureFontSize);
            }
        }
    }
}
