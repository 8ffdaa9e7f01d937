using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over OutputCreationConfirmationModel.
    /// </summary>
    public class OutputCreationConfirmationVM : PropsDialogViewModel<OutputCreationConfirmationModel>
    {
        public OutputCreationConfirmationVM(OutputCreationConfirmationModel model)
            : base(model)
        {
        }
    }
}
