/*
 * Opens a window for choosing an inspection level for job properties. ShowDialog with a callback
 * creates a model for the resource set named through SetJobPropRecSetName and loads it
 * asynchronously. On success it builds the view model, view and window, and attaches a Closed
 * handler that detaches the model's event handlers. On failure it releases the opening guard and
 * shows a service call error.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// Represents an inspection level selector factory.
    /// </summary>
    public class InspectionLevelFactory : DialogFactory<InspectionLevelModel, InspectionLevelVM, InspectionLevelFactoryView>
    {
        /// <summary>
        /// Copied into the model by ShowDialog; stays "SYSTEM_DEFAULT" unless SetJobPropRecSetName
        /// is called before it.
        /// </summary>
        string _strRecSetName = "SYSTEM_DEFAULT";

        bool _IsLocalDataMode;


        private InspectionLevelModel model;

        /// <summary>
        /// Initializes a new instance of the InspectionLevelFactory class.
        /// </summary>
        public InspectionLevelFactory(bool isProp)
        {
            this._strRecSetName = "SYSTEM_DEFAULT";
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.InspectionLevel_Setting_title;
            // When isProp is true only OK is shown; otherwise all buttons are shown.
            this.Buttons = (int)(isProp ? VELDEVAN.Framework.Views.DialogViewButtons.OK : VELDEVAN.Framework.Views.DialogViewButtons.All);
            this.Width = AppSettings.Current.ResourceSelectionWindowWidth * (4 / 3);
            this.Height = AppSettings.Current.ResourceSelectionWindowHeight * (4 / 3);
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            this._strRecSetName = strRecSetName;
        }

        /// <summary>
        /// Builds a view model over a new model that is never loaded and passes no view; unlike the
        /// callback overload, it attaches no Closed handler.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
            InspectionLevelVM vm = new InspectionLevelVM(new InspectionLevelModel(), null);
            this.CreateDialogView(vm, null, false, null, false, false);
        }


        /// <summary>
        /// Show the inspection level selector window.
        /// </summary>
        public void ShowDialog(Action<string, object> action, string selectName)
        {
            if (this.StartOpening())
            {
                return;
            }

            // Local data mode is requested only when both ServiceLocator.Standalone and
            // _IsLocalDataMode are true.
            this.model = new InspectionLevelModel(this, (ServiceLocator.Standalone && this._IsLocalDataMode));

            this.model.IsJobProp = true;
            this.model.JobPropResourceSet = _strRecSetName;

            // Nothing is shown until Load reports its result through the callback.
            this.model.Load((bool result) =>
            {
                if (result)
                {
                    InspectionLevelVM vm = new InspectionLevelVM(this.model, selectName);
                    InspectionLevelFactoryView view = new InspectionLevelFactoryView(vm);
                    this.CreateDialogView(vm, view, action, false, null, false, false);
                    // Attached to the window that CreateDialogView just built, so closing it
                    // detaches this model's handlers.
                    this.DialogView.Closed += this.addDialog_Closed;
                }
                else
                {
                    // Releases the guard before the error message so a later ShowDialog call can
                    // try again.
                    this.CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        /// <summary>
        /// Detaches the model's event handlers when the window closes; exceptions are logged at
        /// debug level and are not rethrown.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs eventArgs = new ServerEventArgs(true);
                eventArgs.ArgsAdd("result", this.DialogView.DialogResult == true);
                eventArgs.ArgsAdd("modified", true);

                if (null != this.model)
                {
                    this.model.RemoveEventHandler();
                }
            }
            catch (Exception ex)
            {
                Foundation.Logger.Debug(ex.StackTrace);

            }
        }
    }
}
