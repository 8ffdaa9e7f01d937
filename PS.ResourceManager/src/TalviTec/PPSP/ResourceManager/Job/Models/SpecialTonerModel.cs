/*
 * Backs a job resource tab for special toner resources. It keeps the resource list, the selected
 * entry and its thumbnail, and passes the selection to a factory. Both constructors subscribe to
 * two server events: a refresh event whose id matches JobRecType reloads the list and reselects an
 * entry by name, and a count event re-raises JobRecListCount. The list comes from the print
 * service through SpecialTonerListModel.LoadAsync or, in local data mode, from a file read by
 * FileAccessor. Setting JobRscListSelect fetches details and a template name and rebuilds the
 * thumbnail, and Apply then gives the resource set and the selected name to the factory.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job.ViewModels;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class SpecialTonerModel : SettingCommonModel
    {
        /// <summary>
        /// Backing field of JobRscListSelect. It is null until the setter first runs, which Apply
        /// checks for. After that the setter swaps a null value for an empty placeholder item, so
        /// the field stays non-null.
        /// </summary>
        private SpecialTonerItemModel _SpTonerItem;
        /// <summary>
        /// The list bound to the view. It is also reachable through jobRecList. Load treats null as
        /// "not loaded yet", and the local refresh paths read the file only while it is null.
        /// </summary>
        public SpecialTonerListModel SpTonerListModel;
        /// <summary>
        /// Fallback name source when JobResourceListRefresh reselects after a reload and no
        /// explicit name was given. It starts as an item built on an empty dictionary, so it is
        /// never null unless reassigned.
        /// </summary>
        public SpecialTonerItemModel orgSelItem = new SpecialTonerItemModel(new PropDict());
        /// <summary>
        /// Receives the result of Apply. Only the second constructor sets it, so Apply needs an
        /// instance built with a factory.
        /// </summary>
        private SpecialTonerFactory _SpTonerFactory = null;

        /// <summary>
        /// Optional view, set by SetView. It is only used to scroll the reselected entry into sight
        /// after a refresh.
        /// </summary>
        private SpecialTonerView _SpTonerView;

        /// <summary>
        /// Creates the list at once, unlike the factory constructor, which leaves it null for Load
        /// to create. Its thumbnail is always visible, because this constructor never sets local
        /// data mode.
        /// </summary>
        public SpecialTonerModel()
        {
            // Matched against the id of JobResourceListRefresh events. The methods below pass the
            // same literal as their job type.
            JobRecType = 7;
            ResourceTitle = TabStrings.JobResource_SpecialToner;

            _IsVisibleRecPropList = Visibility.Collapsed;
            _IsVisibleThumbNail = Visibility.Visible;
            _IsVisibleRecPropText = Visibility.Collapsed;
            _IsVisibleTemplate = Visibility.Visible;
            _ThumbNailHeight = 350;
            // The field has no initializer, so this check is always true here and the list is
            // always created.
            if (SpTonerListModel == null)
            {
                SpTonerListModel = new SpecialTonerListModel(this);
            }

            // Each instance registers its own handlers, so every live instance reacts to these
            // events.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

            SetThumbNailModel();
        }

        /// <summary>
        /// In local data mode (bMode true) the thumbnail is hidden, and every server call for the
        /// list is replaced by reading the special toner file.
        /// </summary>
        public SpecialTonerModel(SpecialTonerFactory SpTonerFactory, bool bMode = false)
        {
            JobRecType = 7;
            ResourceTitle = TabStrings.JobResource_SpecialToner;

            IsLocalDataMode = bMode;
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
            _SpTonerFactory = SpTonerFactory;
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            RecListSelectMode = SelectionMode.Single;

            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

            SetThumbNailModel();
        }

        public void SetView(SpecialTonerView view)
        {
            _SpTonerView = view;
        }

        public void SetThumbNailModel()
        {
            // Builds a new thumbnail model for the currently selected resource set on each call.
            // Any earlier thumbnail object is dropped rather than updated.
            SpecialToner_ThumbNail = new ResThumbImageViewModel(JobRecType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, 1);
        }

        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // The refresh event is shared by all resource tabs, so only events carrying this tab's
            // type reload this list.
            if (e.id == JobRecType)
            {
                string selResName = null;
                if (e.args != null)
                {
                    // The optional name lets the sender choose which entry is reselected after the
                    // reload, for example one it just created.
                    selResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(selResName);
            }
        }
        /// <summary>
        /// The event payload is ignored, and only the count binding is told to re-read.
        /// </summary>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// Reads the local special toner file, expected to hold a PropArray of PropDict entries,
        /// and turns each entry into an item. A nonzero load status reports false and leaves the
        /// list as it was.
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            int itemIndex = 1;
            PropArray Arr = new PropArray();
            object body;
            var status = FileAccessor.Load(ResourceType.SPECIAL_TONER, out body, "");
            if (status != 0)
            {
                completed(false);
                return;
            }
            // Elements that are not PropDict would make the cast inside Select throw while the
            // foreach below enumerates the items.
            Arr = (PropArray)body;

            if (Arr.Length > 0)
            {
                // Select is lazy, so the items are only built as the foreach walks them, after the
                // list has been cleared.
                IEnumerable<SpecialTonerItemModel> models = Arr.item.Select(x =>
                {
                    return new SpecialTonerItemModel((PropDict)x);
                });
                if (SpTonerListModel == null)
                {
                    SpTonerListModel = new SpecialTonerListModel(this);
                }
                SpTonerListModel.Clear();
                foreach (var item in models)
                {
                    // Ids are 1-based in file order. A file with three entries gives ids 1, 2 and
                    // 3.
                    item.JobRecListId = itemIndex;
                    SpTonerListModel.Add(item);
                    itemIndex++;
                }
                completed(true);
                return;
            }
            // An empty file still counts as success, but the list is replaced by a new empty
            // instance instead of being cleared.
            SpTonerListModel = new SpecialTonerListModel(this);
            completed(true);
        }

        public override void Load(Action<bool> completed)
        {
            // Loads only once. If the list already exists, completed reports true without a new
            // fetch.
            if (SpTonerListModel == null)
            {
                SpTonerListModel = new SpecialTonerListModel(this);
                if (!IsLocalDataMode)
                {
                    // On the remote path a failed load is retried once. completed gets true
                    // whether or not the retry succeeds, so callers cannot see a remote failure
                    // here.
                    SpTonerListModel.LoadAsync(result =>
                    {
                        if (!result)
                        {
                            SpTonerListModel.LoadAsync(result2 =>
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
                    // In local mode a missing file reports false and leaves an empty list object
                    // behind. Because of that, a later Load reports true without trying the file
                    // again.
                    if (FileAccessor.Exists(ResourceType.SPECIAL_TONER))
                    {
                        GetLocalResourceList(result =>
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
            // The factory receives the selected resource set name and then the selected item name.
            // For example, with set S and item T, param is [S, T].
            var rscSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            List<string> param = new List<string>();
            param.Add(rscSetName);

            // A missing selection or an empty placeholder name shows a warning and reports false
            // without touching the factory.
            if (_SpTonerItem != null && !string.IsNullOrEmpty(_SpTonerItem.JobRecListName))
            {
                param.Add(_SpTonerItem.JobRecListName);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageScope.Normal, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            _SpTonerFactory.SetFactoryProps("", param);
            completed(true);
        }


        /// <summary>
        /// Reloads the list and rebuilds the selection. In edit mode it reselects an entry by name.
        /// Outside edit mode it clears the selection and disables the New and Load buttons. Nothing
        /// reloads while no resource set is selected, except for the local-file path.
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            if (bEditMode)
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    SpTonerListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            string selectId = null;
                            // An explicit name from the caller wins over the name of orgSelItem.
                            if (SelResName != null)
                            {
                                selectId = SelResName;
                            }
                            else if (orgSelItem != null)
                            {
                                selectId = orgSelItem.JobRecListName;
                            }
                            if (selectId != null)
                            {
                                // This is a linear search for the first exact name match. If
                                // nothing matches, the previous selection stays, but the property
                                // change and the scroll still happen.
                                foreach (SpecialTonerItemModel sthum in SpTonerListModel)
                                {
                                    if (sthum.JobRecListName.Equals(selectId))
                                    {
                                        JobRscListSelect = sthum;
                                        break;
                                    }
                                }
                                OnPropertyChanged("JobRscListSelect");

                                if (_SpTonerView != null)
                                {
                                    _SpTonerView.ScrollSelectView();
                                }
                            }
                            else
                            {
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                SpecialToner_ThumbNail.ResName = string.Empty;

                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobTemplateName");
                            }
                        }
                        else
                        {
                            // One retry after a failed reload. Whatever the retry returns, the
                            // selection, template name and thumbnail name are cleared.
                            SpTonerListModel.LoadAsync(result2 =>
                            {
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                SpecialToner_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobTemplateName");
                                OnPropertyChanged("JobRecListCount");
                            });
                        }
                        // Raised once every reload completes. On the failure path the count is
                        // raised here and again after the retry finishes.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    if (!IsLocalDataMode)
                    {
                        // Before Load has made the list there is nothing to reload; Load fills it.
                        if (SpTonerListModel != null)
                        SpTonerListModel.LoadAsync(result =>
                        {
                            if (result)
                            {
                                JobRscListSelectedCount = 0;
                                JobTemplateName = string.Empty;
                                SpecialToner_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobTemplateName");
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                SpTonerListModel.LoadAsync(result2 =>
                                {
                                    JobRscListSelectedCount = 0;
                                    JobTemplateName = string.Empty;
                                    SpecialToner_ThumbNail.ResName = string.Empty;
                                    OnPropertyChanged("JobRscListSelectedCount");
                                    OnPropertyChanged("JobTemplateName");
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                    }
                    else
                    {
                        // In local mode the file is read only when no list exists yet, so an
                        // existing local list is not refreshed by this call.
                        if (SpTonerListModel == null)
                        {
                            if (FileAccessor.Exists(ResourceType.SPECIAL_TONER))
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
                    if (IsLocalDataMode)
                    {
                        if (SpTonerListModel == null)
                        {
                            if (FileAccessor.Exists(ResourceType.SPECIAL_TONER))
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
            // These are raised right away, before any asynchronous reload above has finished.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }


        /// <summary>
        /// Sends a change to one resource through the service. The list is refreshed before
        /// completed runs, so the caller sees the updated list.
        /// </summary>
        public void EditJobResourceList(PropDict distDict, PropDict orgDict, Action<bool> completed)
        {
            bool bRet = true;
            int iJobType = 7;
            int nRet = 0;//エラー番号取得用

            // An empty change dictionary sends nothing and reports true.
            if (distDict.Length != 0)
            {
                // The combined dictionary is built from orgDict and then distDict. The service
                // receives the original dictionary and this combined one side by side.
                PropDict sendDict = new PropDict();

                sendDict.Merge(orgDict);
                sendDict.Merge(distDict);

                // ユーザ定義リソースの変更(Web API)
                ServiceLocator.Job.EditJobResourceList(
                        iJobType,
                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                        orgDict,
                        sendDict,
                        false,
                        SystemConfiguration.Current.ClientUniqueID, result =>
                        {
                            // nDetail is read into nRet, and only the bResult flag is passed on to
                            // the caller.
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");
                            JobResourceListRefresh(null);
                            completed(bRet);
                        });
            }
            else
            {
                completed(bRet);
            }
        }

        /// <summary>
        /// Asks the service for the details of the resource named by the current JobRecListName. On
        /// failure the callback receives null and false.
        /// </summary>
        public void GetJobResource(Action<SpecialTonerItemModel, bool> props)
        {
            int iJobType = 7;

            PropDict srtDict = new PropDict();
            SpecialTonerItemModel _item = new SpecialTonerItemModel(srtDict);
            bool bResult = true;

            // 特殊トナーリソースの個別情報取得(Web API)
            ServiceLocator.Job.GetSelectJobResourcList(iJobType,
                                ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                JobRecListName, result =>
                                {
                                    if (result.Get<bool>("bResult"))
                                    {
                                        _item.JobRecListName = result.Get<string>("JobRecListName");
                                        _item.JobRecListComment = result.Get<string>("JobRecListComment");
                                        // The service reports the template under JobTemplateName,
                                        // and it is stored on the item as PrtOptTemplateName.
                                        _item.PrtOptTemplateName = result.Get<string>("JobTemplateName");
                                    }
                                    else
                                    {
                                        bResult = false;
                                        _item = null;
                                    }
                                    props(_item, bResult);
                                });
        }

        /// <summary>
        /// Selecting an entry copies its name and comment into the tab's fields. Outside local mode
        /// it also checks the entry against the service, loads its template name and rebuilds the
        /// thumbnail. Passing null installs an empty placeholder and disables the Edit, Delete,
        /// Copy and Save buttons.
        /// </summary>
        public SpecialTonerItemModel JobRscListSelect
        {
            get { return _SpTonerItem; }
            set
            {
                _SpTonerItem = value;
                if (_SpTonerItem == null)
                {
                    _SpTonerItem = new SpecialTonerItemModel(new PropDict());
                    _SpTonerItem.JobRecListName = "";
                    _SpTonerItem.JobRecListComment = "";
                    _SpTonerItem.JobRecListDateTime = "";
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    JobRecListComment = "";
                }
                else
                {
                    JobRecListName = _SpTonerItem.JobRecListName;
                    JobRecListComment = _SpTonerItem.JobRecListComment;
                    if (!IsLocalDataMode)
                    {
                        // The fetched item passed to this lambda (named orgSelItem, like the
                        // field) is not used. Only the success flag decides whether the template
                        // is fetched or a warning is shown.
                        GetJobResource(((orgSelItem, result) =>
                        {
                            if (result)
                            {
                                OnPropertyChanged("JobRecListName");
                                OnPropertyChanged("JobRecListComment");
                                int iJobType = 7;

                                //印刷オプションテンプレートの取得(Web API)
                                GetJobResourceTemplate(iJobType, (strtemp, result2) =>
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
                            }
                            else
                            {
                                // When the user confirms the warning, the name, comment and
                                // template are cleared and the list is refreshed. Refreshing lets
                                // an entry that has vanished on the server drop out of the list.
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobRecListName = string.Empty;
                                        JobRecListComment = string.Empty;
                                        JobTemplateName = string.Empty;
                                        OnPropertyChanged("JobRecListName");
                                        OnPropertyChanged("JobRecListComment");
                                        OnPropertyChanged("JobTemplateName");
                                        JobResourceListRefresh();
                                    }
                                }, AsyncMessageScope.Normal, "common_resource_property_failed");
                            }
                        }));
                    }

                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    // Copy stays disabled even when an entry is selected.
                    IsBtnRscCopy = false;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }

                if (!IsLocalDataMode)
                {
                    // Each selection gets a new thumbnail model named after JobRecListName. The
                    // same object is attached to the item and exposed as JobResource_ThumbNail,
                    // and it takes its security flag from the item.
                    SetThumbNailModel();
                    SpecialToner_ThumbNail.ResName = JobRecListName;
                    _SpTonerItem.SpecialTonerThumbNailBitMapImage = SpecialToner_ThumbNail;
                    SpecialToner_ThumbNail.IsSecurityJob = _SpTonerItem.SpecialTonerSecurityPrint;
                    _JobResource_ThumbNail = SpecialToner_ThumbNail;
                    OnPropertyChanged("JobResource_ThumbNail");
                }

                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// Builds a dictionary with only the name and comment, under the same keys the service uses
        /// for those fields.
        /// </summary>
        public PropDict ChangeListItem(SpecialTonerItemModel listItem)
        {
            PropDict ItemDict = new PropDict();

            ItemDict.Add<string>("JobRecListName", listItem.JobRecListName);
            ItemDict.Add<string>("JobRecListComment", listItem.JobRecListComment);

            return ItemDict;
        }

        /// <summary>
        /// Alias for the public SpTonerListModel field. Assigning through it raises no property
        /// change, so bindings do not see the new list until JobRecListCount or the view is
        /// refreshed.
        /// </summary>
        public SpecialTonerListModel jobRecList
        {
            get { return SpTonerListModel; }
            set { SpTonerListModel = value; }
        }

        /// <summary>
        /// Returned as text for binding, and "0" when no list exists yet. For example, a list of
        /// four items gives "4".
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                int iCount = 0;
                if (SpTonerListModel != null)
                {
                    iCount = SpTonerListModel.Count;
                }
                return iCount.ToString();
            }
        }

        /// <summary>
        /// Replaced by SetThumbNailModel, so anything holding the old thumbnail keeps the object
        /// from the previous selection.
        /// </summary>
        public ResThumbImageViewModel SpecialToner_ThumbNail
        {
            get { return _SpecialToner_ThumbNail; }
            set { _SpecialToner_ThumbNail = value; }
        }

        ResThumbImageViewModel _SpecialToner_ThumbNail;

        private List<JobThumbImageViewModel.ThumbImageItem> SpecialTonerThumbItems
        {
            get;
            set;
        }
    }
}
