using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SpotColorManagerTouchView : VELDEVAN.Controls.UserControl
    {
        public SpotColorManagerTouchView()
        {
            InitializeComponent();

            // The view model is built only after the asynchronous load reports back, so until then
            // DataContext is null and the text handler below ignores input until it is set.
            var model = new Models.SpotColorManagerModel(STARTUP_TYPE.SPOTCOLORMANAGER);
            model.LoadAsync((result) => {
                SpotColorManagerVM vm = new SpotColorManagerVM(model);
                this.DataContext = vm;
            });
        }

        private void searchSpotTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            SpotColorManagerVM vm = this.DataContext as SpotColorManagerVM;
            if (vm != null)
                vm.InputKeyword = SearchSpotColorName.Text;
        }
    }
}
