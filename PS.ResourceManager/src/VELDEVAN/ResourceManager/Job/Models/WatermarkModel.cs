/*
 * Keeps the list of watermark resources, the current selection and the button and detail state of
 * a job resource screen. The list comes from the server through the list model or, in local data
 * mode, from a device file read through FileAccessor. The constructors set the resource type and
 * visibility flags, subscribe to two server refresh events and to resource-set changes, and build
 * the thumbnail view model; RemoveEventHandler undoes those subscriptions. Load fills the list
 * once, JobResourceListRefresh reloads it and restores or clears the selection, and the
 * JobRscListSelectedCount setter drives the buttons and, for one selected item, fetches details,
 * template name and thumbnail. Apply hands the selected resource set and watermark name to the
 * factory, and EditJobResourceList sends merged edits and then refreshes.
 */
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job.ViewModels;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Uses state inherited from SettingCommonModel, such as bEditMode, IsLocalDataMode,
    /// JobRecListName and the IsBtnRsc* button flags, which the methods below set and then announce
    /// with OnPropertyChanged.
    /// </summary>
    public class WatermarkModel : SettingCommonModel
    {

        /// <summary>
        /// Currently selected item, set through JobRscListSelect. The one-item branch of
        /// JobRscListSelectedCount reads its name and comment, so it must be set before the count
        /// becomes 1; Apply reports false while it is null.
        /// </summary>
        private WatermarkItemModel _waterItem;
        /// <summary>
        /// A null list means nothing is loaded yet: Load and the local-mode refresh branches use
        /// null as their test for whether to load. The parameterless constructor creates the list,
        /// while the factory constructor leaves it null.
        /// </summary>
        public WatermarkListModel waterListModel;
        /// <summary>
        /// Receives the selection in Apply; only the factory constructor assigns it.
        /// </summary>
        private WatermarkFactory _waterFactory;
        /// <summary>
        /// View that scrolls to the reselected item after an edit-mode reload; it stays null until
        /// SetView is called, and the refresh checks for null.
        /// </summary>
        private WatermarkView _waterView;
        private int _JobRscListSelectedCount;
        /// <summary>
        /// Gives the name to reselect after an edit-mode reload when the refresh gets no explicit
        /// name; it starts as an item built from an empty PropDict.
        /// </summary>
        public WatermarkItemModel orgSelItem = new WatermarkItemModel(new PropDict());

        /// <summary>
        /// Backing field for Watermark_ThumbNail; SetThumbNailModel replaces it with a new view
        /// model each time.
        /// </summary>
        private VELDEVAN.ResourceManager.Job.ViewModels.ResThumbImageViewModel _Watermark_ThumbNail = null;

        private List<VELDEVAN.Framework.Job.ViewModels.JobThumbImageViewModel.ThumbImageItem> WatermarkThumbItems { get; set; }

        public WatermarkModel()
        {
            // Set first because SetThumbNailModel passes it to the thumbnail view model and the
            // server event handler filters on it.
            JobRecType = (Int32)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK;
            ResourceTitle = Foundation.Resources.Messages.TabStrings.JobResource_Watermark;
            _IsVisibleRecPropList = Visibility.Collapsed;
            _IsVisibleThumbNail = Visibility.Visible;
            _IsVisibleRecPropText = Visibility.Collapsed;
            _IsVisibleTemplate = Visibility.Visible;
            _ThumbNailHeight = 350;

            // The field has no initializer, so this always creates the list here; Load on this
            // instance then finds it non-null and reports true without loading.
            if (waterListModel == null)
            {
                waterListModel = new WatermarkListModel(this);
            }

            // These subscriptions are balanced only by RemoveEventHandler, which must be called
            // when the model is discarded.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(JobResourceListRefresh));
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(JobResourceListCountRefresh));

            // The event on ResourceSetInfo.Current holds a delegate to this instance until
            // RemoveEventHandler removes it.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler( RscSetList_ResourceSetChanged);

            // Runs last because it reads JobRecType and IsJobProp.
            SetThumbNailModel();
        }

        /// <summary>
        /// bMode selects local data mode, in which the list comes from a device file instead of the
        /// server.
        /// </summary>
        public WatermarkModel(WatermarkFactory waterFactory, bool bMode = false)
        {
            JobRecType = (Int32)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK;
            ResourceTitle = Foundation.Resources.Messages.TabStrings.JobResource_Watermark;
            IsLocalDataMode = bMode;
            _IsVisibleRecPropList = Visibility.Collapsed;

            // Thumbnails are shown only in server mode; the one-item selection path builds
            // thumbnails only when IsLocalDataMode is false.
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

            _waterFactory = waterFactory;

            // Starts out of edit mode, so a refresh takes the read-only branch and selecting one
            // item only disables Copy.
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            RecListSelectMode = System.Windows.Controls.SelectionMode.Single;


            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(JobResourceListRefresh));
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(JobResourceListCountRefresh));

            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);

            SetThumbNailModel();
        }

        /// <summary>
        /// Any change of resource set reloads through the parameterless refresh, so no name to
        /// reselect is passed along.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh();
        }

        /// <summary>
        /// Also detaches the current thumbnail view model's own handlers.
        /// </summary>
        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(JobResourceListRefresh));
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(JobResourceListCountRefresh));
            // A new delegate to the same method on the same instance compares equal, so -= removes
            // the handler added in the constructor.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= new EventHandler(RscSetList_ResourceSetChanged);
            if (Watermark_ThumbNail != null)
            {
                Watermark_ThumbNail.RemoveEventHandler();
            }
        }

        public void SetView(WatermarkView view)
        {
            _waterView = view;
        }

        /// <summary>
        /// Detaches the old thumbnail view model before replacing it, so the old one stops handling
        /// events while the new one takes over.
        /// </summary>
        public void SetThumbNailModel()
        {
            if (Watermark_ThumbNail != null)
            {
                Watermark_ThumbNail.RemoveEventHandler();
            }
            // With IsJobProp the job's own resource set is used; otherwise the set selected in the
            // resource-set list.
            var resSet = IsJobProp ? JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            Watermark_ThumbNail = new VELDEVAN.ResourceManager.Job.ViewModels.ResThumbImageViewModel(JobRecType, resSet, 1);
        }

        /// <summary>
        /// Ignores events meant for other resource types; an optional "SelResName" argument names
        /// the item to reselect after the reload.
        /// </summary>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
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

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only re-announces the count; the list itself is not reloaded.
            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>로컬의 Watermark 리소스를 가져옴</summary>
        public void GetLocalResourceList(System.Action<bool> completed)
        {
            // Items get list ids in file order, starting at 1.
            int id = 1;
            PropArray prperties = new PropArray();
            object obj;
            // A nonzero return counts as failure: the callback gets false and the existing list is
            // left untouched.
            int nRet = FileAccessor.Load(VELDEVAN.Framework.ResourceType.RscType_Watermark, out obj, "");

            if (nRet != 0)
            {
                completed(false);
                return;
            }

            prperties = (PropArray)obj;

            if (prperties.Length != 0)
            {
                var items = prperties.item.Select(x => new WatermarkItemModel((PropDict)x));
                if (waterListModel == null)
                {
                    waterListModel = new WatermarkListModel(this);
                }
                // Clearing before adding keeps a reload from duplicating items. For example, a
                // file with three entries yields ids 1, 2 and 3.
                waterListModel.Clear();
                foreach (var item in items)
                {
                    item.JobRecListId = id;
                    waterListModel.Add(item);
                    id = id + 1;
                }
                completed(true);
            }
            else
            {
                // An empty file replaces the list with a new empty one and still reports success.
                waterListModel = new WatermarkListModel(this);
                completed(true);
            }
        }

        /// <summary>Watermark 리소스를 읽읽어옴</summary>
        public override void Load(System.Action<bool> completed)
        {


            // Loading happens only while the list is null. Once a list exists, later Load calls
            // report true at once.
            if (waterListModel == null)
            {
                // The list is created before the async load, so a second Load call reports true at
                // once even while this load is still running.
                waterListModel = new WatermarkListModel(this);
                if (!IsLocalDataMode)
                {
                    // A failed server load is retried once, and completed gets true after either
                    // attempt, whatever the retry returns.
                    waterListModel.LoadAsync(result =>
                    {
                        if (!result)
                        {
                            waterListModel.LoadAsync(result2 =>
                            {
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
                    //로컬에서 Load(Device에 저장된 파일을 읽어옴)

                    if (FileAccessor.Exists(Framework.ResourceType.RscType_Watermark))
                    {
                        GetLocalResourceList(result => completed(result));

                    }
                    else
                    {
                        // No file means false, but the list already exists, so the next Load
                        // reports true without reading.
                        completed(false);
                    }

                }
            }
            else
            {
                completed(true);
            }
        }


        /// <summary>Watermark 리소스 속성 적용</summary>
        public override void Apply(System.Action<bool> completed)
        {
            // The factory gets a two-element list in this order: the selected resource set name,
            // then the selected watermark name.
            string SelResource = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            List<string> Watermark = new List<string>();


            Watermark.Add(SelResource);


            if (_waterItem != null)
            {
                Watermark.Add(_waterItem.JobRecListName);
            }
            else
            {
                // With no item selected, a warning is shown, false is reported and the factory is
                // not called.
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed.Invoke(false);
                return;
            }

            _waterFactory.SetFactoryProps("", Watermark);

            completed(true);
        }


        //Job 리소스 목록 갱신
        public void JobResourceListRefresh(string SelResName = null)
        {
            // Edit mode enables New and Load; the reload restores the selection by name.
            if (bEditMode)
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // With no resource set selected, nothing is reloaded, but the button notifications
                // at the end still fire.
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    waterListModel.LoadAsync(result =>
                    {
                        if (result)//데이터 load OK
                        {
                            string SelRes = null;
                            // An explicit SelResName takes priority; otherwise the name of
                            // orgSelItem is used.
                            if (SelResName != null)
                            {
                                SelRes = SelResName;
                            }
                            else if (orgSelItem != null)
                            {
                                SelRes = orgSelItem.JobRecListName;
                            }

                            if (SelRes != null)
                            { //저장 후 list 재조정
                                // The first item whose name matches exactly, compared
                                // case-sensitively, becomes the selection; with no match,
                                // JobRscListSelect keeps its previous value.
                                foreach (var item in waterListModel)
                                {
                                    if (item.JobRecListName.Equals(SelRes))
                                    {
                                        JobRscListSelect = item;
                                        break;
                                    }
                                }
                                OnPropertyChanged("JobRscListSelect");

                                if (_waterView != null)
                                {
                                    _waterView.ScrollSelectView();
                                }
                            }
                            else
                            {   //Watermark  list 비우기 , 세팅 정보  비우기

                                // With no name to restore, the count setter clears the selection
                                // details and buttons.
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                Watermark_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobTemplateName");
                            }
                            OnPropertyChanged("JobRecListCount");
                        }
                        else
                        { //recipe 로딩 확실하게 다시 하기 
                            // After one failed load, the list is reloaded again, and the selection
                            // info is cleared whatever the retry returns.
                            waterListModel.LoadAsync(result2 =>
                            {
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                Watermark_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobTemplateName");
                                OnPropertyChanged("JobRecListCount");
                            });
                        }
                    });
                }

            }
            else
            {
                // Read-only mode disables New and Load.
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    if (!IsLocalDataMode)
                    {
                        // Before Load has made the list there is nothing to reload; Load fills it.
                        if (waterListModel != null)
                        waterListModel.LoadAsync(result =>
                        {
                            if (result)//데이터 load OK
                            {
                                // A server reload in read-only mode always clears the selection
                                // instead of restoring it.
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                Watermark_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobTemplateName");
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            { //recipe 로딩 확실하게 다시 하기 
                                waterListModel.LoadAsync(result2 =>
                                {
                                    JobRscListSelectedCount = 0;
                                    JobTemplateName = string.Empty;
                                    Watermark_ThumbNail.ResName = string.Empty;
                                    OnPropertyChanged("JobRscListSelectedCount");
                                    OnPropertyChanged("JobTemplateName");
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                    }
                    else
                    {


                        // In local mode the file is read only while the list is null, so a loaded
                        // list is not reread.
                        if (waterListModel == null)
                        {
                            if (VELDEVAN.Framework.FileAccessor.Exists(Framework.ResourceType.RscType_Watermark))
                            {
                                GetLocalResourceList(result =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }

                        }
                    }
                }
                else
                {
                    // Without a selected resource set, local mode can still read the device file.
                    if (IsLocalDataMode)
                    {

                        if (waterListModel == null)
                        {
                            if (VELDEVAN.Framework.FileAccessor.Exists(Framework.ResourceType.RscType_Watermark))
                            {
                                GetLocalResourceList(result =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                    }
                }


            }

            // These fire at once, before any of the async load callbacks above have run.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>Job Resource List 편집(추가, 수정, 삭제)</summary>

        public void EditJobResourceList(VELDEVAN.PrintService.PropDict distDict, PropDict orgDict, Action<bool> completed)
        {
            // bRet starts true, so an empty edit reports success without contacting the server.
            var bRet = true;
            var nRet = 0;
            if (distDict.Length != 0)
            {
                // Starts from the original values and then merges in the edited ones, so the
                // server receives a full set of properties.
                var doMergeProp = new PropDict(); // 수정 부분만 저장 됨
                doMergeProp.Merge(orgDict); // 원본의 값을 가져 옴
                doMergeProp.Merge(distDict); //갖고온 원복값과 수정된 값을 머지 

                // The result is reported from the callback, once the server has answered.
                ServiceLocator.Job.EditJobResourceList((int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, orgDict, doMergeProp, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    // The refresh gets no name, so in edit mode it reselects by orgSelItem's name;
                    // it runs before completed.
                    JobResourceListRefresh();
                    completed(bRet);
                });
            }
            else
            {
                completed(bRet);
            }
        }


        /// <summary>Job Resource(상세정보)을 가져옴</summary>

        public void GetJobResource(Action<WatermarkItemModel, bool> props) // 속성값이랑 결과값
        {
            int RecType = (Int32)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK;
            PropDict propDict = new PropDict();
            WatermarkItemModel _item = new WatermarkItemModel(propDict);
            bool bResult = true;
            // Chooses the resource set the same way SetThumbNailModel does.
            var SelResSet = IsJobProp ? JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // Looks up the inherited JobRecListName, which the count setter fills from the
            // selected item just before calling here.
            ServiceLocator.Job.GetSelectJobResourcList(RecType, SelResSet, JobRecListName, (result) =>
            {
                if (result.Get<bool>("bResult"))
                {
                    _item.JobRecListName = result.Get<string>("JobRecListName");
                    _item.JobRecListComment = result.Get<string>("JobRecListComment");
                }
                else
                {
                    bResult = false;
                    // On failure the callback gets a null item together with false.
                    _item = null;
                }
                props(_item, bResult);
            });
        }



        /// <summary>ListBox에서 선택된 아이템 카운트</summary>
        public override int JobRscListSelectedCount
        {
            get
            {
                return _JobRscListSelectedCount;
            }
            set
            {
                // The value is stored before branching; the branches then set buttons: more than
                // one item allows only Delete, zero disables all, and exactly one depends on edit
                // mode.
                _JobRscListSelectedCount = value;

                if (_JobRscListSelectedCount > 1)
                {
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;
                    IsBtnRscEdit = false;
                    IsBtnRscSave = false;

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
                }
                else if (_JobRscListSelectedCount <= 0)
                {

                    IsBtnRscEdit = false;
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
                }
                else
                {
                    // Exactly one item is selected.
                    if (false == bEditMode)
                    {
                        IsBtnRscCopy = false;
                        OnPropertyChanged("IsBtnRscCopy");
                    }
                    else
                    {
                        IsBtnRscNew = true;
                        IsBtnRscDelete = true;
                        IsBtnRscCopy = false;
                        IsBtnRscLoad = true;
                        IsBtnRscEdit = true;
                        IsBtnRscSave = true;

                        OnPropertyChanged("IsBtnRscEdit");
                        OnPropertyChanged("IsBtnRscSave");
                        OnPropertyChanged("IsBtnRscCopy");
                        OnPropertyChanged("IsBtnRscDelete");
                    }

                    // Requires _waterItem to be non-null; its name is copied here so that
                    // GetJobResource looks up this item.
                    JobRecListName = _waterItem.JobRecListName;
                    JobRecListComment = _waterItem.JobRecListComment;


                    // In local mode selection stops at name and comment, with no server lookup,
                    // template or thumbnail.
                    if (!IsLocalDataMode)
                    {
                        
                        GetJobResource((orgSelItem, result) => // GetJobResource => result
                        {
                            if (result) // job 설정
                            {
                                OnPropertyChanged("JobRecListName");
                                OnPropertyChanged("JobRecListComment");
                                var recListType = (int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK; // Job 리소스 종류
                                // The template name arrives asynchronously; the thumbnail setup
                                // below does not wait for it.
                                GetJobResourceTemplate(recListType, (strtemp, result2) =>
                                {
                                    if (result2)
                                    {
                                        JobTemplateName = strtemp;
                                    }
                                    else
                                    {
                                        JobTemplateName = string.Empty;
                                    }
                                    OnPropertyChanged("JobTemplateName");
                                    
                                });
                                // A fresh thumbnail view model bound to the selected name, which
                                // is also stored on the item.
                                SetThumbNailModel();
                                Watermark_ThumbNail.ResName = JobRecListName;
                                _waterItem.WatermarkThumbNailBitMapImage = Watermark_ThumbNail;
                                Watermark_ThumbNail.IsSecurityJob = _waterItem.WatermarkSecurityPrint;
                                //하드카피에 적용 되는 레시피 정보도 갱신
                                _JobResource_ThumbNail = Watermark_ThumbNail;
                                OnPropertyChanged("JobResource_ThumbNail");
                                

                            }
                            else // job 없음
                            {
                                // Details are cleared and the list refreshed only after the user
                                // confirms the warning with OK.
                                AsyncMessage.ShowWarningMessage((s, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobRecListName = string.Empty;
                                        JobRecListComment = string.Empty;
                                        JobTemplateName = string.Empty;
                                        JobResource_ThumbNail = null;

                                        OnPropertyChanged("JobRecListName");
                                        OnPropertyChanged("JobRecListComment");
                                        OnPropertyChanged("JobTemplateName");
                                        OnPropertyChanged("JobResource_ThumbNail");

                                        JobResourceListRefresh();
                                    }
                                }, 1, "common_resource_property_failed");
                            }
                        });
                    }

                }
            }
        }

        /// <summary>ListBox에서 선택된 아이템 리턴</summary>

        public WatermarkItemModel JobRscListSelect
        {
            // Returns the selected item, or null when nothing is selected.
            get { return (null != _waterItem) ? _waterItem : null; }
            set
            {
                // Raises no change notification; JobResourceListRefresh raises "JobRscListSelect"
                // itself after assigning it.
                _waterItem = value;
            }
        }

        /// <summary>리스트에서 선택된 아이템 정보를 Property Dictionary 형태로 리턴</summary>

        public PropDict ChangeListItem(WatermarkItemModel listItem)
        {
            // Only the name and the comment are copied into the dictionary.
            PropDict pProp = new PropDict();

            pProp.Add<string>("JobRecListName", listItem.JobRecListName);
            pProp.Add<string>("JobRecListComment", listItem.JobRecListComment);

            return pProp;

        }

        /// <summary>ListBox와 bing 할 ItemList</summary>
        public WatermarkListModel jobRecList
        {
            get { return (null != waterListModel) ? waterListModel : null; }
            set { waterListModel = value; }
        }




        /// <summary>Job 리소스 갯수</summary>
        public string JobRecListCount
        {
            get
            {
                // Reports "0" while the list is null; a list of three items gives "3".
                Int32 count = 0;

                if (null != waterListModel)
                {
                    count = waterListModel.Count;
                }

                return count.ToString();
            }
        }

        /// <summary>
        /// SetThumbNailModel replaces this view model, so references held by other objects can go
        /// stale after a new selection.
        /// </summary>
        public VELDEVAN.ResourceManager.Job.ViewModels.ResThumbImageViewModel Watermark_ThumbNail
        {
            get { return _Watermark_ThumbNail; }
            set {
                _Watermark_ThumbNail = value;
            }
        }
    }
}
