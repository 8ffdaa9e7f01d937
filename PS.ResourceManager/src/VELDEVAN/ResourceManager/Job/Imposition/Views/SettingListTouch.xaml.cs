/*
 * Runs the editor's setting edit command on the summary grid when the grid is double-clicked,
 * using whatever ImpositionEditorViewModel the view's DataContext holds.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.Controls;
using VELDEVAN.Portability;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// SettingListTouch.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SettingListTouch : VELDEVAN.Controls.UserControl
    {
        public SettingListTouch()
        {
            InitializeComponent();
        }

        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ImpositionEditorViewModel viewModel = this.DataContext as ImpositionEditorViewModel;

            // Does nothing if the DataContext is not an ImpositionEditorViewModel, if the command
            // refuses the grid as its parameter, or if the editor is in read-only mode.
            if ((viewModel != null) && viewModel.SettingEditCommand.CanExecute(summaryDataGrid) && (!viewModel.IsReadOnlyMode))
			{
                viewModel.SettingEditCommand.Execute(summaryDataGrid);
            }
        }
    }
}
