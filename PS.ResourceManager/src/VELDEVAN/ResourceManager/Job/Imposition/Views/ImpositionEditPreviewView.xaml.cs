/*
 * Keeps the embedded preview in step with the editor: once the data context is an
 * ImpositionEditorViewModel, each physical-page change raised by its model makes the preview
 * element imp recompute its size through its own view model.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Controls.Primitives;

using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// ImpositionEditPreviewView.xaml の相互作用ロジック
    /// </summary>
    public partial class ImpositionEditPreviewView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public ImpositionEditPreviewView()
        {
            this.InitializeComponent();

            DataContextChanged += (s, e) =>
            {
                var vm = this.DataContext as ViewModels.ImpositionEditorViewModel;
                if(vm != null)
                {
                    vm.Model.PhygicalPageChangedEventHandler += (sender, evnet) =>
                    {
                        // The preview view model is read from imp when the event fires, not when
                        // subscribing, and the event does nothing if it is not an
                        // ImpositionPreviewViewModel.
                        var p = imp.DataContext as Preview.ViewModels.ImpositionPreviewViewModel;
                        if(p != null)
                        {
                            p.UpdatePreviewSize();
                        }
                    };
                }
            };
        }
    }
}
