/*
 * Supplies the colours, sizes and margins for the JobDirector screen, choosing each value by
 * ThemeSetting.IsNewBrand every time a property is read. With the old brand the values are built
 * in code from fixed colours and numbers. With the new brand most values come from application
 * resources looked up by key. The properties are independent of one another, share no state beyond
 * that flag, and need no call order.
 */
using System.Windows.Media;
using App = VELDEVAN.Portability.Application;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] JobDirector画面の描画の設定クラス
    /// </summary>
    public class JobDirectorLayoutSetting
    {
        public static SolidColorBrush ContentBorderBackground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // A six-digit hex string has no alpha part, so the colour is fully opaque.
                    return new System.Windows.Media.SolidColorBrush((Color)System.Windows.Media.ColorConverter.ConvertFromString("#EFEFF4"));
                }
                else
                {
                    // The value stored under this key must be a SolidColorBrush, or the cast
                    // throws when the property is read.
                    return (SolidColorBrush)App.Current.Resources["SCB_BGD_6"];
                }
            }
        }

        public static SolidColorBrush TextForeground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // ColorConverter accepts a named colour such as "Black" as well as a hex
                    // string.
                    return new System.Windows.Media.SolidColorBrush((Color)System.Windows.Media.ColorConverter.ConvertFromString("Black"));
                }
                else
                {
                    return (SolidColorBrush)App.Current.Resources["SCB_TXD_P"];
                }
            }
        }

        /// <summary>
        /// Paired with CandidateListNormalBackground: with the old brand an error row is pale
        /// yellow (blue 204) and a normal row is white (blue 255).
        /// </summary>
        public static SolidColorBrush CandidateListErrorBackground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // Opaque colour built from ARGB bytes: alpha 255, red 255, green 255, blue
                    // 204.
                    return new System.Windows.Media.SolidColorBrush(Color.FromArgb(255, 255, 255, 204));
                }
                else
                {
                    return (SolidColorBrush)App.Current.Resources["RGV_ERROR_ROW"];
                }
            }
        }

        public static SolidColorBrush CandidateListNormalBackground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new System.Windows.Media.SolidColorBrush(Colors.White);
                }
                else
                {
                    return (SolidColorBrush)App.Current.Resources["SCB_FGD_13"];
                }
            }
        }

        public static double CommandButtonGridHeight
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // NaN leaves the height unset, so the grid sizes itself with the old brand;
                    // the new brand fixes it at 38.
                    return double.NaN;
                }
                else
                {
                    // A fixed height in device-independent units replaces the automatic sizing of
                    // the old brand.
                    return 38;
                }
            }
        }

        public static System.Windows.Thickness DataGridMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new System.Windows.Thickness(0, 0, 0, 0);
                }
                else
                {
                    // Thickness takes left, top, right, bottom, so the new brand adds only a 4
                    // unit gap above the data grid.
                    return new System.Windows.Thickness(0, 4, 0, 0);
                }
            }
        }

        public static SolidColorBrush ImageViewBackground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    // With the old brand no brush is returned, so the bound background stays null.
                    return null;
                }
                else
                {
                    // The same key SCB_BGD_10 also backs RootFrameSetting.LayoutRootBackground and
                    // SequencerLayoutSetting.ImportThumbnailBackground, so changing that resource
                    // changes all three.
                    return (SolidColorBrush)App.Current.Resources["SCB_BGD_10"];
                }
            }
        }

    }
}
