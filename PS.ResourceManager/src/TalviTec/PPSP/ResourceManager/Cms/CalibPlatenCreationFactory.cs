/*
 * Opens the platen calibration dialog for create, update or reprint. It follows the same path as
 * the plain calibration creation dialog but also carries a CALIB_TYPE. The constructor stores the
 * command, device id, printer, type, LUT name and flags, and picks the title from the command.
 * ShowDialog builds a CalibPlatenCreationModel, waits for its Load callback, and on success
 * creates CalibPlatenCreationVM and a view without the close button. On failure it logs, shows a
 * message naming which of the target file and the scanner the model lacks, and cancels the
 * opening.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.DataHandling.Conversions;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;


namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibPlatenCreationFactory : TalviTec.PPSP.Framework.DialogFactory<TalviTec.PPSP.ResourceManager.Cms.Models.CalibPlatenCreationModel, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibPlatenCreationVM, TalviTec.PPSP.ResourceManager.Cms.Views.CalibPlatenCreationView>
    {
        private bool _isTarget;

        private bool _registColorDevice;

        /// <summary>
        /// The default of 1 is overwritten by the constructor's iotId argument.
        /// </summary>
        private uint _iotId = 1;

        private TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE _command = TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE;

        /// <summary>
        /// Defaults to FWA, but the constructor always overwrites it with the type argument before
        /// any use.
        /// </summary>
        private TalviTec.PPSP.ResourceManager.Cms.ViewModels.CALIB_TYPE _type = TalviTec.PPSP.ResourceManager.Cms.ViewModels.CALIB_TYPE.FWA;

        private string _lutName = string.Empty;

        private string _printer = string.Empty;

        public CalibPlatenCreationFactory(bool isTarget, TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE command, uint iotId, string printer, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CALIB_TYPE type, string lutName = "", bool registColorDevice = false)
        {
            this._isTarget = isTarget;
            this._command = command;
            this._iotId = iotId;
            this._printer = printer;
            this._lutName = lutName;
            // Width is 700 here; no Height is assigned in this factory.
            this.Width = 700.0;
            // CREATE, UPDATE and REPRINT each get their own title; any other command shows the
            // new-calibration title.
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
            this._type = type;
            this.Buttons = 8;
            this._registColorDevice = registColorDevice;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            // The type is passed to the model between the printer and the LUT name.
            // _registColorDevice is kept out of the model and used only if loading fails under
            // CREATE.
            TalviTec.PPSP.ResourceManager.Cms.Models.CalibPlatenCreationModel calibCreationModel = new TalviTec.PPSP.ResourceManager.Cms.Models.CalibPlatenCreationModel(this._isTarget, this, this._iotId, this._command, this._printer, this._type, this._lutName);
            calibCreationModel.Load(delegate(bool result)
            {
                if (result)
                {
                    TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibPlatenCreationVM viewModel = new TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibPlatenCreationVM(calibCreationModel);
                    base.CreateDialogView(viewModel, callerback, false, null);
                    // Must follow CreateDialogView, since it works on the view created by the call
                    // above.
                    base.DialogView.HasCloseButton = false;
                    return;
                }
                TalviTec.PPSP.Foundation.Logger.Error("CalibPlatenCreationModel load failed.", new object[0]);
                // Each failure branch shows exactly one message before CancelOpening runs.
                switch (this._command)
                {
                    case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE:
                        // When this error message notifies its handler and _registColorDevice is
                        // true, the caller's callback receives (null, null) in place of a dialog
                        // result; without the flag the caller hears nothing.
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
                            // Both flags come from the failed model. If both are false, the
                            // two-item message names the target file, the scanner and the update
                            // action. Otherwise the checks narrow to the single missing item, and
                            // if both are true the generic creation error is shown.
                            if (!calibCreationModel.isConTargetFile && !calibCreationModel.isConScanner)
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_twoInfoNotExist_run_error", new object[]
                                {
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.calibPlatenCreation_scanner_lbl,
                                    ApplicationStrings.calibMgr_update_button
                                });
                            }
                            else
                            {
                                // Reached only when at least one of the two is present, so a
                                // missing target file here means the scanner was found.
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
                                    // Example: isConTargetFile true and isConScanner false lands
                                    // here, and the message names the scanner label with the
                                    // update button label.
                                    if (!calibCreationModel.isConScanner)
                                    {
                                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                        {
                                            ApplicationStrings.calibPlatenCreation_scanner_lbl,
                                            ApplicationStrings.calibMgr_update_button
                                        });
                                    }
                                    else
                                    {
                                        // Both items were found, so the message cannot point at
                                        // either and falls back to the generic creation error.
                                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_creation_error", new object[0]);
                                    }
                                }
                            }
                            break;
                        }
                    case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_REPRINT:
                        {
                            // Same cascade as UPDATE, except that each message names the
                            // confirm-print title as the action instead of the update button
                            // label.
                            if (!calibCreationModel.isConTargetFile && !calibCreationModel.isConScanner)
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_twoInfoNotExist_run_error", new object[]
                                {
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.calibPlatenCreation_scanner_lbl,
                                    ApplicationStrings.confirmPrint_title
                                });
                            }
                            else
                            {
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
                                    // Example: target file found and scanner not found gives the
                                    // one-item message with the scanner label and the
                                    // confirm-print title.
                                    if (!calibCreationModel.isConScanner)
                                    {
                                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                        {
                                            ApplicationStrings.calibPlatenCreation_scanner_lbl,
                                            ApplicationStrings.confirmPrint_title
                                        });
                                    }
                                    else
                                    {
                                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_creation_error", new object[0]);
                                    }
                                }
                            }
                            break;
                        }
                    // Commands other than the three known ones skip the flag checks and get the
                    // generic creation error.
                    default:
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_creation_error", new object[0]);
                        break;
                }
                // Shared end of every failure branch.
                base.CancelOpening();
            });
        }

    }
}
