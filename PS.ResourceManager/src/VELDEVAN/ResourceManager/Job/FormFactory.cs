/*
 * Opens the form settings dialog through the DialogFactory base. The bool constructor restores the
 * window's size and maximized state from AppSettings and writes them back as the user resizes,
 * while the parameterless one uses a fixed 1024x768. Callers set the resource set name and local
 * data mode first, then call ShowDialog(action, selectName). That call loads a FormModel and
 * builds the view model and view only when the load succeeds; on failure it shows a warning or an
 * error instead. When the dialog closes, the model's event handlers are removed.
 */
using System;
using System.Windows;

using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.Models;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation;

using System.Xml.Serialization;
using VELDEVAN.Services;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// Form
    /// </summary>
    public class FormFactory : DialogFactory<FormModel, FormVM, FormFactoryView>
    {
        /// <summary>
        /// Copied into the model as JobPropResourceSet on each ShowDialog(action, selectName);
        /// stays "SYSTEM_DEFAULT" unless SetJobPropRecSetName replaces it.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Takes effect only when ServiceLocator.Standalone is also true.
        /// </summary>
        private bool _IsLocalDataMode = false;
        /// <summary>
        /// Held so the Closed handler can remove this model's event handlers; each
        /// ShowDialog(action, selectName) that gets past StartOpening replaces it.
        /// </summary>
        private FormModel model = null;

        /// <summary>
        /// Initialize Form
        /// </summary>
        public FormFactory()
        {
            this.Title = ApplicationStrings.form_Setting_title;
            this.Buttons = (int)(DialogViewButtons.Close); 
            this.Width = 1024;
            this.Height = 768;
        }

        /// <summary>
        /// isProp true gives OK, Cancel and Close buttons, false only Close; size and maximized
        /// state are read from and saved to the shared resource-selection window settings.
        /// </summary>
        public FormFactory(bool isProp)
        {
            this._strRecSetName = "SYSTEM_DEFAULT";
            this.Title = ApplicationStrings.form_Setting_title;
            this.Buttons = (int)(isProp ? DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Close : DialogViewButtons.Close);
            this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
            this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
            this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;
            // Size is stored only while the window is Normal, so a maximized size never overwrites
            // the restored size.
            this.SizeChanged += (s, e) =>
            {
                if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };
            // Any other state, such as Minimized, leaves the stored maximized flag unchanged.
            this.WindowStateChanged += (s, e) =>
            {
                if (DialogView.WindowState == WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (DialogView.WindowState == WindowState.Normal)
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
        /// Opens on a fresh FormModel with no job-prop settings, no Load step and no StartOpening
        /// check.
        /// </summary>
        public override void ShowDialog()
        {
            FormVM vm = new FormVM(new FormModel());
            base.CreateDialogView(vm, null, false, null, false, false);
        }

        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action,
                                       string selectName = null)
        {
            // When StartOpening returns true this call does nothing.
            if (StartOpening()) return;

            // True only when both are set; for example, local data mode on a non-standalone client
            // passes false.
            model = new FormModel(this, (ServiceLocator.Standalone && this._IsLocalDataMode) ? true : false);
            model.IsJobProp = true;
            model.JobPropResourceSet = this._strRecSetName;
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new FormVM(model, selectName);
                    var view = new FormFactoryView(vm);

                    base.CreateDialogView(vm, view, action, false, null, false, false);

                    // Lets addDialog_Closed release the model's event handlers when this dialog
                    // closes.
                    DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    // The opening state is released so a later call can try again; the message
                    // depends on model.IsLocalDataMode, a missing-file warning for local data and
                    // a service-call error otherwise.
                    CancelOpening();
                    if (model.IsLocalDataMode)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, 
                                                        "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            });
        }

        void addDialog_Closed(object sender, EventArgs e)
        {

            // Any exception is logged with its stack trace at debug level and is not rethrown, so
            // closing does not fail from here.
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                // The null check covers a close after the parameterless ShowDialog(), which never
                // sets this field.
                if (null != model) model.RemoveEventHandler();
            }
            catch (Exception ein)
            {
                Logger.Debug(ein.StackTrace);
            }
        }
    }
}
