using System.Collections.Generic;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] 通知メッセージコントロールの設定クラス
    /// </summary>
    public class AsyncMessageSetting
    {
        #region [Field]

        /// <summary>
        /// [概要] グリフアイコン一覧(NBレイアウトのみ)
        /// [備考] 左から Error, Information, Warning, Success の順番に評価します
        /// </summary>
        private static List<string> nbGlyphIcon
            = new List<string>
            {
                "error",        // NB error
                "", 　// NB Info
                "warning",      // NB Warning
                ""   // NB Success
            };

        /// <summary>
        /// [概要] グリフアイコン一覧(Kythレイアウトまたは共通)
        /// [備考] 左から Error, Information, Warning, Success の順番に評価します
        /// </summary>
        private static List<string> fenviroGlyphIcon
            = new List<string>
            {
                "error",        // Fenviro error
                "info",         // Fenviro Info
                "warning",      // Fenviro Warning
                "checkmark"     // Fenviro Success
            };

        #endregion

        #region [Property]

        /// <summary>
        /// [概要] グリフアイコン一覧
        /// </summary>
        public static List<string> GlyphIcons
        {
            get
            {
                // The first list is used only for the old brand with a non-OEM theme; the new
                // brand or an OEM theme gets the second list.
                if (!ThemeSetting.IsNewBrand && SystemConfiguration.Current.Theme != ThemeType.OEM)
                {
                    // The same static list instance is returned on each call, so a change made by
                    // a caller is seen by every later caller.
                    return fenviroGlyphIcon;
                }
                else
                {
                    return nbGlyphIcon;
                }
            }
        }

        #endregion
    }
}
