using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.PCL.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the dialog over PCLCustomMediaModel.
    /// </summary>
    public class PCLCustomMediaVM : PropsDialogViewModel<PCLCustomMediaModel>
    {
        public PCLCustomMediaVM(PCLCustomMediaModel model)
            : base(model)
        {
        }
    }
}
