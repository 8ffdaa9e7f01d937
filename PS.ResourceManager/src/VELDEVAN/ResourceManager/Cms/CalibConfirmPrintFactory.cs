/*
 * Opens the calibration confirm-print dialog for one calibration file item, a printer name and a
 * device id. The constructor fixes the size and title and stores the three inputs. ShowDialog
 * builds the model from them and loads it asynchronously. Only a successful load creates the view
 * model and view. A failed load logs, shows an error message and cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibConfirmPrintFactory : DialogFactory<CalibConfirmPrintModel, CalibConfirmPrintVM, CalibConfirmPrintView>
    {
        const int DIALOG_HEIGHT = 450;
        const int DIALOG_WIDTH = 700;

        private CalibFileItemModel selectedItem = null;
        private string printer = string.Empty;
        /// <summary>
        /// Replaced by the constructor argument; the initializer still reads the first device entry
        /// whenever an instance is created.
        /// </summary>
        private uint iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibConfirmPrintFactory"/> class.
        /// </summary>
        /// <param name="_selectedItem">CalibFileItemModel</param>
        /// <param name="_printer">printer name</param>
        /// <param name="_iotId">iotId</param>
        public CalibConfirmPrintFactory(CalibFileItemModel _selectedItem, string _printer, uint _iotId)
        {
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;
            this.Title = ApplicationStrings.calib_confirmPrint_title;
            selectedItem = _selectedItem;
            printer = _printer;
            this.iotId = _iotId;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="callerback">callerback function</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, nothing else happens: no model is built and no load
            // starts.
            if (StartOpening())
            {
                return;
            }

            // The factory passes itself to the model so the model can reach it.
            CalibConfirmPrintModel model = new CalibConfirmPrintModel(selectedItem, printer, iotId, this);
            // The view exists only inside this callback, so the dialog appears when the load
            // finishes, not when ShowDialog returns.
            model.Load((result) =>
            {
                if (result)
                {
                    CalibConfirmPrintVM viewModel = new CalibConfirmPrintVM(model);
                    this.CreateDialogView(viewModel, callerback);
                    // DialogView is read only after CreateDialogView has run inside the success
                    // branch.
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    // On failure no view is created. CancelOpening is called instead of
                    // CreateDialogView.
                    Logger.Error("CalibConfirmPrintModel load failed.");
                    AsyncMessage.ShowErrorMessage(null, "calibConfirmPrint_startPrint_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
