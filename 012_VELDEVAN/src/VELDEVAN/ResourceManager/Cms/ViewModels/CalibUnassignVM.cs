using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over CalibUnassignModel.
    /// </summary>
    public class CalibUnassignVM : PropsDialogViewModel<CalibUnassignModel>
    {
        public CalibUnassignVM(CalibUnassignModel model)
            : base(model)
        {
        }
    }
}
