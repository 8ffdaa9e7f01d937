/*
 * Returns the restore view's checkbox margin: 4 on top under the new brand, zero otherwise,
 * without the 24 left indent that BackupSetting uses.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.Framework
{
    public class RestoreSetting
    {
        /// <summary>
        /// チェックボックスのマージン調整
        /// </summary>
        public static Thickness CheckboxMargin
        {
            get
            {
                return ThemeSetting.IsNewBrand ? new Thickness(0, 4, 0, 0) : new Thickness(0, 0, 0, 0);
            }
        }

    }
}
