/*
 * Opens a confirmation dialog for a selected calibration file. The constructor stores the item,
 * printer and device id, and sets the title and the OK and Cancel buttons. ShowDialog(callerback)
 * loads a CalibConfirmModel built from those values and this factory. When the load succeeds, a
 * CalibConfirmVM and its view are created with the caller's callback. When it fails, the error is
 * logged and shown, and the opening is cancelled.
 */
using System.Windows;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibConfirmFactory : DialogFactory<CalibConfirmModel, CalibConfirmVM, CalibConfirmView>
    {
        private CalibFileItemModel selectedItem;
        private string printer = string.Empty;
        /// <summary>
        /// Reading Items[0] during construction throws if no device is listed, even though the
        /// constructor replaces this value.
        /// </summary>
        private uint iotId = DeviceInfo.Items[0].Id;
        public CalibConfirmFactory(CalibFileItemModel _selectedItem, string _printer, uint _iotId)
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.calib_confirm_title;
            // Unlike the creation dialog, both OK and Cancel are offered here.
            Buttons = DialogButtons.Cancel | DialogButtons.OK;
            selectedItem = _selectedItem;
            printer = _printer;
            iotId = _iotId;
        }

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // When StartOpening reports true, the method returns without loading, and the callback
            // is never invoked.
            if (StartOpening())
            { return; }

            var model = new CalibConfirmModel(selectedItem, printer, iotId, this);
            model.Load(
                delegate(bool result)
                {
                    if (result)
                    {
                        var viewModel = new CalibConfirmVM(model);
                        this.CreateDialogView(viewModel, callerback);
                        // The close button is hidden, so the dialog ends through Cancel or OK.
                        this.DialogView.HasCloseButton = false;
                    }
                    else
                    {
                        Logger.Error("CalibConfirmModel load failed.");
                        AsyncMessage.ShowErrorMessage(null, "calibConfirm_error");
                        // On failure the callback is never called. CancelOpening runs after the
                        // error message has been queued.
                        CancelOpening();
                    }
                });


        }

        public override void ShowDialog()
        {
            if (StartOpening())
            { return; }

            throw new System.NotImplementedException();
        }
    }
}
