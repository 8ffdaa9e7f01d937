/*
 * Registers the printing side control with the imposition editor view model. Whenever the data
 * context becomes an ImpositionEditorViewModel, the PrintingSetting element is passed to its
 * AddPropertyUnit. Outside WPF, the constructor takes the data context from
 * ImpositionEditorViewModel.Current itself.
 */
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Description for PrintingSideSettingView.
    /// </summary>
    public partial class PrintingSideSettingView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the PrintingSideSettingView class.
        /// </summary>
        public PrintingSideSettingView()
        {
            InitializeComponent();
            // Subscribing first means the data context assigned below on non-WPF platforms also
            // triggers the registration when the value changes.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutDuplexSettingView_DataContextChanged);

            //Attach the ViewModel after conponent created
            if (Application.IsWpf == false)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
        }

        void LayoutDuplexSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel viewModel = DataContext as ImpositionEditorViewModel;
            if (viewModel != null)
            {
                viewModel.AddPropertyUnit(this.PrintingSetting);
            }
        }
    }
}
