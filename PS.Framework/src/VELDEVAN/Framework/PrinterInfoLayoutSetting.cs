/*
 * Provides the printer info area's layout values: margins, heights, widths, a grid column length
 * and a background brush. Each value is chosen on every call from ThemeSetting.IsNewBrand. The new
 * brand mostly uses tighter or content-driven sizes, such as zero minimum widths, a right-only
 * margin of 8 on both progress views and an Auto column. The other theme uses fixed values
 * throughout. Only the brush getter touches application resources.
 */
using System.Windows;
using System.Windows.Media;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// PrinterInfoのレイアウト変更に必要な設定クラス
    /// </summary>
    public class PrinterInfoLayoutSetting
    {
        /// <summary>
        /// StatusBorder（状態表示の枠）のMarginBottom
        /// </summary>
        public static int MarginBottom
        {
            // The other theme gets no bottom margin.
            get
            {
                // NBブランド時は8
                return ThemeSetting.IsNewBrand ? 8 : 0;
            }
        }

        /// <summary>
        /// StatusBorder（状態表示の枠）のStatusSmall_Height
        /// </summary>
        public static int StatusSmall_Height
        {
            // The new brand gives 110 and the other theme 124, so the new brand is 14 units
            // shorter.
            get
            {
                // NBブランド時は110
                return ThemeSetting.IsNewBrand ? 110 : 124;
            }
        }

        /// <summary>
        /// PrintProgressInfoViewのMargin
        /// </summary>
        public static Thickness PrintProgressInfoView_Margin
        {
            // In left, top, right, bottom order, the gap moves sides: 8 on the right under the new
            // brand, and 16 on the left otherwise.
            get
            {
                // NBブランド時は8，M2ブランド時は16
                return ThemeSetting.IsNewBrand ?
                new Thickness(0, 0, 8, 0) :
                new Thickness(16, 0, 0, 0);
            }
        }

        /// <summary>
        /// PrintProgressInfoViewのHeight
        /// </summary>
        public static int PrintProgressInfoView_Height
        {
            // These are the same pair of values that PrinterMimicView_Height returns, 220 and 226.
            get
            {
                // NBブランド時は220
                return ThemeSetting.IsNewBrand ? 220 : 226;
            }
        }

        /// <summary>
        /// PrintProgressInfoViewのWidth
        /// </summary>
        public static int PrintProgressInfoView_Width
        {
            // The two themes differ by only 2 units, with 820 for the new brand and 818 otherwise.
            get
            {
                // NBブランド時は820
                return ThemeSetting.IsNewBrand ? 820 : 818;
            }
        }

        /// <summary>
        /// PrintProgressInfoSmallViewのMargin
        /// </summary>
        public static Thickness PrintProgressInfoSmallView_Margin
        {
            // The other theme uses 16 on the left and right and 8 at the bottom, which is wider
            // than PrintProgressInfoView_Margin.
            get
            {
                // NBブランド時は8，M2ブランド時は16
                return ThemeSetting.IsNewBrand ?
                new Thickness(0, 0, 8, 0) :
                new Thickness(16, 0, 16, 8);
            }
        }

        /// <summary>
        /// PrintProgressInfoSmallViewのMinWidth
        /// </summary>
        public static int PrintProgressInfoSmallView_MinWidth
        {
            // A value of 0 under the new brand imposes no minimum, while the other theme keeps at
            // least 192.
            get
            {
                // NBブランド時は0
                return ThemeSetting.IsNewBrand ? 0 : 192;
            }
        }

        /// <summary>
        /// PrinterMimicViewのHeight
        /// </summary>
        public static int PrinterMimicView_Height
        {
            get
            {
                // NBブランド時は220
                return ThemeSetting.IsNewBrand ? 220 : 226;
            }
        }

        /// <summary>
        /// PrinterMimicSmallViewのMargin
        /// </summary>
        public static Thickness PrinterMimicSmallView_Margin
        {
            // The new brand's -3 top and bottom let the view extend 3 units past its slot both
            // vertically. The other theme adds 8 at the bottom.
            get
            {
                // NBブランド時は-3,M2ブランド時は8
                return ThemeSetting.IsNewBrand ?
                new Thickness(0, -3, 0, -3) :
                new Thickness(0, 0, 0, 8);
            }
        }

        /// <summary>
        /// PrinterMimicSmallViewのMinWidth
        /// </summary>
        public static int PrinterMimicSmallView_MinWidth
        {
            // As with the progress view, the new brand drops the minimum, while the other theme
            // holds 450.
            get
            {
                // NBブランド時は0
                return ThemeSetting.IsNewBrand ? 0 : 450;
            }
        }

        /// <summary>
        /// SmallMarginのWidth
        /// </summary>
        public static GridLength SmallMarginGrid_Width
        {
            // Auto sizes the column to its content. The other theme's 1* star column takes a share
            // of the remaining space instead.
            get
            {
                // NBブランド時はAutoを指定
                return ThemeSetting.IsNewBrand ? GridLength.Auto : new GridLength(1, GridUnitType.Star);
            }
        }

        /// <summary>
        /// LargeConsumeのMargin
        /// </summary>
        public static Thickness LargeConsume_Margin
        {
            // new Thickness(0) sets all four sides to zero. The other theme puts 24 above and
            // below.
            get
            {
                // NBブランド時は0，M2ブランド時は0,24,0,24
                return ThemeSetting.IsNewBrand ?
                new Thickness(0) :
                new Thickness(0, 24, 0, 24);
            }
        }

        /// <summary>
        /// ショートカットStatePanelの背景色
        /// </summary>
        public static SolidColorBrush ShortcutPaineBackgroundColor
        {
            // Both branches are resource lookups, and the cast throws if a non-brush resource sits
            // under the chosen key.
            get
            {
                // NBブランド時はSCB_BGD_6を指定
                return ThemeSetting.IsNewBrand ?
                (SolidColorBrush)Application.Current.Resources["SCB_BGD_6"] :
                (SolidColorBrush)Application.Current.Resources["JobPrintingThumbBackgroundBrush"];
            }
        }

    }
}
