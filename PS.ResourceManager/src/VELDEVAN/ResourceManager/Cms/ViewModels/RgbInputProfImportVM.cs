using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over RgbInputProfImportModel.
    /// </summary>
    public class RgbInputProfImportVM : PropsDialogViewModel<RgbInputProfImportModel>
    {
        public RgbInputProfImportVM(RgbInputProfImportModel model)
            : base(model)
        {
        }
    }
}
