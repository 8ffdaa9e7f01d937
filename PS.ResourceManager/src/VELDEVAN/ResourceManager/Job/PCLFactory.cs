/*
 * Drives the PCL settings window. It loads a PCLModel asynchronously and, on success, wraps a
 * PCLViewModel in a dialog whose size and maximized state are stored in the application settings.
 * The constructor restores the saved size and state and subscribes handlers that write them back
 * as the window changes. Callers may set the resource set name with SetJobPropRecSetName before
 * calling ShowDialog with an action. That overload loads the model in job-property mode for that
 * set and picks a touch or desktop view from the system configuration. When that dialog closes,
 * addDialog_Closed calls the model's RemoveEventHandler.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Diagnostics;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job
{
    public class PCLFactory : DialogFactory<PCLModel, PCLViewModel, UserControl>
    {
        /// <summary>
        /// This resource set is used in job-property mode until SetJobPropRecSetName replaces it,
        /// and it is also named in the not-exist error message.
        /// </summary>
        string _strRecSetName = "SYSTEM_DEFAULT";
        bool _IsLocalDataMode = false;

        /// <summary>
        /// Only the action overload of ShowDialog sets this field, and it is read when the window
        /// closes; the parameterless overload uses its own local model.
        /// </summary>
        PCLModel model;
        public PCLFactory() : this(false)
        {
        }
        public PCLFactory(bool isProp)
        {
            this.Title = ApplicationStrings.PCL_Setting_title;
            // With isProp, the dialog offers OK and Cancel; otherwise it offers only Close.
            this.Buttons = (int)(isProp ? DialogViewButtons.OK | DialogViewButtons.Cancel : DialogViewButtons.Close);
            Width = AppSettings.Current.ResourceSelectionWindowWidth;
            Height = AppSettings.Current.ResourceSelectionWindowHeight;
            WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;
            SizeChanged += (s, e) =>
            {
                // Size is saved only in the normal state, so a maximized window does not overwrite
                // the last restored size.
                if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };
            WindowStateChanged += (s, e) =>
            {
                // A minimized window matches neither branch and leaves the saved flag unchanged.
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
        /// Show dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening()) return;
            var model = new PCLModel();
            // Load reports success through the callback. Only then is a view model built and the
            // dialog created; a failure shows the generic service error and calls CancelOpening.
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new PCLViewModel(model);

                    CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        public override void ShowDialog(Action<String, Object> action)
        {
            ShowDialog(action, null);
        }
        /// <summary>
        /// Show dialog.
        /// </summary>
        public void ShowDialog(Action<String, Object> action, String selectName = null)
        {
            if (StartOpening()) return;

            // The model is given this factory and, in job-property mode, the resource set name
            // stored earlier; both are set before Load starts.
            this.model = new PCLModel(this);

            model.IsJobProp = true;
            model.JobPropResourceSet = this._strRecSetName;
            
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new PCLViewModel(model, selectName);
                    // On the IsFenviroTouch configuration no view is created, and opening is
                    // cancelled on this path.
                    if (!SystemConfiguration.Current.IsFenviroTouch)
                    {
                        if (SystemConfiguration.Current.IsAltabexTouch)
                        {
                            var viewTouch = new PCLFactoryTouchView(vm);
                            CreateDialogView(vm, viewTouch,action, false);
                            DialogView.Closed += addDialog_Closed;
                        }
                        else
                        {
                            var view = new PCLFactoryView(vm);
                            CreateDialogView(vm, view, action, false);
                            DialogView.Closed += addDialog_Closed;
                        }
                    }
                    else
                    {
                        CancelOpening();
                    }
                }
                else
                {
                    // On failure, the opening is cancelled first and then the error is shown. A
                    // detail code of -15 selects the message naming the missing resource set, and
                    // any other code selects the generic service error.
                    CancelOpening();

                    //PCL画面表示中に陪審・資源一覧を削除した場合の対応
                    if (-15 == model.nResultDetail)
                    {
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Recset_NotExist_Error",_strRecSetName);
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
                ServerEventArgs serverEventArgs = new ServerEventArgs(true);
                // Only an explicit true DialogResult counts as a positive result.
                serverEventArgs.ArgsAdd("result", DialogView.DialogResult == true);
                serverEventArgs.ArgsAdd("modified", true);
                if (this.model != null)
                {
                    this.model.RemoveEventHandler();
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged at debug level and not rethrown.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
