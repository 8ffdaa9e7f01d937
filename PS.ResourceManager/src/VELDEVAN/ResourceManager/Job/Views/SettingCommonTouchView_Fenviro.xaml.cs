using System.Windows.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;

using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブリソース共通ウィンドウ (touch panel layout with a search box), the base of the
    /// resource list views of that layout.
    /// </summary>
    public partial class SettingCommonTouchView_Fenviro : UserControl
    {
        public SettingCommonVM vm;

        public SettingCommonTouchView_Fenviro()
        {
            InitializeComponent();

            // The list asks for its data once it is loaded, as in the other resource list views.
            this.dgRecList.Loaded += this.dgRecList_Loaded;
            this.dgRecList.SelectionChanged += (s, e) =>
            {
                if (vm != null)
                {
                    vm.SetSelectedItems(this.dgRecList.SelectedItems);
                }
            };
        }

        private void dgRecList_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ServiceLocator.Event.DispatchEvent(new ServerEvent { type = "JobRecListRefresh" });
            this.dgRecList.Loaded -= this.dgRecList_Loaded;
        }

        public void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (vm != null)
            {
                vm.SetSearchKeyword(this.searchTextBox.Text);
            }
        }
    }
}
