/*
 * Manages the trapping job resource list for a settings screen: it fills a TrappingListModel
 * either through the list's own LoadAsync or from a local file, tracks the selected record, and
 * renders that record's properties as label/value rows. Setting JobRscListSelect asynchronously
 * fetches the record's full properties through ServiceLocator.Job and rebuilds RecPropList from
 * them. Events raised through ServiceLocator.Event reload the list and reselect a record by name.
 * Apply passes the current resource set name and the selected record name to the trapping factory.
 * Load is expected to run before refreshes that reload through the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Telerik.Windows.Controls.GridView.Export;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using System.IO.IsolatedStorage;
using System.Resources;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Codes;
using TalviTec.PPSP.BusinessLogic.Queue.Data;
using TalviTec.PPSP.BusinessLogic.InterFace.ComServices;
using TalviTec.PPSP.BusinessLogic.Queue.Data.PropertyKeys;
using TalviTec.PPSP.BusinessLogic.Queue.Models;
using TalviTec.PPSP.VisualElements.CommonImages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.VisualElements.MailCenter.Controls;
using TalviTec.PPSP.Foundation.Device;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.VisualElements.Signature;
using TalviTec.PPSP.ResourceManager.Job.Views;



namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Trapping
    /// </summary>
    public class TrappingModel : SettingCommonModel
    {
        /// <summary>
        /// Current selection behind JobRscListSelect. It stays null until the setter first runs,
        /// and a null assignment replaces it with an empty-named placeholder. Apply treats both
        /// null and an empty name as nothing selected.
        /// </summary>
        private TrappingItemModel _trapItem;
        /// <summary>
        /// Shared list of records. Load, GetLocalResourceList and the refresh paths create, clear
        /// or replace it, and JobRecListCount reads its Count.
        /// </summary>
        public TrappingListModel trapListModel = null;
        private TrappingView _trapView;
        private TrappingFactory _trappingFactory;
        /// <summary>
        /// Fallback selection for reselecting after a list reload when no name is passed in. It
        /// starts as an item built from an empty PropDict.
        /// </summary>
        public TrappingItemModel orgSelItem = new TrappingItemModel(new PropDict());

        /// <summary>
        /// Row labels for RecPropList, each in the form "group - item". The position of each entry
        /// is the index that SetRecPropValue switches on, so all 14 entries must stay in step with
        /// cases 0 to 13.
        /// </summary>
        private string[] TrapPropListItem = new string[]{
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
        /// <summary>
        /// Parameterless setup with no factory and no local data mode, as seen from this
        /// constructor.
        /// </summary>
        public TrappingModel()
        {
            this.JobRecType = (int)JobResourceName.TRAPPING;
            this.ResourceTitle = TabStrings.JobResource_Trapping;
            // The field still holds its null initializer here, so a list is always created. A
            // later Load then finds it non-null and reports true without loading anything.
            if (this.trapListModel == null)
            {
                trapListModel = new TrappingListModel(this);
            }

            // Both handlers are registered on the shared event service. The list refresh reacts
            // only to events whose id equals this model's JobRecType.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// Constructor used with a factory. It leaves trapListModel null, so the first Load creates
        /// and fills the list. bMode selects local file data instead of loading through the list
        /// model.
        /// </summary>
        public TrappingModel(TrappingFactory trappingFactory, bool bMode = false)
        {
            this.JobRecType = (int)JobResourceName.TRAPPING;
            this.ResourceTitle = TabStrings.JobResource_Trapping;
            // Apply hands the selection to this factory.
            _trappingFactory = trappingFactory;
            // Local data mode changes how Load and the refreshes get records and stops
            // JobRscListSelect from fetching properties.
            this.IsLocalDataMode = bMode;
            this.bEditMode = false;
            this.IsVisibleMode = System.Windows.Visibility.Collapsed;
            this.IsCopyVisibleMode = System.Windows.Visibility.Collapsed;
            this._IsVisibleRecPropText = System.Windows.Visibility.Collapsed;
            this.RecListSelectMode = System.Windows.Controls.SelectionMode.Single;
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// View
        /// </summary>
        /// <param name="view"></param>
        public void SetView(TrappingView view)
        {
            // The view is used only to scroll the reselected record into view after a refresh. It
            // may stay null.
            _trapView = view;
        } 

        /// <summary>
        /// ResourceList‚ð”½‰fi•ÒW‚©‚çj
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Events for other job resource types are ignored.
            if (e.id == JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    // An optional "SelResName" argument names the record to reselect. If it is
                    // absent, the refresh falls back to orgSelItem.
                    SelResName = (e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null);
                }
                // The refresh runs in reselect mode (bListRefresh false).
                JobResourceListRefresh(false,SelResName);
            }
        }

        /// <summary>
        ///ResourceList‚ð”½‰fi•ÒW‚©‚çj
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only raises the notification, so bindings re-read the count from the current list.
            OnPropertyChanged("JobRecListCount");
        }


        /// <summary>
        /// Reads trapping records from the local file store and rebuilds the list. The callback
        /// gets false only when the file load fails. An empty file replaces the list with a new
        /// empty instance, while a non-empty file clears and refills the existing one.
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            // Local records are numbered from 1 in file order, so three records get JobRecListId
            // 1, 2 and 3.
            int recno = 1;
            PropArray proplist = new PropArray();
            object obj;
            // The loaded object is cast to PropArray below, so the file is expected to hold an
            // array of PropDict records.
            if (FileAccessor.Load(ResourceType.Trap, out obj, "") != FunctionResult.Success)
            {
                completed(false);
                return;
            }
            else
            {
                proplist = (PropArray)obj;
                if (proplist.Length != 0)
                {
                    // Each array element becomes a TrappingItemModel built from its PropDict. The
                    // query runs lazily inside the foreach below.
                    IEnumerable<TrappingItemModel> queryrec = from x in proplist.item
                                                              select new TrappingItemModel((PropDict)x);
                    if (trapListModel == null)
                    {
                        trapListModel = new TrappingListModel(this);
                    }
                    // Clearing keeps the same list instance, so existing bindings to it stay
                    // valid.
                    trapListModel.Clear();
                    foreach (var trap in queryrec)
                    {
                        trap.JobRecListId = recno;
                        trapListModel.Add(trap);
                        recno++;
                    }
                    completed(true);
                }
                else {
                    // Unlike the non-empty branch, this assigns a new instance instead of clearing
                    // the old one.
                    this.trapListModel = new TrappingListModel(this);
                    completed(true);
                }
            }
        }
        
        public override void Load(Action<bool> completed)
        {
            // The list is built and loaded only when none exists yet. A second call leaves the
            // existing list as it is and reports true.
            if (this.trapListModel == null)
            {
                // In server mode a failed first load is retried once. The callback then reports
                // true whatever the retry returns.
                this.trapListModel = new TrappingListModel(this);
                if (!IsLocalDataMode)
                {
                    trapListModel.LoadAsync((result) =>
                    {
                        if (result == false)
                        { 
                            trapListModel.LoadAsync((result1) => {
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
                    // In local mode a missing file reports false, and the new list stays empty.
                    if (FileAccessor.Exists(ResourceType.Trap))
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
            // The factory receives a list of two strings: the selected resource set name first,
            // then the selected record name.
            string resourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            List<string> applyProps = new List<string>();
            applyProps.Add(resourceSetName);

            // The empty-name check also rejects the placeholder item that JobRscListSelect creates
            // when it is set to null.
            if (_trapItem != null && !string.IsNullOrEmpty(_trapItem.JobRecListName))
            {
                applyProps.Add(_trapItem.JobRecListName);
            }
            else
            {
                // The method returns false without calling the factory, so nothing is applied.
                AsyncMessage.ShowWarningMessage(null, DialogButton.OK, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            // ƒŠƒ\[ƒXƒŠƒXƒg‚Ì‘I‘ð‚µ‚½ƒŠƒ\[ƒX‚É’u‚«‘Ö‚¦’†
            _trappingFactory.SetFactoryProps("", applyProps);

            // Reports success as soon as the factory call returns.
            completed(true);
        }


        /// <summary>
        /// JobResourceList‚ð“Ç‚Ýæ‚èAobservbaleCollection‚ÖÝ’è‚·‚é
        /// </summary>
        public void JobResourceListRefresh(bool bListRefresh = false, string SelResName = null)
        {

            // Edit mode enables the New and Load buttons and, after a reload, reselects a record.
            // The other mode disables New, Load and Copy and only reloads or refreshes the count.
            // Both modes reload only while a resource set is selected, except for the local-mode
            // fallback at the end.
            if (bEditMode)
            {
                this.IsBtnRscNew = true;
                this.IsBtnRscLoad = true;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {

                    // This path calls LoadAsync without a null check, so the list must already
                    // exist, for example after Load.
                    trapListModel.LoadAsync((result) =>
                    {
                        if (bListRefresh == false)
                        {
                            if (result == true)
                            {
                                //Œ»s‘I‘ð‚³‚êÄÝ’è
                                string SelRes = null;
                                // The name passed in wins over orgSelItem. For example, SelResName
                                // "A" selects the record named "A" even if orgSelItem is named
                                // "B".
                                if (SelResName != null)
                                {
                                    SelRes = SelResName;
                                }
                                else if (this.orgSelItem != null)
                                {
                                    SelRes = this.orgSelItem.JobRecListName;
                                }
                                if (SelRes != null)
                                {
                                    // Names are compared with string.Equals, which is
                                    // case-sensitive and ordinal, and the first match wins. If
                                    // nothing matches, the selection is left unchanged but the
                                    // notification and scroll still happen.
                                    foreach (TrappingItemModel rec_item in trapListModel)
                                    {
                                        if (rec_item.JobRecListName.Equals(SelRes))
                                        {
                                            // Assigning through the property runs its setter, so
                                            // the matched record's properties are fetched again.
                                            JobRscListSelect = rec_item;
                                            break;
                                        }
                                    }

                                    this.OnPropertyChanged("JobRscListSelect");
                                    if (_trapView != null)
                                    {
                                        _trapView.ScrollSelectView();
                                    }
                                }
                            }
                            else
                            {
                                // After a failed load in reselect mode, the list is reloaded once
                                // more and only the count is refreshed. No reselection happens.
                                trapListModel.LoadAsync((result1) =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                        else 
                        {
                            // In list-refresh mode the Copy button is disabled instead of
                            // reselecting.
                            this.IsBtnRscCopy = false;
                        }
                        //“o˜^‚³‚ê‚½ƒŒƒR[ƒh”ª•\Ž¦
                        this.OnPropertyChanged("JobRecListCount");
                    });

                }

            }
            else
            {
                this.IsBtnRscNew = false;
                this.IsBtnRscLoad = false;
                this.IsBtnRscCopy = false;
                //“o˜^‚³‚ê‚½ƒŒƒR[ƒh”ª•\Ž¦
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    // The server path reloads, retries once on failure, and then only refreshes
                    // the count.
                    if (!IsLocalDataMode)
                    {
                        // Before Load has made the list there is nothing to reload; Load fills it.
                        if (trapListModel != null)
                        trapListModel.LoadAsync((result) =>
                        {
                            if (result == true)
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                trapListModel.LoadAsync((result1) =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                    }
                    else if (trapListModel == null)
                    {
                        // In local mode the file is read only while no list exists, so an already
                        // loaded local list is not re-read here.
                        if (FileAccessor.Exists(ResourceType.Trap))
                        {
                            GetLocalResourceList((result) =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }
                    }
                }
                else if (IsLocalDataMode && trapListModel == null)
                {
                    // Without a selected resource set, only local mode with no list yet reads the
                    // file.
                    if (FileAccessor.Exists(ResourceType.Trap))
                    {
                        GetLocalResourceList((result) =>
                        {
                            this.OnPropertyChanged("JobRecListCount");
                        });
                    }
                }
            }
        }
        #region GetJobResource
        /// <summary>
        /// Fetches the full properties of the record named by this model's JobRecListName within
        /// the selected resource set. The callback gets a filled item and true on success, or null
        /// and false when the service reports "bResult" false. JobRscListSelect depends on
        /// JobRecListName being set before this call.
        /// </summary>
        public void GetJobResource(Action<TrappingItemModel,bool> props)
        {
            // This local copy hides the inherited JobRecType property for the rest of the method.
            // It holds the same trapping value.
            int JobRecType = (int)JobResourceName.TRAPPING;
            PropDict pd = new PropDict();
            TrappingItemModel _item = new TrappingItemModel(pd);
            bool bResult = true;
            ServiceLocator.Job.GetSelectJobResourcList(
                JobRecType,
                ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                JobRecListName,
                (result => {
                    // Property keys are read from the result by name with typed Get calls, one for
                    // each TrappingItemModel property.
                    if (result.Get<bool>("bResult"))
                    {
                        _item.JobRecListName = result.Get<string>("JobRecListName");
                        _item.JobRecListComment = result.Get<string>("JobRecListComment");
                        // The display name and comment are copied from this model's current
                        // values, not from the fetched result.
                        _item.DisplayName = this.JobRecListName;
                        _item.DisplayComment = this.JobRecListComment;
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
                        // The ink style list is kept as the raw PropArray.
                        _item.InkStyle_list =result.Get<PropArray>("InkStyle_list");
                    }
                    else
                    {
                        bResult = false;
                        // The callback receives null together with false, so callers must check
                        // the flag before using the item.
                        _item = null;
                    }
                    props(_item,bResult);
                })
                );
        }

        /// <summary>
        /// JobResourceListÌPZbg½Êð©ç
        /// </summary>
        public TrappingItemModel JobRscListSelect
        {
            get { return _trapItem; }
            set
            {

                // The value is stored before the null check, so a null assignment ends up as the
                // empty placeholder and never as null.
                _trapItem = value;
                if (_trapItem == null)
                {
                    this._trapItem = new TrappingItemModel(new PropDict());
                    _trapItem.JobRecListName = "";
                    _trapItem.JobRecListComment = "";
                    _trapItem.JobRecListDateTime = "";
                    this.IsBtnRscEdit = false;
                    this.IsBtnRscDelete = false;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = false;
                    // Only the comment is cleared here. JobRecListName keeps its previous value.
                    this.JobRecListComment = "";
                }
                else
                {
                    // The name must be assigned before GetJobResource runs, because that call
                    // queries by this.JobRecListName.
                    this.JobRecListName = _trapItem.JobRecListName;
                    this.JobRecListComment = _trapItem.JobRecListComment;

                    // In local mode no properties are fetched, so RecPropList keeps its previous
                    // rows.
                    if (!IsLocalDataMode)
                    {
                    GetJobResource((TrappingItemModel orgSelItem, bool result) =>
                    {
                        if (result)
                        {                            
                            // This parameter is the fetched item. It hides the orgSelItem field
                            // inside the lambda and does not update it.
                            this.SetRecPropList(orgSelItem);
                            this.OnPropertyChanged("JobRecListName");
                            this.OnPropertyChanged("JobRecListComment");
                            this.OnPropertyChanged("RecPropList");
                        }
                        else
                        {
                            // On a failed fetch, a warning is shown. After the user presses OK,
                            // the name, comment and property rows are cleared, and the list is
                            // reloaded with no name, so reselection falls back to orgSelItem.
                            AsyncMessage.ShowWarningMessage((s, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                        {
                                            this.JobRecListName = string.Empty;
                                            this.JobRecListComment = string.Empty;
                                            this.RecPropList = null;
                                            this.OnPropertyChanged("JobRecListName");
                                            this.OnPropertyChanged("JobRecListComment");
                                            this.OnPropertyChanged("RecPropList");
                                            //Trapping ƒŒƒR[ƒh‚ÌÄÝ’è(Listà‚¯à­‚È‚Ì‚ÅŒÄ‚Ô)
                                            JobResourceListRefresh(false,null);
                                        }
                                    },
                                DialogButton.OK, "common_resource_property_failed");
                        }
                    }
                        ); 
                    }
                    

                    // Button states follow edit mode only when a real item is selected. The null
                    // placeholder branch above disables Edit, Delete, Copy and Save instead.
                    if (!bEditMode)
                    {
                        this.IsBtnRscNew = false;
                        this.IsBtnRscEdit = false;
                        this.IsBtnRscDelete = false;
                        this.IsBtnRscSave = false;
                        this.IsBtnRscLoad = false;
                    }
                    else
                    {
                        this.IsBtnRscNew = true;
                        this.IsBtnRscEdit = true;
                        this.IsBtnRscDelete = true;
                        this.IsBtnRscSave = true;
                        this.IsBtnRscLoad = true;
                    }
                }
                // These three notifications run for both null and non-null assignments. The New
                // and Load flags set above raise no notification here.
                this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscSave");
            }
        }

        /// <summary>
        /// Rebuilds RecPropList as a new collection with one row for each TrapPropListItem label,
        /// in array order. Bindings see the replacement only when a property change is raised
        /// afterwards, as JobRscListSelect does.
        /// </summary>
        private void SetRecPropList(TrappingItemModel recitem)
        { 
            RecPropList = new ObservableCollection<JobResourcePropItemModel>();

            for (int i = 0; i < TrapPropListItem.Length; i++)
            {
                JobResourcePropItemModel _recItem = new JobResourcePropItemModel();
                _recItem.ItemName = TrapPropListItem[i];
                _recItem.ItemValue = SetRecPropValue(recitem, i);
                RecPropList.Add(_recItem);
            }

        }

        /// <summary>
        /// Formats one property of the record for the row at the given index. An index outside 0 to
        /// 13, or an enum value with no matching inner case, returns an empty string.
        /// </summary>
        private string SetRecPropValue(TrappingItemModel propitem, int itemindex)
        {
            string itemvalue = string.Empty;
            int value;
            switch (itemindex)
            {
                //"•úüí·‘å—ÊˆæiÚÝj - •W€"
                case 0:
                    // Widths are converted for display by InternationalPreference.ConvertCepToUi2
                    // with argument 3, and the current unit name is appended.
                    itemvalue = InternationalPreference.Current.ConvertCepToUi2((int)propitem.TrapWidth_Default, 3) + InternationalPreference.Current.CurrentUnit;
                    break;
                //"•úüí·‘å—ÊˆæiÚÝj - 100%‚Æ˜g"
                case 1:
                    itemvalue = InternationalPreference.Current.ConvertCepToUi2((int)propitem.TrapWidth_Black, 3) + InternationalPreference.Current.CurrentUnit;
                    break;
                //"ƒCƒ[ƒW - ‹ü•ûŒü"
                case 2:
                    // Values 0 to 3 map to the four distribution labels. Any other value falls to
                    // the default case and leaves the row empty.
                    value = (int)propitem.TrapImage_Distribution;
                    switch (value)
                    {
                        //‘ŽÊ’†S
                        case 0:
                            itemvalue = ComboStrings.jobRes_trap_dist_center;
                            break;
                        //‘ŽÊMŠÔ
                        case 1:
                            itemvalue = ComboStrings.jobRes_trap_dist_chalk;
                            break;
                        //‘ŽÊŽO—¢N‚è
                        case 2:
                            itemvalue = ComboStrings.jobRes_trap_dist_nd;
                            break;
                        //‘ŽÊL‚°‚é
                        case 3:
                            itemvalue = ComboStrings.jobRes_trap_dist_spread;
                            break;
                        default:
                            break;
                    }
                    break;
                //"ƒCƒ[ƒW - ƒIƒuƒWƒFƒNƒgiƒrƒbƒgƒ}ƒbƒvj‚ÉŠÖ‚·‚é‘ŽÊÝ’é"
                case 3:
                    // Each boolean image option is shown as the common On or Off label.
                    if (propitem.TrapImage_IsObject)
                    {
                        itemvalue = ApplicationStrings.jobRes_common_CheckOn;
                    }
                    else {
                        itemvalue = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                //"ƒCƒ[ƒW - –Ø‚ÅŒ‹‚Î‚ê‚½ƒCƒ[ƒW‚ÆŒy‚È‚á‚¦‚ЃB" 
                case 4:
                    if (propitem.TrapImage_IsBetweenImages)
                    {
                        itemvalue = ApplicationStrings.jobRes_common_CheckOn;
                    }
                    else
                    {
                        itemvalue = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                //"ƒCƒ[ƒW - ƒCƒ[ƒW“à”z’u"
                case 5:
                    if (propitem.TrapImage_IsInsideImages)
                    {
                        itemvalue = ApplicationStrings.jobRes_common_CheckOn;
                    }
                    else
                    {
                        itemvalue = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                //"ƒCƒ[ƒW - ‚P’PˆÊb’·‚¢ƒCƒ[ƒW“à”z’uŽÊÝ’é"
                case 6:
                    if (propitem.TrapImage_Is1bitImages)
                    {
                        itemvalue = ApplicationStrings.jobRes_common_CheckOn;
                    }
                    else
                    {
                        itemvalue = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                //"Œ`ó - Ž}ü•ûŒü"
                case 7:
                    // Combine style has three labeled values, 0 to 2. There is no default case, so
                    // other values give an empty row.
                    value = (int)propitem.TrapStyle_Combine;
                    switch (value)
                    {
                        //l”p‘ŽÊ
                        case 0:
                            itemvalue = ComboStrings.jobRes_combine_square;
                            break;
                        //ŠÛŽÊ
                        case 1:
                            itemvalue = ComboStrings.jobRes_combine_roundness;
                            break;
                        //‚”pŒ`‘ŽÊ
                        case 2:
                            itemvalue = ComboStrings.jobRes_combine_scalenus;
                            break;
                    }
                    break;
                //"Œ`ó - ŠK’†·Œ`ó"
                case 8:
                    // Edge style has two labeled values, 0 and 1. Other values give an empty row.
                    value = (int)propitem.TrapStyle_Edge;
                    switch (value)
                    {
                        //l”p‘ŽÊ
                        case 0:
                            itemvalue = ComboStrings.jobRes_edge_square;
                            break;
                        //ŠÛŽÊ
                        case 1:
                            itemvalue = ComboStrings.jobRes_edge_overlap;
                            break;
                    }
                    break;
                //"‚µ‚«‚¤” - ”ñÕä½‚Ì•úüí·‹«ŠE’l‚ÉŠÖ‚·‚é‘ŽÊÝ’é"
                case 9:
                    value = (int)propitem.TrapThreshold_ColorDiff;
                    // Thresholds are stored in tenths and shown with one decimal place plus "%".
                    // For example, 255 becomes "25.5" and then "25.5%".
                    itemvalue = ((double)(double.Parse(value.ToString()) / 10)).ToString("F1") + "%";
                    break;
                //"‚µ‚«‚¤” - •¡”ƒCƒ“ƒN‚Ì‘ŽÊ‚·‚éF‚Ì”ÍˆÍ‚ÉŠÖ‚·‚é‘ŽÊÝ’é"
                case 10:
                    value = (int)propitem.TrapThreshold_BlackColorLimit;
                    itemvalue = ((double)(double.Parse(value.ToString()) / 10)).ToString("F1") + "%";
                    break;
                //"‚µ‚«‚¤” - Ã’‚Ì‘ŽÊî•ñ‚ÉŠÖ‚·‚é‘ŽÊÝ’é"
                case 11:
                    value = (int)propitem.TrapThreshold_BlackDensityLimit;
                    itemvalue = ((double)(double.Parse(value.ToString()) / 10)).ToString("F1") + "%";
                    break;
                //"‚µ‚«‚¤” - ‘ŽÏ‚Ì—L–³î•ñ"
                case 12:
                    value = (int)propitem.TrapThreshold_TrapLimitSlide;
                    itemvalue = ((double)(double.Parse(value.ToString()) / 10)).ToString("F1") + "%";
                    break;
                //"‚µ‚«‚¤” - ‹°“GF°“x’ú‚ÉŠÖ‚·‚é‘ŽÊÝ’é"
                case 13:
                    value = (int)propitem.TrapThreshold_TrapReducedColor;
                    itemvalue = ((double)(double.Parse(value.ToString()) / 10)).ToString("F1") + "%";
                    break;
            }
            return itemvalue;
        }
        #endregion



        /// <summary>
        /// ƒŒƒR[ƒhƒŠƒXƒg
        /// </summary>
        public TrappingListModel jobRecList
        {
            // Another name for trapListModel. Setting it replaces the list without raising a
            // notification.
            get { return trapListModel; }
            set { trapListModel = value; }
        }
        /// <summary>
        /// ƒŒƒR[ƒh”
        /// </summary>
        public String JobRecListCount
        {
            get
            {
                // A missing list counts as zero, so the count shows "0" before Load.
                int rescount = 0;
                if (trapListModel != null) {
                    rescount = this.trapListModel.Count;
                }
                return rescount.ToString();
            }
        }
    }
}
