/*
 * Opens the custom-note settings dialog in one of two forms. One is a fixed 1024×768 window with a
 * Close button. The other, used for job properties, takes its size and maximized state from
 * AppSettings.Current and writes them back as the window changes. Callers set the resource set
 * name and local-data flag through the two setters before calling the three-argument ShowDialog.
 * That method loads the model asynchronously and builds the view only when the load succeeds; when
 * the dialog closes, the model's event handlers are removed.
 */
namespace VELDEVAN.ResourceManager.Job
{
    using VELDEVAN.Foundation;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.ResourceManager.Job.Models;
    using VELDEVAN.ResourceManager.Job.ViewModels;
    using VELDEVAN.ResourceManager.Job.Views;
    using VELDEVAN.Services;
    using System;
    using System.Windows;

    public class CustomNoteFactory : DialogFactory<CustomNoteModel, CustomNoteVM, CustomNoteFactoryView>
    {
        /// <summary>
        /// Used as the model's JobPropResourceSet until SetJobPropRecSetName replaces it.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";
        private bool _IsLocalDataMode;
        /// <summary>
        /// Kept in a field so the Closed handler can reach the model that was loaded for the open
        /// dialog.
        /// </summary>
        private VELDEVAN.ResourceManager.Job.Models.CustomNoteModel model;

        public CustomNoteFactory()
        {
            base.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Setting_title;
            base.Buttons = DialogViewButton.CLOSE_BTN;
            base.Width = 1024.0;
            base.Height = 768.0;
        }

        public CustomNoteFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            base.Title = Foundation.Resources.Messages.ApplicationStrings.CustomNote_Setting_title;
            // When isProp is true the dialog gets OK and Cancel; when it is false it gets only
            // Close.
            base.Buttons = (isProp == true) ? (DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN) : DialogViewButton.CLOSE_BTN;
            base.Width = AppSettings.Current.ResourceSelectionWindowWidth;
            base.Height = AppSettings.Current.ResourceSelectionWindowHeight;
            base.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? System.Windows.WindowState.Maximized : System.Windows.WindowState.Normal;
            // Width and height are stored only while the window is Normal, so a maximized size
            // never overwrites the remembered restore size.
            base.SizeChanged = (SizeChangedEventHandler)Delegate.Combine(base.SizeChanged, new SizeChangedEventHandler(delegate (object s, SizeChangedEventArgs e)
            {
                if (this.DialogView.WindowState == System.Windows.WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
                }
            }));
            // A minimized window leaves the flag untouched, so a window minimized from maximized
            // still reopens maximized.
            base.WindowStateChanged = (EventHandler)Delegate.Combine(base.WindowStateChanged, new EventHandler(delegate (object s, EventArgs e)
            {
                if (this.DialogView.WindowState == System.Windows.WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else
                {
                    if (this.DialogView.WindowState == System.Windows.WindowState.Normal)
                    {
                        AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                    }
                }
            }));
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, the call ends without creating a model or view.
            if (base.StartOpening() == true) return;

            // This path passes a fresh model straight to the view, with no Load call and no
            // selection name.
            var vm = new CustomNoteVM(new CustomNoteModel(), null);
            this.CreateDialogView(vm, null, false);
        }

        public override void ShowDialog(Action<string, object> action)
        {
            // Forwards with no name to preselect.
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName = null)
        {
            if (base.StartOpening() == true)
            {
                return;
            }

            int i;
            // Local data mode needs both conditions; for example, Standalone true with the flag
            // false gives i = 0 and so false.
            if (ServiceLocator.Standalone == true && _IsLocalDataMode == true)
            {
                i = 1;
            }
            else
            {
                i = 0;
            }
            var isLocalDataMode = i == 1;

            model = new CustomNoteModel(this, isLocalDataMode);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;

            // The view is created inside the load callback, so the dialog appears only after
            // loading ends; on failure CancelOpening is called before any message.
            model.Load((result) =>
            {
                if (result == true)
                {
                    var viewModel = new CustomNoteVM(model, selectName);
                    var customNoteFactoryView = new CustomNoteFactoryView(viewModel);
                    this.CreateDialogView(viewModel, customNoteFactoryView, action, false);

                    // DialogView is read only after CreateDialogView has run in this branch.
                    this.DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    this.CancelOpening();

                    // The message depends on the model's own IsLocalDataMode: local mode gives a
                    // file-not-found warning, otherwise a service-call error.
                    if (model.IsLocalDataMode)
                    {
                        AsyncMessage.ShowWarningMessage(null, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            });
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs reponse = new ServerEventArgs(true);
                reponse.ArgsAdd<bool>("result", this.DialogView.DialogResult == true);
                reponse.ArgsAdd<bool>("modified", true);

                // The null check guards the model field before its handlers are detached.
                if (model != null)
                {
                    model.RemoveEventHandler();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged at debug level with its stack trace only and is not
                // rethrown, so closing always completes.
                Logger.Debug(ex.StackTrace);
            }

        }

        private void FactoryClosed(ServerEventArgs e)
        {


        }


        /// <summary>
        /// Applies the same rule as the constructor's size handler: the size is recorded only in
        /// Normal state.
        /// </summary>
        private void OnDialogViewSizeChanged(object s, SizeChangedEventArgs e)
        {
            if (this.DialogView.WindowState == System.Windows.WindowState.Normal)
            {
                AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
            }
        }

        /// <summary>
        /// Sets the maximized flag for Maximized and clears it for Normal; any other state leaves
        /// it as it was.
        /// </summary>
        private void OnDialogViewWindowStateChanged(object s, EventArgs e)
        {
            if (this.DialogView.WindowState == System.Windows.WindowState.Maximized)
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = true;
            }
            else
            {
                if (this.DialogView.WindowState == System.Windows.WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            }
        }


    }
}
