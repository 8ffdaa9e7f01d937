/*
 * Drives the pagination resource list dialogs for new, edit, delete, copy, multi-copy, export and
 * import. Most public Show methods check StartOpening, prepare the matching dialog through a
 * private Init method, set a title, call Show(false) and then CancelOpening. ShowDelete instead
 * asks for confirmation and deletes through the page model. A single dialogView field, like the
 * model, view-model and view fields, is shared by every mode of one instance, and every dialog
 * gets the same Closed handler, which dispatches refresh and focus events to the main list. New,
 * edit and copy build a dialog only when dialogView is still null, whereas export and import
 * rebuild it on every call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Pagination設定用のダイアログの外枠処理（New,Propety,Delete,Copy,Save,Load）
    /// </summary>
    public class PaginationProps : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView>
    {
        /// <summary>
        /// Shared by every mode of this instance. The new, edit and copy Init methods test it for
        /// null and keep an existing dialog instead of building another.
        /// </summary>
        private DialogView dialogView = null;
        /// <summary>
        /// Set by the single-item constructor. InitEdit replaces it with the resource returned by
        /// the page model, and Init and InitCopy pass it to their models.
        /// </summary>
        private PaginationItemModel _item;
        private PaginationModel _pageModel;
        /// <summary>
        /// Set only by the list constructor and read only by InitMultiCopy.
        /// </summary>
        private IList _items;

        PaginationPropModel model;
        PaginationPropVM vm;
        PaginationPropView view;

        //Copy
        PaginationCopyModel modelCopy;
        PaginationCopyVM vmCopy;
        PaginationCopyView viewCopy;

        //共用Export/Import
        JobResExportCommonModel modelExport;
        JobResExportCommonVM vmExport;
        JobResExportCommonView viewExport;
        JobResImportCommonModel modelImport;
        JobResImportCommonVM vmImport;
        JobResImportCommonView viewImport;


        //Dialog Window Size
        const int DIALOG_HEIGHT = 850;
        /// <summary>
        /// Sizes per dialog kind: the property dialog is 880 wide by 850 high, copy is 500 by 500,
        /// and export/import is 850 wide by 750 high.
        /// </summary>
        const int DIALOG_WIDTH = 880;

        //Dialog Copy Window Size
        const int DIALOG_COPY_HEIGHT = 500;
        const int DIALOG_COPY_WIDTH = 500;

        //共通Export/Import Dialog Window Size
        const int DIALOG_EXPIMP_HEIGHT = 750;
        const int DIALOG_EXPIMP_WIDTH = 850;

        /// <summary>
        /// Pagination設定画面表示
        /// </summary>
        public PaginationProps(PaginationItemModel item, PaginationModel page)
        {
            //Properetyメニューはからは単品として設定される
            _item = item;
            _pageModel = page;
        }
        /// <summary>
        /// Leaves _item null. InitMultiCopy reads the list given here, while delete and export read
        /// the page model's JobRscListSelectedItems instead.
        /// </summary>
        public PaginationProps(IList items, PaginationModel pageModel)
        {
            //リスト選択複数（削除/コピー）の場合
            _items = items;
            _pageModel = pageModel;
        }

        /// <summary>
        /// Pagination コンフィグ未作成の場合の初期化処理
        /// </summary>
        private void Init(Action<bool> completed)
        {
            // On the first call this builds the model, loads it and creates the dialog. When
            // dialogView already exists, completed(true) is called at once and the held dialog is
            // reused.
            if (dialogView == null)
            {
                //Model、ViewModel初期化
                model = new PaginationPropModel(_item, _pageModel);
                // The view model, view and dialog are created only inside the load callback, so
                // completed is not reached until loading finishes. A failed load leaves dialogView
                // null and reports false.
                model.Load((result) =>
                {
                    if (result)
                    {
                        vm = new PaginationPropVM(model);
                        view = new PaginationPropView();

                        //DialogWindow作成
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        dialogView.DialogContent = view;
                        dialogView.DataContext = vm;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;

                        // Every dialog built in this class uses this same Closed handler, which
                        // sends the list refresh and focus events.
                        dialogView.Closed += new EventHandler(addDialog_Closed);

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

        /// <summary>
        /// Pagination コンフィグ作成済みの場合の編集処理
        /// </summary>		
        private void InitEdit(Action<bool> completed)
        {
            if (dialogView == null)
            {
                // Unlike Init, edit first asks the page model for the current resource and stores
                // it in _item before building the model. The edited data therefore comes from this
                // lookup rather than from the item given to the constructor.
                _pageModel.GetJobResource((item, result) =>
                {
                    if (result)
                    {
                        _item = item;

                        //Model、ViewModel初期化
                        model = new PaginationPropModel(_item, _pageModel);
                        // This is the second of two asynchronous steps. A failure in either the
                        // resource lookup or this load ends with completed(false) and no dialog.
                        model.Load((result2) =>
                        {
                            if (result2)
                            {
                                vm = new PaginationPropVM(model);
                                view = new PaginationPropView();

                                //DialogWindow作成
                                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                                dialogView.DialogContent = view;
                                dialogView.DataContext = vm;
                                dialogView.Height = DIALOG_HEIGHT;
                                dialogView.Width = DIALOG_WIDTH;

                                dialogView.Closed += new EventHandler(addDialog_Closed);

                                completed(true);
                            }
                            else
                            {
                                completed(false);
                                return;
                            }

                        });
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

        /// <summary>
        /// New/EditでCopyToResourceボタン処理（copy）
        /// </summary>
        private void InitCopy()
        {
            // Copy has no load step and builds its dialog synchronously. If dialogView was already
            // created by another mode on this instance, nothing is built here and the held dialog
            // stays.
            if (dialogView == null)
            {
                //Model、ViewModel初期化
                modelCopy = new PaginationCopyModel(_item, _pageModel);
                vmCopy = new PaginationCopyVM(modelCopy);
                viewCopy = new PaginationCopyView();

                //DialogWindow作成
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;

                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        ///複数行同時CopyToResourceボタン処理（copy）
        /// </summary>
        private void InitMultiCopy()
        {
            if (dialogView == null)
            {
                //Model、ViewModel初期化
                modelCopy = new PaginationCopyModel(_items, _pageModel);
                vmCopy = new PaginationCopyVM(modelCopy);
                viewCopy = new PaginationCopyView();

                //DialogWindow作成
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;

                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// メインm_OutputDeviceリスト選択でExportボタン処理（共通）
        /// </summary>
        private void InitExport()
        {
            //選択項目数取得（複数行処理は未対応 ⇒ そのときは list.Count 必要）
            int selCount = this._pageModel.JobRscListSelectedItems.Count;

            //Export対象レジスト名リスト生成
            List<string> rscNames = new List<string>();
            // Collects JobRecListName from each selected item. With no selection, the export model
            // receives an empty name list.
            if (selCount > 0)
            {
                foreach (PaginationItemModel rec in this._pageModel.JobRscListSelectedItems)
                {
                    rscNames.Add(rec.JobRecListName);
                }
            }

            //Model、ViewModel初期化（パラメタ１：14=Pagination）
            modelExport = new JobResExportCommonModel(14, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, rscNames, this._pageModel.JobRecListComment);
            // The folder selection below uses the client side only when the PaginationSource
            // setting is exactly "Client" and ServiceBase.IsLoopback is false. For example,
            // "Client" on a loopback connection still selects the server. An empty client or
            // server folder setting falls back to the selection's default path.
            vmExport = new JobResExportCommonVM(modelExport);

            //Export先の初期化
            if ("Client" == (AppSettings.Current.PaginationSource) && ServiceBase.IsLoopback == false)
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
            else
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;

            //Export先DefaultClient先
            if (AppSettings.Current.PaginationClientFolder != "")
                vmExport.FolderSelection.InitialFolderPathClient = (AppSettings.Current.PaginationClientFolder);
            else
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;

            //Export先DefaultServer先
            if (AppSettings.Current.PaginationServerFolder != "")
                vmExport.FolderSelection.InitialFolderPathServer = (AppSettings.Current.PaginationServerFolder);
            else
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;

            viewExport = new JobResExportCommonView();

            //DialogWindow作成
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            // Export overwrites dialogView on every call with no null check, unlike the new, edit
            // and copy paths.
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        /// <summary>
        /// メインm_OutputDeviceリスト選択でImportボタン処理（共通）
        /// </summary>
        private void InitImport()
        {
            //Model、ViewModel初期化（パラメタ１：14=Pagination）
            modelImport = new JobResImportCommonModel(14, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // Import uses the same resource type and selected resource set as export but takes no
            // name list. Its file selection follows the same Client/Server and default-folder
            // rules as InitExport.
            vmImport = new JobResImportCommonVM(modelImport);

            //Import先の初期化
            if ("Client" == (AppSettings.Current.PaginationSource) && ServiceBase.IsLoopback == false)
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            else
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;

            //Import先DefaultClient先
            if (AppSettings.Current.PaginationClientFolder != "")
                vmImport.FileSelection.InitialFolderPathClient = (AppSettings.Current.PaginationClientFolder);
            else
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;

            //Import先DefaultServer先
            if (AppSettings.Current.PaginationServerFolder != "")
                vmImport.FileSelection.InitialFolderPathServer = (AppSettings.Current.PaginationServerFolder);
            else
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;

            viewImport = new JobResImportCommonView();

            //DialogWindow作成
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            dialogView.Closed += new EventHandler(addDialog_Closed);
        }


        /// <summary>
        /// 新規作成用の表示入り口処理
        /// </summary>
        public void ShowNew()
        {
            // CancelOpening runs in the callback whether or not Init succeeded. On failure no
            // dialog is shown and no message is given.
            if (StartOpening()) return;

            Init((result) =>
            {
                if (result)
                {
                    dialogView.Title = ApplicationStrings.Pagination_Resource_New_title;
                    dialogView.Show(false);
                }
                CancelOpening();
            });
        }

        /// <summary>
        /// Edit用の表示入り口処理
        /// </summary>
        public void ShowEdit()
        {
            //現在一行なので（第１スマート対応で複数行になったら同じものだからこれはMultiEditじゃなくシングルでいいや）
            if (StartOpening()) return;

            InitEdit((result) =>
            {
                if (result)
                {
                    //param."menu6" ⇒ 参照（Referenceのみ）
                    dialogView.DisableContentExecute(dialogView.DialogContent, "PaginationPropView");
                    // The authority check only chooses the title: without PaginationView_Edit the
                    // reference title is used, and with it the edit title. The
                    // DisableContentExecute call before it runs in both cases.
                    if (SystemState.LogonState.HasAuthority("PaginationView_Edit") == false)
                    {
                        //参照
                        dialogView.Title = ApplicationStrings.Pagination_Resource_Reference_title;
                    }
                    else
                    {
                        //編集
                        dialogView.Title = ApplicationStrings.Pagination_Resource_Edit_title;
                    }
                    dialogView.Show(false);
                }
                CancelOpening();
            });
        }

        /// <summary>
        /// Delete用の表示入り口処理
        /// </summary>
        public void ShowDelete()
        {
            if (StartOpening()) return;

            //選択項目数取得（複数行処理は未対応 ⇒ そのときは list.Count 必要）
            int selCount = this._pageModel.JobRscListSelectedItems.Count;

            // With no selected items, nothing is asked and the method goes straight to
            // CancelOpening.
            if (selCount > 0)
            {

                //リソースファイル削除処理

                //削除対象レジストリ名リスト生成
                List<string> names = new List<string>();
                foreach (PaginationItemModel rec in this._pageModel.JobRscListSelectedItems)
                {
                    names.Add(rec.JobRecListName);
                }

                // The names list and selCount are passed to the confirmation message. Yes hands
                // the same names to DeleteJobResourceList. Any other answer sets all six
                // resource-list button flags back to true.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.YesButton)
                    {
                        //返り値がYESの場合、削除処理実行（14=Pagination）
                        this._pageModel.DeleteJobResourceList(14, names);

                        //エラー判定後の画面再表示はModelの DeleteJobResourceList の破損ファイル処理の中で実施している。
                    }
                    else
                    {
                        //画面のボタンを元に戻す
                        this._pageModel.IsBtnRscNew = true;
                        this._pageModel.IsBtnRscEdit = true;
                        this._pageModel.IsBtnRscDelete = true;
                        this._pageModel.IsBtnRscCopy = true;
                        this._pageModel.IsBtnRscSave = true;
                        this._pageModel.IsBtnRscLoad = true;
                        return;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, selCount);
            }

            // Reached whether or not anything was selected; the deletion itself happens only in
            // the confirmation callback.
            CancelOpening();

        }

        /// <summary>
        /// New手前でCopyToResource表示用入り口処理
        /// </summary>
        public void ShowCopy()
        {
            if (StartOpening()) return;

            // InitCopy builds a dialog only when dialogView is null, so the title and Show below
            // apply to whichever dialog the field holds.
            InitCopy();

            dialogView.Title = ApplicationStrings.Pagination_Resource_Copy_title;

            dialogView.Show(false);
            CancelOpening();

        }

        /// <summary>
        /// Main手前一覧リストの複数行CopyToResource表示用入り口処理
        /// </summary>
        public void ShowMultiCopy()
        {
            if (StartOpening()) return;

            InitMultiCopy();

            // The title is the copy title followed by the multi-copy suffix string.
            dialogView.Title = ApplicationStrings.Pagination_Resource_Copy_title + ApplicationStrings.jobRes_MultiCopy_title;

            dialogView.Show(false);
            CancelOpening();
        }


        /// <summary>
        /// メインリソースリスト右クリック(Export用の表示入り口処理)
        /// </summary>
        public void ShowSave()
        {
            if (StartOpening()) return;

            // InitExport takes the names from the page model's selected items, not from _items.
            InitExport();

            dialogView.Title = ApplicationStrings.Pagination_Resource_Export_title;
            dialogView.Show(false);
            CancelOpening();
        }


        /// <summary>
        /// Opens the import dialog; like ShowSave, it rebuilds the dialog each time through
        /// InitImport.
        /// </summary>
        public void ShowLoad()
        {
            if (StartOpening()) return;

            InitImport();

            dialogView.Title = ApplicationStrings.Pagination_Resource_Import_title;
            dialogView.Show(false);
            CancelOpening();
        }


        /// <summary>
        /// Asks the page model to refresh its resource list, passing null as the only argument.
        /// </summary>
        public void ReDisplay()
        {
            _pageModel.JobResourceListRefresh(null);
        }


        /// <summary>
        /// Shared Closed handler for every dialog of this instance, recording a null DialogResult
        /// as false. Two events are dispatched in order, first JobPageListRefresh and then
        /// JobPageListFocus. An exception from either is logged at debug level with its stack trace
        /// and swallowed, so a failure in the refresh dispatch also skips the focus event.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult ?? false);

                // ローカルに通知
                args.ArgsAdd("modified", true);
                ServerEvent serverEvent;

                serverEvent = new ServerEvent { type = "JobPageListRefresh" };
                ServiceLocator.Event.DispatchEvent(serverEvent);

                //Main画面一覧リストのフォーカス
                serverEvent = new ServerEvent { type = "JobPageListFocus" };
                ServiceLocator.Event.DispatchEvent(serverEvent);

            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

    }
}
