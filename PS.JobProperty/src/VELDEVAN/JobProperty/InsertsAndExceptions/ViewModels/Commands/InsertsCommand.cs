/*
 * Command behind the insert media choice, enabled for the same two trays. It opens the media
 * library or a custom media dialog for the slip-sheet tray.
 */
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    public class InsertsCommand : ActiveCommandBase<InsertsViewModel>
    {
        public InsertsCommand(InsertsViewModel viewModel)
            : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.TRAY_MEDIA || _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK;
        }

        public override void Execute(object parameter)
        {
            // Trays other than the two handled cases leave Execute without effect.
            switch (_viewModel.TrayUI)
            {
                case CommonInfoEnum.COMM_TRAY.TRAY_MEDIA:
                    var StockFactory = new MediaLibraryDialogFactory();
                    // No current MediaName is passed to the library dialog here. A non-null stock
                    // result replaces the model's MediaName, and a null one leaves it unchanged.
                    StockFactory.ShowDialog((result, stock) =>
                    {
                        if (stock != null)
                        {
                            _viewModel.Model.MediaName = (string)stock;
                        }
                    });
                    break;

                case CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK:
                    // The custom dialog gets the SlipSheet tray and the view model's model. Its
                    // callback is empty, so nothing is written back by this command.
                    var CustomStockFactory = new CustomMediaDialogFactory(PaperTrayEnum.SlipSheet, _viewModel.Model);
                    CustomStockFactory.ShowDialog((result, list) =>
                    {
                    });
                    break;
            }

        }

    }
}
