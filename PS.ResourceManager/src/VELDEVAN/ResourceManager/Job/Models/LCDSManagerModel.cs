/*
 * Drives the LCDS resource list screen. It holds the list model and tracks the selection, and it
 * turns buttons on or off and clears the detail fields according to how many rows are selected.
 * The constructor creates the list model with itself as owner and subscribes to two server events
 * and two resource-set change events. Those events end either in JobResourceListRefresh or in a
 * count notification. A reload switches the root busy state on, retries once on failure, and in
 * edit mode selects the earlier row again by name. Deletion logs at most five names before passing
 * the request to DeleteJobResource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class LCDSManagerModel : SettingCommonModel
    {
        /// <summary>
        /// Set by SetView. While it is null, the reload still selects the row but does not scroll
        /// to it.
        /// </summary>
        private LCDSManagerView _LCDSView;

        /// <summary>
        /// リストモデル
        /// </summary>
        public LCDSListModel LCDSListModel;

        #region プロパティ
        /// <summary>
        /// リスト状態 選択済みの件数
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get { return _JobRscListSelectedCount; }
            set
            {
                _JobRscListSelectedCount = value;
                // 選択された件数が2件以上の場合、リソース一覧のボタン制御
                if (_JobRscListSelectedCount > 1)
                {
                    this.IsBtnRscDelete = true;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscEdit = false;
                    this.IsBtnRscSave = false;

                    this.JobRecListName = string.Empty;
                    this.JobRecListComment = string.Empty;
                    this.JobTemplateName = string.Empty;
                    this.RecPropList = null;
                    this.RecPropText = null;
                    this.JobResource_ThumbNail = null;

                    // データバインドに変更を通知する
                    OnPropertyChanged(nameof(IsBtnRscEdit));
                    OnPropertyChanged(nameof(IsBtnRscCopy));
                    OnPropertyChanged(nameof(IsBtnRscSave));
                    OnPropertyChanged(nameof(IsBtnRscDelete));
                    OnPropertyChanged(nameof(JobRecListName));
                    OnPropertyChanged(nameof(JobRecListComment));
                    OnPropertyChanged(nameof(JobTemplateName));
                    OnPropertyChanged(nameof(RecPropList));
                    OnPropertyChanged(nameof(RecPropText));
                    OnPropertyChanged(nameof(JobResource_ThumbNail));
                }
                else if (_JobRscListSelectedCount <= 0)
                {
                    this.IsBtnRscEdit = false;
                    this.IsBtnRscDelete = false;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = false;
                    this.IsBtnRscLCDSSample = false;

                    this.JobRecListName = string.Empty;
                    this.JobRecListComment = string.Empty;
                    this.JobTemplateName = string.Empty;
                    this.RecPropList = null;
                    this.RecPropText = null;
                    this.JobResource_ThumbNail = null;

                    // データバインドに変更を通知する
                    OnPropertyChanged(nameof(IsBtnRscEdit));
                    OnPropertyChanged(nameof(IsBtnRscDelete));
                    OnPropertyChanged(nameof(IsBtnRscCopy));
                    OnPropertyChanged(nameof(IsBtnRscSave));
                    OnPropertyChanged(nameof(IsBtnRscLCDSSample));
                    OnPropertyChanged(nameof(JobRecListName));
                    OnPropertyChanged(nameof(JobRecListComment));
                    OnPropertyChanged(nameof(JobTemplateName));
                    OnPropertyChanged(nameof(RecPropList));
                    OnPropertyChanged(nameof(RecPropText));
                    OnPropertyChanged(nameof(JobResource_ThumbNail));
                }
                else
                {
                    // Exactly one row is selected, and JobRscListSelectedItems is expected to hold
                    // it at index 0. The `as` cast gives null for any other type, which turns all
                    // five buttons off. The detail fields are not cleared on this path.
                    _selectedItem = this.JobRscListSelectedItems[0] as LCDSListItemModel;
                    // Remembered so that a later refresh without a name can select this row again.
                    orgSelItem = _selectedItem;

                    // 選択された件数が1件の場合、リソース一覧のボタン制御
                    this.IsBtnRscEdit = (_selectedItem != null);
                    this.IsBtnRscDelete = (_selectedItem != null);
                    this.IsBtnRscCopy = (_selectedItem != null);
                    this.IsBtnRscSave = (_selectedItem != null);
                    this.IsBtnRscLCDSSample = (_selectedItem != null);

                    // データバインドに変更を通知する
                    OnPropertyChanged(nameof(IsBtnRscEdit));
                    OnPropertyChanged(nameof(IsBtnRscDelete));
                    OnPropertyChanged(nameof(IsBtnRscCopy));
                    OnPropertyChanged(nameof(IsBtnRscSave));
                    OnPropertyChanged(nameof(IsBtnRscLCDSSample));
                }

            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// JobResourceListRefresh
        /// </summary>
        private void JobResourceListRefresh(Services.ServerEventArgs e)
        {
            // Only events whose id equals JobRecType (18) cause a reload. The optional
            // "SelResName" argument names the row to select afterwards.
            if (e.id == JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(SelResName);
            }
        }

        /// <summary>
        /// ページ更新
        /// refreshアクション npRESOURCE_LIST_GET_LIST
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            //bracnch_0522_117対応 Edit 開始
            if (bEditMode)
            {
                // Edit mode turns the load button on and, after a successful load, selects a row
                // by name again.
                IsBtnRscLoad = true;
                // Only null is checked here. An empty selection reaches LoadAsync, which reports
                // false and so triggers the single retry.
                if (ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet != null)
                {
                    // Switched off at the end of the callback, on both the success path and the
                    // failure path.
                    ResourceAdapter.SetRootBusyState(true);
                    LCDSListModel.LoadAsync((result) =>
                    {
                        if (result)
                        {
                            string itemName = null;
                            // An explicit name takes priority over the remembered row. For
                            // example, SelResName "B" selects "B" even when orgSelItem is "A".
                            if (SelResName != null)
                            {
                                itemName = SelResName;
                            }
                            else if (orgSelItem != null)
                            {
                                itemName = orgSelItem.JobRecListName;
                            }

                            if (itemName != null)
                            {
                                int index = 0;
                                // Linear scan where the first match wins. If no row matches, the
                                // selection and index keep their old values, but both
                                // notifications are still raised.
                                foreach (LCDSListItemModel item in LCDSListModel)
                                {
                                    // String.Equals compares ordinally and is case-sensitive, so
                                    // "abc" does not match "ABC".
                                    if (item.JobRecListName.Equals(itemName))
                                    {
                                        JobRscListSelect = item;
                                        JobRecListIndex = index;
                                        break;
                                    }
                                    index++;
                                }
                                OnPropertyChanged(nameof(JobRscListSelect));
                                OnPropertyChanged(nameof(JobRecListIndex));
                                ///[0521_108]  Add
                                if (_LCDSView != null)
                                {
                                    _LCDSView.ScrollSelectView();
                                }

                            }

                        }
                        else// Reload once on failure: start
                        {
                            // Retry once only: the second result is not checked, only the count
                            // notification is raised, and there is no further retry.
                            LCDSListModel.LoadAsync((result2) =>
                            {
                                OnPropertyChanged(nameof(JobRecListCount));
                                return;
                            });

                        }// Reload once on failure: end
                        // Runs right after the retry is started, so the busy state is cleared
                        // before the retried load finishes.
                        OnPropertyChanged(nameof(JobRecListCount));
                        ResourceAdapter.SetRootBusyState(false);
                    });
                }

            }
            else//branch_0522_117対応 変更　開始
            {
                // Outside edit mode, the load button is turned off and no row is selected again
                // after loading.
                IsBtnRscLoad = false;
                if (ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet != null)
                {
                    ResourceAdapter.SetRootBusyState(true);
                    LCDSListModel.LoadAsync((result) =>
                    {
                        if (result)
                        { OnPropertyChanged(nameof(JobRecListCount)); }


                        else // Reload once on failure: start
                        {
                            LCDSListModel.LoadAsync((result2) =>
                            {
                                OnPropertyChanged(nameof(JobRecListCount));
                                return;
                            });

                        }// Reload once on failure: end
                        ResourceAdapter.SetRootBusyState(false);
                        return;
                    });
                }
                //branch_0522_117対応 変更 終了

            }//branch_0522_117対応 変更 終了

            // These are raised as soon as the load is started, before its callback runs, so they
            // reflect IsBtnRscLoad as set above.
            OnPropertyChanged(nameof(IsBtnRscNew));
            OnPropertyChanged(nameof(IsBtnRscLoad));
            //bracnch_0522_117対応 Edit 終了
        }
        /// <summary>
        /// リストのアイテム数
        /// </summary>
        public string JobRecListCount
        {
            // Returns "0" while the list model is null; otherwise it returns the current row count
            // as text.
            get
            {
                int count = 0;
                if (LCDSListModel != null)
                {
                    count = LCDSListModel.Count;
                }

                return count.ToString();
            }
        }

        /// <summary>
        /// Created from an empty dictionary, so it exists before any row is selected.
        /// </summary>
        public LCDSListItemModel orgSelItem = new LCDSListItemModel(new PropDict());
        /// <summary>
        /// 選択アイテムモデル
        /// </summary>
        public LCDSListModel jobRecList
        {
            get { return this.LCDSListModel; }
            set { this.LCDSListModel = value; }
        }
        #endregion

        /// <summary>
        /// 選択アイテム
        /// </summary>
        public LCDSListItemModel JobRscListSelect
        {
            get { return _selectedItem; }// 選択されたアイテム
            set { _selectedItem = value;}
        }
        private int _JobRscListSelectedCount;
        private LCDSListItemModel _selectedItem;

        #region メソッド
        /// <summary>
        /// コンストラクター
        /// </summary>
        public LCDSManagerModel()
        {
            // リストモデルを初期化
            this.LCDSListModel = new LCDSListModel(this);
            // Must stay equal to the record type used in LCDSListModel and DeleteJobResourceList;
            // the server event filter compares against it.
            JobRecType = 18;
            ResourceTitle = TabStrings.JobResource_Lcds;
            // Server events are routed by name: the first handler reloads the list, and the second
            // only raises the count notification.
            Services.ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            Services.ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            
            // Both the general and the LCDS-specific resource set change events lead to a full
            // reload that selects the remembered row again.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
            //bracnch_0522_117対応 Edit 開始
            ResourceSetInfo.Current.RscSetList.LcdsResourceSetChanged += RscSetList_ResourceSetChanged;
            //bracnch_0522_117対応 Edit 終了
        }

        public void SetView(LCDSManagerView view)
        {
            _LCDSView = view;
        }

        /// <summary>
        /// 選択されたリストを削除する
        /// </summary>
        /// <param name="lists"></param>
        public void DeleteJobResourceList(List<string> lists)
        {
            int recType = 18;
            // The loop bound comes from the selection count, not lists.Count, so lists must hold
            // at least as many names as are logged.
            int len = JobRscListSelectedItems.Count;
            if (len > 0)
            {
                string names = string.Empty;
                for (int i = 0; i < len; i++)
                {
                    // Only the first five names are logged. With seven selected, "a,b,c,d,e" is
                    // logged together with the remaining count 2.
                    if (i < 5)
                    {
                        names = names + lists[i] + ",";
                    }
                }
                names = names.TrimEnd(',');
                if (len > 5)
                {
                    // The message string receives the joined names and the number of names left
                    // out.
                    names = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, names, (len - 5));
                }
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.DeleteResource, new string[] { names });

                // 削除処理
                DeleteJobResource(recType, ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet, lists, false, false, false, false);
            }

        }

        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            // Reloads without an explicit name, so only orgSelItem decides which row is selected
            // again.
            JobResourceListRefresh();
        }

        private void JobResourceListCountRefresh(Services.ServerEventArgs e)
        {
            // Answers the event that LCDSListModel dispatches after each successful load.
            OnPropertyChanged("JobRecListCount");
        }

        public string SearchText
        {
            get { return _searchtext; }
            set { _searchtext = value; }
        }
        private string _searchtext = "*.*";

        #endregion
    }
}
