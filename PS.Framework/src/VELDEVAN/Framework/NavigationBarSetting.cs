/*
 * Picks the NavigationBar user name brush by brand, casting a resource fetched by key from
 * App.Current.Resources, where App is the alias for VELDEVAN.Portability.Application.
 */
using System.Windows.Media;
using App = VELDEVAN.Portability.Application;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] NavigationBarの描画の設定クラス
    /// </summary>
    public class NavigationBarSetting
    {
        /// <summary>
        /// The cast throws InvalidCastException if the keyed resource is not a SolidColorBrush.
        /// </summary>
        public static SolidColorBrush UsernameForeground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return (SolidColorBrush)App.Current.Resources["SCB_BGL_1"];
                }
                else
                {
                    return (SolidColorBrush)App.Current.Resources["SCB_TXD_S"];
                }
            }
        }
    }
}
