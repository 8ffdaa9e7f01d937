/*
 * Holds the Sequencer screen layout values, each a static getter that branches on
 * ThemeSetting.IsNewBrand at every read and returns the classic or the new brand value. Margins
 * and border thicknesses are built as new Thickness values in left, top, right, bottom order;
 * brushes and styles come either from App.Current.Resources by key or from brushes created in
 * code; sizes are plain numbers. Nothing is cached, so a brand change shows on the next read, and
 * each getter that builds a brush in code hands back a new instance per call.
 */
using System.Windows;
using System.Windows.Media;
using App = VELDEVAN.Portability.Application;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] Sequencer画面の描画の設定クラス
    /// </summary>
    public class SequencerLayoutSetting
    {
        /// <summary>
        /// The new brand margin is negative on both sides, so the layout root extends 2 past its
        /// left edge and 16 past its right.
        /// </summary>
        public static Thickness LayoutRootMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0.0);
                }
                else
                {
                    return new Thickness(-2, 0, -16, 0);
                }
            }
        }

        /// <summary>
        /// Classic pulls the belt menu 3 outward on each side; the new brand insets it by 13 on
        /// each side.
        /// </summary>
        public static Thickness BeltMenuMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(-3, 0, -3, 0);
                }
                else
                {
                    return new Thickness(13, 0, 13, 0);
                }
            }
        }

        /// <summary>
        /// The new brand is 5 shorter: 43 instead of 48.
        /// </summary>
        public static double MainHeight
        {
            get
            {
                return (ThemeSetting.IsNewBrand) ? 43 : 48;
            }
        }

        /// <summary>
        /// Only the top differs, 13 classic versus 8 new brand, with 16 left and right in both.
        /// </summary>
        public static Thickness MainMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(16, 13, 16, 0.0);
                }
                else
                {
                    return new Thickness(16, 8, 16, 0.0);
                }
            }
        }

        /// <summary>
        /// Classic builds a brush from a fixed ARGB hex string; the new brand takes a keyed
        /// resource.
        /// </summary>
        public static SolidColorBrush SeparatorBorderBrush
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // ColorConverter.ConvertFromString returns object, hence the cast to Color
                    // before wrapping it in a new brush.
                    return new System.Windows.Media.SolidColorBrush((Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF808285"));
                }
                else
                {
                    return (SolidColorBrush)App.Current.Resources["SCB_FGD_7"];
                }
            }
        }

        /// <summary>
        /// Top spacing is 13 classic or 8 new brand, matching the top of MainMargin.
        /// </summary>
        public static Thickness SeparatorMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0, 13, 0, 0.0);
                }
                else
                {
                    return new Thickness(0, 8, 0, 0.0);
                }
            }
        }

        /// <summary>
        /// Classic uses a fixed 14; the new brand defers to the shared FontSize_Normal resource.
        /// </summary>
        public static double MainHeaderFontSize
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return 14;
                }
                else
                {
                    // The unboxing cast succeeds only if the resource is a boxed double; a boxed
                    // int would throw InvalidCastException.
                    return (double)App.Current.Resources["FontSize_Normal"];
                }
            }
        }

        /// <summary>
        /// The four header margins share one pattern: the new brand lowers the top from 24 to 19
        /// and keeps right and bottom at 5; only the left offset differs between headers.
        /// </summary>
        public static Thickness JobListHeaderMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(14, 24, 5, 5);
                }
                else
                {
                    return new Thickness(15, 19, 5, 5);
                }
            }
        }

        public static Thickness LogicalPageMainLayoutHeaderMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(9, 24, 5, 5);
                }
                else
                {
                    return new Thickness(9, 19, 5, 5);
                }
            }
        }

        public static Thickness LogicalPageThumbnailLayoutHeaderMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(15, 24, 5, 5);
                }
                else
                {
                    return new Thickness(15, 19, 5, 5);
                }
            }
        }

        /// <summary>
        /// Same values as LogicalPageMainLayoutHeaderMargin in both themes.
        /// </summary>
        public static Thickness ImportJobHeaderMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(9, 24, 5, 5);
                }
                else
                {
                    return new Thickness(9, 19, 5, 5);
                }
            }
        }
        /// <summary>
        /// Classic paints an opaque color parsed from a hex string; the new brand uses a brush of
        /// Colors.Transparent, letting the parent show through.
        /// </summary>
        public static SolidColorBrush ToolbarBackground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new System.Windows.Media.SolidColorBrush((Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFEFEFF4"));
                }
                else
                {
                    return new System.Windows.Media.SolidColorBrush(Colors.Transparent);
                }
            }
        }

        /// <summary>
        /// Classic draws a 1-unit top border only; the new brand draws none.
        /// </summary>
        public static Thickness ToolbarBorderThickness
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0, 1, 0, 0);
                }
                else
                {
                    return new Thickness(0);
                }
            }
        }

        /// <summary>
        /// Like ToolbarBorderThickness, but the classic theme also adds a 1-unit bottom border.
        /// </summary>
        public static Thickness ImportJobToolbarBorderThickness
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0, 1, 0, 1);
                }
                else
                {
                    return new Thickness(0);
                }
            }
        }

        /// <summary>
        /// The two keys differ only in the case of the S, and string resource keys match
        /// case-sensitively, so they name separate resources.
        /// </summary>
        public static Style ToolbarButtonStyle
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return (Style)App.Current.Resources["FxButtonStyle_small"];
                }
                else
                {
                    return (Style)App.Current.Resources["FxButtonStyle_Small"];
                }
            }
        }

        /// <summary>
        /// Paired with ToolbarCombBoxHeight, which is 26 for the new brand's small style and 36
        /// otherwise.
        /// </summary>
        public static Style ToolbarCombBoxStyle
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return (Style)App.Current.Resources["FxComboBoxStyle_ppsp"];
                }
                else
                {
                    return (Style)App.Current.Resources["FxComboBoxStyle_Small"];
                }
            }
        }

        public static double ToolbarCombBoxHeight
        {
            get
            {
                return (ThemeSetting.IsNewBrand) ? 26 : 36;
            }
        }

        /// <summary>
        /// Both themes return the same margin, 7 on the left only.
        /// </summary>
        public static Thickness JobListToolbarMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(7, 0, 0, 0);
                }
                else
                {
                    return new Thickness(7, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// The new brand drops the 1-unit bottom margin used by the classic theme.
        /// </summary>
        public static Thickness LogicalPageMainLayoutToolbarMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(1, 0, 7, 1);
                }
                else
                {
                    return new Thickness(1, 0, 7, 0);
                }
            }
        }

        /// <summary>
        /// Classic keeps 1 right and 2 bottom; the new brand leaves only the 7 left offset.
        /// </summary>
        public static Thickness LogicalPageThumbnailLayoutToolbarMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(7, 0, 1, 2);
                }
                else
                {
                    return new Thickness(7, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Classic has a negative bottom of -1; the new brand sets the bottom to 0 and keeps 1
        /// left, 7 right.
        /// </summary>
        public static Thickness ImportJobToolbarMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(1, 0, 7, -1);
                }
                else
                {
                    return new Thickness(1, 0, 7, 0);
                }
            }
        }

        /// <summary>
        /// Only the new brand indents the folder part, by 3 on the left.
        /// </summary>
        public static Thickness ImportJobToolbarFolderMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0);
                }
                else
                {
                    return new Thickness(3, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Classic pads 3 on every side; the new brand removes the top and raises the bottom to 5.
        /// </summary>
        public static Thickness ToolbarSearchMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(3, 3, 3, 3);
                }
                else
                {
                    return new Thickness(3, 0, 3, 5);
                }
            }
        }

        /// <summary>
        /// Same pattern as ToolbarBorderThickness: a 1-unit top border in the classic theme, none
        /// for the new brand.
        /// </summary>
        public static Thickness JobListBorderThickness
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0, 1, 0, 0);
                }
                else
                {
                    return new Thickness(0);
                }
            }
        }

        /// <summary>
        /// Classic puts 1 on the right; the new brand moves that 1 to the bottom.
        /// </summary>
        public static Thickness JobListMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(7, 0, 1, 0);
                }
                else
                {
                    return new Thickness(7, 0, 0, 1);
                }
            }
        }

        /// <summary>
        /// The new brand trims the right from 8 to 7 and the bottom from 2 to 1.
        /// </summary>
        public static Thickness LogicalPageMainLayoutMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(1, 0, 8, 2);
                }
                else
                {
                    return new Thickness(1, 0, 7, 1);
                }
            }
        }

        /// <summary>
        /// Classic 1 right and 2 bottom become 0 right and 1 bottom under the new brand.
        /// </summary>
        public static Thickness LogicalPageThumbnailLayoutMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(7, 0, 1, 2);
                }
                else
                {
                    return new Thickness(7, 0, 0, 1);
                }
            }
        }

        /// <summary>
        /// Only the bottom changes, from 0 to 1, under the new brand.
        /// </summary>
        public static Thickness ImportJobMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(1, 0, 7, 0);
                }
                else
                {
                    return new Thickness(1, 0, 7, 1);
                }
            }
        }

        /// <summary>
        /// Classic adds a top of 1 and a right of 8; the new brand gives 0 top and 7 right,
        /// matching ImportJobMargin.
        /// </summary>
        public static Thickness ImportThumbnailMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(1, 1, 8, 1);
                }
                else
                {
                    return new Thickness(1, 0, 7, 1);
                }
            }
        }

        /// <summary>
        /// Both branches cast a keyed resource from App.Current.Resources; the new brand shares
        /// SCB_BGD_10 with RootFrameSetting.LayoutRootBackground.
        /// </summary>
        public static SolidColorBrush ImportThumbnailBackground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return (SolidColorBrush)App.Current.Resources["JobPreviewBackgroundBrush"];
                }
                else
                {
                    return (SolidColorBrush)App.Current.Resources["SCB_BGD_10"];
                }
            }
        }
    }
}
