using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over UICMCreationModel.
    /// </summary>
    public class UICMCreationVM : PropsDialogViewModel<UICMCreationModel>
    {
        public UICMCreationVM(UICMCreationModel model)
            : base(model)
        {
        }
    }
}
