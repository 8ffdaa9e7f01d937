/*
 * Builds and opens a processing progress dialog for one device, always 250 wide, using a model
 * that the constructor creates so that JobId, IsAutoWindowClose and ProgressMes can be forwarded
 * to it at any time. ShowDialog loads the model through a callback. On success, it builds the
 * view-model and view, hides the close button and sends Closed to the view-model's
 * PrintWindowClose. For the print start sources, OK is enabled only if a JobId was set before the
 * view existed. Setting JobId later enables OK directly. On a failed load, the error is logged and
 * opening is cancelled.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.ResourceManager.PPSP.Cms
{
    public class CMSProgressFactory : DialogFactory<CMSProgressModel, CMSProgressVM, CMSProgressView>
    {
        #region Constructor

        /// <summary>
        /// The button set defaults to the view's OK button alone; CREATION_START, the default
        /// source, takes the switch's default branch, so OK keeps its initial state.
        /// </summary>
        public CMSProgressFactory(uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0, int buttons = DialogView.Button_OK)
            : base()
        {
            this.Title = ApplicationStrings.calibProcessing_title;
            this.Width = 250;
            this.Buttons = buttons;
            this._startSource = startSource;
            this._iotId = iotId;
            this._deviceType = deviceType;
            // The model exists before ShowDialog because the setters below write to it straight
            // away.
            this.model = new CMSProgressModel(this, this._iotId, this._startSource, this._deviceType);
        }

        # endregion

        # region Members

        // Dialog表示先をプリンタ区切りに限定したら引数が増えてしまったため、内部で保持する
        private uint _iotId = DeviceInfo.Items[0].Id;
        private PROGRESS_TYPE _startSource;
        private uint _deviceType;

        # endregion
        # region Properties

        private CMSProgressModel model;

        public uint JobId
        {
            set
            {
                this._jobId = value;
                // The flag records the JobId for a view that does not exist yet; SetButtonEnable
                // is a no-op until DialogView is set.
                this._isJobIdSet = true;
                this.model.JobId = this._jobId;
                // In this dialog, only JobId enables OK; the other setters leave the buttons
                // alone.
                this.SetButtonEnable(true);
            }
            get { return this._jobId; }
        }
        private uint _jobId;
        private bool _isJobIdSet;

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

        public string ProgressMes
        {
            set
            {
                this._progressMes = value;
                // The string goes to the model as well as the cache; the getter returns only the
                // cached copy.
                this.model.ProgressMes = value;
            }
            get { return this._progressMes; }
        }
        private string _progressMes = string.Empty;

        # endregion

        # region Functions

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, the method stops before loading anything.
            if (this.StartOpening()) { return; }

            // The view is created inside the load callback, so nothing is shown until the load
            // completes successfully.
            this.model.Load(result =>
            {
                if (result)
                {
                    CMSProgressVM vm = new CMSProgressVM(this.model, this, this._startSource);
                    base.CreateDialogView(vm, callerback);

                    this.DialogView.HasCloseButton = false;
                    // Every close of the window goes through the view-model's PrintWindowClose.
                    this.DialogView.Closed += (sender, e) =>
                    {
                        vm.PrintWindowClose(sender, e);
                    };

                    // The read, scan-start and creation-result sources, and any other source, keep
                    // OK as the view created it.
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
                            // OK is disabled for the print start sources until a JobId is
                            // assigned; one assigned before the view existed enables it here.
                            this.SetButtonEnable(this._isJobIdSet);
                            break;
                        default:
                            // nothing to do
                            break;
                    }
                }
                else
                {
                    Logger.Error("ProcessingModel load failed.");
                    // With no view created, CancelOpening is called after the logged error,
                    // pairing with StartOpening above.
                    this.CancelOpening();
                }
            });
        }

        public void SetButtonEnable(bool isEnable)
        {
            if (this.DialogView != null)
            {
                // The OK constant is cast to int for EnableButton, and this method does nothing
                // while DialogView is still null.
                this.DialogView.EnableButton((int)DialogView.Button_OK, isEnable);
            }
        }


        # endregion
    }
}
