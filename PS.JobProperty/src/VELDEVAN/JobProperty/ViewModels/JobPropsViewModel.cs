/*
 * Acts as the WPF view model for a print job property dialog, wrapping the JobPropsBaseModel
 * handed to the base class and mostly forwarding bindable values to it. The constructor runs a
 * fixed sequence: it hooks dependent-property notifications, builds the staple, punch, fold and
 * crease option collections, prepares the summary items, creates the colour-simulation commands
 * and seeds the tree state. The paper size limit properties choose a minimum and maximum from the
 * engine type of the first DeviceInfo entry. DestinationList builds a filtered list of output
 * destinations once and caches it, and the profile properties derive a spot-colour profile name,
 * type and intent from the current colour settings.
 */
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.MySettings;
using VELDEVAN.JobProperty.MySettings.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using System.Windows.Input;
using VELDEVAN.JobProperty.ViewModels.Commands;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Framework.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Interactivity;
using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// JobPropertyの情報を持つViewModel
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Returns true on every read and has no setter, so nothing can change it.
        /// </summary>
        public bool? ConvertType { get { return true; } }

        #region Private Member
        /// <summary>
        /// Trapping choices are kept as string codes, so any comparison against them is a string
        /// comparison, not a numeric one.
        /// </summary>
        private const string TRAPPING_USEFILE = "0";
        private const string TRAPPING_PREFER_APP = "1";

        private readonly int HEADER_MINHEIGHT_CLIENT; //コクピットのヘッダ部分の幅
		/// <summary>
		/// The millimetre, inch and point values are one limit written in three units: 244 / 25.4 ≈
		/// 9.606 in, and 9.606 × 72 ≈ 691.65 pt. The form position limits below repeat the same
		/// three numbers.
		/// </summary>
		readonly double PRINTPOSITION_MAX_MM = 244;
        readonly double PRINTPOSITION_MAX_INCH = 9.6;
        readonly double PRINTPOSITION_MAX_PT = 691.65;
        readonly double FORMPOSITION_MAX_MM = 244;
		readonly double FORMPOSITION_MAX_INCH = 9.6;
		readonly double FORMPOSITION_MAX_PT = 691.65;
        /// <summary>
        /// Bounds for trimmer sizes. The cut size has two ceilings, 11339 and a larger 14174 (_EX),
        /// and a single floor of 1134.
        /// </summary>
        readonly int TRIMMER_FINISHED_SIZE_MAX = 137197;
        readonly int TRIMMER_FINISHED_SIZE_MIN = 61512;
        readonly int TRIMMER_CUT_SIZE_MAX = 11339;
        readonly int TRIMMER_CUT_SIZE_MAX_EX = 14174;
        readonly int TRIMMER_CUT_SIZE_MIN = 1134;
        /// <summary>
        /// Message area heights for each input style. The touch height (86) is 10 more than the
        /// mouse height (76).
        /// </summary>
        readonly int MESSAGE_AREA_HEIGHT_MOUSE = 76;//SizeInternationalCorrect
		readonly int MESSAGE_AREA_HEIGHT_MOUSE_FENVIRO = 130;

        readonly int MESSAGE_AREA_HEIGHT_TOUCH = 86;
        /// <summary>
        /// Header minimum heights follow the same pattern, with touch (68) 10 more than mouse (58).
        /// </summary>
        readonly int HEADER_MINHEIGHT_MOUSE = 58;
        readonly int HEADER_MINHEIGHT_TOUCH = 68;
        /// <summary>
        /// For the "other" case the minimum and maximum are both 600, which fixes that width at
        /// 600. The normal case is only capped at 220.
        /// </summary>
        readonly int RSCSET_MINWIDTH_OTHER = 600;
        readonly int RSCSET_MAXWIDTH_NORMAL = 220;
        readonly int RSCSET_MAXWIDTH_OTHER = 600;
        /// <summary>
        /// These width and length constants are the candidate results of the engine-specific
        /// PaperSize* properties below. Each property returns one of them depending on
        /// DeviceInfo.Items[0].EngineType.
        /// </summary>
        readonly int PAPERSIZE_WIDTH_MAXIMUM = 187200;
        readonly int PAPERSIZE_WIDTH_MAXIMUM_320MM = 181417;//320mm
		readonly int PAPERSIZE_WIDTH_MAXIMUM_750MM = 425197;//750mm         //398.0UI対応
        readonly int PAPERSIZE_MAXIMUM_EX = 680315; //カットシート最大用紙サイズ
        readonly int PAPERSIZE_WIDTH_MINIMUM = 55559;
        readonly int PAPERSIZE_WIDTH_MINIMUM_89MM = 50457;//89mm
		readonly int PAPERSIZE_WIDTH_MINIMUM_90MM = 51023;//90mm             //398.0UI対応
        readonly int PAPERSIZE_WIDTH_MINIMUM_STAN = 56693;//最小用紙寸法
        /// <summary>
        /// STAN (56693) and 100MM (56692) differ by one unit and are returned for different
        /// engines, so the two cannot be swapped.
        /// </summary>
        readonly int PAPERSIZE_WIDTH_MINIMUM_100MM = 56692;//最小用紙寸法

        readonly int PAPERSIZE_WIDTH_MINIMUM_364MM = 206362;//364mm             //398.0UI対応

        /// <summary>
        /// Default minimum length, returned when the engine type matches neither the 98mm nor the
        /// 469mm case.
        /// </summary>
        readonly int PAPERSIZE_LENGTH_MINIMUM = 82771;
		readonly int PAPERSIZE_LENGTH_MINIMUM_98MM = 55559;//98mm
		readonly int PAPERSIZE_LENGTH_MINIMUM_469MM = 265890;//469mm           //398.0UI対応                          
        /// <summary>
        /// Two margins: one with 8 at the top and one that is zero on all sides.
        /// </summary>
        private System.Windows.Thickness NEW_BRAND_THICKNESS = new System.Windows.Thickness(0, 8, 0, 0);//MT_7.3.0_230956
        private System.Windows.Thickness DEFAULT_THICKNESS = new System.Windows.Thickness(0);
        /// <summary>
        /// 確定処理時の用紙最小縦サイズ
        /// </summary>
        private int PaperSizeLengthMinimum
        {
            get
            {
                // Reads only the first DeviceInfo entry, so Items must hold at least one element.
                // For example, UPD_ENGINE_INLINE_FINISHER1 yields 265890, and any engine not
                // listed yields 82771.
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_NEW_BRAND:
                        return PAPERSIZE_LENGTH_MINIMUM_98MM;
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_INLINE_FINISHER1:
                        return PAPERSIZE_LENGTH_MINIMUM_469MM;
                    default:
                        return PAPERSIZE_LENGTH_MINIMUM;
                }
            }
        }

        /// <summary>
        /// 確定処理時の用紙最大縦サイズ
        /// </summary>
        private int PaperSizeLengthMaximum
        {
            get
            {
                // Unlike the other limits, the maximum length comes straight from the device entry
                // and not from a constant in this class.
                return DeviceInfo.Items[0].PaperSizeHeightMax;
            }
        }

        /// <summary>
        /// 確定処理時の用紙最小横サイズ
        /// </summary>
        private int PaperSizeWidthMinimum
        {
            get
            {
                // Several engines share one result. 400EXT1 and L8 both give 56692, and the front
                // and rear ORG_CST engines both give 51023. Any other engine falls back to 55559.
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_BOOKLETMAKER:
                        return PAPERSIZE_WIDTH_MINIMUM_STAN;
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_400EXT1:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_L8:
                        return PAPERSIZE_WIDTH_MINIMUM_100MM;
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_NEW_BRAND:
                        return PAPERSIZE_WIDTH_MINIMUM_89MM;
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_INLINE_FINISHER1:
                        return PAPERSIZE_WIDTH_MINIMUM_364MM;
                	case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_FRONT_ORG_CST:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_REAR_ORG_CST:
                        return PAPERSIZE_WIDTH_MINIMUM_90MM;
                	default:
                        return PAPERSIZE_WIDTH_MINIMUM;
                }
            }
        }
        private int PaperSizeWidthMaximum
        {
            get
            {
                // NEW_BRAND is capped at 181417 and INLINE_FINISHER1 at 425197. All other engines
                // use 187200.
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_NEW_BRAND:
                        return PAPERSIZE_WIDTH_MAXIMUM_320MM;//320mm;//320mmに設定
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_INLINE_FINISHER1:
                        return PAPERSIZE_WIDTH_MAXIMUM_750MM;
                    default:
                        return PAPERSIZE_WIDTH_MAXIMUM;
                }
            }
        }

        /// <summary>
        /// Kept as a string, not an int like the size limits above.
        /// </summary>
        readonly string PAPERSIZE_WIDTH_MAXIMUM_BREAK = "9999";
        private const string COLON_STR = ": ";
        private const string LINE_BREAK_STR = "\n";
        public readonly string OUTPUT_TIME_MINIMUM = "2000/1/1";
        /// <summary>
        /// The general emphasis range is 1 to 4. The contone-600 variant only lowers the minimum to
        /// 0, while the screen-1200 variant has its own range of -2 to 2.
        /// </summary>
        private const double OUTLINEEMPHASISLEVEL_MINIMUM = 1;	//アウトライン強調度の最小値
        private const double OUTLINEEMPHASISLEVEL_MAXIMUM = 4;	//アウトライン強調度の最大値
        private const double OUTLINEEMPHASISLEVEL_CONTONE600_MINIMUM = 0;	//アウトライン強調度の最小値
        private const double OUTLINEEMPHASISLEVEL_SCREEN1200_MINIMUMM = -2;	//アウトライン強調度の最小値
        private const double OUTLINEEMPHASISLEVEL_SCREEN1200_MAXIMUM = 2;	//アウトライン強調度の最大値

        /// <summary>
        /// These PCL bounds are separate constants from the PAPERSIZE_* bounds. Their values are
        /// close but not identical (50456 vs 50457 for the minimum width), so changing one set
        /// leaves the other as it is.
        /// </summary>
        readonly int PCLSIZE_WIDTH_MINIMUM = 50456; //89mm    //4.5 用紙サイズ最小（横）: 90.0mm→89.0mm
        readonly int PCLSIZE_WIDTH_MAXIMUM = 181418; //320mm  //5.0.0 用紙サイズ最大（横）: 319.0mm→320.0mm
        readonly int PCLSIZE_HEIGHT_MINIMUM = 55559;//98mm
        readonly int PCLSIZE_HEIGHT_MAXIMUM = 273600;  //482.6mm 11.0 用紙サイズ最大（縦）:481.0mm→482.6mm

        readonly int SELECTOR_MAX_WIDTH = 340;

        /// <summary>
        /// Frame border widths: 1 for the normal frame and 0 for touch. The left-frame border sets
        /// only the right side (left, top, right, bottom = 0, 0, 1, 0).
        /// </summary>
        private System.Windows.Thickness _frameBorderThickness = new Thickness(1);
        private System.Windows.Thickness _frameBorderThicknessTouch = new Thickness(0);
        private System.Windows.Thickness _leftFrameBorderThickness = new Thickness(0, 0, 1, 0);
        private string _templateName = "";
        /// <summary>
        /// Cache behind DestinationList. It stays null until that property is first read and is
        /// never rebuilt afterwards.
        /// </summary>
        private ObservableCollection<PaperTypeItemModel> _destinationList;

        /// <summary>
        /// Each hybrid slider width is exactly 130 wider than its standard counterpart (335 vs 205,
        /// 303 vs 173). Each second-level width is 32 narrower than the first-level one.
        /// </summary>
        const double SLIDER_WIDTH_FIRST_LEVEL = 205;//ユーザー調整レベルスライダーサイズ(一段目)
        const double SLIDER_WIDTH_FIRST_LEVEL_HYBRID = 335;//ユーザー調整レベルスライダーサイズ(一段目)ハイブリッド用
        const double SLIDER_WIDTH_SECOND_LEVEL = 173;//ユーザー調整レベルスライダーサイズ(二段目)※CompactモードかつModernテーマ限定
        const double SLIDER_WIDTH_SECOND_LEVEL_HYBRID = 303;//ユーザー調整レベルスライダーサイズ(二段目)
        private BitmapImage _image;
        /// <summary>
        /// Created when the field is initialised, so it is never null, unlike the lazily built
        /// destination list.
        /// </summary>
        private PrinterModeCollection _printerModeCollection = new PrinterModeCollection();

        /// <summary>
        /// A plain public field, so setting it raises no change notification on its own.
        /// ViewContents checks it each time it is read.
        /// </summary>
        public bool IsReadOnlyMode;

        /// <summary>
        /// Upper limit for the message area height, compared with the 76, 86 and 130 height
        /// constants above.
        /// </summary>
        const int MESSAGE_AREA_MAX_HEIGHT = 586;

        // Refresh page
        const int REFRESH_PAGE_START_SHEET_NUM_MIN = 0;
        /// <summary>
        /// The start, middle and end sheet counts for refresh pages each range from 0 to 99. The
        /// middle interval ranges from 1 to 9999, so an interval of 0 falls outside its range.
        /// </summary>
        const int REFRESH_PAGE_START_SHEET_NUM_MAX = 99;
        const int REFRESH_PAGE_MID_SHEET_NUM_MIN = 0;
        const int REFRESH_PAGE_MID_SHEET_NUM_MAX = 99;
        const int REFRESH_PAGE_MID_SHEET_INTERVAL_MIN = 1;
        const int REFRESH_PAGE_MID_SHEET_INTERVAL_MAX = 9999;
        const int REFRESH_PAGE_END_SHEET_NUM_MIN = 0;
        const int REFRESH_PAGE_END_SHEET_NUM_MAX = 99;
        /// <summary>
        /// General copy/record ceiling of 9999, and a separate ceiling of 1 for the single-copy
        /// case.
        /// </summary>
        const int COPIES_RECORDS_MAX = 9999;
        const int COPIES_RECORDS_ONE_MAX = 1;

        // progress dialog の進捗発砲先ID(0：全てのジョブ)
        const int ALL_TO_JOB_ALL = 0;

        /// <summary>
        /// Upper bound of 15 on the number of sheets in a fold.
        /// </summary>
        const int MAX_FOLD_SHEET_NUM = 15;

        /// <summary>
        /// Backing fields for the dialog's commands. Most are typed as ICommand, but some keep a
        /// concrete command type such as AddSpecialPageCommandImpl or
        /// TwoColorPrintSimulationCommand.
        /// </summary>
        private ICommand _addControlToMySettingsCommand;
        private ICommand _resourceSetCommand;
        private ICommand _lcdsRscCommand;
        private ICommand _lcdsJdlCommand;
        private ICommand _lcdsJdeCommand;
        private ICommand _lcdsSpecifyAs400Command;
        private ICommand _pclSyteRoCommand;
        private ICommand _moreInfoCommand;
        private ICommand _autoSelectTrayEditCommand;
        private AddSpecialPageCommandImpl _addSpecialPageCommand;
        private ICommand userAdjustmentCommand;
        private ICommand userAdjustmentFontCommand;
        private ICommand _userAdjustEditCommand;
        private ICommand _userAdjustFontEditCommand;
        private ICommand densityAdjustmentCommand;
        private ICommand densityAdjustmentFontCommand;
        private ICommand _densityAdjustEditCommand;
        private ICommand _densityAdjustFontEditCommand;
        private ICommand clearCoatTypeSpecifiedColorsCommand;
        private ICommand cearCoatTypeSpotColorCommand;
        private ICommand _colorReplaceCommand;
        private ICommand _colorReplaceEditCommand;
        private ICommand _cmsProfileCommand;
        private BothColorPrintSimulationsSpotColorCommand bothColorPrintSimulationSpotColorCommand;
        /// <summary>
        /// One simulation command per plate (C, M, Y, K). All four are created in the constructor
        /// together with the spot-colour command.
        /// </summary>
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandC;
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandM;
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandY;
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandK;
        private ICommand paperTrayCommand;
        private ICommand trappingSettingCommand;
        private ICommand paginationSettingCommand;
        private ICommand impositionSettingsFileCommand;
        private ICommand impositionSettingsCommand;
        private ICommand fimpSettingsFileCommand;
        private ICommand impositionSettingsFileEditCommand;
        private ICommand inspectionSettingFileEditCommand;
        private ICommand optionMemoCommand;
        private ICommand customMemoCommand;
        private ICommand colorPatchCommand;
        private ICommand _formCommand;
        private ICommand _watermarkCommand;
        private ICommand _layoutformCommand;
        private ICommand _layoutpaginationSettingCommand;
        private ICommand _layoutwatermarkCommand;
        private ICommand editCmykProfileCommand;
        private ICommand _cmykProfileEnvCommand;
        private ICommand editDeviceLinkCommand;
        private ICommand _editBackSideDeviceLinkCommand;
        private ICommand editRgbImageCommand;
        private ICommand editRenderingProfileCommand;
        private ICommand _editBackSideRenderingProfileCommand;
        private ICommand _selectTransfeDstCommand;
        private ICommand _selectLocalSaveDstCommand;
        private PhotoCalibSelectCommand _photoCalibSelectCommand;
        private SpTonerCalibrationTypeFrontCommand _spTonerCalibrationTypeFrontCommand;
        private SpTonerCalibrationTypeBackCommand _spTonerCalibrationTypeBackCommand;
        private TextCalibSelectCommand _textCalibSelectCommand;
        private SpotSelectProfileCommand _spotSelectProfileCommand;
        private ICommand _creaseTopTailTrimEditCommand;
        private ICommand _spTonerPatternFrontCommand;
        private ICommand _impositionSpTonerPatternFrontCommand;
        private ICommand _spTonerPlateReplaceSpotFrontCommand;
        private ICommand _spTonerPatternBackCommand;
        private ICommand _impositionSpTonerPatternBackCommand;
        private ICommand _spTonerPlateReplaceSpotBackCommand;
        private ICommand _afpdsAttachmentNameCommand;
        private ICommand _ipdsAttachmentNameCommand;
        private ICommand inspectionSettingFileCommand;
        private ICommand inspectionLevelSettingCommand;
        private int _messageAreaHeightDesignated;
        private bool _messageAreaHeightMode;
        /// <summary>
        /// Tooltip backing fields, one per named resource or profile selection shown in the dialog.
        /// </summary>
        private ToolTip _jobRscSetNameToolTip;
        private ICommand _selectedItemsChangedCommand;
        private ToolTip _coverPageMediaNameToolTip;
        private ToolTip _lcdsRscSetNameToolTip;
        private ToolTip _lcdsJdlNameToolTip;
        private ToolTip _lcdsJdeNameToolTip;
        private ToolTip _afpdsAttachmentNameToolTip;
        private ToolTip _ipdsAttachmentNameToolTip;
        private ToolTip _mediaNameToolTip;
        private ToolTip _blankPapersFrontMediaNameToolTip;
        private ToolTip _blankPapersBackMediaNameToolTip;
        private ToolTip _separatorsMediaNameToolTip;
        /// <summary>
        /// The staple, punch, fold and crease collections are built in the constructor from the
        /// model's history id and, except for crease, its data type and FIMP flag.
        /// </summary>
        private BfaSettingCollection _bfaSettingsCollection;
        private StapleCollection _stapleCollection;
        private PunchCollection _punchCollection;
        private FoldCollection _foldCollection;
        private CreaseModeCollection _creaseModeCollection;
        private CreaseTopTailTrimVM _creaseTopTailTrimVM;
        private ToolTip _inspectionSettingTemplateToolTip;
        private ToolTip _inspectionLevelSettingToolTip;
        private ToolTip _spTonerPatternNameFrontToolTip;
        private ToolTip _impositionSpTonerPatternNameFrontToolTip;
        private ToolTip _spTonerPlateReplaceSpotNameFrontToolTip;
        private ToolTip _spTonerPatternNameBackToolTip;
        private ToolTip _impositionSpTonerPatternNameBackToolTip;
        private ToolTip _spTonerPlateReplaceSpotNameBackToolTip;
        private ToolTip _cmykDeviceLinkProfileToolTip;
        private ToolTip _backSideCmykDeviceLinkProfile;
        private ToolTip _cmykImageProfileNameToolTip;
        private ToolTip _rgbImageCcModeCustomNameToolTip;
        private ToolTip _renderingProfileNameToolTip;
        private ToolTip _backSideRenderingProfileNameToolTip;
        private ToolTip _imageUserAdjustNameToolTip;
        private ToolTip _imageTonerCurveNameToolTip;
        private ToolTip _textUserAdjustNameToolTip;
        private ToolTip _textTonerCurveNameToolTip;
        private ToolTip _replaceColorSettingsNameToolTip;
        private ToolTip _spotColorCorrectionProfileNameToolTip;
        private ToolTip _imageCalibrationToolTip;
        private ToolTip _imageSpTonerCalibrationFrontToolTip;
        private ToolTip _imageSpTonerCalibrationBackToolTip;
        private ToolTip _textCalibrationToolTip;
        private ToolTip _trappingProcessFileToolTip;
        private ToolTip _formNameUIToolTip;
        private ToolTip _paginationTemplateToolTip;
        private ToolTip _waterMarkNameToolTip;
        private ToolTip _optionMemoFileToolTip;
        private ToolTip _customMemoFileToolTip;
        private ToolTip _colorPatchFileToolTip;
        private ObservableCollection<PaperTypeItemModel> _memoPositionBasisList;
        private ToolTip _impositionTemplateToolTip;
        private ToolTip _impositionFormNameUIToolTip;
        private ToolTip _impositionPaginationTemplateToolTip;
        private ToolTip _impositionWaterMarkNameToolTip;
        private ToolTip _imposition1stMediaNameToolTip;
        private EditCommandImpl _editCmd;
        private DeleteAllCommandImpl _deleteAllCmd;
        private DeleteCommandImpl _deleteCmd;
        private ActiveCommandBase<JobPropsViewModel> _summaryEditCommand;
        #endregion

        /// <summary>
        /// Passes the model to the base class first, and then wires its own state on top of that
        /// model.
        /// </summary>
        public JobPropsViewModel(JobPropsBaseModel model) : base(model)
        {
            // Registers this view model and the model with DependentPropertyAttribute and
            // subscribes JobPropsViewModel_PropertyChanged to the PropertyChanged event of the
            // object it returns.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged +=
                new PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);
            // Staple and fold use FinishingComboType.Normal. Crease is given only the history id,
            // without data type or FIMP.
            this._stapleCollection = new StapleCollection(FinishingComboType.Normal, base.Model.HistoryId, base.Model.DataType, base.Model.IsFIMP);
            this._punchCollection = new PunchCollection(base.Model.HistoryId, base.Model.DataType, base.Model.IsFIMP);
            this._foldCollection = new FoldCollection(FinishingComboType.Normal, base.Model.HistoryId, base.Model.DataType, base.Model.IsFIMP);
            this._creaseModeCollection = new CreaseModeCollection(FinishingComboType.Normal, base.Model.HistoryId);

            //リードオンリーを先に実行しないと。
            //Copies=yのyが消えない。
            base.Model.InitializeSummary();

            // If the model has no summary list, the whole summary set-up (binding, default flags,
            // overwrite, refresh) is skipped.
            if (base.Model.SummaryItemListAll != null)
            {
                foreach (PropertyItemUnit prop in base.Model.SummaryItemListAll)
                {
                    // Binds each summary item to this view model and clears its Changed flag, so
                    // the values loaded at start are not counted as user edits.
                    prop.DataContext = this;
                    prop.Changed = false;
                }
                // Default flags are worked out only after every item has been bound and reset.
                base.Model.InitializeIsDefaultSummary();

                //ジョブ結合
                if (base.Model.OptionKind == PrintOptionKind.JointJob
                    || base.Model.OptionKind == PrintOptionKind.Template)
                {
                    // Overwrite summary data is prepared only for joint jobs and templates.
                    base.Model.InitializeOverwriteSummary();
                }

                // Refreshes every summary item last, so the refresh sees the bindings, default
                // flags and overwrite data set above.
                base.Model.RefreshAllSummaryItem();
            }

            // Each plate command is labelled with its own localised string from JobPropertyStrings
            // and holds a reference to this view model.
            this.twoColorPrintSimulationCommandC = new TwoColorPrintSimulationCommand(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_C, this);
            this.twoColorPrintSimulationCommandM = new TwoColorPrintSimulationCommand(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_M, this);
            this.twoColorPrintSimulationCommandY = new TwoColorPrintSimulationCommand(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_Y, this);
            this.twoColorPrintSimulationCommandK = new TwoColorPrintSimulationCommand(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_K, this);
            this.bothColorPrintSimulationSpotColorCommand = new BothColorPrintSimulationsSpotColorCommand(this);
            // Raising CanExecuteChanged right after creation makes bound controls query the
            // enabled state of each of the five new commands.
            this.TwoColorPrintSimulationCommandC.RaiseCanExecuteChanged();
            this.TwoColorPrintSimulationCommandM.RaiseCanExecuteChanged();
            this.TwoColorPrintSimulationCommandY.RaiseCanExecuteChanged();
            this.TwoColorPrintSimulationCommandK.RaiseCanExecuteChanged();
            this.BothColorPrintSimulationSpotColorCommand.RaiseCanExecuteChanged();

            // Seeds the tree state only when none exists yet. It stores an "IsSelected" entry
            // naming the job property setting group view.
            if (this.TreeExpanderStatus == null)
            {
                this.TreeExpanderStatus = new PropDict();
                this.TreeExpanderStatus.Add<string>("IsSelected", "JobPropTree_JobProperty_SettingGroupView");
            }

            // Loads the thumbnail data once the summary and commands are ready.
            GetThumbImageData();

            // Each instance gets its own new ExtraComboCollction.
            ExtraComboCollction = new Models.ExtraComboCollction();
        }

        #region Public Property

        public string SelectedStartValue
        {
            get
            {
                // Forwards reads and writes directly to the model without storing the value here.
                return base.Model.SelectedStartValue;
            }
            set
            {
                base.Model.SelectedStartValue = value;
            }
        }

        public ObservableCollection<PropertyListItem> ViewTitles
        {
            get
            {
                // ViewTitles is read through the type name, so it is a static list shared by every
                // JobPropsViewModel instance.
                return JobPropsBaseModel.ViewTitles;
            }
        }

        /// <summary>
        /// ビューのモードによって書き換わる
        /// </summary>
        public ObservableCollection<FrameworkElement> ViewContents
        {
            get
            {
                // Picks between two static content collections on each read. Changing
                // IsReadOnlyMode therefore only takes effect the next time ViewContents is read.
                if (IsReadOnlyMode)
                {
                    return JobPropsBaseModel.ViewContentsReadOnly;
                }
                else
                {
                    return JobPropsBaseModel.ViewContents;
                }
            }
        }

        public ListModel<ISyteRo> TrayList
        {
            // The tray lists are passed through from the model unchanged.
            get { return base.Model.TrayList; }
        }

        /// <summary>
        /// 出力先リスト作成
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> DestinationList
        {
            get
            {
                // The list is built on first access. The conditions below are evaluated only once,
                // against the model state at that moment, and later model changes do not rebuild
                // the list.
                if (null == _destinationList)
                {
                    _destinationList = new ObservableCollection<PaperTypeItemModel>();
                    ItemsReader reader = new ItemsReader();   //comboの中のitemのsettingsファイルを読み込む
                    XElement itemsRoot;
                    // Reads the ComboBoxItems settings root and scans its ItemGroup elements.
                    itemsRoot = reader.GetItemsSettingsRoot("ComboBoxItems");

                    foreach (XElement item in
                        itemsRoot.Elements(XName.Get("ItemGroup")))
                    {
                        // Only the group whose KeyName is
                        // JobPropCombo_DestinationTypeSelectForTemplate contributes items. All
                        // other groups are ignored.
                        if (item.Attribute(XName.Get("KeyName")).Value == "JobPropCombo_DestinationTypeSelectForTemplate")
                        {
                            foreach (XElement obj in item.Elements(XName.Get("Item")))
                            {
                                PaperTypeItemModel itemModel = new PaperTypeItemModel();
                                String[] valList = obj.Attribute(XName.Get("Resource")).Value.Split('.');
                                // The Resource attribute is split on '.'. A DisplayName is looked
                                // up only when the prefix is JobPropertyStrings; otherwise the
                                // item is kept with no display name set.
                                if (valList[0] == "JobPropertyStrings")
                                {
                                    itemModel.DisplayName = Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(valList[1]);
                                }
                                // Value is stored as the raw string. The switch below parses it
                                // with Int32.Parse, which throws on a value that is not numeric.
                                String val = obj.Attribute(XName.Get("Value")).Value;
                                itemModel.Value = val;
                                // ページジョブ展開対象外のコンボボックスの設定は排除して再設定
                                switch (Int32.Parse(val))
                                {
                                    // Value 0, example: DataType is not COMM_IN_DROPUTILPKG,
                                    // one-bit TIFF is off and OptionKind is Driver, so the item is
                                    // added. With one-bit TIFF on, only Template or a nonzero
                                    // HistoryId adds it. With a drop utility package, only
                                    // Template or a nonzero HistoryId adds it.
                                    case 0:
                                        if (base.Model.DataType != CommonInfoEnum.COMM_INPUT_FILE.COMM_IN_DROPUTILPKG)
                                        {
                                            if (!base.Model.IsOneBitTiffEnable)
                                            {
                                                if (base.Model.OptionKind == PrintOptionKind.Driver ||
                                                    base.Model.OptionKind == PrintOptionKind.Template ||
                                                    base.Model.OptionKind == PrintOptionKind.DropUtility ||
                                                    base.Model.HistoryId != 0)
                                                {
                                                    _destinationList.Add(itemModel);
                                                }
                                            }
                                            else
                                            {
                                                if (base.Model.OptionKind == PrintOptionKind.Template ||
                                                    base.Model.HistoryId != 0)
                                                {
                                                    _destinationList.Add(itemModel);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (base.Model.OptionKind == PrintOptionKind.Template ||
                                                base.Model.HistoryId != 0)
                                            {
                                                _destinationList.Add(itemModel);
                                            }
                                        }
                                        break;
                                    // Value 4 follows the same rules as value 0, except that it
                                    // has no branch for COMM_IN_DROPUTILPKG. With a drop utility
                                    // package it is therefore never added.
                                    case 4:
                                        if (base.Model.DataType != CommonInfoEnum.COMM_INPUT_FILE.COMM_IN_DROPUTILPKG)
                                        {
                                            if (!base.Model.IsOneBitTiffEnable)
                                            {
                                                if (base.Model.OptionKind == PrintOptionKind.Driver ||
                                                    base.Model.OptionKind == PrintOptionKind.Template ||
                                                    base.Model.OptionKind == PrintOptionKind.DropUtility ||
                                                    base.Model.HistoryId != 0)
                                                {
                                                    _destinationList.Add(itemModel);
                                                }
                                            }
                                            else
                                            {
                                                if (base.Model.OptionKind == PrintOptionKind.Template ||
                                                    base.Model.HistoryId != 0)
                                                {
                                                    _destinationList.Add(itemModel);
                                                }
                                            }
                                        }
                                        break;
                                    // Values 1 and 2 are added in every case.
                                    case 1:
                                    case 2:
                                        _destinationList.Add(itemModel);
                                        break;
                                    case 3:
                                        // Value 3 is left out if any of these holds: a drop
                                        // utility package, MultiSelection, one-bit TIFF, or IsFIMP
                                        // equal to true.
                                        if (base.Model.DataType != CommonInfoEnum.COMM_INPUT_FILE.COMM_IN_DROPUTILPKG &&
                                           base.Model.OptionKind != PrintOptionKind.MultiSelection &&
                                           !base.Model.IsOneBitTiffEnable
                                           && !(base.Model.IsFIMP == true))
                                        {
                                            _destinationList.Add(itemModel);
                                        }
                                        break;
                                    case 5:
                                        // Value 5 is left out for a drop utility package or when
                                        // one-bit TIFF is on. OptionKind and HistoryId play no
                                        // part.
                                        if (base.Model.DataType != CommonInfoEnum.COMM_INPUT_FILE.COMM_IN_DROPUTILPKG &&
                                            !base.Model.IsOneBitTiffEnable)
                                        {
                                            _destinationList.Add(itemModel);
                                        }
                                        break;
                                    case 6:
                                        // Value 6 appears only when coverage estimation is enabled
                                        // in the system configuration. It then needs Template or a
                                        // nonzero HistoryId, and it is left out when one-bit TIFF
                                        // is on for a data type other than a drop utility package.
                                        if (SystemConfiguration.Current.EnableCoverageEstimation)
                                        {
                                            if (base.Model.DataType != CommonInfoEnum.COMM_INPUT_FILE.COMM_IN_DROPUTILPKG)
                                            {
                                                if (!base.Model.IsOneBitTiffEnable)
                                                {
                                                    if (base.Model.OptionKind == PrintOptionKind.Template ||
                                                        base.Model.HistoryId != 0)
                                                    {
                                                        _destinationList.Add(itemModel);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (base.Model.OptionKind == PrintOptionKind.Template ||
                                                    base.Model.HistoryId != 0)
                                                {
                                                    _destinationList.Add(itemModel);
                                                }
                                            }
                                        }
                                        break;
                                    default:
                                        // Any value not listed in the switch is added without
                                        // conditions.
                                        _destinationList.Add(itemModel);
                                        break;
                                }
                            }
                        }
                    }
                }
                // Later reads return this same instance, including any changes made to it by bound
                // controls.
                return _destinationList;
            }
        }

        public ListModel<ISyteRo> InsertTrayList
        {
            get { return base.Model.InsertTrayList; }
        }

        public ListModel<ISyteRo> FirstPageTrayList
        {
            get { return base.Model.FirstPageTrayList; }
        }

        public ListModel<ISyteRo> CoverPageJobTrayList
        {
            get { return base.Model.CoverPageJobTrayList; }
        }

        public SyteRoListModel InspectionDefectInsertTrayList
        {
            get { return base.Model.InspectionDefectInsertTrayList; }
        }

        //プロファイル名
        public string ProfileName
        {
            get
            {
                // Yields a name only when spot-colour correction is on. Example: profile
                // "SingleOneByOne" gives SpotColorCorrectionProfileName, and "OverAll" gives
                // RenderingProfileName unless PrinterStandardUI is false. Every other case returns
                // an empty string.
                if (SpotColorCorrection == true)
                {
                    if (SpotColorCorrectionProfile == ((int)ProfileUseType.SingleOneByOne).ToString())
                    {
                        return SpotColorCorrectionProfileName;
                    }
                    if (SpotColorCorrectionProfile == ((int)ProfileUseType.OverAll).ToString())
                    {
                        if (PrinterStandardUI == false)
                        {
                            return RenderingProfileName;
                        }
                    }
                }
                return string.Empty;
            }
        }

        //プロファイルの種類
        public string ProfileType
        {
            get
            {
                // The profile types are read differently: the spot type is an int (0 gives ICC, 1
                // gives Colorimetry), while the rendering type is compared as the strings "0" and
                // "1". Any other value returns an empty string.
                if (SpotColorCorrection == true)
                {
                    if (SpotColorCorrectionProfile == ((int)ProfileUseType.SingleOneByOne).ToString())
                    {
                        if (SpotColorCorrectionProfileType == 0)
                        {
                            return "ICC";
                        }
                        else if (SpotColorCorrectionProfileType == 1)
                        {
                            return "Colorimetry";
                        }
                    }
                    else if (SpotColorCorrectionProfile == ((int)ProfileUseType.OverAll).ToString())
                    {
                        if (PrinterStandardUI == false)
                        {
                            if (RenderingProfileType == "0")
                            {
                                return "ICC";
                            }
                            if (RenderingProfileType == "1")
                            {
                                return "Colorimetry";
                            }
                        }
                    }
                }
                return string.Empty;
            }
        }

        //スポットカラー
        public int SpotColorCorrectionIntentData
        {
            get
            {
                // Returns 2 when spot-colour correction is exactly false. Otherwise it parses
                // SpotColorCorrectionIntent with int.Parse, which throws if that string is null or
                // not numeric.
                if (SpotColorCorrection == false)
                {
                    return 2;
                }
                return int.Parse(SpotColorCorrectionIntent);
            }
        }
        #endregion
    }
}
