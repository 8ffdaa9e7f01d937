/*
 * Shows the CMYK device link profiles of a DeviceLinkProfileModel as a list filtered by keyword,
 * and passes the selection through to the model. Opening properties takes two asynchronous steps:
 * the model first reports the data format, then a property dialog is built with it. Closing that
 * dialog reloads the model.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// List of the CMYK device link profiles over DeviceLinkProfileModel; a double click opens the
    /// properties of the selected profile.
    /// </summary>
    public class DeviceLinkProfileVM : PropsDialogViewModel<DeviceLinkProfileModel>
    {
        /// <summary>
        /// Stored as set and announced to the view; nothing in this class works it out from
        /// FilteredList.
        /// </summary>
        private int _filteredListCount;

        /// <summary>
        /// Selection the views take over into their grids.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) => { };

        public DeviceLinkProfileVM(DeviceLinkProfileModel model)
            : base(model)
        {
            // A null or empty keyword keeps every item. Otherwise an item stays when its Name or
            // Comment contains the keyword, ignoring case under the current culture, and a null
            // Name or Comment counts as empty. For example, keyword "gloss" keeps an item named
            // "Matte Gloss 2".
            FilteredList = new FilteredCollection<DeviceLinkProfileItemModel>(model.CmykFiles)
            {
                FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                    || (item.Name ?? string.Empty).IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || (item.Comment ?? string.Empty).IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1,
            };
        }

        public ObservableCollection<DeviceLinkProfileItemModel> CmykFiles
        {
            get { return Model.CmykFiles; }
        }

        public FilteredCollection<DeviceLinkProfileItemModel> FilteredList { get; private set; }

        public int FilteredListCount
        {
            get { return _filteredListCount; }
            set
            {
                _filteredListCount = value;
                OnPropertyChanged("FilteredListCount");
            }
        }

        public ItemModel SelectedItemCMYK
        {
            get { return Model.SelectedItemCMYK; }
            set { Model.SelectedItemCMYK = value; }
        }

        public DeviceLinkPropInfoVM DeviceLinkPropInfo
        {
            get { return Model.DeviceLinkPropInfo; }
        }

        public void SetSelectedItems(IList selectedItems)
        {
            Model.SelectedItems = selectedItems;
        }

        /// <summary>
        /// Opens the properties of the selected profile and reloads the list once they close.
        /// </summary>
        public void ShowPropDialog()
        {
            var item = Model.SelectedItemCMYK as DeviceLinkProfileItemModel;
            // Nothing happens when there is no selection or the selection is not a device link
            // profile item.
            if (item == null)
            {
                return;
            }
            // The dialog is built only inside this callback, once the model has supplied the
            // format, which is cast to the model's CEP_CMYK_DLP_DATA_FORMAT enum.
            Model.GetCMYKDLPDataFormat((format, result) =>
            {
                var factory = new DeviceLinkPropertyFactory(Model.IotId, item, (DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT)format);
                // The list reloads whatever the dialog result was, and the reload's completion is
                // ignored.
                factory.ShowDialog((r, dict) => Model.Load(completed => { }));
            });
        }

        public override void OnClosed()
        {
            // The base close runs before the model's handlers are removed.
            base.OnClosed();
            Model.RemoveEventHandler();
        }
    }
}
