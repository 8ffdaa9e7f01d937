/*
 * Builds and shows the imposition manager dialog, sizing it for a touch or desktop configuration
 * in the constructor. Each ShowDialog path creates a new ImpositionManagerModel and loads it
 * asynchronously. Only in the success callback does it build the view model and pick a Fenviro
 * touch, generic touch or desktop view. The job-property path reads the resource set name and
 * local data flag set by the two Set methods, so those must be called before that ShowDialog to
 * take effect. The model is kept in a field so the close handler can detach its event handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job
{
    public class ImpositionFactory : DialogFactory<ImpositionManagerModel, ImpositionManagerVM, UserControl>
    {
        /// <summary>
        /// Copied into the model only by the job-property ShowDialog overload; the parameterless
        /// ShowDialog ignores it.
        /// </summary>
        public bool IsSpecialPageSettings { get; set; }
        /// <summary>
        /// Sent as JobPropResourceSet unless SetJobPropRecSetName replaces it, and also shown in
        /// the warning when the load fails with detail code -15.
        /// </summary>
        string _strRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Takes effect only when ServiceLocator.Standalone is also true.
        /// </summary>
        bool _IsLocalDataMode = false;
        ImpositionManagerModel _mgrModel = null;

        public ImpositionFactory() : this(false, false)
        {
        }

        /// <summary>
        /// isProp chooses selection mode with OK, Cancel and Help, or manager mode with Close and
        /// Help.
        /// </summary>
        public ImpositionFactory(bool isProp, bool isSpecialPageSettings)
        {
            IsSpecialPageSettings = isSpecialPageSettings;

            if (isProp)
            {
                this.Title = ApplicationStrings.impositionManager_select_title;
                this.Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN | DialogViewButton.HELP_BTN;
            }
            else
            {
                this.Title = ApplicationStrings.impositionManager_title;
                this.Buttons = DialogViewButton.CLOSE_BTN | DialogViewButton.HELP_BTN;
            }

            // Both touch branches return early with fixed sizes, so the saved size and state are
            // not applied and the resize handlers below are never attached in those
            // configurations.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = 1600.0;
                this.Height = 900.0;
                return;
            }
            else if (SystemConfiguration.Current.IsNBTouch)
            {
                this.Width = 1024.0;
                this.Height = 768.0;
                return;
            }

            this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
            this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
            this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? System.Windows.WindowState.Maximized : System.Windows.WindowState.Normal;

            // Only sizes taken in the Normal state are saved, so maximizing does not overwrite the
            // restore size. For example, resizing to 1200 by 800 and then maximizing keeps 1200 by
            // 800 stored.
            this.SizeChanged += (s, e) =>
            {
                if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };

            // States other than Maximized and Normal leave the stored flag unchanged.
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
            _strRecSetName = strRecSetName;
        }
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }
        public override void ShowDialog()
        {
            // Returns without loading when StartOpening reports true.
            if (this.StartOpening())
                return;
            
            // This path builds the model with false, passes no preselected name and attaches no
            // close handler.
            this._mgrModel = new ImpositionManagerModel(false);
            this._mgrModel.Load((result) =>
            {
                if (result)
                {
                    var vm = new ImpositionManagerVM(this._mgrModel, null);


                    if (SystemConfiguration.Current.IsFenviroTouch)
                    {
                        var view = new ImpositionManagerFactoryTouchView_Fenviro();
                        this.CreateDialogView(vm, view);
                    }
                    else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    {
                        var view = new ImpositionManagerFactoryTouchView();
                        this.CreateDialogView(vm, view);
                    }
                    else
                    {
                        var view = new ImpositionManagerFactoryView();
                        this.CreateDialogView(vm, view);
                    }
                }
                else
                {
                    // On a failed load the error is shown and CancelOpening is called, so no view
                    // is created.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                    return;
                }
            });
        }

        public override void ShowDialog(Action<string, object> action)
        {
            this.ShowDialog(action, null, true);
        }
        public void ShowDialog(Action<string, object> action, string selectName = null, bool showNew = true, uint jobId = 0)
        {
            if (this.StartOpening())
                return;


            // Local data mode is passed as true only when the process is standalone and the flag
            // was set.
            this._mgrModel = new ImpositionManagerModel(this,
                ServiceLocator.Standalone && _IsLocalDataMode ? true : false);
            this._mgrModel.IsSpecialPageSettings = this.IsSpecialPageSettings;
            this._mgrModel.IsJobProp = true;
            this._mgrModel.JobPropId = jobId;
            this._mgrModel.JobPropResourceSet = _strRecSetName;
            this._mgrModel.Load((result) =>
            {
                if (result)
                {
                    var vm = new ImpositionManagerVM(this._mgrModel, selectName);
                    // Passing showNew as false collapses the new-resource control.
                    vm.IsNewVisibleMode = showNew == true ? Visibility.Visible : Visibility.Collapsed;

                    if (SystemConfiguration.Current.IsFenviroTouch)
                    {
                        var view = new ImpositionManagerFactoryTouchView_Fenviro(vm);
                        this.CreateDialogView(vm, view, action);
                    }
                    else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    {
                        var view = new ImpositionManagerFactoryTouchView(vm);
                        this.CreateDialogView(vm, view, action);
                    }
                    else
                    {
                        var view = new ImpositionManagerFactoryView(vm);
                        this.CreateDialogView(vm, view, action);
                    }

                    // The close handler is attached only after a successful load, because
                    // DialogView exists only once CreateDialogView has run.
                    this.DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    this.CancelOpening();

                    // The message is chosen in this order: the missing-resource-set warning with
                    // the set name, then the file-not-found warning in local data mode, then the
                    // generic service error.
                    if(_mgrModel.nResultDetail == -15)
                        AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Error", _strRecSetName);
                    else if (_mgrModel.IsLocalDataMode)
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    else
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }
        /// <summary>
        /// Packs whether DialogResult was true, together with a modified flag, into
        /// ServerEventArgs, then detaches the model's event handlers. Exceptions are logged at
        /// debug level instead of being rethrown.
        /// </summary>
        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var result = new ServerEventArgs(true);
                result.ArgsAdd("result", this.DialogView.DialogResult == true);

                result.ArgsAdd("modified", true);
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
