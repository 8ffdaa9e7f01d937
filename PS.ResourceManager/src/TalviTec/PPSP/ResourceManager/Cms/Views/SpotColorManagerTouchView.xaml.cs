/*
 * Code-behind for a touch-screen spot colour manager that loads its model asynchronously, sets a
 * new view model as DataContext when loading finishes, and sends typed search text to it.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorManagerTouchView
    {
        public SpotColorManagerTouchView()
        {
            InitializeComponent();
            var model = new SpotColorManagerModel(STARTUP_TYPE.SPOTCOLORMANAGER);
            // DataContext stays unset until this callback runs, so the search handler's null check
            // ignores any keystrokes typed before loading finishes.
            model.LoadAsync(result =>
            {
                var vm = new SpotColorManagerVM(model, false);
                this.DataContext = vm;
            });
        }

        /// <summary>
        /// This Method Search Spot Color Name.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void searchSpotTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The keyword is set on InputKeyword, not on a FilteredList, so any filtering is left
            // to SpotColorManagerVM.
            var vm = this.DataContext as SpotColorManagerVM;
            if (vm != null)
            {
                vm.InputKeyword = SearchSpotColorName.Text;
            }
        }
    }
}
