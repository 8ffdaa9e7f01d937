using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over OutputCreationSettingModel.
    /// </summary>
    public class OutputCreationSettingVM : PropsDialogViewModel<OutputCreationSettingModel>
    {
        public OutputCreationSettingVM(OutputCreationSettingModel model)
            : base(model)
        {
        }
    }
}
