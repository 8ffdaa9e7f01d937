using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the dialog over IPDSNewEditModel.
    /// </summary>
    public class IPDSNewEditVM : PropsDialogViewModel<IPDSNewEditModel>
    {
        public IPDSNewEditVM(IPDSNewEditModel model)
            : base(model)
        {
        }
    }
}
