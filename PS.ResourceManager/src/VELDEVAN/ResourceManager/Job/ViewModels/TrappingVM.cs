/*
 * Backs the trapping resource list view. The constructor makes sure the shared TrappingModel holds
 * a list and fills it in one of two ways: by an asynchronous load, or in local data mode by
 * enumerating local trapping resources when any exist. Once the list is available, it selects the
 * entry whose name equals the optional selectName. The same list instance is wrapped in a
 * FilteredCollection that filters on name or comment. List commands open TrappingProps dialogs
 * built from the model's current selection; edit first fetches the resource through
 * GetJobResource, and copy needs exactly one selected item. Button states, selection and counts
 * are forwarded to the model.
 */
using System;
using System.Windows;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using Telerik.Windows.Data;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Trapping;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Collections;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// トラッピングListビュー
    /// </summary>
    public class TrappingVM : SettingCommonVM
    {
        /// <summary>
        /// While it is null, each command builds a new TrappingProps from the model's current
        /// selection.
        /// </summary>
        private TrappingProps propDlg;
        // ビュー用のモデル
        private TrappingModel _trapModel;

        //キー名
        private string _KeyName = "TrappingView";

        /// <summary>
        /// selectName is the entry to select once the list is available, for example after a rename
        /// or copy. Null skips selection.
        /// </summary>
        public TrappingVM(TrappingModel model, string selectName = null) :
            base(model)
        {
            //ローカル処理に分岐したとき用のキー名
            KeyName = _KeyName;
            // Must be assigned before jobRecList is read below, because that property reads
            // through _trapModel.
            _trapModel = model;

            // The list lives on the model. A view model created again over the same model skips
            // loading and only runs the selection in the else branch.
            if (this.jobRecList == null)
            {
                // Created before the load, so the load fills the same list the filter below wraps.
                this.jobRecList = new TrappingListModel(_trapModel);
                if (!_trapModel.IsLocalDataMode)
                {
                    // Loading fills the list asynchronously, so selection waits for the callback,
                    // when the items can be found.
                    _trapModel.trapListModel.LoadAsync((result2) =>
                    {
                        //リネーム、コピー後のリストから項目取得
                        if (selectName != null)
                        {
                            // A linear scan with a position counter, where the first name match
                            // sets both selection and index. For example, names [A, B, C] with
                            // selectName B select B at index 1.
                            int i = 0;
                            foreach (TrappingItemModel item in jobRecList)
                            {
                                if (item.JobRecListName == selectName)
                                {
                                    JobRscListSelect = item;
                                    JobRecListIndex = i;
                                    this.OnPropertyChanged("JobRscListSelect");
                                    // Raised explicitly because the JobRecListIndex setter writes
                                    // the model without notifying.
                                    this.OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                i++;
                            }
                        }
                    });
                }
                else
                {
                    //ローカルデータを列挙する
                    if (FileAccessor.Exists(ResourceType.Job_Trap))
                    {
                        // Runs only when a local trapping resource exists. Otherwise the list
                        // stays empty and no selection happens.
                        _trapModel.GetLocalResourceList((result) =>
                        {
                            //リネーム、コピー後のリストから項目取得
                            if (selectName != null)
                            {
                                // Guards the scan, which follows the same first-match rule as the
                                // remote branch.
                                if (jobRecList != null)
                                {
                                    int i = 0;
                                    foreach (TrappingItemModel item in jobRecList)
                                    {
                                        if (item.JobRecListName == selectName)
                                        {
                                            JobRscListSelect = item;
                                            JobRecListIndex = i;
                                            this.OnPropertyChanged("JobRscListSelect");
                                            this.OnPropertyChanged("JobRecListIndex");
                                            break;
                                        }
                                        i++;
                                    }
                                }
                            }
                        });
                    }
                }
            }
            else
            {
                //リネーム、コピー後のリストから項目取得
                if (selectName != null)
                {
                    // The list is already present, so selection happens immediately with the same
                    // first-match rule.
                    int i = 0;
                    foreach (TrappingItemModel item in jobRecList)
                    {
                        if (item.JobRecListName == selectName)
                        {
                            JobRscListSelect = item;
                            JobRecListIndex = i;
                            this.OnPropertyChanged("JobRscListSelect");
                            this.OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        i++;
                    }
                }
            }

            // Assigned after every branch, so FilteredList is set when the constructor returns,
            // even if the asynchronous load is still running.
            FilteredList = new FilteredCollection<TrappingItemModel>(jobRecList);

            // An empty or null keyword passes every item. Otherwise an item passes when its name
            // or comment contains the keyword, ignoring case under the current culture; for
            // example, "std" matches "CMYK_Std".
            FilteredList.FilterAction = (item, kwd) =>
                string.IsNullOrEmpty(kwd) ||
                item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        public FilteredCollection<TrappingItemModel> FilteredList { get; private set; }

        /// <summary>
        /// キーワード文字列を検索結果に反映し、画面に再描画する。
        /// </summary>
        /// <param name="keyword">キーワード文字列</param>
        public override void SetSearchKeyword(string keyword)
        {
            // Setting the keyword on the collection applies the filter defined in the constructor.
            FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// 新規リネーム処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void NewCommandExecute(object parameter)
        {
            //空のリソースを送る
            TrappingItemModel emptyItem = null;
            (propDlg ?? new TrappingProps(emptyItem, _trapModel)).ShowNew();
        }

        /// <summary>
        /// 編集リネーム処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            //リソースを取得して、プロップダイアログを開く
            Action<TrappingItemModel, bool> action = (TrappingItemModel Item, bool result) =>
            {
                // The dialog opens only when GetJobResource reports success, and it uses the Item
                // that call delivered rather than the list entry.
                if (result)
                {
                    (propDlg ?? new TrappingProps(Item, _trapModel)).ShowEdit();
                }
            };
            _trapModel.GetJobResource(action);
        }

        /// <summary>
        /// 削除リネーム処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            (propDlg ?? new TrappingProps(_trapModel.JobRscListSelect, _trapModel)).ShowDelete();
        }

        /// <summary>
        /// コピーリネーム処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            //1件が選択されているのときのみ有効
            if (JobRscListSelectedItems.Count == 1)
            {
                // Reached only with exactly one selection, because the copy dialog is built from
                // the single JobRscListSelect.
                ShowCopy();
            }
        }

        /// <summary>
        /// ファイル出力処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            (propDlg ?? new TrappingProps(_trapModel.JobRscListSelect, _trapModel)).ShowSave();
        }

        /// <summary>
        /// ファイル読込処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void LoadCommandExecute(object parameter)
        {
            (propDlg ?? new TrappingProps(_trapModel.JobRscListSelect, _trapModel)).ShowLoad();
        }

        /// <summary>
        /// リスト印刷処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void ListPrintCommandExecute(object parameter)
        {
            string title = TabStrings.JobResource_Trapping;
            // Printing needs an attached view; without one the command does nothing.
            if (view != null)
                view.Print(null, title);
        }


        /// <summary>
        /// リストファイル出力処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void ListSaveCommandExecute(object parameter)
        {
            // The export dialog is keyed by the base model's JobRecType and is shown against the
            // view only when one is attached.
            JobResListExportDialogFactory f = new JobResListExportDialogFactory(_model.JobRecType);
            if (view != null)
                f.ShowDialog(view);
        }

        /// <summary>
        /// 再表示コマンド
        /// </summary>
        /// <param name="parameter"></param>
        public override void RedispCommandExecute(object parameter)
        {
            //再表示ダイアログを表示する
            (propDlg ?? new TrappingProps(_trapModel.JobRscListSelect, _trapModel)).ReDisplay();
        }

        #region プロパティメソッド　ジョブリソース
        //ジョブリソースリスト
        public TrappingListModel jobRecList
        {
            // Stored on the model, so the list outlives this view model and is reused by later
            // instances over the same model.
            get { return _trapModel.jobRecList; }
            set { _trapModel.jobRecList = value; }
        }

        //選択しているアイテム数
        public override int JobRscListSelectedCount
        {
            get { return _trapModel.JobRscListSelectedCount; }
            set { _trapModel.JobRscListSelectedCount = value; }
        }

        //リストボックスの選択項目
        public TrappingItemModel JobRscListSelect
        {
            get { return _trapModel.JobRscListSelect; }
            set
            {
                _trapModel.JobRscListSelect = value;
                // Notifies here, so the view updates when selection is set from code such as the
                // constructor scan.
                this.OnPropertyChanged("JobRscListSelect");
            }
        }

        //リストボックスの選択インデックス
        public int JobRecListIndex
        {
            get { return _trapModel.JobRecListIndex; }
            // This setter does not notify; callers that need the view refreshed raise
            // JobRecListIndex themselves.
            set { _trapModel.JobRecListIndex = value; }
        }

        //新規ボタンのアクティブ状態を判定
        public bool IsBtnRscNew
        {
            get { return _trapModel.IsBtnRscNew; }
            set { _trapModel.IsBtnRscNew = value; }
        }

        //編集ボタンのアクティブ状態を判定
        public bool IsBtnRscEdit
        {
            get { return _trapModel.IsBtnRscEdit; }
            set { _trapModel.IsBtnRscEdit = value; }
        }

        //削除ボタンのアクティブ状態を判定
        public bool IsBtnRscDelete
        {
            get { return _trapModel.IsBtnRscDelete; }
            set { _trapModel.IsBtnRscDelete = value; }
        }

        //コピーボタンのアクティブ状態を判定
        public bool IsBtnRscCopy
        {
            get { return _trapModel.IsBtnRscCopy; }
            set { _trapModel.IsBtnRscCopy = value; }
        }

        //ファイル出力ボタンのアクティブ状態を判定
        public bool IsBtnRscSave
        {
            get { return _trapModel.IsBtnRscSave; }
            set { _trapModel.IsBtnRscSave = value; }
        }

        //ファイル読込ボタンのアクティブ状態を判定
        public bool IsBtnRscLoad
        {
            get { return _trapModel.IsBtnRscLoad; }
            set { _trapModel.IsBtnRscLoad = value; }
        }

        //リストボックス数表示文字列
        public string JobRecListCount
        {
            get { return _trapModel.JobRecListCount; }
        }
        #endregion

        /// <summary>
        /// コピー
        /// </summary>
        private void ShowCopy()
        {
            string title = ApplicationStrings.Trapping_Resource_Copy_title;
            // The factory receives the current selection and the shared model, titled with the
            // copy caption, and ShowDialog opens it.
            TrappingSettingFactory f = new TrappingSettingFactory(this._trapModel.JobRscListSelect, this._trapModel) { Title = title };
            f.ShowDialog();
        }
    }
}
