/*
 * Holds the dialog state for editing a custom imposition layout over a CustomImposerEditorModel:
 * book binding, output paper size, sheet direction, binding orientation, page count, template
 * repeat and the list of layout settings. The bound setters write the model and then raise a
 * change event that carries the previous value (or a PropDict of old and new paper values) as the
 * sender. These setters do not raise PropertyChanged. The matching update* methods write the model
 * and notify bindings without raising those events, so a listener can apply or restore a value and
 * the view follows it. Paper limits come from the first DeviceInfo item, and only while a custom
 * size is selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class CustomImposerEditorViewModel : PropsDialogViewModel<CustomImposerEditorModel>
    {
        /// <summary>
        /// Page-count spinner limits: a folded book counts from 1 in steps of 1, and any other
        /// binding counts from 4 in steps of 4. Both stop at 200.
        /// </summary>
        private int _pageIncrement_normal = 1;
        private int _pageIncrement_other = 4;
        private int _pageRangeMax = 200;
        private int _pageRangeMin_normal = 1;
        private int _pageRangeMin_other = 4;
        /// <summary>
        /// The last custom width and height typed in UI units. SelectedOutputPaperSize restores
        /// them when the user switches back to the custom size.
        /// </summary>
        private double _originPaperSizeWidth;
        private double _originPaperSizeHeight;
        /// <summary>
        /// Template-repeat spinner limits: from 1 to 200 in steps of 1, whatever the binding.
        /// </summary>
        private int _repeatPageIncrement = 1;
        public int _repeatPageRangeMax = 200;
        private int _repeatPageRangeMin = 1;

        public CustomImposerEditorViewModel(CustomImposerEditorModel model) : base(model)
        {
        }

        public string CustomImposerName { get; set; }
        public string CustomImposerComment { get; set; }

        public event EventHandler<EventArgs> BookBindChangedEventHandler;

        public event EventHandler<EventArgs> PageSizeChangedEventHandler;

        public event EventHandler<EventArgs> SheetDirectionChangedEventHandler;

        public event EventHandler<EventArgs> BindOrientationChangedEventHandler;

        public event EventHandler<EventArgs> PageNumberChangedEventHandler;

        public event EventHandler<EventArgs> TemplateRepeatChangedEventHandler;

        public event EventHandler<EventArgs> RepeatPageRangeChangedEventHandler;

        /// <summary>
        /// The setter does nothing when the value is unchanged. Otherwise it stores the new binding
        /// and passes the old one as the event sender. It raises no PropertyChanged, so the view
        /// refreshes only through updateBookBind.
        /// </summary>
        public uint BookBind
        {
            get => Model.BookBind;
            set
            {
                if (Model.BookBind != value)
                {
                    var originBindType = Model.BookBind;
                    Model.BookBind = value;
                    if (BookBindChangedEventHandler != null)
                        BookBindChangedEventHandler(originBindType, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Besides BookBind, this notifies every value derived from the binding, because the page
        /// range, step and orientation enablement all switch on Fold.
        /// </summary>
        public void updateBookBind(uint bookBind)
        {
            Model.BookBind = bookBind;
            OnPropertyChanged("BookBind");
            OnPropertyChanged("PageNumber");
            OnPropertyChanged("PageRange");
            OnPropertyChanged("PageIncrement");
            OnPropertyChanged("PageRangeMax");
            OnPropertyChanged("PageRangeMin");
            OnPropertyChanged("PageRangeText");
            OnPropertyChanged("BindingOrientationEnable");
        }

        public SolidColorBrush NewBookBindDividerFill
        {
            get { return ImpositionViewerSetting.NewBookBindDividerFill; }
        }		
		
        public uint FixedForm
        {
            get { return Model.FixedForm; }
            set { Model.FixedForm = value; }
        }

        public List<PaperSizeItemModel> PaperSizeCollection
        {
            get { return Model.PaperSizeCollection; }
        }

        /// <summary>
        /// Resets the output size to the entry that PaperSizeInfoHelper resolves from the given key
        /// in the paper list. The assignment goes through the setter, so the change event fires if
        /// the new entry differs.
        /// </summary>
        public void initSelectedPaperSizeItem()
        {
            SelectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy("1", "", PaperSizeCollection);
        }

        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get { return Model.SelectedOutputPaperSize; }
            set
            {
                // A null value or a reselection of the current item is ignored, so no event fires.
                if (value != null && Model.SelectedOutputPaperSize != value)
                {
                    // The dictionary records both the new and the previous paper item before the
                    // model is overwritten.
                    var propDict = new PropDict();
                    propDict.Add("PaperSizeItemModel", value);
                    propDict.Add("OriginPaperSizeItemModel", Model.SelectedOutputPaperSize);
                    Model.SelectedOutputPaperSize = value;
                    if (PageSizeChangedEventHandler != null)
                    {
                        // Choosing the custom size brings back the remembered custom width and
                        // height. The Min/Max getters already see the new custom selection here,
                        // so the bounds are the device limits. A remembered value outside them,
                        // such as the initial 0 when the minimum is above 0, is replaced by the
                        // current sheet size.
                        if (value.PaperSizeValue ==
                            CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)
                        {
                            if (MaxPaperSizeWidth < _originPaperSizeWidth ||
                                MinPaperSizeWidth > _originPaperSizeWidth)
                                _originPaperSizeWidth = PaperSizeWidth;
                            if (MaxPaperSizeHeight < _originPaperSizeHeight ||
                                MinPaperSizeHeight > _originPaperSizeHeight)
                                _originPaperSizeHeight = PaperSizeLength;
                            updatePaperSizeWidth(_originPaperSizeWidth);
                            updatePaperSizeLength(_originPaperSizeHeight);
                        }

                        // Width and height are read after any restore, so the listener receives
                        // the size that is actually stored.
                        propDict.Add("PaperSizeWidth", PaperSizeWidth);
                        propDict.Add("PaperSizeHeight", PaperSizeLength);
                        PageSizeChangedEventHandler(propDict, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Applies a paper choice without raising PageSizeChangedEventHandler, then clamps the
        /// stored sheet size into the device limits and refreshes the dependent bindings.
        /// </summary>
        public void updatePageSize(PaperSizeItemModel paperSizeItemModel)
        {
            // The split flag is read from the previous selection before it is replaced. Moving
            // from split paper to the custom size halves the stored width.
            var isSplit = Model.SelectedOutputPaperSize.IsSplitPaper;
            Model.SelectedOutputPaperSize = paperSizeItemModel;
            if (isSplit && PaperSizeInfoHelper.IsCustomSize(paperSizeItemModel)) Model.SheetSizeWidth /= 2;

            // For a non-custom size the bounds are 0 and the largest uint value, so no clamp
            // applies. For a custom size, a width of 300 with a maximum of 297 is stored as
            // UiToCep(297).
            if (MaxPaperSizeWidth < PaperSizeWidth)
                Model.SheetSizeWidth = (uint) ConvertUnitUtility.UiToCep(MaxPaperSizeWidth);
            if (MinPaperSizeWidth > PaperSizeWidth)
                Model.SheetSizeWidth = (uint) ConvertUnitUtility.UiToCep(MinPaperSizeWidth);
            if (MaxPaperSizeHeight < PaperSizeLength)
                Model.SheetSizeHeight = (uint) ConvertUnitUtility.UiToCep(MaxPaperSizeHeight);
            if (MinPaperSizeHeight > PaperSizeLength)
                Model.SheetSizeHeight = (uint) ConvertUnitUtility.UiToCep(MinPaperSizeHeight);

            OnPropertyChanged("ShowCustomArea_Output");
            OnPropertyChanged("IsEnableCustomArea_Output");
            // The range texts and limits change only for the custom size, which is the only case
            // where they are shown.
            if (PaperSizeInfoHelper.IsCustomSize(paperSizeItemModel))
            {
                OnPropertyChanged("PaperSizeWRange");
                OnPropertyChanged("PaperSizeHRange");

                OnPropertyChanged("MinPaperSizeWidth");
                OnPropertyChanged("MaxPaperSizeWidth");
                OnPropertyChanged("MinPaperSizeHeight");
                OnPropertyChanged("MaxPaperSizeHeight");
            }
        }

        /// <summary>
        /// The stored value is in CEP units. The getter converts it to UI units rounded to 2
        /// decimals, and the setter truncates on the way back.
        /// </summary>
        public double PaperSizeWidth
        {
            get => ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeWidth, 2);
            set
            {
                // 为避免微小差值，导致来回切换单位不一致情况，先做相等判断
                if (value == ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeWidth, 2))
                {
                    return;
                }
                // The old width is read before the model changes. The listener gets the old and
                // new width, and the height twice because it is unchanged.
                var originPaperSizeWidth = PaperSizeWidth;
                Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                if (PageSizeChangedEventHandler != null)
                {
                    var propDict = new PropDict();
                    propDict.Add("OriginPaperSizeWidth", originPaperSizeWidth);
                    propDict.Add("PaperSizeWidth", value);
                    propDict.Add("OriginPaperSizeHeight", PaperSizeLength);
                    propDict.Add("PaperSizeHeight", PaperSizeLength);
                    // The typed width is remembered for a later switch back to the custom size,
                    // but only while a listener is attached.
                    _originPaperSizeWidth = value;
                    PageSizeChangedEventHandler(propDict, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Writes the width with the same truncating conversion as the setter and notifies
        /// bindings, with no size event.
        /// </summary>
        public void updatePaperSizeWidth(double value)
        {
            Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCepTruncate(value);
            OnPropertyChanged("PaperSizeWidth");
        }

        /// <summary>
        /// Zero for non-custom sizes. For custom sizes the device minimum is rounded up to 2
        /// decimals, so the shown lower bound never falls below the device limit.
        /// </summary>
        public double MinPaperSizeWidth
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                    return 0;
                return
                    double.Parse(InternationalPreference.Current.ConvertCepToUiRoundUp(
                        DeviceInfo.Items[0].PaperSizeWidthMin, 2, "N"));
            }
        }

        /// <summary>
        /// For non-custom sizes this returns the largest uint value, so clamping never triggers.
        /// The setter ignores any value.
        /// </summary>
        public double MaxPaperSizeWidth
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                    return 4294967295d;
                return
                    double.Parse(InternationalPreference.Current.ConvertCepToUi(
                        DeviceInfo.Items[0].PaperSizeWidthMax, 2));
            }
            set { }
        }

        public double PaperSizeLength
        {
            get => ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeHeight, 2);
            set
            {
                // 为避免微小差值，导致来回切换单位不一致情况，先做相等判断
                if (value == ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeHeight, 2))
                {
                    return;
                }
                // Mirrors the width setter. The old height is captured first, and the width is
                // passed unchanged as both old and new.
                var originPaperSizeHeight = PaperSizeLength;
                Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                if (PageSizeChangedEventHandler != null)
                {
                    var propDict = new PropDict();
                    propDict.Add("OriginPaperSizeWidth", PaperSizeWidth);
                    propDict.Add("PaperSizeWidth", PaperSizeWidth);
                    propDict.Add("OriginPaperSizeHeight", originPaperSizeHeight);
                    propDict.Add("PaperSizeHeight", value);
                    _originPaperSizeHeight = value;
                    PageSizeChangedEventHandler(propDict, new EventArgs());
                }
            }
        }

        public void updatePaperSizeLength(double value)
        {
            Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCepTruncate(value);
            OnPropertyChanged("PaperSizeLength");
        }

        /// <summary>
        /// Custom-size lower bound for height, converted to UI units with 2 decimals and no
        /// directed rounding.
        /// </summary>
        public double MinPaperSizeHeight
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                    return 0;
                return
                    double.Parse(InternationalPreference.Current.ConvertCepToUi(
                        DeviceInfo.Items[0].PaperSizeHeightMin,
                        2));
            }
        }

        /// <summary>
        /// Custom-size upper bound for height, rounded down so the shown limit stays inside the
        /// device maximum. The setter ignores any value.
        /// </summary>
        public double MaxPaperSizeHeight
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                    return 4294967295d;
                return
                    double.Parse(InternationalPreference.Current.ConvertCepToUiRoundDown(
                        DeviceInfo.Items[0].PaperSizeHeightMax,
                        2, "N"));
            }
            set { }
        }

        /// <summary>
        /// Formats the current custom width bounds with 2 fixed decimals into the shared range
        /// text. The height variant below does the same.
        /// </summary>
        public string PaperSizeWRange
        {
            get
            {
                return string.Format(ApplicationStrings.CustomImposerLayout_Range,
                    InternationalPreference.Current.ConvertNumFormat(MinPaperSizeWidth, 2, "F"),
                    InternationalPreference.Current.ConvertNumFormat(MaxPaperSizeWidth, 2, "F"));
            }
        }

        public string PaperSizeHRange
        {
            get
            {
                return string.Format(ApplicationStrings.CustomImposerLayout_Range,
                    InternationalPreference.Current.ConvertNumFormat(MinPaperSizeHeight, 2, "F"),
                    InternationalPreference.Current.ConvertNumFormat(MaxPaperSizeHeight, 2, "F"));
            }
        }
        /// <summary>
        /// Column titles include the unit currently chosen in InternationalPreference.
        /// </summary>
        public string PaperSizeWTitle
        {
            get
            {
                return string.Format(ApplicationStrings.CustomImposerPaperWidth_Title, InternationalPreference.Current.CurrentUnit);
            }
        }

        public string PaperSizeHTitle
        {
            get
            {
                return string.Format(ApplicationStrings.CustomImposerPaperHeight_Title, InternationalPreference.Current.CurrentUnit);
            }
        }

        /// <summary>
        /// The custom size inputs are visible and enabled only when the selected output size is the
        /// custom size.
        /// </summary>
        public Visibility ShowCustomArea_Output
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        public bool IsEnableCustomArea_Output
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Raises the direction event with the old direction as sender and does not notify
        /// bindings. updateSheetDirection is the notifying path.
        /// </summary>
        public CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
        {
            get => Model.SheetDirection;
            set
            {
                if (Model.SheetDirection != value)
                {
                    var originSheetDirection = Model.SheetDirection;
                    Model.SheetDirection = value;
                    if (SheetDirectionChangedEventHandler != null)
                        SheetDirectionChangedEventHandler(originSheetDirection, new EventArgs());
                }
            }
        }

        public void updateSheetDirection(CommonInfoEnum.COMM_SHEET_DIRECTION value)
        {
            Model.SheetDirection = value;
            OnPropertyChanged("SheetDirection");
        }

        public uint BindOrientation
        {
            get => Model.BindOrientation;
            set
            {
                if (Model.BindOrientation != value)
                {
                    var originBindOrientation = Model.BindOrientation;
                    Model.BindOrientation = value;
                    if (BindOrientationChangedEventHandler != null)
                        BindOrientationChangedEventHandler(originBindOrientation, new EventArgs());
                }
            }
        }

        public void updateBindOrientation(uint value)
        {
            Model.BindOrientation = value;
            OnPropertyChanged("BindOrientation");
        }

        /// <summary>
        /// Binding orientation can be edited for every binding type except the fold booklet.
        /// </summary>
        public bool BindingOrientationEnable
        {
            get
            {
                return BookBind != (uint) CommonInfoEnum.COMM_IMP_BOOKTYPE.COMM_IMP_BOOKTYPE_FOLD;
            }
        }

        /// <summary>
        /// Raises the page-count event with the old count as sender. updatePageNumber writes and
        /// notifies without the event.
        /// </summary>
        public uint PageNumber
        {
            get => Model.PageNumber;
            set
            {
                if (Model.PageNumber != value)
                {
                    var originPageNumber = Model.PageNumber;
                    Model.PageNumber = value;
                    if (PageNumberChangedEventHandler != null)
                        PageNumberChangedEventHandler(originPageNumber, new EventArgs());
                }
            }
        }

        public void updatePageNumber(uint value)
        {
            Model.PageNumber = value;
            OnPropertyChanged("PageNumber");
        }

        /// <summary>
        /// The range text, step and minimum all follow BookBind. With Fold the text reads 1 to 200
        /// and the step is 1. With any other binding it reads 4 to 200 and the step is 4.
        /// </summary>
        public string PageRangeText
        {
            get
            {
                if (BookBind != (uint) CommonInfoEnum.CustomerImposerBooklet.Fold)
                    return string.Format(ApplicationStrings.CustomImposerLayout_Range, _pageRangeMin_other,
                        _pageRangeMax);

                return string.Format(ApplicationStrings.CustomImposerLayout_Range, _pageRangeMin_normal, _pageRangeMax);
            }
        }

        public int PageIncrement
        {
            get
            {
                if (BookBind != (uint) CommonInfoEnum.CustomerImposerBooklet.Fold)
                    return _pageIncrement_other;

                return _pageIncrement_normal;
            }
        }

        public int PageRangeMax
        {
            get { return _pageRangeMax; }
        }

        public int PageRangeMin
        {
            get
            {
                if (BookBind != (uint) CommonInfoEnum.CustomerImposerBooklet.Fold)
                    return _pageRangeMin_other;
                return _pageRangeMin_normal;
            }
        }

        /// <summary>
        /// Raises the repeat event with the old flag as sender. updateIsTemplateRepeat also
        /// notifies RepeatPageRangeEnable, which mirrors this flag.
        /// </summary>
        public bool IsTemplateRepeat
        {
            get => Model.IsTemplateRepeat;
            set
            {
                if (Model.IsTemplateRepeat != value)
                {
                    var originIsTemplateRepeat = Model.IsTemplateRepeat;
                    Model.IsTemplateRepeat = value;
                    if (TemplateRepeatChangedEventHandler != null)
                        TemplateRepeatChangedEventHandler(originIsTemplateRepeat, new EventArgs());
                }
            }
        }

        public void updateIsTemplateRepeat(bool value)
        {
            Model.IsTemplateRepeat = value;
            OnPropertyChanged("IsTemplateRepeat");
            OnPropertyChanged("RepeatPageRangeEnable");
        }

        /// <summary>
        /// Raises the repeat-range event with the old value as sender. updateRepeatPageRange writes
        /// and notifies without it.
        /// </summary>
        public uint RepeatPageRange
        {
            get => Model.RepeatPageRange;
            set
            {
                if (Model.RepeatPageRange != value)
                {
                    var originRepeatPageRange = Model.RepeatPageRange;
                    Model.RepeatPageRange = value;
                    if (RepeatPageRangeChangedEventHandler != null)
                        RepeatPageRangeChangedEventHandler(originRepeatPageRange, new EventArgs());
                }
            }
        }

        public void updateRepeatPageRange(uint value)
        {
            Model.RepeatPageRange = value;
            OnPropertyChanged("RepeatPageRange");
        }

        public string RepeatPageRangeText
        {
            get
            {
                return string.Format(ApplicationStrings.CustomImposerLayout_Range, _repeatPageRangeMin,
                    _repeatPageRangeMax);
            }
        }

        public int RepeatPageIncrement
        {
            get { return _repeatPageIncrement; }
        }

        public int RepeatPageRangeMax
        {
            get { return _repeatPageRangeMax; }
        }

        public int RepeatPageRangeMin
        {
            get { return _repeatPageRangeMin; }
        }

        public bool RepeatPageRangeEnable
        {
            get { return IsTemplateRepeat; }
        }

        public ListCollectionView SettingItemList
        {
            get { return Model.SettingItemList; }
        }

        public ObservableCollection<ImpositionPropertyUnit> PropertyUnitList
        {
            get { return Model.PropertyUnitList; }
        }

        /// <summary>
        /// Any selection change re-evaluates the detail button and the edit command's CanExecute,
        /// so the edit action follows the selected row.
        /// </summary>
        public ImpositionSettingItemModel SelectedSettingItem
        {
            get { return Model.SelectedSettingItem; }
            set
            {
                Model.SelectedSettingItem = value;
                OnPropertyChanged("SelectedSettingItem");
                OnPropertyChanged("IsEnabledDetailButton");
                SettingEditCommand.OnCanExecuteChanged();
            }
        }

        private DelegateCommand<Control> _settingEditCommand;

        /// <summary>
        /// Created once on first access. It passes the view's control to the edit dialog and can
        /// run only while a setting item is selected.
        /// </summary>
        public DelegateCommand<Control> SettingEditCommand
        {
            get
            {
                if (_settingEditCommand == null)
                {
                    _settingEditCommand = new DelegateCommand<Control>((grid) =>
                    {
                        ShowEditSettingItemDialog(grid);
                    }, (grid) =>
                    {
                        return this.SelectedSettingItem != null;
                    });
                }
                return _settingEditCommand;
            }
        }

        /// <summary>
        /// True only when the selected item's title equals the settings view title. No selection
        /// gives false.
        /// </summary>
        public bool IsEnabledDetailButton
        {
            get
            {
                if (SelectedSettingItem != null)
                {
                    if (SelectedSettingItem.Title != ApplicationStrings.SettingView_Title)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Page items are not edited here. For other items the editing flag is raised before the
        /// dialog opens and stays set until SettingEditDialogClosed.
        /// </summary>
        private void ShowEditSettingItemDialog(Control grid)
        {
            if (SelectedSettingItem.Title.Contains(DataGridStrings.Page_Title))
                return;
            EdittingLayoutInfo = true;
            ImpositionSettingListEditFactory factory = new ImpositionSettingListEditFactory(this);
            factory.ShowDialog(grid);
        }

        public bool EdittingLayoutInfo
        {
            get => Model.EdittingLayoutInfo;
            set { Model.EdittingLayoutInfo = value; }
        }

        /// <summary>
        /// Ignores a unit whose Name is already in the list, so each name appears at most once.
        /// </summary>
        public void AddPropertyUnit(ImpositionPropertyUnit propUnit)
        {
            var list = Model.PropertyUnitList;
            if (!list.Any(x => x.Name == propUnit.Name))
                list.Add(propUnit);
        }

        /// <summary>
        /// Clears the editing flag, then refreshes the preview, then drops the selection. The last
        /// step also disables the edit command.
        /// </summary>
        public void SettingEditDialogClosed()
        {
            EdittingLayoutInfo = false;
            UpdateLayoutPreview();
            SelectedSettingItem = null;
        }

        public void UpdateLayoutPreview()
        {
            this.Model.LayoutPropsChanged();
        }

        /// <summary>
        /// After a template fills the model wholesale, this notifies every bound property so the
        /// view rereads them. The custom-size limits are notified only when the template selects
        /// the custom size.
        /// </summary>
        public void UpdateLayoutPreviewByUseTemplate()
        {
            OnPropertyChanged("CustomImposerName");
            OnPropertyChanged("CustomImposerComment");
            OnPropertyChanged("BookBind");
            OnPropertyChanged("PageNumber");
            OnPropertyChanged("PageRange");
            OnPropertyChanged("PageIncrement");
            OnPropertyChanged("PageRangeMax");
            OnPropertyChanged("PageRangeMin");
            OnPropertyChanged("PageRangeText");
            OnPropertyChanged("BindingOrientationEnable");
            OnPropertyChanged("SelectedOutputPaperSize");
            OnPropertyChanged("ShowCustomArea_Output");
            OnPropertyChanged("PageRangeText");
            OnPropertyChanged("IsEnableCustomArea_Output");
            if (PaperSizeInfoHelper.IsCustomSize(Model.SelectedOutputPaperSize))
            {
                OnPropertyChanged("PaperSizeWRange");
                OnPropertyChanged("PaperSizeHRange");

                OnPropertyChanged("MinPaperSizeWidth");
                OnPropertyChanged("MaxPaperSizeWidth");
                OnPropertyChanged("MinPaperSizeHeight");
                OnPropertyChanged("MaxPaperSizeHeight");
            }

            OnPropertyChanged("PaperSizeWidth");
            OnPropertyChanged("PaperSizeLength");
            OnPropertyChanged("SheetDirection");
            OnPropertyChanged("BindOrientation");
            OnPropertyChanged("PageNumber");
            OnPropertyChanged("IsTemplateRepeat");
            OnPropertyChanged("RepeatPageRange");
            OnPropertyChanged("RepeatPageRangeText");
            OnPropertyChanged("RepeatPageIncrement");
            OnPropertyChanged("RepeatPageRangeMax");
            OnPropertyChanged("RepeatPageRangeMin");
            OnPropertyChanged("RepeatPageRangeEnable");
        }
    }
}
