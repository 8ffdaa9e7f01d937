using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over CalibISMCreationModel.
    /// </summary>
    public class CalibISMCreationVM : PropsDialogViewModel<CalibISMCreationModel>
    {
        public CalibISMCreationVM(CalibISMCreationModel model)
            : base(model)
        {
        }
    }
}
