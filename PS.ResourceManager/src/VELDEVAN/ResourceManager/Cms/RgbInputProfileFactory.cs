/*
 * Opens the RGB input profile dialog in one of two modes chosen by the constructor. The
 * parameterless constructor sets up a manager window with create, export and import button groups.
 * The constructor that takes a local-data flag sets up a selection window with OK/Cancel, whose
 * size and maximized state are read from and written back to AppSettings. ShowDialog builds and
 * loads a RgbInputProfileModel, passing job-property settings when IsFromJobProps is set. It then
 * creates the view and can preselect an ICC entry by name; on failure it shows a message matched
 * to the model's CMS error detail before cancelling.
 */
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework;
using System;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class RgbInputProfileFactory : DialogFactory<RgbInputProfileModel, RgbInputProfileVM, RgbInputProfileView>
    {
        private const int WIDTH = 1024;
        private const int HEIGHT = 768;

        /// <summary>
        /// The flag reaches the model only when IsFromJobProps is true; otherwise the model is
        /// built without it.
        /// </summary>
        private Boolean _isLocalDataMode = false;        // Local or MUX Resources Flag 
        private Boolean _isFromJobProps = false;

        public bool IsFromJobProps
        {
            get { return _isFromJobProps; }
            set { _isFromJobProps = value; }
        }

        /// <summary>
        /// This is the resource set name given to the model in job-property mode. It stays
        /// SYSTEM_DEFAULT unless SetJobPropRecSetName is called before ShowDialog.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// Constructor
        /// </summary>
        public RgbInputProfileFactory()
        {
            if(SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 1600;
                Height = 900;
            }
            else
            {
                Width = WIDTH;
                Height = HEIGHT;
            }
            Title = ApplicationStrings.rgbInputProfile_mgr_title;
            Buttons = DialogButton.GroupCreate | DialogButton.GroupExport | DialogButton.GroupImport;
        }

        public RgbInputProfileFactory(bool isLocalDataMode)
        {
            _strRecSetName = "SYSTEM_DEFAULT";

            if(SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 1600;
                Height = 900;
            }
            else
            {
                // Non-touch selection windows reopen at the size and window state last saved by
                // the two handlers below.
                Width = AppSettings.Current.ResourceSelectionWindowWidth;
                Height = AppSettings.Current.ResourceSelectionWindowHeight;
                WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;

                // Size is saved only while the window is Normal, so a maximized size never
                // overwrites the remembered restored size.
                this.SizeChanged += (s, e) =>
                {
                    if (this.DialogView.WindowState == WindowState.Normal)
                    {
                        AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                        AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
                    }
                };

                // A minimized window matches neither branch, so the saved maximized flag keeps its
                // previous value.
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

            Title = ApplicationStrings.rgbInputProfile_select_title;
            Buttons = DialogButton.OKCancel;

            _isLocalDataMode = isLocalDataMode;
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            // Behaves the same as the two-argument overload with no name to preselect.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, Object> callerback, string selectName)
        {
            if (StartOpening()) return;

            RgbInputProfileModel model = null;
            if (IsFromJobProps)
            {
                model = new RgbInputProfileModel(this, _isLocalDataMode);
            }
            else
            {
                model = new RgbInputProfileModel(this);
            }
            // In job-property mode the buttons switch to OK/Cancel, replacing the manager button
            // groups set by the parameterless constructor. The resource set name is also copied to
            // the model before Load runs.
            if (IsFromJobProps)
            {
                this.SetInputProfileDialog();
                model.IsFromJobProps = IsFromJobProps;
                model.JobPropResourceSet = _strRecSetName;
            }
            model.Load(result =>
            {
                if (result)
                {
                    // Create dialog view
                    RgbInputProfileVM vm = new RgbInputProfileVM(model);
                    CreateDialogView(vm, callerback);
                    BusyIndicator busyIndicator = DialogView.FindName("BusyIndicator") as BusyIndicator;
                    if (busyIndicator != null)
                    {
                        // A zero delay makes the busy indicator appear at once instead of after a
                        // delay.
                        busyIndicator.DisplayAfter = new TimeSpan(0, 0, 0);
                    }

                    if (selectName != null)
                    {
                        // Selection waits for the view's Loaded event. The loop does not stop at
                        // the first match, so if several entries share the name, the last one ends
                        // up selected.
                        DialogView.Loaded += (s, e) =>
                        {
                            foreach (ProFileItemModel icc in vm.IccFiles)
                            {
                                if (icc.Name == selectName)
                                {
                                    vm.SelectedItemICC = icc;
                                }
                            }
                        };
                    }
                }
                else
                {
                    // A detail of 0 shows no message. RSC_SET_NOT_EXIST shows a warning naming the
                    // requested resource set, LOCALDATA_MODE_LIST_ERR stays silent, and any other
                    // non-zero value shows the generic service-call error. Every case then cancels
                    // the opening.
                    if (model.CmsResultDetail != 0)
                    {
                        switch (model.CmsResultDetail)
                        {
                            case (int)CmsErrorDetail.RSC_SET_NOT_EXIST:
                                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "profile_Recset_NotExist_Error", model.JobPropResourceSet);
                                break;
                            case (int)CmsErrorDetail.LOCALDATA_MODE_LIST_ERR:
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                break;
                        }
                    }
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }

        private void SetInputProfileDialog()
        {
            Buttons = DialogButton.OKCancel;
        }

        /// <summary>
        /// Must be called before ShowDialog, because the name is copied to the model only there,
        /// and only in job-property mode.
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }
    }
}
