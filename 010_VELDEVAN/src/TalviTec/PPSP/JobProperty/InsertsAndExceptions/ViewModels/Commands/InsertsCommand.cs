using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    /// <summary>
    /// Opens a stock picker for insert pages; which picker depends on the tray mode held by the
    /// view model.
    /// </summary>
    public class InsertsCommand : ActiveCommandBase<InsertsViewModel>
    {
        public InsertsCommand(InsertsViewModel viewModel)
            : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            // Only the stock-library and custom-library tray modes have a picker, so every other
            // tray mode leaves the command disabled.
            return _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.TRAY_STOCKLIB || _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.TRAY_CUSTOM_LIB;
        }

        public override void Execute(object parameter)
        {
            switch (_viewModel.TrayUI)
            {
                case CommonInfoEnum.COMM_TRAY.TRAY_STOCKLIB:
                    // The library picker starts with no stock preselected, unlike the front-cover
                    // command.
                    StockLibraryDialogFactory StockFactory = new StockLibraryDialogFactory();
                    StockFactory.ShowDialog((result, stock) =>
                    {
                        // A null result leaves the current stock name unchanged.
                        if (stock != null)
                        {
                            _viewModel.Model.StockName = (string)stock;
                        }
                    });
                    break;

                case CommonInfoEnum.COMM_TRAY.TRAY_CUSTOM_LIB:
                    // The custom picker gets the slip-sheet tray kind and the model itself, and
                    // the callback ignores its result.
                    CustomStockDialogFactory CustomStockFactory = new CustomStockDialogFactory(PaperTrayEnum.SlipSheet, _viewModel.Model);
                    CustomStockFactory.ShowDialog((result, list) =>
                    {
                    });
                    break;
            }

        }

    }
}
