/*
 * Backs a calibration-creation dialog as a view model: it holds the dialog's choices, fills them
 * from the print service, and turns them into a job dictionary. The parameterised constructor runs
 * InitParams, which sets defaults, the start mode's enable flags and the tray choices for the
 * given IoT device. Load asks for the calibration target list and then the initial calibration
 * data. In the T_AB mode it checks the stored target name against that list; in other modes it
 * fills the fields from an existing LUT through GetCalibLutInfo. GetModifiedDict merges the
 * original dictionary with the edited values and swaps the calibration mode when feedback sheets
 * are requested.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using Talvitec.Printservice.Cmmdef;
using Talvitec.Printservice.Cmsdef;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Keeps two kinds of property: most values live in the base class's keyed store through Get
    /// and Set, and the rest sit in backing fields whose setters call OnPropertyChanged themselves.
    /// </summary>
    public class CalibCreationModel : PropsDialogModel
    {
        /// <summary>
        /// Set to true when the target file is empty in T_AB mode, when the stored target name is
        /// found in the target list, or when the LUT info request fails. Load reads it to decide
        /// whether the target selector is cleared and what result is reported.
        /// </summary>
        public bool isConTargetFile = false;
        private const string OK = "OK";
        private const string RETURN = "Return";
        /// <summary>
        /// NONE and SELECTED are the two values used for SelectedScanValue. Load and
        /// GetCalibLutInfo choose SELECTED when a scan-adjust file name is present, and
        /// GetModifiedDict blanks ScanAdjustFile when the value is NONE.
        /// </summary>
        private const string NONE = "1";
        private const string SELECTED = "2";
        private const string VALUE200DOT = "5";

        #region メンバー変数

        /// <summary>
        /// キャリブレーション作成ビューのファクトリ
        /// </summary>
        private CalibCreationFactory _factory;

        /// <summary>
        /// フィードバックの枚数
        /// </summary>
        private uint _fbNum = 0;

        /// <summary>
        /// 印刷要求数量の最大値
        /// </summary>
        private uint _lut1Di1Pro2PrintMax = 0;

        /// <summary>
        /// 印刷要求数量の最小値
        /// </summary>
        private uint _lut1Di1Pro2PrintMin = 0;

        /// <summary>
        /// 印刷要求数量の標準値
        /// </summary>
        private uint _lut1Di1Pro2PrintDef = 0;

        /// <summary>
        /// 印刷要求数量の入力値
        /// </summary>
        private uint _lut1Di1Pro2PrintUser = 0;

        /// <summary>
        /// 印刷要求数量の最大値
        /// </summary>
        private uint _lut3Di1Pro2PrintMax = 0;

        /// <summary>
        /// 印刷要求数量の最小値
        /// </summary>
        private uint _lut3Di1Pro2PrintMin = 0;

        /// <summary>
        /// 印刷要求数量の標準値
        /// </summary>
        private uint _lut3Di1Pro2PrintDef = 0;

        /// <summary>
        /// 印刷要求数量の入力値
        /// </summary>
        private uint _lut3Di1Pro2PrintUser = 0;

        /// <summary>
        /// Visibility of the measuring-device combobox. SetMesDevice collapses it when a colour
        /// device is registered and its type is recognised, and makes it visible when no device is
        /// registered.
        /// </summary>
        private Visibility _isMesDeviceShow;

        /// <summary>
        /// Visibility of the label beside the measuring-device combobox; SetMesDevice always sets
        /// it together with _isMesDeviceShow.
        /// </summary>
        private Visibility _isMesDeviceLabelShow;

        /// <summary>
        /// 計測デバイスリスト
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems =
            new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// アルゴリズムリスト
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _algorithmItems =
            new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// オリジナルのターゲット名
        /// </summary>
        private string _orgTargetFileName = string.Empty;

        /// <summary>
        /// 画面に表示するターゲット名
        /// </summary>
        private string _displayTargetFileName = string.Empty;

        /// <summary>
        /// 給紙トレイリスト
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1);

        /// <summary>
        /// 給紙トレイ選択肢データ
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection =
            new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// [デバイス] "1以外の場合は、"0"(Disabled)"
        /// </summary>
        private bool _deviceEnabled = true;

        /// <summary>
        /// [スクリーン] "1以外の場合は、"0"(Disabled)"
        /// </summary>
        private bool _screenEnabled = true;

        /// <summary>
        /// [アルゴリズム] "1以外の場合は、"0"(Disabled)"
        /// </summary>
        private bool _preferredEnabled = true;

        /// <summary>
        /// [使用するターゲットファイル] "1以外の場合は、"0"(Disabled)"
        /// </summary>
        private bool _targetEnabled = true;

        /// <summary>
        /// [給紙トレイの選択] "1以外の場合は、"0"(Disabled)"
        /// </summary>
        private bool _trayEnabled = true;

        /// <summary>
        /// [Load]ボタンの状態
        /// </summary>
        private bool _isLoadEnabled = true;

        /// <summary>
        /// ジョブＩＤ
        /// </summary>
        private uint _jobId = 1;

        /// <summary>
        /// FBサイズ:width
        /// </summary>
        private uint _width = 119055;

        /// <summary>
        /// FBサイズ:height
        /// </summary>
        private uint _height = 158400;

        /// <summary>
        /// 画像スキャン: Default, Selected
        /// </summary>
        private string _selectedScanValue = NONE;

        /// <summary>
        /// 開始メニュー
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_LUT3DI1PRO2T_AB;

        #endregion メンバー変数

        #region パブリックメソッド
        /// <summary>
        /// Default
        /// </summary>
        public CalibCreationModel()
        {
        }

        /// <summary>
        /// Public Constructor
        /// </summary>
        /// <param name="isTarget"></param>
        /// <param name="factory"></param>
        /// <param name="iotId"></param>
        /// <param name="startType"></param>
        /// <param name="printer"></param>
        /// <param name="lutName"></param>
        public CalibCreationModel(bool isTarget, CalibCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, string lutName = "")
        {
            // All setup is delegated to InitParams; the parameterless constructor skips it, so
            // none of the defaults or tray lists are set on that path.
            this.InitParams(isTarget, factory, iotId, startType, printer, lutName);
        }
        #endregion パブリックメソッド
        #region パブリックプロパティ

        /// <summary>
        /// キャリブレーション作成ビューのファクトリ
        /// </summary>
        public CalibCreationFactory Factory
        {
            get
            {
                return this._factory;
            }
            set
            {
                this._factory = value;
                // The factory is stored only on the model; nothing in this class calls into it.
                this.OnPropertyChanged("Factory");
            }
        }

        /// <summary>
        /// 選択されたキャリブレーションの種類
        /// </summary>
        public uint CalibModeId
        {
            get
            {
                // Kept in the keyed store as a raw mode number. InitParams sets it from the start
                // type, Load branches on it, and GetModifiedDict can replace it with a feedback
                // variant.
                return Get<uint>("CalibModeId");
            }
            set
            {
                Set("CalibModeId", value);
            }
        }

        /// <summary>
        /// LUTの名称
        /// </summary> 
        public string LutName
        {
            get
            {
                return Get<string>("LutName");
            }
            set
            {
                Set("LutName", value);
            }
        }

        /// <summary>
        /// ジョブ名
        /// </summary>
        public string Comment
        {
            get
            {
                return Get<string>("Comment");
            }
            set
            {
                Set("Comment", value);
            }
        }

        /// <summary>
        /// 装置名
        /// </summary>   
        public string Printer
        {
            get
            {
                return Get<string>("Printer");
            }
            set
            {
                Set("Printer", value);
            }
        }

        /// <summary>
        /// 校正(True)確認(False)か
        /// </summary> 
        public bool IsTarget
        {
            get
            {
                // Load fills the device, algorithm, target, scan and copy-count fields only when
                // this is false; the scan size is read in both cases.
                return Get<bool>("IsTarget");
            }
            set
            {
                Set("IsTarget", value);
            }
        }

        /// <summary>
        /// IoTのID
        /// </summary> 
        public uint IotId
        {
            get
            {
                // This value is sent as the IotId key in every request, and InitParams uses it to
                // pick this device's feeder trays.
                return Get<uint>("IotId");
            }
            set
            {
                Set("IotId", value);
            }
        }

        /// <summary>
        /// 印刷要求数量
        /// </summary> 
        public int CopyCount
        {
            get
            {
                // Stored as int, while the limits it is chosen from are uint; Load casts the
                // chosen uint value down when it assigns it.
                return Get<int>("CopyCount");
            }
            set
            {
                Set("CopyCount", value);
            }
        }

        /// <summary>
        /// [測定データ回収デバイス] 
        /// </summary> 
        public string DeviceId
        {
            get
            {
                // Holds "0" or "1" as text; Load stores "0" when the init data says the reader
                // device is used, and InitParams starts it at "1".
                return Get<string>("DeviceId");
            }
            set
            {
                Set("DeviceId", value);
            }
        }

        /// <summary>
        /// 選択された計測値ファイルパス
        /// </summary> 
        public string CalibFilePath
        {
            get
            {
                return Get<string>("CalibFilePath");
            }
            set
            {
                Set("CalibFilePath", value);
            }
        }

        /// <summary>
        /// labDataSrcID
        /// </summary> 
        public uint SourceType
        {
            get
            {
                return Get<uint>("SourceType");
            }
            set
            {
                Set("SourceType", value);
            }
        }

        /// <summary>
        /// [計測デバイス]が選択された値
        /// </summary>
        public string MesDevice
        {
            get
            {
                // Holds the measuring tool's enum number as text, so it can match the Value of an
                // entry in MesDeviceItems.
                return Get<string>("MesDevice");
            }
            set
            {
                Set("MesDevice", value);
            }
        }

        /// <summary>
        /// [計測デバイス] のリスト
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return this._mesDeviceItems;
            }
            set
            {
                this._mesDeviceItems = value;
                this.OnPropertyChanged("MesDeviceItems");
            }
        }

        /// <summary>
        /// [スクリーン] が選択された値
        /// </summary>
        public string ScreenType
        {
            get
            {
                return Get<string>("ScreenType");
            }
            set
            {
                Set("ScreenType", value);
            }
        }

        /// <summary>
        /// [アルゴリズム] が選択された値
        /// </summary>
        public string Algorithm
        {
            get
            {
                return Get<string>("Algorithm");
            }
            set
            {
                Set("Algorithm", value);
            }
        }

        /// <summary>
        /// [アルゴリズム] のリスト
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return this._algorithmItems;
            }
            set
            {
                this._algorithmItems = value;
                this.OnPropertyChanged("AlgorithmItems");
            }
        }

        /// <summary>
        /// [target file] が選択された値
        /// </summary>
        public string TargetFile
        {
            get
            {
                return Get<string>("TargetFile");
            }
            set
            {
                // Every assignment also overwrites DisplayTargetFileName, so the shown name always
                // follows the last TargetFile written.
                Set("TargetFile", value);
                this.DisplayTargetFileName = value;
            }
        }

        /// <summary>
        /// オリジナルのターゲット名
        /// </summary>
        public string OrgTargetFileName
        {
            get
            {
                return this._orgTargetFileName;
            }
            set
            {
                // Keeps the target name as it came from the service; GetModifiedDict sends this
                // one rather than TargetFile.
                this._orgTargetFileName = value;
            }
        }

        /// <summary>
        /// 画面に表示するターゲット名
        /// </summary>
        public string DisplayTargetFileName
        {
            get
            {
                return this._displayTargetFileName;
            }
            set
            {
                // This setter raises no change notification, so a binding sees a new value only
                // through the TargetFile notification or a fresh read.
                this._displayTargetFileName = value;
            }
        }

        /// <summary>
        /// [給紙トレイの選択] が選択された値
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                // Stored under the key "TrayId", not under the property's own name, so code
                // reading the keyed store directly has to use "TrayId".
                return Get<uint>("TrayId"); ;
            }
            set
            {
                Set("TrayId", value);
            }
        }

        /// <summary>
        /// 給紙トレイリスト
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            get
            {
                return this._feederTray;
            }
            set
            {
                this._feederTray = value;
                this.OnPropertyChanged("FeederTray");
            }
        }

        /// <summary>
        /// 給紙トレイ選択肢データ
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return this._trayCollection;
            }
            set
            {
                this._trayCollection = value;
                this.OnPropertyChanged("TrayCollection");
            }
        }

        /// <summary>
        /// 選択された排紙トレイ
        /// </summary>
        public uint SelectedOutputTrayValue
        {
            get
            {
                return Get<uint>("SelectedOutputTrayValue");
            }
            set
            {
                Set("SelectedOutputTrayValue", value);
            }
        }

        /// <summary>
        /// [デバイス] "1以外の場合は、"0"(Disabled)"
        /// </summary>
        public bool DeviceEnabled
        {
            get
            {
                return this._deviceEnabled;
            }
            set
            {
                this._deviceEnabled = value;
                this.OnPropertyChanged("DeviceEnabled");
            }
        }

        /// <summary>
        /// [スクリーン] "1以外の場合は、"0"(Disabled)
        /// </summary>
        public bool ScreenEnabled
        {
            get
            {
                return this._screenEnabled;
            }
            set
            {
                this._screenEnabled = value;
                this.OnPropertyChanged("ScreenEnabled");
            }
        }

        /// <summary>
        /// [アルゴリズム] "1以外の場合は、"0"(Disabled)"
        /// </summary>
        public bool PreferredEnabled
        {
            get
            {
                return this._preferredEnabled;
            }
            set
            {
                this._preferredEnabled = value;
                this.OnPropertyChanged("PreferredEnabled");
            }
        }

        /// <summary>
        /// [使用するターゲットファイル] "1以外の場合は、"0"(Disabled)
        /// </summary>
        public bool TargetEnabled
        {
            get
            {
                return this._targetEnabled;
            }
            set
            {
                this._targetEnabled = value;
                this.OnPropertyChanged("TargetEnabled");
            }
        }

        /// <summary>
        /// [給紙トレイの選択]"1以外の場合は、"0"(Disabled)"
        /// </summary>
        public bool TrayEnabled
        {
            get
            {
                return this._trayEnabled;
            }
            set
            {
                this._trayEnabled = value;
                this.OnPropertyChanged("TrayEnabled");
            }
        }

        /// <summary>
        /// [Load]ボタンの状態
        /// </summary>
        public bool IsLoadEnabled
        {
            get
            {
                return this._isLoadEnabled;
            }
            set
            {
                this._isLoadEnabled = value;
                this.OnPropertyChanged("IsLoadEnabled");
            }
        }

        /// <summary>
        /// MSI給紙のプロパティ
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                return Get<PropDict>("TrayMSIProps");
            }
            set
            {
                Set("TrayMSIProps", value);
            }
        }

        /// <summary>
        /// ジョブＩＤ
        /// </summary>
        public uint JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                this._jobId = value;
                this.OnPropertyChanged("JobId");
            }
        }

        /// <summary>
        /// フィードバックの枚数
        /// </summary>
        public uint FBNum
        {
            get
            {
                return this._fbNum;
            }
            set
            {
                this._fbNum = value;
                this.OnPropertyChanged("FBNum");
            }
        }

        /// <summary>
        /// FBサイズ:width
        /// </summary>
        public uint Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
                this.OnPropertyChanged("Width");
            }
        }

        /// <summary>
        /// FBサイズ:height
        /// </summary>
        public uint Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
                this.OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// スキャナ走行：Default, Selected
        /// </summary>
        public int InputValue
        {
            get
            {
                return Get<int>("InputValue");
            }
            set
            {
                Set("InputValue", value);
            }
        }

        /// <summary>
        ///  スキャナ走行：Default, Selected
        /// </summary>
        public string ScanAdjustFile
        {
            get
            {
                return Get<string>("ScanAdjustFile");
            }
            set
            {
                Set("ScanAdjustFile", value);
            }
        }

        /// <summary>
        /// 画像スキャン: Default, Selected
        /// </summary>
        public string SelectedScanValue
        {
            get
            {
                return this._selectedScanValue;
            }
            set
            {
                this._selectedScanValue = value;
                this.OnPropertyChanged("SelectedScanValue");
            }
        }

        /// <summary>
        /// 印刷要求数量の最大値
        /// </summary>
        public uint Lut1Di1Pro2PrintMax
        {
            get
            {
                // This value and its three siblings are filled by Load from the init data. Load
                // compares only the user value against zero and picks either the default or the
                // user value as CopyCount; the maximum and minimum are just stored.
                return this._lut1Di1Pro2PrintMax;
            }
            set
            {
                this._lut1Di1Pro2PrintMax = value;
                this.OnPropertyChanged("Lut1Di1Pro2PrintMax");
            }
        }

        /// <summary>
        /// 印刷要求数量の最小値
        /// </summary>
        public uint Lut1Di1Pro2PrintMin
        {
            get
            {
                return this._lut1Di1Pro2PrintMin;
            }
            set
            {
                this._lut1Di1Pro2PrintMin = value;
                this.OnPropertyChanged("Lut1Di1Pro2PrintMin");
            }
        }

        /// <summary>
        /// 印刷要求数量の標準値
        /// </summary>
        public uint Lut1Di1Pro2PrintDef
        {
            get
            {
                return this._lut1Di1Pro2PrintDef;
            }
            set
            {
                this._lut1Di1Pro2PrintDef = value;
                this.OnPropertyChanged("Lut1Di1Pro2PrintDef");
            }
        }

        /// <summary>
        /// 印刷要求数量の入力値
        /// </summary>
        public uint Lut1Di1Pro2PrintUser
        {
            get
            {
                return this._lut1Di1Pro2PrintUser;
            }
            set
            {
                this._lut1Di1Pro2PrintUser = value;
                this.OnPropertyChanged("Lut1Di1Pro2PrintUser");
            }
        }

        /// <summary>
        /// 印刷要求数量の最大値
        /// </summary>
        public uint Lut3Di1Pro2PrintMax
        {
            get
            {
                // The 3D group is used for CopyCount when the selected algorithm is the multi-axis
                // one; the 1D group is used for every other algorithm.
                return this._lut3Di1Pro2PrintMax;
            }
            set
            {
                this._lut3Di1Pro2PrintMax = value;
                this.OnPropertyChanged("Lut3Di1Pro2PrintMax");
            }
        }

        /// <summary>
        /// 印刷要求数量の最小値
        /// </summary>
        public uint Lut3Di1Pro2PrintMin
        {
            get
            {
                return this._lut3Di1Pro2PrintMin;
            }
            set
            {
                this._lut3Di1Pro2PrintMin = value;
                this.OnPropertyChanged("Lut3Di1Pro2PrintMin");
            }
        }

        /// <summary>
        /// 印刷要求数量の標準値
        /// </summary>
        public uint Lut3Di1Pro2PrintDef
        {
            get
            {
                return this._lut3Di1Pro2PrintDef;
            }
            set
            {
                this._lut3Di1Pro2PrintDef = value;
                this.OnPropertyChanged("Lut3Di1Pro2PrintDef");
            }
        }

        /// <summary>
        /// 印刷要求数量の入力値
        /// </summary>
        public uint Lut3Di1Pro2PrintUser
        {
            get
            {
                return this._lut3Di1Pro2PrintUser;
            }
            set
            {
                this._lut3Di1Pro2PrintUser = value;
                this.OnPropertyChanged("Lut3Di1Pro2PrintUser");
            }
        }

        /// <summary>
        /// 開始メニュー
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                return _starter;
            }
            set
            {
                // The field is written and the change raised before the switch runs, so the switch
                // sees the new value through the getter.
                this._starter = value;
                this.OnPropertyChanged("Starter");
                // T_AB enables every input. Q_BD and A_D disable device, screen, algorithm and
                // target but leave the tray enabled. Any other mode leaves the five flags as they
                // were.
                switch (this.Starter)
                {
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_LUT3DI1PRO2T_AB:
                        this.DeviceEnabled = true;
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        break;

                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_LUT3DI1PRO2Q_BD:
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;

                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_LUT3DI1PRO2A_D:
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;

                    default:
                        break;
                }
            }
        }

        public Visibility IsMesDeviceShow
        {
            get
            {
                return this._isMesDeviceShow;
            }
            set
            {
                this._isMesDeviceShow = value;
                this.OnPropertyChanged("IsMesDeviceShow");
            }
        }

        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return this._isMesDeviceLabelShow;
            }
            set
            {
                this._isMesDeviceLabelShow = value;
                this.OnPropertyChanged("IsMesDeviceLabelShow");
            }
        }
        #endregion パブリックプロパティ

        #region 抽象メソッドの実装  

        /// <summary>
        /// UI表示用にデータロードを行う。
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Built before the nested calls and captured by the inner lambda, so it holds IsTarget
            // and IotId as they were when Load was called.
            PropDict reqInfo = new PropDict();
            reqInfo.Add("IsTarget", this.IsTarget);
            reqInfo.Add("IotId", this.IotId);

            PropDict dicttarget = new PropDict();
            dicttarget.Add("IotId", this.IotId);
            // Two requests are chained: the target list comes first, and its array is kept so the
            // stored target name can be matched against it after the init data arrives.
            ServiceLocator.Cms.GetCalTargetList(dicttarget,
                (resultTarget, arry) =>
                {
                    // If the target list fails, the init data is never requested and
                    // completed(false) is reported.
                    if (resultTarget == ResourceResult.Success)
                    {
                        ServiceLocator.Cms.GetCalibInitData(reqInfo,
                            (result, dict) =>
                            {
                                if (result == CmsResResult.Success)
                                {
                                    // An empty reply skips all field filling, but the mode check
                                    // below still runs on the values left by InitParams.
                                    if (dict.item != null)
                                    {
                                        if (!IsTarget)
                                        {
                                            // 計測デバイスの情報をセットする。
                                            this.SetMesDeviceItems();
                                            // The device list is rebuilt before MesDevice is
                                            // chosen, so the chosen value, which SetMesDevice
                                            // always draws from the same four tools, has a
                                            // matching combobox entry.
                                            this.SetMesDevice(dict);

                                            //Algorithmの情報をセットする
                                            this.AlgorithmItems.Clear();
                                            // This is the algorithm to preselect; it is compared
                                            // with each id in the reply's Algorithm array.
                                            uint algotithmId = dict.Get<uint>("CalibAlgoId");
                                            bool isSetDefalut = false;
                                            PropArray algorithms = dict.Get<PropArray>("Algorithm");
                                            if (algorithms != null && algorithms.Length > 0)
                                            {
                                                // Each array entry is unboxed to uint and turned
                                                // into text; an entry that is not a boxed uint
                                                // throws InvalidCastException here.
                                                var itemIds = from x in (object[])algorithms.item select ((uint)x).ToString();
                                                var itemDict = new PropDict();
                                                foreach (var itemId in itemIds)
                                                {
                                                    itemDict = new PropDict();
                                                    itemDict.Add("Value", itemId);
                                                    itemDict.Add("Name", EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(itemId)));
                                                    this.AlgorithmItems.Add(new CalibComboboxItemModel(itemDict));
                                                    // For example, with ids [1, 3] and CalibAlgoId 3,
                                                    // the items "1" and "3" are added and Algorithm
                                                    // becomes "3". If 3 were missing, the fallback below
                                                    // would pick "1".
                                                    if (algotithmId == uint.Parse(itemId))
                                                    {
                                                        this.Algorithm = algotithmId.ToString();
                                                        isSetDefalut = true;
                                                    }
                                                }
                                            }

                                            // When the reply lists no algorithms, Algorithm keeps
                                            // its earlier value, which is the empty string from
                                            // InitParams on the first Load.
                                            if (!isSetDefalut && AlgorithmItems.Count > 0)
                                            {
                                                // Falls back to the first entry, when the reply
                                                // had one.
                                                this.Algorithm = AlgorithmItems[0].Value;
                                            }

                                            //ScreenとAlgorithmと給紙オートと使用するターゲットファイルをセットする。
                                            this.ScreenType = dict.Get<uint>("ScreenId").ToString();
                                            // The tray from the service replaces the first-tray
                                            // default chosen in InitParams.
                                            this.SelectedTrayNum = dict.Get<uint>("TrayId");
                                            this.TargetFile = dict.Get<string>("TargetName");
                                            this.OrgTargetFileName = dict.Get<string>("TargetName");
                                            // Only an exact empty string triggers the fallback to
                                            // the coated paper type for this IoT device. Both
                                            // TargetFile and OrgTargetFileName get the same
                                            // fallback, so GetModifiedDict later sends it.
                                            if (TargetFile == string.Empty)
                                            {
                                                TargetFile = CalibrationUtils.GetCoatedPaperType(IotId);
                                                this.OrgTargetFileName = CalibrationUtils.GetCoatedPaperType(IotId);
                                            }

                                            //走行歪み補正
                                            this.ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                            if (ScanAdjustFile == string.Empty)
                                            {
                                                // An empty scan-adjust name maps to NONE and any
                                                // other name to SELECTED; GetCalibLutInfo applies
                                                // the same rule.
                                                SelectedScanValue = CalibCreationModel.NONE;
                                            }
                                            else
                                            {
                                                SelectedScanValue = CalibCreationModel.SELECTED;
                                            }

                                            //排紙
                                            this.SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");

                                            // [測定データ回収デバイス] 
                                            if (dict.Get<bool>("IsEyeOneReaderUse"))
                                            {
                                                // The boolean from the service becomes the text flag
                                                // that DeviceId holds.
                                                this.DeviceId = "0";
                                            }
                                            else
                                            {
                                                this.DeviceId = "1";
                                            }

                                            //印刷要求数量
                                            this.Lut3Di1Pro2PrintMax = dict.Get<uint>("Lut3Di1Pro2PrintMax");
                                            this.Lut3Di1Pro2PrintMin = dict.Get<uint>("Lut3Di1Pro2PrintMin");
                                            this.Lut3Di1Pro2PrintDef = dict.Get<uint>("Lut3Di1Pro2PrintDef");
                                            this.Lut3Di1Pro2PrintUser = dict.Get<uint>("Lut3Di1Pro2PrintUser");
                                            this.Lut1Di1Pro2PrintMax = dict.Get<uint>("Lut1Di1Pro2PrintMax");
                                            this.Lut1Di1Pro2PrintMin = dict.Get<uint>("Lut1Di1Pro2PrintMin");
                                            this.Lut1Di1Pro2PrintDef = dict.Get<uint>("Lut1Di1Pro2PrintDef");
                                            this.Lut1Di1Pro2PrintUser = dict.Get<uint>("Lut1Di1Pro2PrintUser");
                                            // For example, with the multi-axis algorithm,
                                            // Lut3Di1Pro2PrintUser 0 and Lut3Di1Pro2PrintDef 2,
                                            // CopyCount becomes 2; a user value of 4 would give 4.
                                            // An empty Algorithm takes the 1D branch.
                                            if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CEP_CALIB_CALIBALGO_MULTIAXIS).ToString()))
                                            {
                                                if (this.Lut3Di1Pro2PrintUser == 0)
                                                {
                                                    this.CopyCount = (int)this.Lut3Di1Pro2PrintDef;
                                                }
                                                else
                                                {
                                                    this.CopyCount = (int)this.Lut3Di1Pro2PrintUser;
                                                }
                                            }
                                            else
                                            {
                                                if (this.Lut1Di1Pro2PrintUser == 0)
                                                {
                                                    this.CopyCount = (int)this.Lut1Di1Pro2PrintDef;
                                                }
                                                else
                                                {
                                                    this.CopyCount = (int)this.Lut1Di1Pro2PrintUser;
                                                }
                                            }
                                        }

                                        //FBサイズ取得
                                        if (dict.Contains("ExternalminSize100X"))
                                        {
                                            // Integer arithmetic on uint: 21000 * 1440 / 254 =
                                            // 30240000 / 254 = 119055, and 27940 gives 158400,
                                            // which are the field defaults. The backing fields are
                                            // written directly, so no Width or Height change is
                                            // raised.
                                            this._width = dict.Get<uint>("ExternalminSize100X") * 1440 / 254;
                                        }
                                        if (dict.Contains("ExternalminSize100Y"))
                                        {
                                            this._height = dict.Get<uint>("ExternalminSize100Y") * 1440 / 254;
                                        }

                                    }

                                    // Logged as success even when the reply carried no item.
                                    Logger.Info("Get calib init data success.");
                                    // Only T_AB settles the target check from the data already
                                    // loaded; every other mode reloads settings from the named LUT
                                    // before completing.
                                    if (this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_LUT3DI1PRO2T_AB)
                                    {
                                        // An empty target name counts as valid. After the
                                        // coated-paper fallback above, it stays empty only when
                                        // IsTarget is true or the reply had no item.
                                        if (string.Empty.Equals(this.TargetFile))
                                        {
                                            this.isConTargetFile = true;
                                        }
                                        else if (arry.item != null)
                                        {
                                            // Each entry is cast to PropDict and compared by
                                            // FileName with ordinal, case-sensitive string
                                            // equality; the first match wins.
                                            foreach (PropDict itemDict in (object[])arry.item)
                                            {
                                                if (this.OrgTargetFileName == itemDict.Get<string>("FileName"))
                                                {
                                                    this.isConTargetFile = true;
                                                    // Writing TargetFile again also resets
                                                    // DisplayTargetFileName to the stored name.
                                                    this.TargetFile = this.OrgTargetFileName;
                                                    break;
                                                }
                                            }
                                        }

                                        // No match clears both names and enables the target
                                        // selector, yet Load still reports success so the user can
                                        // pick a target.
                                        if (!this.isConTargetFile)
                                        {
                                            this.TargetEnabled = true;
                                            this.TargetFile = string.Empty;
                                            this.OrgTargetFileName = string.Empty;
                                        }

                                        completed(true);
                                    }
                                    else
                                    {
                                        // The target list goes into the request under
                                        // arryTargetFile so GetCalibLutInfo can run the same name
                                        // match on the LUT's target.
                                        PropDict reqdic = new PropDict();
                                        reqdic.Add("IotId", this.IotId);
                                        reqdic.Add("lutName", this.LutName);
                                        reqdic.Add("arryTargetFile", arry);
                                        this.GetCalibLutInfo(reqdic, getInfoRet =>
                                            {
                                                // On failure the flag is set to true before
                                                // reporting false, so code reading isConTargetFile
                                                // afterwards does not also treat the target as
                                                // missing.
                                                if (!getInfoRet)
                                                {
                                                    this.isConTargetFile = true;
                                                    Logger.Error("Get UI Calib Lut Info failed.");
                                                    completed(false);
                                                }
                                                else
                                                {
                                                    // The LUT loaded, but its target name was not in the
                                                    // list, so Load reports false.
                                                    if (!this.isConTargetFile)
                                                    {
                                                        completed(false);
                                                    }
                                                    else
                                                    {
                                                        completed(true);
                                                    }
                                                }
                                            }
                                        );
                                    }
                                }
                                else
                                {
                                    // Init data failed after the target list succeeded; no field
                                    // is changed.
                                    Logger.Error("Get calib init data failed.");
                                    completed(false);
                                }
                            }
                        );
                    }
                    else
                    {
                        // The target list request failed, so neither init data nor LUT info was
                        // requested.
                        Logger.Error("Get UI Calib Lut Info failed.");
                        completed(false);
                    }
                }
            );
        }

        /// <summary>
        /// 計測デバイスの情報をセットする。
        /// </summary>
        /// <param name="dict"></param>
        private void SetMesDevice(PropDict dict)
        {
            // If either key is missing, the method acts as if no colour device is registered and
            // the type is 200DOT_B.
            bool registColorDevice = false;
            uint colorDeviceType = (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_B;
            if (dict.Contains("RegistColorDevice"))
            {
                registColorDevice = dict.Get<bool>("RegistColorDevice");
            }
            if (dict.Contains("ColorDeviceType"))
            {
                colorDeviceType = dict.Get<uint>("ColorDeviceType");
            }

            // A registered device fixes MesDevice and hides the selector; without one, the
            // selector is shown and MesDeviceId from the reply picks the value.
            if (registColorDevice)
            {
                // The chain maps each registered type to the tool that is sent, which is not
                // always the same enum value: RF goes to 200DOT_B, 200DOT_B stays 200DOT_B,
                // RB to the RB tablet tool, and the galaxy tablet to the RF tablet tool.
                if (colorDeviceType == (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_F)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    // The F type is the only registered type passed through unchanged.
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_F).ToString();
                }
                else if (colorDeviceType == (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_RF)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_B).ToString();
                }
                else if (colorDeviceType == (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_B)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_B).ToString();
                }
                else if (colorDeviceType == (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_RB)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_RTABLET_RB_F).ToString();
                }
                else if (colorDeviceType == (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_GALAXYTABLET)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_RTABLET_RF_F).ToString();
                }
                else
                {
                    // An unrecognised registered type falls back to 200DOT_B without touching the
                    // two visibilities, so they keep whatever value they already had.
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_B).ToString();
                }
            }
            else
            {
                this.IsMesDeviceShow = Visibility.Visible;
                this.IsMesDeviceLabelShow = Visibility.Visible;

                // The four listed tools pass through unchanged, USER becomes the RF tablet tool,
                // and any other id becomes 200DOT_B. For example, a reply holding the USER value
                // yields MesDevice equal to the RF tablet tool's number as text.
                uint measureType = dict.Get<uint>("MesDeviceId");
                switch (measureType)
                {
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_F:
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_B:
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_RTABLET_RB_F:
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_RTABLET_RF_F:
                        this.MesDevice = measureType.ToString();
                        break;
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_USER:
                        this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_RTABLET_RF_F).ToString();
                        break;
                    default:
                        this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_B).ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// 測定ツールセットする
        /// </summary>
        private void SetMesDeviceItems()
        {
            // Cleared and refilled on every Load, always with the same four tools in this order;
            // these are also the only values SetMesDevice can produce.
            MesDeviceItems.Clear();
            var dict = new PropDict();
            dict = new PropDict();
            dict.Add("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_F).ToString());
            dict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_F));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(dict));

            dict = new PropDict();
            dict.Add("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_B).ToString());
            dict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_200DOT_B));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(dict));

            dict = new PropDict();
            dict.Add("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_RTABLET_RB_F).ToString());
            dict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_RTABLET_RB_F));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(dict));

            dict = new PropDict();
            dict.Add("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_RTABLET_RF_F).ToString());
            dict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_RTABLET_RF_F));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(dict));
        }

        /// <summary>
        /// 全フィールドのチェックを行い
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // No field is checked; the callback always receives true at once.
            completed(true);
        }

        /// <summary>
        /// LUTの情報を取得して、設定する。
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            // StatMode is written into the caller's dictionary, so the request that Load built
            // carries it too.
            props.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            // The reply fields here use their own key names (mesDeviceId, screenId, paperTrayId),
            // which differ from the init-data keys.
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.Success))
                {
                    // A success with no dictionary changes nothing but still reports true.
                    if (dict != null)
                    {
                        int mesDev = dict.Get<int>("mesDeviceId");
                        // Unlike SetMesDevice, this stores the LUT's device id as it is, with no
                        // mapping to one of the four list tools.
                        MesDevice = mesDev.ToString();

                        // ScreenTypeの設定
                        this.ScreenType = dict.Get<uint>("screenId").ToString();

                        // アルゴリズムの設定
                        this.Algorithm = dict.Get<uint>("CalibAlgoId").ToString();

                        // 走行歪み補正ファイルをセットする。
                        ScanAdjustFile = dict.Get<string>("ScanAdjustFileName");
                        if (!string.IsNullOrEmpty(ScanAdjustFile))
                        {
                            SelectedScanValue = CalibCreationModel.SELECTED;
                        }
                        else
                        {
                            SelectedScanValue = CalibCreationModel.NONE;
                        }

                        //ターゲットの情報をセットする
                        this.TargetFile = dict.Get<string>("TargetFileName");
                        this.OrgTargetFileName = dict.Get<string>("TargetFileName");
                        // This is the same list and exact-name match as the T_AB path in Load; a
                        // match sets isConTargetFile, and no match leaves it unchanged.
                        if (props.Get<PropArray>("arryTargetFile").item != null)
                        {
                            foreach (PropDict itemDict in (object[])props.Get<PropArray>("arryTargetFile").item)
                            {
                                if (OrgTargetFileName == itemDict.Get<string>("FileName"))
                                {
                                    isConTargetFile = true;
                                    this.TargetFile = OrgTargetFileName;
                                    break;
                                }
                            }
                        }

                        // Raised explicitly after the match loop, which may have written
                        // TargetFile a second time.
                        this.OnPropertyChanged("TargetFile");

                        //給紙
                        this.SelectedTrayNum = dict.Get<uint>("paperTrayId");

                        //紙種
                        this.Comment = dict.Get<string>("Comment");
                    }

                    Logger.Info("Get ui calib lut info success.");
                    callback(true);
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    callback(false);
                }
            });
        }

        /// <summary>
        /// 選択された計測値ファイルパスの初期化
        /// </summary>
        /// <param name="isTarget"></param>
        /// <param name="factory"></param>
        /// <param name="iotId"></param>
        /// <param name="startType"></param>
        private void InitParams(bool isTarget, CalibCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, string lutName = "")
        {
            // Property order matters: CalibModeId is set before Starter, and the Starter setter
            // turns the five enable flags on or off to match the start mode.
            this.Factory = factory;

            this.IotId = iotId;
            this.IsTarget = isTarget;
            this.CopyCount = 1;
            this.DeviceId = "1";
            this.CalibFilePath = string.Empty;
            this.CalibModeId = (uint)startType;
            this.Starter = startType;
            this.LutName = lutName;
            this.Printer = printer;
            this.TrayMSIProps = new PropDict();

            // Clearing TargetFile also clears the displayed name through its setter.
            this.TargetFile = string.Empty;
            this.SelectedOutputTrayValue = (uint)CEP_TRAY.CEP_TRAY_OUT2;
            this.SourceType = (uint)CEP_CALIB_LABDATASRC.CEP_CALIB_LABDATASRC_DEBICE;
            this.InputValue = 3;

            this.ScanAdjustFile = string.Empty;

            MesDevice = string.Empty;
            this.ScreenType = "5";
            this.Algorithm = string.Empty;

            // If no device matches IotId, FeederTray keeps the FeederTrayListModel(1) it was
            // created with.
            foreach (DeviceInfo deviceInfo in DeviceInfo.Items)
            {
                if (deviceInfo.Id == this.IotId)
                {
                    this.FeederTray = deviceInfo.FeederTrays;
                    break;
                }
            }

            // Auto and MSI-auto trays are left out of the selectable collection. The collection is
            // only appended to, which holds while InitParams runs once, from the constructor.
            foreach (FeederTrayItemModel trayItem in this.FeederTray)
            {
                if (CommonInfoEnum.COMM_TRAY.CommTrayAuto != trayItem.SourceType
                    && CommonInfoEnum.COMM_TRAY.CommTrayMsiAuto != trayItem.SourceType)
                {
                    this.TrayCollection.Add(trayItem);
                }
            }

            // The default selection is the first tray in the full list, which can be an auto tray
            // that TrayCollection leaves out; Load replaces it with the service's TrayId.
            if (this.FeederTray != null && this.FeederTray.Count > 0)
            {
                this.SelectedTrayNum = this.FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = 1;
            }

            this.Comment = string.Empty;
        }

        /// <summary>
        /// ジョブチケットを返却する
        /// </summary>
        /// <returns></returns>
        public PropDict GetModifiedDict()
        {
            // Every key of the original dictionary is copied over the modified one first, so the
            // explicit values set below always win over the original ones.
            if (this._originalDict.item != null)
            {
                foreach (PropKeyValue keyvalue in this._originalDict.item)
                {
                    this._modifiedDict.Set(keyvalue.key, keyvalue.val);
                }
            }
            // FBNum is written under two keys, "FeedbackNum" here and "fbNum" just below, with the
            // same value.
            this._modifiedDict.Set("FeedbackNum", this.FBNum);

            //スキャナー走行
            if (CalibCreationModel.NONE.Equals(this.SelectedScanValue))
            {
                // With SELECTED, ScanAdjustFile keeps whatever the copy from the original
                // dictionary put there.
                this._modifiedDict.Set("ScanAdjustFile", string.Empty);
            }

            //ターゲットファイルの置き換え
            this._modifiedDict.Set("TargetFile", this.OrgTargetFileName);

            //FeedbackNum
            this._modifiedDict.Set("fbNum", this.FBNum);

            //FBNumの設定に応じてCalibModeIdを差し替え
            if (this.FBNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_LUT3DI1PRO2T_AB)
            {
                // A feedback count above zero swaps T_AB for its feedback variant; Q_BD below is
                // swapped the same way. Other modes and a zero count leave CalibModeId unchanged.
                // The property itself changes, so later reads see the swapped mode.
                this.CalibModeId = (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_LUT3DI1PRO2T_A_FB_D;
            }
            else if (this.FBNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_LUT3DI1PRO2Q_BD)
            {
                this.CalibModeId = (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_LUT3DI1PRO2Q_B_FB_D;
            }

            //STATMODEの設定
            this._modifiedDict.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            // The base class's modified dictionary is returned, not a copy. Its TargetFile key
            // holds OrgTargetFileName, and StatMode holds the current application setting.
            return this._modifiedDict;
        }

        #endregion
    }
}
