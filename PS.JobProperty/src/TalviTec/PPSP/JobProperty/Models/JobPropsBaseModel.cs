/*
 * Holds a print job's properties for the job property pane and builds the text of the pane's
 * header message area. Most typed properties read and write keyed entries through the inherited
 * Get, Set, _set and Contains members, so the property dictionary is the single backing store.
 * InitializeMessageArea picks one header message from the job's error code, option kind, data type
 * and print-resume state. It stores that choice in the _default* fields so that ResetMessageArea
 * can restore it later. When the job carries error parameters, ConvertStringParam turns them into
 * display strings that fill the placeholders of the localized long error message.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Xml.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.AccessControl.ApplicationAuthentication;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.OptionInformation;
using TalviTec.PPSP.Framework.Presets;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Utils;
using TalviTec.PPSP.Framework.Variables;
using TalviTec.PPSP.Framework.ViewControls.ViewControlIF;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.MySettings;
using TalviTec.PPSP.JobProperty.Service;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.JapanTray2;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Views.CommonViewControls.DrillHoleViewControl;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.BackGroundNullPage;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.BookletJobPositionOfFoldLines;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.BookletJobType;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.ConventionalMediaType;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.CoverDesginationMethod;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.FeedingMethodLoadingOrientation;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MailMediaSettings;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaColor;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaCoatingMaterial;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaDrilled;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaFeedAssist;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaGlossFinish;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaGrain;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaSize;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaTab;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaThickness;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaType;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.MediaWeight;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.NotificationSetting;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.ScaleBookletSize;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.SchedulingAndStatus;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.StaplePosition;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.StaplePositionOffset;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.StapleSettings;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.StitchingAndFolding;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.TapeSettings;
using TalviTec.PPSP.Views.CommonViewControls.JobPropertyInspectorOptionGroup.WindowsAuthenticationSetting;
using TalviTec.PPSP.Views.CommonViewControls.TurnaroundPositionOfCover;
using TalviTec.PPSP.Views.CommonViewControls.TwoSided;
using TalviTec.PPSP.Views.JobPropertyInspectorView;
using Telerik.Windows.Controls;

#endregion

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    ///     The base model class for the Job Properties Pane and the MySetteings.
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region フィールド

        private const int MIN_PAGERANGE = 1;
        private const int MAX_PAGERANGE = 65535;
        private const string RGB_USERPROFILE_SELECTED = "4";
        private const string DISABLETEXT = "\\/:*?\"<>|」";
        private const string DISABLETEXT_SPOT = "\\:?\"<>|」";
        private const string MAXVALUE = "200000";
        private const string RECORDSPEC_MAXVALUE = "99999";
        private const double SPTONERCOLORREPLACEFRONTCMYK_MAX = 100;
        private const double SPTONERCOLORREPLACEFRONTCMYK_MIN = 0;

        private const int SPTONERCOLORREPLACEFRONTRGB_MIN = 0;
        private const int SPTONERCOLORREPLACEFRONTRGB_MAX = 255;

        private const int SPTONERCOLORREPLACETOLERANCEFRONT_MIN = 0;
        private const int SPTONERCOLORREPLACETOLERANCEFRONT_MAX = 5;

        private const double SPTONERCOLORREPLACEBACKCMYK_MAX = 100;
        private const double SPTONERCOLORREPLACEBACKCMYK_MIN = 0;

        private const int SPTONERCOLORREPLACEBACKRGB_MIN = 0;
        private const int SPTONERCOLORREPLACEBACKRGB_MAX = 255;

        private const int SPTONERCOLORREPLACETOLERANCEBACK_MIN = 0;
        private const int SPTONERCOLORREPLACETOLERANCEBACK_MAX = 5;

        private const uint SPTONERSPECIFYCOLOR_NOTSPECIFIED = 0xff;
        private const int OUTLINEEMPHASISLEVEL_CONTONE600_MINIMUM = 0;
        /// <summary>
        /// These limits are public readonly instance fields, not const, so each instance carries
        /// its own copy and callers must reach them through an instance.
        /// </summary>
        public readonly int MARGINUI_SIZE_MAX = 28346;
        public readonly int MARGINUI_SIZE_MIN = -28346;

        /// <summary>
        /// These are ordinary instance fields, neither const nor readonly, so every new model
        /// builds its own pair of values and code in the class could reassign them.
        /// </summary>
        private DateTime MIN_DATETIME = new DateTime(1970, 1, 1);
        private DateTime MAX_OVER_DATETIME = new DateTime(2050, 12, 31);

        /// <summary>
        /// The field starts as an empty string rather than null, so HeaderInformationVisivility
        /// reports Collapsed until a message is assigned.
        /// </summary>
        private string _headerInformation = "";
        private string _defaultHeaderInformation = "";
        private TalviTec.PPSP.Framework.Printer.Models.PaperSizeItemModel _lastItem;
        /// <summary>
        /// The error level starts at ERROR. Only the error branch of InitializeMessageArea copies
        /// it into _defaultErrorLevel, which is the value ResetMessageArea restores.
        /// </summary>
        private ServerEventLevel _errorLevel = ServerEventLevel.ERROR;
        private ServerEventLevel _defaultErrorLevel = ServerEventLevel.ERROR;

        private readonly string CEP_SYSTEM_NAME = "CEP";
        private readonly string STATCNT_TASK_NAME = "StatCnt";
        private readonly string ERROR_TITLE_MESSAGE = "ERROR_SHORT";
        private readonly string ERROR_LONG_MESSAGE = "ERROR_LONG";

        private string _authJobUserIdType = "0";
        private bool _isLocalDataMode;
        private PrintOptionKind _optionKind;

        /// <summary>
        /// Both default dictionaries are static, so every model instance shares them and one
        /// assignment affects all instances.
        /// </summary>
        public static TalviTec.PPSP.PrintService.PropDict DefaultPropertyDict { get; set; }
        public static TalviTec.PPSP.PrintService.PropDict DefaultLcdsPropertyDict { get; set; }

        /// <summary>
        /// Chooses between the two shared default dictionaries by data type. A PDF_EXPONLY job gets
        /// DefaultLcdsPropertyDict and every other data type gets DefaultPropertyDict. Either
        /// result is null if the matching static property was never assigned.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict DefaultProeprtyDictWrapper
        {
            get
            {
                if (DataType == TalviTec.PPSP.Services.CommonInfoEnum.COMM_INPUT_FILE.PDF_EXPONLY)
                {
                    return DefaultLcdsPropertyDict;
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

        public PrintOptionKind OptionKind
        {
            get { return _optionKind; }
            set { _optionKind = value; }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// This is a public static field, not a property. It is shared by every instance and raises
        /// no change notification when replaced.
        /// </summary>
        public static ObservableCollection<int> preSelectedIndexes;
        public int preSelectedTcbmIndex;

        /// <summary>
        /// The static view collections are shared across all model instances rather than held per
        /// model.
        /// </summary>
        public static System.Collections.ObjectModel.ObservableCollection<FrameworkElement> ViewContents { get; set; }

        public static ObservableCollection<TalviTec.PPSP.JobProperty.MySettings.Models.PropertyListItem> ViewTitles { get; set; }

        public static System.Collections.ObjectModel.ObservableCollection<FrameworkElement> ViewContentsReadOnly { get; set; }

        /// <summary>
        /// This static property is backed by _defaultSettings, which is declared in another part of
        /// this partial class. Its value is shared by all instances.
        /// </summary>
        public static string DefaultSettings
        {
            get { return _defaultSettings; }
            set { _defaultSettings = value; }
        }

        private bool _isInformationExpanded = false;
        private MessageSubAreaType _messageSubAreaType;

        /// <summary>
        /// If no branch of InitializeMessageArea assigns this field, it keeps the enum default,
        /// MultiEdit (value 0). ResetMessageArea then applies MultiEdit.
        /// </summary>
        private MessageSubAreaType _defaultMessageSubAreaType;

        /// <summary>
        /// Every assignment, including an empty string, also sets IsInformationExpanded to true.
        /// Setting a header message therefore always expands the information area, and a +=
        /// assignment runs this setter again.
        /// </summary>
        public string HeaderInformation
        {
            get { return _headerInformation; }
            set
            {
                _headerInformation = value;
                IsInformationExpanded = true;
                OnPropertyChanged("HeaderInformation");
            }
        }

        public  bool IsInformationExpanded
        {
            get { return _isInformationExpanded; }
            set { _isInformationExpanded = value; OnPropertyChanged("IsInformationExpanded"); }
        }
        public ServerEventLevel ErrorLevel
        {
            get { return _errorLevel; }
            set
            {
                _errorLevel = value;
                OnPropertyChanged("ErrorLevel");
            }
        }

        public MessageSubAreaType MessageSubAreaType
        {
            get { return _messageSubAreaType; }
            set {
                _messageSubAreaType = value;
                OnPropertyChanged("MessageSubAreaType");
            }
        }

        /// <summary>
        /// ErrorDetailText is a plain auto-property with no change notification. It starts as null,
        /// which string concatenation treats as empty.
        /// </summary>
        public string ErrorDetailText { get; set; }

        /// <summary>
        /// The visibility is recomputed on every read. It is Collapsed when HeaderInformation is
        /// null or empty and Visible otherwise.
        /// </summary>
        public Visibility HeaderInformationVisivility
        {
            get
            {
                return String.IsNullOrEmpty(HeaderInformation) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Branch priority is: a nonzero ErrorCode first, then multi-selection, then the single-job
        /// cases. Within the single-job cases the order is CanPrintRest, then Template (only for
        /// non-PDF_EXPONLY data), then BuildJob, then MemberJob. Each branch that sets a header
        /// also records it as the default for ResetMessageArea. When no branch matches, nothing
        /// changes.
        /// </summary>
        public void InitializeMessageArea()
        {
            // In the error branch, text is appended to ErrorDetailText rather than assigned.
            // Calling the method twice on the same model appends the resume and error text a
            // second time.
            if (ErrorCode != 0)
            {
                // When printing can resume, the resume notice comes before the error details,
                // separated by a blank line. PDF_EXPONLY jobs report the report counters, and
                // other jobs report the physical page and copy counts.
                if (CanPrintRest)
                {
                    if (DataType == Services.CommonInfoEnum.COMM_INPUT_FILE.PDF_EXPONLY)
                    {
                        ErrorDetailText = ErrorDetailText +
                                          string.Format(JobPropertyStrings.CanPrintRestLcds_msg,
                                                        PrintedReport,
                                                        PrintedReportCurrentPage)+ "\n\n";
                    }
                    else
                    {
                        ErrorDetailText = ErrorDetailText +
                                          string.Format(JobPropertyStrings.CanPrintRest_msg,
                                                        PrintedPhysicalPagesResult,
                                                        PrintedCopiesResult)+ "\n\n";
                    }
                }
                // The title and long message are looked up by the job's MessageID under fixed
                // system and task names. The long text may contain format placeholders filled from
                // the ErrorParam entry below.
                var title = MsgResxStrings.GetString(CEP_SYSTEM_NAME, STATCNT_TASK_NAME, ERROR_TITLE_MESSAGE,
                                              MessageID, true);
                var message = MsgResxStrings.GetString(CEP_SYSTEM_NAME, STATCNT_TASK_NAME, ERROR_LONG_MESSAGE, MessageID, true);
                // The error code is formatted as eight upper-case hex digits with leading zeros,
                // so 0x1A2B becomes "00001A2B".
                var errorCode = ErrorCode.ToString("X8");

                // Placeholders are substituted only when the original dictionary holds an
                // ErrorParam entry. Otherwise the long message is used exactly as looked up.
                if (_originalDict.Contains("ErrorParam"))
                {
                    PropArray obj = null;
                    try
                    {
                        // ConvertStringParam pads the result to at least eight strings, so a
                        // message using placeholders {0} through {7} resolves even when fewer
                        // parameters arrived.
                        obj = ConvertStringParam(_originalDict.Get<PropArray>("ErrorParam"));
                        message = String.Format(message, obj.item);
                    }
                    catch (FormatException)
                    {
                        Logger.Error("{0}{1}: {2}: format error",
                            Id, errorCode, MessageID);
                    }
                }
                ErrorDetailText = ErrorDetailText + string.Format(JobPropertyStrings.JobProps_ErrorDetal_msg,
                                                          errorCode, 
                                                          title, 
                                                          message);
                // The accumulated detail text becomes the header, which also expands the
                // information area through the HeaderInformation setter.
                HeaderInformation = ErrorDetailText;
                //backup the defaults...
                _defaultHeaderInformation = HeaderInformation;

                // set info area display condition
                if (this.Contains("IsPsError"))
                {
                    this.MessageSubAreaType = MessageSubAreaType.PsError;
                    _defaultMessageSubAreaType = MessageSubAreaType.PsError;
                }
                else if (this.Contains("IsExistErrorFile"))
                {
                    this.MessageSubAreaType = MessageSubAreaType.MoreInfoError;
                    _defaultMessageSubAreaType = MessageSubAreaType.MoreInfoError;
                }
                // The error level is recorded as the default here and nowhere else in this method,
                // so ResetMessageArea restores it only after an error-branch initialization.
                _defaultErrorLevel = ErrorLevel;
            }
            else if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // Multi-selection takes precedence over all single-job cases. A nonzero MemberId
                // appends the member-job notice to the multi-edit notice.
                HeaderInformation = JobPropertyStrings.MultipleEdit_msg;
                if (MemberId != 0)
                {
                    HeaderInformation += JobPropertyStrings.MemberJob_msg;
                }
                _defaultHeaderInformation = HeaderInformation;

                // set info area
                this.MessageSubAreaType = MessageSubAreaType.MultiEdit;
                _defaultMessageSubAreaType = MessageSubAreaType.MultiEdit;
            }
            else
            {
                // The resume notice replaces the header here instead of being appended, because
                // there is no error detail to keep. This branch does not change the sub-area type.
                if (CanPrintRest)
                {
                    if (DataType == Services.CommonInfoEnum.COMM_INPUT_FILE.PDF_EXPONLY)
                    {
                        HeaderInformation = string.Format(JobPropertyStrings.CanPrintRestLcds_msg,
                                                          PrintedReport,
                                                          PrintedReportCurrentPage);
                    }
                    else
                    {
                        HeaderInformation = string.Format(JobPropertyStrings.CanPrintRest_msg,
                                                          PrintedPhysicalPagesResult,
                                                          PrintedCopiesResult);
                    }
                    _defaultHeaderInformation = HeaderInformation;
                }
                else if (OptionKind == PrintOptionKind.Template && DataType != Services.CommonInfoEnum.COMM_INPUT_FILE.PDF_EXPONLY)
                {
                    HeaderInformation = JobPropertyStrings.OverwriteTemplate_msg;
                    _defaultHeaderInformation = HeaderInformation;

                    // set info area
                    this.MessageSubAreaType = MessageSubAreaType.Template;
                    _defaultMessageSubAreaType = MessageSubAreaType.Template;
                }
                else if (OptionKind == PrintOptionKind.BuildJob)
                {
                    HeaderInformation = JobPropertyStrings.BuildJob_msg;
                    _defaultHeaderInformation = HeaderInformation;

                    // set info area
                    this.MessageSubAreaType = MessageSubAreaType.BuildJob;
                    _defaultMessageSubAreaType = MessageSubAreaType.BuildJob;
                }
                else if (OptionKind == PrintOptionKind.MemberJob)
                {
                    HeaderInformation = JobPropertyStrings.MemberJob_msg;
                    _defaultHeaderInformation = HeaderInformation;
                }
            }
        }

        /// <summary>
        /// Convert String Param to HeaderInformation
        /// </summary>
        /// <param name="props">PropArray</param>
        /// <returns>String Param</returns>
        private PropArray ConvertStringParam(PropArray props)
        {
            // The result has exactly one string per input item, in input order, so placeholder {n}
            // in the message matches the n-th error parameter. The result is then padded with
            // empty strings to at least eight entries.
            PropArray rtItems = new PropArray();
            // When parameters are missing, the method returns eight empty strings, so formatting
            // never sees a missing argument for indexes 0 to 7.
            if (props == null || props.item == null)
            {
                for (int i = 0; i < 8; i++)
                {
                    rtItems.Add<string>("");
                }

                return rtItems;
            }

            foreach (PropDict item in props.item)
            {
                // The "type" entry of each item selects how its "current" value is rendered. Type
                // 1 becomes the unsigned number as decimal text, 2 is taken as a string, and most
                // others cast the number to an enum and use its display string.
                switch (item.Get<UInt32>("type"))
                {
                    case 1:
                        rtItems.Add<string>(item.Get<UInt32>("current").ToString());
                        break;
                    case 2:
                        rtItems.Add<string>(item.Get<String>("current"));
                        break;
                    case 3:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_TYPE)item.Get<UInt32>("current")));
                        break;
                    case 4:
                        // Type 4 treats the value as a media size and resolves its output name
                        // with direction from the paper-size list, which includes custom sizes.
                        rtItems.Add<string>(PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)item.Get<UInt32>("current")));
                        break;
                    case 5:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_WEIGHT)item.Get<UInt32>("current")));
                        break;
                    case 6:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_COLOR)item.Get<UInt32>("current")));
                        break;
                    case 7:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_DRILLED)item.Get<UInt32>("current")));
                        break;
                    case 8:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_PREPRINTED)item.Get<UInt32>("current")));
                        break;
                    case 9:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_TABBED)item.Get<UInt32>("current")));
                        break;
                    case 10:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_GLOSS_FINE)item.Get<UInt32>("current")));
                        break;
                    case 11:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_COATING_MATERIAL)item.Get<UInt32>("current")));
                        break;
                    case 12:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_GRAIN)item.Get<UInt32>("current")));
                        break;
                    case 13:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_MEDIA_FEED_ASSIST)item.Get<UInt32>("current")));
                        break;
                    case 14:
                    case 15: //ジャム回復実行可否はErrorDetailからのみ指定させます。DEVICERESJOBUPDATEからは指定させない。
                        rtItems.Add<string>(""); //default
                        break;
                    case 16:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_TRAY)item.Get<UInt32>("current")));
                        break;
                    case 17:
                        // Types 17, 18 and 22 pass the raw value through ConvertCepToUi with a
                        // second argument of 2, then append a space and the current unit name.
                        rtItems.Add<string>(InternationalPreference.Current.ConvertCepToUi((int)item.Get<UInt32>("current"), 2) + " " + InternationalPreference.Current.CurrentUnit);
                        break;
                    case 18:
                        rtItems.Add<string>(InternationalPreference.Current.ConvertCepToUi((int)item.Get<UInt32>("current"), 2) + " " + InternationalPreference.Current.CurrentUnit);
                        break;
                    case 19:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_CONV_MEDIA_TYPE)item.Get<UInt32>("current")));
                        break;
                    case 20:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_OUTPUTTYPE)item.Get<UInt32>("current")));
                        break;
                    case 21:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_STAPLE_POSITION)item.Get<UInt32>("current")));
                        break;
                    case 22:
                        rtItems.Add<string>(InternationalPreference.Current.ConvertCepToUi((int)item.Get<UInt32>("current"), 2) + " " + InternationalPreference.Current.CurrentUnit);
                        break;
                    case 23:
                        rtItems.Add<string>(EnumUtility.GetString((UPD_LDCOLOR)item.Get<UInt32>("current")));
                        break;
                    case 24:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_SP_TONER_COLOR)item.Get<UInt32>("current")));
                        break;
                    case 25:
                        rtItems.Add<string>(EnumUtility.GetString((COMM_FEEDER_CLUSTER)item.Get<UInt32>("current")));
                        break;
                    // Type 80 maps zero to the localized false string and any nonzero value to the
                    // localized true string.
                    case 80:
                        rtItems.Add<string>((item.Get<UInt32>("current") != 0 ? 
                                    Foundation.Resources.Messages.EnumStrings.RTYPE_BOOL_TRUE : 
                                    Foundation.Resources.Messages.EnumStrings.RTYPE_BOOL_FALSE));
                        break;
                    // An unknown type still adds an empty string, which keeps later parameters
                    // aligned with their placeholder indexes.
                    default:
                        rtItems.Add<string>(""); //default
                        break;
                }
            }
            // A null entry, for example from a type 2 item whose current value is null, is
            // replaced with an empty string so formatting shows nothing instead of null.
            for (int i = 0; i < rtItems.Length; i++)
            {
                if (rtItems.item[i] == null)
                {
                    rtItems.item[i] = "";
                }
            }
            // With three items, padCount is 5 and the result grows to eight. With ten items,
            // padCount is -2, the loop does not run, and all ten are kept.
            int padCount = 8 - rtItems.Length;
            for (int i = 0; i < padCount; i++)
            {
                rtItems.Add<string>("");
            }
            return rtItems;
        }

        /// <summary>
        /// Restores the header text, error level and sub-area type saved by the last
        /// InitializeMessageArea. Before any initialization that saved them, the header becomes
        /// empty, the level ERROR and the sub-area MultiEdit.
        /// </summary>
        private void ResetMessageArea()
        {
            HeaderInformation = _defaultHeaderInformation;
            ErrorLevel = _defaultErrorLevel;
            this.MessageSubAreaType = _defaultMessageSubAreaType;
        }

        #endregion

        #region フィールド
        /// <summary>
        /// ErrorCode and MessageID are public mutable fields. InitializeMessageArea reads them to
        /// decide whether the error branch applies and which message texts to look up.
        /// </summary>
        public uint ErrorCode;
        public uint MessageID;
        private uint _id;
        private uint _memId;
        private uint _historyId;
        public bool NeedTemplateStatusRefresh;


        private DateTime _autoJobStartSpecifiedDayAndTime;

        protected TalviTec.PPSP.Framework.Models.ItemModel _selectedItem;
        private ObservableCollection<SpecialPagesItemModel> _specialPageItems;

        /// <summary>
        /// Private field to store value of defaultBuildJobImposition
        /// </summary>
        protected bool defaultBuildJobImposition;

        private List<string> _strbuf = new List<string>();
        protected const string OVERWRITE = "Overwrite";
        protected const string PREICON = "PreIcon";
        /// <summary>
        /// Each instance gets its own empty dictionaries for these three public fields when it is
        /// constructed.
        /// </summary>
        public PropDict JobPropsExpanderInfo = new PropDict();
        public PropDict AdvancedTreeInfo = new PropDict();
        public PropDict SummaryColumnInfo = new PropDict();
        private XElement _unitRoot; 
        protected bool isUpdatePageOrder;


        #endregion

        #region property
        /// <summary>
        /// Id and MemberId can only be set from this class or derived classes. Each assignment
        /// raises a change notification.
        /// </summary>
        public uint Id
        {
            get { return _id; }
            protected set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public uint MemberId
        {
            get { return _memId; }
            protected set
            {
                _memId = value;
                OnPropertyChanged("MemberId");
            }
        }

        public uint HistoryId
        {
            get { return _historyId; }
            set
            {
                _historyId = value;
                OnPropertyChanged("HistoryId");
            }
        }

        /// <summary>
        /// Like most properties below, Name reads straight from the keyed property store and writes
        /// back through _set with a null third argument.
        /// </summary>
        public string Name
        {
            get { return Get<String>("Name"); }
            set { _set("Name", value, null); }
        }

        public int ProtocolType
        {
            get { return Get<int>("ProtocolType"); }
        }

        public string Sender
        {
            get { return Get<String>("Sender"); }
            set { _set("Sender", value, null); }
        }

        public string Owner
        {
            get { return Get<String>("Owner"); }
            set { _set("Owner", value, null); }
        }

        public long DataSize
        {
            get { return Get<Int64>("DataSize"); }
        }

        public string UserName
        {
            get { return Get<String>("UserName"); }
            set { _set("UserName", value, null); }
        }
        public string Account
        {
            get { return Get<String>("Account"); }
            set { _set("Account", value, null); }
        }

        public string UserComment
        {
            get { return Get<String>("UserComment"); }
            set { _set("UserComment", value, null); }
        }

        public string FileName
        {
            get { return Get<String>("FileName"); }
        }

        public DateTime ReaderStartTime
        {
            get { return Get<DateTime>("ReaderStartTime"); }
        }

        /// <summary>
        ///     generic, But this is shown as auto job start
        /// </summary>
        public bool IsScheduled
        {
            get
            {
                const bool _default = false;
                if (!Contains("IsScheduled")) return _default;
                return Get<bool>("IsScheduled");
            }
            set { Set("IsScheduled", value); }
        }

        public DateTime AutoJobStartScheduledTime
        {
            get
            {
                // When the key is absent, each read returns the current time at that moment, so
                // two reads can differ.
                DateTime _default = DateTime.Now;

                if (!Contains("AutoJobStartScheduledTime"))
                {
                    return _default;
                }
                return Get<DateTime>("AutoJobStartScheduledTime");
            }
            set { Set("AutoJobStartScheduledTime", value); }
        }

        /// <summary>
        /// The stored Int32 is cast directly to the enum. A number with no matching member still
        /// yields that numeric enum value.
        /// </summary>
        public COMM_INPUT_FILE DataType
        {
            get { return (COMM_INPUT_FILE) Get<Int32>("DataType"); }
        }

        public JobStatus Status
        {
            get { return (JobStatus) Get<Int32>("Status"); }
        }

        public int NumOfPages
        {
            get { return Get<Int32>("NumOfPages"); }
        }

        public string JobRscSetName
        {
            get { return Get<String>("JobRscSetName"); }
            set { _set("JobRscSetName", value, null); }
        }

        public int OrgPaperSizeType
        {
            get { return Get<Int32>("OrgPaperSizeType"); }
        }

        public int OrgPaperSizeWidth
        {
            get { return Get<Int32>("OrgPaperSizeWidth"); }
        }

        public int OrgPaperSizeLength
        {
            get { return Get<Int32>("OrgPaperSizeLength"); }
        }

        public int RippedDataPaperSizeType
        {
            get { return Get<Int32>("RippedDataPaperSizeType"); }
        }

        public int RippedDataPaperSizeWidth
        {
            get { return Get<Int32>("RippedDataPaperSizeWidth"); }
        }

        public int RippedDataPaperSizeLength
        {
            get { return Get<Int32>("RippedDataPaperSizeLength"); }
        }

        public DateTime OutputEndTime
        {
            get { return Get<DateTime>("OutputEndTime"); }
        }

        public string PsAppName
        {
            get { return Get<String>("PsAppName"); }
        }

        public string LogicalPrinterName
        {
            get { return Get<String>("LogicalPrinterName"); }
        }


        public string AppliedTemplateName
        {
            get { return Get<String>("AppliedTemplateName"); }
            set { Set("AppliedTemplateName", value); }
        }

        public bool TemplateStatus
        {
            get { return Get<bool>("TemplateStatus"); }
            set { _set("TemplateStatus", value, null); }
        }

        /// <summary>
        /// A missing IsSeparetionJob key reads as false instead of being passed to Get. The
        /// property is read-only.
        /// </summary>
        public bool IsSeparetionJob
        {
            get
            {
                const bool _default = false;
                if (!Contains("IsSeparetionJob")) return _default;
                return Get<bool>("IsSeparetionJob");
            }
        }

        /// <summary>
        /// CanPrintRest decides whether InitializeMessageArea adds or shows the resume notice built
        /// from the counters below.
        /// </summary>
        public bool CanPrintRest
        {
            get { return Get<bool>("CanPrintRest"); }
        }

        public int PrintedCopiesResult
        {
            get{ return Get<Int32>("PrintedCopiesResult"); }
        }

        public int PrintedPhysicalPagesResult
        {
            get { return Get<Int32>("PrintedPhysicalPagesResult"); }
        }

        public uint PrintedReport
        {
            get { return Get<UInt32>("PrintedReport"); }
        }

        public uint PrintedReportCurrentPage
        {
            get{ return Get<UInt32>("PrintedReportCurrentPage"); }
        }

        public string RipMode
        {
            get { return Get<String>("RipMode"); }
            set { _set("RipMode", value, null); }
        }

        public uint CpsiVersion
        {
            get { return Get<uint>("CpsiVersion"); }
            set { _set("CpsiVersion", value, null); }
        }

        public uint AppeVersion
        {
            get { return Get<uint>("AppeVersion"); }
            set { _set("AppeVersion", value, null); }
        }

        public string DestinationType
        {
            get { return Get<String>("DestinationType"); }
            set { _set("DestinationType", value, null); }
        }

        public string RscRegistType
        {
            get { return Get<String>("RscRegistType"); }
            set { _set("RscRegistType", value, null); }
        }
        public string RscRegistName
        {
            get { return Get<String>("RscRegistName"); }
            set { _set("RscRegistName", value, null); }
        }
        public bool ForceOverwriteRsc
        {
            get { return Get<bool>("ForceOverwriteRsc"); }
            set { _set("ForceOverwriteRsc", value, null); }
        }

        public bool SpoolOption
        {
            get { return Get<bool>("SpoolOption"); }
            set { _set("SpoolOption", value, null); }
        }

        public bool RasterType
        {
            get { return Get<bool>("RasterType"); }
            set { _set("RasterType", value, null); }
        }

        public bool PrintAfterRip
        {
            get { return Get<bool>("PrintAfterRip"); }
            set { _set("PrintAfterRip", value, null); }
        }

        public bool SaveRipData
        {
            get { return Get<bool>("SaveRipData"); }
            set { _set("SaveRipData", value, null); }
        }

        public bool AllowDeleteJob
        {
            get { return Get<bool>("AllowDeleteJob"); }
            set { _set("AllowDeleteJob", value, null); }
        }


        public bool PrintMailInfo
        {
            get { return Get<bool>("PrintMailInfo"); }
            set { _set("PrintMailInfo", value, null); }
        }

        public bool ReceiveConscious
        {
            get { return Get<bool>("ReceiveConscious"); }
            set { _set("ReceiveConscious", value, null); }
        }

        public bool UsePdlValue
        {
            get { return Get<bool>("UsePdlValue"); }
            set { _set("UsePdlValue", value, null); }
        }

        public bool AutoJobStart
        {
            get { return Get<bool>("AutoJobStart"); }
            set { _set("AutoJobStart", value, null); }
        }

        public string AutoJobStartType
        {
            get { return Get<String>("AutoJobStartType"); }
            set { _set("AutoJobStartType", value, null); }
        }
        #endregion

        /// <summary>
        /// Each instance gets three fresh, empty dictionaries for the multi-edit and overwrite
        /// state.
        /// </summary>
        protected TalviTec.PPSP.PrintService.PropDict _multiEditDict = new PropDict();
        protected TalviTec.PPSP.PrintService.PropDict _overwriteOriginalDict = new PropDict();
        protected TalviTec.PPSP.PrintService.PropDict _overwriteModifiedDict = new PropDict();

        /// <summary>
        /// Both constructors call SetDefaultTree after base construction has finished. The overload
        /// taking props hands them to the base constructor first.
        /// </summary>
        public JobPropsBaseModel()
        {
            SetDefaultTree();
        }

        public JobPropsBaseModel(TalviTec.PPSP.PrintService.PropDict props)
            : base(props)
        {
            SetDefaultTree();
        }

        private ObservableCollection<string> _selectedTags = new ObservableCollection<string>();

        /// <summary>
        /// This field initializer runs before the base constructor, so each model captures the
        /// summary filter type from AppSettings at the moment it is created.
        /// </summary>
        private string _summaryFilterType = AppSettings.Current.SummaryFilterType;
    }

    /// <summary>
    /// MultiEdit is the first member and so the default value of this enum. That default is what an
    /// unassigned sub-area field holds.
    /// </summary>
    public enum MessageSubAreaType
    {
        MultiEdit,
        Template, 
        BuildJob,
        PsError,
        MoreInfoError,
        InfoHiddenByPaper,
        Default
    }
}
