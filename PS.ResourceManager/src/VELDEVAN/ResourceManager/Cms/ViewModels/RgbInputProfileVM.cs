using System;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// List of the RGB input profiles over RgbInputProfileModel; a double click opens the
    /// properties of the selected profile.
    /// </summary>
    public class RgbInputProfileVM : PropsDialogViewModel<RgbInputProfileModel>
    {
        private int _filteredListCount;

        /// <summary>
        /// Selection the views take over into their grids.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) => { };

        public RgbInputProfileVM(RgbInputProfileModel model)
            : base(model)
        {
            FilteredList = ProFileItemFilter.Create(model.IccFiles);
        }

        public ObservableCollection<ProFileItemModel> IccFiles
        {
            get { return Model.IccFiles; }
        }

        public FilteredCollection<ProFileItemModel> FilteredList { get; private set; }

        public int FilteredListCount
        {
            get { return _filteredListCount; }
            set
            {
                _filteredListCount = value;
                OnPropertyChanged("FilteredListCount");
            }
        }

        public ItemModel SelectedItemICC
        {
            get { return Model.SelectedItemICC; }
            set { Model.SelectedItemICC = value; }
        }

        public RgbInputPropInfoVM RgbInputPropInfo
        {
            get { return Model.RgbInputPropInfo; }
        }

        /// <summary>
        /// Opens the properties of the selected profile and reloads the list once they close.
        /// </summary>
        public void ShowPropDialog()
        {
            var item = Model.SelectedItemICC as ProFileItemModel;
            if (item == null)
            {
                return;
            }
            var factory = new RgbInputPropertiesFactory(item);
            factory.ShowDialog((result, dict) => Model.Load(completed => { }));
        }

        /// <summary>
        /// Takes the grid's selection.
        /// </summary>
        public void SetSelectedItems(System.Collections.IList selectedItems)
        {
            Model.SelectedItems = selectedItems;
        }
    }
}
