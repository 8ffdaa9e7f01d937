/*
 * Gives the TrackBallInfo font size by brand: 14 in the classic theme, 16 under
 * ThemeSetting.IsNewBrand.
 */
namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] TrackBallInfoの描画の設定クラス
    /// </summary>
    public class TrackBallInfoSetting
    {
        public static int TrackBallInfoFontsize
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return 14;
                }
                else
                {
                    return 16;
                }
            }
        }
    }
}
