/*
 * Opens the calibration creation dialog for a new calibration, an update or a confirmation print,
 * chosen by a calibration mode. The constructor stores the inputs. It picks a width from the
 * current locale and a title from the mode, and sets a Close button. ShowDialog builds and
 * asynchronously loads the model. A successful load creates the view model and view. A failed load
 * shows a message chosen by the mode and whether the model found its target file, then cancels the
 * opening. The caller's callback is passed to the view, and after a failed new-calibration load it
 * may also be invoked directly.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibCreationFactory : DialogFactory<CalibCreationModel, CalibCreationVM, CalibCreationView>
    {
        // dialog parameters
        private bool _isTarget;
        /// <summary>
        /// Each of these defaults is overwritten by the constructor. _registColorDevice only
        /// decides whether a failed new-calibration load calls back the caller.
        /// </summary>
        private bool _registColorDevice = false;
        private bool _g7Calib = false;
        private uint _iotId = 1;
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEW_CALIB;
        private string _lutName = string.Empty;
        private string _printer = string.Empty;
        private uint _calibAlgoId = 1;


        /// <summary>
        /// Initializes a new instance of the <see cref="CalibCreationFactory"/> class.
        /// </summary>
        /// <param name="isTarget">if set to <c>true</c> then [is target].</param>
        /// <param name="command">CEP_CALIB_CALIBMODE_NEW_CALIB: new, CEP_CALIB_CALIBMODE_UPDATE_CALIB: update</param>
        /// <param name="iotId">iot id</param>
        /// <param name="printer">printer name</param>
        /// <param name="lutName">lut file name</param>
        /// <param name="registColorDevice">ff instrument</param>
        /// <param name="calibAlgoId">id of calibration formula</param>
        public CalibCreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, uint iotId, string printer, string lutName = "", bool registColorDevice = false, bool g7Calib = false, uint calibAlgoId = 1)
        {
            _isTarget = isTarget;
            _command = command;
            _iotId = iotId;
            _printer = printer;
            _lutName = lutName;

            // The width depends on the locale string and the height is the same for all. For
            // example, "de-DE" gives 716 by 720. "en-US", or any locale not listed, gives 670 by
            // 720.
            if (AppSettings.Current.CurrentLocale == "it-IT")
            {
                this.Width = 740;
            }
            else if (AppSettings.Current.CurrentLocale == "de-DE")
            {
                this.Width = 716;
            }
            else if (AppSettings.Current.CurrentLocale == "fr-FR")
            {
                this.Width = 672;
            }
            else
            {
                this.Width = 670;
            }
            this.Height = 720;

            // An unlisted mode value falls to the default branch and gets the same title as a new
            // calibration.
            switch (_command)
            {
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEW_CALIB:
                    this.Title = ApplicationStrings.calibCreation_newCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_UPDATE_CALIB:
                    this.Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CONFIRMATION_PRINT:
                    this.Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                default:
                    this.Title = ApplicationStrings.calibCreation_newCalib_title;
                    break;
            }

            // _registColorDevice, _g7Calib and _calibAlgoId are assigned here after the title and
            // buttons. They are still set before ShowDialog can use them.
            this.Buttons = DialogButtons.Close;
            _registColorDevice = registColorDevice;
            _g7Calib = g7Calib;
            _calibAlgoId = calibAlgoId;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="callerback">callerback function</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, no model is built and no load starts.
            if (StartOpening())
            {
                return;
            }

            // _registColorDevice is not passed to the model. It is used only in the failure
            // handling below.
            CalibCreationModel model = new CalibCreationModel(_isTarget, this, _iotId, _command, _printer, _lutName, _g7Calib, _calibAlgoId);
            model.Load((result) =>
            {
                if (result)
                {
                    CalibCreationVM viewModel = new CalibCreationVM(model);
                    this.CreateDialogView(viewModel, callerback);
                    // Set only after CreateDialogView has run, so DialogView is in place when it
                    // is read.
                    DialogView.HasCloseButton = false;                 
                }
                else
                {
                    Logger.Error("CalibCreationModel load failed.");
                    // The message depends on the mode. Only the update and confirmation-print
                    // modes look at the model's isConTargetFile flag.
                    switch (_command)
                    {
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NEW_CALIB:
                            // The delegate runs when the error message is dismissed. It calls the
                            // caller's callback with two nulls only if the dialog was created to
                            // register a colour device. Otherwise the caller hears nothing.
                            AsyncMessage.ShowErrorMessage(delegate (object s, AsyncMessageNotifyEventArgs e)
                            {
                                if (_registColorDevice)
                                {
                                    callerback.Invoke(null, null);
                                }
                            }, "calib_creation_error");
                            break;
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_UPDATE_CALIB:
                            // When isConTargetFile is false, a warning names the target file and
                            // the update button label. When it is true, the general creation error
                            // is shown.
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibMgr_update_button);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            }
                            break;
                        // Same choice as for update, but the warning names the confirm-print title
                        // instead of the update button.
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CONFIRMATION_PRINT:
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.confirmPrint_title);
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
                    // Runs after every failure message, whatever the mode. The asynchronous
                    // message does not delay it.
                    this.CancelOpening();
                }
            });
        }

    }
}
