/*
 * Describes the Chamonix2 product to the installer by copying its resource strings into the fields
 * it inherits from ProductInfoAbstract.
 */
namespace CustomInstaller
{
    class Chamonix2Info : ProductInfoAbstract
    {
        public Chamonix2Info()
        {
            // Every value is read from CustomInstallerRSC when the object is built. To change the
            // extension, names or CLSID, edit the Chamonix2_ resource entries, not this code.
            Extension = Properties.CustomInstallerRSC.Chamonix2_Extension;
            FileType = Properties.CustomInstallerRSC.Chamonix2_FileTypeName;
            Description = Properties.CustomInstallerRSC.Chamonix2_Description;
            ShellExtensionDLL = Properties.CustomInstallerRSC.Chamonix2_ShellExtentionDLL;
            ShortCutName = Properties.CustomInstallerRSC.Chamonix2_DropUtilityShortCutName;
            ProductName = Properties.CustomInstallerRSC.Chamonix2_ProductName;
            ProductNumber = Properties.CustomInstallerRSC.Chamonix2_ProductNumber;
            ProductCLSID = Properties.CustomInstallerRSC.Chamonix2_RegistryValueCLSID;
        }
    }
}
