/*
 * Shows a modal progress dialog whose progress is driven from outside through this factory. The
 * constructor sizes the dialog and picks its buttons, then creates the model that this factory,
 * the view model and the view all share. ShowDialog with a callback asks the model to load and
 * builds the view only if the load succeeds. While the dialog is open, callers move progress with
 * the step methods.
 */
using System;
using System.Windows;

using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.ResourceManager.Cms
{
    // @Title: Progress Factory
    public class RIVProgressFactory : DialogFactory<RIVProgressModel, RIVProgressVM, RIVProgressView>
    {
        /// <summary>
        /// Zero is used as the Buttons value when the cancel button is hidden, so the dialog has no
        /// buttons.
        /// </summary>
        private const int NO_BUTTON_SHOW = 0;

        private RIVProgressModel _model;

        public RIVProgressModel Model
        {
            get { return _model; }
            set { _model = value; }
        }

        public bool AutoClose
        {
            get { return _model.AutoClose; }
            set { _model.AutoClose = value; }
        }

        public RIVProgressFactory(bool isShowCancelBtn = true, bool isTimeIndeterminate = true, int maxTime = 0)
        {
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Riv_Progress_Title;
            this.MinWidth = 300;
            // The cancel button adds 50 pixels of height: 230 with it and 180 without.
            if (isShowCancelBtn)
            {
                this.Height = 230;
            } else
            {
                this.Height = 180;
            }
            this.HasCloseButton = false;

            if (isShowCancelBtn)
            {  
                this.Buttons = DialogButtons.Cancel;
            } else
            {
                this.Buttons = NO_BUTTON_SHOW;
            }
            
            
            
            // The model gets a reference back to this factory, and the time settings are applied
            // only after it is created.
            _model = new RIVProgressModel(this);

            _model.IsTimeIndeterminate = isTimeIndeterminate;
            _model.MaxTime = maxTime;
        }

        public override void ShowDialog(Action<String, object> callerback)
        {
            if (StartOpening()) return;

            // The load reports back through a callback, so the view model and view are created
            // only when the result is true.
            _model.Load((result) =>
            {
                if (result)
                {
                    RIVProgressVM viewModel = new RIVProgressVM(_model);

                    CreateDialogView(viewModel, callerback);

                    // Closing the view is forwarded to the view model, which decides whether the
                    // model's work is cancelled.
                    DialogView.Closed += (sender, e) =>
                    {
                        viewModel.ProgressClose(sender, e);
                    };
                }
                else
                {
                    CancelOpening();

                    AsyncMessage.ShowErrorMessage("serviceCall_error");
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }

        public void setProgressStep(int curTime)
        {
            _model.CurrentTime = curTime;
        }

        public void addProgressStep()
        {
            // This advances one step and does not check against MaxTime, so from 10 of 10 the
            // value becomes 11.
            _model.CurrentTime = _model.CurrentTime + 1;
        }

        public void setProgressEnd()
        {
            // This jumps straight to MaxTime, for example to 10 of 10.
            _model.CurrentTime = _model.MaxTime;
        }

        public void SetButtonEnable(bool isEnable)
        {
            // The view is null until a successful load creates it, so calls made earlier do
            // nothing.
            if (_dialogView != null)
                _dialogView.EnableButton(DialogButtons.Cancel, isEnable);
        }

    }
}
