/*
 * Fills the shared product settings with Orca's values, all read from the project's string
 * resources when an instance is constructed.
 */
namespace CustomInstaller
{
    /// <summary>
    /// Holds product information for Orca.
    /// </summary>
    internal class OrcaInfo : ProductInfoAbstract
    {
        /// <summary>
        /// Initializes a new instance of the OrcaInfo class.
        /// </summary>
        public OrcaInfo()
        {
            // Each value is copied into the inherited properties once, so a later change to the
            // resource culture does not update an existing instance.
            this.Extension = Properties.CustomInstallerRSC.Orca_Extension;
#pragma warning disable SA1101 // Prefix local calls with this
            this.FileType = Properties.CustomInstallerRSC.Orca_FileTypeName;
#pragma warning restore SA1101 // Prefix local calls with this
            this.Description = Properties.CustomInstallerRSC.Orca_Description;
#pragma warning disable SA1101 // Prefix local calls with this
            // The resource key is spelled as shown, and a rename must match the resource file
            // entry.
            this.ShellExtensionDLL = Properties.CustomInstallerRSC.Orca_ShellExtentionDLL;
#pragma warning restore SA1101 // Prefix local calls with this
            this.ShortCutName = Properties.CustomInstallerRSC.Orca_DropUtilityShortCutName;
            this.ProductName = Properties.CustomInstallerRSC.Orca_ProductName;
            this.ProductNumber = Properties.CustomInstallerRSC.Orca_ProductNumber;
            // The class identifier comes from a resource named for a registry value.
            this.ProductCLSID = Properties.CustomInstallerRSC.Orca_RegistryValueCLSID;
        }
    }
}
