/*
 * Gives the radio button margin for the thumbnail insert-position view by brand: zero on all sides
 * in the classic theme, 4 on top only under ThemeSetting.IsNewBrand.
 */
using System.Windows;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] ThumbnailEditSelectInsertPositionの描画の設定クラス
    /// </summary>
    public class ThumbnailEditSelectInsertPositionSetting
    {
        public static Thickness RadioButtonMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0);
                }
                else
                {
                    return new Thickness(0, 4, 0, 0);
                }
            }
        }
    }
}
