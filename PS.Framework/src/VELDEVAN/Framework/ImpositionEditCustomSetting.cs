/*
 * Gives a dialog minimum width by brand: 1280 under ThemeSetting.IsNewBrand, otherwise double.NaN,
 * which compares unequal to every number.
 */
namespace VELDEVAN.Framework
{
    public class ImpositionEditCustomSetting
    {
        #region [Property]

        public static double DialogMinWidth
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return double.NaN;
                }
                else
                {
                    return 1280;
                }
            }
        }

        #endregion
    }
}
