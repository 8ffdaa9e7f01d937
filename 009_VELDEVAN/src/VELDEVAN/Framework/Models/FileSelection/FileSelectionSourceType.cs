namespace VELDEVAN.Framework.Models.FileSelection
{
    /// <summary>
    /// Client is 0, so the default value of this type is Client.
    /// </summary>
    public enum FileSelectionSourceType : int
    {
        Client = 0,
        Server = 1,
        Network = 2,
    }
}
