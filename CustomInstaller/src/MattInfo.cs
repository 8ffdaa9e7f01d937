/*
 * Supplies the Matt product's installer details by loading each inherited ProductInfoAbstract
 * property from its Matt_ resource string.
 */
namespace CustomInstaller
{
    class MattInfo : ProductInfoAbstract
    {
        public MattInfo()
        {
            // Each key is a generated resource property, so a renamed or missing Matt_ entry stops
            // the build instead of failing at install time.
            Extension       = Properties.CustomInstallerRSC.Matt_Extension;
            FileType        = Properties.CustomInstallerRSC.Matt_FileTypeName;
            Description     = Properties.CustomInstallerRSC.Matt_Description;
            ShellExtensionDLL = Properties.CustomInstallerRSC.Matt_ShellExtentionDLL;
            ShortCutName    = Properties.CustomInstallerRSC.Matt_DropUtilityShortCutName;
            ProductName     = Properties.CustomInstallerRSC.Matt_ProductName;
            ProductNumber   = Properties.CustomInstallerRSC.Matt_ProductNumber;
            ProductCLSID    = Properties.CustomInstallerRSC.Matt_RegistryValueCLSID;
        }

    }
}
