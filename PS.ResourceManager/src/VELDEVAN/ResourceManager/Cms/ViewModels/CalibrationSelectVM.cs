/*
 * Wraps CalibrationSelectModel for a dialog whose file list and selection are read from and
 * written to the model, so the chosen file is held only there.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Choice of a calibration file from the printer's calibration files.
    /// </summary>
    public class CalibrationSelectVM : PropsDialogViewModel<CalibrationSelectModel>
    {
        public CalibrationSelectVM(CalibrationSelectModel model)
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
                // The change is announced under this view model's property name so that bindings
                // to SelectedItem refresh.
                OnPropertyChanged("SelectedItem");
            }
        }
    }
}
