/*
 * Holds the state of the calibration file list dialog for the first known device. This includes
 * the device ID and printer brand, the file items, a tray list, the engine type and, when opened
 * for a media assignment, the target media. Load reads the engine type, then asks the resource
 * service for the file list asynchronously and rebuilds FileList from the reply. It reports
 * success or failure through the supplied callback. Apply does nothing but report success.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// キャリブレーションView Model
    /// </summary>
    public class CalibrationModel : PropsDialogModel
    {
        private ObservableCollection<CalibFileItemModel> _fileList = new ObservableCollection<CalibFileItemModel>();
        /// <summary>
        /// Built once from the first device's ID when the field initializes. It does not follow
        /// later changes to IotId.
        /// </summary>
        private CalibTrayListModel _trayList = new CalibTrayListModel(DeviceInfo.Items[0].Id);
        private UPD_ENGINE _engineType = UPD_ENGINE.EDIT;
        /// <summary>
        /// Both constructors end up here, because the media-assignment constructor chains to this
        /// one.
        /// </summary>
        public CalibrationModel()
        {
            this.IotId = DeviceInfo.Items[0].Id;
            this.Printer = SystemConfiguration.Current.PrinterBrandName;
        }

        /// <summary>
        /// The calibration list opened to assign a calibration to the given media.
        /// </summary>
        /// <param name="mediaList">media the calibration is assigned to</param>
        /// <param name="mediaNames">their names, joined for the message</param>
        /// <param name="targetType">calibration target (CMYK or a special toner)</param>
        public CalibrationModel(System.Collections.Generic.List<VELDEVAN.ResourceManager.Printer.Models.MediaResourceListItemModel> mediaList, string mediaNames, string targetType)
            : this()
        {
            // The media assignment values can only be set through this constructor.
            this.MediaList = mediaList;
            this.MediaNames = mediaNames;
            this.TargetType = targetType;
        }

        /// <summary>
        /// The factory that opened the list for a media assignment.
        /// </summary>
        public VELDEVAN.ResourceManager.Printer.MediaLib.MediaLibraryCalibAssignDialogFactory mediaLibraryCalibAssignDialogFactory;

        public System.Collections.Generic.List<VELDEVAN.ResourceManager.Printer.Models.MediaResourceListItemModel> MediaList { get; private set; }

        public string MediaNames { get; private set; }

        public string TargetType { get; private set; }

        public uint IotId { get; set; }

        public string Printer { get; set; }

        /// <summary>
        /// キャリブレーションファイルリスト
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList
        {
            // A null backing field is replaced by an empty collection, so callers never get null.
            get { return _fileList = _fileList ?? new ObservableCollection<CalibFileItemModel>(); }
        }

        /// <summary>
        /// 出力プリンタ用給紙トレイリスト
        /// </summary>
        public CalibTrayListModel TrayList
        {
            get { return _trayList; }
        }

        public UPD_ENGINE EngineType
        {
            get { return _engineType; }
            set
            {
                _engineType = value;
                OnPropertyChanged("EngineType");
            }
        }

        /// <summary>
        /// データの非同期ロード
        /// </summary>
        /// <param name="completed">完了ハンドラ</param>
        public override void Load(System.Action<bool> completed)
        {
            //Iotからプリンタ種別を取得し、モデルにセット
            EngineType = DeviceInfo.FindDeviceById(IotId).EngineType;

            // FileList取得
            PropDict condition = new PropDict();
            // The file list request is filtered by this model's IotId.
            condition.Add<uint>("IotId", IotId);

            // ContinuousSheetはプリンタにファイルリストがないため処理スキップ
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                // Continuous-sheet devices report success without a request. FileList keeps
                // whatever it held before. The check uses the first device, not IotId.
                completed(true);
                return;
            }

            // The callback may run later, so FileList changes and completed happen after Load
            // returns.
            ResourceProxy.GetCalibFileList(condition, (result, arry) =>
            {
                if (result == ResourceResult.OK)
                {
                    // The list is rebuilt only on success. A null item array leaves it empty.
                    FileList.Clear();
                    // (object[])nullチェック
                    if (arry.item != null)
                    {
                        foreach (PropDict userdata in arry.item)
                        {
                            FileList.Add(new CalibFileItemModel(userdata));
                        }
                    }
                    OnPropertyChanged("FileList");
                    completed(true);
                }
                else
                {
                    // On failure the old list is kept. The change is still raised, an error is
                    // logged and shown, and completed gets false.
                    OnPropertyChanged("FileList");
                    //エラーメッセージ　カリブレーションリストの取得に失敗
                    Logger.Error("Calibrationget calib file list failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "calib_getList_error");
                    completed(false);
                }
            });            
        }

        /// <summary>
        /// Nothing is saved here, and the dialog is always told the apply succeeded.
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            completed(true);
        }
    }
}
