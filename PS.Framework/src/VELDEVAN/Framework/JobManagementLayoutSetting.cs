/*
 * Supplies the brushes, thicknesses, font settings, styles and command glyph names for the job
 * management screens, each getter deciding by ThemeSetting.IsNewBrand when it is read. Classic
 * values are mostly built in code, with some looked up by key: Gray_Background, FxColorGray3Brush
 * and the sort combo and page indicator styles. Every new-brand brush, font size and style is a
 * lookup through Application.Current.Resources. Nothing is cached, so a brush built in code is new
 * on every read. JobList_GlyphIcon works differently: it maps a command name to an icon name, and
 * it yields null for the classic brand.
 */
using System.Windows;
using System.Windows.Media;


namespace VELDEVAN.Framework
{
	public class JobManagementLayoutSetting
	{
		public static SolidColorBrush Main_Background
        {
			get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFF3F3F3"));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_6"];
                }
            }
        }

        public static Thickness Main_BorderThickness
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // Thickness(1) puts a 1-unit border on every side; the new brand drops the
                    // border entirely.
                    return new Thickness(1);
                }
                else
                {
                    return new Thickness(0, 0, 0, 0);
                }
            }
        }

        public static SolidColorBrush JobList_Background
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // In the classic brand, JobList_Background and JobList_TabBackground share the
                    // Gray_Background resource.
                    return (SolidColorBrush)Application.Current.Resources["Gray_Background"];
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_6"];
                }
            }
        }
        public static int JobList_TabHeight
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return 48;
                }
                else
                {
                    // The new-brand tab is 10 shorter, 38 against 48. JobList_TabMargin's top
                    // drops by the same 10, from 56 to 46.
                    return 38;
                }
            }
        }

        public static SolidColorBrush JobList_TabBackground
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return (SolidColorBrush)Application.Current.Resources["Gray_Background"];
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_FGD_11"];
                }
            }
        }

        public static SolidColorBrush JobList_FocusedTabBackground
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFFFF"));
                }
                else
                {
                    // In the new brand the focused and unfocused tabs both read SCB_FGD_11, so the
                    // background does not set the focused tab apart.
                    return (SolidColorBrush)Application.Current.Resources["SCB_FGD_11"];
                }
            }
        }

        public static double JobList_HeaderFontSize
        {
            get 
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // The classic header size is fixed at 21.333 device-independent units.
                    return 21.333;
                }
                else
                {
                    // This is an unboxing cast, so the resource must be a boxed double; null or
                    // any other type throws here.
                    return (double)Application.Current.Resources["FontSize_XLarge"];
                }
            }
        }

        public static SolidColorBrush JobList_HeaderFontColor
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF000000"));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_TXD_P"];
                }
            }
        }

        public static SolidColorBrush JobList_HeaderFilteredFontColor
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1F81E9"));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_ACT_3"];
                }
            }
        }        

        public static FontWeight JobList_HeaderFontWeight
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return FontWeights.Bold;
                }
                else
                {
                    return FontWeights.Normal;
                }
            }
        }

        public static Thickness JobList_HeaderMargin
        {
            get
            {
            if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(0, 0, 0, 0);
                }
                else
                {
                    // Only the new brand adds space under the header, 12 at the bottom.
                    return new Thickness(0, 0, 0, 12);

                }
            }
        }

        public static Thickness JobList_TabMargin
        {
            get
            {
            if (ThemeSetting.IsNewBrand == false)
                {
                    // The classic tab margin leaves 56 above and 8 below; the new brand keeps 46
                    // above and nothing below.
                    return new Thickness(0, 56, 0, 8);
                }
                else
                {
                    return new Thickness( 0, 46, 0, 0);

                }
            }
        }

        public static Style JobList_SortComboBox
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return (Style)Application.Current.Resources["FxSortComboBoxStyle"];
                }
                else
                {
                    // Both branches return FxSortComboBoxStyle, so the sort combo box style is the
                    // same in either brand.
                    return (Style)Application.Current.Resources["FxSortComboBoxStyle"];
                }
            }
        }

        public static SolidColorBrush ListBox_Background
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // Alpha byte 0x23 is 35 of 255, about 14% opacity, so this classic background
                    // is a translucent tint over whatever lies beneath.
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#23FF9E00"));

                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_6"];
                }
            }
        }

        public static SolidColorBrush ThumbnailList_Background
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // This is the same opaque #FFEFEFF4 used for the console list background.
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFEFEFF4"));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_10"];
                }
            }
        }

        public static Thickness ThumbnailList_BorderThickness
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(1);
                }
                else
                {
                    return new Thickness(0, 0, 0, 0);
                }
            }
        }

        public static SolidColorBrush Detail_Background
        {
            get 
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return (SolidColorBrush)Application.Current.Resources["FxColorGray3Brush"];
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_6"];
                }
            }
        }

        /// <summary>
        /// A glyph name is returned only in the new brand. The classic brand gets null whatever cmd
        /// is.
        /// </summary>
        public static string JobList_GlyphIcon(string cmd)
        {
            if (ThemeSetting.IsNewBrand == false)
            {
                return null;
            }
            
            // The switch matches cmd by exact, case-sensitive equality: "Print" gives "next", but
            // "print", a name not listed or a null cmd falls to default and returns null.
            switch (cmd)
            {
                case "Print":
                    return "next";
                case "PromotePrint":
                    return "scrolltop";
                case "ProofPrint":
                    return "search";
                case "Copy":
                    return"duplicate";
                case "Delete":
                    return"wastebasket";
                case "Property":
                    return"property";
                case "Setting":
                    return"gear";
                case "Thumbnail":
                    return"thumbnail";
                case "Edit":
                    return"edit";
                case "Pause":
                    return "pause";
                default:
                    return null;
            }
        }

        public static SolidColorBrush JobList_PreviewBackground
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // The classic preview shares FxColorGray3Brush with Detail_Background, while
                    // the new brand gives it its own SCB_BGD_8.
                    return (SolidColorBrush)Application.Current.Resources["FxColorGray3Brush"];
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_8"];
                }
            }
        }

        public static Thickness JobList_PreviewBorderThickness
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return new Thickness(1);
                }
                else
                {
                    return new Thickness(0, 0, 0, 0);
                }
            }
        }

        public static System.Windows.Style JobList_PageIndicator
        {
            get
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    return (Style)Application.Current.Resources["FxPageIndicatorDarkStyle"];
                }
                else
                {
                    // Each brand reads a different style key, and a resource of any type other
                    // than Style under that key makes the cast throw.
                    return (Style)Application.Current.Resources["FxPageIndicatorStyle_Default"];
                }
            }
        }
	}
}
