/*
 * Backs the inspection-level resource tab and the job-property choice built on it. It owns the
 * list model, keeps the selected item, and reloads the list on JobResourceListRefresh,
 * JobResourceListCountRefresh and resource-set changes. Both constructors register these handlers,
 * and they stay until RemoveEventHandler is called. Setting JobRscListSelectedCount drives
 * selection: exactly one selected item triggers a details request whose answer becomes
 * JobRscListSelect and feeds InspectionLevelChoose, while any other count clears the details.
 * Apply passes the resource set and selected name to the factory.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// インスペクションレベル資源モデル
    /// </summary>
    public class InspectionLevelModel : SettingCommonModel
    {
        #region プロパティ
        // JobResource用インスペクションレベル選択資源一覧
        private InspectionLevelItemModel _inspectionLevelItem;     

        // JobResource用インスペクションレベル選択資源一覧
        public InspectionLevelListModel _inspectionLevelModel;
        /// <summary>
        /// Set only by the factory constructor; Apply hands the selection to it.
        /// </summary>
        private InspectionLevelFactory _inspectionLevelFactory;

        private Views.InspectionLevelView _inspectionView;

        /// <summary>
        /// Backing value of JobRscListSelectedCount; its setter does the selection work.
        /// </summary>
        private int _JobRscListSelectedCount;
        #endregion プロパティ

        /// <summary>
        /// インスペクションレベル
        /// </summary>
        public InspectionLevelItemModel orgSelItem = new InspectionLevelItemModel(new PropDict());

        #region コンストラクタ
        /// <summary>
        /// ジョブ資源メインデータコンストラクタ
        /// </summary>
        public InspectionLevelModel()
        {
            // バインドプロパティ初期化
            this.JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_LEVEL;
            this.ResourceTitle = TabStrings.JobResource_InspectionLevel;
            this._IsVisibleRecPropList = System.Windows.Visibility.Collapsed;
            this._IsVisibleRecPropText = System.Windows.Visibility.Collapsed;
            this._IsVisibleTemplate = System.Windows.Visibility.Collapsed;
            this.IsVisibleChartPrint = System.Windows.Visibility.Visible;

            // This constructor creates the list model at once; the factory constructor leaves that
            // to Load.
            if (null == this._inspectionLevelModel)
            {
                this._inspectionLevelModel = new InspectionLevelListModel(this);
            }

            // JOB資源リスト変更通知イベントハンドラー登録
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            // 変更資源セットイベント通知ハンドラー登録
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }

        /// <summary>
        /// ジョブ資源メインデータコンストラクタ
        /// </summary>
        public InspectionLevelModel(InspectionLevelFactory inspectionLevelFactory, bool bMode = false)
        {
            // バインドプロパティ初期化
            this.JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_LEVEL;
            this.ResourceTitle = TabStrings.JobResource_InspectionLevel;
            this._inspectionLevelFactory = inspectionLevelFactory;

            // Stores bMode as IsLocalDataMode and turns edit mode off, so list refreshes clear the
            // selection instead of restoring it.
            this.IsLocalDataMode = bMode;
            bEditMode = false;

            this.IsVisibleMode = Visibility.Collapsed;
            this.IsCopyVisibleMode = Visibility.Collapsed;
            this._IsVisibleRecPropList = Visibility.Collapsed;
            this._IsVisibleRecPropText = Visibility.Collapsed;
            this._IsVisibleTemplate = Visibility.Collapsed;
            // Only one resource can be selected at a time.
            this.RecListSelectMode = SelectionMode.Single;

            // JOB資源リスト変更通知イベントハンドラー登録
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            // 変更資源セットイベント通知ハンドラー登録
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }

        /// <summary>
        /// A resource-set change reloads with no name, so in edit mode the earlier selection
        /// orgSelItem is looked up again.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh((string)null);
        }

        /// <summary>
        /// インスペクションレベル資源モデルイベント削除
        /// </summary>
        public void RemoveEventHandler()
        {
            // JOB資源リスト変更通知イベントハンドラー登録
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            // 変更資源セットイベント通知ハンドラー登録
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
        }

        /// <summary>
        /// インスペクションレベル View変数登録
        /// </summary>
        /// <param name="view"></param>
        public void SetView(Views.InspectionLevelView view)
        {
            // Kept so a refresh can scroll the view to the reselected item; with no view the
            // scroll is skipped.
            _inspectionView = view;
        }

        /// <summary>
        /// JOB資源リスト変更通知ハンドラー
        /// </summary>
        /// <param name="e">通知イベント</param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Refresh events for other resource types are ignored. SelResName in the arguments,
            // when present, names the item to select after reloading.
            if (e.id == this.JobRecType)
            {
                string newResName = null;
                if (null != e.args)
                {
                    newResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                this.JobResourceListRefresh(newResName);
            }
        }

        /// <summary>
        /// JOB資源リスト個数通知ハンドラー
        /// </summary>
        /// <param name="e">通知イベント</param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // The list model dispatches this after each load, so bindings reread the count.
            this.OnPropertyChanged("JobRecListCount");
        }
        #endregion

        #region IPropContent members
        /// <summary>
        /// インスペクションレベル 一覧データ読込み
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(System.Action<bool> completed)
        {
            // The list model is created when missing, and the list is then loaded.
            if (null == this._inspectionLevelModel)
            {
                this._inspectionLevelModel = new InspectionLevelListModel(this);
            }
            {
                // A failed load is retried once; completed then gets true whatever the second
                // attempt returns.
                this._inspectionLevelModel.LoadAsync((result) =>
                {
                    if (!result)
                    {
                        this._inspectionLevelModel.LoadAsync((result2) =>
                        {
                            completed(true);
                            return;
                        });
                        return;
                    }
                    completed(true);
                    return;
                });
            }
        }

        /// <summary>
        /// データ送信
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(System.Action<bool> completed)
        {
            /*連料検出グレード選択一覧取得*/
            // ResourceSet(JobProperty及びザ資源セット名称取得)
            string resourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // InspectionLevel
            System.Collections.Generic.List<string> savedata = new System.Collections.Generic.List<string>();
            // The saved list holds two names: the selected resource set first, then the chosen
            // item's name.
            savedata.Add(resourceSet);

            if (_inspectionLevelItem != null)
            {
                savedata.Add(_inspectionLevelItem.JobRecListName);
            }
            else
            {
                // With no selected item a warning is shown and nothing reaches the factory.
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            _inspectionLevelFactory.SetFactoryProps("", savedata);
            completed(true);
        }
        #endregion

        #region インターフェース関数
        /// <summary>
        /// 資源
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // In edit mode a reload tries to restore a selection; otherwise every reload clears
            // it. Nothing happens when no resource set is selected.
            if (this.bEditMode)
            {
                if (null != ResourceSetInfo.Current.RscSetList.SelectedResourceSet)
                {
                    this._inspectionLevelModel.LoadAsync((result) =>
                    {
                        if (result)
                        {
                            // 既存データの選択資源名称取得
                            string strSelPaperSizeName = null;
                            // The name from the event wins; without one the earlier selection
                            // orgSelItem is used.
                            if (null != SelResName)
                            {
                                strSelPaperSizeName = SelResName;
                            }
                            else if (null != this.orgSelItem)
                            {
                                strSelPaperSizeName = this.orgSelItem.JobRecListName;
                            }

                            if (null != strSelPaperSizeName)
                            {
                                // The first item with that exact name becomes JobRscListSelect.
                                // With no match the previous JobRscListSelect stays, yet the
                                // change is still announced and the view, if set, still scrolled.
                                foreach (InspectionLevelItemModel item in this._inspectionLevelModel)
                                {
                                    InspectionLevelItemModel pageRescouceItem = item;
                                    if (pageRescouceItem.JobRecListName.Equals(strSelPaperSizeName))
                                    {
                                        this.JobRscListSelect = pageRescouceItem;
                                        break;
                                    }
                                }
                                // 選択アイテムを再通知
                                this.OnPropertyChanged("JobRscListSelect");
                                if (null != this._inspectionView)
                                {
                                    this._inspectionView.ScrollSelectView();
                                }
                            }
                            else
                            {
                                // Setting the count to 0 runs the setter that clears name, comment
                                // and the choice view model.
                                this.JobRscListSelectedCount = 0;
                                this.OnPropertyChanged("JobRscListSelectedCount");
                            }
                        }
                        else
                        {
                            // 資源リストは削除し詳細情報は空にする
                            this._inspectionLevelModel.LoadAsync((result2) =>
                            {
                                // After a failed load the list is loaded once more, and the
                                // selection is cleared whatever that second load returns.
                                this.JobRscListSelectedCount = 0;
                                this.OnPropertyChanged("JobRscListSelectedCount");
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }

                        // JOB資源個数通知
                        this.OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                if (null != ResourceSetInfo.Current.RscSetList.SelectedResourceSet)
                {
                    this._inspectionLevelModel.LoadAsync((result) =>
                    {
                        if (result)
                        {
                            // Outside edit mode a successful reload always drops the selection.
                            this.JobRscListSelectedCount = 0;
                            this.OnPropertyChanged("JobRscListSelectedCount");
                            this.OnPropertyChanged("JobRecListCount");//增加资源列表自动刷新
                        }
                        else
                        {
                            // 資源リストは削除し詳細情報は空にする
                            this._inspectionLevelModel.LoadAsync((result2) =>
                            {
                                this.JobRscListSelectedCount = 0;
                                this.OnPropertyChanged("JobRscListSelectedCount");
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }
                    });
                }
            }
        }

        /// <summary>
        /// インスペクションレベル資源情報取得
        /// </summary>
        public void GetJobResource(Action<InspectionLevelItemModel, bool> props)
        {
            int jobtype = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_LEVEL;
            PropDict getprop = new PropDict();
            InspectionLevelItemModel _item = new InspectionLevelItemModel(getprop);
            bool bResult = true;

            // Uses the job-property set in job-property mode and the selected set otherwise, and
            // asks for the resource named by the current JobRecListName.
            string resourceSetName = this.IsJobProp ? this.JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            ServiceLocator.Job.GetSelectJobResourcList(jobtype, resourceSetName, this.JobRecListName, (result) =>
            {
                // On success the new item gets the detection data but not the name and comment,
                // which the caller fills in; on failure the callback gets null and false.
                if (result.Get<bool>("bResult"))
                {
                    _item.DetectLevel = result.Get<PropDict>("DetectLevel");
                    _item.SizeNum = result.Get<int>("SizeNum");
                    _item.ColorNum = result.Get<int>("ColorNum");
                    _item.SizeThreshold = result.Get<PropArray>("SizeThreshold");
                    _item.ColorThreshold = result.Get<PropArray>("ColorThreshold");
                    _item.DogEarCheck = result.Get<bool>("DogEarCheck");
                }
                else
                {
                    bResult = false;
                    _item = null;
                }
                props.Invoke(_item, bResult);
            });
        }
        #endregion

        #region IJobResourceProperty members
        /// <summary>
        /// JOB規格選択個数指定アクセサ
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get { return _JobRscListSelectedCount; }
            set
            {
                _JobRscListSelectedCount = value;

                // More than one selected item, or none, clears the shown name, comment and choice,
                // since no single resource's details can be shown.
                if (1 < _JobRscListSelectedCount)
                {
                    this.JobRecListName = string.Empty;
                    this.JobRecListComment = string.Empty;
                    this.InspectionLevelChoose = null;
                    this.OnPropertyChanged("JobRecListName");
                    this.OnPropertyChanged("JobRecListComment");
                    this.OnPropertyChanged("InspectionLevelChoose");
                }
                else if (0 >= _JobRscListSelectedCount)
                {
                    this.JobRecListName = string.Empty;
                    this.JobRecListComment = string.Empty;
                    this.InspectionLevelChoose = null;
                    this.OnPropertyChanged("JobRecListName");
                    this.OnPropertyChanged("JobRecListComment");
                    this.OnPropertyChanged("InspectionLevelChoose");
                }
                else
                {
                    // A count of 1 expects JobRscListSelectedItems to hold at least one entry; the
                    // first is taken as the selection and saved in orgSelItem for later refreshes.
                    _inspectionLevelItem = this.JobRscListSelectedItems[0] as InspectionLevelItemModel;
                    this.orgSelItem = _inspectionLevelItem;

                    this.JobRecListName = _inspectionLevelItem.JobRecListName;
                    this.JobRecListComment = _inspectionLevelItem.JobRecListComment;

                    // The details arrive through a callback, so name and comment are shown first
                    // and JobRscListSelect is replaced only when the answer comes. Inside the
                    // callback orgSelItem is the lambda parameter, the fetched item, not the
                    // field.
                    this.GetJobResource((orgSelItem, result) =>
                    {
                        if (result)
                        {
                            orgSelItem.JobRecListName = this.JobRecListName;
                            orgSelItem.JobRecListComment = this.JobRecListComment;
                            // JobRscListSelect now points at the fetched item, not at the list
                            // entry, so Apply and the copy model read this object.
                            this.JobRscListSelect = orgSelItem;

                            var propModel = new InspectionLevelPropModel(this);
                            propModel.InitializeResourceSelection(orgSelItem);
                            var vm = new InspectionLevelPropVM(propModel);
                            // If the view model fails to initialise, InspectionLevelChoose keeps
                            // its previous value.
                            if (vm.Initlize("choose"))
                            {
                                this.InspectionLevelChoose = vm;
                                this.OnPropertyChanged("InspectionLevelChoose");
                            }

                            this.OnPropertyChanged("JobRecListName");
                            this.OnPropertyChanged("JobRecListComment");
                        }
                        else
                        {
                            // On failure the user is warned; answering Yes clears the details and
                            // reloads the list with no name.
                            AsyncMessage.ShowWarningMessage(
                                       (sender, e) =>
                                       {
                                           if (e.result == AsyncMessageResult.Yes)
                                           {
                                               this.JobRecListName = string.Empty;
                                               this.JobRecListComment = string.Empty;
                                               this.InspectionLevelChoose = null;
                                               this.OnPropertyChanged("JobRecListName");
                                               this.OnPropertyChanged("JobRecListComment");
                                               this.OnPropertyChanged("InspectionLevelChoose");
                                               this.JobResourceListRefresh((string)null);
                                           }
                                       },
                                       1,
                                       "common_resource_property_failed");
                        }
                    });
                }
            }
        }

        /// <summary>
        /// JOB資源アクセサ
        /// </summary>
        public InspectionLevelItemModel JobRscListSelect
        {
            get { return _inspectionLevelItem; }
            // Raises no change notification; callers announce JobRscListSelect themselves where
            // the view must update.
            set { _inspectionLevelItem = value; }
        }

        /// <summary>
        /// 連料検出グレード設定 資源一覧アクセサ
        /// </summary>
        public InspectionLevelListModel jobRecList
        {
            get { return this._inspectionLevelModel; }
            set { _inspectionLevelModel = value; }
        }

        public string JobRecListCount
        {
            get
            {
                // A missing list model counts as zero; the count is returned as text for display.
                int nCount = 0;
                if (null != _inspectionLevelModel)
                {
                    nCount = _inspectionLevelModel.Count;
                }

                return nCount.ToString();
            }
        }
        #endregion

        /// <summary>
        /// The level chosen in the job property's level choice, shown beside the list.
        /// </summary>
        public InspectionLevelPropVM InspectionLevelChoose { get; set; }
    }
}
