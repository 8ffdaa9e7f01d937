/*
 * Builds an OK/Cancel dialog around the OutputCreationModel given to the constructor. Each
 * ShowDialog wraps that model in a new OutputCreationConfirmationModel and loads it
 * asynchronously. Only a successful load creates the view model and dialog view. A failed load is
 * logged and the opening is cancelled.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
	public class OutputCreationConfirmationFactory : DialogFactory<OutputCreationConfirmationModel, OutputCreationConfirmationVM, OutputCreationConfirmationView>
    {
        #region フィールド

        /// <summary>
        /// Every ShowDialog call passes this same stored model to a new confirmation model.
        /// </summary>
        private OutputCreationModel _outputCreationModel;
        private int WIDTH = 535;

        #endregion

        public OutputCreationConfirmationFactory(OutputCreationModel outputCreationModel)
        {
            _outputCreationModel = outputCreationModel;

            // Touch setups get a fixed 600 by 650. Otherwise only the width is set, to WIDTH
            // (535), and the height is not set here.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 600;
                Height = 650;
            }
            else
            {
                //[DefaultViewはXAMLデフォルトのSizeToContent="WidthAndHeight"だとうまくいかないので]
                Width = this.WIDTH;
            }

            this.Buttons = DialogButtons.Cancel | DialogButtons.OK;
            // Relabels button index 1, which is the index OutputCreationFactory uses for its OK
            // button.
            this.CustomizedButtonLabels(1, "deviceLink_ConfirmNewProps_Run_btn");
            this.Title = ApplicationStrings.deviceLink_ConfirmNewProps_title;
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
            // A true result from StartOpening ends the call before any model is built.
            // CancelOpening below is the matching call when loading fails.
            if (StartOpening())
            {
                return;
            }

            OutputCreationConfirmationModel model = new OutputCreationConfirmationModel(_outputCreationModel, this);
            model.Load(result =>
            {
                if (result)
                {
                    OutputCreationConfirmationVM viewModel = new OutputCreationConfirmationVM(model);
                    this.CreateDialogView(viewModel, callerback);
                    // This is set after CreateDialogView, so it applies to the view that call has
                    // just built.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    // result is always false in this branch, so the {0} placeholder logs False.
                    Logger.Error("OutputCreationConfirmationModel load failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }
    }
}
