/*
 * Integer codes for the source a file selection draws from.
 */
namespace VELDEVAN.Framework.Models.FileSelection
{
    public enum FileSelectionSourceType : int
    {
        Client = 0,
        Server = 1,
        Network = 2,
        /// <summary>
        /// Members without a value continue counting from Network, so CDCClient is 3 and ThisDevice
        /// is 24.
        /// </summary>
        CDCClient,
        CDCServer,
        ClientMachinePath,
        ClientOnly,
        ClientServer,
        EvolutionFiles,
        File,
        FileServer,
        HDD,
        Host,
        Local,
        LocalPC,
        LocalPath,
        Location,
        Machine,
        Printer,
        PrinterFile,
        Public,
        ServerOnly,
        ServerPath,
        SystemFiles,
        ThisDevice,
    }
}
