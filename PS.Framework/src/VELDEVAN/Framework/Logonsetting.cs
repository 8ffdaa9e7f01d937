/*
 * Gives the logon user text box margin by brand: classic Thickness(3) puts 3 on all four sides,
 * while the new brand uses 1 left and right, 3 top and bottom.
 */
using System.Windows;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] ThemeSetting.IsNewBrand用の設定クラスです
    /// </summary>
    public class Logonsetting
    {
        public static Thickness UserTextBoxMargin
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return new Thickness(3);
                }
                else
                {
                    return new Thickness(1, 3, 1, 3);
                }
            }
        }
    }
}
