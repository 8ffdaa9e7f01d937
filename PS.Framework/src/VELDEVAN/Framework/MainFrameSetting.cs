/*
 * Gives the MainFrame expand button opacity by brand: fully opaque (1) in the classic theme, 0.3
 * under ThemeSetting.IsNewBrand.
 */
namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] MainFrameの描画の設定クラス
    /// </summary>
    public class MainFrameSetting
    {
        public static double ExpandButtonOpacity
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return 1d;
                }
                else
                {
                    return 0.3;
                }
            }
        }
    }
}
