namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Keys of the colour-management property dictionaries.
    /// </summary>
    public static class PropDictKeys
    {
        public const string IotId = "IotId";
        public const string Name = "Name";
        public const string PCFFileId = "PCFFileId";
        public const string PrinterConfigFileName = "PrinterConfigFileName";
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
        public const string bForce = "bForce";
    }
}
