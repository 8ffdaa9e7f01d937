/*
 * Hosts the output-page layout controls. Whenever the DataContext becomes an
 * ImpositionEditorViewModel, it hands outputPageOrigin and layoutOutputPageOffset to that view
 * model through AddPropertyUnit. Outside WPF, the constructor assigns the shared current editor
 * view model itself.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutOutputPageView : VELDEVAN.Controls.UserControl
    {
        public LayoutOutputPageView()
        {
            InitializeComponent();

            // Subscribed before the non-WPF assignment below, so that assignment also triggers the
            // registration.
            this.DataContextChanged += LayoutLayoutView_DataContextChanged;

            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel viewModel = this.DataContext as ImpositionEditorViewModel;
            if (viewModel != null)
            {
                viewModel.AddPropertyUnit(outputPageOrigin);
                viewModel.AddPropertyUnit(layoutOutputPageOffset);
            }
        }
    }
}
