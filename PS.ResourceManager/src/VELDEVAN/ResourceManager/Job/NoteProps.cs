/*
 * Opens the note dialogs (new, edit, copy, export, import) and the delete confirmation, all
 * through one shared DialogView field. Each public Show method returns early when StartOpening
 * reports true, and it calls CancelOpening when it finishes. The property dialogs load their model
 * asynchronously and report back through a callback. The copy, export and import dialogs are built
 * synchronously. Every dialog built here hooks Closed to addDialog_Closed, which dispatches
 * note-list refresh and focus events. The property dialog also writes its normal size and
 * maximized state back to AppSettings.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;

namespace VELDEVAN.ResourceManager.Job
{/// <summary>
    /// ノートプロパティダイアログ制御クラス
    /// </summary>
    public class NoteProps : DialogFactory <NotePropModel, NotePropVM, NotePropView>
    {
        /// <summary>
        /// The dialogs open through the named Show methods; there is nothing to open without one.
        /// </summary>
        public override void ShowDialog()
        {
        }

        #region メンバ
        /// <summary>
        /// The window shared by every Show path. Init, InitEdit and InitCopy build it only while it
        /// is null, so a later call on the same instance shows the window that already exists.
        /// InitExport and InitImport always replace it.
        /// </summary>
        private DialogView dialogView = null;

        // ノートのリソースのリードオンリー情報
        private NoteItemModel _item;

        // ノートメニュー内のロジックを格納
        private NoteModel _noteModel;

        // ノート表示に使用するコントロール群（プロパティ）
        private NotePropModel model = null;
        /// <summary>
        /// Set only by Init or InitEdit, after the property model has loaded successfully.
        /// </summary>
        private NotePropVM vm = null;
        private NotePropView view = null;

        // ノート表示に使用するコントロール群（複製用）
        private NoteCopyModel modelCopy = null;
        /// <summary>
        /// Set only by InitCopy. The copy model gets the current _item, which may be the item
        /// InitEdit fetched.
        /// </summary>
        private NoteCopyVM vmCopy = null;
        private NoteCopyView viewCopy = null;

        // ノート表示に使用するコントロール群（エクスポート用）
        private JobResExportCommonModel modelExport = null;
        /// <summary>
        /// Built fresh on every InitExport call from the current list selection and settings.
        /// </summary>
        private JobResExportCommonVM vmExport = null;
        private JobResExportCommonView viewExport = null;

        // ノート表示に使用するコントロール群（インポート用）
        private JobResImportCommonModel modelImport = null;
        /// <summary>
        /// Built fresh on every InitImport call from the selected resource set and settings.
        /// </summary>
        private JobResImportCommonVM vmImport = null;
        private JobResImportCommonView viewImport = null;

		#endregion

		#region 定数
		// ダイアログビューの高さ (DLU)（プロパティ）
		private const int DIALOG_HEIGHT = 630;

        // ダイアログビューの横幅 (DLU)（プロパティ）
        private const int DIALOG_WIDTH = 540;

        // ダイアログビューの高さ (DLU)（複製）
        private const int DIALOG_COPY_HEIGHT = 500;

        // ダイアログビューの横幅 (DLU)（複製）
        private const int DIALOG_COPY_WIDTH = 500;

        // ダイアログビューの高さ (DLU)（出力/取込み）
        private const int DIALOG_EXPIMP_HEIGHT = 730;

        // ダイアログビューの横幅 (DLU)（出力/取込み）
        private const int DIALOG_EXPIMP_WIDTH = 850;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item">ノート情報</param>
        /// <param name="note">ノートモデル</param>
        public NoteProps(NoteItemModel item, NoteModel note)
        {
            // This is the starting item for Init and InitCopy. InitEdit replaces it with the item
            // that the note model returns.
            _item = item;
            _noteModel = note;
        }

        // 共通ルーチン

        /// <summary>
        /// ノートプロパティ初期化
        /// </summary>
        /// <param name="completed">ノートプロパティ初期化完了通知</param>
        private void Init(Action<bool> completed)
        {
			// Reusing the window calls completed synchronously, so ShowNew sets the title and
			// shows the window within the same call.
			if (this.dialogView != null)
			{
				completed(true);
				return;
			}
			
            // The window is built only inside the Load callback and only when Load reports true.
            // On false, dialogView stays null, so a later call tries the whole load again.
            this.model = new NotePropModel(_item, _noteModel);
            this.model.Load(result =>
            {
                if (result)
                {
                    this.vm = new NotePropVM(this.model);
                    this.view = new NotePropView();

                    this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                    this.dialogView.DialogContent = view;
                    this.dialogView.DataContext = this.vm;
                    // Restores the last normal-state size and the maximized flag that the two
                    // handlers below store in AppSettings.
                    this.dialogView.Height = AppSettings.Current.NoteWindowHeight;
                    this.dialogView.Width = AppSettings.Current.NoteWindowWidth;
                    this.dialogView.WindowState = AppSettings.Current.IsNoteWindowMaximized ? WindowState.Maximized : WindowState.Normal;

                    // The size is stored only in the Normal state, so maximizing does not
                    // overwrite the saved normal size. For example, a 900x700 window that is
                    // maximized keeps 900x700 in the settings and reopens at that size.
                    this.dialogView.SizeChanged += (s, e) =>
                    {
                        // コントロールサイズを保存
                        if (this.dialogView.WindowState == WindowState.Normal)
                        {
                            AppSettings.Current.NoteWindowWidth = this.dialogView.Width;
                            AppSettings.Current.NoteWindowHeight = this.dialogView.Height;
                        }
                    };

                    // A Minimized state matches neither branch and leaves the flag unchanged. A
                    // window that was maximized and then minimized therefore still reopens
                    // maximized.
                    this.dialogView.StateChanged += (s, e) =>
                    {
                        // コントロールの最大化状態を保存
                        if (this.dialogView.WindowState == WindowState.Maximized)
                        {
                            AppSettings.Current.IsNoteWindowMaximized = true;
                        }
                        else if (this.dialogView.WindowState == WindowState.Normal)
                        {
                            AppSettings.Current.IsNoteWindowMaximized = false;
                        }
                    };

                    // Closing the window by any means, OK, Cancel or the close box, runs
                    // addDialog_Closed.
                    this.dialogView.Closed += new EventHandler(this.addDialog_Closed);

                    completed(true);
                    return;
                }

                completed(false);
                return;
            });
            return;
        }

        /// <summary>
        /// ノートプロパティ初期化
        /// </summary>
        /// <param name="completed">ノートプロパティ初期化完了通知</param>
        private void InitEdit(Action<bool> completed)
        {
            if (this.dialogView != null)
            {
                completed(true);
                return;
            }

            // The editable item is first fetched through the note model, and only then is the
            // property model loaded. A false result at either stage reaches completed(false) and
            // leaves no window built.
            _noteModel.GetJobResource((item, result2) =>
            {
                if (result2 == true)
                {
                    // Overwriting _item means a later InitCopy on this instance copies from the
                    // fetched item rather than the one passed to the constructor.
                    _item = item;
                    this.model = new NotePropModel(item, _noteModel);
                    this.model.Load(result =>
                    {
                        if (result)
                        {
                            this.vm = new NotePropVM(this.model);
                            this.view = new NotePropView();

                            // This mirrors the window setup in Init, so any change to size or
                            // state persistence has to be made in both methods.
                            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                            this.dialogView.DialogContent = view;
                            this.dialogView.DataContext = this.vm;
                            this.dialogView.Height = AppSettings.Current.NoteWindowHeight;
                            this.dialogView.Width = AppSettings.Current.NoteWindowWidth;
                            this.dialogView.WindowState = AppSettings.Current.IsNoteWindowMaximized ? WindowState.Maximized : WindowState.Normal;

                            this.dialogView.SizeChanged += (s, e) =>
                            {
                                // コントロールサイズを保存
                                if (this.dialogView.WindowState == WindowState.Normal)
                                {
                                    AppSettings.Current.NoteWindowWidth = this.dialogView.Width;
                                    AppSettings.Current.NoteWindowHeight = this.dialogView.Height;
                                }
                            };

                            this.dialogView.StateChanged += (s, e) =>
                            {
                                // コントロールの最大化状態を保存
                                if (this.dialogView.WindowState == WindowState.Maximized)
                                {
                                    AppSettings.Current.IsNoteWindowMaximized = true;
                                }
                                else if (this.dialogView.WindowState == WindowState.Normal)
                                {
                                    AppSettings.Current.IsNoteWindowMaximized = false;
                                }
                            };

                            this.dialogView.Closed += new EventHandler(this.addDialog_Closed);

                            completed(true);
                            return;
                        }

                        completed(false);
                        return;
                    });
                    return;
                }

                completed(false);
                return;
            });
            return;
        }

        /// <summary>
        /// ノート複製初期化（全て自力で判断して画面を表示する）
        /// </summary>
        private void InitCopy()
        {
            // No model load is needed here, so the copy dialog is built synchronously when
            // dialogView is null.
            if (this.dialogView == null)
            {
                this.modelCopy = new NoteCopyModel(_item, _noteModel);
                this.vmCopy = new NoteCopyVM(this.modelCopy);

                this.viewCopy = new NoteCopyView();

                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                this.dialogView.DialogContent = viewCopy;
                this.dialogView.DataContext = this.vmCopy;
                // The copy dialog uses the fixed 500x500 constants rather than AppSettings, and
                // its size is never saved.
                this.dialogView.Height = NoteProps.DIALOG_COPY_HEIGHT;
                this.dialogView.Width = NoteProps.DIALOG_COPY_WIDTH;

                this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
            }
        }

        /// <summary>
        /// ノートデータ出力初期化（全て自力で判断して画面を表示する）
        /// </summary>
        private void InitExport()
        {
            // 選択数を取得
            int intSelectedCount = _noteModel.JobRscListSelectedItems.Count;

            // 出力対象ノートフォルダ名を取得します
            List<string> targetFileDir = new List<string>();

            // Collects the list names of all selected notes. With nothing selected, the export
            // model still gets an empty list.
            if (intSelectedCount > 0)
            {
                foreach (NoteItemModel item in _noteModel.JobRscListSelectedItems)
                {
                    targetFileDir.Add(item.JobRecListName);
                }
            }

            // ノートデータ出力モデルを生成
            this.modelExport = new JobResExportCommonModel(
                (int)SettingCommonModel.JOB_RESOURCE_ID.NOTE,
                ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                targetFileDir,
                _noteModel.JobRecListComment);

            // The source type and initial folders below are set on the view model after it is
            // constructed, so the view model must exist before this step.
            this.vmExport = new JobResExportCommonVM(this.modelExport);

            // ソース種別と初期表示フォルダパスを決定
            if ((AppSettings.Current.NoteSource == "Client") && (ServiceBase.IsLoopback == false))
            {
                // The client side is chosen only when the setting is "Client" and
                // ServiceBase.IsLoopback is false. Any other combination, including "Client" on a
                // loopback connection, uses the server side.
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.ClientOnly;
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.ServerOnly;
            }
            // An empty stored folder falls back to the selection's default path. The test compares
            // only against "", so any other stored value is passed through unchanged.
            if (AppSettings.Current.NoteClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.NoteClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.NoteServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.NoteServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }

            // ノートデータ出力ビューを生成
            this.viewExport = new JobResExportCommonView();

            // ダイアログビューを生成
            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.dialogView.DialogContent = viewExport;
            this.dialogView.DataContext = this.vmExport;
            // Export and import share the 850 wide by 730 high constants, and this size is not
            // persisted.
            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;

            // ダイアログビューのClosedイベントに対するイベントハンドラを登録
            this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
        }

        /// <summary>
        /// ノートデータ取込み初期化（全て自力で判断して画面を表示する）
        /// </summary>
        private void InitImport()
        {
            // ノートデータ取込みモデルを生成
            this.modelImport = new JobResImportCommonModel((int)SettingCommonModel.JOB_RESOURCE_ID.NOTE, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            
            // The same source and folder rules as InitExport are applied here to FileSelection,
            // where export uses FolderSelection.
            this.vmImport = new JobResImportCommonVM(this.modelImport);

            // ソース種別と初期表示フォルダパスを決定
            if ((AppSettings.Current.NoteSource == "Client") && (ServiceBase.IsLoopback == false))
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.ClientOnly;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.ServerOnly;
            }
            if (AppSettings.Current.NoteClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.NoteClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.NoteServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.NoteServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            // ノートデータ取込みビューを生成
            this.viewImport = new JobResImportCommonView();

            // ダイアログビューを生成
            this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.dialogView.DialogContent = viewImport;
            this.dialogView.DataContext = this.vmImport;
            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;

            // ダイアログビューのClosedイベントに対するイベントハンドラを登録
            this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
        }

        /// <summary>
        /// ノートプロパティ表示（新規）
        /// </summary>
        public void ShowNew()
        {
            // CancelOpening is called inside the Init callback, after Show, on both the success
            // and the failure path.
            if (this.StartOpening())
            {
                return;
            }
            
            this.Init(result =>
            {
                if (result)
                {
                    // The title is set on every call because the window may be a reused instance
                    // that last showed other content.
                    this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.Note_Resource_New_title;

                    this.dialogView.Show(false);
                }

                this.CancelOpening();
                return;
            });

            return;
        }

        /// <summary>
        /// ノートプロパティ表示（編集）
        /// </summary>
        public void ShowEdit()
        {
            if (this.StartOpening())
            {
                return;
            }

            // InitEdit always fetches the item again before building the window, unless a window
            // already exists on this instance.
            this.InitEdit(result =>
            {
                if (result)
                {
                    // 統括のみ編集権限チェックを行う
                    this.dialogView.DisableContentExecute(this.dialogView.DialogContent, "NotePropView");

                    // Without the NoteView_Edit authority, the dialog only gets the reference
                    // title. In this method, the authority decides just the title text.
                    if (SystemState.LogonState.HasAuthority("NoteView_Edit") == false)
                    {
                        this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.Note_Resource_Reference_title;
                    }
                    else
                    {
                        this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.Note_Resource_Edit_title;
                    }
                    this.dialogView.Show(false);
                }

                this.CancelOpening();
                return;
            });

            return;
        }

        /// <summary>
        /// ノート削除
        /// </summary>
        public void ShowDelete()
        {
            if (this.StartOpening())
            {
                return;
            }

            // With no note selected, no message appears and the method goes straight to
            // CancelOpening.
            int intSelectedCount = _noteModel.JobRscListSelectedItems.Count;
            if (intSelectedCount > 0)
            {
                List<string> names = new List<string>();
                foreach (NoteItemModel item in _noteModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
                // A Yes answer deletes every collected name in one call. Any other answer sets all
                // six resource button flags on the note model back to true.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        _noteModel.DeleteJobResourceList((int)SettingCommonModel.JOB_RESOURCE_ID.NOTE, names);
                    }
                    else
                    {
                        _noteModel.IsBtnRscNew = true;
                        _noteModel.IsBtnRscEdit = true;
                        _noteModel.IsBtnRscDelete = true;
                        _noteModel.IsBtnRscCopy = true;
                        _noteModel.IsBtnRscSave = true;
                        _noteModel.IsBtnRscLoad = true;
                    }
                },
                "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, intSelectedCount,
                12,
                8);
            }

            // This runs right after the message is requested and does not wait for the answer
            // callback.
            this.CancelOpening();
            return;
        }

        /// <summary>
        /// ノート複製ダイアログ表示
        /// </summary>
        public void ShowCopy()
        {
            if (this.StartOpening())
            {
                return;
            }

            // InitCopy may return without building anything if a window already exists, so the
            // title and Show below apply to that window.
            this.InitCopy();
            this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.Note_Resource_Copy_title;
            this.dialogView.Show(false);

            this.CancelOpening();
            return;
        }

        /// <summary>
        /// ノートデータ出力ダイアログ表示
        /// </summary>
        public void ShowSave()
        {
            if (this.StartOpening())
            {
                return;
            }

            // InitExport always rebuilds the window, so each ShowSave reflects the selection at
            // the moment it is called.
            this.InitExport();
            this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.Note_Resource_Export_title;
            this.dialogView.Show(false);

            this.CancelOpening();
            return;
        }

        /// <summary>
        /// ノートデータ取込みダイアログ
        /// </summary>
        public void ShowLoad()
        {
            if (this.StartOpening())
            {
                return;
            }

            // Like export, the import window is rebuilt on every call.
            this.InitImport();
            this.dialogView.Title = Foundation.Resources.Messages.ApplicationStrings.Note_Resource_Import_title;
            this.dialogView.Show(false);

            this.CancelOpening();
            return;
        }

        /// <summary>
        /// 帳票ノ―ト画面（右下）の再表示
        /// </summary>
        public void ReDisplay()
        {
            // Forwards to the note model's list refresh and does nothing else.
            _noteModel.JobResourceListRefresh();
            return;
        }

        /// <summary>
        /// ノート更新完了通知イベント処理
        /// </summary>
        /// <param name="sender">通知メッセージ</param>
        /// <param name="e">伝送データ</param>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            // Any exception in the notification steps is logged with its stack trace at debug
            // level and is not rethrown, so closing the window always completes.
            try
            {
                // ノート更新をメニュー内のリストへ、通知し、再抽出可否判定後キーリストが有る場合は再取得する。
                ServerEventArgs arg = new ServerEventArgs(true);
                // DialogResult is nullable, so "== true" turns both null and false into false.
                // Only an explicit OK-style result is recorded as true.
                arg.ArgsAdd("result", this.dialogView.DialogResult == true);
                arg.ArgsAdd("modified", true);

                // メニュー内のリストを更新す通知
                ServerEvent evt = new ServerEvent { type = "JobNoteListRefresh" };
                // The refresh event is dispatched whether the dialog ended with OK or Cancel.
                ServiceLocator.Event.DispatchEvent(evt);

                // ノート追加／複製／削除の場合、一覧にフォーカスを当てる
                ServerEvent evtFocus = new ServerEvent { type = "JobNoteListFocus" };
                // Dispatched after the refresh event, so the list is refreshed before focus is
                // requested.
                ServiceLocator.Event.DispatchEvent(evtFocus);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
