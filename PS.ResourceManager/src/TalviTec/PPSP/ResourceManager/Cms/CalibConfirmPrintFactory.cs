/*
 * Builds and opens the dialog that asks for confirmation before a calibration print for one
 * selected calibration file item. The constructor fixes the dialog size and title and stores the
 * item, the printer name and the device id. ShowDialog passes these, together with the factory
 * itself, to a CalibConfirmPrintModel and waits for its Load callback. Only a successful load
 * wraps the model in a view model and creates the view. A failed load shows an error message and
 * cancels the opening, so no view is created.
 */
using TalviTec.PPSP.Framework.DataHandling.Conversions;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibConfirmPrintFactory : TalviTec.PPSP.Framework.DialogFactory<TalviTec.PPSP.ResourceManager.Cms.Models.CalibConfirmPrintModel, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibConfirmPrintVM, TalviTec.PPSP.ResourceManager.Cms.Views.CalibConfirmPrintView>
    {
        private const int DIALOG_HEIGHT = 450;

        private const int DIALOG_WIDTH = 700;

        private CalibFileItemModel selectedItem;

        private string printer = string.Empty;

        /// <summary>
        /// The field initializer runs before the constructor body, so DeviceInfo.Items must hold at
        /// least one entry when the factory is built, even though the constructor then replaces
        /// this value with _iotId.
        /// </summary>
        private uint iotId = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;

        public CalibConfirmPrintFactory(CalibFileItemModel _selectedItem, string _printer, uint _iotId)
        {
            this.Height = 450;
            this.Width = 700;
            this.Title = ApplicationStrings.calib_confirmPrint_title;
            this.selectedItem = _selectedItem;
            this.printer = _printer;
            this.iotId = _iotId;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, nothing is loaded and no view is created.
            if (this.StartOpening())
            {
                return;
            }
            TalviTec.PPSP.ResourceManager.Cms.Models.CalibConfirmPrintModel calibConfirmPrintModel = new TalviTec.PPSP.ResourceManager.Cms.Models.CalibConfirmPrintModel(this.selectedItem, this.printer, this.iotId, this);
            calibConfirmPrintModel.Load(delegate(bool result)
            {
                if (result)
                {
                    TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibConfirmPrintVM viewModel = new TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibConfirmPrintVM(calibConfirmPrintModel);
                    base.CreateDialogView(viewModel, callerback, false, null);
                    base.DialogView.HasCloseButton = false;
                    return;
                }
                TalviTec.PPSP.Foundation.Logger.Error("CalibConfirmPrintModel load failed.", new object[0]);
                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calibConfirmPrint_startPrint_error", new object[0]);
                base.CancelOpening();
            });
        }
    }
}
