/*
 * Shows a small progress dialog. The constructor sizes the window by whether a Cancel button is
 * shown and creates a RIVProgressModel tied to this factory. After the model loads asynchronously,
 * ShowDialog wraps it in a RIVProgressVM, makes that view model's ProgressClose the close handler,
 * and creates the view. Callers then move the bar with setProgressStep, addProgressStep and
 * setProgressEnd, which all write CurrentTime on the one shared model.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class RIVProgressFactory : DialogFactory<RIVProgressModel, RIVProgressVM, RIVProgressView>
    {
        /// <summary>
        /// Replacing the model here also changes what AutoClose and the progress methods act on; a
        /// view model already created keeps the model it was built with.
        /// </summary>
        public RIVProgressModel Model
        {
            get
            {
                return this._model;
            }
            set
            {
                this._model = value;
            }
        }
        /// <summary>
        /// Stored on the model. RIVProgressVM.ProgressClose calls Cancel on the model only while
        /// this is false, so code that closes the dialog itself sets it to true around the Close
        /// call.
        /// </summary>
        public bool AutoClose
        {
            get
            {
                return this._model.AutoClose;
            }
            set
            {
                this._model.AutoClose = value;
            }
        }

        /// <summary>
        /// Buttons value used when no Cancel button is wanted.
        /// </summary>
        const int NO_BUTTON_SHOW = 0;
        private RIVProgressModel _model;

        /// <summary>
        /// The window is 230 high with the Cancel button and 180 without it. maxTime becomes the
        /// model's MaxTime, the value setProgressEnd jumps to.
        /// </summary>
        public RIVProgressFactory(bool isShowCancelBtn = true, bool isTimeIndeterminate = true,int maxTime = 0)
        {
            this.Title = Foundation.Resources.Messages.ApplicationStrings.Riv_Progress_Title;
            this.Width = 300;

            if (isShowCancelBtn)
            {
                this.Height = 230;
                Buttons = ButtonsPattern.Cancel;
            }
            else
            {
                this.Height = 180;
                Buttons = NO_BUTTON_SHOW;
            }
            HasCloseButton = false;
            this._model = new RIVProgressModel(this);
            this._model.IsTimeIndeterminate = isTimeIndeterminate;
            _model.MaxTime = maxTime;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }

            // The view exists only after this callback succeeds. On failure, opening is cancelled
            // and only the generic service error is shown.
            this._model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new RIVProgressVM(this._model);
                    this.CloseHandler = viewModel.ProgressClose;
                    this.CreateDialogView(viewModel, callerback,false);
                }
                else
                {
                    this.CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });

        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }

        public void setProgressStep(int curTime)
        {
            this._model.CurrentTime = curTime;
        }

        /// <summary>
        /// Adds one per call; with MaxTime 14, fourteen calls from zero reach the end.
        /// </summary>
        public void addProgressStep()
        {
            this._model.CurrentTime ++;
        }

        public void setProgressEnd()
        {
            this._model.CurrentTime = this._model.MaxTime;
        }

        public void SetButtonEnable(bool isEnable)
        {
            // Does nothing while no dialog view exists, for example before the load callback has
            // created it.
            if (this._dialogView != null)
            {
                this._dialogView.EnableButton(ButtonsPattern.Cancel, isEnable);
            }
        }

    }
}
