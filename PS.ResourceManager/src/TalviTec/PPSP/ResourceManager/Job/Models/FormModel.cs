/*
 * Backs a form-resource picker for jobs. It loads a list of form items, either from the server
 * through FormListModel.LoadAsync or, in local data mode, from a file read with FileAccessor. It
 * tracks the chosen item and, from that choice, sets button flags, a thumbnail and property-change
 * notices for the view. Apply passes the selected resource set name and the chosen form name to
 * the FormFactory. Server events registered in both constructors trigger list reloads and count
 * refreshes, and all paths share formListModel, _formItem and Form_ThumbNail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Sets the visibility, edit and button flags that SettingCommonModel declares, and raises that
    /// class's OnPropertyChanged so bound views re-read them.
    /// </summary>
    public class FormModel : SettingCommonModel
    {
        #region [Member]
        /// <summary>
        /// Backing store of JobRscListSelect; it is null until the first selection, and Apply stops
        /// with a warning while it is null or has an empty name.
        /// </summary>
        private FormItemModel               _formItem                  = null;
        /// <summary>
        /// Its JobRecListName is the fallback selection when an edit-mode refresh gets no name; it
        /// starts as an empty item so that fallback is never null.
        /// </summary>
        public  FormItemModel               orgSelItem                 = new FormItemModel(new PropDict());
        /// <summary>
        /// Null after the factory constructor until Load or GetLocalResourceList creates it, which
        /// is why several paths test it first.
        /// </summary>
        public  FormListModel               formListModel;              // リソースリスト
        /// <summary>
        /// Set only by the factory constructor; Apply writes the chosen names into it.
        /// </summary>
        private FormFactory                 _formFactory;               // Job登録
        /// <summary>
        /// Optional; an edit-mode refresh scrolls the view to the selection only when SetView has
        /// supplied one.
        /// </summary>
        private FormView                    _formView;

        #endregion

        /// <summary>
        /// Creates the list at once, so a later Load finds it present and just reports true without
        /// fetching anything.
        /// </summary>
        public FormModel()
        {
            JobRecType = 9;
            ResourceTitle = TabStrings.JobResource_Form;

            _IsVisibleRecPropList = Visibility.Collapsed;
            _IsVisibleThumbNail = Visibility.Visible;
            _IsVisibleRecPropText = Visibility.Collapsed;
            _IsVisibleTemplate = Visibility.Visible;
            _ThumbNailHeight = 350;

            if (formListModel == null)
            {
                formListModel = new FormListModel(this);
            }

            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

            // Must run after JobRecType is set, because the thumbnail model is built from that
            // type.
            SetThumbNailModel();
        }

        /// <summary>
        /// bMode true selects local data mode: the thumbnail is hidden and Load reads the list from
        /// a local file instead of the server.
        /// </summary>
        public FormModel(FormFactory formFactory, bool bMode=false)
        {
            JobRecType = 9;
            IsLocalDataMode = bMode;
            ResourceTitle = TabStrings.JobResource_Form;

            _IsVisibleRecPropList = Visibility.Collapsed;
            if (!IsLocalDataMode)
            {
                _IsVisibleThumbNail = Visibility.Visible;
            }
            else
            {
                _IsVisibleThumbNail = Visibility.Collapsed;
            }
            _IsVisibleRecPropText = Visibility.Collapsed;
            _IsVisibleTemplate = Visibility.Visible;
            _ThumbNailHeight = 350;

            _formFactory = formFactory;

            // Starts outside edit mode with single selection, so JobResourceListRefresh takes its
            // non-edit branch until bEditMode changes.
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            RecListSelectMode = SelectionMode.Single;

            // These handlers are what let server notices reload the list or refresh the shown
            // count.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

            SetThumbNailModel();
        }

        public void SetView(FormView view)
        {
            _formView = view;
        }

        #region [SettingCommonModel]

        public void SetThumbNailModel()
        {
            // Replaced with a new instance each call, so the selection setter gets a thumbnail
            // bound to the currently selected resource set.
            Form_ThumbNail = new ResThumbImageViewModel(JobRecType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, 1);
        }

        /* Job Start */
        // Job資源一覧の更新通知
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Events for other resource types are ignored; only an id equal to JobRecType (9)
            // reloads this list.
            if (e.id == JobRecType)
            {
                string selResName = null;
                // デフォルトのリソースを選択させる
                if (e.args != null)
                {
                    // The optional "SelResName" argument names the item to preselect after the
                    // reload; when it is absent, the refresh falls back to orgSelItem.
                    selResName = (e.args.Contains("SelResName")) ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(selResName);
            }
        }

        // Job資源件数の更新通知
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only raises the notice; the view then re-reads JobRecListCount, which counts
            // formListModel as it is now.
            OnPropertyChanged("JobRecListCount");
        }
        public void GetLocalResourceList(Action<bool> completed)
        {
            // Items are numbered from 1 in file order, so three stored entries get JobRecListId 1,
            // 2 and 3.
            int count = 1;
            PropArray props = new PropArray();
            object obj;
            // A non-zero return from Load counts as failure and reports false, leaving the current
            // list untouched.
            if (FileAccessor.Load((ResourceType)12, out obj, "") != 0)
            {
                completed(false);
                return;
            }
            props = (PropArray)obj;
            if (props.Length != 0)
            {
                // Expects props.item to hold PropDict entries; the query is deferred, so the casts
                // run inside the foreach below.
                var rscList = from x in ((object[])props.item)
                              select new FormItemModel((PropDict)(x));
                if (formListModel == null)
                {
                    formListModel = new FormListModel(this);
                }
                // Clearing first keeps a reload from appending duplicates to an existing list.
                formListModel.Clear();
                foreach (var rsc in rscList)
                {
                    rsc.JobRecListId = count;
                    formListModel.Add(rsc);
                    count++;
                }
                completed(true);
                return;
            }
            // An empty stored array still succeeds, but the result is a new empty list object
            // rather than the old one cleared.
            formListModel = new FormListModel(this);
            completed(true);
        }
        /// <summary>
        /// Does nothing once the list model exists, so repeated calls do not reload; completed is
        /// then called with true at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Once the list exists, Load does not reload on repeated calls.
            if (formListModel == null)
            {
                formListModel = new FormListModel(this);

                if (!IsLocalDataMode)
                {
                    // A failed server load is retried once, and true is reported whether or not
                    // the retry succeeds.
                    formListModel.LoadAsync(result =>
                    {
                        if (!result)
                        {
                            formListModel.LoadAsync(result1 =>
                            {
                                // 失敗
                                completed(true);
                            });
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                    // In local mode a missing file reports false and leaves an empty list in
                    // place.
                    if (FileAccessor.Exists((ResourceType)12))
                    {
                        GetLocalResourceList(result =>
                        {
                            completed(result);
                        }
                        );
                    }
                    else
                        completed(false);
                }
            }
            else
            {
                completed(true);
            }
        }

        public override void Apply(Action<bool> completed)
        {
            // The factory list is ordered with the set name first and the form name second; for
            // example, set "A" and form "F1" give ["A", "F1"].
            string selected = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            List<string> lstFormFactory = new List<string>();

            // フォームセットリソース名を設定
            lstFormFactory.Add(selected);

            // フォーム資源名を設定
            if (_formItem != null && !string.IsNullOrEmpty(_formItem.JobRecListName))
            {
                lstFormFactory.Add(_formItem.JobRecListName);
            }
            else
            {
                // Without a named selection, the user is warned, false is reported and the factory
                // is left unchanged.
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            // Job設定
            _formFactory.SetFactoryProps("", lstFormFactory);

            completed(true);
        }

        /// <summary>
        /// Job資源一覧を最新にする
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // 編集モードの設定
            if (bEditMode)
            {
                // Edit mode enables New and Load, then reloads and tries to reselect a name once
                // the load finishes.
                IsBtnRscNew  = true;                                // 新規ボタンを有効にする
                IsBtnRscLoad = true;                                // 読み込み

                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    formListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            // デフォルトのリソースを選択させる
                            string selName = null;
                            // SelResName takes priority over the previous selection's name.
                            if (SelResName != null)
                            {
                                selName = SelResName;
                            }
                            else if (orgSelItem != null)
                            {
                                selName = orgSelItem.JobRecListName;
                            }

                            if (selName != null)
                            {
                                foreach (FormItemModel item in formListModel)
                                {
                                    // Matching uses string Equals, so it is case-sensitive and the
                                    // first match wins; if nothing matches, the selection is left
                                    // as it was but the change notice still fires.
                                    if (item.JobRecListName.Equals(selName))
                                    {
                                        JobRscListSelect = item;
                                        break;
                                    }
                                }
                                OnPropertyChanged("JobRscListSelect");

                                if (_formView != null)
                                {
                                    _formView.ScrollSelectView();
                                }
                            }
                            else
                            {
                                // With no name to select, the selection count, template name and
                                // thumbnail name are cleared.
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                Form_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobTemplateName");
                            }
                        }
                        else
                        {
                            // 失敗
                            formListModel.LoadAsync(result1 =>
                            {
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                Form_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobTemplateName");
                                OnPropertyChanged("JobRecListCount");
                            });
                        }

                        // Raised after the first load attempt, so it can fire before a retry has
                        // finished.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                // Outside edit mode, a reload always clears the selection-related values, whether
                // it succeeds directly or only after the retry.
                IsBtnRscNew = false;                                // 新規ボタンを無効にする
                IsBtnRscLoad = false;                               // 読み込み

                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    if (!IsLocalDataMode)
                    {
                        // When formListModel is null here, no server load happens at all.
                        if (formListModel != null)
                        formListModel.LoadAsync(result =>
                        {
                            if (result)
                            {
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                Form_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobTemplateName");
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                // 失敗
                                formListModel.LoadAsync(result1 =>
                                {
                                    JobRscListSelectedCount = 0;
                                    JobTemplateName = string.Empty;
                                    Form_ThumbNail.ResName = string.Empty;
                                    OnPropertyChanged("JobRscListSelectedCount");
                                    OnPropertyChanged("JobTemplateName");
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                    }
                    else
                    {
                        // Local mode loads only when no list exists yet and the file is present;
                        // an existing list is kept as it is.
                        if ((formListModel == null) && FileAccessor.Exists((ResourceType)12))
                        {
                            GetLocalResourceList(result =>
                            {
                                OnPropertyChanged("JobRecListCount");
                            }
                            );
                        }
                    }
                }
                else
                {
                    // With no resource set selected, only local mode can load, and only under the
                    // same conditions.
                    if (IsLocalDataMode)
                    {
                        if ((formListModel == null) && FileAccessor.Exists((ResourceType)12))
                        {
                            GetLocalResourceList(result =>
                            {
                                OnPropertyChanged("JobRecListCount");
                            }
                            );
                        }
                    }
                }
            }
            // Raised on every path straight away, before any asynchronous load has finished.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// ジョブ資源一覧の編集
        /// </summary>
        public void EditJobResourceList(PropDict distDict, PropDict orgDict, Action<bool> completed)
        {
            bool bRet = true;
            // The job resource type is fixed at 9 to match JobRecType.
            int  jobRscType = 9;
            int  nRet = 0;

            // An empty change set sends nothing to the server and reports true.
            if (distDict.Length > 0)
            {
                // Built by merging orgDict first and distDict second; orgDict is also sent on its
                // own next to the merged result.
                PropDict merge = new PropDict();
                merge.Merge(orgDict);
                merge.Merge(distDict);

                ServiceLocator.Job.EditJobResourceList(jobRscType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, orgDict, merge,false, SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    // The server's bResult becomes the reported outcome, and the list is refreshed
                    // before completed runs.
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    JobResourceListRefresh();
                    completed(bRet);
                });
            }
            else
            {
                completed(bRet);
            }
        }
        #endregion

        #region [Bind用プロパティ]

        // ジョブを取得
        public void GetJobResource(Action<FormItemModel, bool> props)
        {
            int jobRscType = 9;
            PropDict recvProps = new PropDict();

            FormItemModel _item = new FormItemModel(recvProps);
            bool bResult = true;

            // Looks up the item named by the current JobRecListName in the selected resource set.
            ServiceLocator.Job.GetSelectJobResourcList(jobRscType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListName, result =>
            {
                // On success, only the name and comment are copied into a fresh item.
                if (result.Get<bool>("bResult"))
                {
                    _item.JobRecListName    = result.Get<string>("JobRecListName");
                    _item.JobRecListComment = result.Get<string>("JobRecListComment");
                }
                else
                {
                    // On failure the callback gets a null item with false.
                    bResult = false;
                    _item = null;
                }

                props(_item, bResult);
            });
        }


        // リストで選択されているジョブレコードの情報
        public FormItemModel JobRscListSelect
        {
            get
            {
                return _formItem;
            }
            set
            {
                _formItem = value;

                // A null assignment is replaced by a blank placeholder, so the getter never
                // returns null after any set; edit, delete, copy and save are then disabled.
                if (_formItem == null)
                {
                    _formItem = new FormItemModel(new PropDict());
                    _formItem.JobRecListName = "";
                    _formItem.JobRecListComment = "";
                    _formItem.JobRecListDateTime = "";
                    _formItem.FormInfo = new FormInfoItemModel(new PropDict());
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    JobRecListComment = "";
                }
                else
                {
                    // Copies the item's name and comment into the shared properties;
                    // GetJobResource reads that name, so this copy has to come before the fetch.
                    JobRecListName = _formItem.JobRecListName;          // ジョブルール名
                    JobRecListComment = _formItem.JobRecListComment;    // ジョブルールコメント

                    if (!IsLocalDataMode)
                    {
                        // In server mode the item is fetched again to confirm it still exists; the
                        // notices and the template lookup run only after that succeeds.
                        GetJobResource(new Action<FormItemModel, bool>((orgSelItem, result) =>
                        {
                            if (result)
                            {
                                OnPropertyChanged("JobRecListName");
                                OnPropertyChanged("JobRecListComment");

                                // リソースサムネイル取得
                                int jobRecType = 9;
                                // A failed template lookup leaves the template name empty instead
                                // of a stale value.
                                GetJobResourceTemplate(jobRecType, new Action<string, bool>((strtemp, result1) =>
                                {
                                    if (result1)
                                    {
                                        JobTemplateName = strtemp;
                                    }
                                    else
                                    {
                                        JobTemplateName = string.Empty;
                                    }
                                    OnPropertyChanged("JobTemplateName");
                                }));
                            }
                            else
                            {
                                // If the fetch fails, a warning is shown, and only confirming it
                                // with OK clears the name, comment and template and reloads the
                                // list.
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobRecListName    = string.Empty;
                                        JobRecListComment = string.Empty;
                                        JobTemplateName   = string.Empty;

                                        OnPropertyChanged("JobRecListName");
                                        OnPropertyChanged("JobRecListComment");
                                        OnPropertyChanged("JobTemplateName");

                                        JobResourceListRefresh();
                                    }
                                }, 1, "common_resource_property_failed");
                            }
                        }));
                    }

                    // Set at once, without waiting for the fetch; Copy stays disabled even with an
                    // item selected.
                    IsBtnRscNew     = true;
                    IsBtnRscEdit    = true;
                    IsBtnRscDelete  = true;
                    IsBtnRscCopy    = false;
                    IsBtnRscSave    = true;
                    IsBtnRscLoad    = true;
                }

                if (!IsLocalDataMode)
                {
                    // The thumbnail model is rebuilt on every selection and shared with the item
                    // and the JobResource_ThumbNail backing field.
                    SetThumbNailModel();

                    // サムネイル
                    Form_ThumbNail.ResName = JobRecListName;
                    Form_ThumbNail.IsSecurityJob = _formItem.FormSecurityPrint;
                    _formItem.FormThumbNailBitMapImage = Form_ThumbNail;
                    _JobResource_ThumbNail = Form_ThumbNail;
                    OnPropertyChanged("JobResource_ThumbNail");
                }

                // New and Load are not announced here; JobResourceListRefresh raises their
                // notices.
                OnPropertyChanged("IsBtnRscEdit");                  // 編集ボタン
                OnPropertyChanged("IsBtnRscDelete");                // 削除ボタン
                OnPropertyChanged("IsBtnRscCopy");                  // コピーボタン
                OnPropertyChanged("IsBtnRscSave");                  // 保存ボタン
                OnPropertyChanged("JobRecListComment");             // ジョブコメント
            }
        }
        
        // 受信リストプロパティ値修正
        public PropDict ChangeListItem(FormItemModel listItem)
        {
            // Only the name and comment go into the result; every other field of the item is
            // dropped.
            PropDict recvProps = new PropDict();

            recvProps.Add<string>("JobRecListName", listItem.JobRecListName);
            recvProps.Add<string>("JobRecListComment", listItem.JobRecListComment);

            return recvProps;
        }

        // プロパティ値設定
        public FormListModel jobRecList
        {
            // Exposes the same field as formListModel, so assigning it replaces the list that Load
            // and the refresh work on, and a non-null value makes Load skip loading.
            get
            {
                return formListModel;
            }
            set
            {

                formListModel = value;

            }
        }

        // リストの件数
        public string JobRecListCount
        {
            get
            {
                // Shows "0" while no list exists; the count is returned as text for binding.
                int cnt = 0;
                if (formListModel != null)
                {
                    cnt = formListModel.Count; 
                }
                return cnt.ToString();
            }
            // Assignments are ignored, because the count always comes from the list.
            set
            {

            }
        }

        /// <summary>
        /// Null until SetThumbNailModel runs; both constructors call it, so a constructed model
        /// always has one.
        /// </summary>
        private ResThumbImageViewModel   _Form_ThumbNail = null;
        public ResThumbImageViewModel Form_ThumbNail
        {
            get
            {
                return this._Form_ThumbNail;
            }
            set
            {
                this._Form_ThumbNail = value;
            }
        }
        #endregion
    }
}
