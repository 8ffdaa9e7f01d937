/*
 * Manages the paper sizes of the first device through the print service. The list, the single
 * selection and the multi-selection live in the shared model, and the selection becomes copy,
 * delete and show/hide requests. Delete and show/hide handle one item at a time, sending each next
 * request only from the previous one's callback while a queue holds the rest. A failed request
 * shows an error naming the paper size, and the chain goes on. A successful copy and the end of
 * each chain dispatch a refresh event and reselect by name; ToRecord builds the record each
 * request sends.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// The paper size manager: the paper sizes of the printer, their selection, and copying,
    /// deleting, showing and hiding the selected ones.
    /// </summary>
    public class PaperSizeMgrVM : ViewModelBase
    {
        private readonly PaperSizeMgrModel _model;
        /// <summary>
        /// Read once, from the first entry of DeviceInfo.Items, when the view model is built; every
        /// request below goes to this device id.
        /// </summary>
        private readonly uint _iotId = DeviceInfo.Items[0].Id;

        public PaperSizeMgrVM(PaperSizeMgrModel model)
        {
            _model = model;
        }

        public PaperSizeMgrListModel PaperSizeList
        {
            get { return _model.PaperSizeList; }
        }

        public PaperSizeItemModel PaperSizeSelect
        {
            get { return _model.PaperSizeSelect; }
            set
            {
                _model.PaperSizeSelect = value;
                OnPropertyChanged("PaperSizeSelect");
            }
        }

        public IList PaperSizeSelectedItems
        {
            get { return _model.PaperSizeSelectedItems; }
            set
            {
                _model.PaperSizeSelectedItems = value;
                // The model's count follows the new list, and a null list counts as 0.
                _model.PaperSizeSelectedCount = value == null ? 0 : value.Count;
                OnPropertyChanged("PaperSizeSelectedItems");
            }
        }

        /// <summary>
        /// The items an action works on: the multi-selection when it has entries, else the single
        /// selection, else an empty list. Example: three rows selected gives those three; no rows
        /// in the list but PaperSizeSelect set gives a list of one.
        /// </summary>
        private List<PaperSizeItemModel> Selected
        {
            get
            {
                if (PaperSizeSelectedItems != null && PaperSizeSelectedItems.Count > 0)
                    return PaperSizeSelectedItems.OfType<PaperSizeItemModel>().ToList();
                return PaperSizeSelect == null ? new List<PaperSizeItemModel>() : new List<PaperSizeItemModel> { PaperSizeSelect };
            }
        }

        /// <summary>
        /// Reads the paper sizes again and selects the one of the given name.
        /// </summary>
        public void GetPaperSizeListReload(string selName)
        {
            ServiceLocator.Event.DispatchEvent(new ServerEvent { type = "PaperSize_Refresh" });
            // The lookup runs right after the dispatch returns; a name not in the list, such as
            // the empty string, sets the selection to null.
            PaperSizeSelect = PaperSizeList.FirstOrDefault(x => x.PaperSizeName == selName);
        }

        /// <summary>
        /// Registers a copy of the selected paper size under the copy name.
        /// </summary>
        public void CopyPaperSizeList()
        {
            // Copy uses only the single selection and ignores the multi-selection.
            PaperSizeItemModel item = PaperSizeSelect;
            if (item == null)
                return;
            PropDict record = ToRecord(item);
            // The copy name is the jobRes_copyName format with the original name as its argument;
            // it replaces both PaperSizeName and DisplayName, and all other fields stay those of
            // the original.
            string copyName = string.Format(ApplicationStrings.jobRes_copyName, item.PaperSizeName);
            record.Set("PaperSizeName", copyName);
            record.Set("DisplayName", copyName);
            ServiceLocator.Printer.SetPaperSizeList(_iotId, record, false, result =>
            {
                // On failure the message names the original and no reload happens; on success the
                // reload selects the copy by its new name.
                if (!result.Get<bool>("bResult"))
                {
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Copy_Error", item.PaperSizeName);
                    return;
                }
                GetPaperSizeListReload(copyName);
            });
        }

        /// <summary>
        /// Deletes the selected paper sizes after the user agrees.
        /// </summary>
        public void DeletePaperSizes()
        {
            // The selection is taken now, so the deletion works on the items named in the
            // confirmation even if the selection changes while it is open.
            List<PaperSizeItemModel> items = Selected;
            if (items.Count == 0)
                return;
            AsyncMessage.ShowWarningMessageYN((s, e) =>
            {
                if (e.result == AsyncMessageResult.Yes)
                {
                    Delete(new Queue<PaperSizeItemModel>(items));
                }
            }, "PaperSizeManager_DeleteConfirm1", string.Join(",", items.Select(x => x.PaperSizeName)));
        }

        private void Delete(Queue<PaperSizeItemModel> items)
        {
            if (items.Count == 0)
            {
                // At the end of the chain, reloading with the empty name leaves nothing selected
                // after a deletion.
                GetPaperSizeListReload(string.Empty);
                return;
            }
            PaperSizeItemModel item = items.Dequeue();
            ServiceLocator.Printer.PaperSizeListDelete(_iotId, item.PaperSizeName, false, result =>
            {
                if (!result.Get<bool>("bResult"))
                {
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Delete_ResError", item.PaperSizeName);
                }
                // The next item goes whether or not this one failed, so one error does not stop
                // the rest.
                Delete(items);
            });
        }

        /// <summary>
        /// Shows (true) or hides (false) the selected paper sizes in the paper size lists.
        /// </summary>
        public void PaperSizeListVisibility(bool visible)
        {
            SetVisible(new Queue<PaperSizeItemModel>(Selected), visible);
        }

        private void SetVisible(Queue<PaperSizeItemModel> items, bool visible)
        {
            if (items.Count == 0)
            {
                // At the end of the chain, reloading with the current selection's name keeps it
                // selected.
                GetPaperSizeListReload(PaperSizeSelect == null ? string.Empty : PaperSizeSelect.PaperSizeName);
                return;
            }
            PaperSizeItemModel item = items.Dequeue();
            PropDict record = ToRecord(item);
            // A second, separate record is built so that setting bPaperSizeVisible leaves the
            // first one unchanged; the edit sends the record before and after, and the two differ
            // only in visibility.
            PropDict changed = ToRecord(item);
            changed.Set("bPaperSizeVisible", visible);
            ServiceLocator.Printer.EditPaperSizeList(_iotId, record, changed, true, result =>
            {
                if (!result.Get<bool>("bResult"))
                {
                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Edit_Error", item.PaperSizeName);
                }
                SetVisible(items, visible);
            });
        }

        /// <summary>
        /// The paper size record under the keys the print service reads.
        /// </summary>
        private static PropDict ToRecord(PaperSizeItemModel item)
        {
            PropDict dict = new PropDict();
            dict.Add("PaperSizeName", item.PaperSizeName);
            dict.Add("PaperSizeComment", item.PaperSizeComment);
            dict.Add("DisplayName", item.DisplayName);
            dict.Add("DisplayComment", item.DisplayComment);
            dict.Add("PrtRecVersion", item.PrtRecVersion);
            dict.Add("nPaperSizeWidth", item.nPaperSizeWidth);
            dict.Add("nPaperSizeHeight", item.nPaperSizeHeight);
            dict.Add("bPaperSizeVisible", item.bPaperSizeVisible);
            dict.Add("nPaperSizeType", item.nPaperSizeType);
            dict.Add("nPaperSizeConstNo", item.nPaperSizeConstNo);
            dict.Add("Direction", (uint)item.Direction);
            return dict;
        }
    }
}
