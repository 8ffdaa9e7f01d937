/*
 * Builds and shows the calibration-creation dialog for one printer and command. The constructor
 * stores the caller's settings, picks a title from the command and allows only a Back button.
 * ShowDialog then builds a CalibACQSCreationModel from those settings and loads it asynchronously.
 * If the load succeeds, a view model and dialog view are created around the model. If it fails,
 * the error is logged, an error message chosen by command and target-file state is shown, and
 * CancelOpening ends the attempt.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibACQSCreationFactory : DialogFactory<CalibACQSCreationModel, CalibACQSCreationVM, CalibACQSCreationView>
    {
         #region fields

        private bool _isTarget;

        /// <summary>
        /// These initial values matter only before the constructor body runs, because the
        /// constructor assigns every field of this class.
        /// </summary>
        private uint _iotId = 1;
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CALIBCMD_NEW;
        private CALIB_TYPE _type = CALIB_TYPE.ACQS;
        private string _lutName = string.Empty;
        private string _printer = string.Empty;
        private bool _registColorDevice = false;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="isTarget">Whether a target file is used</param>
        /// <param name="command">Calibration command</param>
        /// <param name="iotId">IOT id</param>
        /// <param name="printer">Printer name</param>
        /// <param name="type">Calibration type</param>
        /// <param name="lutName">LUT name</param>
        /// <param name="registColorDevice">Whether called from color device registration</param>
        public CalibACQSCreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, uint iotId, string printer, CALIB_TYPE type, string lutName = "", bool registColorDevice = false)
        {
            _isTarget = isTarget;

            _command = command;
            _iotId = iotId;
            _printer = printer;
            _lutName = lutName;

            Width = 650;

            // UPDATE and CONFIRM_PRINT each get their own title; NEW and any other command share
            // the new-calibration title.
            switch (_command)
            {
                case CEP_CALIB_CALIBMODE.CALIBCMD_NEW:
                    Title = Foundation.Resources.Messages.ApplicationStrings.calibFWACreation_newCalib_title;      //"Calibration to start";
                    break;
                case CEP_CALIB_CALIBMODE.CALIBCMD_UPDATE:
                    Title = Foundation.Resources.Messages.ApplicationStrings.calibCreation_updateCalib_title;   //"Calibration update";
                    break;
                case CEP_CALIB_CALIBMODE.CALIBCMD_CONFIRM_PRINT:
                    Title = Foundation.Resources.Messages.ApplicationStrings.calibCreation_confirmPrintCalib_title;      //"Check the original print calibration";
                    break;
                default:
                    Title = Foundation.Resources.Messages.ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
            }
            
            _type = type;

            // Back is the only button, so the dialog offers no OK or Cancel of its own.
            Buttons = Foundation.Controls.MessageButtons.Back;

            _registColorDevice = registColorDevice;
        }

        /// <summary>
        /// execute display of dialog.
        /// </summary>
        /// <param name="callerback">callback function</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, no model, view model or dialog is built and the
            // callback is not used.
            if (StartOpening())
            {
                return;
            }

            // create model

            CalibACQSCreationModel model = new CalibACQSCreationModel(_isTarget, this, _iotId, _command, _printer, _type, _lutName);

            // The dialog is created only inside this callback and only when the load reports true,
            // so nothing is shown before loading finishes.
            model.Load(result =>
            {
                if (result == true)
                {
                    // create viewmdel
                    var vm = new CalibACQSCreationVM(model);

                    // create dialog
                    this.CreateDialogView(vm, callerback);
                    
                    // Runs after CreateDialogView so that it applies to the view that call just
                    // produced.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibACQSCreationModel load failed."); 
                    
                    // Each command has its own failure path, and every path ends with
                    // CancelOpening below.
                    switch (_command)
                    {
                        case CEP_CALIB_CALIBMODE.CALIBCMD_NEW:
                            {
                                // Only here can the caller hear about a failure: when the dialog
                                // came from color device registration, dismissing the message
                                // calls callerback(null, null). Every other failure path shows its
                                // message with no callback.
                                Framework.AsyncMessage.ShowErrorMessage((sender, e) => { if (_registColorDevice == true) { callerback(null, null); } }, Framework.ApplicationMessage.ErrorCode.calib_creation_error);
                                break;
                            }
                        case CEP_CALIB_CALIBMODE.CALIBCMD_UPDATE:
                            {
                                // When the model reports no target file, the message names the
                                // missing item (target file) and the action it blocks (the update
                                // button); otherwise the generic creation error is shown.
                                if (model.isConTargetFile == false)
                                {
                                    Framework.AsyncMessage.ShowErrorMessage(null, Framework.ApplicationMessage.ErrorCode.calib_oneInfoNotExist_run_error
                                        , Foundation.Resources.Messages.ApplicationStrings.targetFile, Foundation.Resources.Messages.ApplicationStrings.calibMgr_update_button);
                                }
                                else
                                {
                                    Framework.AsyncMessage.ShowErrorMessage(null, Framework.ApplicationMessage.ErrorCode.calib_creation_error);
                                }
                                break;
                            }
                        case CEP_CALIB_CALIBMODE.CALIBCMD_CONFIRM_PRINT:
                            {
                                // Same test as in the update case, but the message names the
                                // confirm-print title as the blocked action.
                                if (model.isConTargetFile == false)
                                {
                                    Framework.AsyncMessage.ShowErrorMessage(null, Framework.ApplicationMessage.ErrorCode.calib_oneInfoNotExist_run_error
                                        , Foundation.Resources.Messages.ApplicationStrings.targetFile, Foundation.Resources.Messages.ApplicationStrings.confirmPrint_title);
                                }
                                else
                                {
                                    Framework.AsyncMessage.ShowErrorMessage(null, Framework.ApplicationMessage.ErrorCode.calib_creation_error);
                                }
                                break;
                            }
                        default:
                            {
                                Framework.AsyncMessage.ShowErrorMessage(null, Framework.ApplicationMessage.ErrorCode.calib_creation_error);
                                break;
                            }
                    }
                    // Called after the message on every failure path, so the opening started by
                    // StartOpening is ended even though no dialog exists.
                    CancelOpening();
                    return;
                }
            });
        }

        /// <summary>
        /// execute display of dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            // Callers must use the callback overload; once StartOpening returns false, this one
            // throws NotImplementedException.
            throw new System.NotImplementedException();
        }

    }
}
