using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the dialog over IPDSEnterPasswordModel.
    /// </summary>
    public class IPDSEnterPasswordVM : PropsDialogViewModel<IPDSEnterPasswordModel>
    {
        public IPDSEnterPasswordVM(IPDSEnterPasswordModel model)
            : base(model)
        {
        }
    }
}
