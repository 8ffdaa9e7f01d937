/*
 * Shows the output profiles of an OutputProfileModel as two filtered lists, one for colorimetry
 * and one for ICC. Each list has its own count and its own selection, and both selections pass
 * straight through to the model. The property dialog opens for the model's current selection, and
 * closing it reloads the model. OnClosed removes the model's handlers after the base close.
 */
using System;
using System.Collections;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// List of the output profiles (colorimetry and ICC) over OutputProfileModel; a double click
    /// opens the properties of the selected profile.
    /// </summary>
    public class OutputProfileVM : PropsDialogViewModel<OutputProfileModel>
    {
        /// <summary>
        /// Both counts are only stored and announced as they are set; this class works neither out
        /// from its filtered list.
        /// </summary>
        private int _colorimetryFilteredListCount;
        private int _iccFilteredListCount;

        /// <summary>
        /// Selection the views take over into their grids.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) => { };

        public OutputProfileVM(OutputProfileModel model)
            : base(model)
        {
            // The two collections are built separately over the model's two file lists.
            ColorimetryFilteredList = ProFileItemFilter.Create(model.ColorimetryFiles);
            IccFilteredList = ProFileItemFilter.Create(model.IccFiles);
        }

        public FilteredCollection<ProFileItemModel> ColorimetryFilteredList { get; private set; }

        public FilteredCollection<ProFileItemModel> IccFilteredList { get; private set; }

        public int ColorimetryFilteredListCount
        {
            get { return _colorimetryFilteredListCount; }
            set
            {
                _colorimetryFilteredListCount = value;
                OnPropertyChanged("ColorimetryFilteredListCount");
            }
        }

        public int IccFilteredListCount
        {
            get { return _iccFilteredListCount; }
            set
            {
                _iccFilteredListCount = value;
                OnPropertyChanged("IccFilteredListCount");
            }
        }

        public ItemModel SelectedItemColorimetry
        {
            get { return Model.SelectedItemColorimetry; }
            set { Model.SelectedItemColorimetry = value; }
        }

        public ItemModel SelectedItemICC
        {
            get { return Model.SelectedItemICC; }
            set { Model.SelectedItemICC = value; }
        }

        public OutputPropInfoVM OutputPropInfoVM
        {
            get { return Model.OutputPropInfo; }
        }

        /// <summary>
        /// The grid's list goes to the model unchanged. The ICC list has its own setter below, so
        /// each grid must call the one that matches it.
        /// </summary>
        public void SetColorimetrySelectedItems(IList selectedItems)
        {
            Model.SelectedItemsColorimetry = selectedItems;
        }

        public void SetICCSelectedItems(IList selectedItems)
        {
            Model.SelectedItemsICC = selectedItems;
        }

        /// <summary>
        /// Opens the properties of the selected profile and reloads the list once they close.
        /// </summary>
        public void ShowPropDialog()
        {
            // The item comes from the model's SelectedItem, not from either per-list selection
            // here. Anything other than a ProFileItemModel, null included, returns without opening
            // a dialog.
            var item = Model.SelectedItem as ProFileItemModel;
            if (item == null)
            {
                return;
            }
            // The dialog starts in PROPBUTTON mode with the server as its file source. On close
            // the list reloads whatever the result, and the reload's completion is ignored.
            var factory = new OutputPropertiesFactory(item, StartMode.PROPBUTTON, FileSelectionSourceType.Server);
            factory.ShowDialog((result, dict) => Model.Load(completed => { }));
        }

        public override void OnClosed()
        {
            // The base close runs before the model's handlers are removed.
            base.OnClosed();
            Model.RemoveEventHandler();
        }
    }
}
