/*
 * Builds and opens the color patch settings dialog. The parameterless constructor gives a fixed
 * 1024x768 OK/Cancel window. The `isProp` constructor restores the window size and maximized state
 * from `AppSettings` and writes them back whenever the window changes. Callers set the record set
 * name and local data mode before calling `ShowDialog(action, selectName)`. That overload loads a
 * `ColorPatchModel` asynchronously and creates the view only when loading succeeds. Closing the
 * view removes the model's event handlers.
 */
using System;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// Factory of the color patch settings dialog.
    /// </summary>
    public class ColorPatchFactory : DialogFactory<ColorPatchModel, ColorPatchVM, ColorPatchFactoryView>
    {
        private const int MESSAGE_BUTTON_OK = 1;
        private const int LOGIN_VIEW_WIDTH = 1024;
        private const int LOGIN_VIEW_HEIGHT = 768;
        /// <summary>
        /// Only takes effect when `ServiceLocator.Standalone` is also true, because both are
        /// combined when the model is built.
        /// </summary>
        private bool _IsLocalDataMode;
        /// <summary>
        /// Passed to the model as `JobPropResourceSet`; the `isProp` constructor replaces this
        /// initial value with the resource set list's `SYSTEM_DEFAULT` entry.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Held as a field so the `Closed` handler can reach the model; only the action overload
        /// assigns it, since the parameterless `ShowDialog` uses a local variable of the same name.
        /// </summary>
        private ColorPatchModel model;

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorPatchFactory"/> class.
        /// </summary>
        public ColorPatchFactory()
        {
            Title = ApplicationStrings.ColorPatch_Setting_title;
            Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN;
            Width = LOGIN_VIEW_WIDTH;
            Height = LOGIN_VIEW_HEIGHT;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorPatchFactory"/> class.
        /// </summary>
        public ColorPatchFactory(bool isProp)
        {
            _strRecSetName = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SYSTEM_DEFAULT;
            Title = ApplicationStrings.ColorPatch_Setting_title;
            // Property-sheet use gets Close and Reset; otherwise the dialog gets OK, Cancel and
            // Reset.
            Buttons = isProp ? DialogViewButton.CLOSE_BTN | DialogViewButton.RESET_BTN : DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN | DialogViewButton.RESET_BTN;
            // Restores the last size and maximized state saved by the handlers below, so the
            // window reopens as the user left it.
            Width = AppSettings.Current.ResourceSelectionWindowWidth;
            Height = AppSettings.Current.ResourceSelectionWindowHeight;
            WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? System.Windows.WindowState.Maximized : System.Windows.WindowState.Normal;
            // Only sizes taken in the Normal state are saved, so maximizing does not overwrite the
            // restore size; the handler reads `DialogView`, so it relies on the view existing when
            // the event fires.
            SizeChanged += (s, e) =>
            {
                if (DialogView.WindowState == System.Windows.WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };
            // A Minimized state matches neither branch, so the saved flag keeps its previous
            // value.
            WindowStateChanged += (s, e) =>
            {
                if (DialogView.WindowState == System.Windows.WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (DialogView.WindowState == System.Windows.WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };
        }

        /// <summary>
        /// RecordSetName設定
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        /// <summary>
        /// ローカルモードの設定
        /// </summary>
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
            // Builds a model without calling `Load` and passes a null select name; the `model`
            // field stays untouched on this path.
            var model = new ColorPatchModel();

            var vm = new ColorPatchVM(model, null);
            this.CreateDialogView(vm);
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog(Action<string, object> action)
        {
            // Opens with no preselected entry.
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName)
        {
            if (this.StartOpening())
            {
                return;
            }
            // For example, with the flag set but `Standalone` false, the model runs in server mode
            // and a load failure shows the service error.
            bool bIsLocalDataMode = ServiceLocator.Standalone && this._IsLocalDataMode;
            model = new ColorPatchModel(this, bIsLocalDataMode);
            model.IsJobProp = true;
            model.JobPropResourceSet = this._strRecSetName;
            // The view is created inside the callback, so it opens only after loading finishes.
            model.Load(result =>
            {

                if (result)
                {
                    var vm = new ColorPatchVM(model, selectName);
                    var dialogView = new ColorPatchFactoryView(vm);
                    this.CreateDialogView(vm, dialogView, action);

                    // Subscribed after `CreateDialogView` because that call is what makes
                    // `DialogView` available.
                    DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    // Undoes the opening begun by `StartOpening` before reporting the failure.
                    this.CancelOpening();


                    // Local mode reports a missing file as a warning with an OK button; server
                    // mode reports a service call error.
                    if (model.IsLocalDataMode)
                    {
                        AsyncMessage.ShowWarningMessage(null, MESSAGE_BUTTON_OK, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            });
        }

        /// <summary>
        /// Builds a result in which a null or false `DialogResult` both become false and `modified`
        /// is always true, then detaches the model's handlers; any exception is only logged at
        /// debug level.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs response = new ServerEventArgs(true);
                response.ArgsAdd("result", DialogView.DialogResult == true);
                response.ArgsAdd("modified", true);
                if (model != null)
                {
                    model.RemoveEventHandler();
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        private void FactoryClosed(ServerEventArgs e)
        {
        }

        private void SizeChangedHandler(object s, SizeChangedEventArgs e)
        {
            if (DialogView.WindowState == WindowState.Normal)
            {
                AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
            }
        }

        private void WindowStateChangedHandler(object s, EventArgs e)
        {
            if (DialogView.WindowState == WindowState.Maximized)
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = true;
            }
            else if (DialogView.WindowState == WindowState.Normal)
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = false;
            }
        }
    }
}
