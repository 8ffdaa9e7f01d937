/*
 * Builds the dialog for unassigning calibrations from the selected feeder trays. The constructor
 * stores the names text and the tray list. ShowDialog passes both to a CalibUnassignModel and
 * loads it; on success it builds the view with no close button and with Cancel as the default
 * button. On failure it logs, shows the CalibUnassign_error message and cancels the opening.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibUnassignFactory : DialogFactory<CalibUnassignModel, CalibUnassignVM, CalibUnassignView>
    {
        public CalibUnassignFactory(string names, List<FeederTrayItemModel> traySelectedItems)
        {
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.calib_unassign_btn;
            this.Buttons = DialogButtons.OkCancel;
            _selectedItems = traySelectedItems;
            _names = names;
        }

        string _names = string.Empty;
        /// <summary>
        /// Holds a reference to the caller's list, not a copy, so changes the caller makes before
        /// ShowDialog reach the model.
        /// </summary>
        List<FeederTrayItemModel> _selectedItems = new List<FeederTrayItemModel>();

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
                return;

            CalibUnassignModel model = new CalibUnassignModel(_names, _selectedItems, this);
            model.Load(result =>
            {
                if (result)
                {
                    CalibUnassignVM vm = new CalibUnassignVM(model);
                    CreateDialogView(vm, callerback);
                    this.DialogView.HasCloseButton = false;
                    // Cancel becomes the default button, so Enter triggers it rather than the OK
                    // button.
                    this.DialogView.SetDefaultButton(DialogButtons.Cancel);
                }
                else
                {
                    Logger.Error("CalibUnassignModel load failed.");
                    // Besides the log entry, the user sees an error message, unlike the
                    // calibration factories above that only log.
                    AsyncMessage.ShowErrorMessage(null, "CalibUnassign_error");
                    CancelOpening();
                }
            });
        }
    }
}
