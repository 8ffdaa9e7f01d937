/*
 * Drives the pagination resource list screen. It prepares the model's list of pagination records,
 * keeps a keyword filter over that list, and opens the matching property dialog for each list
 * command. The constructor creates the list and loads it either asynchronously through LoadAsync
 * or from a local file, depending on IsLocalDataMode, then selects the record named by selectName
 * once the list is ready. Each command picks the touch or the standard dialog from the configured
 * pointing device. Selection, index, counts and button states are kept in the PaginationModel and
 * exposed here by pass-through properties.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;
using Telerik.Windows.Controls;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ページ番号リソースのViewModelです。
    /// </summary>
    public class PaginationVM : SettingCommonVM
    {
        private PaginationProps propDlg = null;
        private PaginationTouchProps touch_propDlg = null;
        /// <summary>
        /// The same model is passed to the base class and kept here typed as PaginationModel,
        /// giving access to pagination members such as jobRecList and GetLocalResourceList.
        /// </summary>
        private PaginationModel _pageModel;
        private string _KeyName = "PaginationView";

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        /// <param name="model"></param>
        public PaginationVM(PaginationModel model, string selectName = null)
            : base(model)
        {
            this.KeyName = _KeyName;
            _pageModel = model;
            _pageModel.JobRecListCall = 0;

            // 選択状態がからの場合は、デフォルトで設定する
            if (VELDEVAN.Framework.Job.ResourceInfo.Items != null)
            {
                // The list is prepared only when a job resource's Name, compared with the
                // culture-sensitive String.CompareTo, equals the resource set selected in
                // ResourceSetInfo. The loop stops at the first match. When nothing matches, no
                // list is created or loaded, and the filter is built over whatever list the model
                // already held.
                var maxCount = VELDEVAN.Framework.Job.ResourceInfo.Items.Count;
                for (int i = 0; i < maxCount; i++)
                {
                    if (VELDEVAN.Framework.Job.ResourceInfo.Items[i].Name.CompareTo(VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet) == 0)
                    {
                        // The jobRecList property reads the model, so a list kept from an earlier
                        // view is reused and only the selection is redone below.
                        if (jobRecList == null)
                        {
                            // The list is attached to the model before loading, so the filtered
                            // collection created at the end wraps this same instance even though
                            // its records are filled in later.
                            _pageModel.jobRecList = new PaginationListModel(_pageModel);
                            if (_pageModel.IsLocalDataMode == false)
                            {
                                // The constructor does not wait on LoadAsync. The callback selects
                                // by name only when result2 is true and a name was given.
                                _pageModel.jobRecList.LoadAsync((bool result2) =>
                                {
                                    if (result2 == true && selectName != null)
                                    {
                                        // ローカルファイルの名前と同じリソースを選択状態とする
                                        int num = 0;
                                        // The list is walked in order while counting positions, so
                                        // the first record whose JobRecListName equals selectName
                                        // wins. For example, with records A, B, C and selectName
                                        // B, JobRscListSelect becomes B and JobRecListIndex
                                        // becomes 1. If nothing matches, the selection is left
                                        // unchanged.
                                        foreach (var rec in this.jobRecList)
                                        {
                                            if (rec.JobRecListName == selectName)
                                            {
                                                this.JobRscListSelect = rec;
                                                this.JobRecListIndex = num;
                                                // Both properties are raised after the model is
                                                // updated so that bound list controls move to the
                                                // new selection.
                                                this.OnPropertyChanged("JobRscListSelect");
                                                this.OnPropertyChanged("JobRecListIndex");
                                                break;
                                            }
                                            num++;
                                        }
                                    }
                                });
                                break;
                            }
                            else
                            {
                                // In local mode, when no pagination record file exists, no load is
                                // started here and no selection is made.
                                if (VELDEVAN.Framework.FileAccessor.Exists(VELDEVAN.Framework.ResourceType.PaginationRecord) == false)
                                {
                                    break;
                                }

                                _pageModel.GetLocalResourceList((bool result) =>
                                {
                                    // The local callback ignores its result and selects by name
                                    // whenever a name was given and the list exists.
                                    if (selectName != null && this.jobRecList != null)
                                    {
                                        // ローカルファイルの名前と同じリソースを選択状態とする
                                        int num = 0;
                                        foreach (var rec in this.jobRecList)
                                        {
                                            if (rec.JobRecListName == selectName)
                                            {
                                                this.JobRscListSelect = rec;
                                                this.JobRecListIndex = num;
                                                this.OnPropertyChanged("JobRscListSelect");
                                                this.OnPropertyChanged("JobRecListIndex");
                                                break;
                                            }
                                            num++;
                                        }
                                    }
                                });
                                break;
                            }
                        }
                        else
                        {
                            // An existing list with no name to select needs no further work.
                            if (selectName == null)
                            {
                                break;
                            }
                            // ローカルファイルの名前と同じリソースを選択状態とする
                            int num = 0;
                            foreach (var rec in this.jobRecList)
                            {
                                if (rec.JobRecListName == selectName)
                                {
                                    this.JobRscListSelect = rec;
                                    this.JobRecListIndex = num;
                                    this.OnPropertyChanged("JobRscListSelect");
                                    this.OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                num++;
                            }
                        }
                        break;
                    }
                }
            }
            else
            {
                // Without job resources, the list is prepared without checking for a match. The
                // same choice between LoadAsync and local file applies as above, but there is no
                // comparison with the selected resource set.
                if (_pageModel.jobRecList == null)
                {
                    _pageModel.jobRecList = new PaginationListModel(_pageModel);
                    if (_pageModel.IsLocalDataMode == false)
                    {

                        _pageModel.jobRecList.LoadAsync((bool result2) =>
                        {
                            if (result2 == true && selectName != null)
                            {
                                // ローカルファイルの名前と同じリソースを選択状態とする
                                int num = 0;
                                foreach (var rec in this.jobRecList)
                                {
                                    if (rec.JobRecListName == selectName)
                                    {
                                        this.JobRscListSelect = rec;
                                        this.JobRecListIndex = num;
                                        this.OnPropertyChanged("JobRscListSelect");
                                        this.OnPropertyChanged("JobRecListIndex");
                                        break;
                                    }
                                    num++;
                                }
                            }
                        });
                    }
                    else
                    {
                        // The local read is skipped when the record file is missing, and no load
                        // is started for the newly created list.
                        if (VELDEVAN.Framework.FileAccessor.Exists(VELDEVAN.Framework.ResourceType.PaginationRecord) == true)
                        {
                            _pageModel.GetLocalResourceList((bool result) =>
                            {
                                if (selectName != null && this.jobRecList != null)
                                {
                                    // ローカルファイルの名前と同じリソースを選択状態とする
                                    int num = 0;
                                    foreach (var rec in this.jobRecList)
                                    {
                                        if (rec.JobRecListName == selectName)
                                        {
                                            this.JobRscListSelect = rec;
                                            this.JobRecListIndex = num;
                                            this.OnPropertyChanged("JobRscListSelect");
                                            this.OnPropertyChanged("JobRecListIndex");
                                            break;
                                        }
                                        num++;
                                    }
                                }
                            });
                        }
                    }
                }
                else
                {
                    // Reselects by name in the list the model already held, using the same
                    // first-match walk as above.
                    if (selectName != null)
                    {
                        // ローカルファイルの名前と同じリソースを選択状態とする
                        int num = 0;
                        foreach (var rec in this.jobRecList)
                        {
                            if (rec.JobRecListName == selectName)
                            {
                                this.JobRscListSelect = rec;
                                this.JobRecListIndex = num;
                                this.OnPropertyChanged("JobRscListSelect");
                                this.OnPropertyChanged("JobRecListIndex");
                                break;
                            }
                            num++;
                        }
                    }
                }
            }

            FilteredList = new FilteredCollection<PaginationItemModel>(jobRecList);
            // An empty or null keyword lets every record through. Otherwise a record passes when
            // its name or its comment contains the keyword, ignoring case under the current
            // culture, so "pg" matches a record named "PG-01".
            FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        /// <summary>
        /// フィルターされたアイテムのコレクションを取得します。
        /// </summary>
        public FilteredCollection<PaginationItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            // Only the keyword is handed over; matching uses the FilterAction set in the
            // constructor.
            FilteredList.SearchKeyword = keyword;
        }

        public override void NewCommandExecute(object parameter)
        {
            // A null item is passed because a new entry has no existing record to start from.
            PaginationItemModel itemNew = null;
            // 編集ダイアログを起動する
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new PaginationTouchProps(itemNew, _pageModel)).ShowNew();
            }
            else
            {
                (propDlg ?? new PaginationProps(itemNew, _pageModel)).ShowNew();
            }
        }

        public override void EditCommandExecute(object parameter)
        {
            // The selected record is fetched through the model's callback, and the dialog opens
            // with the fetched Item, not with JobRscListSelect. When result is false, no dialog is
            // shown.
            _pageModel.GetJobResource((PaginationItemModel Item, bool result) =>
            {
                // 編集ダイアログを起動する

                if (result == true)
                {
                    if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    {
                        (touch_propDlg ?? new PaginationTouchProps(Item, _pageModel)).ShowEdit();
                    }
                    else
                    {
                        (propDlg ?? new PaginationProps(Item, _pageModel)).ShowEdit();
                    }
                }

                return;
            });
        }

        public override void DeleteCommandExecute(object parameter)
        {
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                var ttprop = touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                _pageModel.orgSelItem = null;   // 履歴情報で選択行の情報を失わないために、メンバ変数はクリアする
                ttprop.ShowDelete();
            }
            else
            {
                var tprop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                _pageModel.orgSelItem = null;   // 履歴情報で選択行の情報を失わないために、メンバ変数はクリアする
                tprop.ShowDelete();
            }
        }

        public override void CopyCommandExecute(object parameter)
        {
            // 複写ダイアログを起動する
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel)).ShowCopy();
            }
            else
            {
                // Only a selection of exactly one record uses the single-item copy. Any other
                // count, including zero, passes the whole selected collection to ShowMultiCopy.
                // The touch branch above always copies the single selection.
                if (JobRscListSelectedItems.Count == 1)
                {
                    (propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel)).ShowCopy();
                }
                else
                {
                    (propDlg ?? new PaginationProps(JobRscListSelectedItems, _pageModel)).ShowMultiCopy();
                }
            }
        }

        public override void SaveCommandExecute(object parameter)
        {
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel)).ShowSave();
            }
            else
            {
                (propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel)).ShowSave();
            }
        }       

        public override void LoadCommandExecute(object parameter)
        {
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel)).ShowLoad();
            }
            else
            {
                (propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel)).ShowLoad();
            }
        }

        public override void ListPrintCommandExecute(object parameter)
        {
            var title = TabStrings.JobResource_Pagination;
            // Printing needs an attached view; without one the command does nothing.
            if (view != null)
            {
                view.Print(null, title);
            }
        }

        public override void ListSaveCommandExecute(object parameter)
        {
            // The export dialog is built from the base model's JobRecType and, as with printing,
            // is shown only when a view is attached.
            var dlgFactory = new JobResListExportDialogFactory(_model.JobRecType);
            if (view != null)
            {
                dlgFactory.ShowDialog(view);
            }
        }

        public override void RedispCommandExecute(object parameter)
        {
            // 最新の情報へ更新する
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // As in delete, the dialog is built from the selection first, and orgSelItem is
                // cleared before ReDisplay runs.
                var prop = touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                _pageModel.orgSelItem = null;   // 履歴情報で選択行の情報を失わないために、メンバ変数はクリアする
                prop.ReDisplay();
            }
            else
            {
                var prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                _pageModel.orgSelItem = null;   // 履歴情報で選択行の情報を失わないために、メンバ変数はクリアする
                prop.ReDisplay();
            }
        }

        /// <summary>
        /// Unlike EditCommandExecute, this opens the edit dialog straight from the current
        /// selection without fetching the record from the model first.
        /// </summary>
        public void ShowDialog()
        {
            // 編集ダイアログを起動する
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel)).ShowEdit();
            }
            else
            {
                (propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel)).ShowEdit();
            }
        }

        #region プロパティ定義
        /// <summary>
        /// リストのリソースコレクションを取得します。
        /// </summary>
        public PaginationListModel jobRecList
        {
            // There is no setter, so the list is replaced only through the model, as the
            // constructor does.
            get { return _pageModel.jobRecList; }
        }

        /// <summary>
        /// リストで選択されたアイテムの件数を設定、取得します。
        /// </summary>
        public override int JobRscListSelectedCount
        {
            // Overrides the base count so that reads and writes go to the model's count.
            get { return _pageModel.JobRscListSelectedCount; }
            set { _pageModel.JobRscListSelectedCount = value; }
        }

        /// <summary>
        /// リストで選択状態となっているアイテムを取得、設定を行います。
        /// </summary>
        public PaginationItemModel JobRscListSelect
        {
            get { return _pageModel.JobRscListSelect; }
            set { _pageModel.JobRscListSelect = value; }
        }
        /// <summary>
        /// リストのインデックスを設定、取得します。
        /// </summary>
        public int JobRecListIndex
        {
            // Index into the model's list, set together with JobRscListSelect by the constructor's
            // name search.
            get { return _pageModel.JobRecListIndex; }
            set { _pageModel.JobRecListIndex = value; }
        }

        #region ボタンのアクティブ状態

        /// <summary>
        /// [新規]ボタンの無効/有効を設定、取得します。
        /// </summary>
        public bool IsBtnRscNew
        {
            // Each button flag reads and writes the model, so any code that updates the model's
            // flags also enables or disables the bound buttons.
            get { return _pageModel.IsBtnRscNew; }
            set { _pageModel.IsBtnRscNew = value; }
        }

        /// <summary>
        /// [編集]ボタンの無効/有効を設定、取得します。
        /// </summary>
        public bool IsBtnRscEdit
        {
            get { return _pageModel.IsBtnRscEdit; }
            set { _pageModel.IsBtnRscEdit = value; }
        }

        /// <summary>
        /// [削除]ボタンの無効/有効を設定、取得します。
        /// </summary>
        public bool IsBtnRscDelete
        {
            get { return _pageModel.IsBtnRscDelete; }
            set { _pageModel.IsBtnRscDelete = value; }
        }

        /// <summary>
        /// [複写]ボタンの無効/有効を設定、取得します。
        /// </summary>
        public bool IsBtnRscCopy
        {
            get { return _pageModel.IsBtnRscCopy; }
            set { _pageModel.IsBtnRscCopy = value; }
        }
        /// <summary>
        /// [保存]ボタンの無効/有効を設定、取得します。
        /// </summary>
        public bool IsBtnRscSave
        {
            get { return _pageModel.IsBtnRscSave; }
            set { _pageModel.IsBtnRscSave = value; }
        }
        /// <summary>
        /// [読込]ボタンの無効/有効を設定、取得します。
        /// </summary>
        public bool IsBtnRscLoad
        {
            get { return _pageModel.IsBtnRscLoad; }
            set { _pageModel.IsBtnRscLoad = value; }
        }

        public string JobRecListCount
        {
            // Read-only and already a string in the model; no PropertyChanged is raised for it
            // here.
            get { return _pageModel.JobRecListCount; }
        }
        #endregion

        #endregion
    }
}
