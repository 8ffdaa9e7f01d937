using System;
using System.Collections;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// List of the user's halftone (tint) curves of the spot colours, searchable by name and
    /// comment; a double click opens the selected curve for editing.
    /// </summary>
    public class SpotColorHalftoneManagerVM : PropsDialogViewModel<SpotColorHalftoneManagerModel>
    {
        public SpotColorHalftoneManagerVM(SpotColorHalftoneManagerModel model)
            : base(model)
        {
            FilteredList = new FilteredCollection<SpotColorHalftoneManagerListItemModel>(model.Collection)
            {
                FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                    || (item.DisplayName ?? string.Empty).IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || (item.DisplayComment ?? string.Empty).IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1,
            };
        }

        public ObservableCollection<SpotColorHalftoneManagerListItemModel> Files
        {
            get { return Model.Collection; }
        }

        public FilteredCollection<SpotColorHalftoneManagerListItemModel> FilteredList { get; private set; }

        public ItemModel SelectedItem
        {
            get { return Model.SelectedItem; }
            set
            {
                Model.SelectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// Takes the grid's selection; the first selected curve becomes SelectedItem.
        /// </summary>
        public void SetSelectedItems(IList selectedItems)
        {
            Model.SelectedItems = selectedItems;
            if (selectedItems != null && selectedItems.Count > 0)
            {
                SelectedItem = selectedItems[0] as ItemModel;
            }
        }

        /// <summary>
        /// Opens the selected curve for editing and reloads the list once it closes.
        /// </summary>
        public void ShowPropDialog()
        {
            var item = SelectedItem;
            if (item == null)
            {
                return;
            }
            var factory = new TintCurveFactory(true, item);
            factory.ShowDialog((result, dict) => Model.Load(completed => { }));
        }
    }
}
