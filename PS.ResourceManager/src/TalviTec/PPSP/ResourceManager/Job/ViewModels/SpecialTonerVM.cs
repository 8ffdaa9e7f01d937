/*
 * Backs the special toner resource list. It keeps the shared toner model, makes sure its list
 * model exists, wraps that list in a keyword filter and opens the property dialog for each list
 * command. On construction it may find the current resource set among the resource items, or find
 * no resource items at all. In either case it loads the list from the service or from a local
 * file, depending on the model's mode, and reselects the named record when loading finishes, or
 * reselects at once if the list already exists. Selection, index and button flags all live in the
 * model, which is passed to every dialog.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.ResourceManager.Job.Commands;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.Job.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;

using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    ///  S/Tリソースアイテム一覧のビューモデルクラス
    /// </summary>
    public class SpecialTonerVM : SettingCommonVM
    {
        //ポップアップ画面
        private SpecialTonerProps propDlg;
        /// <summary>
        /// Shared model passed to every dialog this class opens. The properties below read and
        /// write it.
        /// </summary>
        private SpecialTonerModel _SpTonerModel;
        private string _KeyName = "SpecialTonerView";

        public SpecialTonerVM(SpecialTonerModel model, string selectName = null) : base(model)
        {
            KeyName = _KeyName;
            this._SpTonerModel = model;
            this.IsCopyVisibleMode = System.Windows.Visibility.Collapsed; //Copyボタン非表示
            //プリセットジョブの場合は、データを選択し直す
            if (null != ResourceInfo.Items)
            {
                // Only the first resource item whose name matches the current resource set is
                // handled, and the break at the end of that match stops the loop. When no item
                // matches, none of the loading below runs.
                for (int i = 0, count = ResourceInfo.Items.Count; i < count; i++)
                {
                    // CompareTo is a culture-sensitive ordering comparison, so 0 means the names
                    // compare equal under the current culture.
                    if (ResourceInfo.Items[i].Name.CompareTo(ResourceSetInfo.Current.RscSetList.SelectedResourceSet) == 0)
                    {
                        if ((null == jobRecList))
                        {
                            // Remote mode creates a new list model and loads it asynchronously.
                            // The callback reselects by name whatever the load result, unlike the
                            // branch further down, which reselects only on success.
                            if (!_SpTonerModel.IsLocalDataMode)
                            {
                                _SpTonerModel.jobRecList = new SpecialTonerListModel(_SpTonerModel);
                                _SpTonerModel.jobRecList.LoadAsync(result2 =>
                                {
                                    //リストの初期化が完了したのでレコードを選択し直す
                                    if(null != selectName)
                                    {
                                        // j counts positions in jobRecList, not in the filtered
                                        // view. The first record whose name equals selectName
                                        // wins, and return leaves only this callback.
                                        int j = 0;
                                        foreach( SpecialTonerItemModel ele in jobRecList)
                                        {
                                            if (ele.JobRecListName == selectName)
                                            {
                                                JobRscListSelect = ele;
                                                JobRecListIndex = j;
                                                // The setters pass straight to the model and raise
                                                // nothing, so the change is raised here for both the
                                                // selection and its index.
                                                OnPropertyChanged("JobRscListSelect");
                                                OnPropertyChanged("JobRecListIndex");
                                                return;
                                            }
                                            j++;
                                        }
                                    }
                                });
                            }
                            else if (FileAccessor.Exists(ResourceType.LocalResource_SpecialToner))
                            {
                                // Local mode reads the list only when the local resource file
                                // exists. With no file, the list stays null here and is created
                                // empty after the branches.
                                _SpTonerModel.GetLocalResourceList(result =>
                                {
                                    // Reselection needs both a name and a list; without either,
                                    // the callback does nothing.
                                    if (null != selectName && null != jobRecList)
                                    {
                                        int j = 0;
                                        foreach (SpecialTonerItemModel ele in jobRecList)
                                        {
                                            if (ele.JobRecListName == selectName)
                                            {
                                                JobRscListSelect = ele;
                                                JobRecListIndex = j;
                                                OnPropertyChanged("JobRscListSelect");
                                                OnPropertyChanged("JobRecListIndex");
                                                return;
                                            }
                                            j++;
                                        }
                                    }
                                });
                            }
                        }
                        else if (null != selectName)
                        {
                            // The list already exists, so the record is reselected at once, the
                            // same way as in the callbacks. Here break ends the search because it
                            // runs inside the constructor.
                            int j = 0;
                            foreach (SpecialTonerItemModel ele in jobRecList)
                            {
                                if (ele.JobRecListName == selectName)
                                {
                                    JobRscListSelect = ele;
                                    JobRecListIndex = j;
                                    OnPropertyChanged("JobRscListSelect");
                                    OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                j++;
                            }
                        }
                        break;
                    }
                }
            }
            //最初の表示時に一覧のリストがない場合は読み込む
            else if (null == jobRecList)
            {
                // With no resource items, the list model is created before the mode check, so it
                // exists in either mode even when the local file is missing.
                _SpTonerModel.jobRecList = new SpecialTonerListModel(_SpTonerModel);
                if (!_SpTonerModel.IsLocalDataMode)
                {
                    _SpTonerModel.jobRecList.LoadAsync(result2 =>
                    {
                        // A failed remote load skips reselection.
                        if (result2)
                        {
                            //リストの初期化が完了したのでレコードを選択し直す
                            if (null != selectName)
                            {
                                int j = 0;
                                foreach (SpecialTonerItemModel ele in jobRecList)
                                {
                                    if (ele.JobRecListName == selectName)
                                    {
                                        JobRscListSelect = ele;
                                        JobRecListIndex = j;
                                        OnPropertyChanged("JobRscListSelect");
                                        OnPropertyChanged("JobRecListIndex");
                                        return;
                                    }
                                    j++;
                                }
                            }
                        }
                    });
                }
                else
                {
                    if (FileAccessor.Exists(ResourceType.LocalResource_SpecialToner))
                    {
                        _SpTonerModel.GetLocalResourceList(result =>
                        {
                            if (null != selectName && null != jobRecList)
                            {
                                int j = 0;
                                foreach (SpecialTonerItemModel ele in jobRecList)
                                {
                                    if (ele.JobRecListName == selectName)
                                    {
                                        JobRscListSelect = ele;
                                        JobRecListIndex = j;
                                        OnPropertyChanged("JobRscListSelect");
                                        OnPropertyChanged("JobRecListIndex");
                                        return;
                                    }
                                    j++;
                                }
                            }
                        });
                    }
                }
            }
            else
            {
                // The list is already present and there are no resource items, so the record is
                // reselected synchronously.
                if (null != selectName)
                {
                    int j = 0;
                    foreach (SpecialTonerItemModel ele in jobRecList)
                    {
                        if (ele.JobRecListName == selectName)
                        {
                            JobRscListSelect = ele;
                            JobRecListIndex = j;
                            OnPropertyChanged("JobRscListSelect");
                            OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        j++;
                    }
                }
            }

            // The filter wraps jobRecList as it is now; a list that is still missing is created
            // empty first, so the wrap is never over null.
            if (null == jobRecList)
                _SpTonerModel.jobRecList = new SpecialTonerListModel(_SpTonerModel);
            // The filter is built over the list object present now, and a load started above may
            // still be filling it after the constructor returns.
            this.FilteredList = new FilteredCollection<SpecialTonerItemModel>(jobRecList);
            // An empty or null keyword keeps every record. Otherwise a record stays when its name
            // or comment contains the keyword, ignoring case under the current culture; for
            // example, "ton" matches "Toner A".
            this.FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd) ||
                    item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;

            //【BTS61800】Pagerのページ跨ぎ時、選択状態が戻ってしまう対策
            //リソース選択制御はこのメソッドの前後のイベントなどでも動作しているが、ここでは後発のプロパティ変更を採用し
            //プロパティを以前のアイテムで上書きしてしまっていたので修正
            JobInfo.Current.EnablePreviewChanged += (s, e) =>
            {
                // Only a single selection is copied back to the model. With zero or several
                // selected items the model's selection is left alone, and an item of another type
                // becomes null through the as cast.
                if (JobRscListSelectedCount == 1)
                {
                     JobRscListSelect =  JobRscListSelectedItems[0] as SpecialTonerItemModel;
                }
            };
        }

        /// <summary>
        /// リソース一覧(フィルター済み)
        /// </summary>
        public FilteredCollection<SpecialTonerItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            // Hands the keyword to the filtered list, whose filter action above decides which
            // records show.
            this.FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// 新規リソースの登録
        /// </summary>
        /// <param name="parameter"></param>
        public override void NewCommandExecute(object parameter)
        {
            (propDlg ?? new SpecialTonerProps(null, _SpTonerModel)).ShowNew();
        }

        /// <summary>
        /// 登録リソースの編集
        /// </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ShowEdit();
        }

        /// <summary>
        /// 登録リソースの削除
        /// </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ShowDelete();
        }

        /// <summary>
        /// 登録リソースの複写
        /// </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            if (propDlg == null)
            {
                new SpecialTonerProps(this._SpTonerModel.JobRscListSelect, this._SpTonerModel);
            }
        }

        /// <summary>
        /// 登録リソースのファイル保存
        /// </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ShowSave();
        }
        
        /// <summary>
        /// 登録リソースのファイル読込
        /// </summary>
        /// <param name="parameter"></param>
        public override void LoadCommandExecute(object parameter)
        {
            (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ShowLoad();
        }

        /// <summary>
        /// リストの印刷
        /// </summary>
        /// <param name="parameter"></param>
        public override void ListPrintCommandExecute(object parameter)
        {
            // The tab's title string is passed as the print title. Nothing prints when no view is
            // attached.
            string _TitleName = TabStrings.JobResource_SpecialToner;
            if (null != view)
            {
                view.Print(null, _TitleName);
            }
        }

        /// <summary>
        /// リストの保存
        /// </summary>
        /// <param name="parameter"></param>
        public override void ListSaveCommandExecute(object parameter)
        {
            // データリスト取得
            JobResListExportDialogFactory saveFactory = new JobResListExportDialogFactory(_model.JobRecType);

            // 従来の [LabelKey="CAPPSPRM00015"] 一覧のファイル保存を参照し実装 
            if (null != view)
            {
                // The view is cast to a Telerik RadGridView, so this throws if the attached view
                // is another type. The exporter is chosen by the model's record type.
                saveFactory.ShowDialog((RadGridView)view);
            }
        }

        /// <summary>
        /// 選択中の登録リソースを再表示
        /// </summary>
        /// <param name="parameter"></param>
        public override void RedispCommandExecute(object parameter)
        {
            (propDlg ?? new SpecialTonerProps(_SpTonerModel.JobRscListSelect, _SpTonerModel)).ReDisplay();
        }
        

        public SpecialTonerListModel jobRecList
        {
            // Null until the constructor creates or loads it. The constructor makes sure a list
            // object exists before building the filter.
            get { return this._SpTonerModel.jobRecList; }
        }

        public SpecialTonerItemModel JobRscListSelect
        {
            get { return this._SpTonerModel.JobRscListSelect; }
            set
            {
               // Writes the model only. Callers that need the view to update must raise
               // JobRscListSelect themselves, as the constructor does.
               _SpTonerModel.JobRscListSelect = value;
            }
        }

        public int JobRecListIndex
        {
            get { return this._SpTonerModel.JobRecListIndex; }
            set
            {
                // Like the selection, this raises no change here.
                _SpTonerModel.JobRecListIndex = value;
            }
        }

        /// <summary>
        /// 新規登録ボタンの使用可否
        /// </summary>
        public bool IsBtnRscNew
        {
            // Button flags are kept in the shared model, the same object handed to every dialog
            // opened here.
            get { return this._SpTonerModel.IsBtnRscNew; }
            set { this._SpTonerModel.IsBtnRscNew = value; }
        }

        /// <summary>
        /// 編集ボタンの使用可否
        /// </summary>
        public bool IsBtnRscEdit
        {
            get { return this._SpTonerModel.IsBtnRscEdit; }
            set { this._SpTonerModel.IsBtnRscEdit = value; }
        }

        /// <summary>
        /// 削除ボタンの使用可否
        /// </summary>
        public bool IsBtnRscDelete
        {
            get { return this._SpTonerModel.IsBtnRscDelete; }
            set { this._SpTonerModel.IsBtnRscDelete = value; }
        }

        /// <summary>
        /// 複写ボタンの使用可否
        /// </summary>
        public bool IsBtnRscCopy
        {
            get { return this._SpTonerModel.IsBtnRscCopy; }
            set { this._SpTonerModel.IsBtnRscCopy = value; }
        }
        /// <summary>
        /// 保存ボタンの使用可否
        /// </summary>
        public bool IsBtnRscSave
        {
            get { return this._SpTonerModel.IsBtnRscSave; }
            set { this._SpTonerModel.IsBtnRscSave = value; }
        }
        /// <summary>
        /// 読込ボタンの使用可否
        /// </summary>
        public bool IsBtnRscLoad
        {
            get { return this._SpTonerModel.IsBtnRscLoad; }
            set { this._SpTonerModel.IsBtnRscLoad = value; }
        }

        /// <summary>
        /// リソースリストのヘッダータイトル擬似プロパティ
        /// </summary>
        public string JobRecListCount
        {
            // Header text built by the model; this class raises no change for it.
            get { return _SpTonerModel.JobRecListCount; }
        }
    }
}
