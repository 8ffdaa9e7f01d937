/*
 * Code-behind for the sheet direction preview control. Outside WPF it takes
 * ImpositionEditorViewModel.Current as its DataContext. Whenever the context becomes an
 * ImpositionEditorViewModel, it registers the sheetDirection control with it through
 * AddPropertyUnit.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Arrangement.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.IFormat.ViewModels;
using TalviTec.PPSP.Portability;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for PreviewOrientationView.xaml
    /// </summary>
    public partial class PreviewOrientationView : UserControl
    {
        public PreviewOrientationView()
        {
            InitializeComponent();

            DataContextChanged += ContentDataContextChanged;
               // Under WPF the DataContext is not set here, so registration waits until a context
               // arrives from elsewhere.
               if (!Application.IsWpf && ImpositionEditorViewModel.Current != null)
                DataContext = ImpositionEditorViewModel.Current;
        }

       private void ContentDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
           var viewModel = DataContext as ImpositionEditorViewModel;
           if (viewModel != null)
           {
               viewModel.AddPropertyUnit(this.sheetDirection);
           }
       }
    }
}
