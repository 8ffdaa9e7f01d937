/*
 * Opens the calibration file selection dialog with a fixed size and title. ShowDialog builds a
 * model that holds this factory and loads it asynchronously. A successful load creates the view
 * model, which also gets the factory, and then the view. A failed load is logged and the opening
 * is cancelled, with no message shown to the user.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using System;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibCreationFileSelectFactory : DialogFactory<CalibCreationFileSelectModel, CalibCreationFileSelectVM, CalibCreationFileSelectView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibCreationFileSelectFactory"/> class.
        /// </summary>
        public CalibCreationFileSelectFactory()
        {
            this.Width = 810;
            this.Height = 500;
            this.Title = ApplicationStrings.calibCreation_fileSelect_title;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="callerback">callerback function</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            // When StartOpening returns true, the method returns before this line, so no model or
            // base call happens.
            CalibCreationFileSelectModel model = new CalibCreationFileSelectModel(this);
            model.Load((result) =>
            {
                if (result)
                {
                    CalibCreationFileSelectVM viewModel = new CalibCreationFileSelectVM(model, this);
                    this.CreateDialogView(viewModel, callerback);
                }
                else
                {
                    // The failure is only logged; no user message is shown.
                    Logger.Error("CalibCreationFileSelectModel load failed.");
                    this.CancelOpening();
                }
            });

            // This runs right after Load is started, not from its callback, so it may run before
            // the view exists. The base implementation receives the same callback.
            base.ShowDialog(callerback);
        }


    }
}
