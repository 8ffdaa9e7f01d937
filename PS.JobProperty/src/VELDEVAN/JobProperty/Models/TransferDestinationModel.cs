/*
 * Dialog model for choosing a transfer destination. Load fetches the destination list from the
 * system-settings service and preselects the entry that matches the name and type given to the
 * constructor. Apply requires a selection and hands it to the owning factory through
 * SetFactoryProps. Both methods report their outcome only through the completed callback.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using System.Collections.ObjectModel;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework.Views;
using System.Linq;

namespace VELDEVAN.JobProperty.Models
{
    public class TransferDestinationModel : PropsDialogModel
    {
        /// <summary>
        /// The setter does not raise change notification, so bindings that should see updates must
        /// use the same collection instance that Load refills.
        /// </summary>
        public ObservableCollection<SaveDestinationItemModel> destList
        {
            get
            {
                return _destList;
            }
            set
            {
                _destList = value;
            }
        }

        public SaveDestinationItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }
        public TransferDestinationModel(TransferDestinationDialogFactory factory, string dest, uint type)
        {
            _factory = factory;
            _dest = dest;
            _type = type;
        }
        public override void Load(Action<bool> completed)
        {
            // The service call is asynchronous; completed is invoked from inside its callback, not
            // when Load returns.
            ServiceLocator.SystemSetting.GetDestinationList((result, resultArray) =>
            {
                if (result == ServiceResult.Success)
                {
                    // Clearing first means a repeated Load replaces the entries instead of
                    // appending duplicates.
                    destList.Clear();
                    for (int i = 0; i < resultArray.Length; i++)
                    {
                        SaveDestinationItemModel itemModel = new SaveDestinationItemModel((PropDict)resultArray.item[i]);
                        destList.Add(itemModel);
                    }

                    // Matches both DestName and DestType, which is cast to uint to compare with
                    // the constructor's type. If no entry matches, the selection is null.
                    // Assigning the field directly raises no SelectedItem notification.
                    _selectedItem = destList.FirstOrDefault(item => item.DestName == _dest && (uint)item.DestType == _type);
                    completed(true);
                }
                else
                {
                    // On failure the list and selection keep their previous contents.
                    completed(false);
                }
            });
        }
        public override void Apply(Action<bool> completed)
        {
            if (_selectedItem == null)
            {
                // With no selection, completed(false) runs only when the warning's callback fires,
                // not immediately.
                AsyncMessage.ShowWarningMessage(
                    (sender, e) =>
                    {
                        completed(false);
                    },
                    "autoJobExportView_NoTransfer_msg");
            }
            else
            {
                // The factory may be null; in that case the selection is not forwarded, but Apply
                // still completes with true.
                if (_factory != null)
                {
                    _factory.SetFactoryProps(null, _selectedItem);
                }

                completed(true);
            }
        }
        private TransferDestinationDialogFactory _factory;
        private ObservableCollection<SaveDestinationItemModel> _destList = new ObservableCollection<SaveDestinationItemModel>();
        private string _dest;
        private uint _type;
        private SaveDestinationItemModel _selectedItem;
    }
}
