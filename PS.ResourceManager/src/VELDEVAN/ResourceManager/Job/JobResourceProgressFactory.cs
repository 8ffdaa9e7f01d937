/*
 * Builds and controls a progress dialog for a job resource operation, sized 550 by 350 with only a
 * Cancel button. The model is created in the constructor, so the forwarding properties can be set
 * and read before and while the dialog is shown. ShowDialog with a callback loads the model and,
 * on success, creates the view with the view model's ProgressClose as close handler; the
 * parameterless ShowDialog does nothing. CloseDialog closes any existing view and runs the
 * caller's callback afterwards.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Job
{
    public class JobResourceProgressFactory : DialogFactory<JobResourceProgressModel, JobResourceProgressVM, JobResourceProgressView>
    {
        private const int WIDTH = 550;
        private const int HEIGHT = 350;

        private JobResourceProgressModel _model;
        /// <summary>
        /// Write-only; it forwards to the model's TickedId.
        /// </summary>
        public uint TicketId { set { _model.TickedId = value; } }
        public bool AutoClose { set { _model.AutoClose = value; } }
        /// <summary>
        /// These properties only forward to the model and hold no state of their own.
        /// </summary>
        public int TotalCount
        {
            get { return _model.TotalCount; }
            set { _model.TotalCount = value; }
        }
        public int CurrentCount
        {
            get { return _model.CurrentCount; }
            set { _model.CurrentCount = value; }
        }
        public string ResName
        {
            get { return _model.JobRecName; }
            set { _model.JobRecName = value; }
        }
        public bool Canceled
        {
            get { return _model.Canceled; }
            set { _model.Canceled = value; }
        }
        public bool bStatusFirst
        {
            get { return _model.bStatusFirst; }
            set { _model.bStatusFirst = value; }
        }
        //constructor
        public JobResourceProgressFactory(int type, uint iotId, string JobRecName, int totalCount = 1, bool bCancelCopy = false)
        {
            this.Title = ApplicationStrings.deviceLink_Progress_Title;
            this.Width = WIDTH;
            this.Height = HEIGHT;
            this.Buttons = DialogViewButton.CANCEL_BTN;
            // The model receives this factory as its first argument; totalCount defaults to 1 and
            // bCancelCopy to false.
            this._model = new JobResourceProgressModel(this, type, iotId, JobRecName, totalCount, bCancelCopy);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            this._model.Load(result =>
            {
                if (result)
                {
                    var vm = new JobResourceProgressVM(_model);
                    // CloseHandler is assigned before the view is created.
                    this.CloseHandler = vm.ProgressClose;
                    this.CreateDialogView(vm, callerback);
                }
                else
                {
                    // On failure an error message is shown and no view is created.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        public override void ShowDialog()
        {
        }

        public void StatusFirstAction(int nLateId)
        {
            _model.StatusFirstAction(nLateId);
        }

        public void CloseDialog(Action callback)
        {
            // Without a view the callback runs at once, so the caller gets it either way; a null
            // callback is skipped.
            if (this.DialogView == null)
            {
                if (callback != null)
                {
                    callback();
                }
            }
            else
            {
                // The handler is attached before Close, so it is in place when Closed is raised.
                this.DialogView.Closed += (s, e) =>
                {
                    if (callback != null)
                    {
                        callback();
                    }
                };
                this.DialogView.Close();
            }
        }
    }
}
