/*
 * Provides the message log view's grid row heights and button-area width, chosen by
 * ThemeSetting.IsNewBrand on each read. new GridLength(n) is a fixed pixel size, so the new brand
 * fixes the filter row at 40, where the old brand sizes it to its content with GridLength.Auto.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.Framework
{
    public class MsgLogsLayoutSetting
    {
        /// <summary>
        /// 縦位置の調整に関わる定数
        /// </summary>
        public static GridLength GridFilterHeight { get { return ThemeSetting.IsNewBrand ? new GridLength(40) : GridLength.Auto; } }

        /// <summary>
        /// 縦位置の調整に関わる定数 ボタンの高さ
        /// </summary>
        public static GridLength GridButtonAreaHeight { get { return ThemeSetting.IsNewBrand ? new GridLength(32) : new GridLength(27); } }

        /// <summary>
        /// 横位置の調整に関わる定数
        /// </summary>
        public static GridLength GridButtonAreaWidth { get { return ThemeSetting.IsNewBrand ? new GridLength(750) : new GridLength(650); } }

    }
}
