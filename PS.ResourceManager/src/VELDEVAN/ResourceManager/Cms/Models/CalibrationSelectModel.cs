using System;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model class for calibration selection dialog.
    /// </summary>
    public class CalibrationSelectModel : PropsDialogModel
    {
        /// <summary>
        /// The factory receives the chosen file name in Apply.
        /// </summary>
        private CalibrationSelectFactory _factory;

        private CalibFileItemModel _selectedItem;

        /// <summary>
        /// Defaults to the first entry in DeviceInfo.Items. This field initializer throws if that
        /// list is empty when the model is constructed.
        /// </summary>
        private uint _iotId = VELDEVAN.Framework.Printer.DeviceInfo.Items[0].Id;

        private ObservableCollection<CalibFileItemModel> _fileList = new ObservableCollection<CalibFileItemModel>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationSelectModel" /> class.
        /// </summary>
        /// <param name="Factory">The calibration select factory</param>
        public CalibrationSelectModel(CalibrationSelectFactory Factory)
        {
            this._factory = Factory;
        }

        /// <summary>
        /// Gets or sets IotId of selected printer
        /// </summary>
        public uint IotId
        {
            get { return _iotId; }
            set { _iotId = value; }
        }

        /// <summary>
        /// Gets the list of calibration file
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList
        {
            // Recreates the collection if the field is ever null, so bindings never get null.
            get { return this._fileList ?? (this._fileList = new ObservableCollection<CalibFileItemModel>()); }
        }

        /// <summary>
        /// Gets or sets the selected calibration file.
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }

            set
            {
                if (this._selectedItem != value)
                {
                    this._selectedItem = value;
                }
            }
        }

        /// <summary>
        /// Populates current values to the view after view loaded.
        /// </summary>
        /// <param name="completed">Load completed event handler</param>
        public override void Load(Action<bool> completed)
        {
            PropDict values = new PropDict();
            // The list is requested for one printer only, so IotId must be set before Load.
            values.Add("IotId", IotId);

            ResourceProxy.GetCalibFileList(
                values,
                (result, arry) =>
                {
                    if(result == ResourceResult.OK)
                    {
                        // Cleared only on success, so a failed reload leaves the previous entries
                        // in place.
                        this._fileList.Clear();
                        // A null payload counts as an empty list: Load still succeeds, but no
                        // FileList change is raised.
                        if (arry.item != null)
                        {
                            // Each entry must be a PropDict; any other element type throws an
                            // InvalidCastException here.
                            foreach (PropDict dics in arry.item)
                            {
                                this._fileList.Add(new CalibFileItemModel(dics));
                            }
                            OnPropertyChanged("FileList");
                        }
                        completed(true);
                    }
                    else
                    {
                        Logger.Error("Calibrationget calib file list failed by Other from {0}", result );
                         AsyncMessage.ShowErrorMessage(null, "calib_getList_error");
                        completed(false);
                    }
                   
                });
        }

        /// <summary>
        /// Applies the selected calibration file.
        /// </summary>
        /// <param name="completed">Apply completed event handler</param>
        public override void Apply(Action<bool> completed)
        {
            if (SelectedItem == null)
            {
               AsyncMessage.ShowWarningMessage(null, 1, "outputProfile_import_notSelect");
                completed(false);
                return;
            }

            // The completion callback runs before the factory receives the file name, so code
            // inside the callback does not yet see the new factory value.
            completed(true);

            // Only the file name is passed on; the first argument is null.
            this._factory.SetFactoryProps(null, SelectedItem.FileName);
        }
    }
}
