/*
 * Opens the raster image print dialog with OK, Cancel and Reset buttons. ShowDialog builds a model
 * from PrintInfo, loads it asynchronously and, on success, creates the view model and the view.
 * PrintInfo is read when ShowDialog runs, so the value set at that moment is the one used. A
 * failed load cancels the opening and shows a service call error.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class RasterImagePrintFactory : DialogFactory<RasterImagePrintModel, RasterImagePrintVM, RasterImagePrintView>
    {
        private const int WIDTH = 385;
        private const int HEIGTH = 450;

        private RasterImagePrintInfo _printInfo;
        public RasterImagePrintInfo PrintInfo { get => _printInfo; set => _printInfo = value; }

        public RasterImagePrintFactory()
        {
            Title = ApplicationStrings.RasterImagePrint_Title;
            Buttons = DialogButtons.OkCancel | DialogButtonType.Reset;
            Width = WIDTH;
            Height = HEIGTH;
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            RasterImagePrintModel model = new RasterImagePrintModel(PrintInfo);

            model.Load((result) =>
            {
                if (result)
                {
                    RasterImagePrintVM vm = new RasterImagePrintVM(model);
                    // CloseHandler is set before CreateDialogView, which ties this dialog's
                    // closing to PrintDialogClose below.
                    this.CloseHandler = new EventHandler(PrintDialogClose);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        // Clears the factory properties when the print dialog is closed.
        public void PrintDialogClose(object sender, EventArgs e)
        {
            if(this != null)
            {
                this.SetFactoryProps(null, null);
            }
        }

        /// <summary>
        /// This overload calls StartOpening and builds no model or view.
        /// </summary>
        public override void ShowDialog()
        {
            StartOpening();
        }

    }
}
