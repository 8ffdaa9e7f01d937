/*
 * Builds and shows the dialogs for a form resource list: add, edit (a reference view without edit
 * authority), copy, export and import, plus delete confirmation and a list refresh. Each public
 * Show method calls a private builder, which puts a model, view model and view into the shared
 * dialogView. The Show method then sets the title and shows it. The edit dialog is built only
 * after its model loads in an asynchronous callback, which then calls ShowEdit again. Every built
 * dialog uses one close handler, which dispatches a list-refresh event, and dialog heights are
 * capped by a screen height read once in the constructor.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// One dialogView field serves every dialog kind. Whether a builder runs again therefore
    /// depends on whether that field is already set.
    /// </summary>
    public class FormProps
    {
        // 追加時の表示情報
        private DialogView dialogView;
        /// <summary>
        /// The item and list model given to the constructor. The add, edit and copy models are
        /// built from both, while export and delete read the list model's selected items.
        /// </summary>
        private FormItemModel _item;
        private FormModel _formModel;

        // 編集時の表示情報
        private FormPropEditModel _editmodel;
        /// <summary>
        /// The add and edit dialogs both write vmInfo and _editmodel, so whichever of them was
        /// built last owns these fields.
        /// </summary>
        private FormPropEditVM vmInfo;
        private FormPropEditView viewInfo;
        private FormPropAddView _addview;

        // コピー時の表示情報
        private FormCopyModel modelCopy;
        private FormCopyVM vmCopy;
        private FormCopyView viewCopy;

        // エクスポート時の表示情報
        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;

        // インポート時の表示情報
        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;

        // 画面サイズ
        private const int DIALOG_HEIGHT = 790;
        private const int DIALOG_WIDTH = 850;

        /// <summary>
        /// The edit and copy sizes are used as they are, without the screen-height cap that the
        /// add, export and import dialogs get.
        /// </summary>
        private const int DIALOG_EDIT_HEIGHT = 530;
        private const int DIALOG_EDIT_WIDTH = 850;

        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;

        private const int DIALOG_EXPIMP_HEIGHT = 790;
        private const int DIALOG_EXPIMP_WIDTH = 850;

        /// <summary>
        /// Upper bound for dialog heights. It starts at 1080, and the constructor lowers it to the
        /// primary screen height when that height is smaller.
        /// </summary>
        private int ScreenHeight = 1080;

        public FormProps(FormItemModel item,FormModel form)
        {
            _item = item;
            _formModel = form;
            // Read once here. For example, a 768-pixel-high screen sets ScreenHeight to 768, while
            // a 1440-pixel screen leaves it at 1080.
            int sHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (sHeight < ScreenHeight)
            {
                ScreenHeight = sHeight;
            }
        }

        #region "新規追加ダイアログ生成"
        private void Init()
        {
            // The dialog is built only when no dialogView exists yet. Otherwise the existing
            // dialog and its content are shown again without rebuilding.
            if (dialogView == null)
            {
                // The add dialog reuses the edit model and view model but shows FormPropAddView.
                // Unlike the edit path, it does not call Load first.
                _editmodel = new FormPropEditModel(_item, _formModel);
                vmInfo = new FormPropEditVM(_editmodel);
                _addview = new FormPropAddView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = _addview;
                dialogView.DataContext = vmInfo;

                // Caps the height. With ScreenHeight 768 the dialog is 768 high; with 1080 it gets
                // the full 790.
                if (ScreenHeight < DIALOG_HEIGHT)
                {
                    dialogView.Height = ScreenHeight;
                }
                else
                {
                    dialogView.Height = DIALOG_HEIGHT;
                }

                dialogView.Width = DIALOG_WIDTH;

                // Closing the dialog, whatever its result, triggers the shared refresh handler.
                dialogView.Closed += addDialog_Closed;
            }
        }
        #endregion

        #region "編集ダイアログ生成"
        /// <summary>
        /// The dialog is built inside the Load callback, which then calls ShowEdit to show it. If
        /// Load reports false, nothing is shown.
        /// </summary>
        private void InitEdit()
        {
            if (dialogView == null)
            {
                _editmodel = new FormPropEditModel(_item, _formModel);
                _editmodel.Load((result) =>
                {
                    if (result)
                    {
                        vmInfo = new FormPropEditVM(_editmodel);
                        viewInfo = new FormPropEditView();
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        dialogView.DialogContent = viewInfo;
                        dialogView.DataContext = vmInfo;

                        // Fixed edit size, not capped by ScreenHeight.
                        dialogView.Height = DIALOG_EDIT_HEIGHT;
                        dialogView.Width = DIALOG_EDIT_WIDTH;
                        dialogView.Closed += addDialog_Closed;
                        ShowEdit();
                    }
                });
            }
        }
        #endregion

        #region "コピー ダイアログ生成"
        private void InitCopy()
        {
            if (dialogView == null)
            {
                // The copy dialog gets its own model and view model, built from the same item and
                // list model.
                modelCopy = new FormCopyModel(_item, _formModel);
                vmCopy = new FormCopyVM(modelCopy);
                viewCopy = new FormCopyView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;

                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }
        #endregion

        #region "エクスポート ダイアログ生成"
        private void InitExport()
        {
            // Collects the names of every selected list entry. With nothing selected, the export
            // model still gets a list, but an empty one.
            int count = _formModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (count > 0)
            {
                foreach (FormItemModel item in _formModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
            }

            // The leading 9 is passed as is, as ShowDelete also does. The resource set is the one
            // currently selected in ResourceSetInfo, and the comment comes from the list model.
            modelExport = new JobResExportCommonModel(9, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, _formModel.JobRecListComment);

            vmExport = new JobResExportCommonVM(modelExport);
            // Only the exact string Client selects the client side; any other FormSource value
            // means server.
            if ("Client" == AppSettings.Current.FormSource)
            {
                vmExport.FolderSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }
            // An empty saved folder falls back to the view model's default path. The client and
            // server folders are resolved independently.
            if (AppSettings.Current.FormClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.FormClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.FormServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.FormServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }

            // This builder has no null check, unlike the add, edit and copy builders, so each
            // export replaces dialogView with a fresh dialog.
            viewExport = new JobResExportCommonView();
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;

            if (ScreenHeight < DIALOG_HEIGHT)
            {
                dialogView.Height = ScreenHeight;
            }
            else
            {
                dialogView.Height = DIALOG_HEIGHT;
            }
            dialogView.Width = DIALOG_WIDTH;
            dialogView.Closed += addDialog_Closed;
        }
        #endregion

        #region "インポート ダイアログ生成"
        private void InitImport()
        {
            // The import model takes no names, only the currently selected resource set.
            modelImport = new JobResImportCommonModel(9, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            vmImport = new JobResImportCommonVM(modelImport);
            // Unlike export, a loopback connection forces the server source even when FormSource
            // is Client.
            if ("Client" == AppSettings.Current.FormSource && !ServiceBase.IsLoopback)
            {
                vmImport.FileSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }
            // Uses the same empty-string fallback to default paths as export.
            if (AppSettings.Current.FormClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.FormClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.FormServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.FormServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            // Always builds a new dialog, replacing any existing dialogView. Its height is capped
            // the same way as the add dialog's.
            viewImport = new JobResImportCommonView();
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;

            if (ScreenHeight < DIALOG_HEIGHT)
            {
                dialogView.Height = ScreenHeight;
            }
            else
            {
                dialogView.Height = DIALOG_HEIGHT;
            }
            dialogView.Width = DIALOG_WIDTH;
            dialogView.Closed += addDialog_Closed;
        }
        #endregion


        #region "新規追加Dialog表示"
        public void ShowNew()
        {
            // Init builds only on first use, but the title is set again on each call.
            Init();
            dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Form_Resource_New_title;
            dialogView.Show();
        }
        #endregion

        #region "編集Dialog表示"
        /// <summary>
        /// When no dialog exists yet, InitEdit builds it and the Load callback calls back here, so
        /// DisableContentExecute and the title run only once dialogView exists.
        /// </summary>
        public void ShowEdit()
        {
            if (dialogView == null)
            {
                InitEdit();
                return;
            }
            dialogView.DisableContentExecute(dialogView.DialogContent, "FormPropEditView");
            // Without FormView_Edit authority the dialog gets the reference title instead of the
            // edit title. The same dialog and content are shown either way.
            if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("FormView_Edit"))
            {
                dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Form_Resource_Reference_title;
            }
            else
            {
                dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Form_Resource_Edit_title;
            }

            dialogView.Show();
        }
        #endregion

        #region "削除Dialog表示"
        public void ShowDelete()
        {
            // Does nothing when no items are selected. Otherwise the names are gathered and
            // captured by the confirmation callback below.
            int count = _formModel.JobRscListSelectedItems.Count;
            List<string> names;
            if (count > 0)
            {
                names = new List<string>();
                foreach (FormItemModel item in _formModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }

                // The confirmation is asynchronous, and the delete runs only when the user answers
                // Yes.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        _formModel.DeleteJobResourceList(9, names);
                    }
                    else
                    {
                        // On any other answer the list buttons are turned back on, except copy,
                        // which is set to false.
                        _formModel.IsBtnRscNew = true;
                        _formModel.IsBtnRscEdit = true;
                        _formModel.IsBtnRscDelete = true;
                        _formModel.IsBtnRscCopy = false;
                        _formModel.IsBtnRscSave = true;
                        _formModel.IsBtnRscLoad = true;
                    }
                },
               "jobRes_ResourceList_Delete",
               "jobRes_ResourceList_Multi_Main",
               names, count, 12, 8);
            }
        }
        #endregion

        #region "Copy Dialog表示"
        public void ShowCopy()
        {
            InitCopy();
            dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Form_Resource_Copy_title;

            dialogView.Show();
        }
        #endregion

        #region "Save(Export) Dialog表示"
        public void ShowSave()
        {
            InitExport();
            dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Form_Resource_Export_title;
            dialogView.Show();
        }
        #endregion

        #region "Load(Import) Dialog表示"
        public void ShowLoad()
        {
            InitImport();
            dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.Form_Resource_Import_title;
            dialogView.Show();
        }
        #endregion

        public void ReDisplay()
        {
            _formModel.orgSelItem = null;
            _formModel.JobResourceListRefresh();
        }

        #region "Resource Custom Dialog closed"
        /// <summary>
        /// Runs when any built dialog closes, after OK or Cancel alike, and dispatches a
        /// JobFormListRefresh event through ServiceLocator.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
                ServerEvent aevent = new ServerEvent
                {
                    type = "JobFormListRefresh"
                };
                ServiceLocator.Event.DispatchEvent(aevent);
            }
            catch (Exception ex)
            {
                // An exception while building or dispatching the event is only logged at debug
                // level with its stack trace. It is not rethrown, so closing never fails.
                VELDEVAN.Foundation.Logger.Debug(ex.StackTrace);
            }
        }
        #endregion
    }
}
