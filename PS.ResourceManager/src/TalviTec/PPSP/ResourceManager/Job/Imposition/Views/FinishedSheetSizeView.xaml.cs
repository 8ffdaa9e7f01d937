/*
 * Registers three sizing elements, the fixed form and custom width and height, with the imposition
 * editor view model each time the data context becomes that view model.
 */
using TalviTec.PPSP.Controls;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class FinishedSheetSizeView : UserControl
    {
        public FinishedSheetSizeView()
        {
            InitializeComponent();

            // Hooked first so that assigning Current below also registers the elements.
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
                // Other data context types are ignored.
                vm.AddPropertyUnit(finishFixedForm);
                vm.AddPropertyUnit(trimCustomWidth);
                vm.AddPropertyUnit(trimCustomHeight);
            }
        }
    }
}
