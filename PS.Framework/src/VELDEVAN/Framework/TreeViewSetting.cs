/*
 * Gives the TreeView image margin by brand: a right gap only, 4 in the classic theme and 6 under
 * ThemeSetting.IsNewBrand.
 */
using System.Windows;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] TreeViewの描画の設定クラス
    /// </summary>
    public class TreeViewSetting
    {
        public static Thickness ImageMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(0, 0, 4, 0);
                }
                else
                {
                    return new Thickness(0, 0, 6, 0);
                }
            }
        }
    }
}
