/*
 * Code-behind for a setting list that turns a double-click on its data grid into the editor view
 * model's SettingEditCommand.
 */
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Commands;
using TalviTec.PPSP.ResourceManager.Job.Arrangement.ViewModels;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
       public partial class SettingList : UserControl
    {
        public SettingList()
        {
            InitializeComponent();
        }

        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                // The command runs only when it can execute for this DataContext and the view
                // model is not in read-only mode; otherwise the double-click does nothing.
                if (vm.SettingEditCommand.CanExecute(this.DataContext) && !vm.IsReadOnlyMode)
                {
                    vm.SettingEditCommand.Execute(this.DataContext);
                }
            }
        }
    }
}
