/*
 * Returns a zero margin under the new brand and a -10 left margin otherwise, which shifts the
 * checkbox left of its slot.
 */
using System.Windows;

namespace VELDEVAN.Framework
{
    public class ImpositionStartUpSettingViewSetting
    {
        /// <summary>
        /// 配置単位での印刷のチェックボックス
        /// </summary>
        public static Thickness CheckBoxMargin
        {
            get
            {
                return ThemeSetting.IsNewBrand ? new Thickness(0, 0, 0, 0) : new Thickness(-10, 0, 0, 0);
            }
        }
    }
}
