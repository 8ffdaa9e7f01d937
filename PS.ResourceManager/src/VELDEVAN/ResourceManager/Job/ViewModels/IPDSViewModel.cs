/*
 * Drives the IPDS resource list: it shows the model's list through a keyword filter, keeps the
 * selection in the model, and turns each list command into a dialog opened by a factory. New, edit
 * and copy get the IPDS model, and edit and copy also get the selected row. Export, import and
 * list saving go by the base model's resource type and the chosen resource set. Delete asks for
 * confirmation first and then deletes by name.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Job.IPDS;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model for the IPDS list screen: search, new, edit, delete, copy, import, export and
    /// list printing, as the other job resource lists do them.
    /// </summary>
    public class IPDSViewModel : SettingCommonVM
    {
        /// <summary>
        /// Set once in the constructor; the list, the selection and the button flags used below all
        /// live in this model.
        /// </summary>
        public IPDSModel _ipdsModel = null;

        public IPDSViewModel(IPDSModel model, string selectName = null) : base(model)
        {
            this.KeyName = "IPDSView";
            _ipdsModel = model;
            // A model with no list yet is asked to load one; the callback ignores the result, and
            // the code below works with whatever JobRecList holds afterwards.
            if (this.JobRecList == null)
            {
                _ipdsModel.Load(result => { });
            }
            if (selectName != null && JobRecList != null)
            {
                // All rows are checked, so when names repeat, the last match stays selected, with
                // one notice raised for each match.
                foreach (IPDSItemModel item in JobRecList)
                {
                    if (item.JobRecListName == selectName)
                    {
                        JobRscListSelect = item;
                        OnPropertyChanged("JobRscListSelect");
                    }
                }
            }
            this.FilteredList = new FilteredCollection<IPDSItemModel>(this.JobRecList);
            // An empty keyword shows every row; otherwise a case-insensitive substring match on
            // the name or the comment keeps the row.
            this.FilteredList.FilterAction = (item, kwd) =>
                string.IsNullOrEmpty(kwd)
                || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        public FilteredCollection<IPDSItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            this.FilteredList.SearchKeyword = keyword;
        }

        public override void NewCommandExecute(object parameter)
        {
            // No row is passed here, while EditCommandExecute passes the selected one to the same
            // factory.
            new IPDSNewEditFactory(this._ipdsModel).ShowDialog();
        }

        public override void EditCommandExecute(object parameter)
        {
            new IPDSNewEditFactory(this._ipdsModel).ShowDialog(this.JobRscListSelect);
        }

        public override void DeleteCommandExecute(object parameter)
        {
            this.DialogTitle = ApplicationStrings.ipds_delete;
            // With nothing selected the command ends here and shows no message.
            int itemCount = this._ipdsModel.JobRscListSelectedItems.Count;
            if (itemCount > 0)
            {
                List<string> names = new List<string>();
                foreach (IPDSItemModel item in this._ipdsModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
                // The warning shows the collected names and their count; only a Yes answer deletes
                // them, by name.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        this._ipdsModel.DeleteJobResourceList(names);
                    }
                    else
                    {
                        // Any other answer sets the delete, copy, save and load button flags back
                        // to true.
                        this._ipdsModel.IsBtnRscDelete = true;
                        this._ipdsModel.IsBtnRscCopy = true;
                        this._ipdsModel.IsBtnRscSave = true;
                        this._ipdsModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, itemCount,
                AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN, AsyncMessageButton.NO_BTN);
            }
        }

        public override void CopyCommandExecute(object parameter)
        {
            new IPDSCopyFactry(this._ipdsModel, this._ipdsModel.JobRscListSelect).ShowDialog();
        }

        public override void SaveCommandExecute(object parameter)
        {
            List<string> names = new List<string>();
            string comment = "";
            foreach (IPDSItemModel item in this._ipdsModel.JobRscListSelectedItems)
            {
                names.Add(item.JobRecListName);
                // The export dialog gets the comment of the first selected row.
                if (names.Count == 1)
                {
                    comment = item.JobRecListComment;
                }
            }
            // Export and import both use the resource set that is selected in the shared resource
            // set list when the command runs.
            string recSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // The touch layout gets the touch version of the export dialog, and every other
            // pointing device gets the standard one, with the same arguments.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                new JobResTouchExportFactory(this._model.JobRecType, recSet, names, comment) { Title = ApplicationStrings.ipds_export }.ShowDialog();
            }
            else
            {
                new JobResExportFactory(this._model.JobRecType, recSet, names, comment) { Title = ApplicationStrings.ipds_export }.ShowDialog();
            }
        }

        public override void LoadCommandExecute(object parameter)
        {
            string recSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                new JobResTouchImportFactory(this._model.JobRecType, recSet) { Title = ApplicationStrings.ipds_inport }.ShowDialog();
            }
            else
            {
                new JobResImportFactory(this._model.JobRecType, recSet) { Title = ApplicationStrings.ipds_inport }.ShowDialog();
            }
        }

        public override void ListPrintCommandExecute(object parameter)
        {
            // Printing and list saving need an attached view; while view is null, both commands do
            // nothing.
            if (this.view != null)
            {
                GridViewExtensions.Print(this.view, null, TabStrings.JobResource_IPDS);
            }
        }

        public override void ListSaveCommandExecute(object parameter)
        {
            if (this.view != null)
            {
                new JobResListExportDialogFactory(this._model.JobRecType).ShowDialog(view);
            }
        }

        public override void RedispCommandExecute(object param)
        {
            // orgSelItem is cleared before the model refreshes the list for its own resource type.
            _ipdsModel.orgSelItem = null;
            this.Model.JobResourceListRefresh(this.Model.JobRecType, null);
        }

        public IPDSListModel JobRecList
        {
            get { return this._ipdsModel.jobRecList; }
        }

        public IPDSItemModel JobRscListSelect
        {
            get { return this._ipdsModel.JobRscListSelect; }
            // Writes to the model without raising a change notice; the constructor raises one
            // itself.
            set { _ipdsModel.JobRscListSelect = value; }
        }

        public string JobRecListCount
        {
            get { return this._ipdsModel.JobRecListCount; }
        }
    }
}
