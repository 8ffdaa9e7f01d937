/*
 * Opens the dialogs for two kinds of job resources, pagination and special toner, and carries out
 * their multi-item delete. PaginationTouchProps hands each action to its own dialog factory
 * (settings, copy, export or import) and picks the title from the application strings.
 * SpecialTonerProps, itself a dialog factory, builds a DialogView around a model, view model and
 * view and then shows it. Both classes read the selected items of their list model to name the
 * resources for export and delete, and they delete only after the user confirms the warning with
 * OK. In SpecialTonerProps the dialog-opening Show methods share one dialogView field, and every
 * Show call runs between StartOpening and CancelOpening. Its Closed handler dispatches a server
 * event and clears that field.
 */
using System;
using System.Collections.Generic;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Pagination;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Foundation.Resources.Messages;
using static VELDEVAN.Foundation.SystemState;

namespace VELDEVAN.ResourceManager.Job
{

    /// <summary>
    /// Each Init helper builds a factory from the stored fields, sets its title and shows it, so
    /// the public Show methods only choose the title and the helper.
    /// </summary>
    public class PaginationTouchProps                   // 20151022 Add for Touch
    {
        /// <summary>
        /// Item passed to the settings and copy factories; only the single-selection constructor
        /// sets it.
        /// </summary>
        private PaginationItemModel _item;
        /// <summary>
        /// List model kept by both constructors; export and delete read its selected items, and
        /// ReDisplay refreshes it.
        /// </summary>
        private PaginationModel _pageModel;

        // アイテムリスト
        private System.Collections.IList _items;

        // property for single selection
        public PaginationTouchProps(PaginationItemModel item, PaginationModel page)
        {
            _item = item;
            _pageModel = page;
        }
        // property for multi selection
        public PaginationTouchProps(System.Collections.IList items, PaginationModel pageModel)
        {
            // Only the list and the page model are stored here, and the single-item field is left
            // at its default.
            _items = items;
            _pageModel = pageModel;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init(string strTitle)
        {
            // add start for screen touch
            var factory = new PaginationTouchSettingFactory(_item, _pageModel);
            // The title is set before ShowDialog, so the dialog opens with it; the item and page
            // model reach the factory through its constructor.
            factory.Title = strTitle;
            factory.ShowDialog();
            // add end for screen touch
        }
        /// <summary>
        /// Same steps as Init, but it uses the copy factory with the same item and page model.
        /// </summary>
        private void InitCopy(string strTitle)
        {
            // 20150821 CentOS6.5 Add For Touch Start
            var factory = new PaginationTouchCopyFactory(_item, _pageModel);
            factory.Title = strTitle;
            factory.ShowDialog();
            // 20150821 CentOS6.5 Add For Touch End
        }
        private void InitExport(string strTitle)
        {
            // The names of the selected items become the export list; with no selection the list
            // stays empty and the export factory still opens.
            int nObjCount = _pageModel.JobRscListSelectedItems.Count;
            List<string> resNames = new List<string>();
            if (nObjCount > 0)
            {
                // The foreach casts each selected entry to PaginationItemModel, so an entry of
                // another type throws InvalidCastException here.
                foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
                {
                    resNames.Add(item.JobRecListName);
                }
            }

            // 20150821 CentOS6.5 Add For Touch Start
            var factory = new JobResTouchExportFactory(
                                (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION,
                                VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                resNames,
                                _pageModel.JobRecListComment);
            // The factory received the pagination resource id, the currently selected resource
            // set, the collected names and the list model's comment.
            factory.Title = strTitle;
            factory.ShowDialog();
            // 20150821 CentOS6.5 Add For Touch End

        }
        /// <summary>
        /// Import needs no selection: only the pagination resource id and the selected resource set
        /// go to the factory.
        /// </summary>
        private void InitImport(string strTitle)
        {
            // 20150821 CentOS6.5 Add For Touch Start
            var factory = new JobResTouchImportFactory(
                                (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION,
                                VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            factory.Title = strTitle;
            factory.ShowDialog();
            // 20150821 CentOS6.5 Add For Touch End
        }

        /// <summary>
        /// 表示：新規登録
        /// </summary>
        public void ShowNew()             // 20151022 Modify for Touch
        {
            // A new resource uses the settings factory with the stored item and page model, under
            // the new-resource title.
            Init(ApplicationStrings.TouchUI_Pagination_Resource_New_title);
        }

        /// <summary>
        /// 表示：変更
        /// </summary>
        public void ShowEdit()            // 20151022 Modify for Touch
        {
            // The title follows the user's rights. Without the PaginationView_Edit authority the
            // same settings dialog opens under the reference title, otherwise under the edit
            // title.
            string strTitle = "";
            //表示権限時
            if (!LogonState.HasAuthority("PaginationView_Edit"))
            {
                strTitle = ApplicationStrings.TouchUI_Pagination_Resource_Reference_title;
            }
            else
            {
                strTitle = ApplicationStrings.TouchUI_Pagination_Resource_Edit_title;
            }

            Init(strTitle);
        }

        /// <summary>
        /// 表示：削除
        /// </summary>
        public void ShowDelete()     // 20151022 Modify for Touch
        {
            //for all resource set deleting

            int nObjCount = _pageModel.JobRscListSelectedItems.Count;
            // With nothing selected, the method returns without any message or deletion.
            if (nObjCount > 0)
            {
                // The names are captured now, so the delete that runs after confirmation uses the
                // selection as it was when the warning opened.
                List<string> names = new List<string>();

                // 20150821 CentOS6.5 Modify For Touch Start
                foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
                // The warning receives the names and their count. Its callback runs once the user
                // answers, and only an OK result makes the page model delete every named
                // pagination resource.
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    (object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        // in multi selection, final selection is "ok" 
                        if (e.result == AsyncMessageResult.OK)
                        {
                            _pageModel.DeleteJobResourceList(
                                (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION,
                                names);
                        }
                        return;
                    },
                    "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, nObjCount);

                // 20150821 CentOS6.5 Modify For Touch End

            }
        }

        /// <summary>
        /// 表示：コピー
        /// </summary>
        public void ShowCopy()     // 20151022 Modify for Touch
        {
            InitCopy(ApplicationStrings.TouchUI_Pagination_Resource_Copy_title);
        }

        /// <summary>
        /// 表示：保存画面
        /// </summary>
        public void ShowSave()         // 20151022 Modify for Touch
        {
            InitExport(ApplicationStrings.TouchUI_Pagination_Resource_Export_title);
        }

        /// <summary>
        /// 表示：読込画面
        /// </summary>
        public void ShowLoad()         // 20151022 Modify for Touch
        {
            InitImport(ApplicationStrings.TouchUI_Pagination_Resource_Import_title);
        }

        /// <summary>
        /// 再表示
        /// </summary>
        public void ReDisplay()    // 20151022 Modify for Touch
        {
            // for screen touch
            _pageModel.JobResourceListRefresh(null);
        }
    }

    #region スペシャルトナー
    // 20150721 # 20150720 スペシャルトナー対応  Modify End


    // 20150721 # 20150720 スペシャルトナー対応  Modify Start
    /// <summary>
    /// リソースセットプロパティ
    /// </summary>
    public class SpecialTonerProps : DialogFactory<SpecialTonerPropEditModel, SpecialTonerPropEditVM, SpecialTonerView>
    {
        /// <summary>
        /// The dialogs open through the named Show methods; there is nothing to open without one.
        /// </summary>
        public override void ShowDialog()
        {
        }


        //add start (22008 improvements for paple driver)
        DialogView dialogView = null;

        /// <summary>
        /// Preferred size of the new-resource dialog; on shorter screens its height is lowered to
        /// ScreenHeight.
        /// </summary>
        double DIALOG_HEIGHT = 790;
        double DIALOG_WIDTH = 850;

        /// <summary>
        /// Size of the edit dialog, applied as it stands with no screen clamp.
        /// </summary>
        double DIALOG_EDIT_HEIGHT = 500;
        double DIALOG_EDIT_WIDTH = 850;

        double DIALOG_COPY_HEIGHT = 500;
        double DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Size of the export and import dialogs; their height is clamped to ScreenHeight the same
        /// way as the new-resource dialog.
        /// </summary>
        double DIALOG_EXPIMP_HEIGHT = 790;
        double DIALOG_EXPIMP_WIDTH = 850;
        
        /// <summary>
        /// Upper bound for the clamped dialog heights. The constructor lowers it to the primary
        /// screen height when that screen is shorter, so a 768-pixel screen makes it 768.
        /// </summary>
        int ScreenHeight = 1080;
        //add end

        private SpecialTonerItemModel _item;
        /// <summary>
        /// List model: its selection feeds export and delete, and its button flags are reset when a
        /// delete is not confirmed.
        /// </summary>
        private SpecialTonerModel _SpTonerModel;

        // 20140620 組み合わせ初期値指定 ADD
        private SpecialTonerPropEditModel _editmodel;
        /// <summary>
        /// Edit view model, rebuilt each time Init or InitEdit creates a new dialog.
        /// </summary>
        private SpecialTonerPropEditVM _editvm;
        private SpecialTonerPropEditView _editview;
        private SpecialTonerPropAddView _addview;
        // add start (22008 improvements for paple driver)
        JobResExportCommonModel modelExport = null;
        /// <summary>
        /// The export and import parts are rebuilt on every ShowSave or ShowLoad call, so these
        /// fields hold only the latest set.
        /// </summary>
        JobResExportCommonVM vmExport = null;
        JobResExportCommonView viewExport = null;

        JobResImportCommonModel modelImport = null;
        JobResImportCommonVM vmImport = null;
        JobResImportCommonView viewImport = null;
        // add end

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item"></param>
        /// <param name="sp_toner"></param>
        public SpecialTonerProps(SpecialTonerItemModel item, SpecialTonerModel sp_toner)
        {
            _item = item;
            _SpTonerModel = sp_toner;

            //add start (22008 improvements for paple driver)
            int nHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            // Only a shorter screen changes ScreenHeight; a taller one keeps the cap at 1080.
            if (nHeight < ScreenHeight)
            {
                ScreenHeight = nHeight;
            }
            //add end
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init()
        {
            //modify start (22008 improvements for paple driver)
            if (dialogView == null)
            {
                // The new-resource parts are built only when no dialog is held. A dialog still
                // held from an earlier call is shown again with its old model and view.
                _editmodel = new SpecialTonerPropEditModel(_item, _SpTonerModel);
                _editvm = new SpecialTonerPropEditVM(_editmodel);
                _addview = new SpecialTonerPropAddView();

                // The dialog gets OK, Cancel, Apply and Close buttons, the add view as its content
                // and the edit view model as its binding context.
                dialogView = new DialogView(DialogViewButtons.OKCancelApply | DialogViewButtons.Close);
                dialogView.DialogContent = _addview;
                dialogView.DataContext = _editvm;

                // The height is the smaller of ScreenHeight and 790. With ScreenHeight 768 the
                // dialog is 768 high, and with 1080 it is 790.
                if (ScreenHeight < DIALOG_HEIGHT)
                {
                    dialogView.Height = ScreenHeight;
                }
                else
                {
                    dialogView.Height = DIALOG_HEIGHT;
                }

                
                // The width is fixed at 850 whatever the screen width.
                dialogView.Width = DIALOG_WIDTH;
                //modify end (22008 improvements for paple driver)

                //20151116 Fix Code Analysis Error Start
                dialogView.Closed += new EventHandler(addDialog_Closed);
                //20151116 Fix Code Analysis Error End
            }
        }

        /// <summary>
        /// 初期化（編集用 20140620 組み合わせ初期値指定対応に伴う対応）
        /// </summary>
        private void InitEdit()
        {
            if (dialogView == null)
            {
                // The edit model is loaded first. The view model, view and dialog are built only
                // inside the Load callback, and only when it reports success, so a failed load
                // builds no dialog.
                _editmodel = new SpecialTonerPropEditModel(_item, _SpTonerModel);

                // 20150821 CentOS6.5 Modify For Touch Start
                _editmodel.Load((result) =>
                {
                    if (result)
                    {
                        _editvm = new SpecialTonerPropEditVM(_editmodel);

                        _editview = new SpecialTonerPropEditView();

                        //modify start (22008 improvements for paple driver)
                        dialogView = new DialogView(DialogViewButtons.OKCancelApply | DialogViewButtons.Close);
                        dialogView.DialogContent = _editview;
                        dialogView.DataContext = _editvm;

                        // The edit dialog uses a fixed 500 by 850, with no screen clamp.
                        dialogView.Height = DIALOG_EDIT_HEIGHT;

                        dialogView.Width = DIALOG_EDIT_WIDTH;
                        //modify end (22008 improvements for paple driver)


                        //20151112 Modify Code Analysis Error Start
                        dialogView.Closed += new EventHandler(addDialog_Closed);
                        //20151112 Modify Code Analysis Error End
                    }
                });
                // 20150821 CentOS6.5 Modify For Touch End

            }
        }

        /// <summary>
        /// 初期化(xml書き出し用）
        /// </summary>
        private void InitExport()
        {
            // 選択アイテム数
            int nObjCount = _SpTonerModel.JobRscListSelectedItems.Count;
            // The names of the selected items become the export list; with no selection an empty
            // list is passed on.
            List<string> resNames = new List<string>();
            if (nObjCount > 0)
            {
                foreach (SpecialTonerItemModel item in _SpTonerModel.JobRscListSelectedItems)
                {
                    resNames.Add(item.JobRecListName);
                }
            }

            // add start (22008 improvements for paple driver)
            modelExport = new JobResExportCommonModel((int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER,
                                                      VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                      resNames, _SpTonerModel.JobRecListComment);

            // ビューモデルの生成
            vmExport = new JobResExportCommonVM(modelExport);
            
            // 入出力ダイアログのパス指定
            if (FileSelectionSourceType.Client.ToString() == AppSettings.Current.SpecialTonerSource)
            {
                // クライアント動作の場合
                if (!ServiceBase.IsLoopback)
                {
                    // The client side is chosen only when SpecialTonerSource equals the Client
                    // enum name and the service is not on loopback; a loopback connection forces
                    // the server side.
                    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                // サーバ動作の場合はサーバへ出力を強制
                else
                {
                    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            else
            {
                // Any other setting value chooses the server side.
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty client folder setting falls back to the view model's default client path;
            // otherwise the configured folder becomes the start folder.
            if (AppSettings.Current.SpecialTonerClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.SpecialTonerClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }

            // The server start folder follows the same rule, using the server setting and the
            // default server path.
            if (AppSettings.Current.SpecialTonerServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.SpecialTonerServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }

            viewExport = new JobResExportCommonView();

            //modify start (22008 improvements for paple driver)
            dialogView = new DialogView(DialogViewButtons.OKCancelApply | DialogViewButtons.Close);
            // Export always builds a new dialog and replaces whatever dialogView held, whereas
            // Init and InitEdit reuse a held one.
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            
            // Clamped like the new-resource dialog: the height is the smaller of ScreenHeight and
            // 790.
            if (ScreenHeight < DIALOG_EXPIMP_HEIGHT)
            {
                dialogView.Height = ScreenHeight;
            }
            else
            {
                dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            }

            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            //modify end (22008 improvements for paple driver)


            //20151112 Modify Code Analysis Error Start
            dialogView.Closed += new EventHandler(addDialog_Closed);
            //20151112 Modify Code Analysis Error End
        }

        /// <summary>
        /// 初期化(xml読込み用）
        /// </summary>
        private void InitImport()
        {
            // ビューモデルの生成
            modelImport = new JobResImportCommonModel((int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER,
                                                      VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // Import mirrors InitExport: the model takes the special toner id and the selected
            // resource set, and file selection takes the place of folder selection.
            vmImport = new JobResImportCommonVM(modelImport);

            // The source is chosen as for export: Client only for the Client setting when not on
            // loopback, otherwise Server.
            if (FileSelectionSourceType.Client.ToString() == AppSettings.Current.SpecialTonerSource)
            {
                // クライアント動作の場合
                if (!ServiceBase.IsLoopback)
                {
                    vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                // サーバ動作の場合はサーバへ出力を強制
                else
                {
                    vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // The start folders use the same fallback as export: an empty setting gives the
            // default client or server path.
            if (AppSettings.Current.SpecialTonerClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.SpecialTonerClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.SpecialTonerServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.SpecialTonerServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            viewImport = new JobResImportCommonView();

            //modify start (22008 improvements for paple driver)
            dialogView = new DialogView(DialogViewButtons.OKCancelApply | DialogViewButtons.Close);
            // A new dialog replaces any held one and gets the same height clamp and width as the
            // export dialog.
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;

            if (ScreenHeight < DIALOG_EXPIMP_HEIGHT)
            {
                dialogView.Height = ScreenHeight;
            }
            else
            {
                dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            }


            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            //modify end (22008 improvements for paple driver)
            

            //20151112 Modify Code Analysis Error Start
            dialogView.Closed += new EventHandler(addDialog_Closed);
            //20151112 Modify Code Analysis Error End
        }

        /// <summary>
        /// 表示：新規登録
        /// </summary>
        public void ShowNew()
        {
            // When StartOpening returns true the call ends at once, before any dialog is built and
            // without calling CancelOpening.
            if (StartOpening())
            {
                return;
            }

            Init();

            if (dialogView != null)
            {
                dialogView.Title = ApplicationStrings.SpecialToner_Resource_New_title;
                dialogView.Show(false, null, true);
            }

            // CancelOpening runs after Show returns, so every path that gets past StartOpening
            // reaches it.
            CancelOpening();
        }

        /// <summary>
        /// 表示：変更
        /// </summary>
        public void ShowEdit()
        {
            if (StartOpening())
            {
                return;
            }

            InitEdit();

            var viewbase = dialogView as DialogViewBase;
            viewbase.DisableContentExecute(viewbase.DialogContent, typeof(SpecialTonerPropEditView).Name);

            if (dialogView != null)
            {
                //btn操作可とするかの権限確認
                if (!LogonState.HasAuthority("SpecialTonerView_Edit"))
                {
                    // Users without the SpecialTonerView_Edit authority get the reference title;
                    // only the title differs between the two cases.
                    dialogView.Title = ApplicationStrings.SpecialToner_Resource_Reference_title;
                }
                else
                {
                    dialogView.Title = ApplicationStrings.SpecialToner_Resource_Edit_title;
                }
                dialogView.Show(false, null, true);
            }

            CancelOpening();
        }

        /// <summary>
        /// 表示：削除
        /// </summary>
        public void ShowDelete()
        {
            if (StartOpening())
            {
                return;
            }
            // for all resource set deleting start
            // 20150821 CentOS6.5 Modify For Touch Start

            int nObjCount = _SpTonerModel.JobRscListSelectedItems.Count;
            // With no selection nothing is deleted, and the method still reaches CancelOpening.
            if (nObjCount > 0)
            {
                // The names are fixed before the warning opens, so the callback deletes the
                // resources that were selected at that moment.
                List<string> names = new List<string>();

                foreach (SpecialTonerItemModel item in _SpTonerModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
                // The warning shows the names and their count, and its callback runs after the
                // user answers.
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    (object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        // in multi selection, final selection is "ok" 
                        if (e.result == AsyncMessageResult.OK)
                        {
                            // OK deletes every named special toner resource through the list
                            // model. Any other answer restores the list buttons: New, Edit,
                            // Delete, Save and Load are enabled and Copy is disabled.
                            _SpTonerModel.DeleteJobResourceList(
                                (int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER,
                                names);
                        }
                        else
                        {
                            //btn操作可とするかの設定
                            _SpTonerModel.IsBtnRscNew = true;
                            _SpTonerModel.IsBtnRscEdit = true;
                            _SpTonerModel.IsBtnRscDelete = true;
                            _SpTonerModel.IsBtnRscCopy = false;
                            _SpTonerModel.IsBtnRscSave = true;
                            _SpTonerModel.IsBtnRscLoad = true;
                        }
                        return;
                    },
                    "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, nObjCount);

                // 20150821 CentOS6.5 Modify For Touch End
            }
            // for all resource set deleting end

            CancelOpening();
        }

        /// <summary>
        /// 表示：保存画面
        /// </summary>
        public void ShowSave()
        {
            if (StartOpening())
            {
                return;
            }

            // The export dialog is rebuilt on each call from the current selection and settings.
            InitExport();

            if (dialogView != null)
            {
                dialogView.Title = ApplicationStrings.SpecialToner_Resource_Export_title;
                dialogView.Show(false, null, true);
            }

            CancelOpening();
        }

        /// <summary>
        /// 表示：読込画面
        /// </summary>
        public void ShowLoad()
        {
            if (StartOpening())
            {
                return;
            }

            // The import dialog is rebuilt on each call from the current settings.
            InitImport();

            if (dialogView != null)
            {
                dialogView.Title = ApplicationStrings.SpecialToner_Resource_Import_title;
                dialogView.Show(false, null, true);
            }

            CancelOpening();
        }

        /// <summary>
        /// 再表示
        /// </summary>
        public void ReDisplay()
        {
            // for personalization setting start
            _SpTonerModel.orgSelItem = null;
            // for personalization setting end

            // for screen touch
            _SpTonerModel.JobResourceListRefresh(null);
        }

        //add start (22008 improvements for paple driver)
        /// <summary>
        /// ダイアログのClosedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void addDialog_Closed(object sender, EventArgs e)
        {
            // ダイアログを閉じた時の対応
            try
            {
                //画面更新処理に代わる処理に置き換え
                var args = new ServerEventArgs(true);
                // The result flag is true only when DialogResult is true; false and null both give
                // false.
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
                // A server event of type JobSpecialTonerListRefresh is dispatched through the
                // service locator on every close, whatever button closed the dialog.
                var se = new VELDEVAN.PrintService.ServerEvent();
                se.type = "JobSpecialTonerListRefresh";
                ServiceLocator.Event.DispatchEvent(se);
            }
            catch (Exception ex)
            {
                // A failure while building or dispatching the event is only logged, at debug level
                // with its stack trace, and the handler still goes on to clear dialogView.
                Logger.Debug(ex.StackTrace);
            }
            // The closed frame is dropped, so the next Show builds its own view.
            dialogView = null;
        }
        //add end (22008 improvements for paple driver)
    }
    // 20150721 # 20150720 スペシャルトナー対応  Modify End

    #endregion
}
