/*
 * Opens the special toner settings dialog. It opens either as a plain window or, when built with
 * isProp, as an OK/Cancel dialog whose size and maximized state are read from and saved back to
 * AppSettings. The resource set name and local data mode come from the two SetJobProp methods and
 * are read only when ShowDialog(action, selectName) builds the model, so they must be set before
 * that call. That overload loads the model asynchronously, creates the view on success and hooks
 * the view's Closed event. On failure it shows a warning in local data mode and an error
 * otherwise.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Job
{
    public class SpecialTonerFactory : DialogFactory<SpecialTonerModel, SpecialTonerVM, SpecialTonerFactoryView>
    {

        private bool _IsLocalDataMode;
        private SpecialTonerModel model;
        /// <summary>
        /// Becomes the model's JobPropResourceSet unless SetJobPropRecSetName replaces it.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Fixed 1024 by 768 window with only a Close button; size and state are not saved.
        /// </summary>
        public SpecialTonerFactory()
        {
            this.Title = ApplicationStrings.SpecialTonerSetting_title;
            this.Buttons = DialogViewButton.CLOSE_BTN;

            this.Width = 1024;
            this.Height = 768;
        }

        public SpecialTonerFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            this.Title = ApplicationStrings.SpecialTonerSetting_title;
            this.Buttons = isProp ? DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN : DialogViewButton.CLOSE_BTN;

            this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
            this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
            this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;

            // Size is saved only in Normal state, so a maximized size never overwrites the stored
            // normal size.
            this.SizeChanged += ((s, e) =>
            {
                if (this.DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
                }
            });

            // Minimized and any other state leave the stored flag unchanged.
            this.WindowStateChanged += ((s, e) =>
            {
                if (this.DialogView.WindowState == WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (this.DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            });
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        /// <summary>
        /// Uses a model from the parameterless constructor and a null selection, with no Load call
        /// and no StartOpening check.
        /// </summary>
        public override void ShowDialog()
        {
            var vm = new SpecialTonerVM(new SpecialTonerModel(), null);
            this.CreateDialogView(vm);
        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (this.StartOpening())
            {
                return;
            }
            // The guard is released again before the two-argument overload runs its own
            // StartOpening.
            CancelOpening();
            // selectName is null on this route.
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName)
        {
            if (this.StartOpening())
            {
                return;
            }

            // Local mode needs both ServiceLocator.Standalone and the flag from
            // SetJobPropIsLocalDataMode; if either is false the model is built in non-local mode.
            var isLocalMode = ServiceLocator.Standalone && _IsLocalDataMode;
            
            //JobProp에서 LocalDataMode의 경우 이 부분에서 처리
            model = new SpecialTonerModel(this, isLocalMode);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new SpecialTonerVM(model, selectName);
                    var view = new SpecialTonerFactoryView(vm);
                    this.CreateDialogView(vm, view, action);

                    // Subscribed after CreateDialogView, so the handler attaches to the view just
                    // created.
                    this.DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    this.CancelOpening();
                    // The message depends on the model's own IsLocalDataMode, not on the
                    // isLocalMode value computed above.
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

        /// <summary>
        /// Runs when the view closes: it calls the model's RemoveEventHandler when a model exists.
        /// Any exception is caught, and only its stack trace is logged at debug level.
        /// </summary>
        private void addDialog_Closed(object sender, System.EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", this.DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                if (model != null)
                {
                    model.RemoveEventHandler();
                }
            }
            catch (System.Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
