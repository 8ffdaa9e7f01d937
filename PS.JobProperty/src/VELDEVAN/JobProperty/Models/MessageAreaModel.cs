using VELDEVAN.Framework.Models;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// The message area dialog shows the header information of the job properties it was opened
    /// from.
    /// </summary>
    public class MessageAreaModel : DefaultDialogModel
    {
        public MessageAreaModel(JobPropsBaseModel baseModel)
        {
            BaseModel = baseModel;
        }

        public JobPropsBaseModel BaseModel { get; }
    }
}
