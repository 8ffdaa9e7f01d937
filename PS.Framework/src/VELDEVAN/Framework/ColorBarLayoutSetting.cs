/*
 * Supplies the color bar's layout values: heights, font sizes, margins, a width and round-button
 * styles. Each getter reads ThemeSetting.IsNewBrand on every call, so the values follow the
 * current theme and nothing is cached. The two font-size getters also check the configured
 * pointing device, but only when the theme is not the new brand. The style getters look up keys in
 * Application.Current.Resources, so the application resources must be loaded before first use.
 */
using System.Windows;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// ColorBarのレイアウト変更に必要な設定クラス
    /// </summary>
    public class ColorBarLayoutSetting
    {
        /// <summary>
        /// ViewboxのHeight
        /// ※子要素はcanvasに置き換え
        /// </summary>
        public static int ViewBox_Height
        {
            // The new-brand theme gives 40 and the other theme gives 48, so the other theme is 8
            // units taller.
            get
            {
                // NBブランド時は40, M2ブランド時は48
                return ThemeSetting.IsNewBrand ? 40 : 48;
            }
        }
        /// <summary>
        /// 大テキストのFontSize
        /// </summary>
        public static double FontSize_Large
        {
            // The theme is checked before the pointing device, so the touch setting never changes
            // the size under the new brand. For example, the other theme with touch gives 25.333,
            // and with a mouse it gives 21.333.
            get
            {
                // NBブランド時は20
                if(ThemeSetting.IsNewBrand)
                {
                    return 20;
                }

                // M2ブランド時
                // Touch時は25.333、それ以外は21.333
                return SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch ? 25.333 : 21.333;
            }
        }

        /// <summary>
        /// 小テキストのFontSize
        /// </summary>
        public static double FontSize_Small
        {
            // NBブランド時は14
            // M2ブランド時は21.333
            get
            {
                // Unlike the large size, this value ignores the pointing device under both themes.
                return ThemeSetting.IsNewBrand ? 14 : 21.333;
            }
        }

        /// <summary>
        /// 印刷開始・一時停止・再開・強制終了の丸ボタンスタイル
        /// </summary>
        public static Style ColorBarIconButtonStyle
        {
            // Only the new-brand branch uses a dedicated key. The other theme gets
            // ColorBarButtonStyle, the same resource that ColorBarGlyphIconButtonStyle returns.
            // The cast throws if a resource of another type sits under the key.
            get
            {
                // NBブランド時は共通のスタイル、M2ブランド時はPSDからの個別設定のスタイル
                return ThemeSetting.IsNewBrand ?
                (Style)Application.Current.Resources["ColorBarIconButtonStyle"] :
                (Style)Application.Current.Resources["ColorBarButtonStyle"];
            }
        }

        /// <summary>
        /// 印刷開始・一時停止・再開・強制終了の丸ボタンスタイル
        /// </summary>
        public static Style ColorBarGlyphIconButtonStyle
        {
            // This differs from ColorBarIconButtonStyle only in the key used for the new brand.
            get
            {
                // NBブランド時は共通のスタイル、M2ブランド時はPSDからの個別設定のスタイル
                return ThemeSetting.IsNewBrand ?
                (Style)Application.Current.Resources["ColorBarGlyphIconButtonStyle"] :
                (Style)Application.Current.Resources["ColorBarButtonStyle"];
            }
        }

        /// <summary>
        /// 印刷開始・一時停止・再開・強制終了の丸ボタンのマージン
        /// </summary>
        public static Thickness PrintButtonMargin
        {
            // Thickness takes left, top, right, bottom, so the new brand adds only a 16-unit gap
            // on the right. The other theme gets an all-zero Thickness.
            get
            {
                // NBブランド時はマージン有
                return ThemeSetting.IsNewBrand
                 ? new Thickness(0, 0, 16, 0)
                 : new Thickness();
            }
        }

        /// <summary>
        /// エラーステータス表示部CanvasのHeight
        /// </summary>
        public static int ErrorStatusCanvas_Height
        {
            // The other theme gives 45, which is 5 units taller than the new brand's 40.
            get
            {
                // NBブランド時は40, M2ブランド時は45
                return ThemeSetting.IsNewBrand ? 40 : 45;
            }
        }

        /// <summary>
        /// エラーステータスのFontSize
        /// </summary>
        public static double ErrorStatusFontSize
        {
            // This has the same shape as FontSize_Large, but the non-touch size on the other theme
            // is 18.666 instead of 21.333.
            get
            {
                //  NBブランド時は20
                if(ThemeSetting.IsNewBrand)
                {
                    return 20;
                }
                // M2ブランド時
                // Touch時は25.333、それ以外は18.666
                return SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch ? 25.333 : 18.666;
            }
        }

        /// <summary>
        /// エラーボタンポップアップ表示位置
        /// </summary>
        public static Thickness ErrorPopupViewMargin
        {
            // In left, top, right, bottom order, the new brand shifts the popup down by 8 and
            // gives it -4 on the right. The other theme has no offset.
            get
            {
                // NBブランド時は左端にエラーアイコン有
                return ThemeSetting.IsNewBrand ?
                new Thickness(0, 8, -4, 0) :
                new Thickness();
            }
        }

        /// <summary>
        /// 右トレイ幅
        /// </summary>
        public static int SideTrayGrid_Width
        {
            // The new brand makes the side tray 15 wide instead of 35.
            get
            {
                // NBブランド時は15, M2ブランド時は35
                return ThemeSetting.IsNewBrand ? 15 : 35;
            }
        }
    }
}
