/*
 * Builds the OK/Cancel dialog for selecting output creation files. The constructor sets its size,
 * and each ShowDialog loads a new model asynchronously. On success the view model and view are
 * built, and on failure an error message is shown and the opening is cancelled.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
	public class OutputCreationFileSelectFactory : DialogFactory<OutputCreationFileSelectModel, OutputCreationFileSelectVM, OutputCreationFileSelectView>
    {
        public OutputCreationFileSelectFactory()
        {
            Title = ApplicationStrings.outputProfile_creationFileSelect_title;
            // Every branch sets the height to 768. The width is 880 for touch or stylus and 808
            // otherwise, so a stylus without touch gets 880 by 768.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 880;
                Height = 768;
            }
            else
            {
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Stylus)
                {
                    Width = 880;
                }
                else
                {
                    Width = 808;
                }
                Height = 768;
            }
            this.Buttons = DialogButtons.Cancel | DialogButtons.OK;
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
            // A true result from StartOpening returns at once, before any model is created.
            if (StartOpening())
            {
                return;
            }

            // A new model is created on each call, so nothing loaded by an earlier opening is
            // reused.
            OutputCreationFileSelectModel model = new OutputCreationFileSelectModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    OutputCreationFileSelectVM viewModel = new OutputCreationFileSelectVM(model);
                    this.CreateDialogView(viewModel, callerback);
                }
                else
                {
                    // Unlike the confirmation and creation factories, which only log a failure,
                    // this one shows the serviceCall_error message with a null first argument.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
