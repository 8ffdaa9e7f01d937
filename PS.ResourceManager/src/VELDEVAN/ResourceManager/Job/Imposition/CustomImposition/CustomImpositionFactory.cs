/*
 * Hosts the custom imposition manager in a dialog, configuring title, buttons and window size when
 * constructed and loading the manager model asynchronously before any view is built. Callers may
 * set a resource set name and local data mode first; the action-taking ShowDialog copies these,
 * plus job id and select/special-page flags, into a new model. The view is created only when the
 * load succeeds, otherwise opening is cancelled and a message is shown. The last model is kept so
 * its event handlers can be removed when the dialog closes.
 */
using Messages = VELDEVAN.Foundation.Resources.Messages;
using System;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.ViewModels;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition
{
    public class CustomImpositionFactory : DialogFactory<CustomImpositionManagerModel, CustomImpositionManagerVM, System.Windows.Controls.UserControl> 
    {
        /// <summary>
        /// Used until SetJobPropRecSetName replaces it; passed to the model as its resource set and
        /// named in one of the load-failure warnings.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Takes effect only when ServiceLocator.Standalone is also true; see the client-mode check
        /// in ShowDialog.
        /// </summary>
        private bool _IsLocalDataMode;
        /// <summary>
        /// Replaced on every ShowDialog call, so the Closed handler works on the most recently
        /// loaded model.
        /// </summary>
        private CustomImpositionManagerModel _mgrModel;
        private bool _isFromProp;

	   public bool IsSpecialPageSettings { get; set; }

        public CustomImpositionFactory()
            : this(false, false)
        {
        }

        /// <summary>
        /// isProp selects between a selection dialog with OK and Cancel and a management dialog
        /// that only offers Close.
        /// </summary>
        public CustomImpositionFactory(bool isProp, bool isSpecialPageSettings)
        {
            IsSpecialPageSettings = isSpecialPageSettings;

            if (isProp)
            {
                Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.customImpositionManager_select_title;
                Buttons = DialogButtons.OK | DialogButtons.Cancel;
            }
            else
            {
                Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.customImpositionManager_title;
                Buttons = DialogButtons.Close;
            }

            // Touch configurations get fixed sizes, with the Fenviro check taking precedence if
            // both flags are set; only the desktop case restores and persists the size through
            // AppSettings.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 1600;
                Height = 900;
            }
            else if (SystemConfiguration.Current.IsNBTouch)
            {
                Width = 1024;
                Height = 768;
            }
            else
            {
                Width = AppSettings.Current.ResourceSelectionWindowWidth;
                Height = AppSettings.Current.ResourceSelectionWindowHeight;
                WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;

                // Size is saved only in the Normal state, so maximizing does not overwrite the
                // stored restore size.
                SizeChanged += (s, e) =>
                {
                    if (DialogView.WindowState == WindowState.Normal)
                    {
                        AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                        AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                    }
                };

                // A Minimized state matches neither branch and leaves the stored flag unchanged.
                WindowStateChanged += (s, e) =>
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
            _isFromProp = isProp;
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
            // A true result from StartOpening aborts this call; the failure branch below pairs it
            // with CancelOpening.
            if (StartOpening())
                return;

            // This overload sends no job settings to the model, passes no selection name or
            // callback, and does not hook Closed, so RemoveEventHandler is not called for this
            // model.
            _mgrModel = new CustomImpositionManagerModel(false);
            _mgrModel.Load(result =>
            {
                if (result)
                {
                    CustomImpositionManagerVM context = new CustomImpositionManagerVM(_mgrModel, null);
                    CustomImpositionManagerFactoryView view = new CustomImpositionManagerFactoryView();
                    CreateDialogView(context, view);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Equivalent to selectName null, showNew true and jobId 0.
        /// </summary>
        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName = null, bool showNew = true, uint jobId = 0)
        {
            if (StartOpening())
            {
                return;
            }

            // Example: Standalone true but SetJobPropIsLocalDataMode never called gives false, so
            // the model is built in its default mode.
            bool isClientMode = ServiceLocator.Standalone && _IsLocalDataMode;
            _mgrModel = new CustomImpositionManagerModel(this, isClientMode);
            _mgrModel.IsSpecialPageSettings = this.IsSpecialPageSettings;
            _mgrModel.IsJobProp = _isFromProp;
            _mgrModel.JobPropId = jobId;
            _mgrModel.JobPropResourceSet = _strRecSetName;
            _mgrModel.Load(result =>
            {
                if (result)
                {

                    CustomImpositionManagerVM context = new CustomImpositionManagerVM(_mgrModel, selectName);
                    // showNew false hides the view's New option.
                    context.IsNewVisibleMode = showNew ? Visibility.Visible : Visibility.Collapsed;
                    CustomImpositionManagerFactoryView view = new CustomImpositionManagerFactoryView(context);
                    CreateDialogView(context, view, action);
                    // Subscribed after CreateDialogView, since DialogView is available from that
                    // point.
                    DialogView.Closed += addDialog_Closed;

                }
                else
                {
                    // Opening is cancelled before the message, whichever failure message follows.
                    CancelOpening();
                    // The branch uses the model's IsLocalDataMode, not the local isClientMode
                    // value.
                    if (_mgrModel.nResultDetail == -15)
                        AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Error", _strRecSetName);
                    else if (_mgrModel.IsLocalDataMode)
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    else
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var result = new ServerEventArgs(true);
                result.ArgsAdd<bool>("result", DialogView.DialogResult == true);
                result.ArgsAdd<bool>("modified", true);
                // Guards against a model that was never created; any exception is logged only as a
                // debug stack trace and not rethrown.
                if (_mgrModel != null)
                {
                    _mgrModel.RemoveEventHandler();
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
