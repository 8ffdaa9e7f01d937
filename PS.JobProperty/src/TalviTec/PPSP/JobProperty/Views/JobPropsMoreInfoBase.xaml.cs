/*
 * Code-behind that responds to a button click by building a JDF info dialog from the view's data
 * context and showing it.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class JobPropsMoreInfoBase : global::TalviTec.PPSP.Controls.UserControl
    {
        public JobPropsMoreInfoBase()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The as-cast yields null when DataContext is unset or is not a JobPropsViewModel, and
            // that null is passed to the factory as is.
            JdfInfoDialogFactory jif = new JdfInfoDialogFactory(this.DataContext as JobPropsViewModel);
            jif.ShowDialog();
        }

    }
}
