using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over OutputPropertiesModel.
    /// </summary>
    public class OutputPropertiesVM : PropsDialogViewModel<OutputPropertiesModel>
    {
        public OutputPropertiesVM(OutputPropertiesModel model)
            : base(model)
        {
        }
    }
}
