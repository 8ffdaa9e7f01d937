/*
 * Gives the MessageLog level column text width: 45 under ThemeSetting.IsNewBrand, 32 otherwise.
 */
namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] MessageLogの描画の設定クラス
    /// </summary>
    public class MessageLogSetting
    {
        public static double MessageListLevelTextWidth
        {
            get
            {
                return (ThemeSetting.IsNewBrand) ? 45 : 32;
            }
        }
    }
}
