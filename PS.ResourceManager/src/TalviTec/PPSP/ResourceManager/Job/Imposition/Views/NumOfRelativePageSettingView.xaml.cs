/*
 * Registers the relative page count control with the imposition editor view model. Whenever the
 * data context becomes an ImpositionEditorViewModel, the NumOfRelativePage element is passed to
 * its AddPropertyUnit. Outside WPF, the constructor takes the data context from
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
    /// Description for NumOfRelativePageSettingView.
    /// </summary>
    public partial class NumOfRelativePageSettingView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the NumOfRelativePageSettingView class.
        /// </summary>
        public NumOfRelativePageSettingView()
        {
            InitializeComponent();
            // The handler is subscribed before the non-WPF branch assigns the data context, so
            // that assignment also reaches the registration when the value changes.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(NumOfRelativePageSettingView_DataContextChanged);

            //Attach the ViewModel after conponent created
            if (Application.IsWpf == false)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
        }

        void NumOfRelativePageSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel viewModel = DataContext as ImpositionEditorViewModel;
            if (viewModel != null)
            {
                viewModel.AddPropertyUnit(this.NumOfRelativePage);
            }
        }
    }
}
