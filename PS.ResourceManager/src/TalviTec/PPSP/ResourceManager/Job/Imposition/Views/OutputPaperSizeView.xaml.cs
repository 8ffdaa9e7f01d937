/*
 * Code-behind for the output paper size controls. Outside WPF it adopts
 * ImpositionEditorViewModel.Current as its DataContext. Whenever the context becomes an
 * ImpositionEditorViewModel, it hands the paper size type, custom width and custom height controls
 * to that view model through AddPropertyUnit.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Commands;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Arrangement.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.IFormat.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.ViewModels;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for OutputPaperSizeView.xaml
    /// </summary>
    public partial class OutputPaperSizeView : UserControl
    {
        public OutputPaperSizeView()
        {
            InitializeComponent();

            DataContextChanged += ContentDataContextChanged;
               if (!Application.IsWpf && ImpositionEditorViewModel.Current != null)
                DataContext = ImpositionEditorViewModel.Current;
        }

        private void ContentDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = DataContext as ImpositionEditorViewModel;
            if (viewModel != null)
            {
                // This runs on every change to such a context, so each new view model gets the
                // same three controls registered.
                viewModel.AddPropertyUnit(this.paperSizeType);

                viewModel.AddPropertyUnit(this.customWidth);
                viewModel.AddPropertyUnit(this.customHeight);
            }
        }
    }
}
