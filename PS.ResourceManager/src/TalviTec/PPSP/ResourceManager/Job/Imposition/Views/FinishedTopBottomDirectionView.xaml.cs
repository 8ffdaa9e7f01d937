/*
 * Registers this view's trimRotateDocument element with the imposition editor view model whenever
 * the data context becomes that view model.
 */
using TalviTec.PPSP.Controls;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class FinishedTopBottomDirectionView : UserControl
    {
        public FinishedTopBottomDirectionView()
        {
            InitializeComponent();

            // Hooked before the assignment below, so outside WPF the handler runs for Current too.
            DataContextChanged += ViewDataContextChanged;
            if (TalviTec.PPSP.Portability.Application.IsWpf == false)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
        }

        private void ViewDataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var vm = DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                vm.AddPropertyUnit(trimRotateDocument);
            }
        }
    }
}
