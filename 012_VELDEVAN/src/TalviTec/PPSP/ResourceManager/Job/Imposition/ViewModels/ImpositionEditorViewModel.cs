using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using VELDEVAN;
using VELDEVAN.Entity;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ServiceContract;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Notifications;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels;
using VELDEVAN.Services;
using VELDEVAN.Services.Rfs;
using VELDEVAN.UserSetting;
using System.Windows.Media.Imaging;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.Services.ExportImport.Common;
using System.Windows.Data;
using VELDEVAN.Services.Print;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public partial class ImpositionEditorViewModel : PropsDialogViewModel<ImpositionEditorModel>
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
















































        private ICommand _barcodeCutMarkShow;

        private int Simplex;























        private CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT selectedBarcodeCutMarkPrinting;



































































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



        private ImpositionPreviewViewModel _previewVM;



        private ICommand _saveCommand;










        private string _contextHelpAnchor = string.Empty;

        private string _contextHelpPath;

        private DelegateCommand<Object> showContextHelpCommand;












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






























        private int _selectedUserMark = 0;

































        private ICommand _loadConfigSettingCommand;



        private CollectionCommand<StackWithLimit<PropDict>> _undoCommand;

        private CollectionCommand<StackWithLimit<PropDict>> _redoCommand;


        private ICommand _startUpSettingCommand;

        private DelegateCommand _settingEditCommand;






        private double _itemSizeParcent = 100;



































    }
}
