using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The target, scan or scanner file list a calibration chooses its file from.
    /// </summary>
    public class CalibSettingListVM : PropsDialogViewModel<CalibSettingListModel>
    {
        public CalibSettingListVM(CalibSettingListModel model)
            : base(model)
        {
        }

        public ObservableCollection<CalibFileItemModel> FileList
        {
            get { return Model.FileList; }
        }

        public CalibFileItemModel SelectedItem
        {
            get { return Model.SelectedItem; }
            set
            {
                Model.SelectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// The type column shows only in a list of special toner targets, where targets of
        /// several toners stand side by side.
        /// </summary>
        public Visibility IsTypeVisible
        {
            get { return Model.IsSpToner ? Visibility.Visible : Visibility.Collapsed; }
        }
    }
}
