/*
 * Loads one of three calibration file lists (target, scan or scanner), chosen by the list type,
 * into an observable collection, and on Apply passes the selected item to the factory. Load builds
 * a request that holds the device id and, for a special toner list, the toner target, then sends
 * it to the matching loader. The scan request also carries TargetFileName, so that property must
 * be set before Load runs for a scan list. Each loader replaces the list contents only when the
 * service returns OK. Apply reports success and passes on the selection, or, with nothing
 * selected, shows a not-selected message for the list type and reports failure.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Target・Scan・Scannerファイル一覧モデルクラス
    /// </summary>
    public class CalibSettingListModel : PropsDialogModel
    {
        #region プライベート変数

        /// <summary>
        /// Numbered as in ListType: 0 target, 1 scan, 2 scanner. Any other value is treated as
        /// target in both Load and Apply.
        /// </summary>
        private uint _listType;
        /// <summary>
        /// Receives the selected item in Apply, together with that item's display name.
        /// </summary>
        private CalibSettingListFactory _factory;
        private CalibFileItemModel _selectedItem;
        /// <summary>
        /// Starts as the id of the first DeviceInfo.Items entry. Both constructors then overwrite
        /// it with their iotId argument.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private ObservableCollection<CalibFileItemModel> _fileList = new ObservableCollection<CalibFileItemModel>();
        /// <summary>
        /// Only the scan request reads this value. The target and scanner requests ignore it.
        /// </summary>
        private string _targetFileName = string.Empty;
        #endregion

        #region プロパティ

        /// <summary>
        /// リスト
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList
        {
            get
            {
                // Creates a new collection when the field is null, so callers never get null. The
                // loaders write through _fileList, so this getter and the field must refer to the
                // same instance.
                return _fileList = _fileList ?? new ObservableCollection<CalibFileItemModel>();
            }
        }

        /// <summary>
        /// 選択したアイテム
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // The value is only stored here. Apply reads it to choose between passing the item
                // to the factory and showing the not-selected message.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                }
            }
        }

        /// <summary>
        /// ターゲットファイル名
        /// </summary>
        public string TargetFileName
        {
            get
            {
                return _targetFileName;
            }
            set
            {
                _targetFileName = value;
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        /// <param name="factory">Target・Scan・Scannerファイル一覧用ローダ</param>
        /// <param name="listType">リスト種類 0:Target 1:Scan 2:Scanner</param>
        public CalibSettingListModel(CalibSettingListFactory factory, uint iotId, uint listType)
        {
            _factory = factory;
            _iotId = iotId;
            _listType = listType;
        }

        /// <summary>
        /// The lists a calibration chooses its files from (the list type numbers).
        /// </summary>
        public enum ListType : uint
        {
            Target = 0,
            Scan = 1,
            Scanner = 2,
        }

        private bool _isSpToner;
        private uint _tonerTarget;
        private string _algorithm = string.Empty;
        private bool _isISMCalib;
        private bool _isScannerCalib;

        /// <summary>
        /// A list for one calibration: whether it is for a special toner and which (its targets
        /// are asked for with that toner target), its algorithm, and whether it is an ISM or a
        /// scanner calibration.
        /// </summary>
        public CalibSettingListModel(CalibSettingListFactory factory, uint iotId, uint listType, bool isSpToner, uint tonerTarget, string algorithm, bool isISMCalib, bool isScannerCalib)
            : this(factory, iotId, listType)
        {
            _isSpToner = isSpToner;
            _tonerTarget = tonerTarget;
            // A null algorithm is stored as an empty string, so Algorithm never returns null.
            _algorithm = algorithm ?? string.Empty;
            _isISMCalib = isISMCalib;
            _isScannerCalib = isScannerCalib;
        }

        /// <summary>
        /// Whether the list is of special toner targets.
        /// </summary>
        public bool IsSpToner
        {
            get { return _isSpToner; }
        }

        /// <summary>
        /// Load sends this value as TonerTarget only when IsSpToner is true. Otherwise it goes
        /// unused.
        /// </summary>
        public uint TonerTarget
        {
            get { return _tonerTarget; }
        }

        public string Algorithm
        {
            get { return _algorithm; }
        }

        public bool IsISMCalib
        {
            get { return _isISMCalib; }
        }

        public bool IsScannerCalib
        {
            get { return _isScannerCalib; }
        }

        #endregion

        #region イベント・デリゲート

        /// <summary>
        /// Model内データのロード
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            PropDict reqInfo = new PropDict();
            // Every list request carries the device id. GetScanList adds more keys to this same
            // dictionary before it sends the request.
            reqInfo.Add("IotId",_iotId);
            // Special toner targets are asked for with their toner target, as the calibration
            // requests send it.
            if (_isSpToner)
            {
                reqInfo.Add<uint>("TonerTarget", _tonerTarget);
            }

            // Each case passes the loader's result unchanged to completed. For example, listType 5
            // falls to default and loads the target list.
            switch(_listType)
            {
                case 0:
                    GetTargetList(reqInfo, completedRet =>
                    {
                        completed(completedRet);
                    });
                    break;
                case 1:
                    GetScanList(reqInfo, completedRet =>
                    {
                        completed(completedRet);
                    });
                    break;
                case 2:
                    GetScannerList(reqInfo, completedRet =>
                    {
                        completed(completedRet);
                    });
                    break;
                default:
                    GetTargetList(reqInfo, completedRet =>
                    {
                        completed(completedRet);
                    });
                    break;

            }

        }

        /// <summary>
        /// Apply処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // A selection is needed to apply. The selection is kept from whichever list was loaded
            // last.
            if (SelectedItem != null)
            {
                // completed(true) runs before SetFactoryProps, so the caller sees success before
                // the factory has received the selected item.
                completed(true);
                _factory.SetFactoryProps(SelectedItem.DisplayName, SelectedItem);
            }
            else
            {
                // Picks the not-selected message key by list type. Unknown types use the target
                // message, as Load uses the target list for them.
                switch (_listType)
                {
                    case 0:
                        //Targetリストから画像ファイル未選択
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                        break;
                    case 1:
                        //Scanリストから画像ファイル未選択
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_scan_notSelect");
                        break;
                    case 2:
                        //Scannerリストから画像ファイル未選択
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_scanner_notSelect");
                        break;
                    default:
                        //Targetリストから画像ファイル未選択
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                        break;

                }
                // Runs after the message call, so the caller learns of the failure on the same
                // path as the message.
                completed(false);
            }

        }

        #endregion

        #region プライベート関数

        /// <summary>
        /// Targetファイルリストの表示
        /// </summary>
        /// <param name="reqInfo"></param>
        private void GetTargetList(PropDict reqInfo,Action<bool> completed)
        {
            //Targetリスト(Cal)取得
            ServiceLocator.Cms.GetCalTargetList(reqInfo, (result, arry) =>
            {
                if (result == ResourceResult.OK)
                {
                    // FileList and _fileList refer to the same collection here, so the old entries
                    // are removed before the returned ones are added. A null item array leaves the
                    // list empty but still reports success.
                    this.FileList.Clear();
                    this._fileList.Clear();
                    if (arry.item != null)
                    {
                        foreach (PropDict i in arry.item)
                        {
                            // Each returned property dictionary becomes one item, in the order the
                            // service gives them.
                            this._fileList.Add(new CalibFileItemModel(i));
                        }
                    }
                    completed(true);
                }
                else
                {
                    // On any result other than OK, the list keeps its earlier contents, the result
                    // is logged, a load error is shown and false is reported.
                    Logger.Error("Calibration get target file list failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "calibSettingList_targetLoad_error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Scanファイルリストの表示
        /// </summary>
        /// <param name="reqInfo"></param>
        private void GetScanList(PropDict reqInfo,Action<bool> completed)
        {
            //propDict0にTargetファイル名を追加する
            reqInfo.Add("TargetFileName", this.TargetFileName);

            //スターターサービス設定(1:Calibrationサービス固定)
            reqInfo.Add("StarterType", 1u);

            //Scanリスト(Cal)取得
            ServiceLocator.Cms.GetCalScanAdjustList(reqInfo, (result, arry) =>
            {
                // The collection is replaced only on OK, as with the target list. The request here
                // also carries the target file name and starter type added above.
                if (result == ResourceResult.OK)
                {
                    this.FileList.Clear();
                    this._fileList.Clear();
                    if (arry.item != null)
                    {
                        foreach (PropDict i in arry.item)
                        {
                            this._fileList.Add(new CalibFileItemModel(i));
                        }
                    }
                    completed(true);
                }
                else
                {
                    Logger.Error("Calibration get scan file list failed by Other from {0}", result);
                    // The scan error message key tells this failure apart from the target and
                    // scanner load errors.
                    AsyncMessage.ShowErrorMessage(null, "calibSettingList_scanLoad_error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Scannerファイルリストの表示
        /// </summary>
        /// <param name="reqInfo"></param>
        private void GetScannerList(PropDict reqInfo, Action<bool> completed)
        {
            //Scannerリスト取得
            ResourceProxy.GetCalScannerAdjustList(reqInfo, (result, arry) =>
            {
                // The scanner list is fetched through ResourceProxy instead of ServiceLocator.Cms,
                // but its result is handled in the same way as the other lists.
                if (result == ResourceResult.OK)
                {
                    this.FileList.Clear();
                    this._fileList.Clear();
                    if (arry.item != null)
                    {
                        foreach (PropDict i in arry.item)
                        {
                            this._fileList.Add(new CalibFileItemModel(i));
                        }
                    }
                    completed(true);
                }
                else
                {
                    // On failure the earlier entries stay in the list and false goes to completed.
                    // Load passes that on to its own caller.
                    Logger.Error("Calibration get scanner file list failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "calibSettingList_scannerLoad_error");
                    completed(false);
                }
            });
        }

        #endregion
        
    }
}
