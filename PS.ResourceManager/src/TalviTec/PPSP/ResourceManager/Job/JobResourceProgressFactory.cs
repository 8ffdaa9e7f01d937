/*
 * Shows a progress dialog for a job resource operation. Every public property reads or writes the
 * JobResourceProgressModel created in the constructor. ShowDialog(callerback) loads that model
 * and, on success, builds the view model, routes CloseHandler to its ProgressClose and creates the
 * view. CloseDialog closes the view and runs a callback, including when no view was ever created.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using System;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class JobResourceProgressFactory : DialogFactory<JobResourceProgressModel, JobResourceProgressVM, JobResourceProgressView>
    {
        private const int WIDTH = 450;
        private const int HEIGHT = 350;

        /// <summary>
        /// Created only in the constructor, so every property can be used right after construction,
        /// even before ShowDialog.
        /// </summary>
        private JobResourceProgressModel _model;
        /// <summary>
        /// Write-only; the value is stored in the model's TickedId.
        /// </summary>
        public uint TicketId
        {
            set
            {
                _model.TickedId = value;
            }
        }
        public bool AutoClose
        {
            set
            {
                _model.AutoClose = value;
            }
        }
        public int TotalCount
        {
            get
            {
                return _model.TotalCount;
            }
            set
            {
                _model.TotalCount = value;
            }
        }
        public int CurrentCount
        {
            get
            {
                return _model.CurrentCount;
            }
            set
            {
                _model.CurrentCount = value;
            }
        }
        public string ResName
        {
            get
            {
                return _model.JobRecName;
            }
            set
            {
                _model.JobRecName = value;
            }
        }
        public bool Canceled
        {
            get
            {
                return _model.Canceled;
            }
            set
            {
                _model.Canceled = value;
            }
        }
        public bool bStatusFirst
        {
            get
            {
                return _model.bStatusFirst;
            }
            set
            {
                _model.bStatusFirst = value;
            }
        }

        public JobResourceProgressFactory(int type, uint iotId, String JobRecName, int totalCount = 1,bool bCancelCopy = false)
        {
            this.Title = Foundation.Resources.Messages.ApplicationStrings.deviceLink_Progress_Title;
            this.Width = WIDTH;
            this.Height = HEIGHT;
            this.Buttons = DialogViewButtons.Cancel;

            // The factory passes itself to the model, together with the type, id, name, total
            // count and copy-cancel flag.
            this._model = new JobResourceProgressModel(this, type, iotId, JobRecName, totalCount,bCancelCopy);
        }
        public override void ShowDialog(Action<string, object> callerback)
        {
            // If loading fails, only an error message is shown and no view is created.
            this._model.Load((result) =>
            {
                if (result)
                {
                    JobResourceProgressVM vm = new JobResourceProgressVM(_model);
                    CloseHandler = vm.ProgressClose;
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        /// <summary>
        /// Does nothing; the progress dialog opens only through the callback overload.
        /// </summary>
        public override void ShowDialog()
        {
        }
        public void StatusFirstAction(int nLateId)
        {
            _model.StatusFirstAction(nLateId);
        }

        /// <summary>
        /// With no view, the callback runs at once. Otherwise it is hooked to Closed before Close
        /// is called, so it runs when this close happens. A null callback is skipped.
        /// </summary>
        public void CloseDialog(Action callback)
        {
            if (DialogView == null)
            {
                if (callback != null)
                {
                    callback.Invoke();
                }
                return;
            }
            DialogView.Closed += (s, e) =>
            {
                if (callback != null)
                {
                    callback.Invoke();
                }
            };
            DialogView.Close();
        }
    }
}
