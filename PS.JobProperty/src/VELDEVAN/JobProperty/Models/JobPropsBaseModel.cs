/*
 * Holds the state of a job property screen model. It keeps default property dictionaries that
 * every instance shares and picks one by input data type. It builds paper tray lists for each page
 * kind from the first device entry. It also manages the header message area. InitializeMessageArea
 * fills that area: a nonzero ErrorCode produces error text looked up by MessageID, and otherwise
 * the print option kind, the rest-printing state and the data type choose at most one
 * informational message. Every message it writes is also copied into a matching _default field.
 * Both constructors end by calling SetDefaultTree, after all field initializers here have run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.MySettings.Models;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using System.Windows.Interactivity;

namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        #region const

        /// <summary>
        /// Page range bounds; 65535 equals ushort.MaxValue.
        /// </summary>
        private const int MIN_PAGERANGE = 1;
        private const int MAX_PAGERANGE = 65535;

        private const string RGB_USERPROFILE_SELECTED = "4";
        private const string DISABLETEXT = "\\/:*?\"<>|」";
        private const string DOT = ".";
        private const string COMMA = ",";

        /// <summary>
        /// 部数の最大値
        /// </summary>
        private const string RECORDSPEC_MAXVALUE = "99999";
        /// <summary>
        /// SpTonerColorReplaceFrontCMYK上限
        /// </summary>
        private const double SPTONERCOLORREPLACEFRONTCMYK_MAX = 100;
        /// <summary>
        /// SpTonerColorReplaceFrontCMYK下限
        /// </summary>
        private const double SPTONERCOLORREPLACEFRONTCMYK_MIN = 0;
        /// <summary>
        /// SpTonerColorReplaceFrontRGB下限
        /// </summary>
        private const int SPTONERCOLORREPLACEFRONTRGB_MIN = 0;
        /// <summary>
        /// SpTonerColorReplaceFrontRGB上限
        /// </summary>
        private const int SPTONERCOLORREPLACEFRONTRGB_MAX = 255;
        /// <summary>
        /// SpTonerColorReplaceToleranceFront下限
        /// </summary>
        private const int SPTONERCOLORREPLACETOLERANCEFRONT_MIN = 0;
        /// <summary>
        /// SpTonerColorReplaceToleranceFront上限
        /// </summary>
        private const int SPTONERCOLORREPLACETOLERANCEFRONT_MAX = 5;
        /// <summary>
        /// SpTonerColorReplaceBackCMYK上限
        /// </summary>
        private const double SPTONERCOLORREPLACEBACKCMYK_MAX = 100;
        /// <summary>
        /// SpTonerColorReplaceBackCMYK下限
        /// </summary>
        private const double SPTONERCOLORREPLACEBACKCMYK_MIN = 0;
        /// <summary>
        /// SpTonerColorReplaceBackRGB下限
        /// </summary>
        private const int SPTONERCOLORREPLACEBACKRGB_MIN = 0;
        /// <summary>
        /// SpTonerColorReplaceBackRGB上限
        /// </summary>
        private const int SPTONERCOLORREPLACEBACKRGB_MAX = 255;
        /// <summary>
        /// SpTonerColorReplaceToleranceBack下限
        /// </summary>
        private const int SPTONERCOLORREPLACETOLERANCEBACK_MIN = 0;
        /// <summary>
        /// SpTonerColorReplaceToleranceBack上限
        /// </summary>
        private const int SPTONERCOLORREPLACETOLERANCEBACK_MAX = 5;
        /// <summary>
        /// SpTonerSpecifyColor コントローラー側・本体 未定義
        /// </summary>
        private const uint SPTONERSPECIFYCOLOR_NOTSPECIFIED = 255;
        /// <summary>
        /// OutlineEmphasisLevel Conton-e600_MINIMUM
        /// </summary>
        private const int OUTLINEEMPHASISLEVEL_CONTONE600_MINIMUM = 0;
        #endregion

        private bool _isLocalDataMode;
        private CALIB_TIME_INFO calibTimeInfo;
        private CALIB_TIME_INFO calibTimeOrg;
        private PrintOptionKind _optionKind;
        /// <summary>
        /// Public field read by InitializeMessageArea: when it is set and the data is LCDS, the
        /// template overwrite message is not shown.
        /// </summary>
        public bool IsCustomTemplate;
        /// <summary>
        /// Static, so every instance of every subclass shares one collection, and assigning it from
        /// one screen changes it for all.
        /// </summary>
        public static ObservableCollection<int> preSelectedIndexes;
        public int preSelectedTcbmIndex = 0;

        /// <summary>
        /// Starts empty rather than null. The setter raises the FavoriteName notification on every
        /// assignment, even when the value does not change.
        /// </summary>
        private string _favoriteName = "";
        public string FavoriteName
        {
            get
            {
                return this._favoriteName;
            }
            set
            {
                this._favoriteName = value;
                this.OnPropertyChanged("FavoriteName");
            }
        }

        /// <summary>
        /// These static dictionaries are shared by all instances and stay null until assigned;
        /// DefaultProeprtyDictWrapper picks one of them for each instance.
        /// </summary>
        public static VELDEVAN.PrintService.PropDict DefaultPropertyDict { get; set; }
        public static VELDEVAN.PrintService.PropDict DefaultLcdsPropertyDict { get; set; }
        public static VELDEVAN.PrintService.PropDict DefaultIpdsPropertyDict { get; set; }
        public static VELDEVAN.PrintService.PropDict DefaultAfpdsPropertyDict { get; set; }
        public static VELDEVAN.PrintService.PropDict DefaultOneBitTiffPropertyDict { get; set; }
        /// <summary>
        /// FIMP情報プロパティ。
        /// FIMP情報を画面に反映する際、必要なプロパティ（DeviceCapability）が取得できていない場合があるので、
        /// FIMP情報を画面に反映するにはUserSettingから取得したDeviceCapabilityを前提とした
        /// FIMP情報プロパティよりFrontEndJobから取得したDeviceCapabilityを前提とした
        /// FIMP情報プロパティを反映します。
        /// </summary>
        public static VELDEVAN.PrintService.PropDict DefaultFIMPPropertyDict { get; set; }

        /// <summary>
        /// Checks run in a fixed order and the first match wins: the LCDS, IPDS and AFPDS data
        /// types, then one-bit TIFF, then FIMP, then the general default. A job with DataType LCDS
        /// and IsFIMP true therefore gets DefaultLcdsPropertyDict, not the FIMP dictionary. Any of
        /// these static properties comes back null if it was never assigned.
        /// </summary>
        public VELDEVAN.PrintService.PropDict DefaultProeprtyDictWrapper
        {
            get
            {
                if (this.DataType == VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_LCDS)
                {
                    return DefaultLcdsPropertyDict;
                }
                if (this.DataType == VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_IPDS)
                {
                    return DefaultIpdsPropertyDict;
                }
                if (this.DataType == VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_AFPDS)
                {
                    return DefaultAfpdsPropertyDict;
                }
                if (this.IsOneBitTiffEnable)
                {
                    return DefaultOneBitTiffPropertyDict;
                }
                //FIMP情報があればそちら優先(1BitTIFFは除く)
                if (this.IsFIMP)
                {
                    return DefaultFIMPPropertyDict;
                }
                return DefaultPropertyDict;
            }
        }
        public static bool ContextHelpAvailable { get; set; }

        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set { _isLocalDataMode = value; }
        }

        /// <summary>
        /// True only when the Enable_ONEBITTIFF configuration switch is on and DataType is one-bit
        /// TIFF. With the switch off, a one-bit TIFF job reads false here and falls through to the
        /// FIMP or general default dictionary in DefaultProeprtyDictWrapper.
        /// </summary>
        public bool IsOneBitTiffEnable
        {
            get
            {
                if ((SystemConfiguration.Current.Enable_ONEBITTIFF == true) && this.DataType == VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_ONEBIT_TIFF)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public PrintOptionKind OptionKind
        {
            get { return _optionKind; }
            set { _optionKind = value; }
        }

        /// <summary>
        /// Static view collections, shared by every instance rather than held per screen model.
        /// </summary>
        public static ObservableCollection<FrameworkElement> ViewContents { get; set; }
        public static ObservableCollection<PropertyListItem> ViewTitles { get; set; }
        public static ObservableCollection<FrameworkElement> ViewContentsReadOnly { get; set; }

        /// <summary>
        /// Static accessor over the static _defaultSettings field, so one value serves all
        /// instances.
        /// </summary>
        public static string DefaultSettings
        {
            get { return _defaultSettings; }
            set { _defaultSettings = value; }
        }
        #region カスタム紙 Integration.v1.0.update0.step1.2
        /// <summary>
        /// The paper tray lists below all follow the same rules. A list that has been set
        /// explicitly wins. Custom short-term and long-term templates get the trays without custom
        /// paper. A job not taken from history (HistoryId 0) gets the format-specific tray list. A
        /// history job gets every sytero. Template and new-job lists are returned as copies,
        /// so editing them does not change the shared device lists. The history list is returned
        /// directly, not copied. Each getter reads the first device entry, so DeviceInfo must hold
        /// at least one item.
        /// </summary>
        public ListModel<ISyteRo> TrayList
        {
            get
            {
                if (_trayList != null)
                {
                    return _trayList;
                }
                if (FavoriteType == JobTemplateType.CustomShortTermTemplate || FavoriteType == JobTemplateType.CustomLongTermTemplate)
                {
                    // The cast assumes that the device's tray list is a SyteRoListModel.
                    // CopySelf gives the screen its own list.
                    return DeviceInfo.Items[0].AutoTraysNoCustom.CopySelf();
                }
                if (this.HistoryId == 0)
                {
                    return DeviceInfo.Items[0].AutoTrays.CopySelf();
                }
                return DeviceInfo.Items[0].AllSyteRos;
            }
        }

        public ListModel<ISyteRo> InsertTrayList
        {
            get
            {
                if (_insertTrayList != null)
                {
                    return _insertTrayList;
                }
                if (FavoriteType == JobTemplateType.CustomShortTermTemplate || FavoriteType == JobTemplateType.CustomLongTermTemplate)
                {
                    return DeviceInfo.Items[0].InsertTraysNoCustom.CopySelf();
                }
                if (HistoryId == 0)
                {
                    return DeviceInfo.Items[0].InsertTrays.CopySelf();
                }
                return DeviceInfo.Items[0].AllSyteRos;
            }
        }

        public ListModel<ISyteRo> FirstPageTrayList
        {
            get
            {
                if (_firstPageTrayList != null)
                {
                    return _firstPageTrayList;
                }
                if (FavoriteType == JobTemplateType.CustomShortTermTemplate || FavoriteType == JobTemplateType.CustomLongTermTemplate)
                {
                    return DeviceInfo.Items[0].FirstPageTrayNoCustom.CopySelf();
                }
                if (HistoryId == 0)
                {
                    return DeviceInfo.Items[0].FirstPageTray.CopySelf();
                }
                return DeviceInfo.Items[0].AllSyteRos;
            }
        }

        public ListModel<ISyteRo> CoverPageJobTrayList
        {
            get
            {
                if (_coverPageJobTrayList != null)
                {
                    return _coverPageJobTrayList;
                }
                if (FavoriteType == JobTemplateType.CustomShortTermTemplate || FavoriteType == JobTemplateType.CustomLongTermTemplate)
                {
                    return DeviceInfo.Items[0].CoverPageJobTrayNoCustom.CopySelf();
                }
                // Unlike the other tray lists, the history check comes before the data-type check,
                // so a history job gets every sytero even for LCDS. Only new LCDS jobs get
                // the LCDS cover trays.
                if (HistoryId != 0)
                {
                    return DeviceInfo.Items[0].AllSyteRos;
                }
                // Reached only for new jobs: non-LCDS data gets a copy of CoverPageJobTray, and
                // LCDS data gets a copy of CoverPageJobTrayLcds.
                if (DataType != VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_LCDS)
                {
                    return DeviceInfo.Items[0].CoverPageJobTray.CopySelf();
                }
                return DeviceInfo.Items[0].CoverPageJobTrayLcds.CopySelf();
            }
        }

        public ListModel<ISyteRo> SpecialPageTrayList
        {
            get
            {
                if (_specialPageTrayList != null)
                {
                    return _specialPageTrayList;
                }
                if (FavoriteType == JobTemplateType.CustomShortTermTemplate || FavoriteType == JobTemplateType.CustomLongTermTemplate)
                {
                    return DeviceInfo.Items[0].SpecialPageTrayNoCustom.CopySelf();
                }
                if (HistoryId == 0)
                {
                    return DeviceInfo.Items[0].SpecialPageTray.CopySelf();
                }
                return DeviceInfo.Items[0].AllSyteRos;
            }
        }

        public ListModel<ISyteRo> ExceptionPageTrayList
        {
            get
            {
                // The override field for this list is named _exceptionPageTray, without the List
                // suffix the other override fields carry.
                if (_exceptionPageTray != null)
                {
                    return _exceptionPageTray;
                }
                if (FavoriteType == JobTemplateType.CustomShortTermTemplate || FavoriteType == JobTemplateType.CustomLongTermTemplate)
                {
                    return DeviceInfo.Items[0].ExceptionPageTrayNoCustom.CopySelf();
                }
                if (HistoryId == 0)
                {
                    return DeviceInfo.Items[0].ExceptionPageTray.CopySelf();
                }
                return DeviceInfo.Items[0].AllSyteRos;
            }
        }

        /// <summary>
        /// INSPECTION--DEFECT--Insert Tray
        /// </summary>
        public SyteRoListModel InspectionDefectInsertTrayList
        {
            // Unlike the lists above, this has no override field and no template or history check,
            // and it returns the device's RecoveryTray without calling CopySelf.
            get { return DeviceInfo.Items[0].RecoveryTray; }
        }
        #endregion

        /// <summary>
        /// Plain backing with no change notification. The tray list getters read it on every call,
        /// so a new value takes effect on their next read.
        /// </summary>
        public JobTemplateType FavoriteType
        {
            get
            {
                return this._favoriteType;
            }
            set
            {
                this._favoriteType = value;
            }
        }

        /// <summary>
        /// Plain flag with no change notification.
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return this._isEdit;
            }
            set
            {
                this._isEdit = value;
            }
        }

        /// <summary>
        /// 画面ビューのリソースの状態
        /// データタイプ変更時の内部リソース変更チェックなど利用
        /// </summary>
        public string SelectedStartValue
        {
            get
            {
                return this._selectedStartValue;
            }
            set
            {
                this._selectedStartValue = value;
            }
        }

        /// <summary>
        /// FIMP情報があるかどうか。
        /// </summary>
        public bool IsFIMP
        {
            get { return _isFIMP; }
            set { _isFIMP = value; }
        }

        // エラー情報と多重編集情報と受付済み表示情報はこのヘッダの下の領域に
        // 表示するので、そのためのプロパティを定義
        private string _headerInformation = "";
        /// <summary>
        /// Every assignment, including an empty string, also sets IsInformationExpanded to true,
        /// which raises its notification before the HeaderInformation one.
        /// HeaderInformationVisivility still reports Collapsed for an empty value.
        /// </summary>
        public string HeaderInformation
        {
            get
            {
                return this._headerInformation;
            }
            set
            {
                this._headerInformation = value;
                this.IsInformationExpanded = true;
                this.OnPropertyChanged("HeaderInformation");
            }
        }

        private string _headerInformationTitle = "";
        public string HeaderInformationTitle
        {
            get
            {
                return this._headerInformationTitle;
            }
            set
            {
                this._headerInformationTitle = value;
                this.OnPropertyChanged("HeaderInformation");
            }
        }

        private bool _isInformationExpanded;
        /// <summary>
        /// HeaderInformationAreaが表示状態があるかどうか
        /// </summary>
        public bool IsInformationExpanded
        {
            get
            {
                return this._isInformationExpanded;
            }
            set
            {
                this._isInformationExpanded = value;
                this.OnPropertyChanged("IsInformationExpanded");
            }
        }

        // ジョブ受付エラー
        // 発生したエラーコードを指定する(デバイスと合わせる)
        public uint ErrorCode;

        // 上のエラーコードに対応したメッセージID
        public uint MessageID;

        // エラーメッセージ
        public string ErrorDetailText { get; set; }

        /// <summary>
        /// ジョブに割り当てられるプロパティ。ハンドルの子リソースの識別子
        /// </summary>
        private uint _id;

        /// <summary>
        /// Starts at Error. InitializeMessageArea copies the current value into _defaultErrorLevel,
        /// but only on its error path.
        /// </summary>
        private PrintService.ServerEventLevel _errorLevel = PrintService.ServerEventLevel.Error;
        public PrintService.ServerEventLevel ErrorLevel
        {
            get
            {
                return _errorLevel;
            }
            set
            {
                _errorLevel = value;
                this.OnPropertyChanged("ErrorLevel");
            }
        }

        /// <summary>
        /// Keeps its value unless assigned. In InitializeMessageArea the rest-printing branch, the
        /// member-job branch and an error with neither IsPsError nor IsExistErrorFile all leave it
        /// as it was.
        /// </summary>
        private MessageSubAreaType _messageSubAreaType;
        public MessageSubAreaType MessageSubAreaType
        {
            get
            {
                return _messageSubAreaType;
            }
            set
            {
                _messageSubAreaType = value;
                this.OnPropertyChanged("MessageSubAreaType");
            }
        }

        // ヘッダーメッセージエリアの可視状態の取得
        public Visibility HeaderInformationVisivility
        {
            // Visible for any non-empty text and Collapsed for null or empty; this getter raises
            // no notification of its own.
            get
            {
                if (!string.IsNullOrEmpty(this.HeaderInformation))
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        uint _memId = 0;


        uint _historyId = 0;

        /// <summary>
        /// 自動起動時間（指定した曜日と時間）
        /// </summary>
        private DateTime _autoJobStartSpecifiedDayAndTime;

        #region カスタム紙 Integration.v1.0.update0.step1.2

        /// <summary>
        /// Null until assigned. While a field is null, the matching tray list getter builds its
        /// result from the device lists on every read, returning a fresh CopySelf result each time
        /// outside the history case.
        /// </summary>
        private ListModel<ISyteRo> _trayList;
        private ListModel<ISyteRo> _insertTrayList;
        private ListModel<ISyteRo> _firstPageTrayList;
        private ListModel<ISyteRo> _coverPageJobTrayList;
        private ListModel<ISyteRo> _specialPageTrayList;
        private ListModel<ISyteRo> _exceptionPageTray;

        #endregion

        private JobTemplateType _favoriteType;
        private bool _isEdit;
        /// <summary>
        /// 0.ToString() yields "0", so the value starts as the string "0", not empty.
        /// </summary>
        private string _selectedStartValue = 0.ToString();
        private bool _isFIMP;

        /// <summary>
        /// The _default fields keep what InitializeMessageArea last wrote: header text, title,
        /// sub-area type and error level.
        /// </summary>
        private MessageSubAreaType _defaultMessageSubAreaType;
        public bool NeedTemplateStatusRefresh = false;

        private string _defaultHeaderInformation = "";

        private string _defaultHeaderInformationTitle = "";
        private PrintService.ServerEventLevel _defaultErrorLevel = PrintService.ServerEventLevel.Error;

        /// <summary>
        /// Key parts passed with MessageID to MsgResxStrings.GetString; ERROR_SHORT feeds
        /// errorTitle and ERROR_LONG feeds errorLongDetail.
        /// </summary>
        private readonly string CEP_SYSTEM_NAME = "CEP";
        private readonly string STATCNT_TASK_NAME = "StatCnt";
        private readonly string ERROR_TITLE_MESSAGE = "ERROR_SHORT";
        private readonly string ERROR_LONG_MESSAGE = "ERROR_LONG";

        /// <summary>
        /// Runs at most one branch and writes nothing if none applies. The error branch returns
        /// early, so an error hides the multi-edit, rest-printing, template, joint-job and
        /// member-job messages. Among the remaining branches the first matching condition wins in
        /// the order written. For example, a multi-selection job that can also print the rest shows
        /// only the multi-edit message.
        /// </summary>
        public void InitializeMessageArea()
        {
            // An ErrorCode of 0 means no error here.
            if (this.ErrorCode != 0)
            {
                // 部数も進捗も0で出力ができていない状態なら受付済み情報もエラー情報に加える
                if (this.CanPrintRest)
                {
                    if (DataType == VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_LCDS)
                    {
                        // ErrorDetailText is appended to and never reset in this method, so each
                        // call adds text after whatever it already holds.
                        this.ErrorDetailText += string.Format(JobPropertyStrings.CanPrintRestLcds_msg, PrintedReport, PrintedReportCurrentPage) + "\n\n";
                    }
                    else
                    {
                        this.ErrorDetailText += string.Format(JobPropertyStrings.CanPrintRest_msg, PrintedPhysicalPagesResult, PrintedCopiesResult) + "\n\n";
                    }
                }

                // エラーメッセージリソースから問題解決方法等情報も取得する
                string errorTitle = MsgResxStrings.GetString(
                    CEP_SYSTEM_NAME, STATCNT_TASK_NAME, ERROR_TITLE_MESSAGE, this.MessageID, true);
                string errorLongDetail = MsgResxStrings.GetString(
                    CEP_SYSTEM_NAME, STATCNT_TASK_NAME, ERROR_LONG_MESSAGE, this.MessageID, true);
                // X8 gives eight uppercase hex digits padded with leading zeros; an ErrorCode of
                // 255 becomes 000000FF.
                string error16 = this.ErrorCode.ToString("X8");

                // Without ErrorParam, errorLongDetail is used exactly as looked up, placeholders
                // included.
                if (_originalDict.Contains("ErrorParam"))
                {
                    PropArray param = null;
                    // A FormatException from the parameter conversion or from string.Format is
                    // logged with the id, the hex code and MessageID, and errorLongDetail keeps
                    // its unformatted text. No other exception type is caught here.
                    try
                    {
                        param = this.ConvertStringParam(_originalDict.Get<PropArray>("ErrorParam"));
                        errorLongDetail = string.Format(errorLongDetail, param.item);
                    }
                    catch (FormatException)
                    {
                        Logger.Error("{0}{1}: {2}: format error", this.Id, error16, this.MessageID);
                    }
                }

                this.ErrorDetailText +=
                        string.Format(JobPropertyStrings.JobProps_ErrorDetal_msg, error16, errorTitle, errorLongDetail);

                // Going through the HeaderInformation setter also expands the information area, so
                // the error text opens already shown.
                this.HeaderInformation = this.ErrorDetailText;
                _defaultHeaderInformation = this.HeaderInformation;

                // For example, a title of X with ErrorCode 255 reads "X (000000FF)".
                this.HeaderInformationTitle = string.Format("{0} ({1})", errorTitle, error16);
                _defaultHeaderInformationTitle = this.HeaderInformationTitle;

                // IsPsError is checked first, so when both checks would pass the sub-area is
                // PsError. When neither passes, MessageSubAreaType and its default keep their
                // earlier values.
                if (this.Contains("IsPsError"))
                {
                    MessageSubAreaType = Models.MessageSubAreaType.PsError;
                    _defaultMessageSubAreaType = Models.MessageSubAreaType.PsError;
                }
                else if (this.Contains("IsExistErrorFile"))
                {
                    MessageSubAreaType = Models.MessageSubAreaType.MoreInfoError;
                    _defaultMessageSubAreaType = Models.MessageSubAreaType.MoreInfoError;
                }

                // Captured only on this path, so non-error messages never update the default error
                // level.
                _defaultErrorLevel = this.ErrorLevel;

                return;
            }

            // MultiSelection takes precedence over every other non-error case, including rest
            // printing.
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // 多重編集
                HeaderInformation = JobPropertyStrings.MultipleEdit_msg;
                // A nonzero MemberId adds the member-job text after the multi-edit text. The
                // setter runs twice, so the notification is raised twice.
                if (MemberId != 0)
                {
                    HeaderInformation += JobPropertyStrings.MemberJob_msg;
                }
                _defaultHeaderInformation = HeaderInformation;
                MessageSubAreaType = Models.MessageSubAreaType.MultiEdit;
                _defaultMessageSubAreaType = Models.MessageSubAreaType.MultiEdit;
            }
            else if (this.CanPrintRest)
            {
                // アドバンス編集の場合
                if (DataType == VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_LCDS)
                {
                    HeaderInformation =
                        string.Format(JobPropertyStrings.CanPrintRestLcds_msg, PrintedReport, PrintedReportCurrentPage);
                }
                else
                {
                    HeaderInformation =
                        string.Format(JobPropertyStrings.CanPrintRest_msg, PrintedPhysicalPagesResult, PrintedCopiesResult);
                }

                // This branch sets only the header text; the sub-area type stays as it was.
                _defaultHeaderInformation = HeaderInformation;
            }
            else if (OptionKind == PrintOptionKind.Template && !(IsCustomTemplate && DataType == VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_LCDS) && DataType != VELDEVAN.Services.CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_IPDS)
            {
                // Reached for Template only when the job is neither a custom-template LCDS job nor
                // an IPDS job. A non-custom LCDS template gets here; a custom IPDS template does
                // not.
                HeaderInformation = JobPropertyStrings.OverwriteTemplate_msg;
                _defaultHeaderInformation = HeaderInformation;
                MessageSubAreaType = Models.MessageSubAreaType.Template;
                _defaultMessageSubAreaType = Models.MessageSubAreaType.Template;
            }
            else if (OptionKind == PrintOptionKind.JointJob && !IsFIMP)
            {
                // Shown only when IsFIMP is false; a FIMP joint job falls through to the MemberJob
                // check instead.
                HeaderInformation = JobPropertyStrings.JointJob_msg;
                _defaultHeaderInformation = HeaderInformation;
                MessageSubAreaType = Models.MessageSubAreaType.JointJob;
                _defaultMessageSubAreaType = Models.MessageSubAreaType.JointJob;
            }
            else if (OptionKind == PrintOptionKind.MemberJob)
            {
                // Like the rest-printing branch, this one leaves MessageSubAreaType unchanged.
                HeaderInformation = JobPropertyStrings.MemberJob_msg;
                _defaultHeaderInformation = HeaderInformation;
            }
        }

        /// <summary>
        /// Field initializers of this class run before the base constructor, and SetDefaultTree
        /// runs last. By then the dictionaries declared below and values such as MAXVALUE are
        /// already set.
        /// </summary>
        public JobPropsBaseModel()
        {
            SetDefaultTree();
        }

        /// <summary>
        /// Same order as the parameterless constructor, with props handed to the base constructor
        /// before SetDefaultTree runs.
        /// </summary>
        public JobPropsBaseModel(VELDEVAN.PrintService.PropDict props)
            : base(props)
        {
            SetDefaultTree();
        }

        private List<string> _strbuf = new List<string>();
        /// <summary>
        /// Public dictionaries created for each instance, so every screen model starts with its own
        /// empty ones.
        /// </summary>
        public VELDEVAN.PrintService.PropDict JobPropsExpanderInfo = new VELDEVAN.PrintService.PropDict();
        public VELDEVAN.PrintService.PropDict AdvancedTreeInfo = new VELDEVAN.PrintService.PropDict();
        public VELDEVAN.PrintService.PropDict SummaryColumnInfo = new VELDEVAN.PrintService.PropDict();

        private System.DateTime MIN_DATETIME = new System.DateTime(1970, 1, 1);
        private System.DateTime MAX_OVER_DATETIME = new System.DateTime(2050, 12, 31);

        /// <summary>
        /// Readonly instance fields rather than const, holding symmetric bounds of plus and minus
        /// 28346.
        /// </summary>
        public readonly int MARGINUI_SIZE_MAX = 28346;
        public readonly int MARGINUI_SIZE_MIN = -28346;
        /// <summary>
        /// Read from SystemConfiguration.Current once per instance during construction; a later
        /// configuration change does not update an existing instance.
        /// </summary>
        string MAXVALUE = System.Convert.ToString(SystemConfiguration.Current.DocumentPageRange);

        /// <summary>
        /// Same rule as MAXVALUE: the output sheet range is read and turned into a string once,
        /// when the instance is created.
        /// </summary>
        string OUTPUTSHEET_MAXVALUE = System.Convert.ToString(SystemConfiguration.Current.OutputSheetRange);

        private ObservableCollection<CalibrationItemModel> _calibrationItems;
        PaperSizeItemModel _lastItem = null;
        private string newValue;

        /// <summary>
        /// Protected dictionaries, each starting empty and owned by this instance, for use by
        /// subclasses.
        /// </summary>
        protected VELDEVAN.PrintService.PropDict _multiEditDict = new VELDEVAN.PrintService.PropDict();
        protected VELDEVAN.PrintService.PropDict _overwriteOriginalDict = new VELDEVAN.PrintService.PropDict();
        protected VELDEVAN.PrintService.PropDict _overwriteModifiedDict = new VELDEVAN.PrintService.PropDict();

        protected ItemModel _selectedItem;
        protected bool defaultJointJobImposition;

        protected const string OVERWRITE = "Overwrite";
        protected const string PREICON = "PreIcon";

        private ObservableCollection<SpecialPagesItemModel> _specialPageItems;

        XElement _unitRoot;

        protected bool isUpdatePageOrder = false;


        #region キャリブレーション名称 LCDプリント_v1.0_update2_X2417NC

        /// <summary>
        /// Calibration names and dates start as empty strings and every calibration row starts
        /// Collapsed, so nothing shows until these fields are set.
        /// </summary>
        private string _calibrationNameCmyk = string.Empty;
        private string _imagePhotoCalibrationName = string.Empty;
        private string _imageTextCalibrationName = string.Empty;
        private string _spTonerCalibrationFrontName = string.Empty;
        private string _spTonerCalibrationBackName = string.Empty;

        private string _calibDateCmyk = string.Empty;
        private string _imagePhotoCalibDate = string.Empty;
        private string _imageTextCalibDate = string.Empty;
        private string _spTonerCalibrationFrontDate = string.Empty;
        private string _spTonerCalibrationBackDate = string.Empty;

        private Visibility _isDIACalibrationVisible = Visibility.Collapsed;
        private Visibility _isFPGACalibrationVisible = Visibility.Collapsed;
        private Visibility _isImagePhotoCalibrationVisible = Visibility.Collapsed;
        private Visibility _isImageTextCalibrationVisible = Visibility.Collapsed;
        private Visibility _isSpTonerCalibrationFrontVisible = Visibility.Collapsed;
        private Visibility _isSpTonerCalibrationBackVisible = Visibility.Collapsed;

        #endregion

        #region ユーザ認証情報を送信する時の処理

        /// <summary>
        /// The user id type starts as the string "0", and the tag collection starts empty and
        /// belongs to this instance.
        /// </summary>
        private string _authJobUserIdType = "0";
        private ObservableCollection<string> _selectedTags = new ObservableCollection<string>();
        #endregion

        /// <summary>
        /// Copied from AppSettings.Current once at construction, so each instance keeps the filter
        /// type that was current at that time.
        /// </summary>
        private string _summaryFilterType = AppSettings.Current.SummaryFilterType;
    }
}
