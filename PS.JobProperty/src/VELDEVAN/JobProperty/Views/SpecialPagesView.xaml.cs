/*
 * Code-behind for a XAML view that turns a double-click on its grid into a call to the edit
 * command of its data context.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for SpecialPagesView.xaml
    /// </summary>
    public partial class SpecialPagesView : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpecialPagesView()
        {
            this.InitializeComponent();
        }

        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The as-cast yields null when the DataContext is unset or of another type, and the
            // null check then makes the double-click do nothing.
            JobPropsViewModel viewmodel = this.DataContext as JobPropsViewModel;
            if (viewmodel != null)
            {
                // The command gets null as its argument, so which row to edit is not passed
                // through this call.
                viewmodel.EditCommand.Execute(null);
            }
        }
    }
}
