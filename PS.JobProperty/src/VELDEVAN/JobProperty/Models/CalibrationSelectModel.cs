/*
 * Loads calibration file entries into FileList and records the user's pick for a props dialog.
 * Load sends the device id (by default the first DeviceInfo item's Id) and requests the list
 * either from CmsCommonUtils in local data mode or from ResourceProxy. On success the list is
 * cleared, refilled with one CalibFileItemModel per returned PropDict, and completed(true) is
 * called; on failure an error is logged and completed(false) is called. Apply requires a selected
 * item and passes its file name to the factory.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;


namespace VELDEVAN.JobProperty.Models
{
    using VELDEVAN.Foundation;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.ResourceManager.Cms.Models;
    using VELDEVAN.ResourceManager;
    using VELDEVAN.Framework.Views;

    /// <summary>
    /// Calibration用選択画面
    /// </summary>
    public class CalibrationSelectModel : PropsDialogModel
    {

        #region Member Fields
        /// <summary>
        /// Factory
        /// </summary>
        private CalibrationSelectFactory _factory;
        
        /// <summary>
        /// IotId
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// FileList 
        /// </summary>
        private ObservableCollection<CalibFileItemModel> _fileList = new ObservableCollection<CalibFileItemModel>();

        /// <summary>
        /// Selected Itemをクラス:内部パラメータに保持しておく。
        /// 二重画面を保てるように。FMPSの場合、画面は二重に出てInput/Out Put Profile対応
        /// </summary>
        private CalibFileItemModel _selectedItem;

        /// <summary>
        /// _isLocalDataMode
        /// </summary>
        private bool _isLocalDataMode;
        
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for the calibration of one side of the job; the list is the same for both.
        /// </summary>
        public CalibrationSelectModel(CalibrationSelectFactory Factory, int buttPosition)
            : this(Factory)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="Factory"></param>
        public CalibrationSelectModel(CalibrationSelectFactory Factory)
        {
            // IsLocalDataMode stays false here, so Load uses the ResourceProxy path; the overload
            // taking a position delegates to this one.
            this._factory = Factory;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="Factory"></param>
        public CalibrationSelectModel(CalibrationSelectFactory Factory, bool isLocalDataMode)
        {
           this._factory = Factory;
           // Set through the property so PropertyChanged is raised.
           IsLocalDataMode = isLocalDataMode;
        }
        #endregion

        #region Properties

        /// <summary>
        /// IotId
        /// </summary>
        public uint IotId
        {
            get
            {
                return this._iotId;
            }
            set
            {
                this._iotId =value;
            }
        }

        /// <summary>
        /// 選択リスト
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList
        {
            get
            {
                // Returns the same collection instance that Load clears and refills, so bindings
                // see the updates in place.
                return this._fileList ?? (this._fileList = new ObservableCollection<CalibFileItemModel>());
            }
        }

        /// <summary>
        /// 選択アイテム
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }
            set
            {
                 // Assigns only when a different instance is given; this setter raises no
                 // PropertyChanged.
                 if (!object.ReferenceEquals(this._selectedItem, value))
                {
                     this._selectedItem = value;
                }
            }
        }

        /// <summary>
        /// IsLocalDataMode
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            { return this._isLocalDataMode; }

            set { this._isLocalDataMode = value;
                    this.OnPropertyChanged("IsLocalDataMode"); 
            }
        }

        #endregion

        #region Method
        public override void Load(Action<bool> completed)
        {
            var dict = new PropDict();
            // Only the ResourceProxy request uses this dictionary; the local-data request is
            // passed string.Empty.
            dict.Add<uint>("IotId", this.IotId);
            
            // パスが決めていない場合にFMPSのローカルデータモード
            if (this.IsLocalDataMode == true)
            {
                // The static resource type is set before the request so the local list is fetched
                // for calibration settings.
                CmsCommonUtils.CMSResourceType = ResourceType.CalibrationSetting;
                CmsCommonUtils.GetLocalDataModeList(
                    string.Empty,
                    (ret, arr)=> 
                    {
                        if (ret == ResourceResult.Success)
                        {
                            // The list is cleared only on success, so a failed request leaves the
                            // previous entries in place.
                            this._fileList.Clear();

                            // A null item array still counts as success and leaves an empty list.
                            if (arr.item != null)
                            {
                                foreach (PropDict d in arr.item)
                                {
                                    this._fileList.Add(new CalibFileItemModel(d));
                                }
                            }
                        
                            completed(true);
                            return;
                        }
                        // In local mode a failure is only logged, with no message shown.
                        Logger.Error("Calibrationget calib file list failed by Other from {0}", ret);
                        completed(false);
                        return;
                    });

                // Returns so the ResourceProxy request is not also made; completion comes from the
                // callback.
                return;
            }

            ResourceProxy.GetCalibFileList(dict, (result, arry) =>
            {
                if (result == ResourceResult.Success)
                {
                    this._fileList.Clear();

                    if (arry.item != null)
                    {
                        foreach (PropDict d in arry.item)
                        {
                            this._fileList.Add(new CalibFileItemModel(d));
                        }
                    }
                    
                    completed(true);
                    return;
                }
                Logger.Error("Calibrationget calib file list failed by Other from {0}", result);
                // A failed ResourceProxy request also shows the service-call error message.
                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                completed(false);
            });
        }

        public override void Apply(Action<bool> completed)
        {
            if(this.SelectedItem == null){
                // With nothing selected a warning is shown, completion reports false, and the
                // factory is left unchanged.
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return ;
            }

            // Passes null as the first argument and the selected file name as the second.
            this._factory.SetFactoryProps(null, this.SelectedItem.FileName);

            completed(true);
        }
        #endregion
    }
}
