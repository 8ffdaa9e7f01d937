/*
 * Supplies thumbnail preview text settings by brand from ThemeSetting.IsNewBrand: the page preview
 * font size is 12 classic or 10 new brand, and font weights are returned as names.
 */
namespace VELDEVAN.Framework
{
    /// <summary>
    /// [概要] ThumbnailPageViewの描画の設定クラス
    /// </summary>
    public class ThumbnailPageViewSetting
    {
        public static int PagePreviewFontSize
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return 12;
                }
                else
                {
                    return 10;
                }
            }
        }

        /// <summary>
        /// Weights are plain strings, not FontWeight values, so a consumer must convert them by
        /// name.
        /// </summary>
        public static string PagePreviewFontWeight
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return "Bold";
                }
                else
                {
                    return "Normal";
                }
            }
        }

        /// <summary>
        /// The new brand lightens sheet preview text from Normal to Thin.
        /// </summary>
        public static string SheetPreviewFontWeight
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                {
                    return "Normal";
                }
                else
                {
                    return "Thin";
                }
            }
        }
    }
}
