/*
 * Opens the mouse-layout dialogs for user registration-mark resources: new, edit, copy, export and
 * import, plus a delete confirmation. Each Show method returns early when StartOpening reports
 * true. It then builds a DialogView through one of the Init methods, which pairs a model and view
 * model with a view. Finally it sets a title, shows the dialog and calls CancelOpening. An
 * instance keeps a single dialogView: Init, InitEdit and InitCopy build one only when none exists,
 * while InitExport and InitImport always replace it. Edit loads its model first and shows the
 * dialog from the load callback, and closing any dialog dispatches a "JobWaterListRefresh" event.
 */
using System;
using System.Windows;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using VELDEVAN.Framework.Models.FileSelection;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// Acts on one item and on the list model, whose current selection feeds delete and export.
    /// </summary>
    public class UserRegistmarkProps : DialogFactory<UserRegistmarkModel, UserRegistmarkVM, UserRegistmarkView>
    {
        /// <summary>
        /// The dialogs open through the named Show methods; there is nothing to open without one.
        /// </summary>
        public override void ShowDialog()
        {
        }

        /// <summary>
        /// The one dialog this instance shows; every dialog built here hooks addDialog_Closed to
        /// its Closed event.
        /// </summary>
        private VELDEVAN.Framework.Views.DialogView dialogView;

        private UserRegistmarkItemModel _item;
        private UserRegistmarkModel _regmarkModel;
        /// <summary>
        /// Shared by the new and edit dialogs, both built from _item and _regmarkModel.
        /// </summary>
        private UserRegistmarkPropEditModel _editmodel;
        private UserRegistmarkPropEditVM _editvm;
        private UserRegistmarkPropEditView _editview;
        private UserRegistmarkPropAddView _addview;

        // Resource Copy
        private UserRegistmarkCopyModel modelCopy;
        private UserRegistmarkCopyVM vmCopy;
        private UserRegistmarkCopyView viewCopy;

        // Resource Export
        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;

        // Resource Import
        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;

        /// <summary>
        /// ウィドウ高さ
        /// </summary>
        private const int DIALOG_HEIGHT = 710;

        /// <summary>
        /// ウィドウ幅
        /// </summary>
        private const int DIALOG_WIDTH = 830;

        /// <summary>
        /// 登録サイズ
        /// </summary>
        private const int DIALOG_EDIT_HEIGHT = 330;
        /// <summary>
        /// The edit width; the edit height is DIALOG_EDIT_HEIGHT except on touch screens, which use
        /// 350.
        /// </summary>
        private const int DIALOG_EDIT_WIDTH = 650;

        /// <summary>
        /// On touch screens the copy dialog uses a height of 550 instead.
        /// </summary>
        private const int DIALOG_COPY_HEIGHT = 520;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Shared by export and import; on touch screens their heights are 750 and 770.
        /// </summary>
        private const int DIALOG_EXPIMP_HEIGHT = 730;
        private const int DIALOG_EXPIMP_WIDTH = 800;

        /// <summary>
        /// Both references are kept as given with no null check; ShowDelete, ShowSave and ReDisplay
        /// all dereference regmark.
        /// </summary>
        public UserRegistmarkProps(UserRegistmarkItemModel item, UserRegistmarkModel regmark)
        {
            this._item = item;
            this._regmarkModel = regmark;
        }

        // Create a child window that is a property of an existing registered resource
        private void Init()
        {
            // Once any dialog exists, this leaves it untouched.
            if (null == this.dialogView)
            {
                _editmodel = new UserRegistmarkPropEditModel(this._item, this._regmarkModel);
                _editvm = new UserRegistmarkPropEditVM(_editmodel);
                // A new resource uses the add view with the same edit model and view model type as
                // editing, and skips the Load step.
                _addview = new UserRegistmarkPropAddView();

                this.dialogView = new Framework.Views.DialogView(VELDEVAN.Framework.Views.DialogViewButtons.OK | VELDEVAN.Framework.Views.DialogViewButtons.Cancel | VELDEVAN.Framework.Views.DialogViewButtons.Close);
                this.dialogView.DialogContent = _addview;
                this.dialogView.DataContext = _editvm;
                this.dialogView.Height = Convert.ToInt32(DIALOG_HEIGHT);
                this.dialogView.Width = Convert.ToInt32(DIALOG_WIDTH);
                this.dialogView.Closed += addDialog_Closed;
            }
        }

        // Create a child window for editing existing registered resources
        private void InitEdit()
        {
            if (null == this.dialogView)
            {
                _editmodel = new UserRegistmarkPropEditModel(this._item, this._regmarkModel);

                // The dialog is built only inside the Load callback, which then shows it, and only
                // when Load reports success; on failure dialogView stays null and the opening
                // state is released.
                _editmodel.Load((result) =>
                {
                    if (result)
                    {
                        _editvm = new UserRegistmarkPropEditVM(_editmodel);
                        _editview = new UserRegistmarkPropEditView();

                        this.dialogView = new Framework.Views.DialogView(VELDEVAN.Framework.Views.DialogViewButtons.OK | VELDEVAN.Framework.Views.DialogViewButtons.Cancel | VELDEVAN.Framework.Views.DialogViewButtons.Close);
                        this.dialogView.DialogContent = _editview;
                        this.dialogView.DataContext = _editvm;
                        // Touch screens get a fixed 350 instead of 330; the width is the same for
                        // both.
                        this.dialogView.Height = SystemConfiguration.Current.PointingDevice != PointingDeviceType.TouchScreen ? DIALOG_EDIT_HEIGHT : 350;
                        this.dialogView.Width = Convert.ToInt32(DIALOG_EDIT_WIDTH);
                        this.dialogView.Closed += addDialog_Closed;
                        ShowEditView();
                    }
                    else
                    {
                        CancelOpening();
                    }
                });
            }
        }

        // Create a child window for copying existing registered resources
        private void InitCopy()
        {
            if (null == this.dialogView)
            {
                modelCopy = new UserRegistmarkCopyModel(this._item, this._regmarkModel);
                vmCopy = new UserRegistmarkCopyVM(modelCopy);
                viewCopy = new UserRegistmarkCopyView();

                this.dialogView = new Framework.Views.DialogView(VELDEVAN.Framework.Views.DialogViewButtons.OK | VELDEVAN.Framework.Views.DialogViewButtons.Cancel | VELDEVAN.Framework.Views.DialogViewButtons.Close);
                this.dialogView.DialogContent = viewCopy;
                this.dialogView.DataContext = vmCopy;
                this.dialogView.Height = SystemConfiguration.Current.PointingDevice != PointingDeviceType.TouchScreen ? DIALOG_COPY_HEIGHT : 550;
                this.dialogView.Width = Convert.ToInt32(DIALOG_COPY_WIDTH);
                this.dialogView.Closed += addDialog_Closed;
            }
        }

        // Create a child window for resource export
        private void InitExport()
        {
            // Collects the names of the selected items in selection order; an empty selection
            // gives an empty list, not an error.
            int count = _regmarkModel.JobRscListSelectedItems.Count;
            System.Collections.Generic.List<string> exportNamesList = new System.Collections.Generic.List<string>();
            if (count > 0)
            {
                foreach (UserRegistmarkItemModel item in _regmarkModel.JobRscListSelectedItems)
                {
                    exportNamesList.Add(item.JobRecListName);
                }
            }

            // The value 5 is passed as-is, the same value used by import and delete; the list's
            // comment travels with the names.
            modelExport = new JobResExportCommonModel(5, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, exportNamesList, _regmarkModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);
            // Client output needs both the "Client" setting and a non-loopback connection, so on
            // loopback export always targets the server.
            if (Framework.AppSettings.Current.UserRegistmarkSource == "Client" && !ServiceBase.IsLoopback)
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }
            // A saved folder is used when it is not an empty string; otherwise the selection's
            // default path is used.
            if (Framework.AppSettings.Current.UserRegistmarkClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = Framework.AppSettings.Current.UserRegistmarkClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (Framework.AppSettings.Current.UserRegistmarkServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = Framework.AppSettings.Current.UserRegistmarkServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }
            viewExport = new JobResExportCommonView();

            // Replaces any existing dialogView without a null check, unlike Init, InitEdit and
            // InitCopy.
            this.dialogView = new Framework.Views.DialogView(VELDEVAN.Framework.Views.DialogViewButtons.OK | VELDEVAN.Framework.Views.DialogViewButtons.Cancel | VELDEVAN.Framework.Views.DialogViewButtons.Close);
            this.dialogView.DialogContent = viewExport;
            this.dialogView.DataContext = vmExport;
            this.dialogView.Height = SystemConfiguration.Current.PointingDevice != PointingDeviceType.TouchScreen ? DIALOG_EXPIMP_HEIGHT : 750;
            this.dialogView.Width = Convert.ToInt32(DIALOG_EXPIMP_WIDTH);
            this.dialogView.Closed += addDialog_Closed;
        }

        // Create a child window for resource importing
        private void InitImport()
        {
            modelImport = new JobResImportCommonModel(5, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            vmImport = new JobResImportCommonVM(modelImport);
            // Unlike export, there is no loopback check, so the "Client" setting alone selects
            // client files.
            if (Framework.AppSettings.Current.UserRegistmarkSource == "Client")
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            if (Framework.AppSettings.Current.UserRegistmarkClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = Framework.AppSettings.Current.UserRegistmarkClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (Framework.AppSettings.Current.UserRegistmarkServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = Framework.AppSettings.Current.UserRegistmarkServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }
            viewImport = new JobResImportCommonView();

            this.dialogView = new Framework.Views.DialogView(VELDEVAN.Framework.Views.DialogViewButtons.OK | VELDEVAN.Framework.Views.DialogViewButtons.Cancel | VELDEVAN.Framework.Views.DialogViewButtons.Close);
            this.dialogView.DialogContent = viewImport;
            this.dialogView.DataContext = vmImport;
            this.dialogView.Height = SystemConfiguration.Current.PointingDevice != PointingDeviceType.TouchScreen ? DIALOG_EXPIMP_HEIGHT : 770;
            this.dialogView.Width = Convert.ToInt32(DIALOG_EXPIMP_WIDTH);
            this.dialogView.Closed += addDialog_Closed;
        }

        public void ShowNew()
        {
            if (StartOpening()) return;

            // Init leaves an existing dialogView in place, so the title set next goes to whichever
            // dialog this instance already holds.
            Init();
            dialogView.Title = ApplicationStrings.UserRegistmark_Resource_New_title;

            this.dialogView.Show(false);
          
            // Releases the opening state once the dialog is shown; the dialog itself stays open.
            CancelOpening();
        }

        public void ShowEdit()
        {
            if (StartOpening()) return;

            // Captured before InitEdit: with a dialog already present InitEdit does nothing and
            // the dialog is shown here, and without one InitEdit shows it from the load callback,
            // so checking afterwards could show it twice if Load calls back before returning.
            bool reuse = null != this.dialogView;
            InitEdit();
            if (reuse)
            {
                ShowEditView();
            }
        }

        /// <summary>
        /// Shared by both edit paths; it ends the opening state after the dialog is shown.
        /// </summary>
        private void ShowEditView()
        {
            //If you don't have access to edit user registration resources, you should block it.
            this.dialogView.DisableContentExecute(this.dialogView.DialogContent, "UserRegistmarkPropEditView");

            // Without the "UserRegistmarkView_Edit" authority the dialog is titled as a reference
            // instead of an edit.
            if (VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("UserRegistmarkView_Edit") == false)
            {
                dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Reference_title;
            }
            else
            {
                dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Edit_title;
            }
            this.dialogView.Show(false);

            CancelOpening();
        }
        public void ShowDelete()
        {
            if (StartOpening()) return;

            // With nothing selected, no message appears and only the opening state is released.
            int count = _regmarkModel.JobRscListSelectedItems.Count;
            if (count > 0)
            {
                System.Collections.Generic.List<string> delNamesList = new System.Collections.Generic.List<string>();
                foreach (UserRegistmarkItemModel item in _regmarkModel.JobRscListSelectedItems)
                {
                    delNamesList.Add(item.JobRecListName);
                }

                // The callback runs on the user's answer; CancelOpening below runs without waiting
                // for it.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.YesButton) 
                    { 
                        _regmarkModel.DeleteJobResourceList(5, delNamesList);
                    }
                    else
                    {
                        // On any answer but Yes the list buttons are set enabled again, except
                        // Copy, which is set disabled.
                        _regmarkModel.IsBtnRscNew = true;
                        _regmarkModel.IsBtnRscEdit = true;
                        _regmarkModel.IsBtnRscDelete = true;
                        _regmarkModel.IsBtnRscCopy = false;
                        _regmarkModel.IsBtnRscSave = true;
                        _regmarkModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", delNamesList, count, 12, 8);
            }

            CancelOpening();
        }

        public void ShowCopy()
        {
            if (StartOpening()) return;

            InitCopy();
            dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Copy_title;

            this.dialogView.Show(false);

            CancelOpening();
        }
        public void ShowSave()
        {
            if (StartOpening()) return;

            InitExport();
            dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Export_title;

            this.dialogView.Show(false);

            CancelOpening();
        }

        public void ShowLoad()
        {
            if (StartOpening()) return;

            InitImport();
            dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Import_title;

            this.dialogView.Show(false);

            CancelOpening();
        }
        /// <summary>
        /// Clears the remembered selection before refreshing the list.
        /// </summary>
        public void ReDisplay()
        {
            _regmarkModel.orgSelItem = null;
            _regmarkModel.JobResourceListRefresh(null);
        }

        /// <summary>
        /// One handler for every dialog built here; it runs whatever the dialog result was.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {

            try
            {
                VELDEVAN.Services.ServerEventArgs args = new VELDEVAN.Services.ServerEventArgs(true);
                args.ArgsAdd("result", this.dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                //ReDisplay Jop tab
                VELDEVAN.Services.ServiceLocator.Event.DispatchEvent(new VELDEVAN.PrintService.ServerEvent()
                {
                    type = "JobWaterListRefresh",
                });
            }
            catch (Exception ein)
            {
                // Failures are only logged with their stack trace at debug level, so closing never
                // throws from here.
                Logger.Debug(ein.StackTrace);
            }
        }
    }
}
