/*
 * Holds the settings shared by the calibration creation and editing dialogs as an abstract base
 * for concrete models. Most value settings live in the base class's keyed store through Get and
 * Set. The lists, enable flags, job header values and scan-adjust LUT limits use private fields
 * and raise their own change notifications. Assigning Starter switches the enable flags for new,
 * modify and confirm-print modes. Subclasses supply GetModifiedDict, and Apply reports success at
 * once. GetCalibLutInfo fills the settings from the LUT information returned by the resource
 * service, and marks isConTargetFile when the stored target file is in the supplied list.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner;
using VELDEVAN.ResourceManager.Cms.Models;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Calibration.Models
{
    /// <summary>
    /// Calibration Model. Creating and Editing Output Form. 
    /// </summary>
    public abstract class CalibCreationCommonModel : PropsDialogModel
    {
        #region Const and Variable

        private const string OK = "OK";
        private const string RETURN = "Return";

        /// <summary>
        /// NONE is the default of SelectedScanValue and is used when no scan adjust file name is
        /// loaded. SELECTED is used when a name is loaded.
        /// </summary>
        private const string NONE = "1";
        private const string SELECTED = "2";
        private const string VALUE200DOT = "5";

        /// <summary>
        /// Backs Factory and stays null until Factory is assigned.
        /// </summary>
        private CalibSpecialTonerCreationFactory _factory = null;
        /// <summary>
        /// These uint fields start at uint.MaxValue, so reading one that was never assigned gives
        /// uint.MaxValue rather than 0.
        /// </summary>
        private uint _fbNum =
            uint.MaxValue;
        private uint _lut1Di1Pro2PrintMax =
            uint.MaxValue;
        private uint _lut1Di1Pro2PrintMin =
            uint.MaxValue;
        private uint _lut1Di1Pro2PrintDef =
            uint.MaxValue;
        private uint _lut1Di1Pro2PrintUser =
            uint.MaxValue;
        private uint _lut3Di1Pro2PrintMax =
            uint.MaxValue;
        private uint _lut3Di1Pro2PrintMin =
            uint.MaxValue;
        private uint _lut3Di1Pro2PrintDef =
            uint.MaxValue;
        private uint _lut3Di1Pro2PrintUser =
            uint.MaxValue;
        /// <summary>
        /// Both start as Visibility.Visible, the enum's zero value, until their properties are set.
        /// </summary>
        private Visibility _isMesDeviceShow;
        private Visibility _isMesDeviceLabelShow;

        /// <summary>
        /// A public field, not a notifying property. GetCalibLutInfo sets it true when the original
        /// target file name matches an entry in the supplied list. CalibSpecialTonerCreationFactory
        /// reads it to pick its failure message. It starts false, and nothing shown sets it back to
        /// false.
        /// </summary>
        public bool isConTargetFile = false;
        #endregion

        /// <summary>
        /// Each concrete model decides which settings it returns as a dictionary.
        /// </summary>
        public abstract PropDict GetModifiedDict();

        #region Private

        // ComboBoxの値のリスト
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems =
            new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// The lists start as empty collections, so their getters return an empty list rather than
        /// null until a setter replaces them.
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _TargetSpecialTonerItems
            = new ObservableCollection<CalibComboboxItemModel>();

        private ObservableCollection<CalibComboboxItemModel> _algorithmItems =
            new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// OrgTargetFileName and DisplayTargetFileName are plain fields. Their setters raise no
        /// change notification, so bindings are not told when they change.
        /// </summary>
        private string _orgTargetFileName = string.Empty;

        private string _displayTargetFileName = string.Empty;

        // 給紙の各プロパティ）
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1);
        /// <summary>
        /// FeederTray is constructed with the argument 1, and TrayCollection starts empty. Both
        /// setters raise their property name.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection =
            new ObservableCollection<FeederTrayItemModel>();

        // 各項目制御用
        private bool _specialTonerEnabled = true;
        /// <summary>
        /// All enable flags start true. The Starter setter turns most of them off for modify and
        /// confirm-print modes.
        /// </summary>
        private bool _deviceEnabled = true;
        private bool _screenEnabled = true;
        private bool _preferredEnabled = true;
        private bool _targetEnabled = true;
        private bool _trayEnabled = true;
        private bool _isLoadEnabled = true;
        #endregion

        /// <summary>
        /// Model Default Constructor
        /// </summary>
        public CalibCreationCommonModel()
        {
        }

        /// <summary>
        /// Calibrationモデルクラスのデフォルトコンストラクタ
        /// </summary>
        public CalibCreationCommonModel(
            bool isTarget,
            CalibCreationFactory factory,
            uint iotId,
            CEP_CALIB_CALIBMODE startType,
            string printer,
            string lutName = "")
        {
        }

        /// <summary>
        /// Calibration Mode ID
        /// </summary>
        public uint CalibModeId
        {
            get
            {
                // Stored in the base class's keyed store under the property name, the same pattern
                // as the other Get and Set properties here.
                return Get<uint>("CalibModeId");
            }
            set
            {
                Set<uint>("CalibModeId", value);
            }
        }

        /// <summary>
        /// Calibrationパネルのファクトリクラス取得・設定
        /// </summary>
        public CalibSpecialTonerCreationFactory Factory
        {
            get
            {
                return _factory;
            }
            set
            {
                // The field is assigned before the change is raised, so listeners reading Factory
                // see the new value.
                _factory = value;
                OnPropertyChanged("Factory");
            }
        }

        #region 出力画面・プロパティ

        /// <summary>
        /// カラーLUT名
        /// </summary>
        public string LutName
        {
            get
            {
                return Get<string>("LutName");
            }
            set
            {
                Set<string>("LutName", value);
            }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get
            {
                return Get<string>("Comment");
            }
            set
            {
                Set<string>("Comment", value);
            }
        }

        /// <summary>
        /// 出力先プリンター
        /// </summary>
        public string Printer
        {
            get
            {
                return Get<string>("Printer");
            }
            set
            {
                Set<string>("Printer", value);
            }
        }

        /// <summary>
        /// ターゲットファイル
        /// </summary>
        public bool IsTarget
        {
            get
            {
                return Get<bool>("IsTarget");
            }
            set
            {
                Set<bool>("IsTarget", value);
            }
        }

        /// <summary>
        /// IOTID
        /// NEW:1
        /// </summary>
        public uint IotId
        {
            get
            {
                return Get<uint>("IotId");
            }
            set
            {
                Set<uint>("IotId", value);
            }
        }

        #region CalibNormalModelでの処理は削除して、全部CalibCreationCommonModelに移動

        /// <summary>
        /// ジョブ部数
        /// </summary>
        public int CopyCount
        {
            get
            {
                // CopyCount and InputValue are int, while most other numeric settings here are
                // uint, so conversions are needed when they are mixed.
                return Get<int>("CopyCount");
            }
            set
            {
                Set<int>("CopyCount", value);
            }
        }

        // Support other device(Color machine) Start.
        /// <summary>
        /// device設定
        /// </summary>
        public string DeviceId
        {
            get
            {
                return Get<string>("DeviceId");
            }
            set
            {
                Set<string>("DeviceId", value);
            }
        }

        /// <summary>
        /// Calib Analyze Data File Path
        /// </summary>
        public string CalibFilePath
        {
            get { return Get<string>("CalibFilePath"); }
            set { Set<string>("CalibFilePath", value); }
        }

        /// <summary>
        /// Source Type
        /// </summary>
        public uint SourceType
        {
            get { return Get<uint>("SourceType"); }
            set { Set<uint>("SourceType", value); }
        }

        /// <summary>
        /// toner_target
        /// </summary>
        public uint TonerTarget
        {
            get
            {
                return Get<uint>("TonerTarget");
            }
            set
            {
                // Kept in the keyed store like the other settings. Nothing in this class reads it,
                // so its use lies with subclasses and callers.
                Set<uint>("TonerTarget", value);
            }
        }

        // Support other device(Color machine) End.
        
        // No 45845 2016.12.28 specialtoner color register
        /// <summary>
        /// 特色トナー色
        /// </summary>
        public uint SpTonerColor
        {
            get
            {
                return Get<uint>("SpTonerColor");
            }
            set
            {
                Set<uint>("SpTonerColor", value);
            }
        }

        /// <summary>
        /// MESサンプル番号
        /// </summary>
        public string MesDevice
        {
            get
            {
                return Get<string>("MesDevice");
            }
            set
            {
                Set<string>("MesDevice", value);
            }
        }

        /// <summary>
        /// MESリスト
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return _mesDeviceItems;
            }
            set
            {
                // Replacing a list swaps the whole instance and raises the property name. Changes
                // inside an existing collection are reported by the collection itself.
                _mesDeviceItems = value;
                OnPropertyChanged("MesDeviceItems");
            }
        }

        /// <summary>
        /// スクリーン設定
        /// </summary>
        public string ScreenType
        {
            get
            {
                return Get<string>("ScreenType");
            }
            set
            {
                Set<string>("ScreenType", value);
            }
        }

        /// <summary>
        /// Calibアルゴ設定
        /// </summary>
        public string Algorithm
        {
            get
            {
                return Get<string>("Algorithm");
            }
            set
            {
                Set<string>("Algorithm", value);
            }
        }

        /// <summary>
        /// Calib特色トナー設定ITEMS
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> TargetSpecialTonerItems
        {
            get
            {
                return _TargetSpecialTonerItems;
            }
            set
            {
                _TargetSpecialTonerItems = value;
                OnPropertyChanged("TargetSpecialTonerItems");
            }
        }

        /// <summary>
        /// Calibアルゴ設定ITEMS
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return _algorithmItems;
            }
            set
            {
                _algorithmItems = value;
                OnPropertyChanged("AlgorithmItems");
            }
        }

        /// <summary>
        /// ターゲットファイル設定
        /// </summary>
        public string TargetFile
        {
            get
            {
                return Get<string>("TargetFile");
            }
            set
            {
                Set<string>("TargetFile", value);
                // Setting TargetFile also copies the value into DisplayTargetFileName, whose own
                // setter raises no notification.
                this.DisplayTargetFileName = value;
            }
        }

        public string OrgTargetFileName
        {
            get { return _orgTargetFileName; }
            set { _orgTargetFileName = value; }
        }

        public string DisplayTargetFileName
        {
            get { return _displayTargetFileName; }
            set { _displayTargetFileName = value; }
        }

        /// <summary>
        /// 給紙トレイ(value)
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                // Stored under the key TrayId, not SelectedTrayNum, so anything reading the store
                // directly must use TrayId.
                return Get<uint>("TrayId");
            }
            set
            {
                Set<uint>("TrayId", value);
            }
        }

        /// <summary>
        /// Feeder Tray
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            get
            {
                return _feederTray;
            }
            set
            {
                _feederTray = value;
                OnPropertyChanged("FeederTray");
            }
        }

        /// <summary>
        /// 給紙トレイ選択リスト
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return _trayCollection;
            }
            set
            {
                _trayCollection = value;
                OnPropertyChanged("TrayCollection");
            }
        }

        /// <summary>
        /// 排紙トレイ（value)
        /// </summary>
        public uint SelectedOutputTrayValue
        {
            get
            {
                return Get<uint>("SelectedOutputTrayValue");
            }
            set
            {
                Set<uint>("SelectedOutputTrayValue", value);
            }
        }

        #endregion

        #endregion

        #region 各項目制御用

        /// <summary>
        /// 特色トナーリストの項目制御
        /// </summary>
        public bool SpecialTonerEnabled
        {
            // Each enable flag setter raises its own name so bound controls update. Starter is the
            // main writer of these flags.
            get
            {
                return _specialTonerEnabled;
            }
            set
            {
                _specialTonerEnabled = value;
                OnPropertyChanged("SpecialTonerEnabled");
            }
        }

        /// <summary>
        /// device設定の項目制御
        /// </summary>
        public bool DeviceEnabled
        {
            get
            {
                return _deviceEnabled;
            }
            set
            {
                _deviceEnabled = value;
                OnPropertyChanged("DeviceEnabled");
            }
        }

        /// <summary>
        /// screen設定の項目制御
        /// </summary>
        public bool ScreenEnabled
        {
            get
            {
                return _screenEnabled;
            }
            set
            {
                _screenEnabled = value;
                OnPropertyChanged("ScreenEnabled");
            }
        }

        /// <summary>
        /// 行毎処理の項目制御
        /// </summary>
        public bool PreferredEnabled
        {
            get
            {
                return _preferredEnabled;
            }
            set
            {
                _preferredEnabled = value;
                OnPropertyChanged("PreferredEnabled");
            }
        }

        /// <summary>
        /// ターゲット設定の項目制御
        /// </summary>
        public bool TargetEnabled
        {
            get
            {
                return _targetEnabled;
            }
            set
            {
                _targetEnabled = value;
                OnPropertyChanged("TargetEnabled");
            }
        }

        /// <summary>
        /// 給紙トレイ制御
        /// </summary>
        public bool TrayEnabled
        {
            get
            {
                return _trayEnabled;
            }
            set
            {
                _trayEnabled = value;
                OnPropertyChanged("TrayEnabled");
            }
        }

        /// <summary>
        /// 「lut」ボタン押下制御
        /// </summary>
        public bool IsLoadEnabled
        {
            get
            {
                return _isLoadEnabled;
            }
            set
            {
                _isLoadEnabled = value;
                OnPropertyChanged("IsLoadEnabled");
            }
        }

        #endregion

        #region JobSend関連

        /// <summary>
        /// TrayMSI用情報
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                return Get<PropDict>("TrayMSIProps");
            }
            set
            {
                Set<PropDict>("TrayMSIProps", value);
            }
        }

        /// <summary>
        /// ジョブID
        /// NEW:1、Edit:LutID+1
        /// </summary>
        public uint JobId
        {
            get
            {
                return _jobId;
            }
            // JobId is field-backed and starts at 1. Its setter raises JobId after storing the
            // value.
            set
            {
                _jobId = value;
                OnPropertyChanged("JobId");
            }
        }
        private uint _jobId = 1;

        /// <summary>
        /// ドキュメントヘッダー：FB数
        /// </summary>
        public uint FBNum
        {
            get
            {
                return _fbNum;
            }
            // FBNum starts at uint.MaxValue from _fbNum until a caller assigns it.
            set
            {
                _fbNum = value;
                OnPropertyChanged("FBNum");
            }
        }

        /// <summary>
        /// ドキュメントヘッダー：ドキュメントの幅
        /// </summary>
        public uint Width
        {
            get
            {
                return _width;
            }
            // This Width is the model's document header width, a uint separate from the factory's
            // dialog Width.
            set
            {
                _width = value;
                OnPropertyChanged("Width");
            }
        }
        private uint _width = 119055;

        /// <summary>
        /// ドキュメントヘッダー：ドキュメントの高さ
        /// </summary>
        public uint Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                OnPropertyChanged("Height");
            }
        }
        private uint _height = 158400;

        /// <summary>
        /// jobPropsドキュメント設定：数値入力値
        /// </summary>
        public int InputValue
        {
            get
            {
                return Get<int>("InputValue");
            }
            set
            {
                Set<int>("InputValue", value);
            }
        }

        #endregion

        #region ScanAdjust

        /// <summary>
        /// GetCalibLutInfo fills this from ScanAdjustFileName and then uses whether it is empty to
        /// set SelectedScanValue.
        /// </summary>
        public string ScanAdjustFile
        {
            get
            {
                return Get<string>("ScanAdjustFile");
            }
            set
            {
                Set<string>("ScanAdjustFile", value);
            }
        }

        public string SelectedScanValue
        {
            get
            {
                return _selectedScanValue;
            }
            // Starts at NONE. GetCalibLutInfo changes it to SELECTED when a scan adjust file name
            // comes back.
            set
            {
                _selectedScanValue = value;
                OnPropertyChanged("SelectedScanValue");
            }
        }
        private string _selectedScanValue = NONE;

        /// <summary>
        /// The eight LUT limit properties each wrap a field initialised to uint.MaxValue and raise
        /// their own name when set.
        /// </summary>
        public uint Lut1Di1Pro2PrintMax
        {
            get { return _lut1Di1Pro2PrintMax; }
            set
            {
                _lut1Di1Pro2PrintMax = value;
                OnPropertyChanged("Lut1Di1Pro2PrintMax");
            }
        }

        public uint Lut1Di1Pro2PrintMin
        {
            get { return _lut1Di1Pro2PrintMin; }
            set
            {
                _lut1Di1Pro2PrintMin = value;
                OnPropertyChanged("Lut1Di1Pro2PrintMin");
            }
        }

        public uint Lut1Di1Pro2PrintDef
        {
            get { return _lut1Di1Pro2PrintDef; }
            set
            {
                _lut1Di1Pro2PrintDef = value;
                OnPropertyChanged("Lut1Di1Pro2PrintDef");
            }
        }

        public uint Lut1Di1Pro2PrintUser
        {
            get { return _lut1Di1Pro2PrintUser; }
            set
            {
                _lut1Di1Pro2PrintUser = value;
                OnPropertyChanged("Lut1Di1Pro2PrintUser");
            }
        }

        public uint Lut3Di1Pro2PrintMax
        {
            get { return _lut3Di1Pro2PrintMax; }
            set
            {
                _lut3Di1Pro2PrintMax = value;
                OnPropertyChanged("Lut3Di1Pro2PrintMax");
            }
        }

        public uint Lut3Di1Pro2PrintMin
        {
            get { return _lut3Di1Pro2PrintMin; }
            set
            {
                _lut3Di1Pro2PrintMin = value;
                OnPropertyChanged("Lut3Di1Pro2PrintMin");
            }
        }

        public uint Lut3Di1Pro2PrintDef
        {
            get { return _lut3Di1Pro2PrintDef; }
            set
            {
                _lut3Di1Pro2PrintDef = value;
                OnPropertyChanged("Lut3Di1Pro2PrintDef");
            }
        }

        public uint Lut3Di1Pro2PrintUser
        {
            get { return _lut3Di1Pro2PrintUser; }
            set
            {
                _lut3Di1Pro2PrintUser = value;
                OnPropertyChanged("Lut3Di1Pro2PrintUser");
            }
        }

        #endregion

        /// <summary>
        /// 表示種類
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                return _starter;
            }
            set
            {
                // Starter is announced before the flags below are updated, so a listener reacting
                // to Starter still sees the previous flags at that moment.
                _starter = value;
                OnPropertyChanged("Starter");
                switch (this.Starter)
                {
                    // New calibration enables device, screen, preferred, target and tray but
                    // leaves SpecialTonerEnabled unchanged. After a switch from modify mode it
                    // therefore stays false.
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_NEW_CALIB:

                        this.DeviceEnabled = true;
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        break;

                    // Modify and confirm-print set the same flags: everything off except the tray,
                    // which stays selectable.
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_MODIFY_CALIB:

                        this.SpecialTonerEnabled = false;
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;

                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CONFIRM_PRINT:

                        this.SpecialTonerEnabled = false;
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;

                    // Any other mode changes no flag, so the previous mode's settings remain.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// MES sample No.表示制御
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get
            {
                return _isMesDeviceShow;
            }
            set
            {
                _isMesDeviceShow = value;
                OnPropertyChanged("IsMesDeviceShow");
            }
        }
        /// <summary>
        /// MES sample No. Label表示制御
        /// </summary>
        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return _isMesDeviceLabelShow;
            }
            set
            {
                _isMesDeviceLabelShow = value;
                OnPropertyChanged("IsMesDeviceLabelShow");
            }
        }

        #region done

        /// <summary>
        /// The field initialiser does not run the Starter setter, so the enable flags keep their
        /// initial true values until Starter is assigned.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.CEP_CALIB_NEW_CALIB;

        #endregion

        /// <summary>
        /// Readable by anyone, but assignable only from inside the same assembly.
        /// </summary>
        public int Mode { get; internal set; }

        #region Modelのメソッド

        /// <summary>
        /// 完成ボタンのメソッド
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Reports success immediately without sending anything, so finishing the dialog does
            // not wait on any service call here.
            completed(true);
        }

        #endregion

        /// <summary>
        /// 編集のパネルオープンの場合、初期の表示をLUT取得情報を反映する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            // StatMode is written into the caller's props before the request, so the passed
            // dictionary is changed as a side effect.
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            // Each response ends in exactly one callback call, with true for an OK result and
            // false otherwise.
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.OK))
                {
                    // An OK result with a null dict still reports success and leaves every
                    // property unchanged.
                    if (dict != null)
                    {
                        // MES deviceId
                        var mesDeviceId = dict.Get<int>("mesDeviceId");
                        // mesDeviceId is read as an int and stored as its decimal text; 3 becomes
                        // "3". Screen and algorithm ids are read as uint and stored as text the
                        // same way.
                        this.MesDevice = mesDeviceId.ToString();
                        // Screen Type
                        this.ScreenType = dict.Get<uint>("screenId").ToString();
                        // CalibAlgoId
                        this.Algorithm = dict.Get<uint>("CalibAlgoId").ToString();
                        // ScanAdjust File
                        this.ScanAdjustFile = dict.Get<string>("ScanAdjustFileName");

                        // A null or empty scan adjust name gives NONE ("1"), and any other name
                        // gives SELECTED ("2").
                        if (!string.IsNullOrEmpty(this.ScanAdjustFile))
                        {
                            this.SelectedScanValue = SELECTED;
                        }
                        else
                        {
                            this.SelectedScanValue = NONE;
                        }

                        // TargetFile and OrgTargetFileName both take TargetFileName. The
                        // TargetFile setter also copies it into DisplayTargetFileName.
                        this.TargetFile = dict.Get<string>("TargetFileName");
                        this.OrgTargetFileName = dict.Get<string>("TargetFileName");

                        // The file list comes from the request props, not from the response. With
                        // TargetFileName X and entries named W then X, the loop stops at the
                        // second entry and sets isConTargetFile. With no match, the flag keeps its
                        // previous value.
                        PropArray arryTargetFile = props.Get<PropArray>("arryTargetFile");
                        if (arryTargetFile.item != null)
                        {
                            foreach (PropDict targetFile in arryTargetFile.item)
                            {
                                if (this.OrgTargetFileName == targetFile.Get<string>("FileName"))
                                {
                                    this.isConTargetFile = true;
                                    // Reassigns the same name, which also refreshes
                                    // DisplayTargetFileName through the setter.
                                    this.TargetFile = this.OrgTargetFileName;
                                    break;
                                }
                            }
                        }

                        // Raised explicitly after the list check, so TargetFile is announced once
                        // more with its final value.
                        this.OnPropertyChanged("TargetFile");

                        // TrayNum
                        this.SelectedTrayNum = dict.Get<uint>("paperTrayId");

                        // Comment
                        this.Comment = dict.Get<string>("Comment");
                    }

                    // Logged and reported as success even when dict was null.
                    Logger.Info("Get ui calib lut info success.");
                    callback(true);
                }
                else
                {
                    // Any result other than OK reports false and leaves the model untouched.
                    Logger.Error("Get UI Calib Lut Info failed.");

                    callback(false);
                }
            });
        }
    }
}
