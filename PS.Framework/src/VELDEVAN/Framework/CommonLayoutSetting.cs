/*
 * Holds two brand-dependent values shared across layouts: a button margin of 4 or 0, and the
 * vertical alignment of data-grid text.
 */
using VELDEVAN.Framework;
using System.Windows;

namespace VELDEVAN.Framework
{
    public class CommonLayoutSetting
    {
        /// <summary>
        /// ボタンマージン
        /// </summary>
        public static int ButtonMargin
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 4 : 0;
            }
        }

        /// <summary>
        /// Center under the new brand; otherwise Stretch, which lets the text element fill the cell
        /// height.
        /// </summary>
        public static VerticalAlignment DataGridTextVerticalAlignment
        {
            get
            {
                return ThemeSetting.IsNewBrand ? VerticalAlignment.Center : VerticalAlignment.Stretch;
            }
        }
    }
}
