/*
 * Builds and opens the special toner calibration dialog in new-calibration, modify or
 * confirm-print mode. The constructor stores the printer, IOT id, LUT name, mode and flags, then
 * picks a dialog width from the current locale and a title from the mode. ShowDialog blocks a
 * second opening, builds a CalibSpecialTonerCreationModel from the stored values, copies
 * TonerTarget into it and loads it asynchronously. The view model and view are created only when
 * the load succeeds. On failure it logs, shows a mode-specific message chosen partly from the
 * model's isConTargetFile flag, and cancels the opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.ViewModels;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Views;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using System;
using System.Windows.Controls;
using System.Windows;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner
{
    public class CalibSpecialTonerCreationFactory : DialogFactory<CalibSpecialTonerCreationModel, CalibSpecialTonerCreationVM, CalibSpecialTonerCreationView>
    {
        /// <summary>
        /// Read only when ShowDialog passes it to the model constructor.
        /// </summary>
        private bool _isTarget;
        /// <summary>
        /// When true, a failed load in new-calibration mode answers the caller with
        /// callerback(null, null) once the error message is dismissed. On the failure path, no
        /// other mode ever calls the caller back.
        /// </summary>
        private bool _registColorDevice;

        /// <summary>
        /// Wraps _tonerTarget. ShowDialog copies it onto the model before Load, so a value set
        /// after construction but before ShowDialog is the one the model sees.
        /// </summary>
        public uint TonerTarget
        {
            get
            {
                return this._tonerTarget;
            }
            set
            {
                this._tonerTarget = value;
            }
        }

        /// <summary>
        /// These initial values are all overwritten by the constructor, and _tonerTarget is set
        /// through the TonerTarget property.
        /// </summary>
        private uint _iotId = 1;
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_CALIB_NEW_CALIB;
        private string _lutName = string.Empty;
        private string _printer = string.Empty;
        private uint _tonerTarget = 1;

        /// <summary>
        /// constructor
        /// </summary>
        public CalibSpecialTonerCreationFactory(bool isTarget, 
            CEP_CALIB_CALIBMODE command,
            uint iotId, string printer, 
            string lutName = "",
            bool registColorDevice = false,
            uint tonerTarget = 1)
        {
            this._isTarget = isTarget;
            this._command = command;
            this._iotId = iotId;
            this._printer = printer;
            this._lutName = lutName;

            // Width by locale: 720 for de-DE, 740 for it-IT, 672 for fr-FR, and 670 for any other
            // locale string.
            if (AppSettings.Current.CurrentLocale == "de-DE")
            {
                this.Width = 720;
            }
            else if (AppSettings.Current.CurrentLocale == "it-IT")
            {
                this.Width = 740;
            }
            else if (AppSettings.Current.CurrentLocale == "fr-FR")
            {
                this.Width = 672;
            }
            else
            {
                this.Width = 670;
            }

            this.TonerTarget = tonerTarget;

            // The title follows the mode. Any mode other than the three listed falls back to the
            // new-calibration title.
            switch (this._command)
            {
                // 新規 : Create Special Toner ID 10017
                case CEP_CALIB_CALIBMODE.CEP_CALIB_NEW_CALIB:
                    this.Title = ApplicationStrings.calibCreation_specialTonerNewCalib_title;
                    break;

                case CEP_CALIB_CALIBMODE.CEP_CALIB_MODIFY_CALIB:
                    this.Title = ApplicationStrings.calibCreation_spToner_updateCalib_title;
                    break;

                case CEP_CALIB_CALIBMODE.CEP_CALIB_CONFIRM_PRINT:
                    this.Title = ApplicationStrings.calibCreation_spToner_confirm_title;
                    break;

                default:
                    this.Title = ApplicationStrings.calibCreation_specialTonerNewCalib_title;
                    break;
            }

            // No.44547 2017.01.03
            this.Buttons = 8;

            this._registColorDevice = registColorDevice;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // Prevent double opening
            if (this.StartOpening())
            {
                return;
            }

            // A new model is built on each call, so nothing from an earlier opening carries over
            // into it.
            var model = new CalibSpecialTonerCreationModel(this._isTarget, this, this._iotId, this._command, this._printer, this._lutName);

            // TonerTarget is not a model constructor argument, so it has to be assigned here,
            // before Load runs.
            model.TonerTarget = this.TonerTarget;

            // The view is created only inside this callback, so nothing is shown until loading
            // reports its result.
            model.Load((result) =>
            {
                if (result)
                {
                    // Creating ViewModel
                    CalibSpecialTonerCreationVM vm =
                        new CalibSpecialTonerCreationVM(model);

                    // ViewModelを引数にして、Viewを作成
                    this.CreateDialogView(vm, callerback);

                    // This is set only on the success path, after CreateDialogView has run.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibSpecialTonerCreationModel load failed.");

                    // New-calibration always shows the generic creation error. Modify and
                    // confirm-print show the calib_oneInfoNotExist_run_error warning when
                    // isConTargetFile is false, and the generic error otherwise.
                    switch (this._command)
                    {
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_NEW_CALIB:
                        
                            AsyncMessage.ShowErrorMessage((s, e) =>
                                 {
                                     if (this._registColorDevice)
                                     {
                                         callerback(null, null);
                                     }
                                 }, "calib_creation_error");

                            break;

                        case CEP_CALIB_CALIBMODE.CEP_CALIB_MODIFY_CALIB:
                            // In the shown base model, isConTargetFile starts false and becomes
                            // true only when the model's original target file name matches an
                            // entry of the supplied target file list. The warning receives the
                            // target-file label and the update-button label.
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowWarningMessageOK(null,
                                    "calib_oneInfoNotExist_run_error",
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.calibMgr_update_button);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            }
                            break;

                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CONFIRM_PRINT:
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowWarningMessageOK(null,
                                    "calib_oneInfoNotExist_run_error",
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.confirmPrint_title);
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

                    // Runs for every mode once its message has been queued, because no view was
                    // created.
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            // Prevent double opening
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
