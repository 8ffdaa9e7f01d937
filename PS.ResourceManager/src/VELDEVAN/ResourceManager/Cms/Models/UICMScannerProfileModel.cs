using System;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Choice of a scanner profile: the printer's scanner profiles, the chosen one handed to the
    /// caller (its name and item) on OK.
    /// </summary>
    public class UICMScannerProfileModel : PropsDialogModel
    {
        private readonly ScannerProfileModel _list = new ScannerProfileModel();

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public UICMScannerProfileFactory Factory { get; private set; }

        public UICMScannerProfileModel(UICMScannerProfileFactory factory)
        {
            Factory = factory;
        }

        public ObservableCollection<ScannerProfileFileItemModel> FileList
        {
            get { return _list.Files; }
        }

        public ScannerProfileFileItemModel SelectedItem
        {
            get { return _list.SelectedItem; }
            set
            {
                _list.SelectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// Reads the scanner profiles; a failed read is shown and reported as false.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            _list.Load(result =>
            {
                if (!result)
                {
                    AsyncMessage.ShowErrorMessage(null, "scannerProfile_getScannerProfileAllList_error");
                }
                completed(result);
            });
        }

        /// <summary>
        /// Hands the chosen profile to the caller; without a choice the dialog stays open.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            var item = SelectedItem;
            if (item == null)
            {
                AsyncMessage.ShowErrorMessage(null, "scannerProfile_notSelect");
                completed(false);
                return;
            }
            completed(true);
            Factory.SetFactoryProps(item.FileName, item);
        }
    }
}
