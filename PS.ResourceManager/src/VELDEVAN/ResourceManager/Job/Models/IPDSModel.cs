/*
 * Backs the IPDS job-resource tab for resource type 20. Each constructor builds an IPDSListModel
 * that points back to this model and subscribes to two event-service notices and the resource-set
 * change event; RemoveEventHandler removes all three. Changes to the grid selection go through
 * JobRscListSelectedCount, which sets button states and, for a single row, fetches the record with
 * GetJobResource. SetRecPropList and SetRecPropValue then turn that record into label and value
 * rows. JobResourceListRefresh reloads the list and reselects a record by name. Apply hands the
 * chosen name to an AFPDSFactory, but only when the factory constructor was used.
 */
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.PrintService;
using System.Linq;
using System.Collections.ObjectModel;
using System;
using VELDEVAN.ResourceManager.Job.IPDS;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Localizability;
using System.Windows;
using VELDEVAN.Framework.Views;
using System.Windows.Controls;
using System.Text;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// View model for the IPDS resource tab. It manages loading, selection, button states and the
    /// property list for the selected resource.
    /// </summary>
    public class IPDSModel : SettingCommonModel
    {
        /// <summary>
        /// Holds the last single-row selection. JobResourceListRefresh reads its JobRecListName to
        /// reselect that record after a reload. It starts as an item built from an empty PropDict,
        /// so it is never null unless null is assigned.
        /// </summary>
        public IPDSItemModel orgSelItem = new IPDSItemModel(new PropDict());
        
        /// <summary>
        /// JobResourceListにバインドする用のJobResource
        /// </summary>
        private IPDSItemModel _ipdsItem;

        /// <summary>
        /// IPDSListView
        /// </summary>
        private IPDSView _ipdsView;

        /// <summary>
        /// IPDSのListModel
        /// </summary>
        public IPDSListModel _ipdsList;

        /// <summary>
        /// IPDS新規登録・編集の処理をまとめたクラス。
        /// </summary>
        private IPDSNewEditFactory _newedit;
        
        /// <summary>
        /// Set only by the factory constructor. When it is null, Apply reports false and does
        /// nothing else.
        /// </summary>
        private AFPDSFactory _factory;

        /// <summary>
        /// 複数選択時の選択数
        /// </summary>
        private int _JobRscListSelectedCount = 0;

        #region 表示プロパティ項目
        /// <summary>
        /// The label order must match IPDS_ITEM_ID: resolution, direction, finishing, 2-up,
        /// simplex.
        /// </summary>
        private string[] IPDSPropListItem = {
                                               ApplicationStrings.jobRes_Resolution_lbl
                                              ,ApplicationStrings.afpds_ipds_PaperDirection_lbl
                                              ,ApplicationStrings.jobRes_FinishCondition_lbl
                                              ,ApplicationStrings.Jobres_IPDS_Force2up
                                              ,ApplicationStrings.Jobres_IPDS_ForceSimplex
                                           };
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IPDSModel()
        {
            // The list gets this model, so its LoadAsync reads IsJobProp and JobPropResourceSet
            // from here and stores a non-zero service detail code in nResultDetail.
            _ipdsList = new IPDSListModel(this);
            // 20 matches the nType that every service call in this class passes, and
            // JobResourceListRefresh(ServerEventArgs) uses it to skip refresh events meant for
            // other resource types.
            JobRecType = 20;
            ResourceTitle = TabStrings.JobResource_IPDS;

            // These handlers stay registered until RemoveEventHandler is called.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            // Every IPDSListModel dispatches this event after a successful load, including the
            // temporary list built by IPDSCopyModel. Each subscribed model therefore raises its
            // count notice on any such load.
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            // A change of resource set reloads the list through JobResourceListRefresh, with no
            // explicit name to reselect.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }

        #region 新規処理
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IPDSModel(AFPDSFactory factory)
        {
            // Used when this tab is hosted by an AFPDSFactory to pick one resource. In that mode
            // the model starts in retrieve mode with single selection, and the thumbnail, copy and
            // touch resource-set controls are hidden.
            ResourceTitle = TabStrings.JobResource_IPDS;
            JobRecType = 20;
            _IsVisibleThumbNail = Visibility.Collapsed;

            // Apply needs this reference to pass the chosen resource back.
            this._factory = factory;
            _ipdsList = new IPDSListModel(this);

            // 編集モード
            this.bEditMode = false;

            // サムネイル/リストの表示ボタンの表示
            this.IsVisibleMode = System.Windows.Visibility.Collapsed;

            // コピーボタンの表示
            this.IsCopyVisibleMode = System.Windows.Visibility.Collapsed;

            // Touch用リソースセットボタン表示の表示
            this.VisibleTouchResourceSet = System.Windows.Visibility.Collapsed;

            // レコード一覧の選択モード
            this.RecListSelectMode = SelectionMode.Single;

            // These are the same three subscriptions as in the other constructor. Each instance
            // adds its own, so each one needs its own RemoveEventHandler call.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
            
        }
        #endregion

        /// <summary>
        /// Undoes the subscriptions made in both constructors. Without it, the shared event
        /// services keep this model alive.
        /// </summary>
        public void RemoveEventHandler()
        {
            // Each removal must name the same event and handler that were added, or that
            // subscription stays in place.
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
        }

        /// <summary>
        /// View ref
        /// </summary>
        /// <param name="view">ビュー</param>
        public void SetView(IPDSView view)
        {
            // The view is only used to scroll to a reselected record. While it is unset, that
            // scroll is skipped.
            this._ipdsView = view;
        }

        /// <summary>
        /// 新規処理のメイン
        /// </summary>
        public void ShowNewDialog()
        {
            // A new factory is built for every dialog, so no state carries over from the previous
            // one.
            _newedit = new IPDSNewEditFactory(this);
            _newedit.ShowDialog();
        }

        /// <summary>
        /// 処理の開始
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Load(System.Action<bool> completed)
        {
            // The list is created if missing, then loaded on every call, and completed is called.
            if (_ipdsList == null)
            {
                // 未読み込みの場合は読み込み
                _ipdsList = new IPDSListModel(this);
            }
            // The load result is not passed on. completed receives true whenever LoadAsync calls
            // back, even when no resource set name was available or the service call failed.
            _ipdsList.LoadAsync(
                result =>
                {
                    completed(true);
                });

            return;
        }

        /// <summary>
        ///  選択されているジョブレコードを削除
        /// </summary>
        public void DeleteJobResourceList(List<string> lists)
        {
            // 20 is the IPDS job resource type, the same as JobRecType.
            int nType = 20;

            // The deletion uses the names passed in, but it is skipped unless there is at least
            // one item in the grid selection.
            if (JobRscListSelectedItems.Count > 0)
            {
                // The deletion always targets the globally selected resource set, even in
                // job-property mode where loading uses JobPropResourceSet.
                DeleteJobResource(nType,
                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                    lists,
                                    false,
                                    false,
                                    false,
                                    false
                                    );
            }
        }

        /// <summary>
        /// リソース一覧の更新イベントを処理します。
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // 基底クラスをたたく
            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// With no name given, edit mode falls back to orgSelItem, so the previous selection is
        /// restored if a record with that name exists in the new set.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh(SelResName: null);
        }

        /// <summary>
        /// This is the event-service overload. It forwards to the public overload, passing the
        /// optional SelResName argument.
        /// </summary>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Only refresh events for this model's job resource type are handled.
            if (e.id == JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    // SelResName is null when the event has no args or the args have no SelResName
                    // entry.
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }

                // This calls the string overload, which does the reload.
                JobResourceListRefresh(SelResName);
            }
        }

        /// <summary>
        /// リソース一覧を更新
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // Edit mode reloads the list and reselects a record. The priority is an explicitly
            // given name, then the previously selected item.
            if (this.bEditMode == true)
            {
                // The load button is enabled in edit mode and disabled in retrieve mode.
                this.IsBtnRscLoad = true;
                // 「リソース一覧」ビューに切り替わった場合の処理

                // リソースセットが選択されているかのチェック
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    //リソースリストの読込
                    _ipdsList.LoadAsync(
                        result =>
                        {
                            if (result)
                            {
                                //背景伝送などでSelResName引数が指定されている場合
                                string recName = null;
                                // An explicit name wins. For example, an event carrying SelResName
                                // "A" selects "A" even if orgSelItem names "B".
                                if (SelResName != null)
                                {
                                    recName = SelResName;
                                }
                                //編集で選択中のリソースがあったら
                                else if (orgSelItem != null)
                                {
                                    recName = orgSelItem.JobRecListName;
                                }

                                // recName is null only when no name was given and orgSelItem is
                                // null. In that case no reselection or scroll takes place.
                                if (recName != null)
                                {

                                    //JobRecListから、対象リソースを選択状態にする
                                    foreach (IPDSItemModel record in this._ipdsList)
                                    {
                                        // Names are matched exactly. If nothing matches, the
                                        // selection is left unchanged but a change notice is still
                                        // sent.
                                        if (record.JobRecListName.Equals(recName))
                                        {
                                            // Assigning through the property runs its setter,
                                            // which enables the per-item buttons and raises their
                                            // notices.
                                            this.JobRscListSelect = record;
                                            break;
                                        }
                                    }
                                    // This notice is raised whether or not a record matched.
                                    this.OnPropertyChanged("JobRscListSelect");

                                    // The scroll runs only after a name was looked for, and only
                                    // if SetView has supplied a view.
                                    if (_ipdsView != null)
                                    {
                                        _ipdsView.ScrollSelectView();  // 伝送取得したリソースをスクロール
                                    }
                                }
                            }
                            else
                            {
                                // A failed load is retried once, and the result of the retry is
                                // ignored.
                                _ipdsList.LoadAsync((result2) =>
                                {
                                    // After a failed first load the count notice fires twice: once
                                    // right away, from the line after this branch, and once when
                                    // the retry calls back.
                                    this.OnPropertyChanged("JobRecListCount");
                                });
                            }

                            // Reached on both success and failure of the first load.
                            this.OnPropertyChanged("JobRecListCount");

                        });
                }
            }
            else
            {
                // In retrieve mode the list is reloaded without reselecting anything.
                this.IsBtnRscLoad = false;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    //リソースリストの読込
                    _ipdsList.LoadAsync(
                        result =>
                        {
                            if (result)
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                // As in edit mode, a failed load is retried once and only the
                                // count notice follows.
                                _ipdsList.LoadAsync((result2) =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                }
            }

            // These notices fire at once, before the asynchronous load has called back.
            this.OnPropertyChanged("IsBtnRscNew");
            this.OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// レコード
        /// </summary>
        public IPDSListModel jobRecList
        {
            // The same list that Load, JobResourceListRefresh and JobRecListCount use.
            // IPDSCopyModel reads it for its name clash check.
            get
            {
                return _ipdsList;
            }
            set
            {
                // A replacement list keeps whichever model it was built with for LoadAsync.
                this._ipdsList = value;
            }
        }

        /// <summary>
        /// 作成済みリソース件数の取得
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                int count = 0;
                // The list is null only if null was assigned through jobRecList.
                if (_ipdsList != null)
                {
                    count = _ipdsList.Count;
                }
                // Returned as a string for binding; gives "0" when there is no list.
                return count.ToString();
            }
        }

        // Edit, copy
        public IPDSItemModel JobRscListSelect
        {
            get
            {
                // Never null once the setter has run, because the setter replaces null with an
                // empty placeholder.
                return _ipdsItem;
            }
            set
            {
                // Null, meaning several rows or none selected, is replaced by an empty
                // placeholder, so readers never see null.
                this._ipdsItem = value;

                // 複数選択時/未選択時の処理
                if (_ipdsItem == null)
                {
                    // The placeholder has empty name, comment and date. Apply checks DisplayName,
                    // which this code does not set, to treat this case as nothing selected.
                    this._ipdsItem = new IPDSItemModel(new PropDict());
                    _ipdsItem.JobRecListName = "";
                    _ipdsItem.JobRecListComment = "";
                    _ipdsItem.JobRecListDateTime = "";
                    // IsBtnRscNew and IsBtnRscLoad keep their current values when the selection is
                    // cleared.
                    this.IsBtnRscEdit = false;
                    this.IsBtnRscDelete = false;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = false;
                }
                else
                {
                    // A real selection enables all six buttons, including new and load.
                    this.IsBtnRscNew = true;
                    this.IsBtnRscEdit = true;
                    this.IsBtnRscDelete = true;
                    this.IsBtnRscCopy = true;
                    this.IsBtnRscSave = true;
                    this.IsBtnRscLoad = true;
                }

                // Only the four per-item buttons and the comment get change notices here.
                this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscCopy");
                this.OnPropertyChanged("IsBtnRscSave");
                this.OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// DataGridの選択アイテム数
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get { return _JobRscListSelectedCount; }
            set
            {
                // The value is stored first, so the branches below and any binding read the new
                // count.
                _JobRscListSelectedCount = value;

                // More than one row selected: only delete stays enabled and the detail fields are
                // cleared.
                if (_JobRscListSelectedCount > 1)
                {
                    // 複数行が選択されている場合
                    IsBtnRscDelete = true;
                    // With several rows selected, delete stays enabled and copy, edit and save are
                    // disabled.
                    IsBtnRscCopy = false;
                    IsBtnRscEdit = false;
                    IsBtnRscSave = false;

                    // The detail fields are cleared, because no single record can be shown.
                    JobRecListName = string.Empty;
                    JobRecListComment = string.Empty;
                    JobTemplateName = string.Empty;
                    RecPropList = null;
                    RecPropText = null;
                    JobResource_ThumbNail = null;

                    OnPropertyChanged("IsBtnRscEdit");
                    OnPropertyChanged("IsBtnRscCopy");
                    OnPropertyChanged("IsBtnRscSave");
                    OnPropertyChanged("IsBtnRscDelete");

                    OnPropertyChanged("JobRecListName");
                    OnPropertyChanged("JobRecListComment");
                    OnPropertyChanged("JobTemplateName");
                    OnPropertyChanged("RecPropList");
                    OnPropertyChanged("RecPropText");
                    OnPropertyChanged("JobResource_ThumbNail");
                    // Returning here skips reading JobRscListSelectedItems[0] and the detail fetch
                    // below.
                    return;
                }

                // Zero or negative means nothing is selected: all per-item buttons are disabled.
                if (_JobRscListSelectedCount <= 0)
                {
                    // 一行も選択されていない場合
                    IsBtnRscEdit = false;
                    // With nothing selected, delete is disabled as well.
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    JobRecListName = string.Empty;
                    JobRecListComment = string.Empty;
                    JobTemplateName = string.Empty;
                    RecPropList = null;
                    RecPropText = null;
                    JobResource_ThumbNail = null;

                    OnPropertyChanged("IsBtnRscEdit");
                    OnPropertyChanged("IsBtnRscDelete");
                    OnPropertyChanged("IsBtnRscCopy");
                    OnPropertyChanged("IsBtnRscSave");

                    OnPropertyChanged("JobRecListName");
                    OnPropertyChanged("JobRecListComment");
                    OnPropertyChanged("JobTemplateName");
                    OnPropertyChanged("RecPropList");
                    OnPropertyChanged("RecPropText");
                    OnPropertyChanged("JobResource_ThumbNail");
                    // This return skips the detail code, which reads JobRscListSelectedItems[0]
                    // and would fail on an empty selection.
                    return;
                }
                else
                {
                    // 一行のみ選択されていた場合の処理
                    // 取得モード時の制限を継承
                    if (!bEditMode)
                    {
                        // In retrieve mode copy stays disabled even with one row; the other
                        // buttons keep their current state.
                        IsBtnRscCopy = false;
                        // Only copy is changed and notified. Edit, delete, save and new keep their
                        // current state.
                        OnPropertyChanged("IsBtnRscCopy");
                    }
                    else
                    {
                        // In edit mode a single selection enables every button.
                        IsBtnRscNew = true;
                        IsBtnRscDelete = true;
                        IsBtnRscCopy = true;
                        IsBtnRscLoad = true;
                        IsBtnRscEdit = true;
                        IsBtnRscSave = true;

                        OnPropertyChanged("IsBtnRscEdit");
                        OnPropertyChanged("IsBtnRscSave");
                        OnPropertyChanged("IsBtnRscCopy");
                        OnPropertyChanged("IsBtnRscDelete");
                    }
                }

                // 選択したリソースの詳細情報
                _ipdsItem = JobRscListSelectedItems[0] as IPDSItemModel;
                // _ipdsItem is assigned directly, bypassing the JobRscListSelect setter and its
                // button logic. orgSelItem then records the same item for a later reselection.
                this.orgSelItem = this._ipdsItem;

                // テキストボックスに表示
                JobRecListName = _ipdsItem.JobRecListName;
                // JobRecListName is set before GetJobResource, which uses it as the lookup key.
                JobRecListComment = _ipdsItem.JobRecListComment;

                // In local data mode no service call is made, so RecPropList keeps whatever it
                // held before.
                if (!IsLocalDataMode)
                {
                    // The callback parameter named orgSelItem hides the field; it holds the
                    // freshly fetched item, or null on failure.
                    GetJobResource((orgSelItem, result) =>
                    {

                        if (result)
                        {
                            // The property rows are built from the freshly fetched item, not from
                            // the list entry in _ipdsItem.
                            SetRecPropList(orgSelItem);

                            this.OnPropertyChanged("JobRecListName");
                            this.OnPropertyChanged("JobRecListComment");
                            this.OnPropertyChanged("RecPropList");
                        }
                        else
                        {
                            // The failure warning is shown asynchronously; what follows runs only
                            // in its close callback.
                            AsyncMessage.ShowWarningMessage(
                                (sender, e) =>
                                {
                                    // The fields are cleared and the list reloaded only when the
                                    // user answers OK.
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        // リソース読み込み失敗のため名称等に空を設定
                                        JobRecListName = string.Empty;
                                        JobRecListComment = string.Empty;
                                        RecPropList = null;

                                        this.OnPropertyChanged("JobRecListName");
                                        this.OnPropertyChanged("JobRecListComment");
                                        this.OnPropertyChanged("RecPropList");

                                        //選択したリソースが破損しているので、リソースリストを再読込して再度選択状態にする
                                        JobResourceListRefresh();
                                    }
                                },
                                1,
                                "common_resource_property_failed");
                        }

                    });
                }
            }
        }

        #region Private comman function
        /// <summary>
        /// 選択されているJobResourceの詳細を取得
        /// </summary>
        public void GetJobResource(Action<IPDSItemModel, bool> props)
        {
            // This is the same resource type as JobRecType.
            int nType = 20;

            PropDict param = new PropDict();
            // The callback fills this item. Only the fields read below are set; JobRecVersion and
            // DefaultStackerMappingId keep their defaults.
            IPDSItemModel _item = new IPDSItemModel(param);

            bool bResult = true;
            // The set is chosen the same way as in IPDSListModel.LoadAsync: the model's
            // job-property set in job-property mode, otherwise the globally selected set.
            string resSetName = this.IsJobProp ? this.JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // The query is looked up by the JobRecListName property, which must be set before
            // calling, as the setter above does.
            ServiceLocator.Job.GetSelectJobResourcList(nType,
                                                        resSetName,
                                                        JobRecListName,
                                                        (result) =>
                {
                    // The service reply carries its own success flag under bResult, and that flag
                    // alone decides the branch.
                    if (result.Get<bool>("bResult"))
                    {
                        _item.JobRecListName = result.Get<string>("JobRecListName");
                        _item.JobRecListComment = result.Get<string>("JobRecListComment");
                        _item.Resolution = result.Get<uint>("Resolution");
                        _item.PostProcessingUnit = result.Get<uint>("PostProcessingUnit");
                        _item.ForceLandscape = result.Get<bool>("ForceLandscape");
                        _item.Force2up = result.Get<bool>("Force2up");
                        _item.ForceSimplex = result.Get<bool>("ForceSimplex");
                    }
                    else
                    {
                        bResult = false;
                        // Dropping the item means a failed lookup cannot pass on a half-filled
                        // item.
                        _item = null;
                    }

                    // On failure the item passed on is null and bResult is false.
                    props(_item, bResult);

                });
        }

        /// <summary>   
        /// リソースプロパティ情報を文言に変換し
        /// プロパティリストを作成する
        /// </summary>
        /// 
        private void SetRecPropList(IPDSItemModel recitem)
        {
            // A new collection replaces the old one on every call, so no rows from the previous
            // selection remain.
            this.RecPropList = new ObservableCollection<JobResourcePropItemModel>();

            //リソースプロパティ設定リストに基づいてリソースプロバティ情報をGUI表示用情報に変換
            for (int recindex = 0; recindex < IPDSPropListItem.Length; recindex++)
            {
                // Only the first device is checked to tell continuous paper from cut sheets.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    // The rows shown depend on the first device. Continuous paper shows
                    // resolution, direction, 2-up and simplex (4 rows). Cut sheets show resolution
                    // and finishing (2 rows).
                    if (recindex == (int)IPDSItemModel.IPDS_ITEM_ID.PostProcessingUnit)
                    {
                        // 連続紙の場合は後処理を表示しない
                        continue;
                    }
                }
                else
                {
                    // カット紙の場合は用紙方向・強制2アップを表示しない
                    if (recindex == (int)IPDSItemModel.IPDS_ITEM_ID.ForceLandscape)
                    {
                        continue;
                    }
                    else if (recindex == (int)IPDSItemModel.IPDS_ITEM_ID.Force2Up)
                    {
                        continue;
                    }
                }

                // カット紙の場合は強制片面を表示しない
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    // This check is separate from the one above, so on cut sheets simplex is
                    // skipped as well as direction and 2-up.
                    if (recindex == (int)IPDSItemModel.IPDS_ITEM_ID.ForceSimplex)
                    {
                        continue;
                    }
                }

                // Label and value use the same index, which is why IPDSPropListItem must follow
                // the IPDS_ITEM_ID order.
                JobResourcePropItemModel recprop = new JobResourcePropItemModel();
                recprop.ItemName = IPDSPropListItem[recindex];
                recprop.ItemValue = SetRecPropValue(recitem, recindex);
                this.RecPropList.Add(recprop);
            }
        }

        /// <summary>   
        /// リソースプロパティの値テキスト変換
        /// リソースプロパティの値をGUI表示用文字列に変換して返す
        /// </summary>
        /// <param name="propitem">リソースアイテム情報</param>
        /// <param name="itemindex">
        /// リソースプロパティ項目インデックス
        /// Reso, Orientation, Finishing, Force2Up, Simplex
        /// </param>
        /// <returns>
        /// 表示用文字列
        /// </returns>
        private string SetRecPropValue(IPDSItemModel propitem, int itemindex)
        {
            // An index that matches no case returns this empty string.
            string val = string.Empty;

            switch (itemindex)
            {
                // Resolution
                case (int)IPDSItemModel.IPDS_ITEM_ID.RESOLUTION:
                    // リソースパッケージに保存されている値を文言に置き換え
                    val = EnumUtility.GetString<IPDSItemModel.XPDS_RESO>((IPDSItemModel.XPDS_RESO)propitem.Resolution);
                    // The cast does not check the value. A stored 300 becomes
                    // XYZ_RSC_XPDS_RESO_300, and 0 becomes the auto value.
                    break;
                // PostProcessingUnit
                case (int)IPDSItemModel.IPDS_ITEM_ID.PostProcessingUnit:
                    // XPDS_POSTPROC counts up from 0, so for example a stored 2 maps to
                    // XYZ_RSC_XPDS_POSTPROC_XOA_MF.
                    val = EnumUtility.GetString<IPDSItemModel.XPDS_POSTPROC>((IPDSItemModel.XPDS_POSTPROC)propitem.PostProcessingUnit);
                    break;
                // PaperDirection
                case (int)IPDSItemModel.IPDS_ITEM_ID.ForceLandscape:
                    // A false value is shown as following the paper setting, not as portrait.
                    val = propitem.ForceLandscape ? ApplicationStrings.afpds_ipds_PaperDirection_Horizontal_lbl : ApplicationStrings.afpds_ipds_PaperDirection_PaperSetting_lbl;
                    break;
                // Force2Up
                case (int)IPDSItemModel.IPDS_ITEM_ID.Force2Up:
                    // Force2up and ForceSimplex both use the shared on/off labels.
                    val = propitem.Force2up ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    break;
                // Simplex
                case (int)IPDSItemModel.IPDS_ITEM_ID.ForceSimplex:
                    val = propitem.ForceSimplex ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    break;
            }

            return val;
        }

        /// <summary>   
        /// 印刷プロパティへの反映処理
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Apply(Action<bool> completed)
        {
            if (_factory != null)
            {
                // The placeholder for no selection has an empty DisplayName, so that case shows
                // the not-selected warning.
                if (JobRscListSelect != null && JobRscListSelect.DisplayName != string.Empty)
                {
                    // The localized DisplayName is passed, not JobRecListName.
                    _factory.SetFactoryProps(null, JobRscListSelect.DisplayName);
                    completed(true);
                }
                else
                {
                    // The warning and completed(false) cover the case where a factory exists but
                    // nothing usable is selected.
                    AsyncMessage.ShowWarningMessage(
                                                    null,
                                                    1,
                                                    "imposition_paper_notSelect");
                    completed(false);
                }
            }
            else
            {
                // Without a factory (the parameterless constructor) Apply reports false and shows
                // no message.
                completed(false);
            }
        }
        #endregion
    }
}
