using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over OutputCreationFileSelectModel.
    /// </summary>
    public class OutputCreationFileSelectVM : PropsDialogViewModel<OutputCreationFileSelectModel>
    {
        public OutputCreationFileSelectVM(OutputCreationFileSelectModel model)
            : base(model)
        {
        }
    }
}
