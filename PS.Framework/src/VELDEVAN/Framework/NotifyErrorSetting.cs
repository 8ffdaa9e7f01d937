/*
 * Gives the filter grid row a fixed height of 35 under the new brand, or Auto sizing otherwise.
 */
using System.Windows;

namespace VELDEVAN.Framework
{
    public class NotifyErrorSetting
    {

        /// <summary>
        /// GridFilterの高さ
        /// </summary>
        public static GridLength GridFilterHeight { get { return ThemeSetting.IsNewBrand ? new GridLength(35) : GridLength.Auto; } }

    }
}
