using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over ColorMeasurementModel.
    /// </summary>
    public class ColorMeasurementVM : PropsDialogViewModel<ColorMeasurementModel>
    {
        public ColorMeasurementVM(ColorMeasurementModel model)
            : base(model)
        {
        }
    }
}
