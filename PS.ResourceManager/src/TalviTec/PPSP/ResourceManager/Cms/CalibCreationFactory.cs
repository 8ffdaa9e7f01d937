/*
 * Opens the dialog for creating, updating or reprinting a calibration, chosen by a
 * CEP_CALIB_CALIBMODE command. The constructor keeps the command, device id, printer, LUT name and
 * flags, and picks the title from the command. ShowDialog hands these to a CalibCreationModel and
 * waits for its Load callback. On success it builds CalibCreationVM and the view. On failure it
 * logs, shows an error that depends on the command and on whether the model found its target file,
 * and cancels the opening.
 */
using TalviTec.PPSP.Framework.DataHandling.Conversions;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibCreationFactory : TalviTec.PPSP.Framework.DialogFactory<TalviTec.PPSP.ResourceManager.Cms.Models.CalibCreationModel, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibCreationVM, TalviTec.PPSP.ResourceManager.Cms.Views.CalibCreationView>
    {
        private bool _isTarget;

        /// <summary>
        /// Read only on the CREATE failure path, where it decides whether the caller's callback is
        /// still invoked after the error message.
        /// </summary>
        private bool _registColorDevice;

        private uint _iotId = 1;

        private TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE _command = TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE;

        private string _lutName = string.Empty;

        private string _printer = string.Empty;

        /// <summary>
        /// lutName and registColorDevice are optional and default to an empty string and false.
        /// </summary>
        public CalibCreationFactory(bool isTarget, TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE command, uint iotId, string printer, string lutName = "", bool registColorDevice = false)
        {
            this._isTarget = isTarget;
            this._command = command;
            this._iotId = iotId;
            this._printer = printer;
            this._lutName = lutName;
            this.Width = 720.0;
            // Any command other than the three handled ones falls back to the new-calibration
            // title, the same as CREATE.
            switch (this._command)
            {
                case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE:
                    this.Title = ApplicationStrings.calibCreation_newCalib_title;
                    break;
                case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_UPDATE:
                    this.Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_REPRINT:
                    this.Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                default:
                    this.Title = ApplicationStrings.calibCreation_newCalib_title;
                    break;
            }
            this.Buttons = 8;
            this._registColorDevice = registColorDevice;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            // _registColorDevice is not passed to the model; it only affects the failure handling
            // below.
            TalviTec.PPSP.ResourceManager.Cms.Models.CalibCreationModel calibCreationModel = new TalviTec.PPSP.ResourceManager.Cms.Models.CalibCreationModel(this._isTarget, this, this._iotId, this._command, this._printer, this._lutName);
            calibCreationModel.Load(delegate(bool result)
            {
                if (result)
                {
                    TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibCreationVM viewModel = new TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibCreationVM(calibCreationModel);
                    base.CreateDialogView(viewModel, callerback, false, null);
                    // This line reads base.DialogView, so it has to stay after CreateDialogView.
                    base.DialogView.HasCloseButton = false;
                    return;
                }
                TalviTec.PPSP.Foundation.Logger.Error("CalibCreationModel load failed.", new object[0]);
                // The failure message depends on the command; every branch ends at CancelOpening
                // below.
                switch (this._command)
                {
                    case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE:
                        // Only CREATE passes a handler to the error message. When the handler
                        // fires with _registColorDevice true, the caller's callback receives
                        // (null, null). A caller that sets the flag must therefore accept null
                        // arguments, and it learns of the failure without any dialog being shown.
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(delegate(object s, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                        {
                            if (this._registColorDevice)
                            {
                                callerback(null, null);
                            }
                        }, "calib_creation_error", new object[0]);
                        break;
                    case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_UPDATE:
                        {
                            // isConTargetFile is read from the model after its failed load. False
                            // gives a message naming the target file and the update action; true
                            // gives the generic creation error.
                            if (!calibCreationModel.isConTargetFile)
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.calibMgr_update_button
                                });
                            }
                            else
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_creation_error", new object[0]);
                            }
                            break;
                        }
                    case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_REPRINT:
                        {
                            // Same check as UPDATE, but the action named in the message is the
                            // confirm-print title.
                            if (!calibCreationModel.isConTargetFile)
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.confirmPrint_title
                                });
                            }
                            else
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_creation_error", new object[0]);
                            }
                            break;
                        }
                    default:
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_creation_error", new object[0]);
                        break;
                }
                // Reached on every failure branch, after the message call has returned.
                base.CancelOpening();
            });
        }
    }
}
