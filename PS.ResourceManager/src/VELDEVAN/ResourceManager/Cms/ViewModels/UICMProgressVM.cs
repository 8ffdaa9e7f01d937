using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over UICMProgressModel.
    /// </summary>
    public class UICMProgressVM : PropsDialogViewModel<UICMProgressModel>
    {
        public UICMProgressVM(UICMProgressModel model)
            : base(model)
        {
        }
    }
}
