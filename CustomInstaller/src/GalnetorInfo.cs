/*
 * Concrete product description whose constructor fills every ProductInfoAbstract property from
 * resource strings. Changing this product's extension, file type, DLL path, names or CLSID means
 * editing those resources, not this code.
 */
namespace CustomInstaller
{
    internal class GalnetorInfo : ProductInfoAbstract
    {
        public GalnetorInfo()
        {
            this.Extension = Properties.CustomInstallerRSC.Galnetor_Extension;
            this.FileType = Properties.CustomInstallerRSC.Galnetor_FileTypeName;
            this.Description = Properties.CustomInstallerRSC.Galnetor_Description;
            this.ShellExtensionDLL = Properties.CustomInstallerRSC.Galnetor_ShellExtentionDLL;
            this.ShortCutName = Properties.CustomInstallerRSC.Galnetor_DropUtilityShortCutName;
            this.ProductName = Properties.CustomInstallerRSC.Galnetor_ProductName;
            this.ProductNumber = Properties.CustomInstallerRSC.Galnetor_ProductNumber;
            this.ProductCLSID = Properties.CustomInstallerRSC.Galnetor_RegistryValueCLSID;
        }
    }
}
