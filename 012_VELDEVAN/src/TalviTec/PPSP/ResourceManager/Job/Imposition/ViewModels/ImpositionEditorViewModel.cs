using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using TalviTec.PPSP;
using TalviTec.PPSP.Entity;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ServiceContract;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Notifications;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Rfs;
using TalviTec.PPSP.UserSetting;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.Services.ExportImport.Common;
using System.Windows.Data;
using TalviTec.PPSP.Services.Print;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class ImpositionEditorViewModel : PropsDialogViewModel<ImpositionEditorModel>
    {
        public static ImpositionEditorViewModel Current { get; set; }

        private const string DOUBLE_FORMAT = "0.00";
        private const uint ROUNDDIGITS = 2;

        public bool IsReadOnlyMode;

        private bool _isReadOnlyEditName;
        private bool _isReadOnlyEditComment;
        private readonly ImpositionContextHelpDictionary ContextHelpDict;

        private CommonImpositionEnum.SETTINGS activeSetting;
        private int _tabSelectedIndex;

        public ImpositionPropertyUnit RepeatLandscape_PropertyUnit { get; set; }

        public ImpositionPropertyUnit RepeatPortrait_PropertyUnit { get; set; }

        public ICommand ChangePaperCommand { get; private set; }

        public ICommand InsertBlankSheetCommand { get; private set; }

        public ICommand DeleteBlankSheetCommand { get; private set; }

        public ICommand RotatePagesCommand { get; private set; }

        public string CustomAngleText { get; set; }

        public CommonImpositionEnum.SETTINGS ActiveSetting
        {
            get
            {
                return activeSetting;
            }
            set
            {
                activeSetting = value;
                this.OnPropertyChanged("ActiveSetting");
            }
        }

        public event EventHandler SettingViewChanged;

        public void ChangeView()
        {
            this.OnPropertyChanged("PreviewVisibility");
            this.OnPropertyChanged("VisiblityInfoOrWarning");
            this.OnPropertyChanged("VisiblityProcessingInfo");
            if (SettingViewChanged != null)
            {
                SettingViewChanged(this, EventArgs.Empty);
            }
            if (ActiveSetting == CommonImpositionEnum.SETTINGS.SETTING_LIST)
            {
                Model.UpdateSettingList();
            }
        }

        public int BeltTabMenuSelectedIndex
        {
            get
            {
                return _tabSelectedIndex;
            }
            set
            {
                _tabSelectedIndex = value;
                ActiveSetting = (CommonImpositionEnum.SETTINGS)_tabSelectedIndex;
                ChangeView();
                this.OnPropertyChanged("BeltTabMenuSelectedIndex");
                this.OnPropertyChanged("FrameBorderThickness");
            }
        }

        public ImpositionEditorViewModel(ImpositionEditorModel model, bool isTemplateMode, Action<Action<bool>> bookBindChangeOk = null)
            : base(model)
        {
            Model.PropsSettingMode = PropsSettingModeHelper.InitialMode();
            ContextHelpDict = new ImpositionContextHelpDictionary();

            BookBindChangeOk = bookBindChangeOk;

            if (isTemplateMode)
            {
                _previewVM = new ImpositionPreviewViewModel(Model.PhysicalPageModel);
                Model.LayoutPropsChangedEventHandler += (s, e) =>
                {
                    if (bookBindChangeOk != null)
                    {
                        Model.ResetSheetBreak();
                    }
                    Model.UpdateImpositionLayout(_ =>
                    {
                        Model.PageFrameVisibleChanged();
                    });
                };
                Model.VisibilityChangedEventHandler += (s, e) => _previewVM.LogicalPageFrameVisibility = Model.PageFrameVisible;
            }

            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);

            if (model.CustomLayout != null)
            {
                CustomLayout = new CustomLayoutVM(Model.CustomLayout);

                if (FeedType == UPRTStructuresEnum.UPD_FEED.Roll)
                {
                    Model.PhygicalPageChangedEventHandler += (s, e) =>
                    {
                        CustomLayout.SetupPhysicalPagePreview(Model.PhysicalPageModel);
                    };
                }
            }

            ContextMenuVisiblity = isTemplateMode ? Visibility.Collapsed : Visibility.Visible;
        }

        public CustomLayoutVM CustomLayout { get; private set; }

        private Action<Action<bool>> BookBindChangeOk { get; set; }

        public System.Windows.GridLength LayoutSettingLength
        {
            get
            {
                if (Model.RunTouchUI)
                {
                    return GridLengthConstants.LayoutPropsPanelTouchUI;
                }
                return GridLengthConstants.LayoutPropsPanelDefault;
            }
        }

        [DependentProperty("BookBind")]
        public System.Windows.GridLength ImpositionPanelLength
        {
            get
            {
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return GridLengthConstants.ImpositionPanelDefault;
                }

                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return GridLengthConstants.ImpositionPanelTouchUI;
                }
                return GridLengthConstants.ImpositionPanelCustom;
            }
        }

        public System.Windows.GridLength BookBindPanelLength
        {
            get
            {
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return GridLengthConstants.BookBindPanelTouchUI;
                }
                return GridLengthConstants.BookBindPanelDefault;
            }
        }

        private bool IsRishiri
        {
            get
            {
                return DeviceInfo.Items[0].IsContinuousSheet;
            }
        }

        public Visibility PropsSettingVisibility
        {
            get
            {
                return IsRishiri ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility CollapsedInRisrVisivility
        {
            get
            {
                return IsRishiri ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility PreviewVisibility
        {
            get
            {
                return ActiveSetting == CommonImpositionEnum.SETTINGS.BOOK_BIND || ActiveSetting == CommonImpositionEnum.SETTINGS.SETTING_LIST ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        [DependentProperty("BookBind")]
        public Visibility StatusVisibility
        {
            get
            {
                BookBindingEnum.Method bookBindMethod = (BookBindingEnum.Method)this.BookBind;
                if (bookBindMethod != BookBindingEnum.Method.Default && bookBindMethod != BookBindingEnum.Method.Custom)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        [DependentProperty("BookBind")]
        public Visibility SheetTabVisibility
        {
            get
            {
                return ((BookBindingEnum.Method)this.BookBind).Is(BookBindingEnum.Method.Default) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("AutoCalcImposition")]
        public Visibility OtherTabVisibility
        {
            get
            {
                return !Model.AutoCalcImposition ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("AutoCalcImposition")]
        public Visibility RotationAngleVisibility
        {
            get
            {
                return (!Model.AutoCalcImposition) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private Visibility _contextMenuVisiblity = Visibility.Collapsed;

        public Visibility ContextMenuVisiblity
        {
            get
            {
                return _contextMenuVisiblity;
            }
            set
            {
                _contextMenuVisiblity = value;
                OnPropertyChanged("ContextMenuVisiblity");
            }
        }

        private static bool OutOfRange<T>(T target, T min, T max) where T : IComparable
        {
            if (target.CompareTo(min) < 0)
            {
                return true;
            }

            if (target.CompareTo(max) > 0)
            {
                return true;
            }
            return false;
        }

        [DependentProperty("BindFoldPrintType")]
        public string Template_Title
        {
            get
            {
                return LayoutPropsHelper.GetTemplateTitle(this.BindFoldPrintType);
            }
        }

        public string Templates
        {
            get { return Model.Templates; }
            set
            {
                Model.Templates = value;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("BindFoldPrintType")]
        public ObservableCollection<String> TemplateList
        {
            get
            {
                return LayoutPropsHelper.GetTemplateList(Model.BindFoldPrintType);
            }
        }

        [DependentProperty("BindFoldPrintType")]
        public Visibility IsVisible_2x1SaddleStichOption
        {
            get
            {
                if (this.BindFoldPrintType == "0" || this.BindFoldPrintType == "1")
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        public string FascicleMode
        {
            get { return Model.FascicleMode.ToString(); }
            set
            {
                Model.FascicleMode = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_FASICLE_MODE>(value);
                this.UpdateLayoutPreview();
            }
        }

        public int NumberOfFascicle
        {
            get { return Model.NumberOfFascicle; }
            set
            {
                Model.NumberOfFascicle = value;
                this.UpdateLayoutPreview();
            }
        }

        public int MaxNumberOfFascicle
        {
            get { return Model.MaxNumberOfFascicle; }
            set
            {
                Model.MaxNumberOfFascicle = value;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        public bool IsEnable_Subset
        {
            get
            {
                return (((BookBindingEnum.Method)this.BookBind).Is(BookBindingEnum.Method.SaddleStitch) ||
                   ((BookBindingEnum.Method)this.BookBind).Is(BookBindingEnum.Method.Catalog)) && this.Model.BindTemplate == 0;
            }
        }

        public Visibility FacicleModeVisibility
        {
            get
            {
                return Model.FacicleModeVisibility;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnableForeground_Subset
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_Subset)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("FascicleMode")]
        public bool IsEnable_NumberOfFascicle
        {
            get
            {
                if (!this.IsEnable_Subset)
                {
                    return false;
                }
                if (this.Model.FascicleMode != CommonInfoEnum.COMM_FASICLE_MODE.COMM_FASICLE_NUMBER)
                {
                    return false;
                }
                return true;
            }
            set { }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("FascicleMode")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnableForeground_SheetSubset
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_NumberOfFascicle)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("FascicleMode")]
        public bool IsEnable_MaxNumberOfFascicle
        {
            get
            {
                if (!this.IsEnable_Subset)
                {
                    return false;
                }

                if (this.Model.FascicleMode != CommonInfoEnum.COMM_FASICLE_MODE.COMM_FASICLE_MAX_SHEET)
                {
                    return false;
                }
                return true;
            }
            set { }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("FascicleMode")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnableForeground_SheetSubsetMax
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_MaxNumberOfFascicle)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public string NupLayout
        {
            get { return Model.NupLayout.ToString(); }
            set
            {
                Model.NupLayout = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_N_UP_LAYOUT>(value);
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("BindFoldPrintType")]
        public Visibility IsVisible_PageOrder
        {
            get
            {
                if (this.BindFoldPrintType != "6")
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public int LayoutRepeatY
        {
            get { return Model.LayoutRepeatY; }
            set
            {
                if (Model.LayoutRepeatX * value > Model.MaxRepeatCount)
                {
                    Model.LayoutRepeatX = this.GetInterlockMaxRepeatCount(value);
                }
                Model.LayoutRepeatY = value;
                this.UpdateLayoutPreview();
            }
        }

        public int LayoutRepeatX
        {
            get { return Model.LayoutRepeatX; }
            set
            {
                if (Model.LayoutRepeatY * value > Model.MaxRepeatCount)
                {
                    Model.LayoutRepeatY = this.GetInterlockMaxRepeatCount(value);
                }
                Model.LayoutRepeatX = value;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("BookBind")]
        public int MaxRepeatCount
        {
            get
            {
                return Model.MaxRepeatCount;
            }
        }

        private ICommand _autoCalculateRepeatCountCommand;
        public ICommand AutoCalculateRepeatCountCommand
        {
            get
            {
                if (null == _autoCalculateRepeatCountCommand)
                {
                    _autoCalculateRepeatCountCommand = new DelegateCommand(() =>
                    {
                        ImpositionManagerModel mgr = Model.GetCurrentMgrInstance();
                        uint jobProdId = mgr.IsJobProp ? mgr.JobPropId : Model.JobId;
                        Model.AutoCalculateRepeatCount(Model.IsTemplateMode, jobProdId);
                    });
                }
                return _autoCalculateRepeatCountCommand;
            }
        }

        public bool LayoutRepeatAutoCalculatation
        {
            get { return Model.LayoutRepeatAutoCalculatation; }
            set
            {
                Model.LayoutRepeatAutoCalculatation = value;
                this.UpdateLayoutPreview();
            }
        }

        public string BindFoldPrintType
        {
            get { return Model.BindFoldPrintType; }
            set
            {
                Model.UpdateTemplatesByPrintType(Model.BindFoldPrintType, value);
                Model.BindFoldPrintType = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool AutoInsertWhitePaper
        {
            get { return Model.AutoInsertWhitePaper; }
            set
            {
                Model.AutoInsertWhitePaper = value;
                this.UpdateLayoutPreview();
            }
        }

        public string AutoInsertWhitePaperPosition
        {
            get
            {
                return Model.AutoInsertWhitePaperPosition.ToString();
            }
            set
            {
                Model.AutoInsertWhitePaperPosition = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_AUTOINSERT_POS>(value);
                this.UpdateLayoutPreview();
            }
        }

        public bool IsAutoInsertBlankPagePosition
        {
            get { return Model.IsAutoInsertBlankPagePosition; }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsAutoInsertBlankPagePosition")]
        public Brush IsEnableForeground
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsAutoInsertBlankPagePosition)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public bool PageFrame
        {
            get { return Model.PageFrame; }
            set
            {
                Model.PageFrame = value;
                Model.SaveState();
                Model.UpdateSettingListDisplayContents();
                Model.ImpositionMode = CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.COMM_SETTING_TEMPLATE;
                this.OnPropertyChanged("ImpositionMode");
            }
        }

        public string ImpValue_Unit
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit;
            }
            set
            {

            }
        }

        public List<PaperSizeItemModel> PaperSizeCollection
        {
            get
            {
                return Model.PaperSizeCollection;
            }
        }

        public List<PaperSizeItemModel> FinishedPaperSizeCollection
        {
            get
            {
                return Model.FinishedPaperSizeCollection;
            }
        }

        public string SelectedFittingMethod
        {
            get { return Model.SelectedFittingMethod.ToString(); }
            set
            {
                if (this.Model.SelectedFittingMethod != ImpositionUtil.ToEnum<CommonInfoEnum.COMM_FITTING>(value))
                {
                    Model.SelectedFittingMethod = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_FITTING>(value);
                    this.UpdateLayoutPreview();
                }
            }
        }

        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get
            {
                return Model.SelectedOutputPaperSize;
            }
            set
            {
                if (value != null && this.Model.SelectedOutputPaperSize != value)
                {
                    bool isSplitPaper = this.Model.SelectedOutputPaperSize.IsSplitPaper;
                    Model.SelectedOutputPaperSize = value;

                    if (isSplitPaper && value.IsCustomSize())
                    {
                        Model.SheetSizeWidth /= 2;
                    }

                    if (MaxPaperSizeWidth < this.ImpositionPaperSizeWidth)
                    {
                        Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCep(MaxPaperSizeWidth);
                    }

                    if (MinPaperSizeWidth > this.ImpositionPaperSizeWidth)
                    {
                        Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCep(MinPaperSizeWidth);
                    }

                    if (MaxPaperSizeHeight < this.ImpositionPaperSizeLength)
                    {
                        Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCep(MaxPaperSizeHeight);
                    }

                    if (MinPaperSizeHeight > this.ImpositionPaperSizeLength)
                    {
                        Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCep(MinPaperSizeHeight);
                    }

                    UpdateLayoutPreview();
                }
            }
        }

        public PaperSizeItemModel SelectedFinishSize
        {
            get
            {
                return Model.SelectedFinishSize;
            }
            set
            {
                bool isSplitPaper = this.Model.SelectedFinishSize.IsSplitPaper;
                Model.SelectedFinishSize = value;

                if (isSplitPaper && value.IsCustomSize())
                {
                    Model.FinishedSizeWidth /= 2;
                }

                if (MinFinishedSizeWidth > this.FinishedSizeWidthUI)
                {
                    Model.FinishedSizeWidth = (uint)ConvertUnitUtility.UiToCep(MinFinishedSizeWidth);
                }

                if (MaxFinishedSizeWidth < this.FinishedSizeWidthUI)
                {
                    Model.FinishedSizeWidth = (uint)ConvertUnitUtility.UiToCep(MaxFinishedSizeWidth);
                }

                if (MinFinishedSizeHeight > this.FinishedSizeHeightUI)
                {
                    Model.FinishedSizeHeight = (uint)ConvertUnitUtility.UiToCep(MinFinishedSizeHeight);
                }

                if (MaxFinishedSizeHeight < this.FinishedSizeHeightUI)
                {
                    Model.FinishedSizeHeight = (uint)ConvertUnitUtility.UiToCep(MaxFinishedSizeHeight);
                }

                UpdateLayoutPreview();
            }
        }

        public string FixedForm
        {
            get
            {
                return Model.FixedForm;
            }
            set
            {
                Model.FixedForm = value;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("SheetSizeWidth")]
        public Double ImpositionPaperSizeWidth
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeWidth, ROUNDDIGITS);
            }
            set
            {
                if (value == ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeWidth, ROUNDDIGITS))
                {
                    return;
                }

                Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                UpdateLayoutPreview();
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("SelectedOutputPaperSize")]
        public Double MinPaperSizeWidth
        {
            get
            {
                if (!this.SelectedOutputPaperSize.IsCustomSize())
                {
                    return 0;
                }
                return Double.Parse(InternationalPreference.Current.ConvertCepToUiRoundUp(SizeRangeConstants.PaperSizeWidthMin, ROUNDDIGITS));
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("SelectedOutputPaperSize")]
        public Double MaxPaperSizeWidth
        {
            get
            {
                return !this.SelectedOutputPaperSize.IsCustomSize() ? UInt32.MaxValue : Double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.PaperSizeWidthMax, ROUNDDIGITS));
            }
            set
            {

            }
        }

        [DependentProperty("SheetSizeHeight")]
        public Double ImpositionPaperSizeLength
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeHeight, ROUNDDIGITS);
            }
            set
            {
                if (value == ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeHeight, ROUNDDIGITS))
                {
                    return;
                }

                Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                UpdateLayoutPreview();
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("SelectedOutputPaperSize")]
        public Double MinPaperSizeHeight
        {
            get
            {
                if (!this.SelectedOutputPaperSize.IsCustomSize())
                {
                    return 0;
                }
                return Double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.PaperSizeHeightMin, ROUNDDIGITS));
            }

        }

        [DependentProperty("BookBind")]
        [DependentProperty("SelectedOutputPaperSize")]
        public Double MaxPaperSizeHeight
        {
            get
            {
                return !this.SelectedOutputPaperSize.IsCustomSize() ? UInt32.MaxValue : Double.Parse(InternationalPreference.Current.ConvertCepToUiRoundDown(SizeRangeConstants.PaperSizeHeightMax, ROUNDDIGITS));
            }
            set
            {

            }
        }

        [DependentProperty("SelectedOutputPaperSize")]
        public bool IsEnable_CustomSize
        {
            get { return this.SelectedOutputPaperSize.IsCustomSize(); }
        }

        [DependentProperty("SelectedFittingMethod")]
        public bool IsCustomFitting
        {
            get
            {
                return this.SelectedFittingMethod == CommonInfoEnum.COMM_FITTING.COMM_FITTING_CUSTOM.ToString();
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedOutputPaperSize")]
        public Brush IsEnableForeground_CustomSize
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.SelectedOutputPaperSize.IsCustomSize())
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        [DependentProperty("SelectedOutputPaperSize")]
        public bool IsEnableCustomArea_Output
        {
            get
            {
                if (!this.SelectedOutputPaperSize.IsCustomSize())
                {
                    return false;
                }
                return true;
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedFittingMethod")]
        public Brush IsEnableForeground_CustomMagSize
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting &&
                    (this.Model.SelectedFittingMethod == CommonInfoEnum.COMM_FITTING.COMM_FITTING_CUSTOM))
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
        {
            get
            {
                return Model.SheetDirection;
            }
            set
            {
                Model.SheetDirection = value;
                this.UpdateLayoutPreview();
            }
        }

        public string FinishFixedForm
        {
            get
            {
                return Model.FinishFixedForm;
            }
            set
            {
                Model.FinishFixedForm = value;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("FinishedSizeWidth")]
        public Double FinishedSizeWidthUI
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)Model.FinishedSizeWidth, ROUNDDIGITS); }
            set
            {
                if (value == ConvertUnitUtility.CepToUiDouble((int)Model.FinishedSizeWidth, ROUNDDIGITS))
                {
                    return;
                }

                Model.FinishedSizeWidth = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                UpdateLayoutPreview();
            }
        }

        [DependentProperty("SelectedFinishSize")]
        public Double MinFinishedSizeWidth
        {
            get
            {
                if (!this.SelectedFinishSize.IsCustomSize())
                {
                    return 0;
                }

                return Double.Parse(InternationalPreference.Current.ConvertCepToUiRoundUp(SizeRangeConstants.FinishedSizeWidthMin, ROUNDDIGITS));
            }
        }

        [DependentProperty("SelectedFinishSize")]
        public Double MaxFinishedSizeWidth
        {
            get
            {
                return this.SelectedFinishSize.IsCustomSize() ? Double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.FinishedSizeWidthMax, ROUNDDIGITS)) : UInt32.MaxValue;
            }
        }

        [DependentProperty("SelectedFinishSize")]
        public bool IsEnable_TrimCustomSize
        {
            get { return this.SelectedFinishSize.IsCustomSize(); }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedFinishSize")]
        public Brush IsEnableForeground_TrimCustomSize
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.SelectedFinishSize.IsCustomSize())
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        [DependentProperty("SelectedFinishSize")]
        public bool IsEnableCustomArea_Finished
        {
            get
            {
                if (!this.SelectedFinishSize.IsCustomSize())
                {
                    return false;
                }
                return true;
            }
        }

        [DependentProperty("FinishedSizeHeight")]
        public Double FinishedSizeHeightUI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.FinishedSizeHeight, ROUNDDIGITS);
            }
            set
            {
                if (value == ConvertUnitUtility.CepToUiDouble((int)Model.FinishedSizeHeight, ROUNDDIGITS))
                {
                    return;
                }

                Model.FinishedSizeHeight = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                UpdateLayoutPreview();
            }
        }

        [DependentProperty("SelectedFinishSize")]
        public Double MinFinishedSizeHeight
        {
            get
            {
                if (!this.SelectedFinishSize.IsCustomSize())
                {
                    return 0;
                }

                return Double.Parse(InternationalPreference.Current.ConvertCepToUiRoundUp(SizeRangeConstants.FinishedSizeHeightMin, ROUNDDIGITS));
            }
        }

        [DependentProperty("SelectedFinishSize")]
        public Double MaxFinishedSizeHeight
        {
            get
            {
                return !this.SelectedFinishSize.IsCustomSize() ? UInt32.MaxValue : Double.Parse(InternationalPreference.Current.ConvertCepToUiRoundDown(SizeRangeConstants.FinishedSizeHeightMax, ROUNDDIGITS));
            }
        }

        public double MinImpositionMag
        {
            get
            {
                return 10;
            }
        }

        public double MaxImpositionMag
        {
            get
            {
                return 1000;
            }
        }

        public CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
        {
            get
            {
                return Model.FinishSheetDirection;
            }
            set
            {
                Model.FinishSheetDirection = value;
                this.UpdateLayoutPreview();
            }
        }

        public CommonInfoEnum.COMM_FINISH_ROTATE FinishedRotate
        {
            get
            {
                return Model.FinishedRotate;
            }
            set
            {
                Model.FinishedRotate = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool Fitting
        {
            get { return Model.Fitting; }
            set
            {
                Model.Fitting = value;
                this.UpdateLayoutPreview();
            }
        }

        public CommonInfoEnum.COMM_FITTING FittingMethod
        {
            get { return Model.FittingMethod; }
            set
            {
                Model.FittingMethod = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool PageSizeErrStop
        {
            get { return Model.PageSizeErrStop; }
            set
            {
                Model.PageSizeErrStop = value;
                this.UpdateLayoutPreview();
            }
        }

        public Double BleedSize
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.BleedSize, ROUNDDIGITS);
            }
            set
            {
                int bleedSizeCep = ConvertUnitUtility.UiToCep(value);
                if (bleedSizeCep == Model.BleedSize)
                {
                    return;
                }

                if (OutOfRange(bleedSizeCep, 0, 276661))
                {
                    return;
                }

                Model.BleedSize = (uint)bleedSizeCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("IsEnable_BleedWidth")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnableForeground_BleedWidth
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_BleedWidth)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public bool IsEnable_BleedWidth
        {
            get { return Model.IsEnable_BleedWidth; }
            set { }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility BleedSizeVisibility
        {
            get
            {
                if (!this.IsProUserMode)
                {
                    return Visibility.Collapsed;
                }

                if (this.IsCategoryOfCustom)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        [DependentProperty("Fitting")]
        [Obsolete("This Property is Obsolete.")]
        public bool IsEnable_FitParam
        {
            get
            {
                return Model.Fitting;
            }
        }

        public bool IsEnable_ErrorOverSize
        {
            get
            {
                return true;
            }
        }

        public string RotationAngle
        {
            get { return Model.RotationAngle.ToString(); }
            set
            {
                Model.RotationAngle = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_ROTATE>(value);
                this.UpdateLayoutPreview();
            }
        }

        public bool PositioningRegiMark
        {
            get { return Model.PositioningRegiMark; }
            set
            {
                Model.PositioningRegiMark = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool IsEnable_PositioningRegiMark
        {
            get { return Model.IsEnable_PositioningRegiMark; }
        }

        public Visibility PositioningCropMarkVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.PositioningCropMarkVisibility : Visibility.Collapsed;
            }
        }

        public bool FoldRegiMark
        {
            get { return Model.FoldRegiMark; }
            set
            {
                Model.FoldRegiMark = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool IsEnable_Fold_CropMark
        {
            get { return Model.IsEnable_Fold_CropMark; }
        }

        public Visibility FoldRegiMarkVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.FoldRegiMarkVisibility : Visibility.Collapsed;
            }
        }

        public bool RepeatRegiMark
        {
            get { return Model.RepeatRegiMark; }
            set
            {
                Model.RepeatRegiMark = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool IsEnable_Repeat_CropMark
        {
            get { return Model.IsEnable_Repeat_CropMark; }
        }

        public Visibility RepeatRegiMarkVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.RepeatRegiMarkVisibility : Visibility.Collapsed;
            }
        }

        public bool BackMark
        {
            get { return Model.BackMark; }
            set
            {
                Model.BackMark = value;
                this.UpdateLayoutPreview();
            }
        }

        public Visibility BackMarkTitleVisibility
        {
            get
            {
                return this.IsEnable_Back_Signature ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_Back_Mark
        {
            get { return Model.IsEnable_Back_Mark; }
        }

        public bool BackSignature
        {
            get { return Model.BackSignature; }
            set
            {
                Model.BackSignature = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool IsEnable_Back_Signature
        {
            get { return Model.IsEnable_Back_Signature; }
        }

        public Visibility BackMarkVisibility
        {
            get
            {
                return this.IsProUserMode && !this.IsRishiri ? Model.BackMarkVisibility : Visibility.Collapsed;
            }
        }

        public bool ImpositionJobInformation
        {
            get { return Model.ImpositionJobInformation; }
            set
            {
                Model.ImpositionJobInformation = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool IsEnable_ImpositionJobInformation
        {
            get { return Model.IsEnable_ImpositionJobInformation; }
        }

        public Visibility MarkAddJobInfomationVisibility
        {
            get
            {
                return this.IsProUserMode && !this.IsRishiri ? Model.MarkAddJobInfomationVisibility : Visibility.Collapsed;
            }
        }

        public Visibility ColorpatchVisibility
        {
            get
            {
                return (this.MarkAddJobInfomationVisibility != Visibility.Collapsed && DeviceInfo.Items[0].IsColor) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility AddmarkPrintPageNumberOutsideTrimVisibility
        {
            get
            {
                return this.IsProUserMode && !this.IsRishiri ? Model.AddmarkPrintPageNumberOutsideTrimVisibility : Visibility.Collapsed;
            }
        }

        private ICommand _barcodeCutMarkShow;
        public ICommand BarcodeCutMarkShowDialog
        {
            get
            {
                if (null == _barcodeCutMarkShow)
                {
                    _barcodeCutMarkShow = new DelegateCommand<Object>((p) =>
                    {
                        new BarcodeEditFactory(Model).ShowDialog();
                    }, (p) => { return true; });
                }
                return _barcodeCutMarkShow;
            }
        }

        private int Simplex;

        [DependentProperty("ImpositionMode")]
        public BitmapImage BarcodeCutMarkIcon
        {
            get
            {
                return (this.Model.Barcode || this.Model.CutMark) ? (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_ON"] : (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_OFF"];
            }
        }

        public bool IsEnable_BarcodeCutMarkPrintSide
        {
            get
            {
                return (!BookBind.IsBookletBind() &&
                 !BookBind.IsSpecialBookBind() &&
                 ((!BookBind.IsNormalBookBind() && !BookBind.IsGangUpBookBind()) ||
                 (Duplex == Simplex))) ? false : true;
            }
        }

        public String BarcodeContet
        {
            get { return Model.BarcodeContet; }
            set
            {
                Model.BarcodeContet = value;
            }
        }

        public bool BarcodeTextPrint
        {
            get { return Model.BarcodeTextPrint; }
            set
            {
                Model.BarcodeTextPrint = value;
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        public bool IsEnable_BarcodeUI
        {
            get
            {
                if (!this.Model.Barcode)
                {
                    return false;
                }
                return true;
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        public Brush IsEnableForeground_BarcodeUI
        {
            get
            {
                int colorRank = 1;
                if (this.Model.IsEnable_ImpositionSetting && this.IsEnable_BarcodeUI)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public string BarcodeCutMark_Unitlbl
        {
            get
            {
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
        }

        public double BarcodeOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetX, ROUNDDIGITS);
            }
            set
            {
                var barcodeCutMarkOffset = value;
                if (barcodeCutMarkOffset == ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetX, ROUNDDIGITS))
                    return;
                if (OutOfRange(barcodeCutMarkOffset, MinBarCodeCutMarkOffset, MaxBarCodeCutMarkOffset))
                    return;
                Model.BarcodeOffsetX = (int)ConvertUnitUtility.UiToCep(barcodeCutMarkOffset);
            }
        }

        public double BarcodeOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetY, ROUNDDIGITS);
            }
            set
            {
                var barcodeCutMarkOffset = value;
                if (barcodeCutMarkOffset == ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetY, ROUNDDIGITS))
                    return;
                if (OutOfRange(barcodeCutMarkOffset, MinBarCodeCutMarkOffset, MaxBarCodeCutMarkOffset))
                    return;
                Model.BarcodeOffsetY = (int)ConvertUnitUtility.UiToCep(barcodeCutMarkOffset);
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        public bool IsEnable_CutMarkUI
        {
            get
            {
                if (!this.Model.CutMark)
                {
                    return false;
                }
                return true;
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        public Brush IsEnableForeground_CutMarkUI
        {
            get
            {
                int colorRank = 1;
                if (this.Model.IsEnable_ImpositionSetting && this.IsEnable_CutMarkUI)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public double CutMarkWidth
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkWidth, ROUNDDIGITS);
            }
            set
            {
                var cutMarkSize = value;
                if (cutMarkSize == ConvertUnitUtility.CepToUiDouble(Model.CutMarkWidth, ROUNDDIGITS))
                    return;
                if (OutOfRange(cutMarkSize, MinCutMarkSize, MaxCutMarkSize))
                    return;
                Model.CutMarkWidth = (int)ConvertUnitUtility.UiToCep(cutMarkSize);
            }
        }

        public double CutMarkHeight
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkHeight, ROUNDDIGITS);
            }
            set
            {
                var cutMarkSize = value;
                if (cutMarkSize == ConvertUnitUtility.CepToUiDouble(Model.CutMarkHeight, ROUNDDIGITS))
                    return;
                if (OutOfRange(cutMarkSize, MinCutMarkSize, MaxCutMarkSize))
                    return;
                Model.CutMarkHeight = (int)ConvertUnitUtility.UiToCep(cutMarkSize);
            }
        }

        public double CutMarkOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetY, ROUNDDIGITS);
            }
            set
            {
                var cutMarkOffset = value;
                if (cutMarkOffset == ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetY, ROUNDDIGITS))
                    return;
                if (OutOfRange(cutMarkOffset, MinBarCodeCutMarkOffset, MaxBarCodeCutMarkOffset))
                    return;
                Model.CutMarkOffsetY = (int)ConvertUnitUtility.UiToCep(cutMarkOffset);
            }
        }

        public double CutMarkOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetX, ROUNDDIGITS);
            }
            set
            {
                var cutMarkOffset = value;
                if (cutMarkOffset == ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetX, ROUNDDIGITS))
                    return;
                if (OutOfRange(cutMarkOffset, MinBarCodeCutMarkOffset, MaxBarCodeCutMarkOffset))
                    return;
                Model.CutMarkOffsetX = (int)ConvertUnitUtility.UiToCep(cutMarkOffset);
            }
        }

        public string OffsetRangeLabel
        {
            get
            {
                return "(" + MinBarCodeCutMarkOffset.ToString("f2") + " - " + MaxBarCodeCutMarkOffset.ToString("f2") + ")";
            }
        }

        public string CutMarkSizeRangeLabel
        {
            get
            {
                return "(" + MinCutMarkSize.ToString("f2") + " - " + MaxCutMarkSize.ToString("f2") + ")";
            }
        }

        public double MinBarCodeCutMarkOffset
        {
            get { return Double.Parse(InternationalPreference.Current.ConvertCepToUi(0, ROUNDDIGITS)); }
        }

        public double MaxBarCodeCutMarkOffset
        {
            get { return Double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, ROUNDDIGITS)); }
        }

        public double MinCutMarkSize
        {
            get { return Double.Parse(InternationalPreference.Current.ConvertCepToUi(2835, ROUNDDIGITS)); }
        }

        public double MaxCutMarkSize
        {
            get { return Double.Parse(InternationalPreference.Current.ConvertCepToUi(11339, ROUNDDIGITS)); }
        }

        public CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE BarcodeCutMarkPrintSide
        {
            get { return Model.BarcodeCutMarkPrintSide; }
            set
            {
                Model.BarcodeCutMarkPrintSide = value;
                this.OnPropertyChanged("BarcodeCutMarkPrintSide");
            }
        }

        private CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT selectedBarcodeCutMarkPrinting;
        public string SelectedBarcodeCutMarkPrinting
        {
            get
            {
                if (this.Model.Barcode && !this.Model.CutMark)
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT_BARCORD.ToString();
                }
                else if (!this.Model.Barcode && this.Model.CutMark)
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT_CUTMARK.ToString();
                }
                else if (this.Model.Barcode && this.Model.CutMark)
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT_BOTH.ToString();
                }

                return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT_NONE.ToString();
            }
            set
            {
                selectedBarcodeCutMarkPrinting = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT>(value);
                switch (selectedBarcodeCutMarkPrinting)
                {
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT_NONE:
                        this.Model.Barcode = false;
                        this.Model.CutMark = false;
                        break;
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT_BARCORD:
                        this.Model.Barcode = true;
                        this.Model.CutMark = false;
                        break;
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT_CUTMARK:
                        this.Model.Barcode = false;
                        this.Model.CutMark = true;
                        break;
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT_BOTH:
                        this.Model.Barcode = true;
                        this.Model.CutMark = true;
                        break;
                    default:
                        break;
                }
                this.OnPropertyChanged("SelectedBarcodeCutMarkPrinting");
            }
        }

        public string SelectedBarcodeCutMarkOrigin
        {
            get
            {
                return Model.BarcodeCutMarkOrigin.ToString();
            }
            set
            {
                Model.BarcodeCutMarkOrigin = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN>(value);
                this.OnPropertyChanged("SelectedBarcodeCutMarkOrigin");
            }
        }

        public bool ImpositionColorPatch
        {
            get { return Model.ImpositionColorPatch; }
            set
            {
                Model.ImpositionColorPatch = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool IsEnable_ColorStrip
        {
            get { return Model.IsEnable_ColorStrip; }
        }

        public bool PrintPageNumberOutsideTrim
        {
            get { return Model.PrintPageNumberOutsideTrim; }
            set
            {
                Model.PrintPageNumberOutsideTrim = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool OutsideTrim
        {
            get { return Model.OutsideTrim; }
        }

        public bool CropRegiMark
        {
            get { return Model.CropRegiMark; }
            set
            {
                Model.CropRegiMark = value;
                this.UpdateLayoutPreview();
            }
        }

        public string CropRegiMarkType
        {
            get
            {
                return Model.CropRegiMarkType.ToString();
            }
            set
            {
                Model.CropRegiMarkType = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>(value);

                if (TomboMarkOffsetX > MaxTomboMarkOffset)
                {
                    Model.TomboMarkOffsetX = (int)ConvertUnitUtility.UiToCep(MaxTomboMarkOffset);
                }

                if (TomboMarkOffsetX < MinTomboMarkOffset)
                {
                    Model.TomboMarkOffsetX = (int)ConvertUnitUtility.UiToCep(MinTomboMarkOffset);
                }

                if (TomboMarkOffsetY > MaxTomboMarkOffset)
                {
                    Model.TomboMarkOffsetY = (int)ConvertUnitUtility.UiToCep(MaxTomboMarkOffset);
                }

                if (TomboMarkOffsetY < MinTomboMarkOffset)
                {
                    Model.TomboMarkOffsetY = (int)ConvertUnitUtility.UiToCep(MinTomboMarkOffset);
                }

                this.UpdateLayoutPreview();
            }
        }

        public bool CropPage
        {
            get { return !Model.CropPage; }
            set
            {
                Model.CropPage = !value;
                this.UpdateLayoutPreview();
            }
        }

        public bool IsEnable_CropMark
        {
            get { return Model.IsEnable_CropMark; }
        }

        public Visibility TomboMarkTitleVisibility
        {
            get
            {
                return this.IsEnable_CropMark ||
                       this.IsEnable_PositioningRegiMark ||
                       this.IsEnable_Fold_CropMark ||
                       this.IsEnable_Repeat_CropMark ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility RegiMarkVisibility
        {
            get
            {
                if (!this.IsProUserMode)
                {
                    return Visibility.Collapsed;
                }

                if (this.IsCategoryOfCustom)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        [DependentProperty("CropRegiMark")]
        public bool IsEnable_CropMark_Type
        {
            get
            {
                if (!this.IsEnable_CropMark)
                    return false;

                return this.CropRegiMark;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("CropRegiMark")]
        public bool IsEnable_CropPage
        {
            get
            {
                var bindingMethod = (BookBindingEnum.Method)BookBind;
                if (!IsEnable_CropMark)
                    return false;

                if (!bindingMethod.CategoryOf(BookBindingEnum.Category.Booklet))
                    return false;

                return this.CropRegiMark;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindOrientation")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("CropRegiMark")]
        [DependentProperty("PositioningRegiMark")]
        [DependentProperty("FoldRegiMark")]
        [DependentProperty("RepeatRegiMark")]
        public bool IsEnable_Printing_Surface
        {
            get
            {
                return Model.IsEnable_Printing_Surface;
            }
        }

        public Visibility PrintingSurfaceVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.PrintingSurfaceVisibility : Visibility.Collapsed;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        [DependentProperty("IsEnable_CropMark")]
        [DependentProperty("RegiMarkVisibility")]
        [DependentProperty("CropRegiMark")]
        [DependentProperty("CropRegiMarkType")]
        public bool IsEnable_TomboMark_PositionMode
        {
            get
            {
                if (IsEnable_CropMark &&
                    (RegiMarkVisibility == Visibility.Visible) &&
                    (CropRegiMark &&
                     (Model.CropRegiMarkType == CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.COMM_TOMBO_MARK) &&
                     Model.IsEnable_TomboMark_PositionMode))
                {
                    return true;
                }
                return false;
            }
        }

        [DependentProperty("CropRegiMarkType")]
        public double MinTomboMarkOffset
        {
            get { return Double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, ROUNDDIGITS)); }
        }

        [DependentProperty("CropRegiMarkType")]
        public double MaxTomboMarkOffset
        {
            get { return Double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, ROUNDDIGITS)); }
        }

        [DependentProperty("TomboMarkOffsetX")]
        public double TomboMarkOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.TomboMarkOffsetX, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == Model.TomboMarkOffsetX) return;
                Model.TomboMarkOffsetX = offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("TomboMarkOffsetY")]
        public double TomboMarkOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.TomboMarkOffsetY, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == Model.TomboMarkOffsetY) return;
                Model.TomboMarkOffsetY = offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("TomboMarkPositionMode")]
        public bool OffsetEnableCheck
        {
            get
            {
                if (TomboMarkPositionMode == 0)
                {
                    return false;
                }
                return true;
            }
        }

        public Visibility AllSignaturesVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.AllSignaturesVisibility : Visibility.Collapsed;
            }
        }

        [DependentProperty("CropRegiMark")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnable_CropMark_Title
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_CropMark_Type)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public uint BackSignatureFontSize
        {
            get { return Model.BackSignatureFontSize; }
            set
            {
                Model.BackSignatureFontSize = value;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("BackSignature")]
        [DependentProperty("IsEnable_Back_Signature")]
        public bool IsEnable_FontSizeOne
        {
            get
            {
                return this.IsEnable_Back_Signature && this.BackSignature;
            }
        }

        [DependentProperty("BackSignature")]
        [DependentProperty("IsEnable_Back_Signature")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnable_FontSizeOne_Title
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_FontSizeOne)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public uint JobInformationFontSize
        {
            get { return Model.JobInformationFontSize; }
            set
            {
                Model.JobInformationFontSize = value;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("ImpositionJobInformation")]
        public bool IsEnable_FontSizeTwo
        {
            get
            {
                return ImpositionJobInformation;
            }
        }

        [DependentProperty("ImpositionJobInformation")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnable_FontSizeTwo_Title
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_FontSizeTwo)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public bool CreepSetting
        {
            get { return Model.CreepSetting; }
            set
            {
                Model.CreepSetting = value;
                this.UpdateLayoutPreview();
            }
        }

        public bool IsEnable_Creep
        {
            get { return Model.IsEnable_Creep; }
            set { }
        }

        public Visibility CleepVisibility
        {
            get
            {
                return Model.CleepVisibility;
            }
        }

        [DependentProperty("CreepTotalOffset")]
        public double CreepTotalOffsetUI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.CreepTotalOffset, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == Model.CreepTotalOffset) return;

                if (OutOfRange<int>(offCep, -276661, 276661))
                    return;

                Model.CreepTotalOffset = offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_CreepTotal")]
        public Brush IsEnableForeground_CreepTotal
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_CreepTotal)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public bool IsEnable_CreepTotal
        {
            get { return Model.IsEnable_CreepTotal; }
            set { }
        }

        [DependentProperty("BindingMargin")]
        public double BindingMarginUI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.BindingMargin, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == Model.BindingMargin) return;

                if (OutOfRange(offCep, -276661, 276661))
                    return;

                Model.BindingMargin = offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_Groove")]
        public Brush IsEnableForeground_Groove
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_Groove)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public bool IsEnable_Groove
        {
            get { return Model.IsEnable_Groove; }
            set { }
        }

        public Visibility BindingMarginVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.BindingMarginVisibility : Visibility.Collapsed;
            }
        }

        [DependentProperty("BackMargin")]
        public double BackMarginUI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.BackMargin, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == Model.BackMargin) return;

                if (OutOfRange(offCep, -276661, 276661))
                    return;

                Model.BackMargin = offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_Spine")]
        public Brush IsEnableForeground_Spine
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_Spine)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public bool IsEnable_Spine
        {
            get { return Model.IsEnable_Spine; }
            set { }
        }

        public Visibility BackMarginVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.BackMarginVisibility : Visibility.Collapsed;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("ImpositionMode")]
        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("LayoutRepeatY")]
        public Brush IsEnableForeground_Gap
        {
            get
            {
                int colorRank = 1;
                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_GapX || IsEnable_GapY)
                    {
                        colorRank = 0;
                    }
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        [DependentProperty("GapX")]
        public double GapX_UI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.GapX, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == Model.GapX) return;

                if (OutOfRange(offCep, -276661, 276661))
                    return;

                Model.GapX = offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("ImpositionMode")]
        [DependentProperty("LayoutRepeatX")]
        public Brush IsEnableForeground_GapX
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_GapX)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("LayoutRepeatX")]
        public bool IsEnable_GapX
        {
            get
            {
                return ((BookBindingEnum.Method)BookBind).IsNot(BookBindingEnum.Method.Normal) && (LayoutRepeatX >= 2);
            }
        }

        [DependentProperty("GapY")]
        public double GapY_UI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.GapY, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == Model.GapY) return;

                if (OutOfRange(offCep, -276661, 276661))
                    return;

                Model.GapY = offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("ImpositionMode")]
        [DependentProperty("LayoutRepeatY")]
        public Brush IsEnableForeground_GapY
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_GapY)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("LayoutRepeatY")]
        public bool IsEnable_GapY
        {
            get
            {
                return ((BookBindingEnum.Method)BookBind).IsNot(BookBindingEnum.Method.Normal) && (LayoutRepeatY >= 2);
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility GapVisibility
        {
            get
            {
                if (!this.IsProUserMode)
                {
                    return Visibility.Collapsed;
                }

                var bindingMethod = (BookBindingEnum.Method)BookBind;
                if (!bindingMethod.Is(BookBindingEnum.Method.Normal) &&
                    !bindingMethod.Is(BookBindingEnum.Method.Custom))
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public bool BleedInsert
        {
            get { return Model.BleedInsert; }
            set
            {
                Model.BleedInsert = value;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("CreepInitialOffsetX")]
        public double CreepInitialOffsetX_UI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.CreepInitialOffsetX, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == Model.CreepInitialOffsetX) return;

                if (OutOfRange(offCep, -276661, 276661))
                    return;

                Model.CreepInitialOffsetX = offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("CreepInitialOffsetY")]
        public double CreepInitialOffsetY_UI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.CreepInitialOffsetY, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == Model.CreepInitialOffsetY) return;

                if (OutOfRange(offCep, -276661, 276661))
                    return;

                Model.CreepInitialOffsetY = offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_ImageShift")]
        public Brush IsEnableForeground_ImageShift
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && this.IsEnable_ImageShift)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        public bool IsEnable_ImageShift
        {
            get { return Model.IsEnable_ImageShift; }
            set { }
        }

        public double MinCreepOffset
        {
            get
            {
                return Double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, ROUNDDIGITS));
            }
        }

        public double MaxCreepOffset
        {
            get
            {
                return Double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, ROUNDDIGITS));
            }
        }

        public double MinBlankSpace
        {
            get
            {
                return Double.Parse(InternationalPreference.Current.ConvertCepToUi(0, ROUNDDIGITS));
            }
        }

        public double MaxBlankSpace
        {
            get
            {
                return Double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, ROUNDDIGITS));
            }
        }

        public double MinBlankSpaceEx
        {
            get { return Double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, ROUNDDIGITS)); }
        }

        public double MaxBlankSpaceEx
        {
            get { return Double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, ROUNDDIGITS)); }
        }

        public double MinLayoutAdjust
        {
            get
            {
                return Double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, ROUNDDIGITS));
            }
        }

        public double MaxLayoutAdjust
        {
            get
            {
                return Double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, ROUNDDIGITS));
            }
        }

        public string JobRecListName
        {
            get
            {
                return Model.JobRecListName;
            }
            set
            {
                Model.JobRecListName = value;
                Model.SaveState();
            }
        }

        public string JobRecListComment
        {
            get
            {
                return Model.JobRecListComment;
            }
            set
            {
                Model.JobRecListComment = value;
                Model.SaveState();
            }
        }

        public bool IsReadOnlyEditName
        {
            get { return _isReadOnlyEditName; }
            set
            {
                _isReadOnlyEditName = value;
                this.OnPropertyChanged("IsReadOnlyEditName");
            }
        }

        public bool IsReadOnlyEditComment
        {
            get { return _isReadOnlyEditComment; }
            set
            {
                _isReadOnlyEditComment = value;
                this.OnPropertyChanged("IsReadOnlyEditComment");
            }
        }

        private int GetInterlockMaxRepeatCount(int val)
        {
            return Model.GetInterlockMaxRepeatCount(val, this.MaxRepeatCount);
        }

        private void UpdateLayoutPreview()
        {
            Model.LayoutPropsChanged();
        }

        private ImpositionPreviewViewModel _previewVM;
        public ImpositionPreviewViewModel PreviewVM
        {
            get { return _previewVM; }
            set { _previewVM = value; }
        }

        public int SelectedPreviewIndex
        {
            get { return _previewVM.SelectedPreviewIndex; }
            set { _previewVM.SelectedPreviewIndex = value; }
        }

        public ObservableCollection<PhysicalPagePreviewModel> Pages
        {
            get { return _previewVM.Pages; }
        }

        private ICommand _saveCommand;
        public ICommand SaveCommand
        {
            get
            {
                if (null == _saveCommand)
                {
                    _saveCommand = new DelegateCommand<Object>((p) =>
                    {
                        Model.Save(delegate(Boolean completed)
                        {

                        });

                    }, (p) => { return true; });
                }
                return _saveCommand;
            }
        }

        public PROPS_SETTING_MODE PropsSettingMode
        {
            get
            {
                return Model.PropsSettingMode;
            }
            set
            {
                if (value.Is(PROPS_SETTING_MODE.LIGHT_USER) && this.ActiveSetting.Is(CommonImpositionEnum.SETTINGS.MARK))
                {
                    this.BeltTabMenuSelectedIndex = (int)CommonImpositionEnum.SETTINGS.SHEET;
                }
                Model.PropsSettingMode = value;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        [DependentProperty("IsEnable_CropMark")]
        [DependentProperty("RegiMarkVisibility")]
        [DependentProperty("CropRegiMark")]
        [DependentProperty("CropRegiMarkType")]
        [DependentProperty("IsEnable_TomboMark_PositionMode")]
        [DependentProperty("TomboMarkPositionMode")]
        [DependentProperty("OffsetEnableCheck")]
        public bool IsEnabled_NurmericArea
        {
            get
            {
                var isEnable_TomboMark_PositionMode = this.IsEnable_TomboMark_PositionMode;
                var offsetEnableCheck = this.OffsetEnableCheck;

                if (isEnable_TomboMark_PositionMode && offsetEnableCheck)
                {
                    return true;
                }
                return false;
            }
        }

        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            get
            {
                return Model.PropsSettingModeDict;
            }
        }

        [DependentProperty("PropsSettingMode")]
        public bool IsProUserMode
        {
            get
            {
                return PropsSettingMode.Is(PROPS_SETTING_MODE.PROFESSIONAL_USER);
            }
        }

        [DependentProperty("PropsSettingMode")]
        public Visibility ProfessionalSettingsVisibility
        {
            get
            {
                return this.IsProUserMode ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public string ImpositionMode
        {
            get { return Model.ImpositionMode.ToString(); }
            set
            {
                var undoValue = this.Model.ImpositionMode;
                var addModeToTemplate = (CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE)Enum.Parse(typeof(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE), value, false);
                Model.ImpositionMode = addModeToTemplate;

                if (Model.ImpositionMode == CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.COMM_SETTING_BOOK_BIN)
                {
                    Model.ConfirmDeleteSpecialPageSetting("Imposer_Delete_SpecialPages_Confirm_Bkb", (b, deleted) =>
                    {
                       if ( b)
                       {
                           if (this.ImpositionTemplate == null || this.ImpositionTemplate == "")
                           {
                               if (deleted)
                               {
                                   Model.SpecialPageRefreshEvent(true);
                               }
                               this.OnPropertyChanged("ImpositionMode");
                           }
                           else
                           {
                               if (deleted)
                               {
                                   Model.SpecialPageRefreshEvent(false);
                               }
                               if (Model.ResourceName == null || Model.ResourceName == "")
                               {
                                   Model.ResourceName = this.ImpositionTemplate;
                               }
                               Model.IsTemplateImport = true;
                               Model.LoadResourceSetting((completed) =>
                               {
                                   if (completed)
                                   {
                                       Model.ImpositionMode = CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.COMM_SETTING_BOOK_BIN;
                                       this.OnPropertyChanged("ImpositionMode");
                                   }
                                   else
                                   {
                                       Model.ImpositionMode = undoValue;
                                   }
                               });
                           }
                       }
                        else
                       {
                        Model.ImpositionMode = undoValue;
                        }
                    });
                }

                if ( Model.ImpositionMode == CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.COMM_SETTING_PREVIEW)
                {
                    UpdateLayoutPreview();
                    Model.ImpositionMode = CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.COMM_SETTING_PREVIEW;
                    this.OnPropertyChanged("ImpositionMode");
                }

                if (Model.ImpositionMode == CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.COMM_SETTING_TEMPLATE)
                {
                    Model.ConfirmDeleteSpecialPageSetting("Imposer_Delete_SpecialPages_Confirm_Bkb", (b, deleted) =>
                    {
                        if( b )
                        {
                            if (deleted)
                            {
                                Model.SpecialPageRefreshEvent(false);
                            }
                            UpdateLayoutPreview();
                        }
                        else
                        {
                            Model.ImpositionMode = undoValue;
                        }
                    });
                }
            }
        }

        [DependentProperty("ImpositionMode")]
        public bool IsEnable_ImpositionSetting
        {
            get
            {
                return ((CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE)Enum.Parse(typeof(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE), ImpositionMode, false)).IsNot(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.COMM_SETTING_PREVIEW);
            }
        }

        [DependentProperty("ImpositionMode")]
        public bool IsEnable_ImpositionMode
        {
            get
            {
                return ((CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE)Enum.Parse(typeof(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE), ImpositionMode, false)).Is(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.COMM_SETTING_BOOK_BIN);
            }
        }

        public string ImpositionTemplate
        {
            get { return Model.ImpositionTemplate; }
            set
            {
                Model.ImpositionTemplate = value;
                this.UpdateLayoutPreview();
            }
        }

        private string _contextHelpAnchor = string.Empty;
        public string ContextHelpAnchor
        {
            get { return _contextHelpAnchor; }
            set
            {
                if (_contextHelpAnchor == value)
                {
                    return;
                }
                _contextHelpAnchor = value;
                this.OnPropertyChanged("ContextHelpAnchor");
            }
        }

        private string _contextHelpPath;
        public string ContextHelpPath
        {
            get { return _contextHelpPath; }
            set
            {
                if (_contextHelpPath == value)
                {
                    return;
                }
                _contextHelpPath = value;
                this.OnPropertyChanged("ContextHelpPath");
            }
        }

        private DelegateCommand<Object> showContextHelpCommand;
        public DelegateCommand<Object> ShowContextHelpCommand
        {
            get { return this.showContextHelpCommand ?? (this.showContextHelpCommand = new DelegateCommand<Object>(ShowContextHelpExecute)); }
        }

        private void ShowContextHelpExecute(Object param)
        {
            if (param == null)
            {
                return;
            }

            var context = ImpositionUtil.ToEnum<CommonImpositionEnum.CONTEXT_HELP>(param.ToString());
            var con = ContextHelpDict.GetContextBy(context);
            if (con == null)
            {
                return;
            }

            ContextHelpAnchor = con.Anchor;
            ContextHelpPath = con.Path;
            this.OnPropertyChanged("VisiblityContextHelpGuide");
            this.OnPropertyChanged("VisiblityContextHelpLink");
        }

        public Visibility VisiblityContextHelpGuide
        {
            get
            {
                return string.IsNullOrEmpty(ContextHelpAnchor) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility VisiblityContextHelpLink
        {
            get
            {
                return string.IsNullOrEmpty(ContextHelpAnchor) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Cursor ContextHelpCursor
        {
            get
            {
                return Cursors.Arrow;
            }
        }

        public ImpositionEditorModel.MessageType MsgType
        {
            get
            {
                return Model.MsgType;
            }
        }

        public string InfoOrWarning
        {
            get
            {
                return Model.InfoOrWarning;
            }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public string BlankSpaceUpDownString
        {
            get
            {
                return Model.BlankSpaceUpDown.ToString("f2") + ImpValue_Unit;
            }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public Brush BlankSpaceUpDownColor
        {
            get
            {
                if (Model.PrintableAreaError)
                {
                    if (!(InvalidSizeY > Model.BlankSpaceUpDown))
                    {
                        return new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        return new SolidColorBrush(Color.FromArgb(255, 195, 63, 0));
                    }
                }
                else
                {
                    if (Model.BlankSpaceUpDown >= 0)
                    {
                        return new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        return new SolidColorBrush(Color.FromArgb(255, 195, 63, 0));
                    }
                }
            }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public FontWeight BlankSpaceUpDownFontWeight
        {
            get
            {
                if (Model.PrintableAreaError)
                {
                    if (!(InvalidSizeY > Model.BlankSpaceUpDown))
                    {
                        return FontWeights.Normal;
                    }
                    else
                    {
                        return FontWeights.Bold;
                    }
                }
                else
                {
                    if (Model.BlankSpaceUpDown >= 0)
                    {
                        return FontWeights.Normal;
                    }
                    else
                    {
                        return FontWeights.Bold;
                    }
                }
            }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public string BlankSpaceLeftRightString
        {
            get
            {
                return Model.BlankSpaceLeftRight.ToString("f2") + ImpValue_Unit;
            }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public Brush BlankSpaceLeftRightColor
        {
            get
            {
                if (Model.PrintableAreaError)
                {
                    if (!(InvalidSizeX > Model.BlankSpaceLeftRight))
                    {
                        return new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        return new SolidColorBrush(Color.FromArgb(255, 195, 63, 0));
                    }
                }
                else
                {
                    if (Model.BlankSpaceLeftRight >= 0)
                    {
                        return new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        return new SolidColorBrush(Color.FromArgb(255, 195, 63, 0));
                    }
                }
            }
        }

        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public FontWeight BlankSpaceLeftRightFontWeight
        {
            get
            {
                if (Model.PrintableAreaError)
                {
                    if (!(InvalidSizeX > Model.BlankSpaceLeftRight))
                    {
                        return FontWeights.Normal;
                    }
                    else
                    {
                        return FontWeights.Bold;
                    }
                }
                else
                {
                    if (Model.BlankSpaceLeftRight >= 0)
                    {
                        return FontWeights.Normal;
                    }
                    else
                    {
                        return FontWeights.Bold;
                    }
                }
            }
        }

        [DependentProperty("MsgType")]
        public Brush BlankSpaceBackGroundColor
        {
            get
            {
                if (Model.MsgType.Is(ImpositionEditorModel.MessageType.Error))
                {
                    return (SolidColorBrush)new BrushConverter().ConvertFrom("#FDEAEA");
                }


                if (SystemConfiguration.Current.Theme == ThemeType.Dark)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 239, 239, 244));
                }

                return new SolidColorBrush(Color.FromArgb(255, 246, 246, 246));
            }
        }

        [DependentProperty("VisiblityInfoOrWarning")]
        public Visibility VisiblityInfoOrWarning
        {
            get
            {
                if (ActiveSetting == CommonImpositionEnum.SETTINGS.BOOK_BIND)
                {
                    return Visibility.Visible;
                }


                if (!ImpositionProcess.Current.NowGettingLayout)
                {
                    return Visibility.Visible;
                }


                return Visibility.Collapsed;
            }
        }

        [DependentProperty("ProgressMax")]
        public UInt32 ProgressMax
        {
            get
            {
                return ImpositionProcess.ProgressMax;
            }
        }

        [DependentProperty("Progress")]
        public UInt32 Progress
        {
            get
            {
                return ImpositionProcess.Progress;
            }
        }

        [DependentProperty("VisiblityProcessingInfo")]
        public Visibility VisiblityProcessingInfo
        {
            get
            {
                if (ActiveSetting == CommonImpositionEnum.SETTINGS.BOOK_BIND)
                {
                    return Visibility.Collapsed;
                }


                if (!ImpositionProcess.Current.NowGettingLayout)
                {
                    return Visibility.Collapsed;
                }


                return Visibility.Visible;
            }
        }

        private void UpdateBookBind(int bind)
        {
            var oldBind = Model.BookBind;
            Model.BookBind = bind;
            Model.UpdateSettingByBookBindChanged(oldBind, bind);
            Model.InvokeSpecialPageMethod(this.UpdateLayoutPreview);
            Model.UpdateSettingList();
        }
        public int BookBind
        {
            get
            {
                return Model.BookBind;
            }
            set
            {
                if (Model.BookBind == value)
                {
                    return;
                }

                if (BookBindChangeOk == null)
                {
                    UpdateBookBind(value);
                    return;
                }

                BookBindChangeOk((res) =>
                {
                    if (res)
                    {
                        UpdateBookBind(value);
                    }
                    else
                    {
                        OnPropertyChanged("BookBind");
                    }
                });
            }
        }

        [DependentProperty("BookBind")]
        public BookBindingEnum.Method BindingMethod
        {
            get
            {
                return (BookBindingEnum.Method)BookBind;
            }
        }

        private bool IsCategoryOfCustom
        {
            get
            {
                return Model.IsCategoryOfCustom;
            }
        }

        [DependentProperty("BookBind")]
        public CommonImpositionEnum.TEMPLATE TemplateType
        {
            get
            {
                return this.IsCategoryOfCustom ? CommonImpositionEnum.TEMPLATE.CUSTOM : CommonImpositionEnum.TEMPLATE.OTHERS;
            }
        }

        public UPRTStructuresEnum.UPD_FEED FeedType
        {
            get
            {
                return DeviceInfo.Items[0].FeedType;
            }
        }

        public string BindOrientation
        {
            get { return Model.BindOrientation.ToString(); }
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;

                var orientationInt = ImpositionUtil.GetValue<int>(value);
                if (Model.BindOrientation != orientationInt)
                {
                    Model.BindOrientation = orientationInt;
                    this.UpdateLayoutPreview();
                }
            }
        }

        public int Duplex
        {
            get { return Model.Duplex; }
            set
            {
                if (Model.Duplex != value)
                {
                    Model.Duplex = value;
                    this.UpdateLayoutPreview();
                }
            }
        }

        public int TomboMarkPrintSide
        {
            get { return (int)Model.TomboMarkPrintSide; }
            set
            {
                var side = (CommonInfoEnum.COMM_TOMBO_MARK_PRINT_SIDE)Enum.ToObject(typeof(CommonInfoEnum.COMM_TOMBO_MARK_PRINT_SIDE), value);
                if (Model.TomboMarkPrintSide != side)
                {
                    Model.TomboMarkPrintSide = side;
                    this.UpdateLayoutPreview();
                }
            }
        }

        public int TomboMarkPositionMode
        {
            get
            {
                return (int)Model.TomboMarkPositionMode;
            }
            set
            {
                var positionMode = (CommonInfoEnum.COMM_TOMBO_MARK_POSITION_MODE)Enum.ToObject(typeof(CommonInfoEnum.COMM_TOMBO_MARK_POSITION_MODE), value);
                if (Model.TomboMarkPositionMode != positionMode)
                {
                    Model.TomboMarkPositionMode = positionMode;
                    this.UpdateLayoutPreview();
                }
            }
        }

        public bool EvenRotate
        {
            get { return Model.EvenRotate; }
            set
            {
                if (Model.EvenRotate != value)
                {
                    Model.EvenRotate = value;
                    this.UpdateLayoutPreview();
                }
            }
        }

        public bool FlipBackCover
        {
            get { return Model.FlipBackCover; }
            set
            {
                if (Model.FlipBackCover != value)
                {
                    Model.FlipBackCover = value;
                    this.UpdateLayoutPreview();
                }
            }
        }

        public string BindTemplate
        {
            get { return Model.BindTemplate.ToString(); }
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;

                var bindTemplateInt = ImpositionUtil.GetValue<int>(value);
                if (Model.BindTemplate != bindTemplateInt)
                {
                    Model.BindTemplate = bindTemplateInt;
                    this.UpdateLayoutPreview();
                }
            }
        }

        public bool RepeatFlipHalf
        {
            get { return Model.RepeatFlipHalf; }
            set
            {
                if (Model.RepeatFlipHalf != value)
                {
                    Model.RepeatFlipHalf = value;
                    this.UpdateLayoutPreview();
                }
            }
        }

        public UInt32 NumberOfRelativePage
        {
            get { return Model.NumberOfRelativePage; }
            set
            {
                if (Model.NumberOfRelativePage != value)
                {
                    Model.NumberOfRelativePage = value;
                    Model.SaveState();
                }
            }
        }

        public UInt32 NumberOfCustomSheet
        {
            get { return Model.NumberOfCustomSheet; }
            set
            {
                if (Model.NumberOfCustomSheet != value)
                {
                    Model.NumberOfCustomSheet = value;
                    Model.SaveState();
                }
            }
        }

        [DependentProperty("SheetSizeHeight")]
        public UInt32 MaximumSheetCount
        {
            get { return Model.MaximumSheetCount(); }
        }

        [DependentProperty("SheetSizeHeight")]
        public String MaximumSheetCountLable
        {
            get { return String.Format(Messages.ApplicationStrings.Layout_NumberOfCustomSheet_range_lbl, MaximumSheetCount); }
        }

        [DependentProperty("InvalidSizeWidth")]
        public Double InvalidSizeX
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)Model.InvalidSizeWidth, ROUNDDIGITS); }
            set
            {
                int wCep = ConvertUnitUtility.UiToCep(value);
                if (wCep == (int)Model.InvalidSizeWidth)
                {
                    return;
                }

                Model.InvalidSizeWidth = (uint)wCep;
                UpdateLayoutPreview();
            }
        }

        [DependentProperty("InvalidSizeLength")]
        public Double InvalidSizeY
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)Model.InvalidSizeLength, ROUNDDIGITS); }
            set
            {
                var lCep = ConvertUnitUtility.UiToCep(value);

                if (lCep == (int)Model.InvalidSizeLength)
                {
                    return;
                }

                Model.InvalidSizeLength = (uint)lCep;
                UpdateLayoutPreview();
            }
        }

        public string LayoutOrientation
        {
            get { return Model.LayoutOrientation.ToString(); }
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;

                var layoutOrientation = ImpositionUtil.GetValue<uint>(value);

                if (Model.LayoutOrientation == layoutOrientation)
                {
                    return;
                }

                Model.LayoutOrientation = layoutOrientation;
                UpdateLayoutPreview();
            }
        }

        [DependentProperty("LayoutAdjustOffsetFrontX")]
        public double LayoutAdjustFrontX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetFrontX, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == (int)Model.LayoutAdjustOffsetFrontX)
                {
                    return;
                }

                Model.LayoutAdjustOffsetFrontX = (uint)offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("LayoutAdjustOffsetFrontY")]
        public double LayoutAdjustFrontY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetFrontY, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == (int)Model.LayoutAdjustOffsetFrontY)
                {
                    return;
                }

                Model.LayoutAdjustOffsetFrontY = (uint)offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("LayoutAdjustOffsetBackX")]
        public double LayoutAdjustBackX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetBackX, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == (int)Model.LayoutAdjustOffsetBackX || OutOfRange(offCep, -276661, 276661))
                {
                    return;
                }

                Model.LayoutAdjustOffsetBackX = (uint)offCep;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("LayoutAdjustOffsetBackY")]
        public double LayoutAdjustBackY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)Model.LayoutAdjustOffsetBackY, ROUNDDIGITS);
            }
            set
            {
                var offCep = ConvertUnitUtility.UiToCep(value);
                if (offCep == (int)Model.LayoutAdjustOffsetBackY || OutOfRange(offCep, -276661, 276661))
                {
                    return;
                }

                Model.LayoutAdjustOffsetBackY = (uint)offCep;
                this.UpdateLayoutPreview();
            }
        }

        private int _selectedUserMark = 0;
        public Int32 SelectedUserMark
        {
            get { return _selectedUserMark; }
            set
            {
                if (_selectedUserMark != value)
                {
                    _selectedUserMark = value;
                    this.OnPropertyChanged("UserMark");
                    this.OnPropertyChanged("UserMarkFile");
                    this.OnPropertyChanged("UserMarkPositionX");
                    this.OnPropertyChanged("UserMarkPositionY");
                }
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("Duplex")]
        public bool IsEnable_EvenRotate
        {
            get
            {
                switch ((BookBindingEnum.Method)this.BookBind)
                {
                    case BookBindingEnum.Method.Nup:
                        return this.Duplex == (int)CommonInfoEnum.COMM_DUPLEX.COMM_TWO_SIDE_SHORT ? true : false;
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                        return this.Duplex == (int)CommonInfoEnum.COMM_DUPLEX.COMM_TWO_SIDE_LONG ? true : false;
                    default:
                        return false;
                }
            }
        }

        public Visibility EvenRotateVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.EvenRotateVisibility : Visibility.Collapsed;
            }
        }

        [DependentProperty("BookBind")]
        public bool IsEnable_FlipBackCover
        {
            get
            {

                bool isEnable_FlipBackCover;
                switch ((BookBindingEnum.Method)this.BookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                        if (this.Model.BindTemplate <= 2)
                        {
                            isEnable_FlipBackCover = true;
                        }
                        else
                        {
                            isEnable_FlipBackCover = false;
                        }
                        break;
                    default:
                        isEnable_FlipBackCover = false;
                        break;
                }
                return isEnable_FlipBackCover;
            }
        }

        public Visibility FlipBackCoverVisibility
        {
            get
            {
                return Model.EvenFlipBackCoverVisibility;
            }
        }

        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("LayoutRepeatY")]
        public bool IsEnable_RepeatFlipHalf
        {
            get
            {
                switch ((BookBindingEnum.Method)this.BookBind)
                {
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                        return ((this.LayoutRepeatX == 2) && (this.LayoutRepeatY == 1)) || ((this.LayoutRepeatX == 1) && (this.LayoutRepeatY == 2)) ? true : false;
                    case BookBindingEnum.Method.Custom:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public Visibility RepeatFlipHalfVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.RepeatFlipHalfVisibility : Visibility.Collapsed;
            }
        }

        public Visibility BindOrientationVisibility
        {
            get
            {
                return Model.BindOrientationVisibility;
            }
        }

        [DependentProperty("BookBind")]
        public bool IsEnable_OneSidePrint
        {
            get
            {
                BookBindingEnum.Method bindingMethod = (BookBindingEnum.Method)BookBind;

                return bindingMethod.CategoryOf(BookBindingEnum.Category.Normal) ||
                        bindingMethod.CategoryOf(BookBindingEnum.Category.GangUp) ||
                        bindingMethod.CategoryOf(BookBindingEnum.Category.CustomLayout);
            }
        }

        [DependentProperty("BookBind")]
        public bool IsEnable_TwoSidePrint
        {
            get
            {
                return IsEnable_OneSidePrint;
            }
        }

        public bool IsEnable_SpecialTwoSidePrint
        {
            get
            {
                return Model.IsEnable_SpecialTwoSidePrint;
            }
        }

        public Visibility SpecialTwoSidePrintVisibility
        {
            get
            {
                return Model.SpecialTwoSidePrintVisibility;
            }
        }

        public Visibility DuplexVisibility
        {
            get
            {
                return Model.DuplexVisibility;
            }
        }

        public Visibility BindTemplateVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.BindTemplateVisibility : Visibility.Collapsed;
            }
        }

        public Visibility TemplateListVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.TemplateListVisibility : Visibility.Collapsed;
            }
        }

        public Visibility CatalogTemplateListVisibility
        {
            get
            {
                return (this.IsProUserMode && (TemplateListVisibility != Visibility.Visible)) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_LayoutRepeat
        {
            get
            {
                return Model.IsEnable_LayoutRepeat;
            }
        }

        public Visibility PageOrderVisibility
        {
            get
            {
                return Model.PageOrderVisibility;
            }
        }

        public bool IsEnable_NumberOfCustomSheet
        {
            get
            {
                return Model.IsEnable_NumberOfCustomSheet;
            }
        }

        public bool IsEnable_InsertWhitePaper
        {
            get
            {
                return Model.IsEnable_InsertWhitePaper;
            }
        }

        public Visibility AutoInsertWhitePaperPositionVisibility
        {
            get
            {
                return this.IsProUserMode ? Model.AutoInsertWhitePaperPositionVisibility : Visibility.Collapsed;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility PageFrameVisibility
        {
            get
            {
                var bindingMethod = (BookBindingEnum.Method)BookBind;

                if (bindingMethod == BookBindingEnum.Method.Catalog)
                {
                    return Visibility.Collapsed;
                }

                if (this.IsProUserMode && !this.IsRishiri)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        [DependentProperty("BookBind")]
        public bool IsGangupSpecified
        {
            get
            {
                return Model.IsGangupSpecified();
            }
        }

        [DependentProperty("BookBind")]
        public String ImpositionRepeatTitle
        {
            get { return IsGangupSpecified ? Messages.ApplicationStrings.ImpositionPlacementPageCount_Title : Messages.ApplicationStrings.ImpositionRepeat_Title; }
        }

        [DependentProperty("BookBind")]
        public String ImpositionRepeatLandscapeTitle
        {
            get { return IsGangupSpecified ? Messages.ApplicationStrings.ImpositionPlacementPageCountLandscape_Title : Messages.ApplicationStrings.ImpositionRepeatLandscape_Title; }
        }

        [DependentProperty("BookBind")]
        public String ImpositionRepeatPortraitTitle
        {
            get { return IsGangupSpecified ? Messages.ApplicationStrings.ImpositionPlacementPageCountPortrait_Title : Messages.ApplicationStrings.ImpositionRepeatPortrait_Title; }
        }

        [DependentProperty("BookBind")]
        public Boolean IsSaddleStitchBookBind
        {
            get { return Model.IsSaddleStitchBookBind(); }
        }

        [DependentProperty("BookBind")]
        public String BackMarginTitle
        {
            get { return IsSaddleStitchBookBind ? Messages.ApplicationStrings.MarginsSettingsBinding_Title : Messages.ApplicationStrings.MarginsSettingsSpine_Title; }
        }

        [DependentProperty("BookBind")]
        public String BleedOutToSpineAreaTitle
        {
            get { return IsSaddleStitchBookBind ? Messages.ApplicationStrings.MarginsSettingsBinding_BleedOutToSpineArea_Title : Messages.ApplicationStrings.MarginsSettings_BleedOutToSpineArea_Title; }
        }

        public ListCollectionView SettingItemList
        {
            get
            {
                return Model.SettingItemList;
            }
        }

        public ObservableCollection<ImpositionPropertyUnit> PropertyUnitList
        {
            get
            {
                return Model.PropertyUnitList;
            }
        }

        public void AddPropertyUnit(ImpositionPropertyUnit propUnit)
        {
            var propertyUnitList = Model.PropertyUnitList;
            if (!propertyUnitList.Any(x => x.Name == propUnit.Name))
            {
                propertyUnitList.Add(propUnit);
            }
        }

        public ImpositionSettingItemModel SelectedSettingItem
        {
            get
            {
                return Model.SelectedSettingItem;
            }
            set
            {
                Model.SelectedSettingItem = value;
                this.SettingEditCommand.OnCanExecuteChanged();
                this.OnPropertyChanged("SelectedSettingItem");
            }
        }

        private ICommand _loadConfigSettingCommand;
        public ICommand LoadConfigSettingCommand
        {
            get
            {
                if (null == _loadConfigSettingCommand)
                {
                    _loadConfigSettingCommand = new DelegateCommand(() =>
                    {
                        new ResourceSelectFactory(Model, RscEditMode.Read).ShowDialog();
                    });
                }
                return _loadConfigSettingCommand;
            }
        }

        public override void Reset(Action<bool> completed)
        {
            Model.DeleteUndoRedo();
            base.Reset(completed);
        }

        private void Execute(Action action)
        {
            action();
            if (IsCategoryOfCustom)
            {
                Model.NotifyPropsConfigChange();
            }
            Model.UpdateSettingItemList();
        }

        private CollectionCommand<StackWithLimit<PropDict>> _undoCommand;
        public CollectionCommand<StackWithLimit<PropDict>> UndoCommand
        {
            get
            {
                return _undoCommand ?? (_undoCommand = new CollectionCommand<StackWithLimit<PropDict>>(Model.UndoStack,
                    (e) =>
                    {
                        Execute(Model.Undo);
                    },
                    (e) => Model.CanUndo()));
            }
        }

        private CollectionCommand<StackWithLimit<PropDict>> _redoCommand;
        public CollectionCommand<StackWithLimit<PropDict>> RedoCommand
        {
            get
            {
                return _redoCommand ?? (_redoCommand = new CollectionCommand<StackWithLimit<PropDict>>(Model.RedoStack,
                    (e) =>
                    {
                        Execute(Model.Redo);
                    },
                    (e) => Model.CanRedo()));
            }
        }

        public Boolean ImpositionShowPageSize { get; set; }

        private ICommand _startUpSettingCommand;
        public ICommand StartUpSettingCommand
        {
            get
            {
                if (null == _startUpSettingCommand)
                {
                    _startUpSettingCommand = new DelegateCommand(() =>
                       {
                           var factory = new ImpositionStartUpSettingFactory(false);
                           this.ImpositionShowPageSize = AppSettings.Current.ImpositionShowPageSize;
                           factory.CloseHandler += (s, e) =>
                           {
                               if (this.ImpositionShowPageSize != AppSettings.Current.ImpositionShowPageSize)
                               {
                                   this.ImpositionShowPageSize = AppSettings.Current.ImpositionShowPageSize;
                                   _previewVM.UpdateImpositionShowPageSizes();
                               }
                           };
                           factory.ShowDialog();
                       });
                }
                return _startUpSettingCommand;
            }
        }

        private DelegateCommand _settingEditCommand;
        public DelegateCommand SettingEditCommand
        {
            get
            {
                return _settingEditCommand ?? (_settingEditCommand =
                    new DelegateCommand(() =>
                    {
                        this.ShowEditSettingItemDialog();
                    },
                    () =>
                    {
                        return null != this.SelectedSettingItem;
                    }));
            }
        }

        private void ShowEditSettingItemDialog()
        {
            EdittingLayoutInfo = true;
            var factory = new ImpositionSettingListEditFactory(this);
            factory.ShowDialog();
        }

        public Boolean EdittingLayoutInfo
        {
            get
            {
                return Model.EdittingLayoutInfo;
            }
            set
            {
                Model.EdittingLayoutInfo = value;
            }
        }

        public void SettingEditDialogClosed()
        {
            EdittingLayoutInfo = false;
            Model.UpdateSettingListDisplayContents();
            UpdateLayoutPreview();
        }

        public Visibility CustomLayoutBookBindVisibility
        {
            get
            {
                return DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        [DependentProperty("BookBind")]
        public Boolean IsEnableSettingTab
        {
            get
            {
                return !IsCategoryOfCustom;
            }
        }

        private double _itemSizeParcent = 100;
        public double ItemSizeParcent
        {
            get { return _itemSizeParcent; }
            set
            {
                _itemSizeParcent = value;
                this.OnPropertyChanged("ItemSizeParcent");
                this.OnPropertyChanged("ItemSizeParcentText");
            }
        }

        public String ItemSizeParcentText
        {
            get { return String.Format("{0}%", (int)_itemSizeParcent); }
        }

        public Visibility VisibilityRotateAngle
        {
            get
            {
                return Visibility.Collapsed;
            }
            set { }
        }

        public Visibility RepeatAutoVisibility
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public bool RepeatAuto
        {
            get { return Model.RepeatAuto; }
            set
            {
                Model.RepeatAuto = value;
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("RepeatAuto")]
        public Visibility IsVisible_LayoutRepeat
        {
            get
            {
                var bindingMethod = (BookBindingEnum.Method)BookBind;
                if (!bindingMethod.Is(BookBindingEnum.Method.Normal) &&
                    !bindingMethod.Is(BookBindingEnum.Method.Custom))
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        public Visibility IsVisible_LayoutRepeat_RepeatAutoOn
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public bool RepeatAllowRotate
        {
            get { return Model.RepeatAllowRotate; }
            set
            {
                Model.RepeatAllowRotate = value;
                UpdateLayoutPreview();
            }
        }

        public bool RepeatLayoutEvenly
        {
            get { return Model.RepeatLayoutEvenly; }
            set
            {
                Model.RepeatLayoutEvenly = value;
                UpdateLayoutPreview();
            }
        }

        [DependentProperty("RepeatLayoutEvenly")]
        public bool IsEnable_RepeatMargin
        {
            get { return !RepeatLayoutEvenly; }
        }

        [DependentProperty("ImpositionMode")]
        [DependentProperty("RepeatLayoutEvenly")]
        public Brush IsEnableForeground_RepeatMargin
        {
            get
            {
                int colorRank = 1;
                if (this.IsEnable_ImpositionSetting && !this.RepeatLayoutEvenly)
                {
                    colorRank = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(colorRank);
            }
        }

        [DependentProperty("BookBind")]
        public Visibility LayoutRepeatTitleVisibility
        {
            get
            {
                var bindingMethod = (BookBindingEnum.Method)BookBind;
                if (!bindingMethod.Is(BookBindingEnum.Method.Normal) &&
                    !bindingMethod.Is(BookBindingEnum.Method.Custom))
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        public Double RepeatMarginWidth
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)Model.RepeatMarginWidth, ROUNDDIGITS); }
            set
            {
                int wCep = ConvertUnitUtility.UiToCep(value);
                if (wCep == (int)Model.RepeatMarginWidth)
                {
                    return;
                }

                Model.RepeatMarginWidth = (uint)wCep;
                UpdateLayoutPreview();
            }
        }

        public Double RepeatMarginLength
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)Model.RepeatMarginLength, ROUNDDIGITS); }
            set
            {
                var lCep = ConvertUnitUtility.UiToCep(value);
                if (lCep == (int)Model.RepeatMarginLength)
                {
                    return;
                }

                Model.RepeatMarginLength = (uint)lCep;
                UpdateLayoutPreview();
            }
        }

        public Double MaxRepeatMarginCount
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(276661, ROUNDDIGITS);
            }
        }

        public Double MinRepeatMarginCount
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(0, ROUNDDIGITS);
            }
        }

        public String ImpositionRepeatCalculateTitle
        {
            get { return ((BookBindingEnum.Method)BookBind).IsNot(BookBindingEnum.Method.Repeat) ? Messages.ApplicationStrings.ImpositionRepeatCalculate_Edit : Messages.ApplicationStrings.ImpositionRepeatCalculate2_Edit; }
        }

        public Thickness FrameBorderThickness
        {
            get
            {
                if (ActiveSetting.IsNot(CommonImpositionEnum.SETTINGS.SETTING_LIST))
                {
                    return new Thickness(1);
                }

                return new Thickness(0);
            }
        }

        public void UpdateUIProperties()
        {
            Model.UpdateAllProperties();
            OnPropertyChanged(null);
        }

        public void UpdateSettingListIfNecessary()
        {
            if (ActiveSetting.Is(CommonImpositionEnum.SETTINGS.SETTING_LIST))
            {
                Model.UpdateSettingList();
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility MarkTabVisibility
        {
            get
            {
                if (this.IsRishiri)
                {
                    if (Model.RunTouchUI) { return Visibility.Collapsed; }
                    var bindingMethod = (BookBindingEnum.Method)BookBind;
                    if (bindingMethod.Is(BookBindingEnum.Method.CutStack)
                        || bindingMethod.Is(BookBindingEnum.Method.SaddleStitch))
                    {
                        return Visibility.Visible;
                    }
                    return Visibility.Collapsed;
                }

                return this.ProfessionalSettingsVisibility;
            }
            set
            {

            }
        }

        public Visibility GangupCategoryVisibility
        {
            get
            {
                if (this.IsRishiri && Model.RunTouchUI) { return Visibility.Collapsed; }
                return Visibility.Visible;
            }
            set { }
        }

        [DependentProperty("PropsSettingMode")]
        public Visibility SpecialFoldCategoryVisibility
        {
            get
            {
                return this.IsRishiri ? Visibility.Collapsed : this.ProfessionalSettingsVisibility;
            }
            set { }
        }

        public Visibility NupBookBindVisibility
        {
            get
            {
                return this.IsRishiri ? Visibility.Collapsed : Visibility.Visible;
            }
            set { }
        }

        public Visibility RepeatBookBindVisibility
        {
            get
            {
                return this.NupBookBindVisibility;
            }
            set { }
        }

        [DependentProperty("ProfessionalSettingsVisibility")]
        public Visibility CutStackBookBindVisibility
        {
            get
            {
                if (this.IsRishiri && Model.RunTouchUI) { return Visibility.Collapsed; }
                return this.ProfessionalSettingsVisibility;
            }
            set { }
        }

        [DependentProperty("PropsSettingMode")]
        public Visibility BlankInvalidSizeVisibility
        {
            get
            {
                return (this.IsProUserMode && !this.IsRishiri) ? this.ProfessionalSettingsVisibility : Visibility.Collapsed;
            }
            set { }
        }

        public Visibility BookletCategoryVisibility
        {
            get
            {
                return Model.BookletBookBindSupport ? Visibility.Visible : Visibility.Collapsed;
            }
            set { }
        }

        public Visibility SaddleStichBookBindVisibility
        {
            get
            {
                return this.BookletCategoryVisibility;
            }
            set { }
        }

        [DependentProperty("PropsSettingMode")]
        public Visibility SideStitchBookBindVisibility
        {
            get
            {
                return this.IsRishiri ? Visibility.Collapsed : this.ProfessionalSettingsVisibility;
            }
            set { }
        }

        [DependentProperty("PropsSettingMode")]
        public Visibility CatalogBookBindVisibility
        {
            get
            {
                return this.IsRishiri ? Visibility.Collapsed : this.ProfessionalSettingsVisibility;
            }
            set { }
        }

        [DependentProperty("SelectedOutputPaperSize")]
        public Boolean SheetDirectionEnable
        {
            get
            {
                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    return true;
                }

                if (IsCategoryOfCustom)
                {
                    return true;
                }

                return null == Model.SelectedOutputPaperSize || !Model.SelectedOutputPaperSize.IsCustomSize();
            }
            private set
            {

            }
        }

        [DependentProperty("SelectedFinishSize")]
        public Boolean FinishSheetDirectionEnable
        {
            get
            {
                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    return true;
                }

                return null == Model.SelectedFinishSize || !Model.SelectedFinishSize.IsCustomSize();
            }
            set
            {

            }
        }

        [DependentProperty("BookBind")]
        public String PageMarkEditTitle
        {
            get { return IsCategoryOfCustom ? Messages.TabStrings.Imposition_PageMarkItem_Edit : Messages.TabStrings.Imposition_MarkItem_Edit; }
        }

        [DependentProperty("VariablePrintMode")]
        [DependentProperty("ImpositionVariablePrintMode")]
        [DependentProperty("FormJobMapping")]
        [DependentProperty("ImpositionFormJobMapping")]
        public bool EnableFormMappingBookBind
        {
            get
            {
                var flag = true;
                if (Model.VariablePrintMode)
                {
                    if (Model.FormJobMapping == 1.ToString() || Model.FormJobMapping == 2.ToString() || Model.FormJobMapping == 3.ToString() || Model.FormJobMapping == 4.ToString())
                    {
                        flag = false;
                    }
                }
                if (Model.ImpositionVariablePrintMode)
                {
                    if (Model.ImpositionFormJobMapping == 1.ToString() || Model.ImpositionFormJobMapping == 2.ToString() || Model.ImpositionFormJobMapping == 3.ToString() || Model.ImpositionFormJobMapping == 4.ToString())
                    {
                        flag = false;
                    }
                }

                return flag;
            }
        }

        public Double FittingMagnificationUI
        {
            get { return Model.ImpositionMagnification / 10.0; }
            set
            {
                var val = Math.Round(value * 10.0, 0);
                if ((int)val == (int)Model.ImpositionMagnification)
                {
                    return;
                }

                if (OutOfRange((int)val, 100, 10000))
                {
                    return;
                }

                Model.ImpositionMagnification = (uint)val;
                UpdateLayoutPreview();
            }
        }
    }
}
