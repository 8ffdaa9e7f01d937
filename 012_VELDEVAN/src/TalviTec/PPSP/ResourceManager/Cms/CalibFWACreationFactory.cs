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
    /// <summary>
    /// Opens the fluorescent-adjusted calibration dialog in create, update or reprint mode.
    /// Compared with CalibCreationFactory it also takes a CALIB_TYPE and checks for a scan-adjust
    /// file.
    /// </summary>
    public class CalibFWACreationFactory : TalviTec.PPSP.Framework.DialogFactory<TalviTec.PPSP.ResourceManager.Cms.Models.CalibFWACreationModel, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibFWACreationVM, TalviTec.PPSP.ResourceManager.Cms.Views.CalibFWACreationView>
    {
        private bool _isTarget;

        private bool _registColorDevice;

        /// <summary>
        /// The constructor always overwrites this starting value of 1, along with the FWA default
        /// for _type.
        /// </summary>
        private uint _iotId = 1;

        private TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE _command = TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE;

        private TalviTec.PPSP.ResourceManager.Cms.ViewModels.CALIB_TYPE _type = TalviTec.PPSP.ResourceManager.Cms.ViewModels.CALIB_TYPE.FWA;

        private string _lutName = string.Empty;

        private string _printer = string.Empty;

        public CalibFWACreationFactory(bool isTarget, TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE command, uint iotId, string printer, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CALIB_TYPE type, string lutName = "", bool registColorDevice = false)
        {
            this._isTarget = isTarget;
            this._command = command;
            this._iotId = iotId;
            this._printer = printer;
            this._lutName = lutName;
            this.Width = 720.0;
            // Create and unknown modes use the FWA-specific new-calibration title. Update and
            // reprint share their titles with CalibCreationFactory.
            switch (this._command)
            {
                case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE:
                    this.Title = ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
                case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_UPDATE:
                    this.Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_REPRINT:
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

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            // The model gets the CALIB_TYPE as well as the standard calibration arguments.
            TalviTec.PPSP.ResourceManager.Cms.Models.CalibFWACreationModel calibCreationModel = new TalviTec.PPSP.ResourceManager.Cms.Models.CalibFWACreationModel(this._isTarget, this, this._iotId, this._command, this._printer, this._type, this._lutName);
            calibCreationModel.Load(delegate(bool result)
            {
                if (result)
                {
                    TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibFWACreationVM viewModel = new TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibFWACreationVM(calibCreationModel);
                    base.CreateDialogView(viewModel, callerback, false, null);
                    // This hides the window's close button, so the dialog's own buttons are the
                    // only way out.
                    base.DialogView.HasCloseButton = false;
                    return;
                }
                TalviTec.PPSP.Foundation.Logger.Error("CalibFWACreationModel load failed.", new object[0]);
                switch (this._command)
                {
                    case TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_COMMAND_CREATE:
                        // When registColorDevice is set, callerback runs with two nulls after the
                        // user dismisses the error. Without the flag the caller gets no callback.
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
                            // The checks run in order, so only the first missing input is
                            // reported. The target file is checked first, then the scan-adjust
                            // file. If both are present, the generic creation error is shown.
                            if (!calibCreationModel.isConTargetFile)
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.calibMgr_update_button
                                });
                            }
                            else if (!calibCreationModel.isConScan)
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {                                    
                                    ApplicationStrings.calibFWACreation_scanAdjustFile_lbl,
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
                            // Reprint uses the same order as update but names the confirm-print
                            // action in the message.
                            if (!calibCreationModel.isConTargetFile)
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {
                                    ApplicationStrings.targetFile,
                                    ApplicationStrings.confirmPrint_title
                                });
                            }
                            else if (!calibCreationModel.isConScan)
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[]
                                {                                    
                                    ApplicationStrings.calibFWACreation_scanAdjustFile_lbl,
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
                // This runs for every mode, before the user dismisses the message, so the opening
                // state is cleared right away.
                base.CancelOpening();
            });
        }
    }
}
