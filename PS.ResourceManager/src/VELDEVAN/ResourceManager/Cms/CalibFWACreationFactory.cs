/*
 * Opens the FWA calibration dialog for create, update or reprint. It follows the same path as the
 * platen dialog but checks a scan-adjust file instead of a scanner. The constructor stores the
 * command, device id, printer, CALIB_TYPE, LUT name and flags, and sets the title, using the FWA
 * new-calibration title for CREATE and for unknown commands. ShowDialog builds a
 * CalibFWACreationModel and waits for its Load callback. Success creates CalibFWACreationVM and a
 * view without the close button; failure logs, shows a message based on the command and the
 * model's flags, then cancels the opening.
 */
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using VELDEVAN.Foundation.Resources.Messages;
using System;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibFWACreationFactory : VELDEVAN.Framework.DialogFactory<VELDEVAN.ResourceManager.Cms.Models.CalibFWACreationModel, VELDEVAN.ResourceManager.Cms.ViewModels.CalibFWACreationVM, VELDEVAN.ResourceManager.Cms.Views.CalibFWACreationView>
    {
        private bool _isTarget;

        private bool _registColorDevice;

        /// <summary>
        /// Default of 1, always replaced by the constructor's iotId argument.
        /// </summary>
        private uint _iotId = 1;

        private VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE _command = VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE;

        /// <summary>
        /// Defaults to FWA, but the constructor replaces it with the caller's type, which is then
        /// handed to the model.
        /// </summary>
        private VELDEVAN.ResourceManager.Cms.ViewModels.CALIB_TYPE _type = VELDEVAN.ResourceManager.Cms.ViewModels.CALIB_TYPE.FWA;

        private string _lutName = string.Empty;

        private string _printer = string.Empty;

        public CalibFWACreationFactory(bool isTarget, VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE command, uint iotId, string printer, VELDEVAN.ResourceManager.Cms.ViewModels.CALIB_TYPE type, string lutName = "", bool registColorDevice = false)
        {
            this._isTarget = isTarget;
            this._command = command;
            this._iotId = iotId;
            this._printer = printer;
            this._lutName = lutName;
            this.Width = 720.0;
            // UPDATE and REPRINT use the general update and confirm-print titles; only CREATE and
            // the fallback use the FWA title.
            switch (this._command)
            {
                case VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE:
                    this.Title = ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
                case VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_UPDATE:
                    this.Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_REPRINT:
                    this.Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                default:
                    this.Title = ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
            }
            this._type = type;
            this.Buttons = 8;
            this._registColorDevice = registColorDevice;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            // Passes null as callerback, so the success path hands a null callback to
            // CreateDialogView.
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            // Argument order matches the platen model: flag, factory, device id, command, printer,
            // type, LUT name. _registColorDevice is kept back for the failure path.
            VELDEVAN.ResourceManager.Cms.Models.CalibFWACreationModel calibCreationModel = new VELDEVAN.ResourceManager.Cms.Models.CalibFWACreationModel(this._isTarget, this, this._iotId, this._command, this._printer, this._type, this._lutName);
            calibCreationModel.Load(delegate(bool result)
            {
                if (result)
                {
                    VELDEVAN.ResourceManager.Cms.ViewModels.CalibFWACreationVM viewModel = new VELDEVAN.ResourceManager.Cms.ViewModels.CalibFWACreationVM(calibCreationModel);
                    base.CreateDialogView(viewModel, callerback, false, null);
                    base.DialogView.HasCloseButton = false;
                    return;
                }
                VELDEVAN.Foundation.Logger.Error("CalibFWACreationModel load failed.", new object[0]);
                // Every branch below shows one message and then reaches CancelOpening.
                switch (this._command)
                {
                    case VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE:
                        // If the flag was set, the caller's callback is invoked with (null, null)
                        // when this message notifies, so the caller learns that creation did not
                        // start.
                        VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(delegate(object s, VELDEVAN.Framework.AsyncMessageNotifyEventArgs e)
                        {
                            if (this._registColorDevice)
                            {
                                callerback(null, null);
                            }
                        }, "calib_creation_error", new object[0]);
                        break;
                    case VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_UPDATE:
                        {
                            // The checks run in order, so when both the target file and the
                            // scan-adjust file are missing, only the target file is named. Unlike
                            // the platen dialog, there is no combined two-item message.
                            if (!calibCreationModel.isConTargetFile)
                            {
                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.calibMgr_update_button
                                });
                            }
                            else if (!calibCreationModel.isConScan)
                            {
                                // Reached only with the target file present and isConScan false;
                                // the message names the scan-adjust file label and the update
                                // action.
                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {                                    
                                    ApplicationStrings.calibFWACreation_scanAdjustFile_lbl,
                                    ApplicationStrings.calibMgr_update_button
                                });
                            }
                            else
                            {
                                // Both the target file and the scan data are present, so the
                                // generic creation error is shown.
                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "calib_creation_error", new object[0]);
                            }
                            break;
                        }
                    case VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_REPRINT:
                        {
                            // Same order as UPDATE, with the confirm-print title as the action
                            // label. Example: isConTargetFile false and isConScan false still
                            // gives the single target-file message.
                            if (!calibCreationModel.isConTargetFile)
                            {
                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.confirmPrint_title
                                });
                            }
                            else if (!calibCreationModel.isConScan)
                            {
                                // Target file found but isConScan false: the scan-adjust file
                                // label is paired with the confirm-print title.
                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {                                    
                                    ApplicationStrings.calibFWACreation_scanAdjustFile_lbl,
                                    ApplicationStrings.confirmPrint_title
                                });
                            }
                            else
                            {
                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "calib_creation_error", new object[0]);
                            }
                            break;
                        }
                    // Unknown commands skip the flag checks.
                    default:
                        VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "calib_creation_error", new object[0]);
                        break;
                }
                base.CancelOpening();
            });
        }
    }
}
