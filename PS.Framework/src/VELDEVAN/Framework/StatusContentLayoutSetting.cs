/*
 * Supplies the margins, button widths, chart colors and legend brushes for the status content
 * views, including the page-count pie chart and per-toner page colors. Every getter tests
 * ThemeSetting.IsNewBrand on each read. Old-brand values are fixed named or ARGB colors and plain
 * numbers, while most new-brand colors come from Application.Current.Resources by key. Color
 * getters unbox the resource entry, so an absent key or a non-Color entry makes them throw; brush
 * getters cast by reference instead.
 */
using System.Windows.Media;

using System.Windows;

using VELDEVAN.Framework;

namespace VELDEVAN.Framework
{
    public class StatusContentLayoutSetting
    {
        /// <summary>
        /// テンプレート絞り込みView下部マージン
        /// </summary>
        public static Thickness TemplateFilteringMargin
        {
            get
            {
                // new Thickness(0D) is a uniform zero margin; the new brand adds 4 on top only.
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0D);
                }
                else
                {
                    return new Thickness(0, 4, 0, 0);
                }
            }
        }

        /// <summary>
        /// Page Selectボタン最小幅
        /// </summary>
        public static double SelectButtonMinWidth
        {
            get
            {
                // This is a minimum only, so the button can still grow wider than 200 or 80.
                return ThemeSetting.IsNewBrand ? 200 : 80;
            }
        }

        /// <summary>
        /// Page Select一覧マージン
        /// </summary>
        public static Thickness SpanSelectMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // Uses the same values as TemplateFilteringMargin: zero, or 4 on top under the
                    // new brand.
                    return new Thickness(0D);
                }
                else
                {
                    return new Thickness(0, 4, 0, 0);
                }
            }
        }

        /// <summary>
        /// Sheet Reloadボタン最小幅
        /// </summary>
        public static double ReloadButtonMinWidth
        {
            get
            {
                // The old-brand minimum of 80 matches SelectButtonMinWidth; the new brand raises
                // it to 160 here and to 200 there.
                return ThemeSetting.IsNewBrand ? 160 : 80;
            }
        }

        /// <summary>
        /// 最終版面パネル部マージン
        /// </summary>
        public static Thickness EndDatePanelMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0D);
                }
                else
                {
                    // The new brand puts 10 above the panel, more than the 4 used by the template
                    // and span margins.
                    return new Thickness(0, 10, 0, 0);
                }
            }
        }

        /// <summary>
        /// Font selectの幅
        /// </summary>
        public static double FontSizeWidth
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 137 : 100;
            }
        }

        /// <summary>
        /// カラー選択の部分マージン
        /// </summary>
        public static Thickness ColorSelectMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(10, 5, 0, 0);
                }
                else
                {
                    // The left margin flips from +10 to -15, so under the new brand the color
                    // selection sits 15 units left of its slot; the top margin of 5 is kept in
                    // both brands.
                    return new Thickness(-15, 5, 0, 0);
                }
            }
        }

        /// <summary>
        ///RGBの背景色
        /// </summary>
        public static SolidColorBrush ColorSelectRgbBackground
        {
            get
            {
                // Together with the border brush and thickness below, the old brand frames the RGB
                // area with a 2-wide light gray border on a WhiteSmoke fill. The new brand makes
                // the fill and border transparent and the thickness 0.
                if (!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(Colors.WhiteSmoke);
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }
        }

        /// <summary>
        ///RGBのボーダー色
        /// </summary>
        public static SolidColorBrush ColorSelectRgbBorderBrush
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(Colors.LightGray);
                }
                else
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
            }
        }

        /// <summary>
        ///RGBのボーダー幅
        /// </summary>
        public static Thickness ColorSelectRgbBorderThickness
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(2);
                }
                else
                {
                    return new Thickness(0);
                }

            }
        }

        /// <summary>
        ///総カラーページの色
        /// </summary>
        public static Color ColorPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Colors.YellowGreen;
                }
                else
                {
                    // The resource is unboxed as Color, so a missing key or a non-Color entry
                    // throws here.
                    return (Color)System.Windows.Application.Current.Resources["ACT_5"];
                }

            }
        }

        /// <summary>
        ///総モノクロページの色
        /// </summary>
        public static Color MonoPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Colors.Orange;
                }
                else
                {
                    // The new brand uses a fixed opaque ARGB color here rather than a resource,
                    // unlike ColorPagesColor and BlankPagesColor.
                    return Color.FromArgb(255, 204, 109, 0);
                }

            }
        }

        /// <summary>
        ///総ブランクページの色
        /// </summary>
        public static Color BlankPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Colors.SkyBlue;
                }
                else
                {
                    return (Color)System.Windows.Application.Current.Resources["ACC_5"];
                }

            }
        }

        /// <summary>
        ///線ページの色
        /// </summary>
        public static Color LineColorPagesColor
        {
            get
            {
                // Total and line series share the same old-brand colors but read different
                // new-brand keys (ACT_5 vs ACT_3, ACC_5 vs ACC_3), so the two series are told
                // apart only under the new brand.
                if (!ThemeSetting.IsNewBrand)
                {
                    return Colors.YellowGreen;
                }
                else
                {
                    return (Color)System.Windows.Application.Current.Resources["ACT_3"];
                }

            }
        }

        /// <summary>
        ///線モノクロページの色
        /// </summary>
        public static Color LineMonoPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Colors.Orange;
                }
                else
                {
                    // This fixed opaque value differs from the one in MonoPagesColor, so the total
                    // and line mono series also differ only under the new brand.
                    return Color.FromArgb(255, 255, 178, 89);
                }

            }
        }

        /// <summary>
        ///線ブランクページの色
        /// </summary>
        public static Color LineBlankPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Colors.SkyBlue;
                }
                else
                {
                    return (Color)System.Windows.Application.Current.Resources["ACC_3"];
                }

            }
        }

        //=====================================
        //通常機のトナー毎の総印刷ページ色
        //=====================================
        /// <summary>
        ///Gold toner pagesの色
        /// </summary>
        public static Color SPTonerGLDPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // Old-brand toner colors are fixed opaque ARGB values created on each read;
                    // the new brand reads per-toner resource keys.
                    return Color.FromArgb(255, 209, 163, 67);
                }
                else
                {
                    return (Color)System.Windows.Application.Current.Resources["TN_G"];
                }

            }
        }

        /// <summary>
        ///Silver toner pagesの色
        /// </summary>
        public static Color SPTonerSLVPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Color.FromArgb(255, 192, 192, 192);
                }
                else
                {
                    return (Color)System.Windows.Application.Current.Resources["TN_SI"];
                }

            }
        }

        /// <summary>
        ///Clear toner pagesの色
        /// </summary>
        public static Color SPTonerCLRPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Color.FromArgb(255, 216, 229, 237);
                }
                else
                {
                    return (Color)System.Windows.Application.Current.Resources["TN_CL"];
                }
            }
        }

        /// <summary>
        ///White toner pagesの色
        /// </summary>
        public static Color SPTonerWHTPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Color.FromArgb(255, 255, 255, 255);
                }
                else
                {
                    // The new brand reads TXD_P here, a key outside the TN_ group that the other
                    // toner getters use.
                    return (Color)System.Windows.Application.Current.Resources["TXD_P"];
                }
            }
        }

        /// <summary>
        ///Red toner pagesの色
        /// </summary>
        public static Color SPTonerREDPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Color.FromArgb(255, 245, 62, 51);
                }
                else
                {
                    return (Color)System.Windows.Application.Current.Resources["TN_CR"];
                }

            }
        }

        /// <summary>
        /// Follows the other toner getters: a fixed opaque color under the old brand, and the boxed
        /// Color under TN_NP under the new brand.
        /// </summary>
        public static Color SPTonerKPPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return Color.FromArgb(255, 255, 98, 195);
                }
                else
                {
                    return (Color)System.Windows.Application.Current.Resources["TN_NP"];
                }

            }
        }

        /// <summary>
        ///Pearl Aqua toner pagesの色
        /// </summary>
        public static Color SPTonerPAPagesColor
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // Both branches match SPTonerCLRPagesColor, with the same ARGB literal and the
                    // same TN_CL key, so the two colors render identically; changing one does not
                    // change the other.
                    return Color.FromArgb(255, 216, 229, 237);
                }
                else
                {
                    return (Color)System.Windows.Application.Current.Resources["TN_CL"];
                }

            }
        }


        /// <summary>
        ///輪グラフボーダー色
        /// </summary>
        public static SolidColorBrush PieChartBorderBrush
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // The old brand outlines chart slices in white; the new brand makes the border
                    // transparent, so slices meet without an outline.
                    return new SolidColorBrush(System.Windows.Media.Colors.White);
                }
                else
                {
                    return new SolidColorBrush(System.Windows.Media.Colors.Transparent);
                }
            }
        }

        /// <summary>
        ///凡例の文字色
        /// </summary>
        public static SolidColorBrush LegendForeground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(System.Windows.Media.Colors.White);
                }
                else
                {
                    // Cast to SolidColorBrush by reference, so an entry of another type throws;
                    // the old brand returns a new white brush on each read.
                    return (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_FGL_2"];
                }
            }
        }

        /// <summary>
        ///ConsumptionListから始まるマージン
        /// </summary>
        public static Thickness ConsumptionListMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0D);
                }
                else
                {
                    // The old brand has no margin; the new brand indents 10 on the left.
                    return new Thickness(10, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// エクスポートボタンの幅
        /// </summary>
        public static double ExportButtonWidth
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // double.NaN is WPF's automatic size, so when bound to a Width the old brand
                    // sizes the button to its content; the new brand fixes it at 120.
                    return double.NaN;
                }
                else
                {
                    return 120;
                }
            }
        }
    }
}
