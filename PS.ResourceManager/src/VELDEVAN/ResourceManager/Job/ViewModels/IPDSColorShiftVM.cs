using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the dialog over IPDSColorShiftModel.
    /// </summary>
    public class IPDSColorShiftVM : PropsDialogViewModel<IPDSColorShiftModel>
    {
        public IPDSColorShiftVM(IPDSColorShiftModel model)
            : base(model)
        {
        }
    }
}
