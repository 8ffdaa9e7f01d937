/*
 * Puts a view model over an InspectionEquipmentModel for a list of inspection templates; nearly
 * every property reads or writes straight through to that model, so the list, the selection, the
 * paging numbers and the button flags all live in the model, not here. The constructor selects a
 * row by name (after the async load if the list is still null), wraps the list in a keyword
 * filter, hooks the job info's preview-change event and builds the four paging commands. The
 * paging commands move PageNo, and each change to PageNo or PageCount re-checks which paging
 * buttons are enabled. Dialog commands open factory dialogs and then ask the model to refresh its
 * list. OnClosed must run to detach the preview handler from the shared JobInfo.Current.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using Telerik.Windows.Controls;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using System.Windows.Controls;
using System.Windows;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows.Threading;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// List screen for inspection templates: keyword filter, paging buttons, and the create, edit,
    /// delete, copy, import and export dialogs.
    /// </summary>
    public class InspectionEquipmentVM : SettingCommonVM
    {
        #region Model
        /// <summary>
        /// The model that backs all state; the constructor assigns it, and every forwarding
        /// property below dereferences it, so it must not be null after construction.
        /// </summary>
        public InspectionEquipmentModel _inspectionEquipmentModel = null;
        #endregion

        #region Fields
        #region Factory
        /// <summary>
        /// Copy, import and export commands use these when set; otherwise each call builds a new
        /// factory around the model's current selection.
        /// </summary>
        private InspectionEquipmentCopyFactory equipmentCopyDlg = null;
        private InspectionEquipmentImportFactory equipmentImportDlg = null;
        private InspectionEquipmentExportFactory equipmentExportDlg = null;
        #endregion

        #region Command
        /// <summary>
        /// Built in the constructor, each paired with its can-execute check; the public command
        /// properties return these instances.
        /// </summary>
        private RelayCommand<InspectionEquipmentVM> _pageTopCommand = null;
        private RelayCommand<InspectionEquipmentVM> _pageEndCommand = null;
        private RelayCommand<InspectionEquipmentVM> _pagePrevCommand = null;
        private RelayCommand<InspectionEquipmentVM> _pageNextCommand = null;
        #endregion

        /// <summary>
        /// Handed to the base KeyName in the constructor.
        /// </summary>
        private string _KeyName = "InspectionEquipmentView";
        /// <summary>
        /// Kept so OnClosed can remove the same delegate instance; a fresh lambda would not match
        /// on removal.
        /// </summary>
        private EventHandler _enablePreviewChanged;
        #endregion

        #region Constructor
        /// <summary>
        /// A null selectName skips the name lookup; the base constructor receives the same model.
        /// </summary>
        public InspectionEquipmentVM(InspectionEquipmentModel model, string selectName = null)
            : base(model)
        {
            KeyName = _KeyName;
            _inspectionEquipmentModel = model;
            // With no list yet, selection waits for the async load; otherwise the name is matched
            // against the list at once. Only the first name match is selected.
            if (this.jobRecList == null)
            {
                // The load result is ignored; the name lookup runs on the callback whether or not
                // the load succeeded.
                _inspectionEquipmentModel.inspectionEquipmentListModel.LoadAsync(
                    (bool result2) =>
                    {
                        if (selectName != null)
                        {
                            // Counts positions so the index pushed to the model matches the row
                            // found.
                            int i = 0;
                            foreach (InspectionEquipmentItemModel item in jobRecList)
                            {
                                if (item.JobRecListName == selectName)
                                {
                                    // JobRscListSelect and JobRecListIndex only forward to the
                                    // model, so the two change notifications after them are what
                                    // update the bindings.
                                    JobRscListSelect = item;
                                    JobRecListIndex = i;
                                    this.OnPropertyChanged("JobRscListSelect");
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
                if (selectName != null)
                {
                    // Same lookup as in the load callback, run at once because the list already
                    // exists.
                    int i = 0;
                    foreach (InspectionEquipmentItemModel item in jobRecList)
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
            // Wraps jobRecList as it is now; if the list was null above, the filter is built over
            // null while the load is still running.
            this.FilteredList = new FilteredCollection<InspectionEquipmentItemModel>(this.jobRecList);
            // An empty or null keyword keeps every row; otherwise a row stays when its name or its
            // comment contains the keyword, ignoring case under the current culture. Example:
            // keyword "abc" keeps a row named "XABCY".
            this.FilteredList.FilterAction = (item, kwd) =>
                    string.IsNullOrEmpty(kwd)
                    || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;

            // When the preview setting changes, a single selected row is pushed back as the
            // current selection so dependent views refresh. OnClosed removes it again.
            JobInfo.Current.EnablePreviewChanged += _enablePreviewChanged = (s, e) =>
            {
                // Only exactly one selected row is pushed back; with none or several the handler
                // does nothing.
                if (JobRscListSelectedCount == 1)
                {
                    // The as-cast yields null when the selected object is not an
                    // InspectionEquipmentItemModel, which then clears the selection.
                    JobRscListSelect = this.JobRscListSelectedItems[0] as InspectionEquipmentItemModel;
                }
            };

            // PageNo and PageCount setters call RaiseCanExecuteChanged on these commands, so
            // setting either before these lines run would hit a null command.
            this._pageTopCommand = new RelayCommand<InspectionEquipmentVM>(this.PageTopExecute, this.PageTopCanExecute);
            this._pageEndCommand = new RelayCommand<InspectionEquipmentVM>(this.PageEndExecute, this.PageEndCanExecute);
            this._pagePrevCommand = new RelayCommand<InspectionEquipmentVM>(this.PagePrevExecute, this.PagePrevCanExecute);
            this._pageNextCommand = new RelayCommand<InspectionEquipmentVM>(this.PageNextExecute, this.PageNextCanExecute);
        }
        #endregion

        #region Properties
        #region CollectionViewSource
        /// <summary>
        /// Only the constructor assigns it; SetSearchKeyword writes its keyword.
        /// </summary>
        public FilteredCollection<InspectionEquipmentItemModel> FilteredList { get; private set; }
        #endregion

        #region String
        public override void SetSearchKeyword(string keyword)
        {
            // Which rows match is decided by the filter lambda set in the constructor.
            this.FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// Once the dialog has closed, the job info no longer holds this view model.
        /// </summary>
        public override void OnClosed()
        {
            // The base close runs first, then the handler is detached, so preview changes no
            // longer reach this instance.
            base.OnClosed();
            JobInfo.Current.EnablePreviewChanged -= _enablePreviewChanged;
        }

        /// <summary>
        /// Each change re-raises the four paging commands' can-execute state so the buttons follow
        /// the new count.
        /// </summary>
        public int PageCount
        {
            // Read from the model; the paging checks compare PageNo against this value.
            get { return _inspectionEquipmentModel.PageCount; }
            set
            {
                // Stored in the model first so the can-execute checks raised next read the new
                // count.
                _inspectionEquipmentModel.PageCount = value;
                PageTopCommand.RaiseCanExecuteChanged();
                PageEndCommand.RaiseCanExecuteChanged();
                PagePrevCommand.RaiseCanExecuteChanged();
                PageNextCommand.RaiseCanExecuteChanged();
            }
        }

        public int PageNo
        {
            // Also changed by SetPageNumber, which moves it through this property.
            get { return _inspectionEquipmentModel.PageNo; }
            set
            {
                // Stored before the four commands are re-checked, so each check sees the new page.
                _inspectionEquipmentModel.PageNo = value;
                PageTopCommand.RaiseCanExecuteChanged();
                PageEndCommand.RaiseCanExecuteChanged();
                PagePrevCommand.RaiseCanExecuteChanged();
                PageNextCommand.RaiseCanExecuteChanged();
            }
        }

        public string IndexString
        {
            // Read-only text supplied by the model.
            get { return _inspectionEquipmentModel.IndexString; }
        }

        public string PageNoString
        {
            get { return _inspectionEquipmentModel.PageNoString; }
            // Writes go to the model as they are; no paging buttons are re-checked here.
            set { _inspectionEquipmentModel.PageNoString = value; }
        }

        #endregion
        #endregion

        #region Commands

        /// <summary>
        /// Next and previous only step by one; the can-execute checks stop them at the edges, so
        /// SetPageNumber itself does no range check.
        /// </summary>
        private void SetPageNumber(PAGE_NAVIGATE_OPTION pageNavigateOption)
        {
            // Next and Previous go through the property's get then set, so the setter also runs
            // its re-checks. Example: with PageNo 3 and PageCount 5, Next gives 4 and Last gives
            // 5.
            switch (pageNavigateOption)
            {
                case PAGE_NAVIGATE_OPTION.FIRST_PAGE:
                    this.PageNo = 1;
                    break;
                case PAGE_NAVIGATE_OPTION.FOLLOWING_PAGE:
                    this.PageNo++;
                    break;
                case PAGE_NAVIGATE_OPTION.PREVIOUS_PAGE:
                    this.PageNo--;
                    break;
                case PAGE_NAVIGATE_OPTION.LAST_PAGE:
                    this.PageNo = this.PageCount;
                    break;
                // Any other option falls back to the first page.
                default:
                    this.PageNo = 1;
                    break;
            }
            PageTopCommand.RaiseCanExecuteChanged();
            PageEndCommand.RaiseCanExecuteChanged();
            PagePrevCommand.RaiseCanExecuteChanged();
            PageNextCommand.RaiseCanExecuteChanged();
        }

        #region ページ先頭へコマンド
        /// <summary>
        /// Bound by the view; returns the instance built in the constructor.
        /// </summary>
        public RelayCommand<InspectionEquipmentVM> PageTopCommand
        {
            get
            {
                return this._pageTopCommand;
            }
        }

        /// <summary>
        /// The parameter is not used.
        /// </summary>
        public void PageTopExecute(object parameter)
        {
            SetPageNumber(PAGE_NAVIGATE_OPTION.FIRST_PAGE);
        }

        /// <summary>
        /// Example: on page 1 of 3, Top and Prev are disabled while End and Next stay enabled.
        /// </summary>
        public bool PageTopCanExecute(object parameter)
        {
            // Page 0 or a count of 0 means there is nothing to page, so every navigation button is
            // disabled.
            return this.PageNo != 1 && this.PageNo != 0 && this.PageCount != 0;
        }
        #endregion

        #region ページ最後尾へコマンド
        public RelayCommand<InspectionEquipmentVM> PageEndCommand
        {
            get
            {
                return this._pageEndCommand;
            }
        }

        /// <summary>
        /// The parameter is not used; jumps to PageCount.
        /// </summary>
        public void PageEndExecute(object parameter)
        {
            SetPageNumber(PAGE_NAVIGATE_OPTION.LAST_PAGE);
        }

        public bool PageEndCanExecute(object parameter)
        {
            // Example: with PageNo 5 and PageCount 5 this is false; with PageNo 4 it is true.
            return this.PageNo != this.PageCount && this.PageNo != 0 && this.PageCount != 0;
        }
        #endregion

        #region ページ前へコマンド
        public RelayCommand<InspectionEquipmentVM> PagePrevCommand
        {
            get
            {
                return this._pagePrevCommand;
            }
        }

        /// <summary>
        /// The parameter is not used; steps back one page.
        /// </summary>
        public void PagePrevExecute(object parameter)
        {
            SetPageNumber(PAGE_NAVIGATE_OPTION.PREVIOUS_PAGE);
        }

        public bool PagePrevCanExecute(object parameter)
        {
            // Same condition as Top, so Prev never takes PageNo below 1.
            return this.PageNo != 1 && this.PageNo != 0 && this.PageCount != 0;
        }
        #endregion

        #region ページ先へコマンド
        public RelayCommand<InspectionEquipmentVM> PageNextCommand
        {
            get
            {
                return this._pageNextCommand;
            }
        }
        /// <summary>
        /// The parameter is not used; steps forward one page.
        /// </summary>
        public void PageNextExecute(object parameter)
        {
            SetPageNumber(PAGE_NAVIGATE_OPTION.FOLLOWING_PAGE);
        }

        public bool PageNextCanExecute(object parameter)
        {
            // Same condition as End. Example: page 2 of 3 is true; after Next moves to page 3 it
            // becomes false.
            return this.PageNo != this.PageCount && this.PageNo != 0 && this.PageCount != 0;
        }
        #endregion

        #region List Refresh
        /// <summary>
        /// Opens the editor with an empty template; on return the list is reloaded and the first
        /// returned name is used to select the new entry.
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            // Marks the model busy while the editor is set up.
            this._model.IsBusyState = true;

            // An empty template: JobId 0, an empty name and comment, and a null InspectionTemplate
            // entry.
            PropDict dict = new PropDict();
            dict.Add("JobId", (uint)0);
            dict.Add("Name", string.Empty);
            dict.Add("IsJobProp", false);
            dict.Add("Comment", string.Empty);
            dict.Add<PropDict>("InspectionTemplate", null);

            // The editor's result flag is ignored; only the returned names decide whether the list
            // is refreshed.
            new InspectionEditorFactory(dict).ShowDialog((ret, name) =>
                {
                    if (name != null)
                    {
                        // The explicit cast throws if the editor hands back anything other than a
                        // List<string>.
                        List<string> nameLists = (List<string>)name;
                        if (nameLists != null && nameLists.Count>0)
                        {
                            // Only the first name is passed to the model's refresh, even if the
                            // editor returns several.
                            _inspectionEquipmentModel.JobResourceListRefresh(nameLists[0]);
                        }

                    }
                });
            // The busy flag is cleared as soon as the dialog call returns, not when the editor
            // closes.
            this._model.IsBusyState = false;
        }

        /// <summary>
        /// Fetches the stored template first, then opens the editor with it; on any other result an
        /// error is shown and no editor opens.
        /// </summary>
        public override void EditCommandExecute(object parameter)
        {
            // With no selected row the command does nothing.
            if (this.JobRscListSelect != null)
            {
                PropDict InspectionEquipmentInitDict = new PropDict();

                PropDict dictTemp = new PropDict();
                // The resource type id sent in the request as "Type".
                int nType = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_EQUIPMENT;
                dictTemp.Set<int>("ClientID", SystemConfiguration.Current.ClientUniqueID);
                // The request uses the selected resource set of the shared resource set list.
                dictTemp.Set<string>("RecSetName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                dictTemp.Set<string>("Name", this.JobRscListSelect.JobRecListName);
                dictTemp.Set<string>("Comment", this.JobRscListSelect.JobRecListComment);
                dictTemp.Set<int>("Type", nType);
                // JobId 0 is sent to the editor for an existing template as well.
                InspectionEquipmentInitDict.Add("JobId", (uint)0);
                InspectionEquipmentInitDict.Add("Name", this.JobRscListSelect.JobRecListName);
                InspectionEquipmentInitDict.Add("Comment", this.JobRscListSelect.JobRecListComment);
                // The request is keyed by client, resource set, name and type; the editor's init
                // dictionary gets the fetched template and IsJobProp false.
                ServiceLocator.Job.GetInspectionTemplate(dictTemp, (res, propDict) =>
                {
                    // Only an OK result opens the editor; any other result goes to the error
                    // message.
                    if (res == ResourceResult.OK)
                    {
                        _model.IsBusyState = true;
                        InspectionEquipmentInitDict.Add("InspectionTemplate", propDict);
                        InspectionEquipmentInitDict.Add("IsJobProp", false);
                        new InspectionEditorFactory(InspectionEquipmentInitDict).ShowDialog((ret, name) =>
                        {
                            // The list is refreshed with no name after the editor closes, whatever
                            // the editor returns.
                            _inspectionEquipmentModel.JobResourceListRefresh(null);
                        }
                        );
                        _model.IsBusyState = false;
                    }
                    else
                    {
                        // 「プロファイル検磁に失敗しました[{0}]」
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            // Logged inside the message callback, using the selection as it stands
                            // when that callback runs.
                            Logger.Error("Profile inspection failed by Other from {0}", this.JobRscListSelect.JobRecListName);
                        }, "area_read_error", this.JobRscListSelect.JobRecListName);
                    }
                });
            }

        }

        public override void DeleteCommandExecute(object parameter)
        {
            // Delete goes through the confirmation in ShowDelete.
            this.ShowDelete();
        }

        /// <summary>
        /// Collects the names of all selected rows and deletes them together only after the user
        /// answers yes in the warning.
        /// </summary>
        public void ShowDelete()
        {
            // Holds every row selected in the grid, not only JobRscListSelect.
            System.Collections.IList selectedItems = this.JobRscListSelectedItems;
            int nlistSecCount = selectedItems.Count;
            if (nlistSecCount > 0)
            {
                List<string> names = new List<string>();

                // Each selected object is cast to InspectionEquipmentItemModel; any other type
                // throws here.
                foreach (InspectionEquipmentItemModel listItemTag in selectedItems)
                {
                    names.Add(listItemTag.JobRecListName);
                }

                // The message keys, the name list and the count are passed to the multi-select
                // warning; the handler runs when the user answers.
                AsyncMessage.ShowWarningMessageForMultiSelection(((sender, e) =>
                {
                    // Answer
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // All collected names go to the model's delete in one call, tagged with
                        // the inspection resource type.
                        _inspectionEquipmentModel.DeleteJobResourceList((int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_EQUIPMENT, names);
                    }
                }), "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, nlistSecCount, 12, 8);
            }

        }

        /// <summary>
        /// Deletes one name per service call, then recurses on the rest after success; a failed
        /// delete stops the chain and the list is not reloaded. The list passed in is emptied as it
        /// goes.
        /// </summary>
        private void DeleteJobResourceList(List<string> delItems)
        {
            // Hold the service's reported result and detail code for the current name.
            Boolean bRet = true;
            int nRet = 0;
            int resType = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_EQUIPMENT;   // ジョブリソースの種類
            // The delete runs against the selected Lcds resource set of the shared list.
            string recSetName = ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet;  // 接続しているデータベース

            // 指定されたクライアント端末に登録・格納されているジョブリソース一覧を削除する
            if (delItems.Count > 0)
            {
                // リソース一括削除処理呼び出し
                ServiceLocator.Job.JobResourceListDelete(resType, recSetName, delItems[0], false,
                    (PropDict result) =>
                    {
                        // A false bResult leaves the list unchanged and ends the chain without a
                        // refresh; nDetail is read but not acted on.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (bRet)
                        {
                            // Removing the head before recursing means the call after the last
                            // delete sees an empty list and reloads the view.
                            delItems.RemoveAt(0);                             // リストから削除したリソース名を削除する
                            DeleteJobResourceList(delItems);
                        }
                    });
            }
            else
            {
                // 削除後、リストを表示する。
                _inspectionEquipmentModel.JobResourceListRefresh(null);
            }
        }

        /// <summary>
        /// Copies the model's current selection, the same row as JobRscListSelect.
        /// </summary>
        public override void CopyCommandExecute(object parameter)
        {
            (this.equipmentCopyDlg ?? new InspectionEquipmentCopyFactory(this._inspectionEquipmentModel.JobRscListSelect, _inspectionEquipmentModel)).ShowDialog();
        }

        /// <summary>
        /// Exports the model's current selection through the export factory's save dialog.
        /// </summary>
        public override void SaveCommandExecute(object parameter)
        {
            (this.equipmentExportDlg ?? new InspectionEquipmentExportFactory(this._inspectionEquipmentModel.JobRscListSelect, _inspectionEquipmentModel)).ShowSave();
        }

        /// <summary>
        /// Prints the attached list under the inspection tab title.
        /// </summary>
        public override void ListPrintCommandExecute(object parameter)
        {
            // 印刷指示の全ページを印刷する
            string jobAccountResult = TabStrings.JobResource_Inspection;
            // Printing and export use the attached grid; with no view attached they do nothing.
            if (this.view != null)
            {
                // Passes null as the first argument and the tab title as the second.
                this.view.Print(null, jobAccountResult);
            }
        }

        /// <summary>
        /// Exports the whole list, unlike SaveCommandExecute, which exports one selected template.
        /// </summary>
        public override void ListSaveCommandExecute(object parameter)
        {
            #region Add new code for Backup & Restore
            // The factory is built from the model's resource type.
            JobResListExportDialogFactory exportFactory = new JobResListExportDialogFactory(_model.JobRecType);

            if (this.view != null)
            {
                // The view is cast to RadGridView; any other view type throws here.
                exportFactory.ShowDialog(view);
            }
            #endregion
        }

        /// <summary>
        /// Imports from a file through the import factory; the model's selection is handed to it.
        /// </summary>
        public override void LoadCommandExecute(object parameter)
        {
            (this.equipmentImportDlg ?? new InspectionEquipmentImportFactory(this._inspectionEquipmentModel.JobRscListSelect, _inspectionEquipmentModel)).ShowLoad();
        }

        /// <summary>
        /// The saved selection is cleared first so the reload does not restore the previous row.
        /// </summary>
        public override void RedispCommandExecute(object parameter)
        {
            // リストの再表示を行なうため、選択行をクリアしておく
            this._inspectionEquipmentModel.orgSelItem = null;
            // 一覧を取得する
            this._inspectionEquipmentModel.JobResourceListRefresh();
        }
        #endregion
        #endregion

        #region Models
        #region ObservableCollection

        /// <summary>Pcl一覧</summary>
        public ObservableCollection<InspectionEquipmentItemModel> jobRecList { get { return _inspectionEquipmentModel.jobRecList; } }

        #endregion

        #region int
        /// <summary>一覧の選択数</summary>
        public override int JobRscListSelectedCount
        {
            // The preview-change handler reads this count to decide whether to push a selection.
            get { return _inspectionEquipmentModel.JobRscListSelectedCount; }
            set { _inspectionEquipmentModel.JobRscListSelectedCount = value; }
        }
        #endregion

        #region InspectionEquipmentItemModel
        /// <summary>Pcl一覧の選択行</summary>
        public InspectionEquipmentItemModel JobRscListSelect
        {
            // The setter raises no change notification here, so code that must update the view
            // raises it itself, as the constructor does.
            get { return _inspectionEquipmentModel.JobRscListSelect; }
            set { _inspectionEquipmentModel.JobRscListSelect = value; }
        }
        #endregion

        #region int
        /// <summary>Pcl一覧のカレントインデックス</summary>
        public int JobRecListIndex
        {
            // Kept beside JobRscListSelect; the constructor sets both together.
            get { return _inspectionEquipmentModel.JobRecListIndex; }
            set { _inspectionEquipmentModel.JobRecListIndex = value; }
        }
        #endregion

        #region bool
        /// <summary>説明書作成ボタンの使用不可設定</summary>
        public bool IsBtnRscNew
        {
            // This and the button flags below only forward to the model; nothing in this view
            // model sets them.
            get { return _inspectionEquipmentModel.IsBtnRscNew; }
            set { _inspectionEquipmentModel.IsBtnRscNew = value; }
        }

        /// <summary>説明書編集ボタンの使用不可設定</summary>
        public bool IsBtnRscEdit
        {
            get { return _inspectionEquipmentModel.IsBtnRscEdit; }
            set { _inspectionEquipmentModel.IsBtnRscEdit = value; }
        }

        /// <summary>説明書削除ボタンの使用不可設定</summary>
        public bool IsBtnRscDelete
        {
            get { return _inspectionEquipmentModel.IsBtnRscDelete; }
            set { _inspectionEquipmentModel.IsBtnRscDelete = value; }
        }

        /// <summary>説明書コピーボタンの使用不可設定</summary>
        public bool IsBtnRscCopy
        {
            get { return _inspectionEquipmentModel.IsBtnRscCopy; }
            set { _inspectionEquipmentModel.IsBtnRscCopy = value; }
        }

        /// <summary>説明書一本をファイルから読み込むボタン</summary>
        public bool IsBtnRscLoad
        {
            get { return _inspectionEquipmentModel.IsBtnRscLoad; }
            set { _inspectionEquipmentModel.IsBtnRscLoad = value; }
        }

        /// <summary>説明書一本をファイルへ書き出すボタン</summary>
        public bool IsBtnRscSave
        {
            get { return _inspectionEquipmentModel.IsBtnRscSave; }
            set { _inspectionEquipmentModel.IsBtnRscSave = value; }
        }
        #endregion

        #region string
        /// <summary>リストの説明書件数</summary>
        public string JobRecListCount
        {
            // Read-only text for the list's item count, supplied by the model.
            get { return _inspectionEquipmentModel.JobRecListCount; }
        }
        #endregion

        #region bool
        /// <summary>検図にリコメンド画面を表示 プロパティ</summary>
        public bool InspectionRepeat
        {
            // Forwarded to the model with no extra logic.
            get { return _inspectionEquipmentModel.InspectionRepeat; }
            set { _inspectionEquipmentModel.InspectionRepeat = value; }
        }


        /// <summary>検図の用紙環境統一項目プロパティ</summary>
        public bool InspectionApplyPerReport
        {
            // Forwarded to the model with no extra logic.
            get { return _inspectionEquipmentModel.InspectionApplyPerReport; }
            set { _inspectionEquipmentModel.InspectionApplyPerReport = value; }
        }
        #endregion
        #endregion
    }
}
