using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over RgbInputPropertiesModel.
    /// </summary>
    public class RgbInputPropertiesVM : PropsDialogViewModel<RgbInputPropertiesModel>
    {
        public RgbInputPropertiesVM(RgbInputPropertiesModel model)
            : base(model)
        {
        }
    }
}
