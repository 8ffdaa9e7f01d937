/*
 * Backs the user registration mark resource screen. It keeps a list of mark items for the selected
 * resource set, the selected item, the button enable flags and a thumbnail view model. Server
 * events, a change of resource set, and edits all call JobResourceListRefresh. That method reloads
 * the list through UserRegistmarkListModel.LoadAsync and then tries to reselect the previous item
 * by name. LoadAsync fetches from the job service, rebuilds and numbers the items, and dispatches
 * a count event that raises JobRecListCount. Setting JobRscListSelect rebuilds the item's
 * thumbnails and button states and records the item in orgSelItem for the next reselection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Foundation.Resources.Messages;
using Telerik.Windows.Controls.GridView;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// ユーザ登録画像モデルクラス
    /// </summary>
    public class UserRegistmarkModel : SettingCommonModel
    {
        #region フィールド

        /// <summary>
        /// 選択画像挿入設定アイテム
        /// </summary>
        private UserRegistmarkItemModel _regmarkItem;

        /// <summary>
        /// 画像挿入設定リスト
        /// </summary>
        public UserRegistmarkListModel regmarkListModel;

        /// <summary>
        /// ユーザレジストマーク画面
        /// </summary>
        private UserRegistmarkView _regmarkView;

        /// <summary>
        /// ユーザ登録画像サムネイル
        /// </summary>
        private ResThumbImageViewModel _UserRegistmark_ThumbNail;

        /// <summary>
        /// Remembered selection used by JobResourceListRefresh when no name is given. Only a
        /// non-null assignment to JobRscListSelect replaces it, so clearing the selection keeps the
        /// last item's name available for reselection.
        /// </summary>
        public UserRegistmarkItemModel orgSelItem = new UserRegistmarkItemModel(new PropDict());
        #endregion

        public UserRegistmarkModel()
        {
            // JobRecType is the resource kind that JobResourceListRefresh(ServerEventArgs)
            // compares against e.id, so server events for other kinds are ignored.
            JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK;
            _IsVisibleThumbNail = System.Windows.Visibility.Collapsed;       /* リソース画像の非表示 */
            _IsVisibleRecPropText = System.Windows.Visibility.Collapsed;      /* 設定項目名を非表示 */
            ResourceTitle = TabStrings.JobResource_UserRegistmark;             /* ユーザレジストマーク */

            // The list model is given this model so that LoadAsync finds a non-null _model; with a
            // null _model LoadAsync reports false without fetching.
            if (regmarkListModel == null)
            {
                regmarkListModel = new UserRegistmarkListModel(this);
            }

            // リソースリスト再取得イベント
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            // リソースリスト件数再取得イベント
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

            // Switching resource sets reloads the list with no explicit name, so reselection falls
            // back to orgSelItem's name.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
        }

        /// <summary>
        /// リソースセットの切替を行った時に再表示するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            // The cast is needed because a bare null would be ambiguous between the string and
            // ServerEventArgs overloads.
            JobResourceListRefresh((string)null);
        }

        /// <summary>
        /// ユーザ登録画像画面を登録する
        /// </summary>
        /// <param name="view"></param>
        public void SetView(UserRegistmarkView view)
        {
            // Stored only so a refresh can scroll the grid to the reselected item; until this is
            // called, the scroll step is skipped.
            _regmarkView = view;
        }

        /// <summary>
        /// サムネイルモデル設定
        /// </summary>
        public void SetThumbNailModel()
        {
            // Built for this resource type and the resource set selected at call time;
            // JobRscListSelect calls this lazily the first time an item is selected.
            UserRegistmark_ThumbNail = new ResThumbImageViewModel(JobRecType,
                                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet, 1);
        }

        #region JobResourceListRefreshメソッド

        /// <summary>
        /// 画像挿入設定リスト再取得
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Events for other resource kinds share the same event name, so only an id equal to
            // JobRecType triggers a reload.
            if (e.id == JobRecType)
            {
                string SelName = null;
                if (e.args != null)
                {
                    // The optional "SelResName" argument names the item to select after the
                    // reload; when it is absent, null passes the choice on to orgSelItem.
                    SelName = (e.args.Contains("SelResName")) ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(SelName);
            }
        }

        /// <summary>
        /// 画像挿入設定リスト件数再取得
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only re-raises the change so bindings read JobRecListCount again; LoadAsync
            // dispatches this event after it rebuilds the list.
            OnPropertyChanged("JobRecListCount");
        }

        #endregion

        #region データモデル取得メソッド

        /// <summary>
        /// 画像挿入データモデル取得メソッド(印刷ジョブ設定情報からセットする場合)
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            if (regmarkListModel == null)
            {
                regmarkListModel = new UserRegistmarkListModel(this);
                // Load only fetches when no list model exists yet; the constructor always creates
                // one, whose list the view model and the refreshes load, so such an instance
                // reports true at once below.
                regmarkListModel.LoadAsync((bool result) =>
                    {
                        // On a failed first fetch the load is retried once, and completed receives
                        // true whatever the retry returns.
                        if (result == false)
                        {
                            regmarkListModel.LoadAsync((bool result2) =>
                            {
                                completed(true);
                            });
                            return;
                        }
                        completed(true);
                    });
            }
            else
            {
                // An existing list model is not reloaded here; the refresh paths reload it
                // instead.
                completed(true);
            }
        }

        #endregion

        #region 適用ボタン押下時の処理

        /// <summary>
        /// [適用]ボタン押下時の処理
        /// 選択されたリソース設定情報の適用処理を行う。
        /// </summary>
        /// <param name="completed">完了通知</param>
        public override void Apply(Action<bool> completed)
        {
            // リソースセット名 
            string ResSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // 画像挿入設定リスト名
            string ListName = _regmarkItem.JobRecListName;

            // 結果出力：設定対象からの出力のため値なしとする
            List<string> setValue = new List<string>();
            setValue.Add(ResSetName);       /* 格納値 0:リソースセット名 */
            setValue.Add(ListName);         /* 格納値 1:画像挿入設定名 */
 
            // Completion is always reported as true, and no server request is made.
            completed(true);
        }

        #endregion

        #region 画像挿入設定リスト一覧取得処理

        /// <summary>
        /// 画像挿入設定リスト取得メソッド
        /// </summary>
        /// <param name="SelResName"></param>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // In edit mode the New and Load buttons are enabled and the previous selection is
            // restored after loading; otherwise only the list and its count are reloaded.
            if (bEditMode) /* 選択中で、リソース編集許可されている場合 */
            {
                IsBtnRscNew    = true;                      /* 新規ボタンの活性制御 */
                IsBtnRscLoad   = true;                      /* 読込ボタンの活性制御 */
                // With no selected resource set nothing is fetched, but the button flag
                // notifications at the end still run.
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    regmarkListModel.LoadAsync((bool result) =>
                    {
                        if (result == true)
                        {
                            // 対象設定項目選択中リソース
                            string SelName = null;
                            // Name priority: the explicit argument first, then orgSelItem's name.
                            // Example: a server event with SelResName "A" selects "A" even when
                            // orgSelItem names "B".
                            if (SelResName != null)
                            {
                                SelName = SelResName;
                            }
                            else
                            {
                                if (orgSelItem != null)
                                {
                                    SelName = orgSelItem.JobRecListName;
                                }
                            }
                            if (SelName != null)
                            {
                                // 項目リストの登録番号からデータリカバリ
                                foreach (UserRegistmarkItemModel item in regmarkListModel)
                                {
                                    // Ordinal, exact match, first hit wins. If no item matches,
                                    // JobRscListSelect keeps its old value but the change
                                    // notification and scroll still happen.
                                    if (item.JobRecListName.Equals(SelName))
                                    {
                                        // Going through the property rebuilds the thumbnail and
                                        // button states and updates orgSelItem to this new list
                                        // object.
                                        JobRscListSelect = item;
                                        break;
                                    }
                                }
                                OnPropertyChanged("JobRscListSelect");
                                if (_regmarkView != null)
                                {
                                    _regmarkView.ScrollSelectView();
                                }

                            }
                        }
                        else
                        {
                            // A failed fetch is retried once. Here only the count is refreshed; no
                            // reselection is attempted.
                            regmarkListModel.LoadAsync((bool result2) =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                        }
                        // Runs for both outcomes. On failure it runs before the retry answers, so
                        // the count is raised again when the retry completes.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                IsBtnRscNew    = false;                     /* 新規ボタンの活性制御 */
                IsBtnRscLoad   = false;                     /* 読込ボタンの活性制御 */
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    // Read-only mode reloads the list but leaves the current selection object as
                    // it is.
                    regmarkListModel.LoadAsync((bool result) =>
                    {
                        if (result == true)
                        {
                            OnPropertyChanged("JobRecListCount");
                        }
                        else
                        {
                            regmarkListModel.LoadAsync((bool result2) =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                        }
                    });
                }
            }
            // These are raised right away, before the asynchronous load above has answered.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
       }

       /// <summary>
       /// サーバ上のリソースリストを更新する
       /// </summary>
       /// <param name="distDict">変更するプロパティのProperty Dictionary</param>
       /// <param name="orgDict">変更する対象の登録済みProperty Dictionary</param>
       /// <param name="completed">結果(true:成功、false:失敗)</param>
       public void EditJobResourceList(PropDict distDict, PropDict orgDict, Action<bool> completed)
       {
           bool bRet = true;
           
           var eJobId = SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK;

           var nRet = 0;
           // An empty change set sends nothing to the server and reports success.
           if (distDict.Length != 0)
           {
               // サーバ上のRDLファイル更新
               var dict = new PropDict();
               // The combined dictionary is built from the registered properties and then the
               // changes, while orgDict is also passed on its own to identify the registered
               // entry.
               dict.Merge(orgDict);
               dict.Merge(distDict);
               ServiceLocator.Job.EditJobResourceList((int)eJobId, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, orgDict, dict, false
                                                    , SystemConfiguration.Current.ClientUniqueID, (PropDict result) =>
                   {
                       // The result is reported only once the server has answered.
                       bRet = result.Get<bool>("bResult");
                       nRet = result.Get<int>("nDetail");
                       // The reload passes no name, so the selection is restored by orgSelItem's
                       // name.
                       JobResourceListRefresh((string)null);
                       // Called before the reload has finished, because JobResourceListRefresh
                       // only starts an asynchronous load.
                       completed(bRet);
                   });
           }
           else
           {
               completed(bRet);
           }
       }
        #endregion


        #region 選択画像挿入設定アイテムセット

        /// <summary>
        /// 選択画像挿入設定アイテムをJobRscListSelectにセットする
        /// 選択独自用紙詳細項目設定アイテムを取得する場合はJobRscListSelectを参照
        /// </summary>
        public UserRegistmarkItemModel JobRscListSelect
        {
            get
            {
                return _regmarkItem;
            }
            set
            {
                _regmarkItem = value;
                // A null selection is replaced by a blank placeholder, so after any assignment the
                // getter returns an object with empty name, comment and date.
                if (_regmarkItem == null)
                {
                    _regmarkItem = new UserRegistmarkItemModel(new PropDict());
                    _regmarkItem.JobRecListName = "";
                    _regmarkItem.JobRecListComment = "";
                    _regmarkItem.JobRecListDateTime = "";

                    // With nothing selected, edit, delete, copy and save are disabled; New and
                    // Load are left as they were.
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    
                    // Clears the base comment shown on screen, which is separate from the
                    // placeholder's own comment.
                    JobRecListComment = "";
                }
                else
                {
                    // Remembered so that later refreshes without a name can reselect this entry by
                    // name.
                    orgSelItem = _regmarkItem;
                    int jobResType = (int)SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK; /* 画像挿入リソース */
                    if (UserRegistmark_ThumbNail == null)
                    {
                        SetThumbNailModel();
                    }
                    // A fresh thumbnail list is built for the item's name in the current resource
                    // set each time, then moved to its first page.
                    UserRegistmark_ThumbNail.ResThumbImages = new ResThumbImageViewModel.ResThumbImageList(jobResType,
                            ResourceSetInfo.Current.RscSetList.SelectedResourceSet, _regmarkItem.JobRecListName, 1, 1, false);
                    UserRegistmark_ThumbNail.ResThumbImages.MoveToPage(1);
                    _regmarkItem.UserRegistmarkThumbNailBitMapImage = UserRegistmark_ThumbNail;
                    // The base thumbnail field is written directly, so its change is raised by
                    // hand on the next line.
                    _JobResource_ThumbNail = UserRegistmark_ThumbNail;
                    OnPropertyChanged("JobResource_ThumbNail");
                        
                    IsBtnRscNew   = true;
                    IsBtnRscEdit  = true;
                    IsBtnRscDelete= true;
                    // Copy stays disabled even when an item is selected; the other five buttons
                    // are enabled.
                    IsBtnRscCopy  = false;
                    IsBtnRscSave  = true;
                    IsBtnRscLoad  = true;
                }
                // Raised for both branches. New and Load set above are raised by
                // JobResourceListRefresh instead.
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                OnPropertyChanged("JobRecListComment");
            }
        }
        /// <summary>
        /// 画像挿入設定項目アイテムをChange用モデルプロパティにセット
        /// </summary>
        /// <param name="listItem"></param>
        /// <returns></returns>
        public PropDict ChangeListItem(UserRegistmarkItemModel listItem)
        {
            // Only the name and the comment are carried into the change dictionary; the date and
            // the file name are not.
            PropDict result = new PropDict();
            result.Add("JobRecListName", listItem.JobRecListName);
            result.Add("JobRecListComment", listItem.JobRecListComment);
 
            return result;
           
        }
        #endregion

        /// <summary>
        /// 画像挿入設定リスト
        /// </summary>
        public UserRegistmarkListModel jobRecList
        {
            get
            {
                return regmarkListModel;
            }
            set
            {
                regmarkListModel = value;
            }
        }
        /// <summary>
        /// 画像挿入設定リスト数
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                int jobrec_count = 0;
                // Reads "0" while no list model exists, rather than throwing.
                if (regmarkListModel != null)
                {
                    jobrec_count = regmarkListModel.Count;
                }
                return jobrec_count.ToString();
            }
        }
        /// <summary>
        /// サムネイルイメージ用ビューモデルオブジェクト
        /// </summary>
        public ResThumbImageViewModel UserRegistmark_ThumbNail
        {
            get { return _UserRegistmark_ThumbNail; }
            set { _UserRegistmark_ThumbNail = value; }
        }

        /// <summary>
        /// ユーザレジストマークビューシートアイテムリスト
        /// </summary>
        private List<JobThumbImageViewModel.ThumbImageItem> UserRegistmarkThumbItems {get; set;}

        /// <summary>
        /// Reads the mark list from the local file (local data mode) and numbers the items from 1
        /// in file order; completed gets false when the file cannot be read.
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            object loaded;
            // Any nonzero return from the file load counts as failure, and the existing list is
            // left untouched.
            if (FileAccessor.Load(ResourceType.UserColor, out loaded) != 0)
            {
                completed(false);
                return;
            }
            // The list model is replaced by a new object rather than cleared, and no change
            // notification is raised for jobRecList.
            regmarkListModel = new UserRegistmarkListModel(this);
            int rscId = 1;
            // A null item array is treated as an empty list. Each element must be a PropDict, and
            // unlike LoadAsync, JobRecListIdStr is not set.
            foreach (var item in (((PropArray)loaded).item ?? new object[0]).Select(x => new UserRegistmarkItemModel((PropDict)x)))
            {
                item.JobRecListId = rscId++;
                regmarkListModel.Add(item);
            }
            completed(true);
        }
    }
}

#region アイテムモデルクラス
namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// 画像挿入設定項目モデル
    /// </summary>
    public class UserRegistmarkItemModel : JobResourceItemModel
    {
        #region フィールド
        /// <summary>
        /// ユーザレジストマークフォルダ選択ファイル名
        /// </summary>
        public string UserRegistmarkFileName { get; set; }
        /// <summary>
        /// ユーザレジストマークフォルダ選択ファイル拡張子
        /// </summary>
        public string UserRegistmarkFileSufix { get; set; }
        
        /// <summary>
        /// Filled by JobRscListSelect with the shared thumbnail view model when this item is
        /// selected.
        /// </summary>
        private ResThumbImageViewModel _UserRegistmarkThumbNailBitMapImage;
        /// <summary>
        /// サムネイル
        /// </summary>
        public ResThumbImageViewModel UserRegistmarkThumbNailBitMapImage
        {
            get
            {
                return _UserRegistmarkThumbNailBitMapImage;
            }
            set
            {
                _UserRegistmarkThumbNailBitMapImage = value;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 画像挿入設定項目インスタンスの初期化
        /// </summary>
        public UserRegistmarkItemModel(PropDict props)
        {
            // With no entries every property keeps its default, and DisplayName and DisplayComment
            // are not assigned either.
            if (props.item == null)
            {
                return;
            }
            foreach (var iterator in props.item)
            {
                // Unknown keys are ignored; a repeated key overwrites the earlier value. The file
                // extension property is never filled from the dictionary.
                switch (iterator.key)
                {
                    case "JobRecListName":
                        JobRecListName = (string)iterator.val;         /* 画像挿入設定/格納値 0:画像挿入項目リスト名 */
                        break;

                    case "JobRecListComment":
                        JobRecListComment = (string)iterator.val;     /* 画像挿入設定/格納値 1:画像挿入項目リスト設定説明文*/
                        break;
                        
                    case "JobRecListDateTimeValue":
                        // Unboxing requires the stored value to be an int; any other boxed type
                        // throws InvalidCastException.
                        JobRecListDateTimeValue = (int)iterator.val;     /* 画像挿入設定/格納値 3:画像挿入項目リスト保存日時 */
                        break;

                    case "UserRegistmarkFileName":
                        UserRegistmarkFileName = (string)iterator.val;   /* 画像挿入設定/格納値 8:画像挿入ファイル名 */
                        break;

                }
            }
            // Display fields copy the parsed values, so a missing name or comment leaves them
            // unset too.
            DisplayName = JobRecListName;
            DisplayComment = JobRecListComment;
        }
        #endregion

        #region エラー情報

        /// <summary>
        ///画像挿入設定項目リストのデータモデル
        /// </summary>
        public enum USERREGISTMARK_ERROR_ID
        {
            /// <summary>
            /// 画像挿入設定項目リストスロットサイズ制限
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,	
  
            /// <summary>
            /// 画像挿入設定リスト名前入力
            /// </summary>
            INPUT_JOB_RESOURCE_NAME =7081,	

            /// <summary>
            /// 画像挿入設定項目リスト適用画像ありレジストマークにて未選択
            /// </summary>
            NOT_SELECT_FILE  = 7082,
	     }
       
        #endregion
    }
}
#endregion

#region アイテムモデルリストクラス
namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// 画像挿入設定リストモデル
    /// </summary>
    public class UserRegistmarkListModel : ListModel<UserRegistmarkItemModel>
    {
        #region フィールド

        /// <summary>
        /// 画像挿入設定モデルオブジェクト
        /// </summary>
        private UserRegistmarkModel _model;

        /// <summary>
        /// 選択ユーザレジストマークアイテムモデル
        /// </summary>
        private UserRegistmarkItemModel _JobRecUserRegistmarkItem;

        /// <summary>
        /// ソート情報
        /// </summary>
        private int _nSort = 1;
        #endregion

        #region パブリック プロパティ

        /// <summary>
        /// A blank item is created up front so JobRecUserRegistmarkItem is not null before anything
        /// is assigned.
        /// </summary>
        public UserRegistmarkListModel(UserRegistmarkModel model)
        {
            _model         = model;
            _JobRecUserRegistmarkItem = new UserRegistmarkItemModel(new PropDict());
        }
        /// <summary>
        /// 選択ユーザレジストマークアイテムモデルオブジェクトのプロパティ
        /// </summary>
        public UserRegistmarkItemModel JobRecUserRegistmarkItem
        {
            get
            {
                return _JobRecUserRegistmarkItem;
            }
            set
            {
                _JobRecUserRegistmarkItem = value;
            }
        }
        #endregion

        #region リソースリスト情報リスト取得メソッド
        /// <summary>
        /// リソースリスト情報リスト取得メソッド
        /// </summary>
        /// <param name="completed"></param>
        public override void LoadAsync(Action<bool> completed)
        {
            // A null callback means nothing is fetched at all.
            if (completed != null)
            {
                string jobResSetNum = "";
                if (_model != null)
                {
                    jobResSetNum = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    // An empty resource set name reports false without calling the server.
                    if (jobResSetNum != "")
                    {
                        int jobResType = (int)SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK;
                        ServiceLocator.Job.GetJobResourceList(jobResType,
                                                              jobResSetNum,
                                                              (PropArray result, bool bRes, int nDetail) =>
                        {
                            // A failed service call shows the generic service error message and
                            // leaves the current items in place.
                            if (bRes == false)
                            {
                                AsyncMessage
                                    .ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }
                            // Only a detail code of 0 counts as success; any other code is handed
                            // to the model in nResultDetail.
                            if (nDetail == 0) /* 正常 */
                            {
                                {
                                    if (result.Length != 0)
                                    {
                                        var events = from item in result.item
                                                     let props = item as PropDict
                                                     select new UserRegistmarkItemModel(props);
                                        // The list is cleared inside the callback, so the old
                                        // items stay visible until the server answers. Items are
                                        // numbered from 1 in server order, for example three
                                        // results become "1", "2", "3".
                                        Clear();
                                        var jobRecListId = 1;
                                        foreach (var item in events)
                                        {
                                            item.JobRecListId = jobRecListId;
                                            item.JobRecListIdStr = jobRecListId.ToString();
                                            Add(item);
                                            jobRecListId++;
                                        }
                                    }
                                    else
                                    {
                                        Clear();
                                    }
                                    // The count event reaches
                                    // UserRegistmarkModel.JobResourceListCountRefresh, which
                                    // raises JobRecListCount for the bound count text.
                                    ServerEvent jobResListCountRefresh = new ServerEvent
                                    {
                                        type = "JobResourceListCountRefresh"
                                    };
                                    ServiceLocator.Event.DispatchEvent(jobResListCountRefresh);
                                    if (completed != null)
                                    {
                                        completed(true);
                                    }
                                }
                            }
                            else
                            {
                                // The list is left unchanged, and callers can read the server's
                                // detail code from the model.
                                _model.nResultDetail = nDetail;
                                completed(false);
                            }
                        });
                    }
                    else
                    {
                        completed(false);
                    }
                }
                else
                {
                    completed(false);
                }
            }
        }
        #endregion

        /// <summary>
        /// リスト情報要素番号とデータ表示情報を再設定する
        /// </summary>
        public void Refresh()
        {
            // Renumbers items by position and keeps a "* " prefix for ids marked with an asterisk.
            // Example: after the second of three items is removed, ids 1 and 3 become 1 and 2, and
            // "* 3" becomes "* 2". Items already at the right number are not touched.
            var nCount = this.Count();
            for (int cnt = 0; cnt < nCount; cnt++)
            {
                if (Items[cnt].JobRecListIdStr.Contains("*"))
                {
                    if (Items[cnt].JobRecListId != (cnt + 1))
                    {
                        Items[cnt].JobRecListId = cnt + 1;
                        Items[cnt].JobRecListIdStr = "* " + Items[cnt].JobRecListId.ToString();
                    }
                }
                else
                {
                    if (Items[cnt].JobRecListId != (cnt + 1))
                    {
                        Items[cnt].JobRecListId = cnt + 1;
                        Items[cnt].JobRecListIdStr = Items[cnt].JobRecListId.ToString();
                    }
                }
            }
        }
#region ソートメソッド

        /// <summary>
        /// 連想ソートメソッド
        /// 2つのオブジェクト間の相対的な値に基づいて、オブジェクトを比較する
        /// </summary>
        /// <param name="x">比較対象のオブジェクト１</param>
        /// <param name="y">比較対象のオブジェクト２</param>
        /// <returns>
        /// x が y より小さい場合は 0 未満の値、x が y に等しい場合はゼロ、または x が y より大きい場合は 0 より大きい値を返す
        /// </returns>
        private int CompareSort(UserRegistmarkItemModel x, UserRegistmarkItemModel y)
        {
            // When _nSort is 1, items sort ascending by name with nulls first; any other value
            // sorts descending with nulls last. Example with _nSort 1: "B" against "A" gives a
            // positive result, so "A" comes first.
            var result = 0;
            if (x == null)
            {
                if (y == null)
                {
                    result = 0;
                }
                else
                {
                    if(_nSort == 1)
                    {
                        result = -1;
                    }
                    else
                    {
                        result = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = -1;
                    }
                }
                else
                {
                    if (_nSort == 1)
                    {
                        // String.CompareTo uses the current culture, so the order follows culture
                        // rules rather than raw character codes.
                        result = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        result = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
#endregion
