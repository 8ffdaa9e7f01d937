/*
 * Supplies the tray information view's header and main backgrounds and its reload button style.
 * Each getter tests ThemeSetting.IsNewBrand on every read and takes the new-brand value from
 * Application.Current.Resources by key. The old brand builds a fixed brush or reads a different
 * style key.
 */
using System.Windows.Media;

using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.Framework
{
    public class TrayInfoLayoutSetting
    {
        /// <summary>
        /// 背景色
        /// </summary>
        public static SolidColorBrush Header_Background
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)Application.Current.Resources["SCB_FGD_11"] : new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        public static SolidColorBrush Main_Background
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)Application.Current.Resources["SCB_BGD_6"] : new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFEFEFF4"));
            }
        }

        /// <summary>
        /// 再取り込みボタンスタイル
        /// </summary>
        public static System.Windows.Style CalibReLoad_Style
        {
            get
            {
                // Both branches read resources, so the key the brand selects must not hold a
                // non-Style entry, or the cast throws.
                return ThemeSetting.IsNewBrand ? (System.Windows.Style)System.Windows.Application.Current.Resources["IconOnlyButtonStyle"] : (System.Windows.Style)System.Windows.Application.Current.Resources["CommandButtonStyle"];
            }
        }

    }
}
