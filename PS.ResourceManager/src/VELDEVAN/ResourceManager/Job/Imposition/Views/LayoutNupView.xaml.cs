/*
 * Code-behind that registers the N-up page order property unit with the imposition editor view
 * model once one becomes the data context; outside WPF it assigns the shared current view model
 * itself.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using Application = VELDEVAN.Portability.Application;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// LayoutNupView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LayoutNupView : Controls.UserControl
    {
        public LayoutNupView()
        {
            InitializeComponent();
            // The handler is hooked before the DataContext assignment below so that this
            // assignment already registers the page order unit.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);

            #region for Designer View
            if (!Application.IsWpf)
            {
                if (ImpositionEditorViewModel.Current != null)
                {
                    this.DataContext = ImpositionEditorViewModel.Current;
                }
            }
            #endregion
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel viewModel = DataContext as ImpositionEditorViewModel;
            if (viewModel != null)
            {
                viewModel.AddPropertyUnit(nupPageOrder);
            }
        }
    }
}
