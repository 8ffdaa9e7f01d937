using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over ScannerProfileSaveModel.
    /// </summary>
    public class ScannerProfileSaveVM : PropsDialogViewModel<ScannerProfileSaveModel>
    {
        public ScannerProfileSaveVM(ScannerProfileSaveModel model)
            : base(model)
        {
        }
    }
}
