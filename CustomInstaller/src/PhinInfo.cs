/*
 * Builds the Phin product record, filling the same eight inherited fields as the other product
 * classes from Phin_ resource strings.
 */
namespace CustomInstaller
{
    class PhinInfo : ProductInfoAbstract
    {
        public PhinInfo()
        {
            // The class adds no logic of its own. It only picks which resource entries feed the
            // fields, and they are set once in this constructor.
            Extension = Properties.CustomInstallerRSC.Phin_Extension;
            FileType = Properties.CustomInstallerRSC.Phin_FileTypeName;
            Description = Properties.CustomInstallerRSC.Phin_Description;
            ShellExtensionDLL = Properties.CustomInstallerRSC.Phin_ShellExtentionDLL;
            ShortCutName = Properties.CustomInstallerRSC.Phin_DropUtilityShortCutName;
            ProductName = Properties.CustomInstallerRSC.Phin_ProductName;
            ProductNumber = Properties.CustomInstallerRSC.Phin_ProductNumber;
            ProductCLSID = Properties.CustomInstallerRSC.Phin_RegistryValueCLSID;
        }
    }
}
