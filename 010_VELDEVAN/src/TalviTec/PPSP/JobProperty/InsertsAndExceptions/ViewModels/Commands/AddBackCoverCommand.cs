using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework.Printer.Models;
using COMM_TRAY = TalviTec.PPSP.Services.CommonInfoEnum.COMM_TRAY;
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    public class AddBackCoverCommand : ActiveCommandBase<AddBackCoverViewModel>
    {
        public AddBackCoverCommand(AddBackCoverViewModel viewModel) : base(viewModel) {
        }

        /// <summary>
        /// The command can run only for PAPER_TRAY or the value 200. Any other tray choice disables
        /// the button.
        /// </summary>
        public override bool CanExecute(object parameter) {
            return this._viewModel.TrayUI == COMM_TRAY.PAPER_TRAY || this._viewModel.TrayUI == (COMM_TRAY) 200;
        }

        public override void Execute(object parameter)
        {
            switch (_viewModel.TrayUI)
            {
                case COMM_TRAY.PAPER_TRAY:
                    new PPSP.ResourceManager.Printer.StockLib.StockLibraryDialogFactory().ShowDialog((result, stock) =>
                    {
                        // A null result leaves the current stock name unchanged.
                        if (stock == null)
                            return;

                        this._viewModel.Model.StockName = (string)stock;
                    });
                    break;
                case (COMM_TRAY)200:
                    // The dialog receives the model itself and an empty callback, so any change it
                    // makes goes straight into the model.
                    var dialogFactory = new CustomStockDialogFactory(PaperTrayEnum.BackCover, _viewModel.Model);
                    dialogFactory.ShowDialog((result, list) =>{});
                    break;
            }
        }
    }

}
