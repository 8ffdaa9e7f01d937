using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    /// <summary>
    /// Opens a stock picker for the front cover; which picker depends on the tray mode held by the
    /// view model.
    /// </summary>
    public class AddFrontCoverCommand : ActiveCommandBase<AddFrontCoverViewModel>
    {
        public AddFrontCoverCommand(AddFrontCoverViewModel viewModel)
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
                    StockLibraryDialogFactory StockFactory = new StockLibraryDialogFactory();
                    // The current stock name is passed in as the initial selection, so the picker
                    // can open on the stock already chosen.
                    StockFactory.ShowDialog((result, stock) =>
                    {
                        // A null result keeps the existing stock name.
                        if (stock != null)
                        {
                            _viewModel.Model.StockName = (string)stock;
                        }
                    }, _viewModel.Model.StockName);
                    break;

                case CommonInfoEnum.COMM_TRAY.TRAY_CUSTOM_LIB:
                    // The custom picker gets the front-cover tray kind and the model, and the
                    // callback ignores its result.
                    CustomStockDialogFactory CustomStockFactory = new CustomStockDialogFactory(PaperTrayEnum.FrontCover, _viewModel.Model);
                    CustomStockFactory.ShowDialog((result, list) =>
                    {
                    });
                    break;
            }

        }

    }
}
