/*
 * Backs the editor for an imposition template or a job layout, turning UI edits into model values
 * and keeping the layout preview current. Size setters take values in UI units, convert them to
 * model units with ConvertUnitUtility, store them on Model and then call UpdateLayoutPreview. In
 * template mode the constructor subscribes to the model's layout and visibility events so the
 * preview view model follows the model. Selecting a belt tab sets ActiveSetting, which drives
 * preview visibility and the SettingViewChanged event. Properties tagged [DependentProperty] are
 * re-notified through the handler the constructor attaches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using VELDEVAN;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels;
using VELDEVAN.Services;
using System.Windows.Media.Imaging;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using System.Windows.Data;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public partial class ImpositionEditorViewModel : PropsDialogViewModel<ImpositionEditorModel>
    {
        /// <summary>
        /// Static, so a single value is shared by every editor instance in the process.
        /// </summary>
        public static ImpositionEditorViewModel Current { get; set; }

        /// <summary>
        /// Decimal places used whenever a model size is shown in UI units, so the getters and the
        /// no-op checks in the setters round the same way.
        /// </summary>
        private const uint ROUNDDIGITS = 2;

        /// <summary>
        /// Plain field taken from the constructor's readOnly argument; changing it later raises no
        /// change notification.
        /// </summary>
        public bool IsReadOnlyMode;

        private bool _isReadOnlyEditName;
        private bool _isReadOnlyEditComment;
        private readonly ImpositionContextHelpDictionary ContextHelpDict;

        private CommonImpositionEnum.SETTINGS activeSetting;
        /// <summary>
        /// Kept in step with activeSetting only through BeltTabMenuSelectedIndex; setting
        /// ActiveSetting directly leaves this index unchanged.
        /// </summary>
        private int _tabSelectedIndex;

        public ImpositionPropertyUnit RepeatLandscape_PropertyUnit { get; set; }

        public ImpositionPropertyUnit RepeatPortrait_PropertyUnit { get; set; }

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

        /// <summary>
        /// Raised by ChangeView after the visibility notifications, so subscribers already see the
        /// new ActiveSetting.
        /// </summary>
        public event EventHandler SettingViewChanged;

        /// <summary>
        /// Re-raises the properties that depend on ActiveSetting and tells subscribers the view
        /// changed. The setting list is rebuilt only when its tab is the active one.
        /// </summary>
        public void ChangeView()
        {
            this.OnPropertyChanged("PreviewVisibility");
            this.OnPropertyChanged("VisiblityInfoOrWarning");
            this.OnPropertyChanged("VisiblityProcessingInfo");
            // The event is null when nothing has subscribed, so it is checked before being raised.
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
                // The tab index is cast directly to the enum, so the tab order must match the
                // SETTINGS values: index n selects the member whose numeric value is n.
                // ActiveSetting is set before ChangeView because ChangeView and PreviewVisibility
                // read it.
                ActiveSetting = (CommonImpositionEnum.SETTINGS)_tabSelectedIndex;
                ChangeView();
                this.OnPropertyChanged("BeltTabMenuSelectedIndex");
                this.OnPropertyChanged("FrameBorderThickness");
            }
        }

        /// <summary>
        /// The editor of an imposition template (isTemplateMode, the default) or of a job's layout. In
        /// template mode every layout change asks the print service for the new preview; jobName names
        /// the job in the printed and exported setting list.
        /// </summary>
        public ImpositionEditorViewModel(ImpositionEditorModel model, bool isTemplateMode = true, Action<Action<bool>> bookBindChangeOk = null, string jobName = null, bool readOnly = false, object propSheetPane = null)
            : base(model)
        {
            Model.PropsSettingMode = PropsSettingModeHelper.InitialMode();
            ContextHelpDict = new ImpositionContextHelpDictionary();

            BookBindChangeOk = bookBindChangeOk;
            JobName = jobName;
            IsReadOnlyMode = readOnly;
            BlankExceptionGapsVM = new BlankExceptionGapsVM(this);

            // The preview view model is created only in template mode; in job mode _previewVM
            // stays null and no layout or visibility handlers are attached.
            if (isTemplateMode)
            {
                _previewVM = new ImpositionPreviewViewModel(Model.PhysicalPageModel);
                // On a layout property change, sheet breaks are reset first when a
                // bookBindChangeOk callback was supplied. The layout is then recomputed, and the
                // page frame visibility is refreshed in the completion callback, whose argument is
                // ignored.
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
                // Copies the model's frame visibility into the preview whenever the model reports
                // a visibility change.
                Model.VisibilityChangedEventHandler += (s, e) => _previewVM.LogicalPageFrameVisibility = Model.PageFrameVisible;
            }

            // Change notifications raised by the returned object are passed on through this view
            // model's OnPropertyChanged, so bindings receive the property names it reports.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);

            // CustomLayout stays null when the model has no custom layout. For roll feed, every
            // physical page change also rebuilds the custom layout's page preview.
            if (model.CustomLayout != null)
            {
                CustomLayout = new CustomLayoutVM(Model.CustomLayout);

                if (FeedType == UPRTStructuresEnum.UPD_FEED.FEED_ROLL)
                {
                    Model.PhygicalPageChangedEventHandler += (s, e) =>
                    {
                        CustomLayout.SetupPhysicalPagePreview(Model.PhysicalPageModel);
                    };
                }
            }
        }

        public CustomLayoutVM CustomLayout { get; private set; }

        private Action<Action<bool>> BookBindChangeOk { get; set; }

        /// <summary>
        /// The preview is hidden on the book binding and setting list tabs and shown on every other
        /// tab.
        /// </summary>
        public Visibility PreviewVisibility
        {
            get
            {
                return ActiveSetting == CommonImpositionEnum.SETTINGS.BOOK_BIND || ActiveSetting == CommonImpositionEnum.SETTINGS.SETTING_LIST ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Bounds are inclusive: with min 1 and max 10, 0 and 11 are out of range, while 1 and 10
        /// are not.
        /// </summary>
        private bool OutOfRange<T>(T target, T min, T max) where T : IComparable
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

        /// <summary>
        /// Exposed as the enum member's name; the setter parses the name back with
        /// ImpositionUtil.ToEnum and then refreshes the preview.
        /// </summary>
        public string FascicleMode
        {
            get { return Model.FascicleMode.ToString(); }
            set
            {
                Model.FascicleMode = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_FASICLE_MODE>(value);
                this.UpdateLayoutPreview();
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        public bool IsEnable_Subset
        {
            get
            {
                // True only for saddle stitch or catalog binding, and only when BindTemplate is 0.
                return (((BookBindingEnum.Method)this.BookBind).Is(BookBindingEnum.Method.SaddleStitch) ||
                   ((BookBindingEnum.Method)this.BookBind).Is(BookBindingEnum.Method.Catalog)) && this.Model.BindTemplate == 0;
            }
        }

        public int LayoutRepeatY
        {
            get { return Model.LayoutRepeatY; }
            set
            {
                // The product X*Y may not exceed MaxRepeatCount. With a maximum of 12 and X = 4,
                // setting Y = 4 gives 16 > 12, so X is replaced by GetInterlockMaxRepeatCount(4)
                // and its spin box is told its new value before Y is stored.
                if (Model.LayoutRepeatX * value > Model.MaxRepeatCount)
                {
                    Model.LayoutRepeatX = this.GetInterlockMaxRepeatCount(value);
                    NotifyUpdateNumericUpDownValue(UpdateNumericUpDownProperty.LayoutRepeatX, Model.LayoutRepeatX);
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
                // Mirror of LayoutRepeatY: an oversized product adjusts Y first, then X is stored.
                if (Model.LayoutRepeatY * value > Model.MaxRepeatCount)
                {
                    Model.LayoutRepeatY = this.GetInterlockMaxRepeatCount(value);
                    NotifyUpdateNumericUpDownValue(UpdateNumericUpDownProperty.LayoutRepeatY, Model.LayoutRepeatY);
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

        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get
            {
                return Model.SelectedOutputPaperSize;
            }
            set
            {
                // Null and an unchanged selection are ignored. IsSplitPaper is read from the
                // previous size before it is replaced, because the halving below depends on the
                // old selection.
                if (value != null && this.Model.SelectedOutputPaperSize != value)
                {
                    bool isSplitPaper = this.Model.SelectedOutputPaperSize.IsSplitPaper;
                    Model.SelectedOutputPaperSize = value;

                    if (isSplitPaper && value.IsCustomSize())
                    {
                        // Leaving a split size for a custom size halves the stored width, so 4000
                        // becomes 2000.
                        Model.SheetSizeWidth /= 2;
                    }

                    // The clamps compare UI-unit bounds with UI-unit sizes and write model units
                    // back. For non-custom sizes the minimum is 0 and the maximum is
                    // UInt32.MaxValue, so the clamps have no effect.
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
                if (value == null)
                {
                    return;
                }

                // Unlike the output size, an unchanged selection is not skipped, and a previous
                // null selection counts as not split.
                bool isSplitPaper = this.Model.SelectedFinishSize != null && this.Model.SelectedFinishSize.IsSplitPaper;
                Model.SelectedFinishSize = value;

                if (isSplitPaper && value.IsCustomSize())
                {
                    Model.FinishedSizeWidth /= 2;
                }

                // The minimum is checked before the maximum for each dimension; each write
                // converts the UI bound back to model units.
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

        [DependentProperty("SheetSizeWidth")]
        public Double ImpositionPaperSizeWidth
        {
            get
            {
                // The model value is shown rounded to ROUNDDIGITS places in the current UI unit.
                return ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeWidth, ROUNDDIGITS);
            }
            set
            {
                // A value equal to the rounded display value is treated as no change, so
                // re-entering the shown value neither truncates the stored width nor refreshes the
                // preview.
                if (value == ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeWidth, ROUNDDIGITS))
                {
                    return;
                }

                // The conversion truncates, so the stored width never rounds up past what was
                // typed.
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
                // Preset sizes have no lower limit here; only custom sizes use the range constant.
                if (!this.SelectedOutputPaperSize.IsCustomSize())
                {
                    return 0;
                }
                // Rounding up keeps the displayed minimum at or above the real minimum once it is
                // converted back to model units.
                return Double.Parse(InternationalPreference.Current.ConvertCepToUiRoundUp(SizeRangeConstants.PaperSizeWidthMin, ROUNDDIGITS));
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("SelectedOutputPaperSize")]
        public Double MaxPaperSizeWidth
        {
            get
            {
                // Preset sizes get UInt32.MaxValue as a practical upper limit; custom sizes use
                // the width constant converted with ordinary rounding.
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
                // Same no-op check as the width setter, using the height.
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
                // As for width: 0 for preset sizes; custom sizes use the range constant with
                // ordinary rounding.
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
                // The custom maximum is rounded down, so the displayed limit does not exceed the
                // real maximum in model units.
                return !this.SelectedOutputPaperSize.IsCustomSize() ? UInt32.MaxValue : Double.Parse(InternationalPreference.Current.ConvertCepToUiRoundDown(SizeRangeConstants.PaperSizeHeightMax, ROUNDDIGITS));
            }
            set
            {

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

        /// <summary>
        /// Assigned only in the constructor's template branch; null in job mode.
        /// </summary>
        private ImpositionPreviewViewModel _previewVM;

        private ICommand _saveCommand;

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private string _contextHelpAnchor = string.Empty;

        private string _contextHelpPath;

        private DelegateCommand<Object> showContextHelpCommand;

        private int _selectedUserMark = 0;

        private ICommand _loadConfigSettingCommand;

        /// <summary>
        /// The undo and redo commands each operate on a StackWithLimit of PropDict entries.
        /// </summary>
        private CollectionCommand<StackWithLimit<PropDict>> _undoCommand;

        private CollectionCommand<StackWithLimit<PropDict>> _redoCommand;

        private ICommand _startUpSettingCommand;

        private DelegateCommand<System.Windows.Controls.Control> _settingEditCommand;

        /// <summary>
        /// Starts at 100.
        /// </summary>
        private double _itemSizeParcent = 100;

    }
}
