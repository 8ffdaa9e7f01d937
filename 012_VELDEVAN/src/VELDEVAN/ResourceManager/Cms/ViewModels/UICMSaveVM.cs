using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over UICMSaveModel.
    /// </summary>
    public class UICMSaveVM : PropsDialogViewModel<UICMSaveModel>
    {
        public UICMSaveVM(UICMSaveModel model)
            : base(model)
        {
        }
    }
}
