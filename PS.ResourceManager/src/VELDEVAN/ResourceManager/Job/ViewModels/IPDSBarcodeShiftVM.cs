using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the dialog over IPDSBarcodeShiftModel.
    /// </summary>
    public class IPDSBarcodeShiftVM : PropsDialogViewModel<IPDSBarcodeShiftModel>
    {
        public IPDSBarcodeShiftVM(IPDSBarcodeShiftModel model)
            : base(model)
        {
        }
    }
}
