/*
 * Reports the dialog width as 900 when ThemeSetting.IsNewBrand is true and 800 otherwise,
 * evaluated on every read.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.Framework
{
    public class ComLogsLayoutSetting
    {
        /// <summary>
        /// ダイアログの横幅
        /// </summary>
        public static int DialogWidth
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 900 : 800;
            }
        }

    }
}
