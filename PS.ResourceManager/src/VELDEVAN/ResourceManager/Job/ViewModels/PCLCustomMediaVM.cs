using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.ResourceManager.Job.PCL.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the dialog over PCLCustomMediaModel: the custom media dialog's.
    /// </summary>
    public class PCLCustomMediaVM : CustomMediaVM
    {
        public PCLCustomMediaVM(PCLCustomMediaModel model)
            : base(model)
        {
        }
    }
}
