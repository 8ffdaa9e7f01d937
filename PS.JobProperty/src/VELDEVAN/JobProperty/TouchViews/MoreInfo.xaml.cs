/*
 * Touch control whose button opens a dialog built from the control's JobPropsViewModel data
 * context.
 */
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.ViewModels;
using System.Windows;

namespace VELDEVAN.JobProperty.TouchViews
{
    public partial class MoreInfo : UserControl, IJobProperty
    {
        public MoreInfo()
        {
            this.InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The as cast passes null to the factory when DataContext is another type.
            var factory = new JdfInfoDialogFactory(this.DataContext as JobPropsViewModel);
            factory.ShowDialog();
        }
    }
}
