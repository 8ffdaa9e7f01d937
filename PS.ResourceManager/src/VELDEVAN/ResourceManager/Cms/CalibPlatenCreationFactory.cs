/*
 * Builds and opens the dialog that creates, updates or confirms a calibration, using the
 * CalibPlatenCreationModel, CalibPlatenCreationVM and CalibPlatenCreationView types. The
 * constructor stores its arguments and derives the dialog width, height, title and buttons.
 * ShowDialog(callerback) creates the model from the stored fields and calls Load. Its callback
 * builds the view model and view on success. On failure it picks a message from the mode and from
 * which of the target-file and scanner flags are false, then calls CancelOpening.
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
    public class CalibPlatenCreationFactory : DialogFactory<CalibPlatenCreationModel, CalibPlatenCreationVM, CalibPlatenCreationView>
    {
        /// <summary>
        /// Each field here is reassigned in the constructor, so the initial values are never what
        /// ShowDialog uses.
        /// </summary>
        private bool _isTarget;
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEWCALIB;
        private uint _iotId = 1;
        private CALIB_TYPE _type = CALIB_TYPE.ILS;
        private string _lutName = String.Empty;
        /// <summary>
        /// Matters only when a new-calibration load fails: if true, the caller's callback is
        /// invoked with (null, null).
        /// </summary>
        private bool _registColorDevice = false;
        private string _printer = String.Empty;
        private bool _isSpToner = false;

        /// <summary>
        /// Optional arguments default to an empty LUT name, no device registration and no special
        /// toner. No model is created until ShowDialog.
        /// </summary>
        public CalibPlatenCreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, uint iotId, string printer, CALIB_TYPE type, string lutName="", bool registColorDevice =false, bool isSpToner = false)
        {
            _isTarget = isTarget;
            _command = command;
            _iotId = iotId;
            _printer = printer;
            _isSpToner = isSpToner;
            _lutName = lutName;

            // The locale is matched exactly. "de-DE" gives a width of 720, "it-IT" gives 740,
            // "fr-FR" gives 672, and any other value gives 670. The height is 670 for all.
            if (AppSettings.Current.CurrentLocale == "de-DE")
                this.Width = 720;
            else if (AppSettings.Current.CurrentLocale == "it-IT")
            {
                this.Width = 740;
            }
            else if (AppSettings.Current.CurrentLocale == "fr-FR")
            {
                this.Width = 672;
            }
            else
                this.Width = 670;
            this.Height = 670;
            
            // A mode not listed gets the same title as a new calibration, chosen again by
            // isSpToner.
            switch (_command)
            {
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEWCALIB:
                    if (isSpToner)
                        this.Title = ApplicationStrings.calibCreation_specialTonerNewCalib_title;
                    else
                        this.Title = ApplicationStrings.calibCreation_newCalib_title;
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
                        this.Title = ApplicationStrings.calibCreation_newCalib_title;
                    break;
            }
            _type = type;

            this.Buttons = DialogButtons.Close | DialogButtons.OK;
            _registColorDevice = registColorDevice;
        }


        /// <summary>
        /// When StartOpening returns true this returns at once. Otherwise the view is made only
        /// inside the Load callback.
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            // The model receives the factory itself along with the stored settings.
            CalibPlatenCreationModel model = new CalibPlatenCreationModel(_isTarget, this, _iotId, _command, _printer, _type, _lutName, _isSpToner);
            model.Load(result =>
            {
                if (result)
                {
                    CalibPlatenCreationVM viewModel = new CalibPlatenCreationVM(model);
                    this.CreateDialogView(viewModel, callerback);
                    // Set after CreateDialogView, so it applies to the view just created for this
                    // model.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    
                    Logger.Error("CalibPlatenCreationModel load failed.");
                    // The failure message depends on the mode. Only update and confirm-print
                    // inspect the file flags.
                    switch (_command)
                    {
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEWCALIB:
                            AsyncMessage.ShowErrorMessage(delegate (object s, AsyncMessageNotifyEventArgs e)
                            {
                                if (_registColorDevice)
                                {
                                    callerback(null, null);
                                }
                            }, "calib_creation_error");
                            break;
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_RECALIB_PATCH:
                            // The case where both are missing must be tested first. If either
                            // single-flag test came first, the two-item warning could never be
                            // shown. For example, target missing and scanner present skips this
                            // branch and shows the one-item target-file warning.
                            if (!model.isConTargetFile && !model.isConScanner)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_twoInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.calibMgr_update_button);
                            }
                            else if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibMgr_update_button);
                            }
                            else if (!model.isConScanner)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.calibMgr_update_button);
                            }
                            else
                            {
                                // Reached only when both flags are true, so the generic creation
                                // error is shown.
                                AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            }
                            break;
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CONFIRM_PRINT:
                            if (!model.isConTargetFile && !model.isConScanner)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_twoInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.confirmPrint_title);
                            }
                            else if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.confirmPrint_title);
                            }
                            else if (!model.isConScanner)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.confirmPrint_title);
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
                    // Runs after the message for every failed load, whatever the mode.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// This overload only calls StartOpening and builds no model or view.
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
