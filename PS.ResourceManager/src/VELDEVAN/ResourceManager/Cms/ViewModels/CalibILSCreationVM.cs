using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over CalibILSCreationModel.
    /// </summary>
    public class CalibILSCreationVM : PropsDialogViewModel<CalibILSCreationModel>
    {
        public CalibILSCreationVM(CalibILSCreationModel model)
            : base(model)
        {
        }
    }
}
