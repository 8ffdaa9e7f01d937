/*
 * Returns the file manager's button and menu-tab margins from ThemeSetting.IsNewBrand; under the
 * new brand both get a left margin of 8.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.Framework
{
    public class FileManagerSetting
    {
        /// <summary>
        /// ボタンのマージン調整
        /// </summary>
        public static Thickness ButtonMargin
        {
            get
            {
                // Thickness takes left, top, right, bottom, so the old brand sets 20 on the left
                // and 8 below.
                return ThemeSetting.IsNewBrand ? new Thickness(8, 0, 0, 0) : new Thickness(20, 3, 3, 8);
            }
        }

        /// <summary>
        /// メニュータブのマージン調整
        /// </summary>
        public static Thickness MenuButtonMargin
        {
            get
            {
                return ThemeSetting.IsNewBrand ? new Thickness(8, 0, 0, 0) : new Thickness(0, 0, 0, 0);
            }
        }

    }
}
