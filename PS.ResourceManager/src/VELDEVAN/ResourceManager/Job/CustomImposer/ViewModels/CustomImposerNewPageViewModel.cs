/*
 * Backs a dialog for adding a page to a custom imposition. It exposes the model's output paper
 * size, sheet direction and page number to bindings, along with bounds and range texts that apply
 * when a custom paper size is selected. User edits go through the property setters, which write
 * the model and then raise a change event whose sender carries the values: a PropDict for sizes,
 * or the boxed previous value for direction and page number. The constructor wires each event to a
 * typed handler method of this class. The update* methods write the model and raise only a
 * property notification. Apply and Cancel run the model's operation first and report through the
 * caller's callback.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels
{
    public class CustomImposerNewPageViewModel : PropsDialogViewModel<CustomImposerNewPageModel>
    {
        /// <summary>
        /// Raised by the width, height and selection setters with a PropDict as sender that holds
        /// the new and previous sizes.
        /// </summary>
        public event EventHandler<EventArgs> PageSizeChangedEventHandler;
        /// <summary>
        /// The sender is the boxed previous direction, and the constructor's handler unboxes it
        /// with a direct cast. Any other sender type throws InvalidCastException.
        /// </summary>
        public event EventHandler<EventArgs> SheetDirectionChangedEventHandler;
        /// <summary>
        /// The sender must be a boxed uint holding the previous page number, because the handler
        /// unboxes it with a direct cast.
        /// </summary>
        public event EventHandler<EventArgs> PageNumberChangedEventHandler;


        /// <summary>
        /// パラメータを継承したコンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public CustomImposerNewPageViewModel(CustomImposerNewPageModel model): base(model)
        {

            // Each lambda turns the sender back into a typed value and forwards it. Listeners
            // added later run after these, in subscription order.
            PageSizeChangedEventHandler += (s, e) =>
            {
                // A sender that is not a PropDict becomes null through as and is forwarded
                // unchecked.
                PropDict props = s as PropDict;
                PageSizeChanged(props);
            };
            SheetDirectionChangedEventHandler += (s, e) => { COMM_SHEET_DIRECTION sheetDirection = (COMM_SHEET_DIRECTION)s; SheetDirectionChanged(sheetDirection); };
            PageNumberChangedEventHandler += (s, e) => { uint pageNumber = (uint)s; PageNumberChanged(pageNumber); };

        }

        public uint BookBind
        {
            get
            {
                return Model.BookBind;
            }
            set
            {
                // Only a different value is written, so assigning the current value leaves the
                // model untouched.
                if (Model.BookBind != value)
                {
                    var originValue = Model.BookBind;
                    Model.BookBind = value;
                }
            }
        }

        public uint FixedForm
        {
            get
            {
                return Model.FixedForm;
            }
        }

        #region PaperSize
        /// <summary>
        /// 用紙サイズのコレクション
        /// </summary>
        public List<PaperSizeItemModel> PaperSizeCollection
        {
            get
            {
                return Model.PaperSizeCollection;
            }
        }

        /// <summary>
        /// 選択した出力用紙サイズ
        /// </summary>
        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get
            {
                return Model.SelectedOutputPaperSize;
            }
            set
            {
                // Null is ignored, so a binding that clears the selection keeps the previous paper
                // size in the model.
                if (value != null)
                {
                    if (Model.SelectedOutputPaperSize != value)
                    {
                        // The event fires before the model changes. Handlers therefore see the old
                        // selection both under OriginPaperSizeItemModel and in the model, and the
                        // widths and heights sent are the sizes before any halving or clamping in
                        // updatePageSize.
                        if(PageSizeChangedEventHandler != null)
                        {
                            PropDict pageSizeInfo = new PropDict();
                            pageSizeInfo.Add("PaperSizeWidth", this.PaperSizeWidth);
                            pageSizeInfo.Add("PaperSizeHeight", this.PaperSizeLength);
                            pageSizeInfo.Add("PaperSizeItemModel", value);
                            pageSizeInfo.Add("OriginPaperSizeItemModel", Model.SelectedOutputPaperSize);
                            PageSizeChangedEventHandler(pageSizeInfo, new EventArgs());

                        }
                        // updatePageSize sets the model, after it has read the previous selection.
                        updatePageSize(value);
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the selection, adjusts the sheet size to it, then refreshes the dependent
        /// bindings. It raises no change event, so it can also be called directly to set a
        /// selection quietly.
        /// </summary>
        public void updatePageSize(PaperSizeItemModel paperSizeItemModel)
        {
            // Read before the selection is replaced, because the halving below depends on the
            // previous paper. A null current selection makes this read throw
            // NullReferenceException.
            bool bIsSplitPaper = Model.SelectedOutputPaperSize.IsSplitPaper;
            Model.SelectedOutputPaperSize = paperSizeItemModel;
            if(bIsSplitPaper && PaperSizeInfoHelper.IsCustomSize(paperSizeItemModel))
            {
                // Example: moving from a split paper with width 600 to a custom size leaves 300.
                // Because this is uint division, a width of 601 also gives 300.
                Model.SheetSizeWidth /= 2;
            }


            // The bounds come from the new selection, since the model was updated above. Sizes are
            // compared in UI units and written back as CEP through UiToCep. For a non-custom
            // selection the bounds are 0 and 4294967295.
            if(MaxPaperSizeWidth < PaperSizeWidth)
            {
                Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCep(MaxPaperSizeWidth);
            }
            if (MinPaperSizeWidth > PaperSizeWidth)
            {
                Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCep(MinPaperSizeWidth);
            }
            if (MaxPaperSizeHeight < PaperSizeLength)
            {
                Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCep(MaxPaperSizeHeight);
            }
            if (MinPaperSizeHeight > PaperSizeLength)
            {
                Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCep(MinPaperSizeHeight);
            }

            // Visibility and enablement depend only on whether the selection is custom, so both
            // are re-announced on every change.
            this.OnPropertyChanged("ShowCustomArea_Output");
            this.OnPropertyChanged("IsEnableCustomArea_Output");

            // The range texts and bound properties are re-announced only when the new selection is
            // custom.
            if (PaperSizeInfoHelper.IsCustomSize(paperSizeItemModel))
            {
                this.OnPropertyChanged("PaperSizeWRange");
                this.OnPropertyChanged("PaperSizeHRange");
                this.OnPropertyChanged("MinPaperSizeWidth");
                this.OnPropertyChanged("MaxPaperSizeWidth");
                this.OnPropertyChanged("MinPaperSizeHeight");
                this.OnPropertyChanged("MaxPaperSizeHeight");
            }
        }
        /// <summary>
        /// 出力用紙サイズ(横)
        /// </summary>
        public double PaperSizeWidth
        {
            get
            {
                // The model stores the width as a uint in CEP. It is cast to int before conversion
                // and shown in UI units with two decimals.
                return ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeWidth, 2);
            }
            set 
            {
                // An equal value does nothing. Otherwise the previous UI width is captured before
                // the model write so it can go into the event.
                if(value != ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeWidth, 2))
                {
                    double org_value = PaperSizeWidth;
                    // Converted with UiToCepTruncate, unlike the clamps in updatePageSize, which
                    // use UiToCep.
                    Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                    if (PageSizeChangedEventHandler != null)
                    {
                        PropDict pageSizeInfo = new PropDict();
                        // Height is unchanged here, so both height keys carry the same value.
                        // These keys differ from the selection setter's, which sends
                        // PaperSizeItemModel and OriginPaperSizeItemModel instead of origin sizes.
                        pageSizeInfo.Add("OriginPaperSizeWidth", org_value);
                        pageSizeInfo.Add("PaperSizeWidth", value); 
                        pageSizeInfo.Add("OriginPaperSizeHeight", this.PaperSizeLength);
                        pageSizeInfo.Add("PaperSizeHeight", this.PaperSizeLength);
                        PageSizeChangedEventHandler(pageSizeInfo, new EventArgs());

                    }
                }
            }
        }
        /// <summary>
        /// Writes the model and notifies bindings without raising PageSizeChangedEventHandler, so a
        /// handler can set the width without re-entering the setter's event.
        /// </summary>
        public void updatePaperSizeWidth(double value)
        {
            Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCepTruncate(value);
            this.OnPropertyChanged("PaperSizeWidth");
        }
        /// <summary>
        /// 出力用紙サイズ(横)の下限値
        /// </summary>
        public double MinPaperSizeWidth
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                {
                    // カスタムサイズを選択していない場合、とりあえず0をセットしておく
                    return 0;
                }
                // Takes the minimum from the first device entry, converts it to a two-decimal UI
                // string with the round-up variant and "N" format, then parses it back to a
                // double. The maximum below uses the plain conversion instead.
                return double.Parse(InternationalPreference.Current.ConvertCepToUiRoundUp(
                    DeviceInfo.Items[0].PaperSizeWidthMin, 2, "N"));
            }
        }
        /// <summary>
        /// 出力用紙サイズ(横)の上限値
        /// </summary>
        public double MaxPaperSizeWidth
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                {
                    // Upper bound for non-custom sizes is uint.MaxValue as a double, paired with
                    // the lower bound of 0.
                    return 4294967295;
                }
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(
                    DeviceInfo.Items[0].PaperSizeWidthMax, 2));
            }
            set { }
        }
        /// <summary>
        /// 出力用紙サイズ(縦)
        /// </summary>
        public double PaperSizeLength
        {
            get
            {
                // Same conversion as the width getter: uint CEP cast to int, shown with two
                // decimals.
                return ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeHeight, 2);
            }
            set 
            {
                // An equal value does nothing. Otherwise the previous UI height is kept for the
                // event before the truncating write.
                if(value != ConvertUnitUtility.CepToUiDouble((int)Model.SheetSizeHeight, 2))
                {
                    double org_value = PaperSizeLength;
                    Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                    if (PageSizeChangedEventHandler != null)
                    {
                        PropDict pageSizeInfo = new PropDict();
                        // Width is unchanged here, so both width keys carry the current width.
                        pageSizeInfo.Add("OriginPaperSizeWidth", this.PaperSizeWidth);
                        pageSizeInfo.Add("PaperSizeWidth", this.PaperSizeWidth);
                        pageSizeInfo.Add("OriginPaperSizeHeight", org_value);
                        pageSizeInfo.Add("PaperSizeHeight", value);
                        PageSizeChangedEventHandler(pageSizeInfo, new EventArgs());

                    }
                }
            }
        }
        /// <summary>
        /// Silent counterpart of the height setter: it notifies bindings but raises no size-change
        /// event.
        /// </summary>
        public void updatePaperSizeLength(double value)
        {
            Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCepTruncate(value);
            this.OnPropertyChanged("PaperSizeLength");
        }
        /// <summary>
        /// 出力用紙サイズ(縦)の下限値
        /// </summary>
        public double MinPaperSizeHeight
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                {
                    // カスタムサイズを選択していない場合、とりあえず0をセットしておく
                    return 0;
                }

                // For height the roles swap: the minimum uses the plain conversion and the maximum
                // below uses the round-down variant with "N" format.
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(
                    DeviceInfo.Items[0].PaperSizeHeightMin, 2));
            }
        }
        /// <summary>
        /// 出力用紙サイズ(縦)の上限値
        /// </summary>
        public double MaxPaperSizeHeight
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                {
                    // Same non-custom upper bound as the width, uint.MaxValue as a double.
                    return 4294967295;
                }
                return double.Parse(InternationalPreference.Current.ConvertCepToUiRoundDown(
                    DeviceInfo.Items[0].PaperSizeHeightMax, 2, "N"));
            }
            set { }
        }
        /// <summary>
        /// PaperSizeWの入力レンジ
        /// </summary>
        public String PaperSizeWRange
        {
            get
            {
                // Both bounds are reformatted with two fixed decimals into the localized range
                // text. For a non-custom selection this shows 0 and 4294967295.
                return String.Format(ApplicationStrings.CustomImposerLayout_Range, InternationalPreference.Current.ConvertNumFormat(MinPaperSizeWidth, 2, "F"),
                    InternationalPreference.Current.ConvertNumFormat(MaxPaperSizeWidth, 2, "F"));
            }
        }
        /// <summary>
        /// PaperSizeHの入力レンジ
        /// </summary>
        public String PaperSizeHRange
        {
            get
            {
                return String.Format(ApplicationStrings.CustomImposerLayout_Range, InternationalPreference.Current.ConvertNumFormat(MinPaperSizeHeight, 2, "F"),
                    InternationalPreference.Current.ConvertNumFormat(MaxPaperSizeHeight, 2, "F"));
            }
        }
        public String PaperSizeWTitle
        {
            get
            {
                // Inserts the current measurement unit into the localized title. The three titles
                // below follow the same pattern.
                return String.Format(ApplicationStrings.CustomImposerPaperWidth_Title, InternationalPreference.Current.CurrentUnit);
            }
        }
        public String PaperSizeHTitle
        {
            get
            {
                return String.Format(ApplicationStrings.CustomImposerPaperHeight_Title, InternationalPreference.Current.CurrentUnit);
            }
        }
        public String CustomPaperSizeWTitle
        {
            get
            {
                return String.Format(ApplicationStrings.CustomPaperSizeWTitle, InternationalPreference.Current.CurrentUnit);
            }
        }
        public String CustomPaperSizeHTitle
        {
            get
            {
                return String.Format(ApplicationStrings.CustomPaperSizeHTitle, InternationalPreference.Current.CurrentUnit);
            }
        }
        public Visibility ShowCustomArea_Output
        {
            get
            {
                // Collapsed means the custom size area takes no layout space unless the selection
                // is custom. IsEnableCustomArea_Output applies the same test as a bool.
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        public Boolean IsEnableCustomArea_Output
        {
            get
            {
                if (!PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                {
                    return false;
                }
                return true;
            }
        }
        #endregion

        /// <summary>
        /// シート綴じ方向
        /// </summary>
        public COMM_SHEET_DIRECTION SheetDirection
        {
            get
            {
                return Model.SheetDirection;
            }
            set
            {
                // The previous direction is read before the model write. Handlers therefore
                // receive the old value as sender while the model already holds the new one.
                if (Model.SheetDirection != value)
                {
                    var originValue = Model.SheetDirection;
                    Model.SheetDirection = value;
                    if (SheetDirectionChangedEventHandler != null)
                    {
                        SheetDirectionChangedEventHandler(originValue, new EventArgs());
                    }
                }
            }
        }
        public void updateSheetDirection(COMM_SHEET_DIRECTION value)
        {
            // Writes the direction and notifies bindings without raising
            // SheetDirectionChangedEventHandler.
            Model.SheetDirection = value;
            this.OnPropertyChanged("SheetDirection");
        }

        /// <summary>
        /// ページ数
        /// </summary>
        public uint PageNumber
        {
            get
            {
                return Model.PageNumber;
            }
            set
            {
                // Same pattern as SheetDirection: the old page number is the sender, and the model
                // already holds the new value when handlers run.
                if (Model.PageNumber != value)
                {
                    var originValue = Model.PageNumber;
                    Model.PageNumber = value;
                    if (PageNumberChangedEventHandler != null)
                    {
                        PageNumberChangedEventHandler(originValue, new EventArgs());
                    }
                }
            }
        }
        public void updatePageNumber(uint value)
        {
            // Silent write that notifies bindings but raises no PageNumberChangedEventHandler.
            Model.PageNumber = value;
            this.OnPropertyChanged("PageNumber");
        }

        /// <summary>
        /// PageNumberの入力レンジ
        /// </summary>
        public String PageRangeText
        {
            get
            {
                // With the field defaults this formats 1 and 200 into the range text.
                return String.Format(ApplicationStrings.CustomImposerLayout_Range, PageRangeMin, PageRangeMax);
            }
        }

        /// <summary>
        /// Nothing in this class writes these fields after initialization, so page input stays in
        /// the range 1 to 200 with a step of 1.
        /// </summary>
        private int _pageIncrement = 1;
        private int _pageRangeMax = 200;
        private int _pageRangeMin = 1;

        /// <summary>
        /// PageNumberの入力Increment
        /// </summary>
        public int PageIncrement
        {
            get
            {
                return _pageIncrement;
            }
        }

        /// <summary>
        /// PageNumberの入力Max
        /// </summary>
        public int PageRangeMax
        {
            get
            {
                return _pageRangeMax;
            }
        }

        /// <summary>
        /// PageNumberの入力Min
        /// </summary>
        public int PageRangeMin
        {
            get
            {
                return _pageRangeMin;
            }
        }

        /// <summary>
        /// ページサイズ変更イベント
        /// </summary>
        /// <param name="pageSizeInfo"></param>
        public void PageSizeChanged(PropDict pageSizeInfo)
        {
        }

        /// <summary>
        /// シート綴じ方向変更イベント
        /// </summary>
        /// <param name="originSheetDirection"></param>
        public void SheetDirectionChanged(COMM_SHEET_DIRECTION originSheetDirection)
        {
        }

        /// <summary>
        /// ページ数変更イベント
        /// </summary>
        /// <param name="originPageNumber"></param>
        public void PageNumberChanged(uint originPageNumber)
        {
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // The model's Apply runs first. On success, completed is passed on to the base Cancel.
            // On failure, completed is called here with false.
            Model.Apply(new Action<bool>((isOK) =>
            {
                if (isOK)
                {
                    base.Cancel(completed);

                }
                else
                {
                    completed(isOK);
                }
            }));
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="completed"></param>
        public override void Cancel(Action<bool> completed)
        {
            // The model's Cancel runs first. On success, the base Cancel receives the same
            // callback. On failure, completed is called here with false.
            Model.Cancel(new Action<bool>((isOK) =>
            {
                if (isOK)
                {
                    base.Cancel(completed);
                }
                else
                {
                    completed(isOK);
                }
            }));

        }
    }
}
