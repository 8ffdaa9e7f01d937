/*
 * Builds and opens the calibration creation, update or confirm-print dialog that uses the
 * CalibISMCreationModel, CalibISMCreationVM and CalibISMCreationView types. The constructor
 * records its arguments and sets the size, title and buttons; no data is loaded at that point.
 * ShowDialog(callerback) creates the model from the recorded fields, copies the toner target onto
 * it and calls Load. A successful load builds the view model and view. A failed load shows a
 * mode-specific message and calls CancelOpening.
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
    public class CalibISMCreationFactory : DialogFactory<CalibISMCreationModel, CalibISMCreationVM, CalibISMCreationView>
    {
        /// <summary>
        /// Every field below is overwritten by the constructor, so these initializers are not what
        /// ShowDialog sees.
        /// </summary>
        private bool _isTarget;
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEWCALIB;
        private uint _iotId = 1;
        private CALIB_TYPE _type = CALIB_TYPE.ILS;
        private string _lutName = String.Empty;
        /// <summary>
        /// Consulted only when a new-calibration load fails; when true, the caller's callback is
        /// invoked with two nulls.
        /// </summary>
        private bool _registColorDevice = false;
        private string _printer = String.Empty;
        private bool _isSpToner = false;
        private uint _tonerTarget = 0;
        /// <summary>
        /// ShowDialog passes this value to the model before calling Load, so later changes to it do
        /// not reach a model that already exists.
        /// </summary>
        public uint TonerTarget
        {
            get { return _tonerTarget; }
            set { _tonerTarget = value; }
        }

        /// <summary>
        /// Defaults: empty LUT name, no device registration, no special toner, toner target 0. The
        /// constructor stores state and sets geometry and title only.
        /// </summary>
        public CalibISMCreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, uint iotId, string printer, CALIB_TYPE type, string lutName = "", bool registColorDevice = false, bool isSpToner = false, uint tonerTarget = 0)
        {
            _isTarget = isTarget;
            _command = command;
            _iotId = iotId;
            _printer = printer;
            _isSpToner = isSpToner;
            _lutName = lutName;

            // Exact string match on the locale: "it-IT" gives a width of 706, "de-DE" gives 710,
            // and anything else, such as "fr-FR", gives 650. The height is always 630.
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
            // The title depends on both the mode and isSpToner. The default branch repeats the
            // new-calibration titles, so an unrecognised mode looks like a new calibration.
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

            this.Buttons = DialogButtons.Close | DialogButtons.OK;
            _registColorDevice = registColorDevice;
        }

        /// <summary>
        /// Nothing is built when StartOpening returns true. The dialog view is created only from
        /// the Load callback, never directly in this method.
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            CalibISMCreationModel model = new CalibISMCreationModel(_isTarget, this, _iotId, _command, _printer, _type, _lutName, _isSpToner);
            model.TonerTarget = TonerTarget;
            // The file flags are logged here and again after a successful Load, so the two log
            // entries can be compared.
            Logger.Info("CalibISMCreationFactory TargetFile is contain {0}", model.isConTargetFile);
            Logger.Info("CalibISMCreationFactory ScanFile is contain {0}", model.isConScan);

            model.Load(result =>
            {
                if (result)
                {
                    CalibISMCreationVM viewModel = new CalibISMCreationVM(model);
                    Logger.Info("CalibISMCreationFactory TargetFile is contain {0}", model.isConTargetFile);
                    Logger.Info("CalibISMCreationFactory ScanFile is contain {0}", model.isConScan);
                    this.CreateDialogView(viewModel, callerback);
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibISMCreationModel load failed.");
                    // For update and confirm-print, checks run in order: target file, then scan
                    // file, then a generic error. If both files are missing, the user sees only
                    // the target-file warning.
                    switch (_command)
                    {
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEWCALIB:
                            // On a failed new calibration the caller hears back only when
                            // _registColorDevice is true; its callback then gets (null, null).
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
                    // Called after the message for every failure branch, including the default
                    // one.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Only calls StartOpening; this overload creates no model or view.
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
