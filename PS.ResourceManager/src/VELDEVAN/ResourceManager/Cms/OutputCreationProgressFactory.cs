/*
 * Builds a Cancel-only progress dialog for output creation. Unlike the sibling factories, it
 * creates its model once in the constructor from the IOT ID and profile name. The write-only
 * TicketId and AutoClose setters write straight into that model. Every ShowDialog loads the same
 * model again, so values set earlier carry over.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
	public class OutputCreationProgressFactory : DialogFactory<OutputCreationProgressModel, OutputCreationProgressVM, OutputCreationProgressView>
    {
        #region フィールド

        /// <summary>
        /// Default width, used when neither the touch branch nor the it-IT branch applies.
        /// </summary>
        const int WIDTH = 330;

        /// <summary>
        /// Set in the constructor, so the setters below can write to it any time after
        /// construction.
        /// </summary>
        private OutputCreationProgressModel _model;

        /// <summary>
        /// Write-only; the value goes to the model's TickedId property.
        /// </summary>
        public uint TicketId
        {
            set { _model.TickedId = value; }
        }

        public bool AutoClose
        {
            set { _model.AutoClose = value; }
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iotId">IOT ID</param>
        /// <param name="profileName">プロファイル名</param>
        public OutputCreationProgressFactory(uint iotId, string profileName)
        {
            this.Title = ApplicationStrings.deviceLink_Progress_Title;

            // Touch setups get 720, it-IT gets 360 and everything else gets 330. No height is set
            // in any branch.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 720;
            }
            else if ("it-IT".Equals(AppSettings.Current.CurrentLocale))
            {
                Width = 360;
            }
            else
            {
                this.Width = OutputCreationProgressFactory.WIDTH;
            }

            // Cancel is the only button.
            this.Buttons = DialogButtons.Cancel;

            this._model = new OutputCreationProgressModel(this, iotId, profileName);
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// コールバック関数付Show
        /// </summary>
        /// <param name="callerback">閉じるときのコールバック関数</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            // The model built in the constructor is reused rather than recreated, so earlier state
            // such as TicketId is kept.
            this._model.Load(result =>
            {
                if (result)
                {
                    OutputCreationProgressVM viewModel = new OutputCreationProgressVM(this._model);
                    this.CreateDialogView(viewModel, callerback);
                    // Set after CreateDialogView so it applies to the view that call has just
                    // built.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
