using VELDEVAN.Foundation;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// Time line layout setting class.
    /// </summary>
    public class TimelineLayoutSetting
    {
        /// <summary>
        /// Keys for the timeline icons resolved through GetGlyph and GetGlyphKey. Each key needs an
        /// entry in every theme table that is meant to show it.
        /// </summary>
        public enum GlyphKey
        {
            Prev,
            Next,
            TiemRangeThumb,
            Success,
            Warning,
            Error
        }
        /// <summary>
        /// Icon names per theme. Only NBWing has entries, so GetGlyph returns null and GetGlyphKey
        /// throws under any other theme. Each key must map to a distinct name, or GetGlyphKey
        /// cannot tell the keys apart.
        /// </summary>
        static Dictionary<ThemeType, Dictionary<GlyphKey, string>> timelineGlyphDict = new Dictionary<ThemeType, Dictionary<GlyphKey, string>>
        {
            {
                ThemeType.NBWing,
                new Dictionary<GlyphKey,string>
                {
                    { GlyphKey.Prev,"leftarrowhead" },
                    { GlyphKey.Next,"rightarrowhead" },
                    { GlyphKey.TiemRangeThumb,"play" },
                    { GlyphKey.Success,"checkmark" },
                    { GlyphKey.Warning,"warning" },
                    { GlyphKey.Error,"error" }
                }
            }
        };
        /// <summary>
        /// Gets the Content area background color of the time line control.
        /// </summary>
        public static Color Content_Background
        {
            get
            {
                // Every new-brand branch in this class casts an application resource by key. A
                // missing key makes the indexer return null, which then fails the value-type cast
                // to Color. A resource of another type fails the cast as well.
                return ThemeSetting.IsNewBrand
                    ? (Color)Application.Current.Resources["BGD_6"]
                    : (Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF6F6F6");
            }
        }

        /// <summary>
        /// Gets the Content area border thickness of the time line control.
        /// </summary>
        public static Thickness Content_BorderThickness
        {
            // The new brand drops the content border. This class also gives it its own border
            // thickness for the printer status list and its own frame thickness.
            get { return ThemeSetting.IsNewBrand ? new Thickness(0) : new Thickness(1); }
        }

        /// <summary>
        /// Gets the list area background color of the time line control.
        /// </summary>
        public static SolidColorBrush ListBox_Background
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (SolidColorBrush)Application.Current.Resources["SCB_BGD_6"]
                    : new SolidColorBrush((Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFEFEFF4"));
            }
        }

        /// <summary>
        /// Gets normal background color.
        /// </summary>
        public static Color NormalRow_Background
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (Color)Application.Current.Resources["BGD_7"]
                    : (Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFFFFF");
            }
        }

        /// <summary>
        /// Gets alternative background color.
        /// </summary>
        public static Color AlternativeRow_Background
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (Color)Application.Current.Resources["BGD_6"]
                    : (Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF7F7F7");
            }
        }

        /// <summary>
        /// Gets the content margin.
        /// </summary>
        public static Thickness ContentMargin
        {
            get
            {
                // The wider right margin on the new brand, 18 instead of 4, is the only side that
                // differs apart from the bottom.
                return ThemeSetting.IsNewBrand ? new Thickness(4, 8, 18, 4) : new Thickness(4, 8, 4, 8);
            }
        }

        /// <summary>
        /// Gets list gap height.
        /// </summary>
        public static GridLength ListGapHeight
        {
            get { return ThemeSetting.IsNewBrand ? new GridLength(8) : new GridLength(16); }
        }

        /// <summary>
        /// Gets previous time range button margin.
        /// </summary>
        public static Thickness PrevPeriodButtonMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(9, 0, 18, 0) : new Thickness(0, 0, 16, 0); }
        }

        /// <summary>
        /// Gets start pickup date combo box style.
        /// </summary>
        public static Style StartEndDateStyle
        {
            get
            {
                // The older theme falls back to the implicit style keyed by control type.
                // FindResource throws if that style is not found, while the Resources indexer on
                // the other branch does not throw for a missing key.
                return ThemeSetting.IsNewBrand
                    ? (Style)Portability.Application.Current.Resources["FxDatePickerStyle_Small"]
                    : (Style)Portability.Application.Current.FindResource(typeof(System.Windows.Controls.DatePicker));
            }
        }

        /// <summary>
        /// Gets start/end date pickup date combo box min width.
        /// </summary>
        public static double StartEndDateMinWidth
        {
            // A minimum width of 0 on the older theme leaves the width to the implicit style.
            get { return ThemeSetting.IsNewBrand ? 128 : 0; }
        }

        /// <summary>
        /// Gets start wave dash margin.
        /// </summary>
        public static Thickness StartEndWavedashMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(5, 0, 5, 0) : new Thickness(0, 0, 8, 0); }
        }

        
        /// <summary>
        /// Gets end date margin.
        /// </summary>
        public static Thickness EndDateMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(1, 0, 8, 0) : new Thickness(8, 0, 8, 0); }
        }
        
        /// <summary>
        /// Gets preiod selection combo box style.
        /// </summary>
        public static Style PreiodSelectionStyle
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (Style)Portability.Application.Current.Resources["FxComboBoxStyle_Small"]
                    : (Style)Portability.Application.Current.FindResource(typeof(VELDEVAN.Controls.ComboBox));
            }
        }
        
        /// <summary>
        /// Gets preiod selection margin.
        /// </summary>
        public static Thickness PeriodSelectionMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(0, 0, 20, 0) : new Thickness(0, 0, 16, 0); }
        }

        /// <summary>
        /// Gets preiod selection min width.
        /// </summary>
        public static double PreiodSelectionMinWidth
        {
            // As with the date pickers, 0 on the older theme means no minimum of its own.
            get { return ThemeSetting.IsNewBrand ? 101 : 0; }
        }
        /// <summary>
        /// Gets TimeRange margin.
        /// </summary>
        public static Thickness TimeRangeMargin
        {
            // Its Left value also feeds ListTitleColumnWidth, so changing it shifts the list title
            // column on the new brand.
            get { return ThemeSetting.IsNewBrand ? new Thickness(13, 0, 0, 0) : new Thickness(0); }
        }

        /// <summary>
        /// Gets TimeRange label scale color.
        /// </summary>
        public static SolidColorBrush TimeRangeScaleColorBrush
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (SolidColorBrush)Portability.Application.Current.Resources["SCB_FGD_7"]
                    : new SolidColorBrush(Color.FromArgb(255, 173, 173, 173));
            }
        }

        /// <summary>
        /// Gets TimeRange label scroll scrale color.
        /// </summary>
        public static SolidColorBrush TimeRangeScrollScaleColorBrush
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (SolidColorBrush)Portability.Application.Current.Resources["SCB_FGD_7"]
                    : new SolidColorBrush(Color.FromArgb(255, 201, 200, 205));
            }

        }
        /// <summary>
        /// Gets TimeRange label FontSize.
        /// </summary>
        public static double TimeRangeDateTimeTextFontSize
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 14 : 16;
            }
        }


        /// <summary>
        /// Gets search job box row margin.
        /// </summary>
        public static Thickness SearchJobBoxRowMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(0, 6, 0, 8) : new Thickness(0, 8, 0, 8); }
        }

        /// <summary>
        /// Gets search job area margin.
        /// </summary>
        public static Thickness SearchJobAreaMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(0, 2, 11, 12) : new Thickness(0, 0, 16, 0); }
        }

        /// <summary>
        /// Gets previous hit button margin.
        /// </summary>
        public static Thickness PrevHitButtonMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(9, 0, 0, 0) : new Thickness(0); }
        }

        /// <summary>
        /// Gets previous job result button margin.
        /// </summary>
        public static Thickness PrevJobButtonMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(9, 0, 0, 0) : new Thickness(0); }
        }

        /// <summary>
        /// Gets current and rechedule button style.
        /// </summary>
        public static Style CurrentButtonStyle
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (Style)Portability.Application.Current.Resources["FxButtonStyle_Small"]
                    : (Style)Portability.Application.Current.FindResource(typeof(VELDEVAN.Controls.Button));
            }
        }

        /// <summary>
        /// Gets current and rechedule button min width.
        /// </summary>
        public static double CurrentButtonMinWidth
        {
            // The new brand widens the button and aligns its content left.
            get { return ThemeSetting.IsNewBrand ? 101 : 60; }
        }

        /// <summary>
        /// Gets current and rechedule button horizontal content alignment.
        /// </summary>
        public static HorizontalAlignment CurrentButtonHorizontalContentAlignment
        {
            get { return ThemeSetting.IsNewBrand ? HorizontalAlignment.Left : HorizontalAlignment.Center; }
        }


        /// <summary>
        /// Gets time range scroll bar style.
        /// </summary>
        public static Style TimeRangeScrollBarStyle
        {
            get
            {
                // Same theme split as the other style getters, written as an early return.
                if(ThemeSetting.IsNewBrand == false)
                    return (Style)Portability.Application.Current.FindResource(typeof(ScrollBar));
                return (Style)Portability.Application.Current.Resources["TimeRangeScrollBarStyle"];
            }
        }

        /// <summary>
        /// Gets time range thumb background.
        /// </summary>
        public static SolidColorBrush TimeRangeThumbBackground
        {
            get
            {
                // The older theme's thumb uses the same literal colour as ListBox_Background.
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)Application.Current.Resources["SCB_FGD_11"] : new SolidColorBrush((Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFEFEFF4"));
            }
        }

        /// <summary>
        /// Gets time range thumb border color.
        /// </summary>
        public static SolidColorBrush TimeRangeThumbBorderBrush
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)Application.Current.Resources["SCB_FGD_4"] : new SolidColorBrush((Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFC9C8CD"));
            }
        }

        /// <summary>
        /// Gets time range thumb corner radius.
        /// </summary>
        public static CornerRadius TimeRangeThumbCornerRadius
        {
            get { return ThemeSetting.IsNewBrand ? new CornerRadius(0) : new CornerRadius(3); }
        }

        /// <summary>
        /// Gets time range left thumb content margins.
        /// </summary>
        public static Thickness TimeRangeLeftThumbContentMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(1, 0, 0, 0) : new Thickness(0); }
        }

        /// <summary>
        /// Gets time range right thumb content margins.
        /// </summary>
        public static Thickness TimeRangeRightThumbContentMargin
        {
            // The opposing 1 and -1 offsets on the new brand nudge the left and right thumb
            // contents in opposite directions by one pixel.
            get { return ThemeSetting.IsNewBrand ? new Thickness(-1, 0, 0, 0) : new Thickness(0); }
        }


        /// <summary>
        /// Gets time range frame line border color.
        /// </summary>
        public static SolidColorBrush TimeRangeDetailBorderBrush
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)Application.Current.Resources["SCB_FGD_4"] : new SolidColorBrush((Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFC9C8CD"));
            }
        }

        /// <summary>
        /// Gets time range frame line border center background.
        /// </summary>
        public static SolidColorBrush TimeRangeDetailBackground
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)Application.Current.Resources["SCB_BGD_8"] : new SolidColorBrush(Colors.Transparent);
            }
        }

        /// <summary>
        /// Gets time range detail corner radius.
        /// </summary>
        public static CornerRadius TimeRangeDetailCornerRadius
        {
            get { return ThemeSetting.IsNewBrand ? new CornerRadius(0) : new CornerRadius(3); }
        }

        /// <summary>
        /// Gets time range detail margin.
        /// </summary>
        public static Thickness TimeRangeDetailMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(66, 0, 7, 0) : new Thickness(16, 0, 16, 0); }
        }

        /// <summary>
        /// Gets time range start/end wave dash margin.
        /// </summary>
        public static Thickness TimeRangeDetailWavedashMargin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(5, 0, 5, 0) : new Thickness(8, 0, 8, 0); }
        }
        /// <summary>
        /// Gets frame line color.
        /// </summary>
        public static Color FrameLineColor
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (Color)Application.Current.Resources["GVT_3"]
                    : (Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF1F81E9");
            }
        }
        /// <summary>
        /// Gets frame thickness.
        /// </summary>
        public static Thickness FrameThickness
        {
            // The frame is drawn in FrameLineColor. On the new brand that is the same resource,
            // GVT_3, used for RasterTaskColor.
            get { return ThemeSetting.IsNewBrand ? new Thickness(2) : new Thickness(1); }
        }

        /// <summary>
        /// Gets the threshold of left frame when resizing the time range control of the time line.
        /// </summary>
        public static double LeftFrameLengthChangeLimit
        {
            // Limit used when resizing the left frame of the time range control. It is a fixed
            // number per theme, so it may need retuning if the title column widths or margins
            // change.
            get { return ThemeSetting.IsNewBrand ? 234 : 247; }
        }
        /// <summary>
        /// Gets the border color of the list.
        /// </summary>
        public static Color ListBordreColor
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (Color)Application.Current.Resources["FGD_7"]
                    : (Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFADADAD");
            }
        }

        /// <summary>
        /// Gets list area margin.
        /// </summary>
        public static Thickness ListMargin
        {
            // A bottom margin of -1 on the older theme lets the list overlap the element below it
            // by one pixel.
            get { return ThemeSetting.IsNewBrand ? new Thickness(0) : new Thickness(0, 0, 0, -1); }
        }

        /// <summary>
        /// Gets list padding.
        /// </summary>
        public static Thickness ListPadding
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(0) : new Thickness(1); }
        }

        /// <summary>
        /// Gets the foreground color of the list.
        /// </summary>
        public static SolidColorBrush ListForeground
        {
            get
            {
                return ThemeSetting.IsNewBrand
                    ? (SolidColorBrush)Portability.Application.Current.Resources["SCB_TXD_P"]
                    : new SolidColorBrush(Colors.Black);
            }
        }

        /// <summary>
        /// Gets the printer list item gray out color.
        /// </summary>
        public static SolidColorBrush PrinterItemGrayOutBrush
        {
            // On the new brand the gray is made faint through brush opacity, in step with the 0.3
            // title opacity for grayed printers.
            get { return ThemeSetting.IsNewBrand ? new SolidColorBrush(Colors.LightGray) { Opacity = 0.3 } : new SolidColorBrush(Colors.LightGray); }
        }

        /// <summary>
        /// Gets the background color of the printer/job list item title.
        /// </summary>
        /// <param name="isHit">Whether the list item is hit.</param>
        /// <param name="IsPriter">whether the list is printer list.</param>
        /// <param name="isGrayout">Whether the list item is grayed.</param>
        /// <returns></returns>
        public static SolidColorBrush GetListTitleBackgroud(bool isHit, bool IsPriter, bool isGrayout)
        {
            if (ThemeSetting.IsNewBrand)
            {
                // On the new brand a grayed-out row never gets the hit colour, even when hit. It
                // falls through to the printer or job background instead. The older theme ignores
                // isGrayout and IsPriter entirely.
                if (isHit && isGrayout == false)
                {
                    return (SolidColorBrush)Portability.Application.Current.Resources["SCB_ACT_6"];
                }
                else if (IsPriter == false)
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
                else
                {
                    return (SolidColorBrush)Portability.Application.Current.Resources["SCB_FGD_11"];
                }
            }
            else
            {
                // The older theme uses only isHit here.
                if (isHit)
                {
                    return (SolidColorBrush)Application.Current.Resources["GrayBg_Blue_Active_Background"];
                }
                else
                {
                    return new SolidColorBrush(Color.FromArgb(255, 246, 246, 246));
                }
            }
        }
        

        /// <summary>
        /// Gets the foreground color of the printer/job list item title.
        /// </summary>
        /// <param name="isHit"> Whether the list item is selected.</param>
        /// <returns></returns>
        public static SolidColorBrush GetListTitleForeground(bool isHit)
        {
            if (ThemeSetting.IsNewBrand)
            {
                return (SolidColorBrush)Portability.Application.Current.Resources["SCB_TXD_P"];
            }
            else
            {
                // The older theme pairs this with GetListTitleBackgroud: white text on the active
                // background when hit, black otherwise. Changing one without the other can leave
                // unreadable text.
                if (isHit == false)
                {
                    return new SolidColorBrush(Colors.Black);
                }
                else
                {
                    return new SolidColorBrush(Colors.White);
                }
            }
        }

        /// <summary>
        /// Gets the printer name font size.
        /// </summary>
        /// <param name="isPrinter">whether the list is printer list.</param>
        /// <returns></returns>
        public static double GetListTitleFontSize(bool isPrinter)
        {
            if (ThemeSetting.IsNewBrand)
            {
                return isPrinter ? 16 : 12;
            }
            else
            {
                return 12;
            }
        }

        /// <summary>
        /// Gets the printer name opacity.
        /// </summary>
        /// <param name="isPrinter">whether the list is printer list.</param>
        /// <param name="isGrayout">Whether the list item is grayed.</param>
        /// <returns></returns>
        public static double GetListTitleOpacity(bool isPrinter, bool isGrayout)
        {
            if (ThemeSetting.IsNewBrand)
            {
                // Only printer titles dim to 0.3 on the new brand. Job titles and every title in
                // the older theme stay at full opacity, whatever isGrayout says.
                if (isPrinter)
                {
                    if (isGrayout)
                    {
                        return 0.3;
                    }
                    else
                    {
                        return 1;
                    }
                }
                return 1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the printer name margin.
        /// </summary>
        /// <param name="isPrinter">whether the list is printer list.</param>
        /// <returns></returns>
        public static Thickness GetListTitleMargin(bool isPrinter)
        {
            if (ThemeSetting.IsNewBrand)
            {
                return isPrinter ? new Thickness(11, 1, 0, 0) : new Thickness(11, 6, 0, 4);
            }
            else
            {
                return new Thickness(4, 2, 0, 4);
            }
        }


        /// <summary>
        /// Gets printer/job list state visibility
        /// </summary>
        /// <param name="isPrinter">whether the list is printer list.</param>
        /// <returns></returns>
        public static Visibility GetListStateVisibility(bool isPrinter)
        {
            if (ThemeSetting.IsNewBrand)
            {
                // The new brand hides the state column for printers and shows it for jobs. The
                // older theme shows it for both.
                return isPrinter == false ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets printer/job list state icon background
        /// </summary>
        /// <param name="isPrinter">Whether the list is printer list.</param>
        /// <returns></returns>
        public static SolidColorBrush GetListStatusIconBackground(bool isPrinter)
        {
            if (ThemeSetting.IsNewBrand)
            {
                return isPrinter == false ? new SolidColorBrush(Colors.Transparent) : (SolidColorBrush)Application.Current.Resources["SCB_FGD_11"];
            }
            else
            {
                // The older theme uses the same literal colour as Content_Background, so state
                // icons blend into the content area.
                return new SolidColorBrush((Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF6F6F6"));
            }
        }

        /// <summary>
        /// Gets list title grid length
        /// </summary>
        public static GridLength ListTitleGridLength { get { return new GridLength(200); } }

        /// <summary>
        /// Gets list state grid length
        /// </summary>
        public static GridLength ListStatusIconGridLength { get { return new GridLength(48); } }

        /// <summary>
        /// Gets title column Width.
        /// </summary>
        public static GridLength TitleColumnWidth { get { return new GridLength(ListTitleGridLength.Value + ListStatusIconGridLength.Value); } }
        /// <summary>
        /// Gets list title column Width
        /// </summary>
        public static GridLength ListTitleColumnWidth { get { return ThemeSetting.IsNewBrand ? new GridLength(TitleColumnWidth.Value - TimeRangeMargin.Left) : TitleColumnWidth; } }
        /// <summary>
        /// Gets task bar height.
        /// </summary>
        public static double ListTaskBarHeight { get { return ThemeSetting.IsNewBrand ? 18 : 20; } }


        /// <summary>
        /// Gets printer status list border thickness.
        /// </summary>
        public static Thickness PrinterStatusListBorderThickness
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(1, 1, 1, 0) : new Thickness(1); }
        }


        /// <summary>
        /// Gets JobList Error row background.
        /// </summary>
        public static SolidColorBrush JobListErrorJobRowBackground
        {
            get
            {
                // Both branches read from Resources, so a missing key gives a null from the
                // indexer and then a null brush, not an exception. The cast throws only if the
                // resource is of another type.
                return ThemeSetting.IsNewBrand
               ? (SolidColorBrush)Portability.Application.Current.Resources["RGV_ERROR_ROW"]
               : (SolidColorBrush)Portability.Application.Current.Resources["ConsoleErrorBackgroundBrush"];
            }

        }

        /// <summary>
        /// Gets jobCount text margin.
        /// </summary>
        public static Thickness JobCountTextMarin
        {
            get { return ThemeSetting.IsNewBrand ? new Thickness(5, 0, 0, 0) : new Thickness(12, 0, 0, 0); }
        }

        /// <summary>
        /// Gets status legend gap width.
        /// </summary>
        public static double StatusLegendGapWidth
        {
            get { return ThemeSetting.IsNewBrand ? 120 : 50; }
        }

        /// <summary>
        /// Gets the color of the task.
        /// </summary>
        public static Color DefaultTaskColor
        {
            get { return ThemeSetting.IsNewBrand ? (Color)Application.Current.Resources["GVT_6"] : Colors.Gray; }
        }

        /// <summary>
        /// Gets the color of the received task.
        /// </summary>
        public static Color ReceiveTaskColor
        {
            get { return ThemeSetting.IsNewBrand ? (Color)Application.Current.Resources["GVG_7"] : Color.FromArgb(255, 124, 126, 124); }
        }

        /// <summary>
        /// Gets the color of the convert task.
        /// </summary>
        public static Color ConvertTaskColor
        {
            get { return ThemeSetting.IsNewBrand ? (Color)Application.Current.Resources["GVT_7"] : Color.FromArgb(255, 194, 227, 253); }
        }

        /// <summary>
        /// Gets the color of the rip task.
        /// </summary>
        public static Color RipTaskColor
        {
            get { return ThemeSetting.IsNewBrand ? (Color)Application.Current.Resources["GVT_5"] : Color.FromArgb(255, 135, 206, 255); }
        }

        /// <summary>
        /// Gets the color of the raster task.
        /// </summary>
        public static Color RasterTaskColor
        {
            // The new brand shares GVT_3 with FrameLineColor, so raster task bars and the frame
            // line take the same colour.
            get { return ThemeSetting.IsNewBrand ? (Color)Application.Current.Resources["GVT_3"] : Color.FromArgb(255, 1, 75, 175); }
        }

        /// <summary>
        /// Gets the color of the print task.
        /// </summary>
        public static Color PrintTaskColor
        {
            get { return ThemeSetting.IsNewBrand ? (Color)Application.Current.Resources["GVT_1"] : Color.FromArgb(255, 27, 132, 206); }
        }


        /// <summary>
        /// Gets the default job task color that has no error or warnings.
        /// </summary>
        public static Color NormalTaskColor
        {
            get { return ThemeSetting.IsNewBrand ? (Color)Application.Current.Resources["STG_7"] : Color.FromArgb(255, 52, 188, 186); }
        }

        public static Color WarningTaskColor
        {
            // Both themes use literal colours here rather than resources, so the new-brand warning
            // colour does not follow the resource dictionary.
            get { return ThemeSetting.IsNewBrand ? Color.FromArgb(255, 178, 136, 10) : Color.FromArgb(255, 253, 185, 19); }
        }

        public static Color ErrorTaskColor
        {
            // As with the warning colour, this is a literal in both themes.
            get { return ThemeSetting.IsNewBrand ? Color.FromArgb(255, 179, 7, 28) : Color.FromArgb(255, 247, 0, 0); }
        }

        /// <summary>
        /// Returns the icon name for a key under the current theme, or null when the theme or key
        /// has no entry. For example, under NBWing, Next gives "rightarrowhead".
        /// </summary>
        public static string GetGlyph(GlyphKey key)
        {
            // The glyph table is keyed by SystemConfiguration.Current.Theme, not by
            // ThemeSetting.IsNewBrand like every other member here. The two can disagree, and then
            // names come from one theme while colours come from the other.
            var type = SystemConfiguration.Current.Theme;
            // Themes without an entry in timelineGlyphDict fall through to the null return, so
            // callers must handle null for every key under those themes.
            if (timelineGlyphDict.ContainsKey(type))
            {
                foreach (var one in timelineGlyphDict[type])
                {
                    if (one.Key.Equals(key))
                    {
                        return one.Value;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reverse lookup of GetGlyph: maps an icon name back to its key under the current theme.
        /// </summary>
        public static GlyphKey GetGlyphKey(string value)
        {
            // Only the current theme's table is searched, so a theme with no entry makes the
            // indexer throw KeyNotFoundException. A value not in the table makes First throw
            // InvalidOperationException. If two keys ever share one name, the first pair
            // enumerated wins.
            return timelineGlyphDict[SystemConfiguration.Current.Theme].First(x=>x.Value == value).Key;
        }
    }
}
