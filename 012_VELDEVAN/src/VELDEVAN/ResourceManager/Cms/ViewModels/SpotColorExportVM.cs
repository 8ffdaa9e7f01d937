using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over SpotColorExportModel.
    /// </summary>
    public class SpotColorExportVM : PropsDialogViewModel<SpotColorExportModel>
    {
        public SpotColorExportVM(SpotColorExportModel model)
            : base(model)
        {
        }
    }
}
