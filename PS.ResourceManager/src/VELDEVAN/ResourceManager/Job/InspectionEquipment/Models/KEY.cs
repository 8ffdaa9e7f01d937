/*
 * Gathers the dictionary keys in one static class so every lookup shares one spelling; each is a
 * compile-time constant, so other assemblies copy its value into their own code and see a changed
 * value only after they are rebuilt.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// Keys of the inspection editor's property dictionaries; the same keys the raster image viewer uses.
    /// </summary>
    public static class KEY
    {
        public const string BASEDIR_KEY = "BaseDir";
        /// <summary>
        /// Unlike its neighbours this holds a relative folder path, not a key; it already ends in a
        /// slash, so a name joined straight after it lands inside that folder.
        /// </summary>
        public const string BASEDIR_PATH = "UI/ServiceTemp/";
        public const string BrightnessOverwrite = "BrightnessOverwrite";
        public const string CmykAdjustmentSpotColor = "CmykAdjustmentSpotColor";
        public const string ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY = "IsUserAdjustmentPhotoAndTextChecked";
        public const string ISUSERADJUSTMENTPHOTOCHECKED_KEY = "IsUserAdjustmentPhotoChecked";
        public const string ISUSERADJUSTMENTTEXTCHECKED_KEY = "IsUserAdjustmentTextChecked";
        public const string ImageEnhance = "ImageEnhance";
        public const string ImageUserAdjustOverwrite = "ImageUserAdjustOverwrite";
        public const string InspectionSettingMode = "InspectionSettingMode";
        public const string InspectionSettingTemplate = "InspectionSettingTemplate";
        public const string JOBID_KEY = "JobId";
        public const string MemoryCheck = "MemoryCheck";
        public const string PAGECOUNT_KEY = "PageCount";
        public const string PAGENO_KEY = "PageNo";
        public const string PAGERANGEMODE_KEY = "PageRangeMode";
        public const string PrinterMode = "PrinterMode";
        /// <summary>
        /// Lookups match on the value "RecordSpecified", not on the constant's name, so callers
        /// should use the constant rather than retype the name.
        /// </summary>
        public const string RECORDSPECIFIEDE_KEY = "RecordSpecified";
        public const string RECORD_KEY = "Record";
        /// <summary>
        /// A key distinct from "BaseDir", so the two values are stored and read separately.
        /// </summary>
        public const string SERVERPC_BASEDIR_KEY = "ServerPC_BaseDir";
        public const string SpTonerOverlayModeFront = "SpTonerOverlayModeFront";
        public const string TextUserAdjustOverwrite = "TextUserAdjustOverwrite";
        public const string USERADJUSTMENTPHOTOCURVENAME_KEY = "UserAdjustmentPhotoCurveName";
        public const string USERADJUSTMENTTEXTCURVENAME_KEY = "UserAdjustmentTextCurveName";
    }
}
