using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the dialog over IPDSCopyModel.
    /// </summary>
    internal class IPDSCopyVM : PropsDialogViewModel<IPDSCopyModel>
    {
        public IPDSCopyVM(IPDSCopyModel model)
            : base(model)
        {
        }
    }
}
