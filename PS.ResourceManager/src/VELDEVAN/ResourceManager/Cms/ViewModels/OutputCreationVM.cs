using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over OutputCreationModel.
    /// </summary>
    public class OutputCreationVM : PropsDialogViewModel<OutputCreationModel>
    {
        public OutputCreationVM(OutputCreationModel model)
            : base(model)
        {
        }
    }
}
