/*
 * Opens the pagination resource dialogs for a parent PaginationModel: new, edit, copy, multi-copy,
 * save (export) and load (import), plus a delete confirmation. Each Show method first returns
 * early if StartOpening reports true. Every method except ShowDelete then builds a DialogView
 * through its Init step, with a model, a view model, a view and a size chosen by pointing device,
 * sets a title, shows it and calls CancelOpening. All built dialogs share the single dialogView
 * field and one Closed handler, which broadcasts list-refresh and focus events. The two
 * constructors fill different fields (_item or _items), so an instance fits the Show methods that
 * read the data it was given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Framework.ResourceSet;
using R = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// ページネーションの「新規」「編集」ダイアログ用の振る舞いが実装されているクラス
    /// </summary>
    public class PaginationProps : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView>
    {
        /// <summary>
        /// The dialogs open through the named Show methods; there is nothing to open without one.
        /// </summary>
        public override void ShowDialog()
        {
        }

        /// <summary>
        /// Size of the new and edit dialogs; on touch devices the height grows by 50.
        /// </summary>
        private const int DIALOG_HEIGHT = 850;
        private const int DIALOG_WIDTH = 910;

        /// <summary>
        /// Copy dialog sizes, used by both InitCopy and InitMultiCopy.
        /// </summary>
        private const int DIALOG_COPY_HEIGHT = 520;
        private const int DIALOG_COPY_WIDTH = 550;

	    /// <summary>
	    /// Export and import size; on touch the height is replaced by 750 for export and 770 for
	    /// import.
	    /// </summary>
	    private const int DIALOG_EXPIMP_HEIGHT = 730;
	    private const int DIALOG_EXPIMP_WIDTH = 850;


	    // 編集ダイアログ関連
        private DialogView dialogView = null;               // ChildWindow
        private PaginationItemModel _item;                  // 画面選択用パラメータ(New の場合は、null を渡す）
        private PaginationModel _pageModel;                 // 親ページのモデル
	    private IList _items;								// 画面複数選択用パラメータ（コピーで利用）

		/// <summary>
		/// Parts of the new and edit dialogs, assigned only after a successful Load.
		/// </summary>
		PaginationPropModel model;
        PaginationPropVM vm;
        PaginationPropView view;

		// コピー＞ダイアログ関連
	    private PaginationCopyModel modelCopy;
	    /// <summary>
	    /// Shared by the single and multi copy dialogs; the last one built replaces the previous
	    /// one.
	    /// </summary>
	    private PaginationCopyVM vmCopy;
	    private PaginationCopyView viewCopy;

	    // 読込み・保存（エクスポート・インポート）関連
	    private JobResExportCommonModel modelExport;
	    /// <summary>
	    /// Export dialog parts, rebuilt on every ShowSave.
	    /// </summary>
	    private JobResExportCommonVM vmExport;
	    private JobResExportCommonView viewExport;

	    private JobResImportCommonModel modelImport;
	    /// <summary>
	    /// Import dialog parts, rebuilt on every ShowLoad.
	    /// </summary>
	    private JobResImportCommonVM vmImport;
	    private JobResImportCommonView viewImport;


        /// <summary>
        /// 編集用のコンストラクタ
        /// </summary>
        public PaginationProps(PaginationItemModel item, PaginationModel page)
        {
            // ShowEdit replaces _item with the resource fetched from the page model, so the item
            // given here matters to ShowNew and ShowCopy.
            _item = item;
            _pageModel = page;
        }

		/// <summary>
		/// コピー用のコンストラクタ
		/// </summary>
		/// <param name="items"></param>
		/// <param name="pageModel"></param>
		public PaginationProps(IList items, PaginationModel pageModel)
	    {
		    // _item stays null on this path, while _items feeds InitMultiCopy.
		    _items = items;
		    _pageModel = pageModel;
	    }


        /// <summary>
        /// ページネーション・新規ダイアログを表示する
        /// </summary>
        private void Init(Action<bool> completed)
        {
            // A second call on the same instance reuses the dialog already built and reports
            // success without loading again.
            if (this.dialogView != null)
            {
                //リピートで利用するので、キャンセル状態を取り消さない
                completed(true);
                return;
            }

            // Load is asynchronous; the dialog is assembled only inside the success callback, and
            // completed(false) tells ShowNew to skip showing it.
            model = new PaginationPropModel(_item, _pageModel);
            model.Load(result =>
            {
                if (result == true)
                {
                    vm = new PaginationPropVM(model);
                    view = new PaginationPropView();
                    dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                    dialogView.DialogContent = view;
                    dialogView.DataContext = vm;
                    // Touch gives a height of 900 instead of 850, and the width stays 910 either
                    // way.
                    if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    {
                        dialogView.Height = DIALOG_HEIGHT + 50;
                    }
                    else
                    {
                        dialogView.Height = DIALOG_HEIGHT;
                    }
                    dialogView.Width = DIALOG_WIDTH;

                    // The shared Closed handler refreshes and refocuses the parent list once this
                    // dialog closes.
                    dialogView.Closed += this.addDialog_Closed;

                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });

        }

        /// <summary>
        /// ページネーション 編集ダイアログを表示する
        /// </summary>
        private void InitEdit(Action<bool> completed)
        {
            if (this.dialogView != null)
            {
                //リピートで利用するので、キャンセル状態を取り消さない
                completed(true);
                return;
            }

            // Edit first fetches the current resource from the page model and only then loads the
            // property model with it; a failure at either step reports completed(false).
            this._pageModel.GetJobResource((item, result2) =>
            {
                if (result2 == true)
                {
                    this._item = item;

                    model = new PaginationPropModel(_item, _pageModel);
                    model.Load(result =>
                    {
                        if (result == true)
                        {
                            vm = new PaginationPropVM(model);
                            view = new PaginationPropView();
                            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                            dialogView.DialogContent = view;
                            dialogView.DataContext = vm;
                            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                            {
                                dialogView.Height = DIALOG_HEIGHT + 50;
                            }
                            else
                            {
                                dialogView.Height = DIALOG_HEIGHT;
                            }
                            dialogView.Width = DIALOG_WIDTH;

                            dialogView.Closed += this.addDialog_Closed;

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
                    completed(false);
                }
            });
        }

        private void InitCopy()
        {
            // Returns early when this instance already holds a dialog; the caller still sets the
            // title and shows whatever dialog is held.
            if (this.dialogView != null)
                return;

            modelCopy = new PaginationCopyModel(_item, _pageModel);
            vmCopy = new PaginationCopyVM(modelCopy);
            viewCopy = new PaginationCopyView();
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            dialogView.DialogContent = viewCopy;
            dialogView.DataContext = vmCopy;
            // Touch gives a height of 550 and other devices 520; the width is 550 in both cases.
            dialogView.Height = SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch ? DIALOG_COPY_WIDTH : DIALOG_COPY_HEIGHT;
            dialogView.Width = 550;

            dialogView.Closed += this.addDialog_Closed;
        }

	    private void InitMultiCopy()
	    {
		    if (this.dialogView != null)
				return;

		    // Built from the list passed to the copy constructor instead of a single item.
		    modelCopy = new PaginationCopyModel(_items, _pageModel);
		    vmCopy = new PaginationCopyVM(modelCopy);
		    viewCopy = new PaginationCopyView();
		    dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
		    dialogView.DialogContent = viewCopy;
		    dialogView.DataContext = vmCopy;
		    dialogView.Height = SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch ? DIALOG_COPY_WIDTH : DIALOG_COPY_HEIGHT;
		    dialogView.Width = 550;

		    dialogView.Closed += this.addDialog_Closed;
	    }

		/// <summary>
		/// ページネーション　保存用のダイアログを表示する
		/// </summary>
		private void InitExport()
	    {
		    // Collects the names of the rows selected in the parent list; with no selection the
		    // list stays empty rather than null.
		    int nJobResCount = this._pageModel.JobRscListSelectedItems.Count;
		    List<string> names = new List<string>();

		    if (nJobResCount > 0)
		    {
			    foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
			    {
				    names.Add(item.JobRecListName);
			    }
		    }

			// Passes the same 14 that ShowDelete labels as its resource set type, together with
			// the selected resource set, the names and the list comment.
			modelExport = new JobResExportCommonModel(14, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, this._pageModel.JobRecListComment);
		    vmExport = new JobResExportCommonVM(modelExport);


            //「クライアント」「インストール済みのサーバ」場合はクライアント固定で動作する
            if ("Client" == AppSettings.Current.PaginationSource && !ServiceBase.IsLoopback)
            {
			    // Client applies only when the setting is "Client" and the connection is not
			    // loopback; for example, "Client" on a loopback connection still gives Server.
			    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
		    }
            else
            {
			    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
		    }
		    // An empty stored folder falls back to the selection's default path; the server folder
		    // below follows the same rule.
		    if (AppSettings.Current.PaginationClientFolder != "")
		    {
			    vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.PaginationClientFolder;
		    }
		    else
		    {
			    vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
		    }
		    if (AppSettings.Current.PaginationServerFolder != "")
		    {
			    vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.PaginationServerFolder;
		    }
		    else
		    {
			    vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
		    }

		    viewExport = new JobResExportCommonView();
		    dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
		    dialogView.DialogContent = viewExport;
		    dialogView.DataContext = vmExport;
			// Touch gives a height of 750 and other devices 730; the width is 850 in both cases.
			dialogView.Height = (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch) ? 750 : DIALOG_EXPIMP_HEIGHT;
			dialogView.Width = DIALOG_EXPIMP_WIDTH;
		    dialogView.Closed += this.addDialog_Closed;
		}


		/// <summary>
		/// ページネーション　読込み用のダイアログを表示する
		/// </summary>
		private void InitImport()
	    {
		    // Import takes no names, only the type and the currently selected resource set.
		    modelImport = new JobResImportCommonModel(14, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
		    vmImport = new JobResImportCommonVM(modelImport);


            //「クライアント」の場合はクライアント固定で動作する
            if ("Client" == AppSettings.Current.PaginationSource && !ServiceBase.IsLoopback)
            {
			    // Source and folder rules match InitExport but are applied to FileSelection.
			    vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
		    }
            else
            {
			    vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
		    }
		    if (AppSettings.Current.PaginationClientFolder != "")
		    {
			    vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.PaginationClientFolder;
		    }
		    else
		    {
			    vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
		    }
		    if (AppSettings.Current.PaginationServerFolder != "")
		    {
			    vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.PaginationServerFolder;
		    }
		    else
		    {
			    vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
		    }

		    viewImport = new JobResImportCommonView();
		    dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
		    dialogView.DialogContent = viewImport;
		    dialogView.DataContext = vmImport;
			// Touch gives a height of 770 and other devices 730.
			dialogView.Height = (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch) ? 770 : DIALOG_EXPIMP_HEIGHT;
			dialogView.Width = DIALOG_EXPIMP_WIDTH;
			dialogView.Closed += this.addDialog_Closed;
		}




        /// <summary>
        /// 新規ダイアログの表示
        /// </summary>
        public void ShowNew()
        {
            if (StartOpening() == true)
            {
                return;
            }

            // CancelOpening runs inside the callback whether or not Init succeeded, so a failed
            // load does not leave the opening state held.
            this.Init(result =>
            {
                if (result)
                {
                    dialogView.Title = R.Pagination_Resource_New_title;
                    dialogView.Show(false);
                }
                CancelOpening();
            });

        }

        /// <summary>
        /// ページネーション 編集ダイアログの表示
        /// </summary>
        public void ShowEdit() 
        {
            if (StartOpening() == true)
            {
                return;
            }

            this.InitEdit(result =>
            {
                if (result)
                {
                    //いったんリソース情報編集ダイアログ(画面上は利用者向けに「リソース情報」表示）のコントロールを全部を非活性にしておく（アクセス権のため）
                    this.dialogView.DisableContentExecute(this.dialogView.DialogContent, "PaginationPropView");

                    // The title depends on the PaginationView_Edit authority, while this method
                    // leaves the controls disabled by the call above in both cases.
                    if (SystemState.LogonState.HasAuthority("PaginationView_Edit"))
                    {
					    dialogView.Title = R.Pagination_Resource_Edit_title;
                    }
                    else
                    {
					    dialogView.Title = R.Pagination_Resource_Reference_title;
                    }

                    dialogView.Show(false);
                }
                CancelOpening();
            });
        }

        /// <summary>
        /// ページネーション　削除
        /// </summary>
        public void ShowDelete()
        {
		    if (StartOpening() == true)
		    {
			    return;
		    }

		    // names stays null when nothing is selected, and then no confirmation is shown.
		    List<string> names = null;
		    uint nResourceSetType = 14; // ジョブリソースセット
		    int nJobResCount = this._pageModel.JobRscListSelectedItems.Count;

		    if (nJobResCount > 0)
		    {
			    names = new List<string>();

				foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
			    {
				    names.Add(item.JobRecListName);
			    }

				// On Yes the selected names are deleted under type 14; the names and their count
				// also fill in the confirmation message.
				AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
				{
					if (e.result == AsyncMessageResult.Yes)
					{
						this._pageModel.DeleteJobResourceList((int)nResourceSetType, names);
					}
					else
					{
						//削除ボタンを押し下げたら、「新規」「編集」「削除」「コピー」「保存」「読込み」ボタンを戻す
						_pageModel.IsBtnRscNew = true;
						_pageModel.IsBtnRscEdit = true;
						_pageModel.IsBtnRscDelete = true;
						_pageModel.IsBtnRscCopy = true;
						_pageModel.IsBtnRscSave = true;
						_pageModel.IsBtnRscLoad = true;
					}
				}, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, nJobResCount);
		    }

		    // Reached with or without a selection, so the opening state is always released here.
		    CancelOpening();
	    }

		/// <summary>
		/// ページネーション コピーダイアログの表示
		/// </summary>
		public void ShowCopy()
	    {
		    if (StartOpening() == true)
		    {
			    return;
		    }

		    // InitCopy builds the dialog synchronously, so the title and Show can follow directly.
		    InitCopy();

		    dialogView.Title = R.Pagination_Resource_Copy_title;
		    dialogView.Show(false);

		    CancelOpening();
	    }

		/// <summary>
		/// ページネーション 複数選択コピーダイアログの表示
		/// </summary>
		public void ShowMultiCopy()
		{
		    if (StartOpening() == true)
		    {
			    return;
		    }
		    InitMultiCopy();
		    // The title is the copy title followed by the multi-copy suffix.
		    dialogView.Title = R.Pagination_Resource_Copy_title + R.jobRes_MultiCopy_title;
		    dialogView.Show(false);
		    CancelOpening();
	    }

	    /// <summary>
	    /// ページネーション　保存ダイアログの表示
	    /// </summary>
	    public void ShowSave()
	    {
		    if (StartOpening() == true)
		    {
			    return;
		    }

		    // InitExport always builds a fresh dialog and replaces any dialog held before.
		    this.InitExport();
		    dialogView.Title = R.Pagination_Resource_Export_title;
		    dialogView.Show(false);

		    CancelOpening();
	    }
	
		/// <summary>
		/// ページネーション　読込みダイアログの表示
		/// </summary>
		public void ShowLoad()
	    {
		    if (StartOpening() == true)
		    {
			    return;
		    }

		    // InitImport likewise rebuilds the dialog every time.
		    this.InitImport();
		    dialogView.Title = R.Pagination_Resource_Import_title;
		    dialogView.Show(false);

		    CancelOpening();
	    }


		/// <summary>
		/// 親の再表示
		/// </summary>
		public void ReDisplay()
        {
            // リソース一覧のリフレッシュ
            _pageModel.JobResourceListRefresh(null);
        }

        /// <summary>
        /// ページネーション　新規ダイアログのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            // Runs for whichever dialog this instance built; it dispatches a refresh event and
            // then a focus event whatever the dialog result, so the list reloads even after
            // Cancel, and any exception is only logged.
            try
            {
                var data = new ServerEventArgs(true);
                data.ArgsAdd("result", this.dialogView.DialogResult == true);
                data.ArgsAdd("modified", true);

                //一覧を更新させる
                var ee = new ServerEvent();
                ee.type = "JobPageListRefresh";
                ServiceLocator.Event.DispatchEvent(ee);

                //一覧の選択行をフォーカスさせる
                var ee2 = new ServerEvent();
                ee2.type = "JobPageListFocus";
                ServiceLocator.Event.DispatchEvent(ee2);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

    }
}
