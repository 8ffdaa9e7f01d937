using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over OutputProfImportModel.
    /// </summary>
    public class OutputProfImportVM : PropsDialogViewModel<OutputProfImportModel>
    {
        public OutputProfImportVM(OutputProfImportModel model)
            : base(model)
        {
        }
    }
}
