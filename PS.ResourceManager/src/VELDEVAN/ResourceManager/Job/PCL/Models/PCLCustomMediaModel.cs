using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.ResourceManager.Job.PCL.Models
{
    /// <summary>
    /// The custom media of one PCL tray: the job property's custom media model over the PCL item's
    /// values, under the keys of the tray (the two tray enums number the trays alike).
    /// </summary>
    public class PCLCustomMediaModel : CustomMediaModel
    {
        public PCLCustomMediaModel(PaperTrayEnum tray, ICustomMediaModel sourceModel)
            : base((VELDEVAN.JobProperty.ViewModels.PaperTrayEnum)tray, sourceModel)
        {
        }
    }
}
