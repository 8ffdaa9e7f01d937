using System;
using System.Collections;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// List of the scanner profiles, searchable by name and comment; a double click opens the
    /// properties of the selected profile.
    /// </summary>
    public class ScannerProfileVM : PropsDialogViewModel<ScannerProfileModel>
    {
        /// <summary>
        /// Selection the view takes over into its grid.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) => { };

        public ScannerProfileVM(ScannerProfileModel model)
            : base(model)
        {
            FilteredList = new FilteredCollection<ScannerProfileFileItemModel>(model.Files)
            {
                FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                    || (item.DisplayName ?? string.Empty).IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || (item.DisplayComment ?? string.Empty).IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1,
            };
        }

        public FilteredCollection<ScannerProfileFileItemModel> FilteredList { get; private set; }

        public ScannerProfileFileItemModel SelectedItem
        {
            get { return Model.SelectedItem; }
            set
            {
                Model.SelectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// Takes the grid's selection; the first selected profile becomes SelectedItem.
        /// </summary>
        public void SetSelectedItems(IList selectedItems)
        {
            Model.SelectedItems = selectedItems;
            SelectedItem = selectedItems != null && selectedItems.Count > 0
                ? selectedItems[0] as ScannerProfileFileItemModel
                : null;
        }

        /// <summary>
        /// Opens the properties of the selected profile and reloads the list once they close.
        /// </summary>
        public void ShowPropDialog()
        {
            var item = SelectedItem;
            if (item == null)
            {
                return;
            }
            var factory = new ScannerProfilePropertyFactory(item, Model.IotId);
            factory.ShowDialog((result, dict) => Model.Load(completed => { }));
        }
    }
}
