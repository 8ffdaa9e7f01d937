/*
 * Code-behind for a job property panel whose button opens a JDF information dialog built from the
 * current data context.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.ViewModels;

    public partial class MoreInfo : UserControl, IJobProperty
    {
        public MoreInfo()
        {
            this.InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // If the DataContext is not a JobPropsViewModel, the factory receives null.
            new JdfInfoDialogFactory(this.DataContext as JobPropsViewModel).ShowDialog();
        }
    }
}
