/*
 * Names the string keys under which colour-management values are stored in and read from PropDict
 * property dictionaries, so that the code writing a dictionary and the code reading it use the
 * same spelling. Every constant's value is the same text as its name. Changing a value would leave
 * entries written under the old key unreadable through the new one.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Keys of the colour-management property dictionaries.
    /// </summary>
    public static class PropDictKeys
    {
        /// <summary>
        /// IotId, Name, MesDeviceId and TrayId here hold the same strings as the matching
        /// Define.CalibPropKey constants. A dictionary filled through either class is therefore
        /// read the same way through the other.
        /// </summary>
        public const string IotId = "IotId";
        public const string Name = "Name";
        public const string PCFFileId = "PCFFileId";
        public const string PrinterConfigFileName = "PrinterConfigFileName";
        /// <summary>
        /// This key is separate from PrinterConfigFileName, so the shown text and the stored file
        /// name are kept as two entries in the same dictionary.
        /// </summary>
        public const string PrinterConfigFileNameDisplay = "PrinterConfigFileNameDisplay";
        public const string PrinterConfigFileTonerLimitMax = "PrinterConfigFileTonerLimitMax";
        public const string PrinterConfigFiles = "PrinterConfigFiles";
        public const string PrinterConfigFilesDisplay = "PrinterConfigFilesDisplay";
        public const string RsName = "RsName";
        public const string SelectedPCFComboBoxIndex = "SelectedPCFComboBoxIndex";
        public const string SetMode = "SetMode";
        public const string SplitControlValue = "SplitControlValue";
        public const string TonerCtrlRadio = "TonerCtrlRadio";
        public const string TonerLimit = "TonerLimit";
        public const string TonerRegulateSelected = "TonerRegulateSelected";
        public const string UnDefaultValueShow = "UnDefaultValueShow";
        /// <summary>
        /// The value is "bForce", not "Force" as in Define.CalibPropKey, so these two constants
        /// address different entries.
        /// </summary>
        public const string bForce = "bForce";
        public const string CalibAlgoId = "CalibAlgoId";
        public const string CalibType = "CalibType";
        public const string ColorimetryFilePath = "ColorimetryFilePath";
        public const string DensityType = "DensityType";
        public const string IsEyeOneReaderUse = "IsEyeOneReaderUse";
        public const string IsPRPM = "IsPRPM";
        /// <summary>
        /// The four Lut keys are four separate entries: 1D and 3D tables, each with a default and a
        /// user variant.
        /// </summary>
        public const string Lut1Di1Pro2PrintDef = "Lut1Di1Pro2PrintDef";
        public const string Lut1Di1Pro2PrintUser = "Lut1Di1Pro2PrintUser";
        public const string Lut3Di1Pro2PrintDef = "Lut3Di1Pro2PrintDef";
        public const string Lut3Di1Pro2PrintUser = "Lut3Di1Pro2PrintUser";
        public const string MesDeviceId = "MesDeviceId";
        public const string OutputTypeId = "OutputTypeId";
        public const string ScanAdjustName = "ScanAdjustName";
        public const string ScreenId = "ScreenId";
        public const string SpTonerColor = "SpTonerColor";
        public const string TargetName = "TargetName";
        public const string TonerTarget = "TonerTarget";
        public const string TrayId = "TrayId";
    }
}
