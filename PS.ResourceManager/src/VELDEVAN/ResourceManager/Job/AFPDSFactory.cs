/*
 * Opens the IPDS settings dialog. In the default layout it restores the window size and maximized
 * state from AppSettings and saves them back; the touch layouts use fixed sizes instead. The
 * parameterless ShowDialog loads a plain IPDSModel. The callback overloads build a job-property
 * model from the resource set name and local-data flag stored by the two setters, so those setters
 * must be called before showing. Each ShowDialog path checks StartOpening first. If the
 * asynchronous Load fails, it calls CancelOpening and shows an error message instead of a dialog.
 * When a job-property dialog closes, the model's event handlers are removed.
 */
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Controls;






namespace VELDEVAN.ResourceManager.Job
{
    public class AFPDSFactory : DialogFactory<IPDSModel, IPDSViewModel, VELDEVAN.Portability.Controls.UserControl>
    {
        #region constructor

        /// <summary>
        /// Resource set handed to the job-property model; it stays "SYSTEM_DEFAULT" unless
        /// SetJobPropRecSetName is called before ShowDialog.
        /// </summary>
        private String _strRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Takes effect only together with ServiceLocator.Standalone; see the job-property
        /// ShowDialog.
        /// </summary>
        private bool _IsLocalDataMode;
        /// <summary>
        /// Set by the job-property ShowDialog and read in addDialog_Closed; the parameterless
        /// ShowDialog works with its own local model and leaves this field alone.
        /// </summary>
        private IPDSModel model;
        /// <summary>
        /// With false, the dialog gets only a Close button rather than OK and Cancel.
        /// </summary>
        public AFPDSFactory() : this(false) { }

        public AFPDSFactory(bool isProp) : base()
        {
            this.Title = ApplicationStrings.AFPDS_Setting_title;
            this.Buttons = isProp ? DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN : DialogViewButton.CLOSE_BTN;

            // Touch configurations get fixed sizes and register no handlers; only the last branch
            // reads and writes the saved window geometry.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = 1600;
                this.Height = 900;
            }
            else if (SystemConfiguration.Current.IsNBTouch)
            {
                this.Width = 1024;
                this.Height = 768;
            }
            else
            {
                this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
                this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
                this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;
                // Size is saved only while the window is Normal, so the size a maximized window
                // reports never overwrites the restored size.
                this.SizeChanged += (s, e) =>
                {
                    if (this.DialogView.WindowState.Equals(System.Windows.WindowState.Normal))
                    {
                        AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                        AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;

                    }
                };
                // A minimized state matches neither branch, so the saved flag keeps whichever of
                // Normal or Maximized came last.
                this.WindowStateChanged += (s, e) =>
                {
                    if (this.DialogView.WindowState.Equals(System.Windows.WindowState.Maximized))
                    {
                        AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                    }
                    else if (this.DialogView.WindowState.Equals(System.Windows.WindowState.Normal))
                    {
                        AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                    }
                };
            }
        }

        public void SetJobPropRecSetName(String strRecSetName)
        {
            this._strRecSetName = strRecSetName;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            this._IsLocalDataMode = bMode;
        }

        #endregion

        #region DialogFactory

        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing is loaded or shown.
            if (this.StartOpening())
            {
                return;
            }

            var model = new IPDSModel();

            // The dialog is created only inside the Load callback after success; on failure
            // CancelOpening follows the StartOpening call above.
            model.Load(result =>
            {
                if (result)
                {
                    // No preselected name is passed, unlike the callback overload.
                    var vm = new IPDSViewModel(model, null);
                    this.CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        #endregion

        public override void ShowDialog(Action<String, object> action)
        {
            // Passes no preselected name to the two-parameter overload.
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<String, object> action, String selectName = null)
        {           
            if (StartOpening())
            {
                return;
            }
            
            // Kept in the field so addDialog_Closed can detach this model's handlers later.
            model = new IPDSModel(this);
            model.IsJobProp = true;
            model.JobPropResourceSet = this._strRecSetName;
            // Local data mode is true only when the service locator is standalone and
            // SetJobPropIsLocalDataMode set true; either one false gives false.
            model.IsLocalDataMode = ServiceLocator.Standalone && this._IsLocalDataMode;

            model.Load(result =>
            {
                if (result)
                {
                    var vm = new IPDSViewModel(model, selectName);
                    // The three branches differ only in view type, and each registers
                    // addDialog_Closed on the DialogView it creates.
                    if (SystemConfiguration.Current.IsFenviroTouch)
                    {
                        var v = new IPDSFactoryHybridView(vm);
                        this.CreateDialogView(vm, v, action);
                        this.DialogView.Closed += addDialog_Closed;
                    }
                    else if (SystemConfiguration.Current.IsNBTouch)
                    {
                        var v = new IPDSFactoryTouchView(vm);
                        this.CreateDialogView(vm, v, action);
                        this.DialogView.Closed += addDialog_Closed;
                    }
                    else
                    {
                        var v = new IPDSFactoryView(vm);
                        this.CreateDialogView(vm, v, action);
                        this.DialogView.Closed += addDialog_Closed;
                    }

                }
                else
                {
                    this.CancelOpening();
                    // A result detail of -15 gets a message naming the requested resource set;
                    // every other failure gets the generic service-call error.
                    if (model.nResultDetail == -15)
                    {
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Recset_NotExist_Error", this._strRecSetName);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            });
        }

        /// <summary>
        /// Detaches the model's event handlers when the dialog closes; any exception is caught and
        /// only its stack trace logged at debug level, so it does not leave this handler.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var serverArgs = new ServerEventArgs(true);
                serverArgs.ArgsAdd("result", this.DialogView.DialogResult == true);
                serverArgs.ArgsAdd("modified", true);

                if (model != null) model.RemoveEventHandler();
            }
            catch (System.Exception exception)
            {
                Logger.Debug(exception.StackTrace);
            }
        }

        private void FactoryClosed(ServerEventArgs e)
        {
        }


        /// <summary>
        /// Same rule as the constructor's SizeChanged lambda: size is stored only in the Normal
        /// state.
        /// </summary>
        private void OnDialogSizeChanged(object s, SizeChangedEventArgs e)
        {
            if (this.DialogView.WindowState.Equals(System.Windows.WindowState.Normal))
            {
                AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;

            }
        }
        /// <summary>
        /// Same mapping as the constructor's WindowStateChanged lambda; a minimized state leaves
        /// the flag unchanged.
        /// </summary>
        private void OnDialogWindowStateChanged(object s, EventArgs e)
        {
            if (this.DialogView.WindowState.Equals(System.Windows.WindowState.Maximized))
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = true;
            }
            else if (this.DialogView.WindowState.Equals(System.Windows.WindowState.Normal))
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = false;
            }
        }

    }


    class DisplayConfigEnum
    {
        public DisplayConfigEnum()
        {            
        }
    }
}
