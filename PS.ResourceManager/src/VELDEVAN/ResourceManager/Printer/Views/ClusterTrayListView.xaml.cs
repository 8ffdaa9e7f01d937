using System.Windows.Controls;
using VELDEVAN.ResourceManager.Printer.ViewModels;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The trays of the printer with the clusters assigned to them; the trays selected here are the
    /// ones the cluster screen assigns or releases.
    /// </summary>
    public partial class ClusterTrayListView : VELDEVAN.Controls.UserControl
    {
        public ClusterTrayListView()
        {
            InitializeComponent();
        }

        private void TrayListData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ClusterViewModel vm = DataContext as ClusterViewModel;
            if (vm != null)
            {
                vm.TraySelectedItems = TrayListData.SelectedItems;
            }
        }
    }
}
