/*
 * Passes the model's scanner profile list and its selected item through to the dialog; a new
 * selection is stored in the model and then announced, so bindings refresh.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Choice of a scanner profile from the printer's scanner profiles.
    /// </summary>
    public class UICMScannerProfileVM : PropsDialogViewModel<UICMScannerProfileModel>
    {
        public UICMScannerProfileVM(UICMScannerProfileModel model)
            : base(model)
        {
        }

        public ObservableCollection<ScannerProfileFileItemModel> FileList
        {
            get { return Model.FileList; }
        }

        public ScannerProfileFileItemModel SelectedItem
        {
            get { return Model.SelectedItem; }
            set
            {
                Model.SelectedItem = value;
                // This follows the write to the model, so a binding that reads SelectedItem when
                // notified already gets the new value.
                OnPropertyChanged("SelectedItem");
            }
        }
    }
}
