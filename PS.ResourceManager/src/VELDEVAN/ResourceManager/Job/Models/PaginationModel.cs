/*
 * Backs a pagination job-resource screen: it keeps the resource list (pageListModel), the selected
 * item and the property rows shown for it, and drives the button-enable flags. The constructors
 * set panel visibility, and unless the first one gets a nonzero mode they subscribe to two refresh
 * events and ResourceSetChanged; those stay attached until RemoveEventHandler runs. Load fills the
 * list from the service, or from the PAGINATION_1 file in local-data mode. Setting
 * JobRscListSelectedCount to one fetches the selected item's settings through GetJobResource and
 * turns them into RecPropList rows. Apply passes the resource-set name and item name to the
 * factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

using System.Windows.Controls;
using System.Windows;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using VELDEVAN.Framework.Platform;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Platform.Models;

using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class PaginationModel : SettingCommonModel
    {
        /// <summary>
        /// Load and the local-mode refresh branches treat null as "not built yet" and read data
        /// only then, so creating or assigning this list elsewhere changes when they reload.
        /// </summary>
        public PaginationListModel pageListModel;

        /// <summary>
        /// The item chosen in the list; a single selection or the JobRscListSelect setter sets it,
        /// and Apply refuses to run while it is null.
        /// </summary>
        private PaginationItemModel _pageItem;
        /// <summary>
        /// Starts as an item built from an empty PropDict. After a single selection it refers to
        /// the same object as _pageItem, and its name is the fallback that a refresh reselects.
        /// </summary>
        public  PaginationItemModel orgSelItem = new PaginationItemModel(new PrintService.PropDict());

        /// <summary>
        /// Only the factory constructor sets this, and Apply calls it, so Apply needs a model built
        /// that way.
        /// </summary>
        private PaginationFactory _factory;
        /// <summary>
        /// Optional views; after a refresh reselects an item, each one attached through SetView is
        /// asked to scroll to it.
        /// </summary>
        private PaginationView _pageView = null;
        private PaginationTouchView_Fenviro _pageFenviroTouchView = null;

        private int _JobRscListSelectedCount = 0;
        /// <summary>
        /// FontListLoad replaces this with FontListInfo.Current.SelectableFonts; the font row of
        /// the property list looks names up here.
        /// </summary>
        public ObservableCollection<FontItemModel> FontNameList = new ObservableCollection<FontItemModel>();

        // 色ID,C,M,Y,K
        public int[,] ColorIdTable = {
            { 0, 0, 0, 0, 1 },      // black
            { 1, 0, 0, 0, 0 },      // white
            { 2, 0, 1, 1, 0 },      // red
            { 3, 1, 0, 1, 0 },      // green
            { 4, 1, 1, 0, 0 },      // blue
            { 5, 1, 0, 0, 0 },      // cyan
            { 6, 0, 1, 0, 0 },      // mazenta
            { 7, 0, 0, 1, 0 }       // yellow
        };

        // JobResource PropListに出力する項目
        private string[] PaginationPropListItem = {
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_print_pos_lbl + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_Side1_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_print_pos_lbl + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_Side2_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_print_pos_lbl
             + " - " + string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_OffsetX_lbl, InternationalPreference.Current.CurrentUnit),
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_print_pos_lbl
             + " - " + string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_OffsetY_lbl, InternationalPreference.Current.CurrentUnit),
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_printinfo_lbl + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_startpage_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_printinfo_lbl + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_endpage_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_printinfo_lbl + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_startnumber_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_printinfo_lbl + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_insert_allpage_number_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_printinfo_lbl
                + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_preset_string_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_printinfo_lbl
                + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_postset_string_lbl,          
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_font_color_lbl
                 + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_fontname_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_font_color_lbl
                 + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_fontsize_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_font_color_lbl
                 + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_fontcolor_lbl,
            Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_font_color_lbl
                 + " - " + Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_background_lbl
        };

        // PaginationColor
        private Dictionary<int, string> PaginationColor = new Dictionary<int, string>()
        {
            {(int)INTERVENE_COLOR_ID.BLACK, Foundation.Resources.Messages.ComboStrings.jobRes_fontcolor_Black},
            {(int)INTERVENE_COLOR_ID.WHITE, Foundation.Resources.Messages.ComboStrings.jobRes_fontcolor_White},
            {(int)INTERVENE_COLOR_ID.RED, Foundation.Resources.Messages.ComboStrings.jobRes_fontcolor_Red},
            {(int)INTERVENE_COLOR_ID.GREEN, Foundation.Resources.Messages.ComboStrings.jobRes_fontcolor_Green},
            {(int)INTERVENE_COLOR_ID.BLUE, Foundation.Resources.Messages.ComboStrings.jobRes_fontcolor_Blue},
            {(int)INTERVENE_COLOR_ID.CYAN, Foundation.Resources.Messages.ComboStrings.jobRes_fontcolor_Cyan},
            {(int)INTERVENE_COLOR_ID.MAGENTA, Foundation.Resources.Messages.ComboStrings.jobRes_fontcolor_Mazenta},
            {(int)INTERVENE_COLOR_ID.YELLOW, Foundation.Resources.Messages.ComboStrings.jobRes_fontcolor_Yellow}
        };

        #region リソース共通
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationModel(int nMode = 0)
        {
            // This constructor creates the list eagerly, so a later Load finds it non-null, skips
            // the service or file read and only reloads fonts.
            this.JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION;
            this.ResourceTitle = Foundation.Resources.Messages.TabStrings.JobResource_Pagination;
            this._IsVisibleRecPropList = Visibility.Visible;
            this._IsVisibleThumbNail = Visibility.Collapsed;
            this._IsVisibleRecPropText = Visibility.Collapsed;

            if (this.pageListModel == null)
            {
                this.pageListModel = new PaginationListModel(this);
            }

            FontListLoad();

            // Only mode 0 subscribes; with any other mode the model does not react to refresh
            // events or resource-set changes.
            if (nMode == 0)
            {
                ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
                ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
                ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationModel(PaginationFactory factory, bool bMode = false)
        {
            // Unlike the other constructor, this one leaves pageListModel null and does not load
            // fonts, so Load must run before the list is used. It also starts outside edit mode
            // with single selection.
            this.JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION;
            this.ResourceTitle = Foundation.Resources.Messages.TabStrings.JobResource_Pagination;
            this._IsVisibleRecPropList = Visibility.Visible;
            this._IsVisibleThumbNail = Visibility.Collapsed;

            this._factory = factory;
            // True selects local-data mode, where Load and refresh read the PAGINATION_1 file
            // instead of calling the service.
            this.IsLocalDataMode = bMode;

            this.bEditMode = false;
            this.IsVisibleMode = Visibility.Collapsed;
            this.IsCopyVisibleMode = Visibility.Collapsed;
            this.VisibleTouchResourceSet = Visibility.Collapsed;
            this.RecListSelectMode = SelectionMode.Single;

            // These subscriptions are unconditional; call RemoveEventHandler when the model is
            // discarded so the handlers stop being called.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
        }

        /// <summary>
        /// A resource-set switch reuses the refresh path with no name, so reselection falls back to
        /// orgSelItem.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh();
        }

        /// <summary>
        /// Must mirror the subscriptions made in the constructors; each handler is removed by the
        /// same method reference it was added with.
        /// </summary>
        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
        }

        public void SetView(PaginationView view)
        {
            this._pageView = view;
        }

        public void SetView(PaginationTouchView_Fenviro view)
        {
            this._pageFenviroTouchView = view;
        }

        /// <summary>
        /// Reads the fonts synchronously and then reports success, so a supplied callback always
        /// receives true.
        /// </summary>
        private void FontListLoad(Action<bool> completed = null)
        {
            this.FontNameList = FontListInfo.Current.SelectableFonts;
            if (completed != null)
            {
                completed(true);
            }
        }
        #endregion

        #region リソース共通関数
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            if (e.id == JobRecType)
            {//指定のrefreshでない場合は通さない。
                // Stays null when args is missing or lacks the key; the refresh then reselects
                // orgSelItem instead.
                string SelResName = null;
                if(e.args != null)
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                JobResourceListRefresh(SelResName);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only re-raises the notification; JobRecListCount recomputes its value from the list
            // each time it is read.
            OnPropertyChanged("JobRecListCount");
        }
        #endregion

        public void GetLocalResourceList(Action<bool>         completed)
        {
            // Item ids are numbered from 1 in file order, e.g. three entries get JobRecListId 1, 2
            // and 3.
            int i = 1;
            PrintService.PropArray props = new PrintService.PropArray();

            object result;

            // A nonzero status from FileAccessor.Load is reported as failure, and the list is left
            // untouched.
            if (FileAccessor.Load(ResourceType.PAGINATION_1, out result) != 0)
            {
                completed(false);
                return;
            }

            // The loaded object must be a PropArray; any other type makes this cast throw.
            props = (PrintService.PropArray)result;

            if (props.Length != 0)
            {
                // Select is lazy, so the items are only constructed while the foreach below runs,
                // after Clear has emptied the list.
                var Items = props.item.Select(x => new PaginationItemModel((PrintService.PropDict)x));

                if (this.pageListModel == null)
                {
                    this.pageListModel = new PaginationListModel(this);
                }
                // Clearing instead of replacing keeps the same collection instance, so anything
                // already holding it sees the new contents.
                this.pageListModel.Clear();
                foreach (var item in Items)
                {
                    item.JobRecListId = i;
                    this.pageListModel.Add(item);
                    i++;
                }
                
                completed(true);
            }
            else
            {
                // An empty file replaces the list with a new empty one and still counts as
                // success.
                this.pageListModel = new PaginationListModel(this);
                completed(true);
            }
        }

        /// <summary>
        /// Only the first call builds and fills the list; once pageListModel exists, later calls
        /// just reload fonts and report success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (this.pageListModel == null)
            {
                this.pageListModel = new PaginationListModel(this);
                if (this.IsLocalDataMode == false)
                {
                    this.pageListModel.LoadAsync((result) =>
                    {
                        // A failed service load is reported as false, and fonts are not reloaded
                        // in that case.
                        if (!result)
                        {
                            completed(false);
                            return;
                        }

                        FontListLoad((result_font) =>
                        {
                            completed(true);
                            return;
                        });
                    });
                }
                else
                {
                    // The list was already created above, so a missing file leaves an empty list
                    // and reports failure; a later Load will then skip the file read.
                    if (FileAccessor.Exists(ResourceType.PAGINATION_1))
                    {
                        GetLocalResourceList((result) =>
                        {
                            completed(result);
                            return;
                        });
                    }
                    else
                    {             
                        completed(false);
                        return;
                    }
                }
            }
            else
            {
                FontListLoad((result_font) =>
                {
                    completed(true);
                    return;
                });
            }
        }

        /// <summary>
        /// Builds the name list as [resource set, item name] and passes it to the factory with an
        /// empty first argument; e.g. set "A" with item "P1" gives ["A", "P1"]. With no selected
        /// item it warns and reports false without calling the factory.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            string ResourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            List<string> ResourceNameList = new List<string>();

            ResourceNameList.Add(ResourceSetName);
            if (this._pageItem != null)
            {
                ResourceNameList.Add(this._pageItem.JobRecListName);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            this._factory.SetFactoryProps("", ResourceNameList);

            completed(true);
        }

        #region region リソース共通
        /// <summary>
        /// jobResource_RefreshJobResourceList
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // Edit mode reloads the list from the service and restores a selection. Otherwise the
            // list is only reloaded, and in local mode the file is read only when no list exists
            // yet.
            if (this.bEditMode == true)
            {
                // selected button setting
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // リソースリストをロード
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    // The reload runs only while a resource set is selected; otherwise nothing
                    // loads, but the button notifications at the end still fire.
                    this.pageListModel.LoadAsync((result) =>
                    {
                        if (result)
                        {
                            //jobResourceListのSelectionChange呼び出しの中で
                            // BtnEdit,BtnCopy,BtnDeleteのUpdateが呼ばれる
                            //リソースリスト更新後にSelectedIndexを更新する
                            string SelectItemName = null;
                            // A name passed in wins over the last selection, e.g. passing "P2"
                            // selects P2 even when orgSelItem is "P1".
                            if (SelResName != null)
                            {
                                SelectItemName = SelResName;
                            }
                            else if (this.orgSelItem != null)
                            {
                                SelectItemName = this.orgSelItem.JobRecListName;
                            }

                            //リソースリストが更新されたものに変更された場合、選択項目は削除されると選択項目なしになる。
                            //指定したリソース名を選択するように変更
                            if (SelectItemName != null)
                            {
                                // Names are compared case-sensitively and the loop stops at the
                                // first match. If nothing matches, JobRscListSelect keeps its old
                                // value, but the notification and scrolling still run.
                                foreach (PaginationItemModel item in this.pageListModel)
                                {
                                    if (item.JobRecListName.Equals(SelectItemName))
                                    {
                                        this.JobRscListSelect = item;
                                        break;
                                    }
                                }
                                this.OnPropertyChanged("JobRscListSelect");
                                if (this._pageView != null)
                                {
                                    this._pageView.ScrollSelectView();
                                }

                                if (this._pageFenviroTouchView != null)
                                {
                                    this._pageFenviroTouchView.ScrollSelectView();
                                }
                            }
                        }
                        else
                        {
                            // A failed load is retried once; afterwards only the count is
                            // refreshed, with no reselection.
                            this.pageListModel.LoadAsync((result2) =>
                            {
                                OnPropertyChanged("JobRecListCount");
                            });
                        }
                        // Raised after success and failure alike; on failure it runs before the
                        // retry finishes, and the retry raises it again.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                // selected button setting
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                
                // リソースリストをロード
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {                  
                    // Load JobResource ListName & Comment
                    if (this.IsLocalDataMode == false)
                    {
                        // Before Load has made the list there is nothing to reload; Load fills it.
                        if (this.pageListModel != null)
                        this.pageListModel.LoadAsync((result) =>
                        {
                            // On failure this branch also retries once without reselection; either
                            // way only the count is refreshed.
                            if (result)
                            {
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                this.pageListModel.LoadAsync((result2) =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                    }
                    else
                    {
                        // Local mode reads the file only when no list exists yet; an existing list
                        // is left as it is.
                        if (this.pageListModel == null)
                        {
                            if (FileAccessor.Exists(ResourceType.PAGINATION_1))
                            {
                                GetLocalResourceList((result) =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                    }
                }                
                else
                {
                    // 現行ローカルモードを考慮して、リソースセットを選択していない場合に備えた処理
                    if (this.IsLocalDataMode == true)
                    {
                        // Even with no resource set selected, local mode can read the file, under
                        // the same null-list condition.
                        if (this.pageListModel == null)
                        {
                            if (FileAccessor.Exists(ResourceType.PAGINATION_1))
                            {
                                GetLocalResourceList((result) =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                    }
                }
            }

            // These fire synchronously before any asynchronous reload completes, so the buttons
            // update even if the load later fails.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// Requests the full settings of the resource named by JobRecListName, from the job's
        /// resource set when IsJobProp is set and from the selected set otherwise. The callback
        /// receives a filled item with true, or null with false when the reply's bResult is false.
        /// </summary>
        public void GetJobResource(Action<PaginationItemModel, bool> props)
        {
            int JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION;
            PrintService.PropDict dict = new PrintService.PropDict();

            PaginationItemModel _item = new PaginationItemModel(dict);
            bool bResult = true;

            string ResourceSetName;

            if (this.IsJobProp)
            {
                ResourceSetName = JobPropResourceSet;
            }
            else
            {
                ResourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }

            ServiceLocator.Job.GetSelectJobResourcList(JobRecType, ResourceSetName, JobRecListName, (PrintService.PropDict result) =>
            {
                if (result.Get<bool>("bResult"))
                {
                    _item.JobRecListName = result.Get<string>("JobRecListName");
                    _item.JobRecListComment = result.Get<string>("JobRecListComment");
                    _item.StartPage = result.Get<int>("StartPage");
                    _item.EndPage = result.Get<int>("EndPage");
                    _item.StartNumber = result.Get<int>("StartNumber");
                    _item.IsAllPage = result.Get<bool>("IsAllPage");
                    _item.PresetString = result.Get<string>("PresetString");
                    _item.PostsetString = result.Get<string>("PostsetString");
                    _item.FontName = result.Get<string>("FontName");
                    _item.FontSizeId = result.Get<int>("FontSizeId");
                    _item.FontColorId = result.Get<int>("FontColorId");
                    _item.BackTransId = result.Get<int>("BackTransId");
                    // BackTransId 0 sets IsBackTrans and clears IsBackColor; any other value, e.g.
                    // 1, sets the two flags the other way round. BackColorId is read in both
                    // cases.
                    if (_item.BackTransId == 0)
                    {
                        _item.IsBackTrans = true;
                        _item.IsBackColor = false;
                    }
                    else
                    {
                        _item.IsBackTrans = false;
                        _item.IsBackColor = true;
                    }
                    _item.BackColorId = result.Get<int>("BackColorId");
                    _item.PrintPos_Side1 = result.Get<int>("PrintPos_Side1");
                    _item.PrintPos_Side2 = result.Get<int>("PrintPos_Side2");
                    _item.PageOffset_X = result.Get<int>("PageOffset_X");
                    _item.PageOffset_Y = result.Get<int>("PageOffset_Y");
                }
                else
                {
                    bResult = false;
                    _item = null;
                }

                // The fetched item reaches the caller only through this callback.
                props(_item, bResult);
            });
        }

        /// <summary>
        /// Job属性で選択したリソース数
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get
            {
                return this._JobRscListSelectedCount;
            }
            set
            {
                // The count decides the state. Above one, the details are cleared and only Delete
                // stays enabled among the flags set here. Zero or less clears everything. Exactly
                // one loads the first selected item.
                this._JobRscListSelectedCount = value;

                // selected or deselected 時のボタン状態の設定
                if (this._JobRscListSelectedCount > 1)
                {
                    // multi selected
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;
                    IsBtnRscEdit = false;
                    IsBtnRscSave = false;

                    // With several items selected no single resource is described, so the name,
                    // comment, template, property rows and thumbnail are blanked.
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
                else if (this._JobRscListSelectedCount <= 0)
                {
                    // deselected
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
                    // Outside edit mode a single selection only turns Copy off; the other flags
                    // keep their earlier values.
                    if (this.bEditMode == false)
                    {
                        IsBtnRscCopy = false;
                        OnPropertyChanged("IsBtnRscCopy");
                    }
                    else
                    {
                        // single selected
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

                    // The first selected entry must be a PaginationItemModel, because the next
                    // lines read its name and comment. orgSelItem is set to it too, so a later
                    // refresh reselects it.
                    this._pageItem = JobRscListSelectedItems[0] as PaginationItemModel;
                    this.orgSelItem = this._pageItem;
                    JobRecListName = _pageItem.JobRecListName;
                    JobRecListComment = this._pageItem.JobRecListComment;

                    // Only service mode fetches the full settings; in local mode the property rows
                    // keep their previous contents.
                    if (this.IsLocalDataMode == false)
                    {
                        // The callback's orgSelItem parameter is the freshly fetched item, not the
                        // field with the same name.
                        GetJobResource((orgSelItem, result) =>
                        {
                            if (result)
                            {
                                SetRecPropList(orgSelItem);
                                OnPropertyChanged("JobRecListName");
                                OnPropertyChanged("JobRecListComment");
                                OnPropertyChanged("RecPropList");
                            }
                            else
                            {
                                // The details are cleared and the list reloaded only when the
                                // warning is answered with OK.
                                AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            JobRecListName = string.Empty;
                                            JobRecListComment = string.Empty;
                                            RecPropList = null;
                                            OnPropertyChanged("JobRecListName");
                                            OnPropertyChanged("JobRecListComment");
                                            OnPropertyChanged("RecPropList");

                                            // リソースリストをロード
                                            JobResourceListRefresh();
                                        }
                                    }, 
                                    1, "common_resource_property_failed");
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// The setter neither updates orgSelItem nor raises change notification; the refresh raises
        /// JobRscListSelect itself after assigning it.
        /// </summary>
        public PaginationItemModel JobRscListSelect
        {
            get
            {
                return this._pageItem;
            }
            set
            {
                this._pageItem = value;
            }
        }

        // -- ＪＯＢ属性表示用リソース情報
        private void SetRecPropList(PaginationItemModel recitem)
        {
            // Row i pairs label i of PaginationPropListItem with SetRecPropValue(recitem, i), so
            // the label order must match the case numbers there. The collection is rebuilt on
            // every call.
            this.RecPropList = new ObservableCollection<JobResourcePropItemModel>();
            for (int i = 0; i < this.PaginationPropListItem.Length; i++)
            {
                JobResourcePropItemModel item = new JobResourcePropItemModel();
                item.ItemName = this.PaginationPropListItem[i];
                item.ItemValue = SetRecPropValue(recitem, i);
                this.RecPropList.Add(item);
            }
        }

        /// <summary>
        /// Any index outside 0 to 13 falls through the switch and returns an empty string.
        /// </summary>
        private string SetRecPropValue(PaginationItemModel propitem, int itemindex)
        {
            string result = string.Empty;

            switch(itemindex)
            {
                case 0:
                    result = Foundation.Localizability.EnumUtility.GetString<CommonInfoEnum.COMM_PAGINATION_POS>((CommonInfoEnum.COMM_PAGINATION_POS)propitem.PrintPos_Side1);
                    break;

                case 1:
                    result = Foundation.Localizability.EnumUtility.GetString<CommonInfoEnum.COMM_PAGINATION_POS>((CommonInfoEnum.COMM_PAGINATION_POS)propitem.PrintPos_Side2);
                    break;

                case 2:
                    // The unit name is appended directly after the converted value, with no
                    // separator.
                    result = InternationalPreference.Current.ConvertCepToUi(propitem.PageOffset_X, 2) + InternationalPreference.Current.CurrentUnit;
                    break;

                case 3:
                    result = InternationalPreference.Current.ConvertCepToUi(propitem.PageOffset_Y, 2) + InternationalPreference.Current.CurrentUnit;
                    break;

                case 4:
                    result = propitem.StartPage.ToString();
                    break;

                case 5:
                    // 0, -1 and -2 count back from the end (last, second last, third last page);
                    // any other value, e.g. 12, is shown as the number itself.
                    if(propitem.EndPage == 0)
                    {
                        result = Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_endpage_Last;
                    }
                    else if(propitem.EndPage == -1)
                    {
                        result = Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_endpage_2ndLast;
                    }
                    else if(propitem.EndPage == -2)
                    {
                        result = Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_endpage_3ndLast;
                    }
                    else
                    {
                        result = propitem.EndPage.ToString();
                    }
                    break;

                case 6:
                    result = propitem.StartNumber.ToString();
                    break;

                case 7:
                    if (propitem.IsAllPage)
                    {
                        result = Foundation.Resources.Messages.ApplicationStrings.jobRes_common_CheckOn;
                    }
                    else
                    {
                        result = Foundation.Resources.Messages.ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;

                case 8:
                    result = propitem.PresetString;
                    break;

                case 9:
                    result = propitem.PostsetString;
                    break;

                case 10:
                    // Shows the display name of the first font whose stored name matches exactly;
                    // with no match, or while the list is still empty, the row stays empty.
                    foreach (FontItemModel fontitem in this.FontNameList)
                    {
                        if (fontitem.FontName.Equals(propitem.FontName))
                        {
                            result = fontitem.DisplayFontName;
                            break;
                        }
                    }
                    break;

                case 11:
                    result = string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_property_FontSize, propitem.FontSizeId);
                    break;

                case 12:
                    // This is a dictionary indexer, so a FontColorId outside the eight keys throws
                    // KeyNotFoundException.
                    result = this.PaginationColor[propitem.FontColorId];
                    break;

                case 13:
                    // 0 shows the transparent label. Any other value shows the colour label with
                    // BackColorId's name in parentheses, which is looked up the same way.
                    if(propitem.BackTransId == 0)
                    {
                        result = Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_transparent_lbl;
                    }
                    else
                    {
                        result = Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_selectcolor_lbl + "(" + this.PaginationColor[propitem.BackColorId] + ")";
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// jobRecList
        /// </summary>
        public PaginationListModel jobRecList
        {
            // Exposes the same object as pageListModel; assigning here changes what Load and
            // refresh test for null.
            get
            {
                return this.pageListModel;
            }
            set
            {
                this.pageListModel = value;
            }
        }

        /// <summary>
        /// リソースリストの件数
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // Returns "0" while the list is null, otherwise its count as text, e.g. "5".
                int resultCnt = 0;
                
                if (this.pageListModel != null)
                {
                    resultCnt = this.pageListModel.Count;
                }

                return resultCnt.ToString();
            }
        }

        #endregion
        #region private function

        /// <summary>
        /// Returns the id column of the first ColorIdTable row whose C, M, Y and K columns equal
        /// the arguments; e.g. (1, 0, 1, 0) matches the green row and gives 3. A combination
        /// missing from the table, such as (1, 1, 1, 1), falls back to INTERVENE_COLOR_ID.BLACK.
        /// </summary>
        private int ChangeColorID(int nColorC, int nColorM, int nColorY, int nColorK)
        {
            int nColorId = (int)INTERVENE_COLOR_ID.BLACK;

            // GetLength(0) is the row count, eight here; column 0 holds the id and columns 1 to 4
            // hold C, M, Y and K.
            for (int i = 0; i < this.ColorIdTable.GetLength(0); ++i)
            {
                if (this.ColorIdTable[i, 1] == nColorC &&
                    this.ColorIdTable[i, 2] == nColorM &&
                    this.ColorIdTable[i, 3] == nColorY &&
                    this.ColorIdTable[i, 4] == nColorK)
                {
                    nColorId = this.ColorIdTable[i, 0];
                    break;
                }
            }

            return nColorId;
        }
        #endregion
    }
}
