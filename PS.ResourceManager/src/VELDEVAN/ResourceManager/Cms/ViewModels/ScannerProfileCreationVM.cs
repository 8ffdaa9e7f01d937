using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over ScannerProfileCreationModel.
    /// </summary>
    public class ScannerProfileCreationVM : PropsDialogViewModel<ScannerProfileCreationModel>
    {
        public ScannerProfileCreationVM(ScannerProfileCreationModel model)
            : base(model)
        {
        }
    }
}
