/*
 * Code-behind for the spot colour manager list: a double-click runs the view model's edit command
 * under certain conditions, and search text is sent to InputKeyword.
 */
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorManagerView
    {
        public SpotColorManagerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This Method Double Click Action.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void DoubleClickAction(object sender, MouseButtonEventArgs e)
        {
            SpotColorManagerVM vm = this.DataContext as SpotColorManagerVM;
            if (vm != null)
            {
                // Editing starts only when an item is selected, the view model is not in dialog
                // mode, and the item's Type is not MF; the item must be a SpotColorListItemModel
                // for the cast to succeed.
                if (vm.SelectedListItem != null
                && !vm.ForDialog
                && ((SpotColorListItemModel)vm.SelectedListItem).Type != SPOTCOLOR_LIST_TYPE.MF)
                {
                    // The view model itself is passed as the command parameter.
                    vm.EditCommand.Execute(vm);
                }
            }
        }

        /// <summary>
        /// This Method Search Spot Color Name.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void searchSpotTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            ((SpotColorManagerVM)this.DataContext).InputKeyword = SearchSpotColorName.Text;
        }
    }
}
