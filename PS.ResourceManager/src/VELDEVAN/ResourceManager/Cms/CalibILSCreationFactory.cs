/*
 * Builds and opens the dialog that creates, updates or confirms a calibration, using the
 * CalibILSCreationModel, CalibILSCreationVM and CalibILSCreationView types. The constructor only
 * stores its arguments and sets the dialog's size, title and buttons from the locale, the
 * calibration mode and the special-toner flag. ShowDialog(callerback) then builds the model from
 * those stored fields and calls Load on it. Inside the Load callback it either creates the view
 * model and view, or shows a message that depends on the mode and calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using System;


namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibILSCreationFactory : DialogFactory<CalibILSCreationModel, CalibILSCreationVM, CalibILSCreationView>
    {
        /// <summary>
        /// The constructor assigns every field below, so their initial values never reach
        /// ShowDialog.
        /// </summary>
        private bool _isTarget;
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEWCALIB;
        private uint _iotId = 1;
        private CALIB_TYPE _type = CALIB_TYPE.ILS;
        private string _lutName = String.Empty;
        /// <summary>
        /// Read only on a failed load in new-calibration mode, where it decides whether the
        /// caller's callback runs.
        /// </summary>
        private bool _registColorDevice = false;
        private string _printer = String.Empty;
        private bool _isSpToner = false;
        private uint _tonerTarget = 0;
        /// <summary>
        /// Copied onto the model before Load is called, so a value set after construction but
        /// before ShowDialog is the one the model gets.
        /// </summary>
        public uint TonerTarget
        {
            get { return _tonerTarget; }
            set { _tonerTarget = value; }
        }

        /// <summary>
        /// Optional arguments default to an empty LUT name, no device registration, no special
        /// toner and a toner target of 0. No model is created here; that waits for ShowDialog.
        /// </summary>
        public CalibILSCreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, uint iotId, string printer, CALIB_TYPE type, string lutName="", bool registColorDevice =false, bool isSpToner = false, uint tonerTarget = 0)
        {
            _isTarget = isTarget;
            _command = command;
            _iotId = iotId;
            _printer = printer;
            _isSpToner = isSpToner;
            _lutName = lutName;

            // The locale is compared exactly and case-sensitively: "de-DE" gives a width of 710,
            // "it-IT" gives 706, and any other string gives 650. The height is 630 in every case.
            if (AppSettings.Current.CurrentLocale == "it-IT")
            {
                this.Width = 706;
            }
            else if (AppSettings.Current.CurrentLocale == "de-DE")
                this.Width = 710;
            else
                this.Width = 650;
            this.Height = 630;

            TonerTarget = tonerTarget;
            // A mode not listed falls through to the same titles as a new calibration, so an
            // unknown mode with isSpToner false shows the new-calibration title.
            switch (_command)
            {
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEWCALIB:
                    if (isSpToner)
                        this.Title = ApplicationStrings.calibCreation_specialTonerNewCalib_title;
                    else
                        this.Title = ApplicationStrings.calibILSCreation_newCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_RECALIB_PATCH:
                    if (isSpToner)
                        this.Title = ApplicationStrings.calibCreation_spToner_updateCalib_title;
                    else
                        this.Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CONFIRM_PRINT:
                    if (isSpToner)
                        this.Title = ApplicationStrings.calibCreation_spToner_confirm_title;
                    else
                        this.Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                default:
                    if (isSpToner)
                        this.Title = ApplicationStrings.calibCreation_specialTonerNewCalib_title;
                    else
                        this.Title = ApplicationStrings.calibILSCreation_newCalib_title;
                    break;
            }
            _type = type;

            // Close and OK are combined flags; the dialog shows both buttons.
            this.Buttons = DialogButtons.Close | DialogButtons.OK;
            _registColorDevice = registColorDevice;
        }

        /// <summary>
        /// If StartOpening returns true, the method returns before any model exists. Otherwise the
        /// view is created only inside the Load callback.
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            CalibILSCreationModel model = new CalibILSCreationModel(_isTarget, this, _iotId, _command, _printer, _type, _lutName, _isSpToner);
            model.TonerTarget = TonerTarget;
            // The same two flags are logged again after a successful load, so the log shows them
            // both before and after Load.
            Logger.Info("CalibILSCreationFactory TargetFile is contain {0}", model.isConTargetFile);
            Logger.Info("CalibILSCreationFactory ScanFile is contain {0}", model.isConScan);

            model.Load(result =>
            {
                if (result)
                {
                    CalibILSCreationVM viewModel = new CalibILSCreationVM(model);
                    Logger.Info("CalibILSCreationFactory TargetFile is contain {0}", model.isConTargetFile);
                    Logger.Info("CalibILSCreationFactory ScanFile is contain {0}", model.isConScan);
                    this.CreateDialogView(viewModel, callerback);
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibILSCreationModel load failed.");
                    // For update and confirm-print, the target file is tested before the scan
                    // file. When both are missing, only the target-file warning appears. The
                    // generic creation error shows only when both flags are true.
                    switch (_command)
                    {
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEWCALIB:
                            // The caller's callback is reached on failure only here, and only when
                            // _registColorDevice is true; it then receives (null, null).
                            AsyncMessage.ShowErrorMessage(delegate (object s, AsyncMessageNotifyEventArgs e)
                            {
                                if (_registColorDevice)
                                {
                                    callerback(null, null);
                                }
                            }, "calib_creation_error");
                            break;
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_RECALIB_PATCH:
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibMgr_update_button);
                            }
                            else if (!model.isConScan)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibILSCreation_scanAdjustFile_lbl, ApplicationStrings.calibMgr_update_button);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            }
                            break;
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CONFIRM_PRINT:
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.confirmPrint_title);
                            }
                            else if (!model.isConScan)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibILSCreation_scanAdjustFile_lbl, ApplicationStrings.confirmPrint_title);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            }
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            break;
                    }
                    // Runs for every failed load, whatever the mode, right after the message call.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// This overload calls StartOpening and creates no model or view.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
    }
}
