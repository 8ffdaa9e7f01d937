/*
 * Builds and opens the calibration progress dialog for one device. The constructor sets the title,
 * a width of 330 for the spot-read colorimetry source and 250 otherwise, and the buttons, and it
 * creates the model at once, so JobId, ILSType, IsAutoWindowClose and ProgressMes can be pushed
 * into the model before or after the dialog opens. ShowDialog loads the model through a callback
 * and builds the view-model and view only when the load succeeds. Setting JobId or ILSType records
 * that OK may be enabled, and the print start sources apply that record once the view exists.
 */
using System;
using System.Windows;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace CALTAVIA.ResourceManager.PPSP.Cms
{
    public class CalibProgressFactory : DialogFactory<CalibProgressModel, CalibProgressVM, CalibProgressView>
    {
        #region Constructor

        /// <summary>
        /// The defaults give a progress dialog for CREATION_START with device type 0 and only an OK
        /// button; CREATION_START falls to the default branch of the switch in ShowDialog, so OK is
        /// left as the view creates it.
        /// </summary>
        public CalibProgressFactory(uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0, int buttons = DialogButtons.OK)
            : base()
        {
            this.Title = ApplicationStrings.calibProcessing_title;
            // spot read画面の場合はW330にする
            if (startSource == PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO) { this.Width = 330; }
            else { this.Width = 250; }
            this.Buttons = buttons;
            this._startSource = startSource;
            this._iotId = iotId;
            this._deviceType = deviceType;
            // The model is built here rather than in ShowDialog because every property setter
            // below writes to it, and those setters may run before the dialog is shown.
            this.model = new CalibProgressModel(this, this._iotId, this._startSource, this._deviceType);
        }

        # endregion

        # region Members

        // Dialog表示先をプリンタ区切りに限定したら引数が増えてしまったため、内部で保持する
        private uint _iotId = DeviceInfo.Items[0].Id;
        private PROGRESS_TYPE _startSource;
        private uint _deviceType;

        # endregion

        # region Properties

        /// <summary>
        /// One model serves both the setters and every ShowDialog call, so values set before
        /// opening are already in the model when it loads.
        /// </summary>
        private CalibProgressModel model;

        public uint JobId
        {
            set
            {
                this._jobId = value;
                // The flag is kept because SetButtonEnable does nothing while DialogView is null;
                // ShowDialog reads it again after the view is created.
                this._isOkEnabled = true;
                this.model.JobId = this._jobId;
                // If the view already exists, OK is enabled at once; otherwise only the flag above
                // carries the change.
                this.SetButtonEnable(true);
            }
            get { return this._jobId; }
        }
        private uint _jobId;
        private bool _isOkEnabled;

        public uint ILSType
        {
            set
            {
                this._ilsType = value;
                // Setting ILSType has the same effect on OK as setting JobId, so either one is
                // enough to enable OK for a print source.
                this._isOkEnabled = true;
                this.model.ILSType = this._ilsType;
                this.SetButtonEnable(true);
            }
            get { return this._ilsType; }
        }
        /// <summary>
        /// The model receives this value only through the setter; until then, the initial value is
        /// just what the getter returns.
        /// </summary>
        private uint _ilsType = 0x3240001;

        public bool IsAutoWindowClose
        {
            set
            {
                this._isAutoWindowClose = value;
                this.model.IsAutoWindowClose = this._isAutoWindowClose;
            }
            get { return this._isAutoWindowClose; }
        }
        private bool _isAutoWindowClose;

        /// <summary>
        /// Set when the user cancels a step that has no device job to stop, so that the step's
        /// own result, arriving after the close, is dropped; the caller clears it again.
        /// </summary>
        public bool IsCanceled { get; set; }

        public string ProgressMes
        {
            set
            {
                this._progressMes = value;
                // The model gets the same string as the cache; the getter reads only the cache.
                this.model.ProgressMes = value;
            }
            get { return this._progressMes; }
        }
        private string _progressMes = string.Empty;

        # endregion

        # region Functions

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, the method returns without loading or creating a
            // view.
            if (this.StartOpening()) { return; }

            // Load reports its result through this callback, so the view is created only after the
            // load finishes, and only on success.
            this.model.Load(result =>
            {
                if (result)
                {
                    CalibProgressVM vm = new CalibProgressVM(this.model, this, this._startSource);
                    base.CreateDialogView(vm, callerback);

                    // The title-bar close button is hidden, so the dialog closes only through its
                    // buttons or through code.
                    this.DialogView.HasCloseButton = false;
                    // Closing the window by any route reaches the view-model's PrintWindowClose.
                    this.DialogView.Closed += (sender, e) =>
                    {
                        vm.PrintWindowClose(sender, e);
                    };

                    // Only the print start sources change OK here; the read, scan-start,
                    // creation-result and any other sources leave it as created.
                    switch (this._startSource)
                    {
                        case PROGRESS_TYPE.FWACREATION_CREATRESULT:
                        case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                        case PROGRESS_TYPE.PLATENTARGET_READ:
                        case PROGRESS_TYPE.FWASCAN_START:
                        case PROGRESS_TYPE.PLATENSCAN_START:
                        case PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO:
                            // nothing to do
                            break;
                        case PROGRESS_TYPE.CREATION_PRINT:
                        case PROGRESS_TYPE.CONFIRM_PRINT:
                        case PROGRESS_TYPE.FWACREATION_PRINT:
                        case PROGRESS_TYPE.PLATENCREATION_PRINT:
                        case PROGRESS_TYPE.FWASCAN_PRINT:
                        case PROGRESS_TYPE.PLATENSCAN_PRINT:
                        case PROGRESS_TYPE.ACQSCREATION_PRINT:
                            // While a test print runs, OK stays off until JobId or ILSType is set;
                            // one set before the view existed enables it here.
                            this.SetButtonEnable(this._isOkEnabled);
                            break;
                        default:
                            // nothing to do
                            break;
                    }
                }
                else
                {
                    Logger.Error("CalibProcessingModel load failed.");
                    // CancelOpening is the failure path that matches the StartOpening call at the
                    // top of this method.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Works only once CreateDialogView has set DialogView; a call made earlier has no effect
        /// on any button.
        /// </summary>
        public void SetButtonEnable(bool isEnable)
        {
            if (this.DialogView != null)
            {
                this.DialogView.EnableButton(DialogButtons.OK, isEnable);
            }
        }


        # endregion
    }
}
