using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// View model interface for imposition settings file
    /// </summary>
    public interface IImpositionSettingsFileViewModel
    {
        /// <summary>
        ///  Job properties model
        /// </summary>
        JobPropsBaseModel Model { get; }

        /// <summary>
        /// imposition mode
        /// </summary>
        string ImpositionMode { get; }

        /// <summary>
        /// check whether the relevant item can be editable
        /// </summary>
        /// <param name="impositionSettingsFile">imposition settings file path</param>
        /// <returns>false:non editable true:editable</returns>
        bool IsEditable(string impositionSettingsFile);
    }
}
