/*
 * Code-behind for the ICC profile list. With a CmykInputProfileVM as data context, the view relays
 * the model's selection events into FilesDataGrid by replacing its selection with the event's
 * items. A double-click opens the model's property dialog when something is selected, and typing
 * in the search box updates the keyword on IccFilteredList.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputIccProfileView : Controls.UserControl
    {
        public CmykInputIccProfileView()
        {
            InitializeComponent();
            DataContextChanged += (s, e) =>
            {
                if (DataContext is CmykInputProfileVM vm)
                {
                    vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
                }
            };
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// The cast expects a CmykInputProfileVM data context. The dialog is shown only when
        /// SelectedItemsICC is non-null, so double-clicking with nothing selected has no effect.
        /// </summary>
        private void CmykInputIccProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var vm = (CmykInputProfileVM)DataContext;
            if (vm.SelectedItemsICC != null)
            {
                vm.ShowPropDialog();
            }
        }

        /// <summary>
        /// The whole current box text becomes the IccFilteredList keyword on each change, and an
        /// empty box sends an empty keyword.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DataContext is CmykInputProfileVM vm)
            {
                var val = searchTextBox.Text;
                vm.IccFilteredList.SearchKeyword = val;
            }
        }
    }
}
