/*
 * Backs the watermark page and its selection dialog. It owns a WatermarkListModel, tracks the
 * selected item, and keeps the thumbnail, template name and button flags in step with that
 * selection. The parameterless constructor creates the list at once. The dialog constructor leaves
 * the list null so that Load creates and fills it, either from the job service or, in local data
 * mode, from the file store. Both constructors subscribe to the list-refresh and count-refresh
 * events. Setting JobRscListSelect checks the resource and fetches its template asynchronously,
 * and Apply hands the current set and the selected name to the factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.ViewModels;
using TalviTec.PPSP.Foundation.Database;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ウォーターマークモデル
    /// </summary>
    public class WatermarkModel : SettingCommonModel
    {
        #region メンバ変数
        /// <summary>
        /// Fallback selection for JobResourceListRefresh: when no name is passed, the refresh
        /// reselects the item with this object's JobRecListName. It starts as an empty item, not
        /// null.
        /// </summary>
        public WatermarkItemModel orgSelItem = new WatermarkItemModel(new PropDict());
        /// <summary>
        /// Backing field of JobRscListSelect. Apply reads its name to decide whether anything is
        /// selected.
        /// </summary>
        private WatermarkItemModel _waterItem = null;
        /// <summary>
        /// Null until a constructor or Load creates it. Load treats a non-null list as already
        /// loaded, and JobRecListCount reports 0 while it is null.
        /// </summary>
        public WatermarkListModel waterListModel = null;
        /// <summary>
        /// Only the dialog constructor sets this, and Apply calls into it, so Apply needs a model
        /// built by that constructor.
        /// </summary>
        private WatermarkFactory _waterFactory = null;
        /// <summary>
        /// Optional view, used only to scroll to the reselected row after a refresh in edit mode.
        /// </summary>
        private WatermarkView _waterView = null;
        #endregion
        /// <summary>
        /// サムネイル
        /// </summary>
        public ResThumbImageViewModel Watermark_ThumbNail
        {
            get { return _Watermark_ThumbNail; }
            // The setter raises no change notification. JobRscListSelect publishes each new
            // thumbnail through JobResource_ThumbNail instead.
            set
            {
                _Watermark_ThumbNail = value;
            }
        }
        private ResThumbImageViewModel _Watermark_ThumbNail;
        private List<JobThumbImageViewModel.ThumbImageItem> WatermarkThumbItems { get; set; }

        #region 生成処理
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WatermarkModel()
        {
            // Resource type code used by the service calls in this file and matched against the
            // ids of incoming refresh events.
            JobRecType = 6;
            ResourceTitle = TabStrings.JobResource_Watermark;
            // The main page shows the thumbnail and template areas, hides the property list and
            // text, and gives the thumbnail a height of 350.
            _IsVisibleRecPropList = System.Windows.Visibility.Collapsed;
            _IsVisibleThumbNail = System.Windows.Visibility.Visible;
            _IsVisibleRecPropText = System.Windows.Visibility.Collapsed;
            _IsVisibleTemplate = System.Windows.Visibility.Visible;
            _ThumbNailHeight = 350;
            if (waterListModel == null)
            {
                waterListModel = new WatermarkListModel(this);
            }
            // Every instance registers its own pair of handlers, and none are removed in this
            // file.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

            SetThumbNailModel();
        }
        /// <summary>
        /// ダイアログ用コンストラクタ
        /// </summary>
        public WatermarkModel(WatermarkFactory waterFactory, bool bMode = false)
        {
            JobRecType = 6;
            ResourceTitle = TabStrings.JobResource_Watermark;
            // Local data mode reads the list from the file store instead of the job service, and
            // hides the thumbnail.
            IsLocalDataMode = bMode;
            _IsVisibleRecPropList = System.Windows.Visibility.Collapsed;
            if (IsLocalDataMode == false)
            {
                _IsVisibleThumbNail = System.Windows.Visibility.Visible;
            }
            else
            {
                _IsVisibleThumbNail = System.Windows.Visibility.Collapsed;
            }
            _IsVisibleRecPropText = System.Windows.Visibility.Collapsed;
            _IsVisibleTemplate = System.Windows.Visibility.Visible;
            _ThumbNailHeight = 350;

            _waterFactory = waterFactory;
            // The dialog starts outside edit mode, so its refreshes clear the selection instead of
            // reselecting it.
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            // Only one row can be selected, which matches Apply passing a single name.
            RecListSelectMode = System.Windows.Controls.SelectionMode.Single;

            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

            SetThumbNailModel();
        }

        #region 外部Delegateメソッド
        /// <summary>
        /// ビュー設定処理
        /// </summary>
        /// <param name="view"></param>
        public void SetView(WatermarkView view)
        {
            _waterView = view;
        }

        public void SetThumbNailModel()
        {
            // Binds to the resource set selected at the time of the call, so rebuilding the model
            // on each selection follows a change of set.
            Watermark_ThumbNail = new ResThumbImageViewModel(JobRecType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, 1);
        }

        #endregion

        /// <summary>
        /// リソース再取得イベント処理
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Only events for this resource type are handled. A missing args object or a missing
            // SelResName key both mean that no explicit name is given.
            if (e.id == this.JobRecType)
            {
                string selResName = null;
                if (e.args != null)
                {
                    selResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(selResName);
            }
        }
        /// <summary>
        /// リソース個数更新
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Re-raises the count property so bound views re-read it.
            this.OnPropertyChanged("JobRecListCount");
        }
        /// <summary>
        /// ローカル：ウォーターマークリソース再取得
        /// </summary>
        /// <param name="completed"></param>
        public void GetLocalResourceList(Action<bool> completed)
        {
            // Numbers only JobRecListId, from 1 in file order. No display string, info object or
            // color label is set on this path.
            int nIndex = 1;
            PropArray waterList = new PropArray();
            Object localResLst;
            //File保管先から、リソースリストを取得
            if (FileAccessor.Load(ResourceType.WATERMARK, out localResLst) == 0)
            {
                waterList = (PropArray)localResLst;
            }
            else
            {
                // A non-zero result from the file load reports false and leaves the list
                // unchanged.
                completed(false);
                return;
            }

            if (waterList.Length != 0)
            {
                var _waterItems = waterList.item.Select(x => new WatermarkItemModel((PropDict)x));

                if (waterListModel == null)
                {
                    waterListModel = new WatermarkListModel(this);
                }
                waterListModel.Clear();
                foreach (var item in _waterItems)
                {
                    item.JobRecListId = nIndex;
                    waterListModel.Add(item);
                    nIndex++;
                }
                completed(true);
            }
            else
            {
                // An empty file replaces the list with a new empty one instead of clearing the old
                // one, and still reports true.
                waterListModel = new WatermarkListModel(this);
                completed(true);
            }
        }

        public override void Load(Action<bool> completed)
        {
            // Loads only once. When a list already exists, completed is called at once.
            if (waterListModel == null)
            {
                waterListModel = new WatermarkListModel(this);
                // In service mode a failed first load is retried once, and completed reports true
                // either way, so the page opens even with an empty list.
                if (IsLocalDataMode == false)
                {
                    //ローカル設定リソースリスト取得
                    waterListModel.LoadAsync((result) =>
                    {
                        if (!result)
                        {
                            waterListModel.LoadAsync((result2) =>
                            {
                                completed(true);//取得失敗しても、リスト作成
                            });
                            return;
                        }
                        completed(true);
                    });
                }
                else
                {
                    // Local mode reports false when no watermark file exists, and the new list
                    // stays empty.
                    if (FileAccessor.Exists(ResourceType.WATERMARK))
                    {
                        GetLocalResourceList((result) =>
                        {
                            completed(result);
                        });
                    }
                    else
                    {
                        completed(false);
                    }
                }
            }
            else
            {
                completed(true);
            }
        }

        public override void Apply(Action<bool> completed)
        {
            //カレントリソースセット名取得
            string resName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            //1行の選択 
            List<string> argument = new List<string>();
            // The factory gets the current resource set followed by the selected name. With no
            // name selected, a warning is shown, completed reports false and the factory is not
            // called.
            argument.Add(resName);
            if (_waterItem != null && !string.IsNullOrEmpty(_waterItem.JobRecListName))
            {
                argument.Add(_waterItem.JobRecListName);
            }
            else//未選択時の処理
            {
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }
            _waterFactory.SetFactoryProps("", argument);
            completed(true);
        }

        /// <summary>
        /// ウォーターマークリスト再取得
        /// </summary>
        /// <param name="SelResName">再取得後に選択するリソース名</param>
        public void JobResourceListRefresh(string SelResName = null)
        {
            string rscSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // In edit mode the list is reloaded, then a resource is reselected and scrolled into
            // view. Outside edit mode the list is reloaded and the selection cleared. A failed
            // load is retried once, and after the retry the selection is cleared whatever its
            // result.
            if (bEditMode)
            {
                // Edit mode enables the New and Load buttons; outside it both are disabled before
                // reloading.
                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                if (rscSet != null)
                {
                    waterListModel.LoadAsync((result) =>
                    {
                        if (!result)
                        {
                            //取得失敗時は再取得して選択解除
                            waterListModel.LoadAsync((result2) =>
                            {
                                // This runs after the retry whether or not the retry succeeded, so
                                // a failed refresh always ends with nothing selected.
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                Watermark_ThumbNail.ResName = string.Empty;
                                this.OnPropertyChanged("JobRscListSelectedCount");
                                this.OnPropertyChanged("JobTemplateName");
                                this.OnPropertyChanged("JobRecListCount");
                            });
                            return;
                        }

                        //選択対象のリソース名
                        string selName = SelResName;
                        // Fallback order: the name passed in, then orgSelItem's name. With
                        // neither, the selection and template name are cleared.
                        if (selName == null && orgSelItem != null)
                        {
                            selName = orgSelItem.JobRecListName;
                        }
                        if (selName == null)
                        {
                            JobRscListSelectedCount = 0;
                            JobTemplateName = string.Empty;
                            Watermark_ThumbNail.ResName = string.Empty;
                            this.OnPropertyChanged("JobRscListSelectedCount");
                            this.OnPropertyChanged("JobTemplateName");
                        }
                        else
                        {
                            // A name that is no longer in the list leaves JobRscListSelect
                            // unchanged, but the change notification is still raised.
                            var selItem = waterListModel.FirstOrDefault(x => x.JobRecListName.Equals(selName));
                            if (selItem != null)
                            {
                                JobRscListSelect = selItem;
                            }
                            this.OnPropertyChanged("JobRscListSelect");
                            if (_waterView != null)
                            {
                                _waterView.ScrollSelectView();
                            }
                        }
                        this.OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                // Service mode reloads the list. Local data mode reads the file only when the list
                // has not been created yet.
                if (rscSet != null && IsLocalDataMode == false)
                {
                    //成否に関わらず選択解除、失敗時は再取得
                    // Before Load has made the list there is nothing to reload; Load fills it.
                    if (waterListModel != null)
                    waterListModel.LoadAsync((result) =>
                    {
                        // Shared clearing step. It runs directly after a successful load, or as
                        // the callback of a single retry after a failed one.
                        Action<bool> clearSelect = (result2) =>
                        {
                            JobRscListSelectedCount = 0;
                            JobTemplateName = string.Empty;
                            Watermark_ThumbNail.ResName = string.Empty;
                            this.OnPropertyChanged("JobRscListSelectedCount");
                            this.OnPropertyChanged("JobTemplateName");
                            this.OnPropertyChanged("JobRecListCount");
                        };
                        if (result)
                        {
                            clearSelect(true);
                        }
                        else
                        {
                            waterListModel.LoadAsync(clearSelect);
                        }
                    });
                }
                else if ((rscSet != null || IsLocalDataMode) && waterListModel == null && FileAccessor.Exists(ResourceType.WATERMARK))
                {
                    //ローカル：リソースリスト取得
                    GetLocalResourceList((result) =>
                    {
                        // Only the count is refreshed; the current selection is left as it is.
                        this.OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            // Raised on every path, so the New and Load buttons follow bEditMode.
            this.OnPropertyChanged("IsBtnRscNew");
            this.OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// リソース編集要求
        /// </summary>
        /// <param name="distDict">変更内容</param>
        /// <param name="orgDict">変更前の内容</param>
        /// <param name="completed">編集結果通知</param>
        public void EditJobResourceList(PropDict distDict, PropDict orgDict, Action<bool> completed)
        {
            bool bRet = true;
            int nType = 6;
            // An empty distDict sends nothing and reports true. Otherwise orgDict and then
            // distDict are merged, in that order, into a new dictionary that is sent together with
            // the unchanged orgDict.
            if (distDict.Length != 0)
            {
                PropDict editDict = new PropDict();
                editDict.Merge(orgDict);
                editDict.Merge(distDict);
                // The request targets the selected resource set and carries this client's unique
                // id.
                ServiceLocator.Job.EditJobResourceList(nType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, orgDict, editDict, false, SystemConfiguration.Current.ClientUniqueID,
                    (result) =>
                    {
                        // The list is reloaded after every edit, successful or not, before
                        // completed reports the service's bResult.
                        bRet = result.Get<bool>("bResult");
                        JobResourceListRefresh();
                        completed(bRet);
                    });
            }
            else
            {
                completed(bRet);
            }
        }

        /// <summary>
        /// 選択リソースのプロパティ取得
        /// </summary>
        /// <param name="props">取得結果通知</param>
        public void GetJobResource(Action<WatermarkItemModel, bool> props)
        {
            int nType = 6;
            // Looks up the resource named by JobRecListName in the selected set. On success only
            // the name and comment are copied into a new item; on failure the callback receives
            // null and false.
            WatermarkItemModel resItem = new WatermarkItemModel(new PropDict());
            bool bResult = true;
            ServiceLocator.Job.GetSelectJobResourcList(nType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListName,
                (result) =>
                {
                    if (result.Get<bool>("bResult"))
                    {
                        resItem.JobRecListName = result.Get<string>("JobRecListName");
                        resItem.JobRecListComment = result.Get<string>("JobRecListComment");
                    }
                    else
                    {
                        bResult = false;
                        resItem = null;
                    }
                    props(resItem, bResult);
                });
        }

        #endregion
        #region パラメータ
        /// <summary>
        /// watermarkListModel1行の取得処理
        /// </summary>
        public WatermarkItemModel JobRscListSelect
        {
            get { return _waterItem; }
            set
            {
                // Null is replaced by an empty item, so every later read of _waterItem, including
                // Apply's, sees an object. In that case Edit, Delete, Copy and Save are disabled.
                _waterItem = value;
                if (_waterItem == null)
                {
                    _waterItem = new WatermarkItemModel(new PropDict());
                    _waterItem.JobRecListName = "";
                    _waterItem.JobRecListComment = "";
                    _waterItem.JobRecListDateTime = "";
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    JobRecListComment = "";
                }
                else
                {
                    // Name and comment are taken from the item at once, so the thumbnail below
                    // uses the new name before the server check finishes.
                    JobRecListName = _waterItem.JobRecListName;
                    JobRecListComment = _waterItem.JobRecListComment;
                    if (IsLocalDataMode == false)
                    {
                        // Checks the resource on the server. On success it raises the name and
                        // comment notifications and fetches the template name, which is emptied if
                        // that fetch fails. On failure it shows a warning, and a YES answer clears
                        // the fields and reloads the list.
                        GetJobResource((orgSelItem, result) =>
                            {
                                if (result)
                                {
                                    this.OnPropertyChanged("JobRecListName");
                                    this.OnPropertyChanged("JobRecListComment");
                                    int recType = 6;
                                    GetJobResourceTemplate(recType,
                                        (strtemp, result2) =>
                                        {
                                            if (result2)
                                            {
                                                JobTemplateName = strtemp;
                                            }
                                            else
                                            {
                                                JobTemplateName = String.Empty;
                                            }
                                            this.OnPropertyChanged("JobTemplateName");
                                        });
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.YES)
                                        {
                                            JobRecListName = string.Empty;
                                            JobRecListComment = string.Empty;
                                            JobTemplateName = string.Empty;
                                            this.OnPropertyChanged("JobRecListName");
                                            this.OnPropertyChanged("JobRecListComment");
                                            this.OnPropertyChanged("JobTemplateName");
                                            JobResourceListRefresh();
                                        }
                                    }, 1, "common_resource_property_failed");
                                }
                            });
                    }
                    // A selection enables New, Edit, Delete, Save and Load, but keeps Copy
                    // disabled.
                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }

                // Each assignment in service mode builds a fresh thumbnail model, names it after
                // JobRecListName, passes on the item's security-print flag, and stores it on the
                // item and in JobResource_ThumbNail.
                if (IsLocalDataMode == false)
                {
                    SetThumbNailModel();

                    Watermark_ThumbNail.ResName = JobRecListName;

                    _waterItem.WatermarkThumbNailBitMapImage = Watermark_ThumbNail;
                    Watermark_ThumbNail.IsSecurityJob = _waterItem.WatermarkSecurityPrint;
                    _JobResource_ThumbNail = Watermark_ThumbNail;
                    this.OnPropertyChanged("JobResource_ThumbNail");
                }

                // These notifications are raised for both null and non-null selections.
                this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscCopy");
                this.OnPropertyChanged("IsBtnRscSave");
                this.OnPropertyChanged("JobRecListComment");
            }
        }

        // リソースの名称以外のプロパティ編集(リソース編集)
        public PropDict ChangeListItem(WatermarkItemModel listItem)
        {
            // Only the name and comment keys go into the dictionary; other properties of listItem
            // are left out.
            PropDict editItem = new PropDict();
            //ItemModelを一つ作り、やり取りはそのモデルで行う。余計なプロパティはnull
            editItem.Add<string>("JobRecListName", listItem.JobRecListName);			//リソース名
            editItem.Add<string>("JobRecListComment", listItem.JobRecListComment);	    //コメント
            return editItem;
        }

        /// <summary>
        /// WatermarkListModelの取得処理
        /// </summary>
        public WatermarkListModel jobRecList
        {
            // Exposes the same list object as waterListModel, so assigning here also changes what
            // Load and the refresh methods use.
            get { return waterListModel; }
            set { waterListModel = value; }
        }
        /// <summary>
        /// ジョブリソースレコード個数
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // Returned as text for display, and "0" before the list exists.
                int count = 0;
                if (waterListModel != null)
                {
                    count = waterListModel.Count();
                }
                return count.ToString();
            }
        }
        #endregion
    }
}
