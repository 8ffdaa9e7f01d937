/*
 * Chooses the error popup variant and its list margin from ThemeSetting.IsNewBrand, which is read
 * fresh on every get.
 */
using System.Windows;

namespace VELDEVAN.Framework
{
    public class ErrorPopupLayoutSetting
    {
        public static bool UseNBErrorPopup
        { get { return ThemeSetting.IsNewBrand; } }

        public static Thickness ErrorPopupListViewMargin
        {
            get 
            {
                if (ThemeSetting.IsNewBrand == false)
                {
                    // This is a uniform margin of 5 on all four sides, against 8 in the new brand.
                    return new Thickness(5);
                }
                else
                {
                    return new Thickness(8);
                }
            }
        }
    }
}
