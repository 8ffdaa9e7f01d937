/*
 * Backs the custom imposition template picker. It fills a template list either from the server
 * through the list model or, in local mode, from a file, and reloads that list when refresh or
 * resource-set events arrive. When exactly one template is selected, the JobRscListSelectedCount
 * setter fetches its settings from the job service and builds the property rows through
 * SetRecPropList and SetRecPropValue. Apply first asks about special pages, then gives the
 * resource set and template name to the factory. The selected item (_impItem) and the remembered
 * item (orgSelItem) are shared by selection, refresh and Apply. Handlers registered by a
 * constructor stay registered until RemoveEventHandler is called.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Views;
using VELDEVAN.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models
{
    /// <summary>
    /// Drives the template picker: loads the list, shows the chosen template's settings and passes
    /// the choice to the imposition factory.
    /// </summary>
    public class CustomImpositionManagerModel : SettingCommonModel
    {
        /// <summary>
        /// The template currently selected. It is set by the single-selection branch of
        /// JobRscListSelectedCount and by JobRscListSelect, and Apply stops with a warning while it
        /// is null.
        /// </summary>
        private CustomImpositionListItemModel _impItem;

        /// <summary>
        /// Set from outside. When true, Apply shows a confirmation before it continues, and
        /// declining ends the apply with false.
        /// </summary>
        public bool IsSpecialPageSettings { get; set; }

        /// <summary>
        /// The template to reselect after an edit-mode reload. It starts as an item built from an
        /// empty PropDict, follows each single selection, and is set to null after a failed
        /// settings fetch, so the next reload then reselects nothing.
        /// </summary>
        public CustomImpositionListItemModel orgSelItem = new CustomImpositionListItemModel(new PropDict());

        /// <summary>
        /// The first constructor creates this list, so Load on such an instance finds it non-null
        /// and returns without calling completed. The factory constructor leaves it null until Load
        /// runs.
        /// </summary>
        public CustomImpositionListModel impListModel;

        /// <summary>
        /// Set only by the constructor that takes a factory. Apply passes the chosen resource set
        /// and template to it.
        /// </summary>
        private CustomImpositionFactory _impositionFactory;

        /// <summary>
        /// Optional. It is used only to scroll to the reselected item after an edit-mode reload,
        /// and it is null-checked there.
        /// </summary>
        private CustomImpositionManagerView _impView;

        /// <summary>
        /// Backing value for JobRscListSelectedCount. Only the setter reacts to changes.
        /// </summary>
        private int _JobRscListSelectedCount;

        /// <summary>
        /// Row titles for the property panel; the index matches the cases in SetRecPropValue, so
        /// order and count must stay the same.
        /// </summary>
        private string[] CustomImpositionPropListItem = new string[7]
        {
            ApplicationStrings.BindFoldPrintTypeView_Title,
            ApplicationStrings.OutputPaperSizePaperSize_Title,
            ApplicationStrings.PreviewOrientation_Title,
            ApplicationStrings.Layout_BindOrientation_Title,
            ApplicationStrings.PageNumber_Title,
            ApplicationStrings.CustomImposerRepeat_Setting,
            ApplicationStrings.CustomImposerRepeat_Range
        };

        private string _RepeatPlacementPage_Title = string.Empty;

        /// <summary>
        /// Only indices 0 to 9 exist; a BookBind value outside that range throws
        /// KeyNotFoundException when the panel is built.
        /// </summary>
        private Dictionary<int, string> BookBindType = new Dictionary<int, string>
        {
            {
                0,
                ApplicationStrings.BookBind_SaddleStitch_Title
            },
            {
                1,
                ApplicationStrings.BookBind_SideStitch_Title
            },
            {
                2,
                ""
            },
            {
                3,
                ""
            },
            {
                4,
                ""
            },
            {
                5,
                ""
            },
            {
                6,
                ""
            },
            {
                7,
                ""
            },
            {
                8,
                ApplicationStrings.CustomImposerBookBind_Null_Title
            },
            {
                9,
                ""
            }
        };

        /// <summary>
        /// Event handlers are only registered on request; callers that pass true must call
        /// RemoveEventHandler or this instance stays referenced by the event service.
        /// </summary>
        public CustomImpositionManagerModel(bool IsAddEventHandler = false)
        {
            // Both constructors set the same type value. JobResourceListRefresh(ServerEventArgs)
            // compares each event's id against it.
            base.JobRecType = 24;
            base.ResourceTitle = TabStrings.JobResource_CustomImposition;
            if (impListModel == null)
            {
                impListModel = new CustomImpositionListModel(this);
            }
            if (IsAddEventHandler)
            {
                ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
                ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
                ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
            }
        }

        /// <summary>
        /// Always registers handlers, so RemoveEventHandler must be called when the view closes to
        /// avoid leaks and duplicate refreshes.
        /// </summary>
        public CustomImpositionManagerModel(CustomImpositionFactory factory, bool bMode = false)
        {
            base.JobRecType = 24;
            base.ResourceTitle = TabStrings.JobResource_CustomImposition;
            _impositionFactory = factory;
            // bMode chooses the data source. True means Load and the non-edit refresh read the
            // local file instead of asking the server through the list model.
            IsLocalDataMode = bMode;
            // Outside edit mode, a refresh turns off New and Load, and a single selection only
            // changes Copy among the buttons.
            bEditMode = false;
            IsVisibleMode = System.Windows.Visibility.Collapsed;
            IsCopyVisibleMode = System.Windows.Visibility.Collapsed;
            _IsVisibleRecPropText = System.Windows.Visibility.Collapsed;
            VisibleTouchResourceSet = System.Windows.Visibility.Collapsed;
            // Single selection matches the branch of JobRscListSelectedCount that reads index 0 of
            // the selected items.
            RecListSelectMode = SelectionMode.Single;
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }

        /// <summary>
        /// Removes the same three handlers that the constructors add. Call it once per instance
        /// that registered them, or events keep reaching this instance.
        /// </summary>
        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
        }

        /// <summary>
        /// Reloads with no explicit name. In edit mode the template kept in orgSelItem is
        /// reselected after the reload.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh();
        }

        public void SetView(CustomImpositionManagerView view)
        {
            _impView = view;
        }

        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Refresh events for other resource types are ignored.
            if (e.id == base.JobRecType)
            {
                // A missing args collection or a missing SelResName both give null, and the
                // refresh then reselects the previous item.
                string selResName = ((e.args != null) ? (e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null) : null);
                // Passes the name, which may be null, to the string overload. That overload
                // decides between server and local loading.
                JobResourceListRefresh(selResName);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Raises the change only, so bindings re-read the count string from the current list.
            // Nothing is reloaded.
            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// Reads the template list from the local file; completed is false only when the file
        /// cannot be loaded, and an empty file yields an empty list.
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            // IDs start at 1 and follow file order. For example, a file with three entries gives
            // the IDs 1, 2 and 3.
            int num = 1;
            PropArray propArray = new PropArray();
            // A load result of 0 counts as success. Any other result reports false and leaves
            // impListModel unchanged.
            if (FileAccessor.Load(ResourceType.CText, out object obj) == 0)
            {
                propArray = (PropArray)obj;
                if (propArray.Length != 0)
                {
                    // The query is lazy and does no sorting. Items are built in file order while
                    // the foreach runs, after Clear. An entry that is not a PropDict throws
                    // InvalidCastException at that point.
                    IEnumerable<CustomImpositionListItemModel> orderedEnumerable = from x in propArray.item
                                                                                   select new CustomImpositionListItemModel((PropDict)x);
                    if (impListModel == null)
                    {
                        impListModel = new CustomImpositionListModel(this);
                    }
                    // Clearing first means a second load replaces the entries instead of adding to
                    // them.
                    impListModel.Clear();
                    {
                        foreach (CustomImpositionListItemModel item in orderedEnumerable)
                        {
                            // Local items get only a numeric ID, not the string ID the server path
                            // sets.
                            item.JobRecListId = num;
                            impListModel.Add(item);
                            num++;
                        }
                        // Reports success once every entry has been added, then returns so the
                        // empty-file branch below is skipped.
                        completed(obj: true);
                        return;
                    }
                }
                // An empty file replaces the list with a new empty one instead of clearing it, so
                // bindings to the old instance are not updated.
                impListModel = new CustomImpositionListModel(this);
                completed(obj: true);
            }
            else
            {
                completed(obj: false);
            }
        }

        /// <summary>
        /// Does nothing and never calls completed when a list already exists.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // A non-null list means Load has already run or the first constructor built the list,
            // and completed is then never called.
            if (impListModel == null)
            {
                impListModel = new CustomImpositionListModel(this);
                // In server mode, completed gets the result of the list model's asynchronous load.
                if (!IsLocalDataMode)
                {
                    impListModel.LoadAsync(delegate (bool result)
                    {
                        completed(result);
                    });
                }
                else if (FileAccessor.Exists(ResourceType.CText))
                {
                    // The file exists, so any false result here comes from a failed read inside
                    // GetLocalResourceList.
                    GetLocalResourceList(delegate (bool result)
                    {
                        completed(result);
                    });
                }
                else
                {
                    // In local mode with no file, the list stays the new empty one and the load
                    // reports false.
                    completed(obj: false);
                }
            }
        }

        /// <summary>
        /// Succeeds only when the special-page confirmation is accepted and a template is selected.
        /// Every stop calls completed(false).
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The user must first agree to drop special page settings; declining ends the apply
            // with false.
            DeleteConfirmSpecialPageList(delegate (bool d)
            {
                if (!d)
                {
                    completed(obj: false);
                }
                else if (_impItem == null)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "imposition_paper_notSelect");
                    completed(obj: false);
                }
                else
                {
                    // The resource set is read when Apply runs, not when the template was
                    // selected, so a later change of set affects what the factory receives.
                    string selectedResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    string jobRecListName = _impItem.JobRecListName;
                    List<string> list = new List<string>();
                    list.Add(selectedResourceSet);
                    list.Add(jobRecListName);
                    // The factory receives the resource set and template name in that order.
                    _impositionFactory.SetFactoryProps("", list);
                    completed(obj: true);
                }
            });
        }

        /// <summary>
        /// Without special page settings it completes at once with true, so callers go on without a
        /// prompt.
        /// </summary>
        public void DeleteConfirmSpecialPageList(Action<bool> completed)
        {
            if (IsSpecialPageSettings)
            {
                // The callback runs only after the user answers; anything other than YES counts as
                // declined.
                AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        completed(obj: true);
                    }
                    else
                    {
                        completed(obj: false);
                    }
                }, 12, "Imposer_Delete_SpecialPages_Confirm_Tmp", null);
            }
            else
            {
                completed(obj: true);
            }
        }

        /// <summary>
        /// Reloads the list in a way that depends on edit mode and data source. The button flags
        /// are set before any load starts and announced at the end.
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // Edit mode enables New and Load and reselects an item after reloading; otherwise both
            // stay off.
            if (bEditMode)
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                // Without a selected resource set nothing is loaded in edit mode, but the buttons
                // are still enabled.
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    impListModel.LoadAsync(delegate (bool result)
                    {
                        if (result)
                        {
                            string text = null;
                            // An explicitly requested name wins over the previously selected
                            // template.
                            if (SelResName != null)
                            {
                                text = SelResName;
                            }
                            else if (orgSelItem != null)
                            {
                                text = orgSelItem.JobRecListName;
                            }
                            if (text != null)
                            {
                                // Matching is an exact, case-sensitive name comparison, and the
                                // first match wins. If nothing matches, JobRscListSelect keeps its
                                // old value, and the change notification and scroll still happen.
                                foreach (CustomImpositionListItemModel item in impListModel)
                                {
                                    if (item.JobRecListName.Equals(text))
                                    {
                                        // The JobRscListSelect setter only stores _impItem. It
                                        // does not run the JobRscListSelectedCount logic, so the
                                        // property panel is not fetched again here.
                                        JobRscListSelect = item;
                                        break;
                                    }
                                }
                                OnPropertyChanged("JobRscListSelect");
                                if (_impView != null)
                                {
                                    _impView.ScrollSelectView();
                                }
                            }
                        }
                        else
                        {
                            // After a failed load one more attempt is made, and its result is only
                            // used to refresh the count.
                            impListModel.LoadAsync(delegate
                            {
                                OnPropertyChanged("JobRecListCount");
                            });
                        }
                        // Raised after both success and failure. On failure it is raised once more
                        // when the retry finishes.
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
                    // In server mode the list is reloaded on every refresh, with one retry after a
                    // failed load.
                    if (!IsLocalDataMode)
                    {
                        impListModel.LoadAsync(delegate (bool result)
                        {
                            if (result)
                            {
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                impListModel.LoadAsync(delegate
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                    }
                    else if (impListModel == null && FileAccessor.Exists(ResourceType.CText))
                    {
                        GetLocalResourceList(delegate
                        {
                            OnPropertyChanged("JobRecListCount");
                        });
                    }
                }
                else if (IsLocalDataMode && impListModel == null && FileAccessor.Exists(ResourceType.CText))
                {
                    GetLocalResourceList(delegate
                    {
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            // Raised right away, before any of the loads started above have finished.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// The setter drives the toolbar buttons and the details panel from the number of selected
        /// templates: more than one, none, or exactly one.
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get
            {
                return _JobRscListSelectedCount;
            }
            set
            {
                _JobRscListSelectedCount = value;
                // Several selected items: only Delete stays available and the details panel is
                // cleared, because properties show for a single template only.
                if (_JobRscListSelectedCount > 1)
                {
                    // Only Delete is set to true here. New and Load keep whatever state they had.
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
                    // With nothing selected, every item button that depends on a template turns
                    // off and the panel is cleared.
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
                    // Exactly one template is selected at this point.
                    if (!bEditMode)
                    {
                        // Outside edit mode only Copy is changed. Edit, Delete and Save keep their
                        // earlier state.
                        IsBtnRscCopy = false;
                        OnPropertyChanged("IsBtnRscCopy");
                    }
                    else
                    {
                        // In edit mode every button is enabled, but only Edit, Save, Copy and
                        // Delete are announced here.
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
                    // Reached only with exactly one selected item, so index 0 is that item.
                    _impItem = JobRscListSelectedItems[0] as CustomImpositionListItemModel;
                    // Remembering the selection lets a later edit-mode reload reselect this
                    // template by name.
                    orgSelItem = _impItem;
                    JobRecListName = _impItem.JobRecListName;
                    JobRecListComment = _impItem.JobRecListComment;
                    // Keeps the list model's JobRecCustomImpositionItem in step with the selected
                    // template's name and comment.
                    impListModel.JobRecCustomImpositionItem.JobRecListName = _impItem.JobRecListName;
                    impListModel.JobRecCustomImpositionItem.JobRecListComment = _impItem.JobRecListComment;
                    // Local mode shows only the name and comment; the property panel needs data
                    // from the server.
                    if (!IsLocalDataMode)
                    {
                        PropDict propDict = new PropDict();
                        propDict.Add("CustomImposerTemplateName", _impItem.JobRecListName);
                        // For a job property, the template is looked up in JobPropResourceSet
                        // instead of the globally selected resource set.
                        if (IsJobProp)
                        {
                            propDict.Add("Select", JobPropResourceSet);
                        }
                        else
                        {
                            propDict.Add("Select", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                        }
                        // The reply comes back asynchronously. The callback writes to whatever
                        // _impItem holds at the moment it runs.
                        ServiceLocator.Job.GetCustomImposerData(propDict, delegate (ServiceResult result, PropDict resp)
                        {
                            if (result == ServiceResult.OK)
                            {
                                // All settings are read from the CustomImposerSettingData
                                // sub-dictionary of the reply.
                                PropDict propDict2 = resp.Get<PropDict>("CustomImposerSettingData");
                                // The server sends these values as uint and they are cast to int
                                // for the item fields.
                                _impItem.nBookBind = (int)propDict2.Get<uint>("BookBind");
                                _impItem.nFixedForm = (int)propDict2.Get<uint>("FixedForm");
                                _impItem.nBindOrientation = (int)propDict2.Get<uint>("BindOrientation");
                                _impItem.nSheetDirection = (int)propDict2.Get<uint>("SheetDirection");
                                _impItem.nPageNumber = (int)propDict2.Get<uint>("PageNumber");
                                _impItem.IsTemplateRepeat = propDict2.Get<bool>("IsTemplateRepeat");
                                _impItem.RepeatPageRange = (int)propDict2.Get<uint>("RepeatPageRange");
                                // The panel is built from the server values, not from what the
                                // list entry held.
                                orgSelItem = _impItem;
                                SetRecPropList(orgSelItem, resp);
                                OnPropertyChanged("JobRecListName");
                                OnPropertyChanged("JobRecListComment");
                                OnPropertyChanged("RecPropList");
                            }
                            else
                            {
                                // On failure, a warning is shown and nothing changes until the
                                // user answers it.
                                AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        // After the user acknowledges the failure the selection
                                        // and panel are cleared and the list reloaded, since the
                                        // template may no longer exist.
                                        orgSelItem = null;
                                        JobRecListName = string.Empty;
                                        JobRecListComment = string.Empty;
                                        RecPropList = null;
                                        OnPropertyChanged("JobRecListName");
                                        OnPropertyChanged("JobRecListComment");
                                        OnPropertyChanged("RecPropList");
                                        // With orgSelItem now null and no name passed, the
                                        // edit-mode reload selects nothing.
                                        JobResourceListRefresh();
                                    }
                                }, 1, "common_resource_property_failed");
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// A plain accessor for _impItem that raises no notification itself. JobResourceListRefresh
        /// raises JobRscListSelect after it assigns the property.
        /// </summary>
        public CustomImpositionListItemModel JobRscListSelect
        {
            get
            {
                return _impItem;
            }
            set
            {
                _impItem = value;
            }
        }

        /// <summary>
        /// SetRecPropValue calls back synchronously, so num still holds the current index when the
        /// row title is looked up.
        /// </summary>
        private void SetRecPropList(CustomImpositionListItemModel recitem, PropDict dictdef)
        {
            // Each build replaces the collection rather than clearing it. Callers raise
            // RecPropList afterwards so bindings switch to the new instance.
            RecPropList = new ObservableCollection<JobResourcePropItemModel>();
            int num = 0;
            // Goes through all seven titles in order and adds only the rows that SetRecPropValue
            // marks visible. For example, with IsTemplateRepeat false, rows 0 to 5 are added and
            // row 6 is skipped, giving six rows.
            while (num < CustomImpositionPropListItem.Length)
            {
                SetRecPropValue(recitem, num, dictdef, delegate (bool bRet, string sRet)
                {
                    if (bRet)
                    {
                        JobResourcePropItemModel item = new JobResourcePropItemModel
                        {
                            ItemName = SetRecPropItem(num),
                            ItemValue = sRet
                        };
                        RecPropList.Add(item);
                    }
                });
                num++;
            }
        }

        /// <summary>
        /// Returns the title at the given index. Any index outside 0 to 6 throws
        /// IndexOutOfRangeException, and SetRecPropList only passes 0 to 6.
        /// </summary>
        private string SetRecPropItem(int nValue)
        {
            _ = string.Empty;
            return CustomImpositionPropListItem[nValue];
        }

        /// <summary>
        /// The first switch decides whether the row is shown and the second builds its text. The
        /// text is built even for a hidden row, so the BookBind lookup for index 0 runs every time.
        /// </summary>
        private void SetRecPropValue(CustomImpositionListItemModel propitem, int itemindex, PropDict dictdef, Action<bool, string> result)
        {
            bool bResult = true;
            string sResult = string.Empty;
            switch (itemindex)
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    // The repeat range row is shown only when repeat is enabled; every other index
                    // up to 6 is always shown.
                    if (!propitem.IsTemplateRepeat)
                    {
                        bResult = false;
                    }
                    break;
                default:
                    bResult = false;
                    break;
            }
            switch (itemindex)
            {
                case 0:
                    // Maps the numeric bind type to its title. For example, nBookBind 0 gives the
                    // saddle stitch title and 1 gives the side stitch title.
                    sResult = BookBindType[propitem.nBookBind];
                    break;
                case 1:
                    // The fixed form number is cast to the media size enum, and its display name
                    // comes from the paper size list that includes custom sizes.
                    sResult = PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeName((CommonInfoEnum.COMM_MEDIA_SIZE)propitem.nFixedForm);
                    break;
                case 2:
                    // 0 maps to portrait and any other value to landscape.
                    if (propitem.nSheetDirection == 0)
                    {
                        sResult = ApplicationStrings.PaperSize_Orientation_Portrait;
                    }
                    else
                    {
                        sResult = ApplicationStrings.PaperSize_Orientation_Landscape;
                    }
                    break;
                case 3:
                    // 0 maps to left binding and any other value to right.
                    if (propitem.nBindOrientation == 0)
                    {
                        sResult = ComboStrings.BindOrientation_Left;
                    }
                    else
                    {
                        sResult = ComboStrings.BindOrientation_Right;
                    }
                    break;
                case 4:
                    // Shown as a plain decimal number. For example, nPageNumber 16 shows "16".
                    sResult = propitem.nPageNumber.ToString();
                    break;
                case 5:
                    if (propitem.IsTemplateRepeat)
                    {
                        sResult = ApplicationStrings.jobRes_common_CheckOn;
                    }
                    else
                    {
                        sResult = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 6:
                    // Shown as a decimal count. For example, RepeatPageRange 4 shows "4". Row 6
                    // appears only when repeat is on.
                    sResult = propitem.RepeatPageRange.ToString();
                    break;
            }
            // The callback runs synchronously, before this method returns.
            result(bResult, sResult);
        }

        /// <summary>
        /// Another name for impListModel. Setting it replaces the list without raising any change
        /// notification, so callers must raise JobRecListCount themselves.
        /// </summary>
        public CustomImpositionListModel jobRecList
        {
            get
            {
                return impListModel;
            }
            set
            {
                impListModel = value;
            }
        }

        /// <summary>
        /// Returned as a string for display; a missing list counts as 0.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // Counts the current list at read time. For example, a list of three templates
                // gives "3".
                int num = 0;
                if (impListModel != null)
                {
                    num = impListModel.Count;
                }
                return num.ToString();
            }
        }
    }
}
