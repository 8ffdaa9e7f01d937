using VELDEVAN.Framework.Models;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Holds the job information text that the JDF information and error information dialogs
    /// show read-only.
    /// </summary>
    public class JdfJobInfoModel : DefaultDialogModel
    {
        public JdfJobInfoModel(string jdfJobInformation)
        {
            JdfJobInformation = jdfJobInformation;
        }

        public string JdfJobInformation { get; }
    }
}
