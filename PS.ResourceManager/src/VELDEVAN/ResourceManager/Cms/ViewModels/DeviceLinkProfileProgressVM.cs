using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over DeviceLinkProfileProgressModel.
    /// </summary>
    public class DeviceLinkProfileProgressVM : PropsDialogViewModel<DeviceLinkProfileProgressModel>
    {
        public DeviceLinkProfileProgressVM(DeviceLinkProfileProgressModel model)
            : base(model)
        {
        }
    }
}
