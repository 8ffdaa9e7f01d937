/*
 * Backs a list screen for custom imposition resources. Its list, selection and button state live
 * on a CustomImpositionManagerModel, and its properties read and write straight through to that
 * model. The constructor makes sure the model holds a list and, when it had to create one, starts
 * a server or local load. Once the items are there, it selects the row named by selectName, then
 * wraps the list in a keyword filter for the view. New, edit, copy, export and import open factory
 * dialogs, while delete asks for confirmation before calling the model.
 */
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.CustomImposer;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.ViewModels
{
    /// <summary>
    /// カスタムイメージポジション情報マネージャーViewModelクラス。
    /// </summary>
    public class CustomImpositionManagerVM : SettingCommonVM
    {
        #region プライベート メンバー

        /// <summary>
        /// The same model passed to the base constructor, kept with its concrete type so the custom
        /// imposition members are reachable.
        /// </summary>
        private CustomImpositionManagerModel _impModel;
        private string _KeyName = "CustomImpositionManagerView";

        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public CustomImpositionManagerVM(CustomImpositionManagerModel model, string selectName = null) :base(model)
        {
            KeyName = _KeyName;
            this._impModel = model;
            // jobRecList reads through to the model, so a model that already holds a list skips
            // loading, and the else branch applies the selection at once.
            if (this.jobRecList == null)
            {
                // Created before the load, so the load fills the same list the filter below wraps.
                this.jobRecList = new CustomImpositionListModel(this._impModel);
                // IsLocalDataMode picks the source: a server load when false, or the local
                // resource file when true and that file exists; in local mode with no file, no
                // load starts and the new list stays as created.
                if (!this._impModel.IsLocalDataMode)
                {
                    // サーバモード
                    this._impModel.impListModel.LoadAsync(result =>
                    {
                        // The selection search runs inside the callback so it sees the loaded
                        // items; result is not examined here.
                        if (selectName != null)
                        {
                            // Example: with items A, B, C and selectName "B", idx goes 0 then 1,
                            // so B is selected with index 1; break keeps the first match among
                            // duplicate names, and with no match the selection is left as it was.
                            int idx = 0;
                            foreach (var cs in this.jobRecList)
                            {
                                if (cs.JobRecListName == selectName)
                                {
                                    this.JobRscListSelect = cs;
                                    this.JobRecListIndex = idx;
                                    // The setters write to the model, so change notifications for
                                    // the bindings are raised here by name.
                                    base.OnPropertyChanged("JobRscListSelect");
                                    base.OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                idx++;
                            }
                        }
                    });
                }
                else if (FileAccessor.Exists(Framework.ResourceType.ResCustomImpo))
                {
                    // ローカルモード
                    this._impModel.GetLocalResourceList(result =>
                    {
                        // Same search as the server path, with an extra guard that the list is
                        // still present when the callback runs.
                        if (selectName != null && this.jobRecList != null)
                        {
                            int idx = 0;
                            foreach (var cs in this.jobRecList)
                            {
                                if (cs.JobRecListName == selectName)
                                {
                                    this.JobRscListSelect = cs;
                                    this.JobRecListIndex = idx;
                                    base.OnPropertyChanged("JobRscListSelect");
                                    base.OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                idx++;
                            }
                        }
                    });
                }
            }
            else
            {
                // The list already exists, so the search runs immediately instead of waiting for a
                // load.
                if (selectName != null)
                {
                    int idx = 0;
                    foreach (var cs in this.jobRecList)
                    {
                        if (cs.JobRecListName == selectName)
                        {
                            this.JobRscListSelect = cs;
                            this.JobRecListIndex = idx;
                            base.OnPropertyChanged("JobRscListSelect");
                            base.OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        idx++;
                    }
                }
            }
            // The filter wraps whatever jobRecList holds right now; in the async paths the load
            // callback fills that same list.
            this.FilteredList = new FilteredCollection<CustomImpositionListItemModel>(this.jobRecList);
            // A null or empty keyword keeps every item; otherwise an item stays when the keyword
            // occurs anywhere in its name or comment, ignoring case under the current culture,
            // e.g. "ab" keeps a row named "TabLeft".
            this.FilteredList.FilterAction =
                    (item, kwd) =>
                        string.IsNullOrEmpty(kwd) ||
                        item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                        item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        #endregion

        #region パブリック メソッド

        /// <summary>
        /// Assigned once in the constructor; this is the collection the view binds to rather than
        /// jobRecList itself.
        /// </summary>
        public FilteredCollection<CustomImpositionListItemModel> FilteredList
        {
            get;
            private set;
        }

        public override void SetSearchKeyword(string keyword)
        {
            // Only passes the keyword on; which items remain is decided by the FilterAction set in
            // the constructor.
            this.FilteredList.SearchKeyword = keyword;
        }

        public override void NewCommandExecute(object parameter)
        {
            var title = ApplicationStrings.CustomImposition_Resource_New_title;
            // A new resource is opened with id 0 and an empty name, whereas edit passes the
            // selected row's id and name.
            var factory = new CustomImposerFactory(this, 0, "") { Title = title };
            factory.ShowDialog();
        }
        public override void EditCommandExecute(object parameter)
        {
            var title = ApplicationStrings.CustomImposition_Resource_Edit_title;
            // Without edit authority the same dialog still opens, only under the reference title.
            if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("CustomImpositionManagerView_Edit"))
            {
                title = ApplicationStrings.CustomImposition_Resource_Reference_title;
            }
            var resSet = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            if (this._impModel.IsJobProp)
            {
                var pResSet = this._impModel.JobPropResourceSet;
            }
            // Edit needs a selected row, since JobRscListSelect is dereferenced; its id is cast to
            // uint for the factory.
            var factory = new CustomImposerFactory(this, (uint)this._impModel.JobRscListSelect.JobRecListId, this._impModel.JobRecListName) { Title = title };
            factory.ShowDialog();
        }

        public override void DeleteCommandExecute(object parameter)
        {
            this.ShowDelete();
        }
        public override void CopyCommandExecute(object parameter)
        {
            // Exactly one selected item uses the single-copy dialog on the current row; any other
            // count, zero included, goes to the multi-copy dialog.
            if (this.JobRscListSelectedItems.Count == 1)
            {
                this.ShowCopy();
            }
            else
            {
                this.ShowMultiCopy();
            }
        }

        public override void SaveCommandExecute(object parameter)
        {
            this.ShowSave();
        }
        public override void LoadCommandExecute(object parameter)
        {
            this.ShowLoad();
        }

        public override void ListPrintCommandExecute(object parameter)
        {
            var title = TabStrings.JobResource_CustomImposition;
            // Printing and list export both need an attached view; without one these commands do
            // nothing.
            if (this.view != null)
            {
                this.view.Print(null, title);
            }
        }

        public override void ListSaveCommandExecute(object parameter)
        {
            // The export dialog is built from the base model's resource type.
            var factory = new JobResListExportDialogFactory(this._model.JobRecType);
            if (this.view != null)
            {
                factory.ShowDialog(this.view);
            }
        }

        public override void RedispCommandExecute(object parameter)
        {
            this._impModel.orgSelItem = null;
            this._impModel.JobResourceListRefresh();
        }

        /// <summary>
        /// Same two steps as the command overload, callable without a parameter.
        /// </summary>
        public void RedispCommandExecute()
        {
            this._impModel.orgSelItem = null;
            this._impModel.JobResourceListRefresh();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// リソース一覧リストを返す。
        /// </summary>
        public CustomImpositionListModel jobRecList
        {
            // The list is stored on the model, so setting it here replaces the list seen by
            // everything else using that model.
            get { return this._impModel.jobRecList; }
            set { this._impModel.jobRecList = value; }
        }

        /// <summary>
        /// リソースリストの選択済み件数
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get { return this._impModel.JobRscListSelectedCount; }
            set { this._impModel.JobRscListSelectedCount = value; }
        }
        /// <summary>
        /// リソース一覧の選択行
        /// </summary>
        public CustomImpositionListItemModel JobRscListSelect
        {
            get { return this._impModel.JobRscListSelect; }
            set { this._impModel.JobRscListSelect = value; }
        }
        /// <summary>
        /// リソース一覧で選択中のインデックスを返す。
        /// </summary>
        public int JobRecListIndex
        {
            get { return this._impModel.JobRecListIndex; }
            set { this._impModel.JobRecListIndex = value; }
        }

        /// <summary>
        /// 「新規」ボタンの表示状態を返す。
        /// </summary>
        public bool IsBtnRscNew
        {
            // All six button flags are stored on the model, which is why ShowDelete can restore
            // them by writing to the model directly.
            get { return this._impModel.IsBtnRscNew; }
            set { this._impModel.IsBtnRscNew = value; }
        }
        /// <summary>
        /// 「編集」ボタンの表示状態を返す。
        /// </summary>
        public bool IsBtnRscEdit
        {
            get { return this._impModel.IsBtnRscEdit; }
            set { this._impModel.IsBtnRscEdit = value; }
        }
        /// <summary>
        /// 「削除」ボタンの表示状態を返す。
        /// </summary>
        public bool IsBtnRscDelete
        {
            get { return this._impModel.IsBtnRscDelete; }
            set { this._impModel.IsBtnRscDelete = value; }
        }
        /// <summary>
        /// 「複写」ボタンの表示状態を返す。
        /// </summary>
        public bool IsBtnRscCopy
        {
            get { return this._impModel.IsBtnRscCopy; }
            set { this._impModel.IsBtnRscCopy = value; }
        }
        /// <summary>
        /// 「保存」ボタンの表示状態を返す。
        /// </summary>
        public bool IsBtnRscSave
        {
            get { return this._impModel.IsBtnRscSave; }
            set { this._impModel.IsBtnRscSave = value; }
        }
        /// <summary>
        /// 「取込」ボタンの表示状態を返す。
        /// </summary>
        public bool IsBtnRscLoad
        {
            get { return this._impModel.IsBtnRscLoad; }
            set { this._impModel.IsBtnRscLoad = value; }
        }

        public string JobRecListCount
        {
            // Read-only; the count text is produced by the model.
            get { return this._impModel.JobRecListCount; }
        }
        #endregion

        #region 質問メッセージ

        /// <summary>
        /// 削除を要求するメッセージを画面に表示します。
        /// </summary>
        private void ShowDelete()
        {
            // With nothing selected no message appears and nothing is deleted.
            int selCount = this._impModel.JobRscListSelectedItems.Count;
            if (selCount > 0)
            {
                // Names are gathered before the question is shown, so the delete acts on the
                // selection as it stood when asked.
                var names = new List<string>();
                foreach (CustomImpositionListItemModel cs in this._impModel.JobRscListSelectedItems)
                {
                    names.Add(cs.JobRecListName);
                }
                AsyncMessage.ShowWarningMessageForMultiSelection(new Framework.Views.AsyncMessageViewBase.NotifyEventHandler(
                    (sender, e) =>
                    {
                        // Yes hands the gathered names to the model's delete with the same 24 that
                        // export and import pass; any other answer sets all six button flags on
                        // the model back to true.
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            this._impModel.DeleteJobResourceList(24, names);
                        }
                        else
                        {
                            this._impModel.IsBtnRscNew = true;
                            this._impModel.IsBtnRscEdit = true;
                            this._impModel.IsBtnRscDelete = true;
                            this._impModel.IsBtnRscCopy = true;
                            this._impModel.IsBtnRscSave = true;
                            this._impModel.IsBtnRscLoad = true;
                        }
                    }), "jobRes_ResourceList_Delete",
                    "jobRes_ResourceList_Multi_Main",
                    names, selCount, 12, 8);
            }
        }
        private void ShowCopy()
        {
            var title = ApplicationStrings.CustomImposition_Resource_Copy_title;
            // Single copy starts from JobRscListSelect, the current row, not from the
            // selected-items collection.
            var factory = new CustomImpositionCopyFactory(this._impModel.JobRscListSelect, this._impModel) { Title = title };
            factory.ShowDialog();
        }
        public void ShowMultiCopy()
        {
            string title = ApplicationStrings.CustomImposition_Resource_Copy_title + ApplicationStrings.jobRes_MultiCopy_title;
            var factory = new CustomImpositionCopyFactory(this.JobRscListSelectedItems, this._impModel) { Title = title };
            factory.ShowDialog();
        }
        public void ShowSave()
        {
            var title = ApplicationStrings.CustomImposition_Resource_Export_title;
            // Unlike delete, export still opens when nothing is selected, just with an empty name
            // list.
            int selCount = this._impModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (selCount > 0)
            {
                foreach (CustomImpositionListItemModel cs in this._impModel.JobRscListSelectedItems)
                {
                    names.Add(cs.JobRecListName);
                }
            }
            // Export and import both act on the resource set currently selected in
            // ResourceSetInfo.
            var factory = new JobResExportFactory(24, Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, this._impModel.JobRecListComment) { Title = title };
            factory.ShowDialog();
        }
        public void ShowLoad()
        {
            var title = ApplicationStrings.CustomImposition_Resource_Import_title;
            var factory = new JobResImportFactory(24, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet) { Title = title };
            factory.ShowDialog();
        }

        #endregion
    }
}
