/*
 * Derives theme switches from SystemConfiguration.Current.Theme, reading it on every access.
 * IsNewBrand is true for the NBWing and NonBrand themes. The shortcut and glyph switches simply
 * follow IsNewBrand, and ShowSideBar is its inverse. The layout setting classes branch on
 * IsNewBrand.
 */
namespace VELDEVAN.Framework
{
    /// <summary>
    /// テーマ設定値クラス
    /// </summary>
    public class ThemeSetting
    {
        /// <summary>
        /// NBテーマ判定用プロパティ
        /// </summary>
        public static bool IsNewBrand
        {
            get
            {
                // NBwing, NBnewブランド時に設定のための処理を追加
                return SystemConfiguration.Current.Theme == ThemeType.NBWing || SystemConfiguration.Current.Theme == ThemeType.NonBrand;
            }
        }

        /// <summary>
        /// ショートカットに追加ボタン表示判定用プロパティ
        /// </summary>
        public static bool UseNBShortcut
        {
            get
            {
                return IsNewBrand;
            }
        }

        /// <summary>
        /// グリフ使用判定用プロパティ
        /// </summary>
        public static bool UseGlyph
        {
            get
            {
                return IsNewBrand;
            }
        }

        /// <summary>
        /// サイドバー表示判定用プロパティ
        /// </summary>
        public static bool ShowSideBar
        {
            get
            {
                return !IsNewBrand;
            }
        }

    }

}
