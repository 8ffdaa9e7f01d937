/*
 * Builds and opens the calibration-creation dialog. The constructor only stores its arguments and
 * sets the size, title and buttons. ShowDialog(callerback) then builds a CalibACQSCreationModel
 * from those stored values and loads it asynchronously. On success the model is wrapped in a
 * CalibACQSCreationVM and the view is created with the caller's callback. On failure the load is
 * logged, a message chosen by the calibration mode is shown, and CancelOpening is called.
 */
using System.Windows;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using static VELDEVAN.Services.CEPCalibSeqStructures;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibACQSCreationFactory : DialogFactory<CalibACQSCreationModel, CalibACQSCreationVM, CalibACQSCreationView>
    {
        /// <summary>
        /// lutName defaults to empty and registColorDevice to false. An unknown command falls back
        /// to the new-calibration title.
        /// </summary>
        public CalibACQSCreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, uint iotId, string printer, CALIB_TYPE type, string lutName = "", bool registColorDevice = false)
        {
            // These values are read only when ShowDialog builds the model, so whatever is passed
            // here decides what the dialog loads.
            _isTarget = isTarget;
            _command = command;
            _iotId = iotId;
            _printer = printer;
            _lutName = lutName;

            // Only the width is fixed here; the height is left to the base factory.
            Width = 650;

            // CALIBMODE_INT_LMT and the default case both get the new-calibration title, so only
            // UPDATE and CONF_PRT change it.
            switch (_command)
            {
                case CEP_CALIB_CALIBMODE.CALIBMODE_INT_LMT:
                    Title = Foundation.Resources.Messages.ApplicationStrings.calibILSCreation_newCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CALIBMODE_UPDATE:
                    Title = Foundation.Resources.Messages.ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CALIBMODE_CONF_PRT:
                    Title = Foundation.Resources.Messages.ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                default:
                    Title = Foundation.Resources.Messages.ApplicationStrings.calibILSCreation_newCalib_title;
                    break;
            }
            _type = type;
            // Only Cancel is offered, and the close button is hidden after creation, so the dialog
            // is closed through its own flow.
            Buttons = DialogButtons.Cancel;
            // This flag is read only on a failed load in CALIBMODE_INT_LMT mode, where it decides
            // whether the caller's callback is invoked.
            _registColorDevice = registColorDevice;
        }
        private bool _isTarget;
        private bool _registColorDevice;
        /// <summary>
        /// Every field below is assigned in the constructor, so these initial values are always
        /// replaced.
        /// </summary>
        private uint _iotId = 1;
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CALIBMODE_INT_LMT;

        private CALIB_TYPE _type = CALIB_TYPE.ACQS;

        private string _lutName = string.Empty;

        private string _printer = string.Empty;

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // When StartOpening reports true, nothing is built and the callback is not invoked.
            if (StartOpening())
            { return; }

            // The model takes iotId before command, which is a different order from the
            // constructor, and it also receives this factory.
            var model = new CalibACQSCreationModel(_isTarget, this, _iotId, _command, _printer, _type, _lutName);
            // Load reports its outcome through this delegate, so the view is created only after
            // loading finishes and only when it succeeded.
            model.Load(
                delegate(bool result)
                {
                    if (result)
                    {
                        var viewModel = new CalibACQSCreationVM(model);
                        // The caller's callback is handed to the dialog view here; on success it
                        // is not called directly.
                        this.CreateDialogView(viewModel, callerback);
                        this.DialogView.HasCloseButton = false;
                    }
                    else
                    {
                        Logger.Error("CalibACQSCreationModel load failed.");
                        // Each calibration mode has its own failure message. Only the
                        // CALIBMODE_INT_LMT branch can call the caller back.
                        switch (_command)
                        {
                            case CEP_CALIB_CALIBMODE.CALIBMODE_INT_LMT:
                                // For CALIBMODE_INT_LMT with registColorDevice set, the caller is
                                // notified with nulls once the error message is dismissed.
                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs e)
                                {
                                    if(_registColorDevice)
                                    {
                                        callerback(null, null);
                                    }
                                }, "calib_creation_error");
                                break;
                            case CEP_CALIB_CALIBMODE.CALIBMODE_UPDATE:
                                // When the target file is missing, the message names the target
                                // file and the operation (update here, confirm print below)
                                // instead of a generic error.
                                if (!model.isConTargetFile)
                                {
                                    // isConTargetFile is read after the load has failed; when it
                                    // is false, a warning is shown instead of an error.
                                    AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error",
                                                          Foundation.Resources.Messages.ApplicationStrings.targetFile,
                                                          Foundation.Resources.Messages.ApplicationStrings.calibMgr_update_button);
                                }
                                else
                                {
                                    // When the target file is present, the failure has some other
                                    // cause, so the generic creation error is shown.
                                    AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                                }
                                break;
                            case CEP_CALIB_CALIBMODE.CALIBMODE_CONF_PRT:
                                if (!model.isConTargetFile)
                                {
                                    AsyncMessage.ShowWarningMessageOK(null, "calib_oneInfoNotExist_run_error",
                                                          Foundation.Resources.Messages.ApplicationStrings.targetFile,
                                                          Foundation.Resources.Messages.ApplicationStrings.confirmPrint_title);
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                                }
                                break;
                            default:
                                // Any mode not listed above also gets the generic creation error,
                                // with no callback.
                                AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                                break;
                        }
                        // Runs after whichever message was queued, so every failure path releases
                        // the opening state.
                        CancelOpening();
                    }
                });


        }

        public override void ShowDialog()
        {
            if (StartOpening())
            { return; }

            throw new System.NotImplementedException();
        }
    }
}
