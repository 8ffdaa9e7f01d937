/*
 * Code-behind for the preview orientation panel, which registers its sheet direction element with
 * the imposition view model through AddPropertyUnit whenever a data context of that type is set.
 * Outside WPF the control sets its own data context from ImpositionEditorViewModel.Current, after
 * subscribing, so the registration still happens.
 */
using VELDEVAN.Portability.Helper;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for PreviewOrientationView.xaml
    /// </summary>
    public partial class PreviewOrientationView : VELDEVAN.Controls.UserControl
    {
        public PreviewOrientationView()
        {
            this.InitializeComponent();

            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ContentDataContextChanged);

            if (!VELDEVAN.Portability.Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
        }

        void ContentDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A data context of any other type, or null, registers nothing.
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;

            if (vm != null)
            {
                vm.AddPropertyUnit(sheetDirection);
            }
        }
    }
}
