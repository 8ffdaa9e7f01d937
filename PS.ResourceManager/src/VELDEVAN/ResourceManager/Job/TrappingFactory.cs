/*
 * Opens the trapping settings dialog and keeps its window size and maximized state in the
 * application settings. The constructor sets the title, buttons and stored geometry, and wires
 * size and state handlers that write back to AppSettings.Current. The two setters store a resource
 * set name and a local-data flag, which the two-argument ShowDialog later copies into a new
 * TrappingModel. That model loads asynchronously, and the view model, view and dialog are built
 * only when loading succeeds. When the dialog closes, the model's event handlers are removed.
 */
using System;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Job
{
    public class TrappingFactory : DialogFactory<TrappingModel, TrappingVM, TrappingFactoryView>
    {
        /// <summary>
        /// カラースキーム名
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// ローカルデータ編集モード ＋ シンプルモード状態
        /// </summary>
        private bool _IsLocalDataMode = false;

        /// <summary>
        /// Kept from the two-argument ShowDialog so the close handler can remove its event
        /// handlers; the parameterless ShowDialog never sets it.
        /// </summary>
        private TrappingModel model;

        public TrappingFactory() : this(false)
        {
        }

        public TrappingFactory(bool isProp)
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.trappingSetting_title;
            // With isProp the OKCancel flag is added to OK and Cancel; otherwise only OK and
            // Cancel are combined, and the result is cast to int for Buttons.
            Buttons = (int)(isProp ? (DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.OKCancel) : (DialogViewButtons.OK | DialogViewButtons.Cancel));
            Width = AppSettings.Current.ResourceSelectionWindowWidth;
            Height = AppSettings.Current.ResourceSelectionWindowHeight;
            WindowState = (AppSettings.Current.IsResourceSelectionWindowMaximized) ? WindowState.Maximized : WindowState.Normal;
            SizeChanged += delegate (object s, SizeChangedEventArgs e) {
                // Size is saved only in the Normal state, so the size of a maximized window never
                // replaces the stored width and height.
                if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };
            WindowStateChanged += delegate (object s, EventArgs e) {
                // A minimized window matches neither branch, so the stored maximized flag keeps
                // its last value.
                if (DialogView.WindowState == WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };
            // Without isProp the name comes from the currently selected resource set; with isProp
            // it stays SYSTEM_DEFAULT until SetJobPropRecSetName is called.
            if (!isProp)
            {
                SetJobPropRecSetName(ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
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
            // When StartOpening returns true, nothing is built or shown.
            if (StartOpening()) return;

            // Uses a fresh model with no load step and a null selection name, unlike the
            // two-argument overload.
            var vm = new TrappingVM(new TrappingModel(), null);
            CreateDialogView(vm, null, false, null, false);
        }

        public override void ShowDialog(Action<string, object> action)
        {
            // Forwards with no name to preselect.
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName)
        {
            if (StartOpening()) return;

            // Local data mode needs both ServiceLocator.Standalone and the flag from
            // SetJobPropIsLocalDataMode; either one alone leaves it off.
            bool isLocalDataMode = ServiceLocator.Standalone && _IsLocalDataMode;
            model = new TrappingModel(this, isLocalDataMode);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            // Everything below runs in the Load callback, so the dialog exists only after a
            // successful load.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new TrappingVM(model, selectName);
                    var v = new TrappingFactoryView(vm);
                    CreateDialogView(vm, v, action, false, null, false);
                    // Subscribed after CreateDialogView, because DialogView is read here.
                    DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    // On failure the opening is cancelled, then a warning is shown if the model is
                    // in local data mode and a service call error otherwise.
                    CancelOpening();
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
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", (DialogView.DialogResult == true));
                args.ArgsAdd("modified", true);

                // Skipped when the two-argument ShowDialog never ran and model is still null.
                if (model != null)
                    model.RemoveEventHandler();
            }
            catch (Exception ex)
            {
                // Any exception while closing is only logged with its stack trace at debug level
                // and is not rethrown.
                Logger.Debug(ex.StackTrace);
            }
        }
        
        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }
}
