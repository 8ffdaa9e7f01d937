/*
 * Gives the imposition preview's property dictionary keys one shared spelling, so readers and
 * writers of those dictionaries use the same strings; the logical item model reads its page number
 * through PageNo.
 */
namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// Keys of the imposition preview's property dictionaries.
    /// </summary>
    public static class PropKey
    {
        /// <summary>
        /// Each key string is the same as its constant's name, so a renamed constant keeps the key
        /// the service uses.
        /// </summary>
        public const string Angle = "Angle";
        public const string ColorMode = "ColorMode";
        public const string CyclingExceptionRange = "CyclingExceptionRange";
        public const string CyclingExceptionRangeNum = "CyclingExceptionRangeNum";
        /// <summary>
        /// HasBlankSheetBefore and HasBlankSheetAfter are separate keys, so a page can show a blank
        /// sheet on either side or both.
        /// </summary>
        public const string HasBlankSheetAfter = "HasBlankSheetAfter";
        public const string HasBlankSheetBefore = "HasBlankSheetBefore";
        public const string Height = "Height";
        public const string HighlightItemArray = "HighlightItemArray";
        public const string IsBlankSheet = "IsBlankSheet";
        public const string IsExceptionColorPage = "IsExceptionColorPage";
        public const string IsExceptionPage = "IsExceptionPage";
        public const string LogicalItemArray = "LogicalItemArray";
        public const string MediaName = "MediaName";
        public const string OutputPageOrigin = "OutputPageOrigin";
        public const string PageNo = "PageNo";
        public const string PageNoWithBlankSheet = "PageNoWithBlankSheet";
        public const string SettingGuideDict = "SettingGuideDict";
        public const string Side = "Side";
        public const string TrayHeight = "TrayHeight";
        public const string TrayNo = "TrayNo";
        public const string TrayWidth = "TrayWidth";
        public const string Width = "Width";
    }
}
