/*
 * Code-behind for a color replace view that hides the resource set label and forwards the search
 * box text to the view model's filtered list on every text change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.Constants;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceUIView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors
        public ColorReplaceUIView()
        {
            // Required to initialize variables
            InitializeComponent();
            this.ResourceSetLbl.Visibility = System.Windows.Visibility.Collapsed;
        }

        #endregion

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // While the DataContext is not a ColorReplaceVM, typing is ignored and no keyword is
            // stored.
            var vm = this.DataContext as ColorReplaceVM;

            if (vm != null)
            {
                string keyword = this.searchTextBox.Text;
                vm.FilteredList.SearchKeyword = keyword;
            }
        }
    }
}
