/*
 * Shows an OK/Cancel dialog to confirm a print for a selected calibration file. The constructor
 * stores the file, printer name and IOT id, and ShowDialog passes them to a CalibConfirmModel. The
 * model loads asynchronously: on success a CalibConfirmVM and the dialog view are built; on
 * failure the error is logged, a confirm error message is shown and CancelOpening ends the
 * attempt.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using System.Resources;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibConfirmFactory : TalviTec.PPSP.Framework.DialogFactory<CalibConfirmModel, CalibConfirmVM, CalibConfirmView>
    {

        #region fields

        string printer = string.Empty;
        /// <summary>
        /// This initializer runs before the constructor body, so DeviceInfo.Items must already hold
        /// at least one entry when the factory is built, even though the constructor then replaces
        /// the value with its argument.
        /// </summary>
        uint iotId = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;
        private TalviTec.PPSP.ResourceManager.Cms.Models.CalibFileItemModel selectedItem;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_selectedItem">Selected calibration file</param>
        /// <param name="_printer">Printer name</param>
        /// <param name="_iotId">IOT id</param>
        public CalibConfirmFactory(TalviTec.PPSP.ResourceManager.Cms.Models.CalibFileItemModel _selectedItem ,string _printer, uint _iotId)
        {
            this.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.calib_confirm_title; //"Calibration selection - Confirm print";
            this.Buttons = Foundation.Controls.MessageButtons.OKCancel;
            this.selectedItem = _selectedItem;
            this.printer = _printer;
            this.iotId = _iotId;
        }

        /// <summary>
        /// execute display of dialog.
        /// </summary>
        /// <param name="callerback">callback function</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // If StartOpening returns true, nothing is loaded and the callback is never used.
            if (StartOpening())
            {
                return;
            }

            // create model

            CalibConfirmModel model = new CalibConfirmModel(selectedItem, printer, iotId, this);

            model.Load(result =>
            {
                if (result == true)
                {
                    // create viewmdel
                    var vm = new CalibConfirmVM(model);

                    // create dialog
                    this.CreateDialogView(vm, callerback);
                    
                    // Set after CreateDialogView so that it applies to the view just created.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibConfirmModel load failed.");
                    // The message is shown without a callback, so callerback is not invoked when
                    // loading fails.
                    Framework.AsyncMessage.ShowErrorMessage(null, Framework.ApplicationMessage.ErrorCode.calibConfirm_error);
                   
                    CancelOpening();
                    return;
                }
            });
        }

        /// <summary>
        /// execute display of dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            // Only the callback overload builds the dialog; this one throws once StartOpening
            // returns false.
            throw new System.NotImplementedException();
        }
    }
}
