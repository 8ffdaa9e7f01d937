/*
 * Runs the exception-page paper-tray button: it can run only for TRAY_MEDIA or
 * MANUAL_CUSTOM_STOCK, and it chooses the dialog by that value.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using System.Windows;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using VELDEVAN.Services;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Framework.Printer.Models;
using COMM_TRAY = VELDEVAN.Services.CommonInfoEnum.COMM_TRAY;
namespace VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    public class ExceptionsCommand : ActiveCommandBase<ExceptionsViewModel>
    {
        public ExceptionsCommand(ExceptionsViewModel viewModel) : base(viewModel) {
        }

        public override bool CanExecute(object parameter) {
            return this._viewModel.TrayUI == COMM_TRAY.TRAY_MEDIA || this._viewModel.TrayUI == COMM_TRAY.MANUAL_CUSTOM_STOCK;
        }

        public override void Execute(object parameter)
        {
            // No default branch exists, so other tray values make Execute a no-op.
            switch (_viewModel.TrayUI)
            {
                case COMM_TRAY.TRAY_MEDIA:
                    new MediaLibraryDialogFactory().ShowDialog((result, stock) =>
                    {
                        // A null stock keeps the current MediaName; any other result is cast to
                        // string and stored on the model directly.
                        if (stock == null)
                            return;

                        this._viewModel.Model.MediaName = (string)stock;
                    });
                    break;
                case COMM_TRAY.MANUAL_CUSTOM_STOCK:
                    // The custom dialog gets the model together with the ExceptionPage tray kind;
                    // the empty callback reads nothing back, so the factory alone decides what
                    // reaches the model.
                    var dialogFactory = new CustomMediaDialogFactory(PaperTrayEnum.ExceptionPage, _viewModel.Model);
                    dialogFactory.ShowDialog((result, list) =>{});
                    break;
            }
        }
    }

}
