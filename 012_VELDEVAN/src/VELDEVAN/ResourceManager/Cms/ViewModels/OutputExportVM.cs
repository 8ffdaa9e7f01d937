using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over OutputExportModel.
    /// </summary>
    public class OutputExportVM : PropsDialogViewModel<OutputExportModel>
    {
        public OutputExportVM(OutputExportModel model)
            : base(model)
        {
        }
    }
}
