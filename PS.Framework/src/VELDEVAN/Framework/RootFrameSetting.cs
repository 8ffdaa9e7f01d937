/*
 * Supplies the RootFrame layout root opacity and background by brand, reading
 * ThemeSetting.IsNewBrand on every access; the background comes from App.Current.Resources by key.
 */
using System.Windows.Media;
using App = VELDEVAN.Portability.Application;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] RootFrameの描画の設定クラス
    /// </summary>
    public class RootFrameSetting
    {
        /// <summary>
        /// Opacity rises from 0.5 in the classic theme to 0.90 under the new brand.
        /// </summary>
        public static double LayoutRootOpacity
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return 0.5d;
                }
                else
                {
                    return 0.90;
                }
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if the keyed resource is not a SolidColorBrush.
        /// </summary>
        public static SolidColorBrush LayoutRootBackground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return (SolidColorBrush)App.Current.Resources["FxDefaultForegroundBrush"];
                }
                else
                {
                    return (SolidColorBrush)App.Current.Resources["SCB_BGD_10"];
                }
            }
        }
    }
}
