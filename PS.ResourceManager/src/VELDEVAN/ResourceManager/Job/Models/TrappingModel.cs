/*
 * Keeps a list of trapping resources, loads it from the job service or, in local data mode, from a
 * file, tracks the selected entry and turns that entry's settings into label and value rows for
 * display. Each constructor subscribes to two service events and to the resource-set change event,
 * and all three lead into JobResourceListRefresh; RemoveEventHandler detaches them again. The
 * factory constructor leaves trapListModel null until Load creates it. Selecting one row through
 * JobRscListSelectedCount stores the item, fetches its full settings with GetJobResource and fills
 * RecPropList through SetRecPropList and SetRecPropValue. Apply hands the chosen entry name and
 * the resource set to the factory.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Foundation.Resources.Messages;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using SelectionMode = System.Windows.Controls.SelectionMode;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Linq;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class TrappingModel : SettingCommonModel
    {
        /// <summary>
        /// Builds the list at once and then subscribes to the refresh events. Because trapListModel
        /// is already non-null afterwards, a later Load reports true without fetching anything.
        /// IsLocalDataMode is not set here, so it keeps whatever value the base gives it.
        /// </summary>
        public TrappingModel() : base()
        {
            // The server event handler compares event ids against JobRecType, so it must be set
            // before the subscriptions below can fire.
            JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING;
            ResourceTitle = TabStrings.JobResource_Trapping;
            if (trapListModel == null) {
                trapListModel = new TrappingListModel(this);
            }
            // These subscriptions keep this model reachable from the event sources. Call
            // RemoveEventHandler when the model is dropped, or refreshes keep reaching it.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
        }

        /// <summary>
        /// Used together with a factory, which Apply writes to. The list stays null here and is
        /// built by Load, and bMode chooses local-file mode over the job service. Edit mode starts
        /// off, the visibility flags start collapsed, and the list allows only one selection at a
        /// time.
        /// </summary>
        public TrappingModel(TrappingFactory trappingFactory, bool bMode = false) : base()
        {
            JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING;
            ResourceTitle = TabStrings.JobResource_Trapping;
            _trappingFactory = trappingFactory;
            IsLocalDataMode = bMode;
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            _IsVisibleRecPropText = Visibility.Collapsed;
            RecListSelectMode = SelectionMode.Single;
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
        }

        /// <summary>
        /// Any change of the selected resource set reloads with the default arguments: no forced
        /// list refresh and no name to reselect.
        /// </summary>
        public void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh();
        }

        /// <summary>
        /// Removing with a new delegate works because delegates compare equal by target and method.
        /// This detaches the same handlers the constructor added.
        /// </summary>
        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= new EventHandler(RscSetList_ResourceSetChanged);
        }

        public void SetView(TrappingView view)
        {
            _trapView = view;
        }

        /// <summary>
        /// Server event handler. Events for other resource types are ignored. An optional
        /// SelResName argument names the entry to reselect after the reload; when it is null, the
        /// last chosen entry is used instead.
        /// </summary>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            if (e.id != JobRecType) {
                return;
            }
            string SelResName = null;
            if (e.args != null) {
                SelResName = e.args.Contains("SelResName") ?
                    e.args.Get<string>("SelResName") : null;
            }
            JobResourceListRefresh(false, SelResName);
        }

        /// <summary>
        /// Only re-raises the count so that bound views re-read JobRecListCount. The list itself is
        /// untouched.
        /// </summary>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// Reads the trapping list file and rebuilds the list from it, calling completed
        /// synchronously. A nonzero return from FileAccessor.Load counts as failure and leaves the
        /// list as it was. Entries are numbered from 1 in file order, so three entries get
        /// JobRecListId 1, 2 and 3.
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            int rscId = 1;
            PropArray jobRecList = new PropArray();
            object loadJobRecList;
            if (FileAccessor.Load(ResourceType.RT_TrappingList, out loadJobRecList, "") != 0) {
                completed.Invoke(false);
                return;
            }
            // The loaded object is cast to PropArray, and each element below is cast to PropDict,
            // so any other shape throws.
            jobRecList = (PropArray)loadJobRecList;
            if (jobRecList.Length > 0) {
                // Select is lazy, so each TrappingItemModel is built only as the loop below
                // reaches it.
                var lst = jobRecList.item.Select(x => new TrappingItemModel((PropDict)x));
                if (trapListModel == null) {
                    trapListModel = new TrappingListModel(this);
                }
                // Clearing first keeps a reload from appending to the previous contents.
                trapListModel.Clear();
                foreach (var item in lst) {
                    item.JobRecListId = rscId;
                    trapListModel.Add(item);
                    rscId++;
                }
                completed.Invoke(true);
            } else {
                // An empty file replaces the list with a new empty instance instead of clearing
                // the old one. Anyone still holding the old instance keeps its contents.
                trapListModel = new TrappingListModel(this);
                completed.Invoke(true);
            }
        }

        /// <summary>
        /// Loads only when no list model exists yet. Otherwise completed is called with true at
        /// once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // In server mode LoadAsync runs at most twice, and completed gets true after the
            // second attempt whatever its result. In local mode the list is read from the file
            // only if the file exists; otherwise completed gets false.
            if (trapListModel == null) {
                trapListModel = new TrappingListModel(this);
                if (!IsLocalDataMode) {
                    trapListModel.LoadAsync(result =>
                    {
                        if (!result) {
                            trapListModel.LoadAsync(result2 =>
                            {
                                completed(true);
                            });
                        } else {
                            completed(true);
                        }
                    });
                    // Returning here keeps the server path from also entering the local file
                    // branch below.
                    return;
                }
                if (FileAccessor.Exists(ResourceType.RT_TrappingList)) {
                    GetLocalResourceList(result =>
                    {
                        completed(result);
                    });
                } else {
                    completed(false);
                }
            } else {
                completed(true);
            }
        }

        /// <summary>
        /// Hands the factory a two-item list: the selected resource set first, then the name of the
        /// selected trapping entry. For example, set "A" and entry "T1" give ["A", "T1"]. Without a
        /// selected entry, a warning is shown, completed gets false and the factory is not touched.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            string SelectResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            List<string> ResList = new List<string>();
            ResList.Add(SelectResourceSet);
            if (_trapItem != null) {
                ResList.Add(_trapItem.JobRecListName);
            } else {
                AsyncMessage.ShowWarningMessage(null, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }
            _trappingFactory.SetFactoryProps("", ResList);
            completed(true);
        }

        /// <summary>
        /// Reloads the list and sets the New, Load and Copy buttons. Outside edit mode those three
        /// are disabled and the list is only reloaded, with the count refreshed afterwards. In edit
        /// mode New and Load are enabled. Unless bListRefresh is true, the entry named SelResName,
        /// or else the last chosen entry, is selected again and scrolled into view.
        /// </summary>
        public void JobResourceListRefresh(bool bListRefresh = false, string SelResName = null)
        {
            if (!bEditMode) {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                IsBtnRscCopy = false;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null) {
                    if (!IsLocalDataMode) {
                        // One retry after a failed load. The count is refreshed either way.
                        // Before Load has made the list there is nothing to reload; Load fills it.
                        if (trapListModel != null)
                        trapListModel.LoadAsync(result =>
                        {
                            if (result) {
                                OnPropertyChanged("JobRecListCount");
                            } else {
                                trapListModel.LoadAsync(result2 =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                    } else {
                        // In local mode an existing list is left as it is. Only a missing list is
                        // filled from the file, and only when the file exists.
                        if (trapListModel == null) {
                            if (FileAccessor.Exists(ResourceType.RT_TrappingList)) {
                                GetLocalResourceList(result =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                    }
                } else {
                    // With no resource set selected, server mode does nothing, while local mode
                    // still fills a missing list from the file.
                    if (IsLocalDataMode) {
                        if (trapListModel == null) {
                            if (FileAccessor.Exists(ResourceType.RT_TrappingList)) {
                                GetLocalResourceList(result =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                    }
                }
            } else {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null) {
                    // This branch calls LoadAsync without checking for null, so Load must have
                    // built the list before a refresh happens in edit mode.
                    trapListModel.LoadAsync(result =>
                    {
                        // When bListRefresh is true, the list is only reloaded: nothing is
                        // reselected, and Copy stays disabled until a new single selection turns
                        // it back on.
                        if (!bListRefresh) {
                            if (result) {
                                // SelResName from the event takes priority over orgSelItem.
                                // orgSelItem starts as a blank item rather than null, so this
                                // fallback is taken even before anything has been chosen.
                                string SelItemName = null;
                                if (SelResName != null) {
                                    SelItemName = SelResName;
                                } else if (orgSelItem != null) {
                                    SelItemName = orgSelItem.JobRecListName;
                                }
                                if (SelItemName != null) {
                                    // Names are compared with String.Equals, which is ordinal and
                                    // case-sensitive, and the first match wins. If nothing
                                    // matches, JobRscListSelect keeps its old value, but the
                                    // change is still raised and the view still scrolls.
                                    foreach (var item in trapListModel) {
                                        if (item.JobRecListName.Equals(SelItemName)) {
                                            JobRscListSelect = item;
                                            break;
                                        }
                                    }
                                    OnPropertyChanged("JobRscListSelect");
                                    if (_trapView != null) {
                                        _trapView.ScrollSelectView();
                                    }
                                }
                            } else {
                                // A failed load gets one more try without reselection, and only
                                // the count is refreshed after it.
                                trapListModel.LoadAsync(result2 =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        } else {
                            IsBtnRscCopy = false;
                        }
                        // Raised once the first load completes, in every case including
                        // bListRefresh.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
        }

        /// <summary>
        /// Fetches the full settings of the entry whose name is currently in JobRecListName. It
        /// uses the job's own resource set when IsJobProp is set, and the selected resource set
        /// otherwise. props is called from inside the service callback, either with a fresh item
        /// and true, or with null and false when the reply's bResult is false.
        /// </summary>
        public void GetJobResource(Action<TrappingItemModel, bool> props)
        {
            int rscType = (int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING;
            PropDict propdict = new PropDict();
            TrappingItemModel _item = new TrappingItemModel(propdict);
            bool bResult = true;
            var rscSet = IsJobProp ? JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            ServiceLocator.Job.GetSelectJobResourcList(rscType, rscSet, JobRecListName,
                                                        result =>
                                                        {
                                                            if (result.Get<bool>("bResult")) {
                                                                _item.JobRecListName = result.Get<string>("JobRecListName");
                                                                _item.JobRecListComment = result.Get<string>("JobRecListComment");
                                                                // The display name and comment are copied from this
                                                                // model's current JobRecListName and
                                                                // JobRecListComment, not from the reply.
                                                                _item.DisplayName = JobRecListName;
                                                                _item.DisplayComment = JobRecListComment;
                                                                _item.JobRecVersion = result.Get<string>("JobRecVersion");
                                                                _item.TrapWidth_Default = result.Get<int>("TrapWidth_Default");
                                                                _item.TrapWidth_Black = result.Get<int>("TrapWidth_Black");
                                                                _item.TrapImage_Distribution = result.Get<int>("TrapImage_Distribution");
                                                                _item.TrapImage_IsObject = result.Get<bool>("TrapImage_IsObject");
                                                                _item.TrapImage_IsBetweenImages = result.Get<bool>("TrapImage_IsBetweenImages");
                                                                _item.TrapImage_IsInsideImages = result.Get<bool>("TrapImage_IsInsideImages");
                                                                _item.TrapImage_Is1bitImages = result.Get<bool>("TrapImage_Is1bitImages");
                                                                _item.TrapStyle_Combine = result.Get<int>("TrapStyle_Combine");
                                                                _item.TrapStyle_Edge = result.Get<int>("TrapStyle_Edge");
                                                                _item.TrapThreshold_ColorDiff = result.Get<int>("TrapThreshold_ColorDiff");
                                                                _item.TrapThreshold_BlackColorLimit = result.Get<int>("TrapThreshold_BlackColorLimit");
                                                                _item.TrapThreshold_BlackDensityLimit = result.Get<int>("TrapThreshold_BlackDensityLimit");
                                                                _item.TrapThreshold_TrapLimitSlide = result.Get<int>("TrapThreshold_TrapLimitSlide");
                                                                _item.TrapThreshold_TrapReducedColor = result.Get<int>("TrapThreshold_TrapReducedColor");
                                                                // The ink style list is kept as the raw PropArray
                                                                // from the reply.
                                                                _item.InkStyle_list = result.Get<PropArray>("InkStyle_list");
                                                            } else {
                                                                bResult = false;
                                                                _item = null;
                                                            }
                                                            props(_item, bResult);
                                                        });
        }

        /// <summary>
        /// Sets the button states and the detail panel from the number of selected rows. More than
        /// one row allows only Delete and clears the details. Zero rows disables all four edit
        /// buttons and clears the details. Exactly one row takes the selected item, remembers it in
        /// orgSelItem for later reselection and, in server mode, fetches its settings.
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get { return _JobRscListSelectedCount; }
            set
            {
                _JobRscListSelectedCount = value;
                if (_JobRscListSelectedCount > 1) {
                    // 複数選択
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;
                    IsBtnRscEdit = false;
                    IsBtnRscSave = false;
                    // テキストクリア
                    JobRecListName = String.Empty;
                    JobRecListComment = String.Empty;
                    JobTemplateName = String.Empty;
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
                } else if (_JobRscListSelectedCount <= 0) {
                    //編集不可能
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    // テキストクリア
                    JobRecListName = String.Empty;
                    JobRecListComment = String.Empty;
                    JobTemplateName = String.Empty;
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
                } else {
                    // With one row outside edit mode, only Copy changes; the other buttons keep
                    // their earlier state. In edit mode all six buttons are turned on.
                    if (!bEditMode) {
                        // 編集不可能
                        IsBtnRscCopy = false;
                        OnPropertyChanged("IsBtnRscCopy");
                    } else {
                        // 編集可能に変更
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
                    // Assumes JobRscListSelectedItems holds the selected row at index 0. The row
                    // becomes both the current item and the remembered one.
                    _trapItem = JobRscListSelectedItems[0] as TrappingItemModel;
                    orgSelItem = _trapItem;
                    // テキストをセット
                    JobRecListName = _trapItem.JobRecListName;
                    JobRecListComment = _trapItem.JobRecListComment;
                    // In local mode nothing is fetched, so RecPropList keeps its previous rows.
                    if (!IsLocalDataMode) {
                        // The lambda parameter orgSelItem hides the field of the same name.
                        // SetRecPropList therefore gets the freshly fetched item, while the field
                        // keeps the list row.
                        GetJobResource((orgSelItem, result) =>
                        {
                            if (result) {
                                SetRecPropList(orgSelItem);
                                OnPropertyChanged("JobRecListName");
                                OnPropertyChanged("JobRecListComment");
                                OnPropertyChanged("RecPropList");
                            } else {
                                // When the fetch fails, the details are cleared and the list is
                                // reloaded only after the user confirms with OK. Any other answer
                                // leaves them as they are.
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK) {
                                        JobRecListName = String.Empty;
                                        JobRecListComment = String.Empty;
                                        RecPropList = null;
                                        OnPropertyChanged("JobRecListName");
                                        OnPropertyChanged("JobRecListComment");
                                        OnPropertyChanged("RecPropList");
                                        JobResourceListRefresh();
                                    }
                                }, "common_resource_property_failed");
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Setting this raises no change notification, so callers such as JobResourceListRefresh
        /// raise "JobRscListSelect" themselves. Apply reads the item through the same backing
        /// field.
        /// </summary>
        public TrappingItemModel JobRscListSelect
        {
            get { return _trapItem; }
            set { _trapItem = value; }
        }

        /// <summary>
        /// Builds a new collection on each call, so bindings see RecPropList replaced rather than
        /// edited. There is one row per label, and the label at index i is paired with
        /// SetRecPropValue for the same index.
        /// </summary>
        private void SetRecPropList(TrappingItemModel recitem)
        {
            RecPropList = new ObservableCollection<JobResourcePropItemModel>();
            for (int i = 0; i < TrapPropListItem.Length; i++) {
                JobResourcePropItemModel item = new JobResourcePropItemModel();
                item.ItemName = TrapPropListItem[i];
                item.ItemValue = SetRecPropValue(recitem, i);
                RecPropList.Add(item);
            }
        }

        /// <summary>
        /// Maps a row index to its display text, so the index order must match TrapPropListItem.
        /// Codes without a case, and indexes past 13, return an empty string.
        /// </summary>
        private string SetRecPropValue(TrappingItemModel propitem, int itemindex)
        {
            string strRet = String.Empty;
            switch (itemindex) {
                case 0:
                    // Passes the width together with 3 and "N" to ConvertCepToUi2, then appends
                    // the current unit text.
                    strRet = InternationalPreference.Current.ConvertCepToUi2(propitem.TrapWidth_Default, 3, "N") + InternationalPreference.Current.CurrentUnit;
                    break;
                case 1:
                    strRet = InternationalPreference.Current.ConvertCepToUi2(propitem.TrapWidth_Black, 3, "N") + InternationalPreference.Current.CurrentUnit;
                    break;
                case 2:
                    // Codes 0 to 3 each pick a label, and any other code leaves the text empty.
                    // Cases 7 and 8 below follow the same pattern with three and two codes.
                    var dist = propitem.TrapImage_Distribution;
                    switch (dist) {
                        case 0:
                            strRet = ComboStrings.jobRes_trap_dist_center;
                            break;
                        case 1:
                            strRet = ComboStrings.jobRes_trap_dist_chalk;
                            break;
                        case 2:
                            strRet = ComboStrings.jobRes_trap_dist_nd;
                            break;
                        case 3:
                            strRet = ComboStrings.jobRes_trap_dist_spread;
                            break;
                    }
                    break;
                case 3:
                    // Cases 3 to 6 each show one of the two shared on and off strings for a flag.
                    if (propitem.TrapImage_IsObject) {
                        strRet = ApplicationStrings.jobRes_common_CheckOn;
                    } else {
                        strRet = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 4:
                    if (propitem.TrapImage_IsBetweenImages) {
                        strRet = ApplicationStrings.jobRes_common_CheckOn;
                    } else {
                        strRet = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 5:
                    if (propitem.TrapImage_IsInsideImages) {
                        strRet = ApplicationStrings.jobRes_common_CheckOn;
                    } else {
                        strRet = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 6:
                    if (propitem.TrapImage_Is1bitImages) {
                        strRet = ApplicationStrings.jobRes_common_CheckOn;
                    } else {
                        strRet = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 7:
                    var combi = propitem.TrapStyle_Combine;
                    switch (combi) {
                        case 0:
                            strRet = ComboStrings.jobRes_combine_square;
                            break;
                        case 1:
                            strRet = ComboStrings.jobRes_combine_roundness;
                            break;
                        case 2:
                            strRet = ComboStrings.jobRes_combine_scalenus;
                            break;
                    }
                    break;
                case 8:
                    var edge = propitem.TrapStyle_Edge;
                    switch (edge) {
                        case 0:
                            strRet = ComboStrings.jobRes_edge_square;
                            break;
                        case 1:
                            strRet = ComboStrings.jobRes_edge_overlap;
                            break;
                    }
                    break;
                case 9:
                    int diff = propitem.TrapThreshold_ColorDiff;
                    // The stored integer is divided by ten and shown with one decimal, so 125
                    // prints as "12.5" followed by the percent text. "F1" uses the current
                    // culture's decimal separator, and the round trip through a string gives the
                    // same value as a plain cast.
                    strRet = (double.Parse(diff.ToString())/10).ToString("F1") + CmsCommonUtils.ConvertPercentFormat();
                    break;
                case 10:
                    int color = propitem.TrapThreshold_BlackColorLimit;
                    strRet = (double.Parse(color.ToString())/10).ToString("F1") + CmsCommonUtils.ConvertPercentFormat();
                    break;
                case 11:
                    int limit = propitem.TrapThreshold_BlackDensityLimit;
                    // Same scaling as the other thresholds, but this value is shown without the
                    // percent suffix.
                    strRet = (double.Parse(limit.ToString())/10).ToString("F1");
                    break;
                case 12:
                    int trap = propitem.TrapThreshold_TrapLimitSlide;
                    strRet = (double.Parse(trap.ToString())/10).ToString("F1") + CmsCommonUtils.ConvertPercentFormat();
                    break;
                case 13:
                    int reduced = propitem.TrapThreshold_TrapReducedColor;
                    strRet = (double.Parse(reduced.ToString())/10).ToString("F1") + CmsCommonUtils.ConvertPercentFormat();
                    break;
                default:
                    break;
            }
            return strRet;
        }

        /// <summary>
        /// Another name for trapListModel: reading or setting either one reaches the same list.
        /// </summary>
        public TrappingListModel jobRecList { get { return trapListModel; } set { trapListModel = value; } }

        private TrappingItemModel _trapItem;
        /// <summary>
        /// Null until a constructor or Load creates it. GetLocalResourceList may later replace it
        /// with a new instance.
        /// </summary>
        public TrappingListModel trapListModel;
        /// <summary>
        /// Row labels for the detail panel, each built as a group label, " - ", then an item label.
        /// The position of each label decides which SetRecPropValue case fills that row, so a new
        /// label needs a matching case.
        /// </summary>
        private string[] TrapPropListItem = new string[]
        {
            ApplicationStrings.jobRes_trapping_width_lbl + " - " + ApplicationStrings.jobRes_trapping_width_default_lbl,
            ApplicationStrings.jobRes_trapping_width_lbl + " - " + ApplicationStrings.jobRes_trapping_width_black_lbl,
            ApplicationStrings.jobRes_trapping_image_lbl + " - " + ApplicationStrings.jobRes_trapping_distribution_lbl,
            ApplicationStrings.jobRes_trapping_image_lbl + " - " + ApplicationStrings.jobRes_trapping_object_images,
            ApplicationStrings.jobRes_trapping_image_lbl + " - " + ApplicationStrings.jobRes_trapping_between_images,
            ApplicationStrings.jobRes_trapping_image_lbl + " - " + ApplicationStrings.jobRes_trapping_inside_images,
            ApplicationStrings.jobRes_trapping_image_lbl + " - " + ApplicationStrings.jobRes_trapping_1bit_images,
            ApplicationStrings.jobRes_trapping_style_lbl + " - " + ApplicationStrings.jobRes_trapping_conbine_style_lbl,
            ApplicationStrings.jobRes_trapping_style_lbl + " - " + ApplicationStrings.jobRes_trapping_edge_style_lbl,
            ApplicationStrings.jobRes_trapping_threshold_lbl + " - " + ApplicationStrings.jobRes_trapping_color_difference_lbl,
            ApplicationStrings.jobRes_trapping_threshold_lbl + " - " + ApplicationStrings.jobRes_trapping_black_color_limit_lbl,
            ApplicationStrings.jobRes_trapping_threshold_lbl + " - " + ApplicationStrings.jobRes_trapping_black_density_limit_lbl,
            ApplicationStrings.jobRes_trapping_threshold_lbl + " - " + ApplicationStrings.jobRes_trapping_slide_trap_limit_lbl,
            ApplicationStrings.jobRes_trapping_threshold_lbl + " - " + ApplicationStrings.jobRes_trapping_reduces_color_lbl
        };
        private TrappingView _trapView;
        private TrappingFactory _trappingFactory;
        private int _JobRscListSelectedCount;
        /// <summary>
        /// The last entry chosen through a single selection, used to reselect by name after a
        /// reload. It starts as a blank item over an empty PropDict, not as null.
        /// </summary>
        public TrappingItemModel orgSelItem = new TrappingItemModel(new PropDict());

        /// <summary>
        /// The row count as text for binding, or "0" while no list exists.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                int iRet = 0;
                if (trapListModel != null) {
                    iRet = trapListModel.Count;
                }
                return iRet.ToString();
            }
        }
    }
}
