using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the dialog over OutputPrintChartModel.
    /// </summary>
    public class OutputPrintChartVM : PropsDialogViewModel<OutputPrintChartModel>
    {
        public OutputPrintChartVM(OutputPrintChartModel model)
            : base(model)
        {
        }
    }
}
