/*
 * Gives the backup view's checkbox margin: indented 24 left and 4 down under the new brand, zero
 * otherwise.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.Framework
{
    public class BackupSetting
    {
        /// <summary>
        /// チェックボックスのマージン調整
        /// </summary>
        public static Thickness CheckboxMargin
        {
            get
            {
                return ThemeSetting.IsNewBrand ? new Thickness(24, 4, 0, 0) : new Thickness(0, 0, 0, 0);
            }
        }

    }
}
