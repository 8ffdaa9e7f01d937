using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Printer.Models;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// View model of the dialog over PaperSizeExportModel.
    /// </summary>
    public class PaperSizeExportVM : PropsDialogViewModel<PaperSizeExportModel>
    {
        public PaperSizeExportVM(PaperSizeExportModel model)
            : base(model)
        {
        }
    }
}
