/*
 * Builds and opens the density adjustment dialog. From the CMS main page it is a management window
 * with Close and GroupExport buttons; from anywhere else it is a selection dialog with OK and
 * Cancel. Each ShowDialog call first checks StartOpening, then creates a DensityAdjustModel and
 * loads it asynchronously. Only when loading succeeds does it wrap the model in a DensityAdjustVM
 * and create the view; on failure it shows a message and calls CancelOpening. The constructor
 * chosen decides the window size: either a fixed 1024 by 768, or a size read from and written back
 * to AppSettings.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using VELDEVAN.Framework.Models;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class DensityAdjustFactory : DialogFactory<DensityAdjustModel, DensityAdjustVM, DensityAdjustView>
    {
        /// <summary>
        /// Fixed size used only by the single-argument constructor; the two-argument constructor
        /// takes its size from AppSettings instead.
        /// </summary>
        private const int DIALOG_HEIGHT = 768;
        private const int DIALOG_WIDTH = 1024;
        /// <summary>
        /// Passed to the model only when the dialog is opened from JOBPROPERTY; every other source
        /// uses the model constructor without it.
        /// </summary>
        private bool _isLocalDataMode = false;
        public WHERE_FROM_ENUM PageFrom { get; set; }
        /// <summary>
        /// Sent to the model as JobPropResourceSet and named in the warning when loading reports
        /// RscNotExist; no code here changes it from SYSTEM_DEFAULT.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";
        public DensityAdjustFactory(WHERE_FROM_ENUM showFromPage)
        {
            Width = DIALOG_WIDTH;
            Height = DIALOG_HEIGHT;
            PageFrom = showFromPage;
            if (PageFrom == WHERE_FROM_ENUM.CMS_MAIN_PAGE)
            {
                this.Title = ApplicationStrings.densityAdjust_mgr_title;
                this.Buttons = DialogButtons.Close | DialogButtons.GroupExport;
            }
            else
            {
                this.Title = ApplicationStrings.densityAdjust_select_title;
                this.Buttons = DialogButtons.OK | DialogButtons.Cancel;
            }
        }

        public DensityAdjustFactory(WHERE_FROM_ENUM showFromPage, bool isLocalDataMode)
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            // Restores the size and maximized state that the two handlers below save, so the
            // window reopens the way the user last left it.
            Width = AppSettings.Current.ResourceSelectionWindowWidth;
            Height = AppSettings.Current.ResourceSelectionWindowHeight;
            WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;
            SizeChanged += (s, e) =>
            {
                // Only a Normal window records its size, so a maximized size never overwrites the
                // size to restore to.
                if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };
            WindowStateChanged += (s, e) =>
            {
                // A Minimized window matches neither branch and leaves the saved maximized flag
                // unchanged.
                if (DialogView.WindowState == WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };

            PageFrom = showFromPage;
            if (PageFrom == WHERE_FROM_ENUM.CMS_MAIN_PAGE)
            {
                this.Title = ApplicationStrings.densityAdjust_mgr_title;
                this.Buttons = DialogButtons.Close | DialogButtons.GroupExport;
            }
            else
            {
                this.Title = ApplicationStrings.densityAdjust_select_title;
                this.Buttons = DialogButtons.OK | DialogButtons.Cancel;
            }
            _isLocalDataMode = isLocalDataMode;
        }
        public override void ShowDialog()
        {
            // Returns without loading anything when StartOpening reports true.
            if (StartOpening()) return;
            DensityAdjustModel model = new DensityAdjustModel();
            model.Load((result) =>
            {
                if (result)
                {
                    // The view model is built inside the load callback, so the view is only
                    // created from a model whose load succeeded.
                    var vm = new DensityAdjustVM(model);
                    this.CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
        //将callback添加到参数中
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Passing null as the select name means no file is preselected after loading.
            ShowDialog(callerback, null);
        }

        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (StartOpening()) return;
            DensityAdjustModel model = null;
            if (PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                model = new DensityAdjustModel(this, _isLocalDataMode);
            }
            else
            {
                model = new DensityAdjustModel(this);
            }

            model.PageFrom = PageFrom;
            // IsJobProp is set to true for every source, CMS_MAIN_PAGE included.
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            model.Load((result) =>
            {
                if (result)
                {
                    DensityAdjustVM vm = null;
                    // Only the CMS main page uses the view model's default buttons; every other
                    // source, JOBPROPERTY included, gets DialogButtons.OK.
                    if (PageFrom == WHERE_FROM_ENUM.CMS_MAIN_PAGE )
                    {
                        vm = new DensityAdjustVM(model);
                    }
                    else if(PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
                    {
                        vm = new DensityAdjustVM(model, DialogButtons.OK);
                    }
                    else
                    {
                        vm = new DensityAdjustVM(model, DialogButtons.OK);
                    }
                    this.CreateDialogView(vm, callerback);


                    // Preselection waits for the view's Loaded event. The loop does not stop at
                    // the first hit, so if several files share the name, the last match ends up
                    // selected.
                    this.DialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            foreach (var item in vm.Files)
                            {
                                if (item.Name == selectName)
                                {
                                    vm.SelectedItem = item;
                                }
                            }
                        }


                    };
                }
                else
                {
                    // The message depends on why loading failed: a missing resource set gives a
                    // warning naming it, COLOR_IN_Processing gives no message, and any other
                    // result gives the generic service error. Every case then cancels opening.
                    switch (model.JobPropResourceResult)
                    {
                        case PrintService.ResourceResult.RscNotExist:
                            AsyncMessage.ShowWarningMessage(null, "file_Recset_NotExist_Error", new object[] { _strRecSetName });
                            break;
                        case PrintService.ResourceResult.COLOR_IN_Processing:
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            break;
                    }
                    CancelOpening();
                }
                
            });
        }
    }
}
