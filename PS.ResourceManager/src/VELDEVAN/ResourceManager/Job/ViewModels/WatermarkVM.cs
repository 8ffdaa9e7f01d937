/*
 * Backs the watermark resource list screen. It shares a WatermarkModel with the base
 * SettingCommonVM, fills the model's list of watermark items when the view model is created, and
 * offers a keyword filter over that list. The constructor loads the list from the server
 * asynchronously, or from local data when the model is in local mode, and when a name was passed
 * in it selects the matching item once the list is available. The new, edit, delete, copy, save,
 * load and redisplay commands open a WatermarkProps dialog in the matching mode, while list print
 * and export work on the attached view. A handler on the JobInfo singleton keeps the focused item
 * in step with a single selection until OnClosed removes it.
 */
using System;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.Foundation.Resources.Messages;
using Telerik.Windows.Controls;
using System.Windows.Interactivity;
using Telerik.Windows.Controls.GridView;
using Microsoft.Win32;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using VELDEVAN.Foundation.Collections;
using System.Collections.ObjectModel;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// リソース操作のメニューレベルViewModel処理
    /// </summary>
    public class WatermarkVM : SettingCommonVM
    {
        #region プロパティ情報
        /// <summary>
        /// Every dialog command uses this when it is set; otherwise each command builds a new
        /// WatermarkProps for the current selection.
        /// </summary>
        private WatermarkProps propDlg;
        private WatermarkModel _waterModel;
        /// <summary>
        /// Holds the exact delegate added to EnablePreviewChanged, because only that same delegate
        /// instance can be removed again in OnClosed.
        /// </summary>
        private EventHandler _enablePreviewChanged;

		/// <summary>
		/// This value is copied into the inherited KeyName in the constructor.
		/// </summary>
		private string _KeyName = "WatermarkView";
        #endregion

        /// <summary>
        /// Watermarkインスタンスの生成
        /// </summary>
        /// <param name="model">ユーザーコントロール基底</param>
        public WatermarkVM(WatermarkModel model, string selectName = null)
            : base(model)
        {
			KeyName = this._KeyName;
			
            // The same model is held as WatermarkModel so that its watermark-specific members,
            // such as the list, the selection and the button flags, can be reached.
            this._waterModel = model;

            // 透かし合成キットは[コピー]なし。
            IsCopyVisibleMode = Visibility.Collapsed;

            // When the resource set list is present, the list is set up only for the entry whose
            // name equals the selected resource set; if no entry matches, nothing is loaded here.
            if (Framework.Job.ResourceInfo.Items != null)
            {
                long icount = Framework.Job.ResourceInfo.Items.Count;
                for (int i = 0; i < icount; i++)
                {
                    // CompareTo returning 0 means the names are equal under the current culture's
                    // comparison, which is not an ordinal check.
                    if (Framework.Job.ResourceInfo.Items[i].Name.CompareTo(ResourceSetInfo.Current.RscSetList.SelectedResourceSet) == 0)
                    {
                        //ジョブレシピリストの参照が未設定なら、FRSの透かし合成情報を取得
                        if (this.jobRecList == null)
                        {
                            //FRSに接続できているとき
                            if (this._waterModel.IsLocalDataMode == false)
                            {
                                // In server mode a new list model is created and loaded
                                // asynchronously; the selection search runs in the callback, after
                                // the load reports its result.
                                this._waterModel.jobRecList = new WatermarkListModel(_waterModel);
                                this._waterModel.jobRecList.LoadAsync(result =>
                                {
                                    //リソース情報一括取得なら、すでに選択されているリソースがあれば、リソース情報取得する。
                                    //リソース情報一括取得でなければ、リソースセット変更時にリソース情報取得するためNGとなる。
                                    if (result && selectName != null)
                                    {
                                        // A linear search by JobRecListName; nCount tracks the
                                        // position so that the index set on the model matches the
                                        // item. With items "A", "B" and "C" and selectName "B",
                                        // item "B" and index 1 are selected. Only the first match
                                        // is used.
                                        int nCount = 0;
                                        foreach (WatermarkItemModel item in this.jobRecList)
                                        {
                                            if (item.JobRecListName == selectName)
                                            {
                                                this.JobRscListSelect = item;
                                                this.JobRecListIndex = nCount;
                                                // Both notifications are raised by hand because the
                                                // hiding properties pass values to the model without
                                                // raising any notification.
                                                this.OnPropertyChanged("JobRscListSelect");
                                                this.OnPropertyChanged("JobRecListIndex");
                                                break;
                                            }
                                            nCount++;
                                        }
                                    }
                                });
                            }
                            else //画面上でのデータ管理モードのとき
                            {
                                // In local mode the list is read from local data only if a
                                // watermark resource file exists; otherwise nothing is loaded and
                                // no selection is made.
                                if (FileAccessor.Exists(ResourceType.WatermarkResource))
                                {
                                    this._waterModel.GetLocalResourceList(result =>
                                    {
                                        // The list is checked for null because this branch did not
                                        // create it, unlike the server branch.
                                        if (selectName != null && this.jobRecList != null)
                                        {
                                            int nCount = 0;
                                            foreach (WatermarkItemModel item in this.jobRecList)
                                            {
                                                if (item.JobRecListName == selectName)
                                                {
                                                    this.JobRscListSelect = item;
                                                    this.JobRecListIndex = nCount;
                                                    this.OnPropertyChanged("JobRscListSelect");
                                                    this.OnPropertyChanged("JobRecListIndex");
                                                    break;
                                                }
                                                nCount++;
                                            }
                                        }
                                    });
                                }
                            }
                        }
                        else if (selectName != null)
                        {
                            // A list already exists, so the name is searched at once without
                            // loading.
                            int nCount = 0;
                            foreach (WatermarkItemModel item in this.jobRecList)
                            {
                                if (item.JobRecListName == selectName)
                                {
                                    this.JobRscListSelect = item;
                                    this.JobRecListIndex = nCount;
                                    this.OnPropertyChanged("JobRscListSelect");
                                    this.OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                nCount++;
                            }
                        }
                        // Stops after the matching resource set, so the list is set up at most
                        // once.
                        break;
                    }
                }
            }
            else    // リソース一括取得済みでない場合
            {
                //ジョブレシピリストの参照が未設定なら、透かし合成リストのオブジェクトを生成し、管理情報を取得
                if (this._waterModel.jobRecList == null)
                {
                    // Without the resource set list, the list model is created here before the
                    // mode check, so both server mode and local mode start from a non-null list.
                    this._waterModel.jobRecList = new WatermarkListModel(_waterModel);
                    //FRSに接続できているとき
                    if (this._waterModel.IsLocalDataMode == false)
                    {
                        this._waterModel.jobRecList.LoadAsync(result =>
                        {
                            // A selection is attempted only when the load reports success.
                            if (result)
                            {
                                //リソース情報一括取得なら、すでに選択されているリソースがあれば、リソース情報取得する。
                                //リソース情報一括取得でなければ、リソースセット変更時にリソース情報取得するためNGとなる。
                                if (selectName != null)
                                {
                                    int nCount = 0;
                                    foreach (WatermarkItemModel item in this.jobRecList)
                                    {
                                        if (item.JobRecListName == selectName)
                                        {
                                            this.JobRscListSelect = item;
                                            this.JobRecListIndex = nCount;
                                            this.OnPropertyChanged("JobRscListSelect");
                                            this.OnPropertyChanged("JobRecListIndex");
                                            break;
                                        }
                                        nCount++;
                                    }
                                }
                            }
                        });
                    }
                    else //画面上でのデータ管理モードのとき
                    {
                        // The same local-file condition applies as in the branch above.
                        if (FileAccessor.Exists(ResourceType.WatermarkResource))
                        {
                            this._waterModel.GetLocalResourceList(result =>
                            {
                                if (selectName != null && this.jobRecList != null)
                                {
                                    int nCount = 0;
                                    foreach (WatermarkItemModel item in this.jobRecList)
                                    {
                                        if (item.JobRecListName == selectName)
                                        {
                                            this.JobRscListSelect = item;
                                            this.JobRecListIndex = nCount;
                                            this.OnPropertyChanged("JobRscListSelect");
                                            this.OnPropertyChanged("JobRecListIndex");
                                            break;
                                        }
                                        nCount++;
                                    }
                                }
                            });
                        }
                    }
                }
                else if (selectName != null)
                {
                    int nCount = 0;
                    foreach (WatermarkItemModel item in this.jobRecList)
                    {
                        if (item.JobRecListName == selectName)
                        {
                            this.JobRscListSelect = item;
                            this.JobRecListIndex = nCount;
                            this.OnPropertyChanged("JobRscListSelect");
                            this.OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        nCount++;
                    }
                }
            }

            // The filtered view wraps whatever jobRecList holds at this point, including a list
            // whose asynchronous load has not yet finished.
            this.FilteredList =
                new FilteredCollection<WatermarkItemModel>(jobRecList);
            // An empty or null keyword keeps every item. Otherwise an item stays when the keyword
            // appears anywhere in its name or its comment, ignoring case under the current
            // culture. For example, "logo" keeps an item named "Red_LOGO" or one whose comment
            // contains "Logo".
            this.FilteredList.FilterAction = (item, kwd) =>
                {
                    return
                        string.IsNullOrEmpty(kwd)
                        || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase)
                                != -1
                        || item.JobRecListComment.IndexOf(kwd,StringComparison.CurrentCultureIgnoreCase)
                                != -1;
                };

            // Subscribes to a singleton, so this view model stays referenced until OnClosed
            // removes the handler.
            VELDEVAN.Framework.Job.JobInfo.Current.EnablePreviewChanged += _enablePreviewChanged = (s, e) =>
                {
                    // Only a single selection updates the focused item; with zero or several
                    // selected items the focus stays as it was.
                    if (this.JobRscListSelectedCount == 1)
                    {
                        // The single selected entry is cast with as, so an entry of another type
                        // makes the focused item null.
                        this.JobRscListSelect = this.JobRscListSelectedItems[0] as WatermarkItemModel;
                    }
                };
        }

        /// <summary>
        /// 透かし合成の絞込みリスト
        /// </summary>
        public FilteredCollection<WatermarkItemModel> FilteredList
        {
            get;
            private set;
        }

        public override void SetSearchKeyword(string keyword)
        {
            // Passes the keyword to the filtered list, whose FilterAction set in the constructor
            // decides which items match.
            this.FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// Once the dialog has closed, the job info no longer holds this view model.
        /// </summary>
        public override void OnClosed()
        {
            base.OnClosed();
            VELDEVAN.Framework.Job.JobInfo.Current.EnablePreviewChanged -= _enablePreviewChanged;
        }

        /// <summary> 新規ボタン押下時の動作処理 </summary>
        /// <param name="parameter"></param>
        public override void NewCommandExecute(object parameter)
        {
            (propDlg ?? new WatermarkProps(null, this._waterModel)).ShowNew();
        }

        /// <summary> 編集ボタン押下時の動作処理 </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            (propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, this._waterModel)).ShowEdit();
        }

        /// <summary> 削除ボタン押下時の動作処理 </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            (propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, this._waterModel)).ShowDelete();
        }

        /// <summary> コピーボタン押下時の動作処理 </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            (propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, this._waterModel)).ShowCopy();
        }

        /// <summary> 保存ボタン押下時の動作処理 </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            (propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, this._waterModel)).ShowSave();
        }

        /// <summary> 読込ボタン押下時の動作処理 </summary>
        /// <param name="parameter"></param>
        public override void LoadCommandExecute(object parameter)
        {
            (propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, this._waterModel)).ShowLoad();
        }

        /// <summary> テンプレートリスト印刷ボタン押下時の動作処理 </summary>
        /// <param name="parameter"></param>
        public override void ListPrintCommandExecute(object parameter)
        {
            // The print title is the watermark tab's label; nothing is printed when no view is
            // attached.
            string title = TabStrings.JobResource_Watermark;
            if (view != null)
            {
                view.Print(null, title);
            }
        }

        /// <summary> テンプレート管理表保存ボタン押下時の動作処理 </summary>
        /// <param name="parameter"></param>
        public override void ListSaveCommandExecute(object parameter)
        {
            // The factory is built from the model's recipe type even when no view is attached, but
            // the dialog opens only when a view exists.
            var factory = new JobResListExportDialogFactory(_model.JobRecType);   // ジョブレシピ情報（透かし合成）
            if (view != null)
            {
                factory.ShowDialog(view);
            }
        }

        /// <summary> 再表示ボタン押下時の動作処理 </summary>
        /// <param name="parameter"></param>
        public override void RedispCommandExecute(object parameter)
        {
            (propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, this._waterModel)).ReDisplay();
        }


        /// <summary> ジョブレシピリストの参照取得 </summary>
        public WatermarkListModel jobRecList
        {
            get
            {
                // There is no setter; the constructor assigns the list on the model directly.
                return this._waterModel.jobRecList;
            }
        }

        /// <summary> フォーカスのあるアイテムの参照  </summary>
        public new WatermarkItemModel JobRscListSelect
        {
            get
            {
                // Declared with new, so it hides the base member; code that holds a
                // SettingCommonVM reference reaches the base property and not this model-backed
                // one.
                return this._waterModel.JobRscListSelect;
            }
            set
            {
                this._waterModel.JobRscListSelect = value;
            }
        }

        /// <summary> フォーカスのあるアイテムのインデックス </summary>
        public new int JobRecListIndex
        {
            get
            {
                // Also hides a base member. The index is stored on the model apart from the item,
                // so callers set both, as the constructor's search does.
                return this._waterModel.JobRecListIndex;
            }
            set
            {
                this._waterModel.JobRecListIndex = value;
            }
        }

        /// <summary> 新規ボタン有効・無効（活性・非活性）フラグ取得 </summary>
        public new bool IsBtnRscNew
        {
            get
            {
                // The button flags below also hide base members, and they read and write the model
                // without raising notifications here.
                return this._waterModel.IsBtnRscNew;
            }
            set
            {
                this._waterModel.IsBtnRscNew = value;
            }
        }

        /// <summary> 編集ボタン有効・無効（活性・非活性）フラグ取得 </summary>
        public new bool IsBtnRscEdit
        {
            get
            {
                return this._waterModel.IsBtnRscEdit;
            }
            set
            {
                this._waterModel.IsBtnRscEdit = value;
            }
        }

        /// <summary> 削除ボタン有効・無効（活性・非活性）フラグ取得 </summary>
        public new bool IsBtnRscDelete
        {
            get
            {
                return this._waterModel.IsBtnRscDelete;
            }
            set
            {
                this._waterModel.IsBtnRscDelete = value;
            }
        }

        /// <summary> コピーボタン有効・無効（活性・非活性）フラグ取得 </summary>
        public new bool IsBtnRscCopy
        {
            get
            {
                return this._waterModel.IsBtnRscCopy;
            }
            set
            {
                this._waterModel.IsBtnRscCopy = value;
            }
        }

        /// <summary> 保存ボタン有効・無効（活性・非活性）フラグ取得 </summary>
        public new bool IsBtnRscSave
        {
            get
            {
                return this._waterModel.IsBtnRscSave;
            }
            set
            {
                this._waterModel.IsBtnRscSave = value;
            }
        }

        /// <summary> 読込ボタン有効・無効（活性・非活性）フラグ取得 </summary>
        public new bool IsBtnRscLoad
        {
            get
            {
                return this._waterModel.IsBtnRscLoad;
            }
            set
            {
                this._waterModel.IsBtnRscLoad = value;
            }
        }

        public string JobRecListCount
        {
            get
            {
                // The count text is taken from the model as a string; this view model has no
                // setter for it.
                return this._waterModel.JobRecListCount;
            }
        }           
    }
}
