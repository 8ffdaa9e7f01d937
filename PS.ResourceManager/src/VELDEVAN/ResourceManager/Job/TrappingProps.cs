/*
 * Builds and shows the dialogs that create, edit, copy, export and import trapping job resources,
 * plus a confirmation for deleting the selected ones. Each constructor stores either one item or a
 * list of items together with the owning TrappingModel, whose selected items, button flags, delete
 * and refresh calls the methods use. The named Show methods start with StartOpening and call
 * CancelOpening at the end; all but ShowDelete build their content through an Init method and show
 * it in the shared dialogView field. Closing any of these dialogs dispatches the
 * JobTrapListRefresh and JobTrapListFocus events.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Foundation.Resources.Messages;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Windows;
using System.Collections.Generic;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Framework.ViewModels;
using System.Collections;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Job
{
    public class TrappingProps : DialogFactory<TrappingPropModel, TrappingPropVM, TrappingPropView>
    {
        /// <summary>
        /// The dialogs open through the named Show methods; there is nothing to open without one.
        /// </summary>
        public override void ShowDialog()
        {
        }

        /// <summary>
        /// One dialog field per instance: Init, InitCopy and InitMultiCopy build a dialog only
        /// while this is null, so an instance reuses the dialog it built first. InitExport and
        /// InitImport always replace it.
        /// </summary>
        private DialogView dialogView;

        /// <summary>
        /// Set only by the single-item constructor; after the list constructor it is null, and that
        /// null is what Init and InitCopy would pass on.
        /// </summary>
        private TrappingItemModel _item;

        /// <summary>
        /// Source of the selected items and the export comment, and target of the delete, refresh
        /// and button flag updates.
        /// </summary>
        private TrappingModel _trapModel;

        //リソース詳細移行対応
        private IList _items;

        /// <summary>
        /// Property dialog parts, built by Init only after the model has loaded.
        /// </summary>
        private TrappingPropModel model;
        private TrappingPropVM vm;
        private TrappingPropView view;

        /// <summary>
        /// Copy dialog parts shared by InitCopy and InitMultiCopy, which differ only in the model
        /// constructor arguments.
        /// </summary>
        private TrappingCopyModel modelCopy;
        private TrappingCopyVM    vmCopy;
        private TrappingCopyView viewCopy;

        /// <summary>
        /// Export and import parts, rebuilt on every Save or Load.
        /// </summary>
        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM    vmExport;
        private JobResExportCommonView viewExport;

        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM    vmImport;
        private JobResImportCommonView viewImport;

        /// <summary>
        /// Height and width pairs: 900 by 800 for the property dialog, 500 by 500 for copy, and 730
        /// by 808 for export and import.
        /// </summary>
        private const int DIALOG_HEIGHT = 900;
        private const int DIALOG_WIDTH = 800;

        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;

        private const int DIALOG_EXPIMP_HEIGHT = 730;
        private const int DIALOG_EXPIMP_WIDTH = 808;

        public TrappingProps(TrappingItemModel item, TrappingModel trap)
        {
            // Stores one item, which Init and InitCopy hand to their models.
            _item = item;
            _trapModel = trap;
        }

        //リソース詳細移行対応
        public TrappingProps(IList items, TrappingModel trapModel)
        {
            // This list is read only by InitMultiCopy.
            _items = items;
            _trapModel = trapModel;
        }

        private void Init(Action<bool> completed)
        {
            // When a dialog already exists, completes at once with true; otherwise the model loads
            // asynchronously, and completed(false) is reported if loading fails.
            if (dialogView == null)
            {
                model = new TrappingPropModel(_item, _trapModel);
                model.Load(result =>
                {
                    if (result)
                    {
                        vm = new TrappingPropVM(model);
                        view = new TrappingPropView();
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.OKCancel);
                        dialogView.DialogContent = view;
                        dialogView.DataContext = vm;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;
                        // Every dialog kind shares addDialog_Closed, so closing any of them
                        // triggers the list events.
                        dialogView.Closed += addDialog_Closed;
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                completed(true);
            }
        }

        //リソース詳細移行対応
        private void InitCopy()
        {
            // Unlike Init, there is no load step, so the copy dialog is ready as soon as this
            // returns.
            if (dialogView == null)
            {
                modelCopy = new TrappingCopyModel(_item, _trapModel);
                vmCopy    = new TrappingCopyVM(modelCopy);
                viewCopy  = new TrappingCopyView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.OKCancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        private void InitMultiCopy()
        {
            if (dialogView == null)
            {
                // Passes the whole item list to the copy model instead of a single item.
                modelCopy = new TrappingCopyModel(_items, _trapModel);
                vmCopy    = new TrappingCopyVM(modelCopy);
                viewCopy  = new TrappingCopyView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.OKCancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        private void InitExport()
        {
            // Collects the names of the selected list rows; for example, two selected rows give a
            // two-name list, and with no selection the list stays empty.
            int count = _trapModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (count > 0)
            {
                foreach (TrappingItemModel item in _trapModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
            }

            // The export model gets the trapping resource id, the selected resource set, the
            // collected names and the list comment from the trapping model.
            modelExport = new JobResExportCommonModel((int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, _trapModel.JobRecListComment);
            vmExport    = new JobResExportCommonVM(modelExport);
            // The client side is used only when the setting is "Client" and ServiceBase.IsLoopback
            // is false; in every other case the server side is used.
            if("Client" == AppSettings.Current.TrappingSource && !ServiceBase.IsLoopback)
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }
            // An empty stored folder falls back to the folder selection's default path; the server
            // folder below follows the same rule.
            if(AppSettings.Current.TrappingClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.TrappingClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.TrappingServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.TrappingServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }

            // Built anew on every call, replacing any earlier dialogView.
            viewExport = new JobResExportCommonView();
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.OKCancel);
            dialogView.DialogContent = viewExport;
            dialogView.DataContext   = vmExport;
            dialogView.Height        = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width         = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += addDialog_Closed;
        }

        private void InitImport()
        {

            // Import needs no names, only the resource id and the selected resource set.
            modelImport = new JobResImportCommonModel((int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            vmImport    = new JobResImportCommonVM(modelImport);
            // Same source and initial-folder rules as InitExport, applied here to the file
            // selection.
            if("Client" == AppSettings.Current.TrappingSource && !ServiceBase.IsLoopback)
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            if(AppSettings.Current.TrappingClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.TrappingClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.TrappingServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.TrappingServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            viewImport = new JobResImportCommonView();
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.OKCancel);
            dialogView.DialogContent = viewImport;
            dialogView.DataContext   = vmImport;
            dialogView.Height        = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width         = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += addDialog_Closed;
        }

        /// <summary>
        /// 新規ダイアログを表示
        /// </summary>
        public void ShowNew()
        {
            if (StartOpening()) return;

            bool? result = null;
            // result is set inside the callback, which may run later when Init has to load the
            // model.
            Init((res) =>
            {
                result = res;
                if (result.HasValue && result.Value)
                {
                    dialogView.Title = ApplicationStrings.Trapping_Resource_New_title;
                    dialogView.Show(false);
                }
                // CancelOpening runs in the callback for both outcomes; on success it runs after
                // the dialog is shown.
                CancelOpening();
            });
        }

        /// <summary>
        /// 編集ダイアログを表示
        /// </summary>
        public void ShowEdit()
        {
            if (StartOpening()) return;
            Init((result) =>
            {
                if (result)
                {
                    // リード権限の場合はすべての編集UIを無効にする
                    dialogView.DisableContentExecute(dialogView.DialogContent, "TrappingPropView");
                    // Without the TrappingView_Edit authority the reference title is used; with
                    // it, the edit title.
                    if(!LogonState.HasAuthority("TrappingView_Edit"))
                    {
                        dialogView.Title = ApplicationStrings.Trapping_Resource_Reference_title;
                    }
                    else
                    {
                        dialogView.Title = ApplicationStrings.Trapping_Resource_Edit_title;
                    }
                    dialogView.Show(false);
                }
                CancelOpening();
            });
        }

        /// <summary>
        /// 削除ダイアログを表示
        /// </summary>
        public void ShowDelete()
        {
            if (StartOpening()) return;

            // With no selected rows no confirmation appears, and only CancelOpening runs.
            int count = _trapModel.JobRscListSelectedItems.Count;
            if (count > 0)
            {
                // The names are captured before the prompt, so the delete uses this list rather
                // than the selection at the time of the answer.
                var names = new List<string>();
                foreach (TrappingItemModel item in _trapModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
                AsyncMessage.ShowWarningMessageForMultiSelection((s, e) => {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // Yes deletes every named resource in a single call through the trapping
                        // model.
                        _trapModel.DeleteJobResourceList((int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING, names);
                    }
                    else
                    {
                        // Any other answer sets all six resource list buttons back to enabled.
                        _trapModel.IsBtnRscNew = true;
                        _trapModel.IsBtnRscEdit = true;
                        _trapModel.IsBtnRscDelete = true;
                        _trapModel.IsBtnRscCopy = true;
                        _trapModel.IsBtnRscSave = true;
                        _trapModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, count);
            }
            CancelOpening();
        }

        /// <summary>
        /// コピーダイアログを表示
        /// </summary>
        public void ShowCopy()
        {
            if (StartOpening()) return;

            // InitCopy is synchronous, so the dialog can be titled and shown right away.
            InitCopy();
            dialogView.Title = ApplicationStrings.Trapping_Resource_Copy_title;
            dialogView.Show(false);
            CancelOpening();
        }


        /// <summary>
        /// タイトルにManyが付いたコピーのダイアログを表示
        /// </summary>
        public void ShowMultiCopy()
        {
            if (StartOpening()) return;

            InitMultiCopy();
            // Appends the multi-copy suffix to the copy title.
            dialogView.Title = ApplicationStrings.Trapping_Resource_Copy_title +
            ApplicationStrings.jobRes_MultiCopy_title;
            dialogView.Show(false);
            CancelOpening();
        }

        /// <summary>
        /// 保存ダイアログを表示
        /// </summary>
        public void ShowSave()
        {
            if (StartOpening()) return;

            // Export content is rebuilt on each call, so the source and folder settings are read
            // fresh every time.
            InitExport();
            dialogView.Title = ApplicationStrings.Trapping_Resource_Export_title;    // 保存
            dialogView.Show(false);
            CancelOpening();
        }

        /// <summary>
        /// 再読み込みダイアログを表示
        /// </summary>
        public void ShowLoad()
        {
            if (StartOpening()) return;

            InitImport();
            dialogView.Title = ApplicationStrings.Trapping_Resource_Import_title;    // 読込
            dialogView.Show(false);
            CancelOpening();
        }

        /// <summary>
        /// リソース画面再表示
        /// </summary>
        public void ReDisplay()
        {
            // Asks the trapping model to reload its resource list, passing true.
            _trapModel.JobResourceListRefresh(true);
        }


        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", (dialogView.DialogResult == true));
                args.ArgsAdd("modified", true);

                // ジョブ詳細画面再表示要求
                ServerEvent evt = new ServerEvent { type = "JobTrapListRefresh" };
                // Both events are sent on every close, whatever the DialogResult, and refresh is
                // dispatched before focus.
                ServiceLocator.Event.DispatchEvent(evt);

                //一覧を再取得後に選択行を再設定するためのイベント（行追加/編集直後の対象行を選択状態にする）
                ServerEvent evt2 = new ServerEvent { type = "JobTrapListFocus" };
                ServiceLocator.Event.DispatchEvent(evt2);
            }
            catch (Exception ex)
            {
                // Failures are logged at debug level only and are not rethrown.
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
