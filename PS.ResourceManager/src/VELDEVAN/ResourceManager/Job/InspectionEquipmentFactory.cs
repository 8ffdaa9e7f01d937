/*
 * Opens a window for choosing inspection equipment for job properties. The isProp constructor
 * sizes the window from AppSettings and saves its size and maximized state back as the user
 * changes them. Callers set the resource set name and the local-data flag first, then call
 * ShowDialog with a callback. The model loads asynchronously, and only on success are the view
 * model, view and window built, with a Closed handler that detaches the model's event handlers. On
 * a failed load the opening guard is released and a warning or error message is shown.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// Represents an inspection equipment selector factory.
    /// </summary>
    public class InspectionEquipmentFactory : DialogFactory<InspectionEquipmentModel, InspectionEquipmentVM, InspectionEquipmentFactoryView>
    {
        /// <summary>
        /// Copied into the model by ShowDialog; stays "SYSTEM_DEFAULT" unless SetJobPropRecSetName
        /// is called before it.
        /// </summary>
        string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// Has an effect only together with ServiceLocator.Standalone; see where the model is built
        /// in ShowDialog.
        /// </summary>
        bool _IsLocalDataMode;

        /// <summary>
        /// Model from the last ShowDialog call, kept so addDialog_Closed can detach its event
        /// handlers.
        /// </summary>
        private InspectionEquipmentModel model;

        /// <summary>
        /// Initializes a new instance of the InspectionEquipmentFactory class.
        /// </summary>
        public InspectionEquipmentFactory()
        {
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.inspection_select_title;
            // Fixed 1024 by 768 size with all buttons; unlike the isProp constructor, this one
            // neither reads nor saves the remembered window size.
            this.Buttons = (int)(VELDEVAN.Framework.Views.DialogViewButtons.All);
            this.Width = 1024;
            this.Height = 768;
        }

        public InspectionEquipmentFactory(bool isProp)
        {
            this._strRecSetName = "SYSTEM_DEFAULT";
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.inspection_select_title;
            // When isProp is true only OK is shown; otherwise all buttons are shown.
            this.Buttons = (int)(isProp ? VELDEVAN.Framework.Views.DialogViewButtons.OK : VELDEVAN.Framework.Views.DialogViewButtons.All);
            this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
            this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
            this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;
            // Size is stored only in the Normal state, so the size a maximized window takes does
            // not overwrite the remembered normal width and height.
            this.SizeChanged += (s, e) =>
            {
                if (this.DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
                }
            };
            // Maximized sets the flag and Normal clears it; Minimized leaves it unchanged, so a
            // window minimized while maximized keeps the flag true.
            this.WindowStateChanged += (s, e) =>
            {
                if (this.DialogView.WindowState == WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (this.DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            this._strRecSetName = strRecSetName;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            this._IsLocalDataMode = bMode;
        }

        /// <summary>
        /// Builds a view model over a new model that is never loaded and passes no view; no Closed
        /// handler is attached here.
        /// </summary>
        public override void ShowDialog()
        {
            InspectionEquipmentVM vm = new InspectionEquipmentVM(new InspectionEquipmentModel(), null);
            this.CreateDialogView(vm, null, false, null, false, false);
        }

        /// <summary>
        /// Show the inspection equipment selector window.
        /// </summary>
        public override void ShowDialog(Action<string, object> action)
        {
            this.ShowDialog(action, null);
        }

        /// <summary>
        /// Show the inspection equipment selector window.
        /// </summary>
        public void ShowDialog(Action<string, object> action, string selectName = null)
        {
            // StartOpening pairs with CancelOpening; a true result ends the call before anything
            // is built.
            if (this.StartOpening())
            {
                return;
            }

            // Local data mode is requested only when both values are true; for example, Standalone
            // false with the flag true still passes false.
            this.model = new InspectionEquipmentModel(this, (ServiceLocator.Standalone && this._IsLocalDataMode));

            this.model.IsJobProp = true;
            this.model.JobPropResourceSet = _strRecSetName;

            this.model.Load((bool result) =>
            {
                if (result)
                {
                    // selectName reaches the view model as given, and is null when the
                    // one-argument overload was used.
                    InspectionEquipmentVM vm = new InspectionEquipmentVM(this.model, selectName);
                    InspectionEquipmentFactoryView view  = new InspectionEquipmentFactoryView(vm);
                    this.CreateDialogView(vm, view, action, false, null, false, false);
                    // Attached after CreateDialogView, on the window it built, so that closing it
                    // detaches this model's handlers.
                    this.DialogView.Closed += this.addDialog_Closed;
                }
                else
                {
                    // Releases the opening guard so a later ShowDialog call can try again.
                    this.CancelOpening();
                    // The message follows the model's IsLocalDataMode: a warning in local data
                    // mode, otherwise a service call error.
                    if (this.model.IsLocalDataMode)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            });
        }

        /// <summary>
        /// Any exception is logged at debug level with only its stack trace and is not rethrown.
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

        /// <summary>
        /// Same rule as the size handler in the constructor: width and height are stored only in
        /// the Normal state.
        /// </summary>
        private void OnDialogSizeChanged(object s, SizeChangedEventArgs e)
        {
            if (this.DialogView.WindowState == WindowState.Normal)
            {
                AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
            }
        }

        /// <summary>
        /// Same rule as the state handler in the constructor: other states leave the flag
        /// unchanged.
        /// </summary>
        private void OnDialogWindowStateChanged(object s, EventArgs e)
        {
            if (this.DialogView.WindowState == WindowState.Maximized)
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = true;
            }
            else if (this.DialogView.WindowState == WindowState.Normal)
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = false;
            }
        }
    }
}
