using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Printer.Models;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// View model of the dialog over StockLibPropModel.
    /// </summary>
    public class StockLibPropVM : PropsDialogViewModel<StockLibPropModel>
    {
        public StockLibPropVM(StockLibPropModel model)
            : base(model)
        {
        }
    }
}
