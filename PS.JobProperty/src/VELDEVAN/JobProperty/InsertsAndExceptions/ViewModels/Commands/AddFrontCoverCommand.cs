/*
 * Command behind the front-cover media choice. It is enabled only when the view model's tray is
 * TRAY_MEDIA or MANUAL_CUSTOM_STOCK, and it opens the media library or the custom media dialog to
 * match.
 */
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    public class AddFrontCoverCommand : ActiveCommandBase<AddFrontCoverViewModel>
    {
        public AddFrontCoverCommand(AddFrontCoverViewModel viewModel)
            : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.TRAY_MEDIA || _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK;
        }

        public override void Execute(object parameter)
        {
            // Any other tray value matches no case, so Execute does nothing.
            switch (_viewModel.TrayUI)
            {
                case CommonInfoEnum.COMM_TRAY.TRAY_MEDIA:
                    var StockFactory = new MediaLibraryDialogFactory();
                    // The current MediaName is passed to the library dialog as its starting value.
                    // The callback ignores result and overwrites MediaName only when a non-null
                    // stock comes back, so a null stock keeps the previous name.
                    StockFactory.ShowDialog((result, stock) =>
                    {
                        if (stock != null)
                        {
                            _viewModel.Model.MediaName = (string)stock;
                        }
                    }, _viewModel.Model.MediaName);
                    break;

                case CommonInfoEnum.COMM_TRAY.MANUAL_CUSTOM_STOCK:
                    // The custom dialog gets the FrontCover tray and the view model's model. Its
                    // callback is empty, so this command writes nothing back after the dialog
                    // closes.
                    var CustomStockFactory = new CustomMediaDialogFactory(PaperTrayEnum.FrontCover, _viewModel.Model);
                    CustomStockFactory.ShowDialog((result, list) =>
                    {
                    });
                    break;
            }

        }

    }
}
