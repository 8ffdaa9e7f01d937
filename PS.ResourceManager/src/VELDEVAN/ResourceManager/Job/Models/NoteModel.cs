/*
 * Backs the note job-resource panel. It keeps the list of note resources, fetches the selected
 * note's flags from the job service, and turns the set flags into the property list shown to the
 * user. The list comes from the service through NoteListModel.LoadAsync or, in local-data mode,
 * from the note resource file through FileAccessor. Selecting an item through JobRscListSelect
 * copies its name and comment into the model, fetches its details with GetJobResource, and fills
 * RecPropList through SetRecPropList and ChkRecPropValue. Apply hands the selected resource set
 * and note name to the factory. Both constructors subscribe to the service's list-refresh events,
 * and RemoveEventHandler drops those subscriptions.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{

    #region NoteModel Class

    /// <summary>
    /// NoteModel Class
    /// </summary>
    public class NoteModel : SettingCommonModel
    {
        #region Fields

        /// <summary>
        /// Note item
        /// </summary>
        NoteItemModel _noteItem;

        /// <summary>
        /// Note list model
        /// </summary>
        public NoteListModel noteListModel;

        /// <summary>
        /// Note view
        /// </summary>
        NoteView _noteView = null;

        /// <summary>
        /// Note origin select item
        /// </summary>
        public NoteItemModel orgSelItem = new NoteItemModel(new PropDict());

        /// <summary>
        /// Note factory
        /// </summary>
        NoteFactory _noteFactory = null;

        /// <summary>
        /// Note prop list item
        /// </summary>
        string[] NotePropListItem =
        {
            DataGridStrings.JobRes_Note_JobName,                        // 1
            DataGridStrings.JobRes_Note_Logical_PrinterName,            // 2
            DataGridStrings.JobRes_Note_JobTemplateName,                // 3
            DataGridStrings.JobRes_Note_ColorMode,                      // 4
            DataGridStrings.JobRes_Note_PrinterMode,                    // 5
            DataGridStrings.JobRes_Note_RGB_InputProfile,               // 6
            DataGridStrings.JobRes_Note_RGB_GammaCorrect,               // 7
            DataGridStrings.JobRes_Note_RGB_WhitePoint,                 // 8
            DataGridStrings.JobRes_Note_OutputProfile,                  // 9
            DataGridStrings.JobRes_Note_RGB_OutputIntent,               // 10
            DataGridStrings.JobRes_Note_sRGB_Combine_SplitImages,       // 11
            DataGridStrings.JobRes_Note_sRGB_Brightness,                // 12
            DataGridStrings.JobRes_Note_sRGB_Contrast,                  // 13
            DataGridStrings.JobRes_Note_sRGB_Saturation,                // 14
            DataGridStrings.JobRes_Note_sRGB_Auto_WhiteBalance,         // 15
            DataGridStrings.JobRes_Note_sRGB_FleshColor,                // 16
            DataGridStrings.JobRes_Note_CMYK_DevLinkProfile,            // 17
            DataGridStrings.JobRes_Note_SpotColor_CorrectProfile,       // 18
            DataGridStrings.JobRes_Note_SpotColor_CorrectIntent,        // 19
            DataGridStrings.JobRes_Note_UserAdjust_Photo,               // 20
            DataGridStrings.JobRes_Note_UserAdjust_Text,                // 21
            DataGridStrings.JobRes_Note_SpotColor_CorrectComposite,     // 22
            DataGridStrings.JobRes_Note_TwoColorPrintSim,               // 23
            DataGridStrings.JobRes_Note_ImageEnhance,                   // 24
            Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ENGINE_PROSPERO ? DataGridStrings.JobRes_Note_WhiteCharEmphasis_STAN : DataGridStrings.JobRes_Note_WhiteCharEmphasis,              // 25
            DataGridStrings.JobRes_Note_AutoTrapping,                   // 26
            DataGridStrings.JobRes_Note_BrightnessAdjust,               // 27
            DataGridStrings.JobRes_Note_SharpnessAdjust,                // 28
            DataGridStrings.JobRes_Note_TonerQuantity_Adjust,           // 29
            DataGridStrings.JobRes_Note_ColorReplace,                   // 30
            DataGridStrings.JobRes_Note_ImageQuality,                   // 31
            DataGridStrings.JobRes_Note_AdjustStroke,                   // 32
            DataGridStrings.JobRes_Note_IgnoreTrapping,                 // 33
            DataGridStrings.JobRes_Note_Composite_Overprint,            // 34
            DataGridStrings.JobRes_Note_ImageScreen,                    // 35
            DataGridStrings.JobRes_Note_ImageCalib,                     // 36
            DataGridStrings.JobRes_Note_CharScreen,                     // 37
            DataGridStrings.JobRes_Note_CharCalib,                      // 38
            DataGridStrings.JobRes_Note_DensityAdjust_Photo,            // 39
            DataGridStrings.JobRes_Note_DensityAdjust_Text,             // 40
            DataGridStrings.JobRes_Note_SpotColor_Transparency,         // 41
            DataGridStrings.JobRes_Note_OverPrint_K,                    // 42
            DataGridStrings.JobRes_Note_PrintJPEG_EPS,                  // 43
            DataGridStrings.JobRes_Note_SpotColor_ApplyCMYK,            // 44
        };
        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor that creates the list at once, since noteListModel has no
        /// initializer and is null here. Because Load returns early when the list exists, Load does
        /// no fetch for a model built this way, and the list is filled later by
        /// JobResourceListRefresh or GetLocalResourceList. No factory is set, so Apply relies on
        /// the other constructor.
        /// </summary>
        public NoteModel()
        {
            // Resource infomations
            JobRecType = (int)JOB_RESOURCE_ID.NOTE;  // Resource type
            ResourceTitle = TabStrings.JobResource_Note;        // Resource title

            // View Status
            _IsVisibleRecPropList = Visibility.Visible;         // RecPropList
            // Only the property list is shown for notes; the thumbnail and text panes stay
            // collapsed.
            _IsVisibleThumbNail = Visibility.Collapsed;         // Thumbnail
            _IsVisibleRecPropText = Visibility.Collapsed;       // RecPropText

            // not create at data loading
            if (noteListModel == null)
            {
                noteListModel = new NoteListModel(this);    // create list
            }

            // Event registration ( resource edit success )
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            // The refresh handler ignores events whose id is not the note resource type, while the
            // count handler reacts to every event it receives. Both subscriptions stay in place
            // until RemoveEventHandler is called.
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// Factory constructor that leaves noteListModel null so that Load creates and fills it.
        /// bMode selects local-data mode, in which lists come from the note resource file instead
        /// of the service and selecting an item does not fetch its details.
        /// </summary>
        public NoteModel(NoteFactory noteFactory, bool bMode = false)
        {
            // Resource infomations
            JobRecType = (int)JOB_RESOURCE_ID.NOTE;  // Resource type
            ResourceTitle = TabStrings.JobResource_Note;        // Resource title

            // View Status
            _IsVisibleRecPropList = Visibility.Visible;         // RecPropList
            _IsVisibleThumbNail = Visibility.Collapsed;         // Thumbnail
            _IsVisibleRecPropText = Visibility.Collapsed;       // RecPropText

            // Note factory
            _noteFactory = noteFactory;
            IsLocalDataMode = bMode;

            // Mode
            bEditMode = false;
            // With bEditMode false, JobResourceListRefresh takes the browsing branch, which
            // disables the new and load buttons.
            IsVisibleMode = Visibility.Collapsed;

            // Mode (jobnew)
            IsCopyVisibleMode = Visibility.Collapsed;       // Resource copy button display mode
            RecListSelectMode = System.Windows.Controls.SelectionMode.Single;

            // Event registration ( resource edit success )
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Set note view
        /// </summary>
        /// <param name="view"></param>
        public void SetView(NoteView view)
        {
            // Kept so that an edit-mode refresh can scroll the view to the reselected item; until
            // a view is set, the scroll is skipped.
            _noteView = view;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// JobResource List Refresh function
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Refresh events carry a resource type id, and only those for notes are handled, so
            // refreshes of other resource lists do not reload this one.
            if (e.id == JobRecType)
            {
                string resourceName = null;
                if (e.args != null) {

                    // Select resource name
                    resourceName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                // SelResName, when the event carries it, names the item to reselect after the
                // reload. Otherwise null is passed, and the edit-mode refresh falls back to
                // orgSelItem.
                JobResourceListRefresh(resourceName);
            }
        }
        // Count refresh
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only raises the change notice; JobRecListCount reads the current list size when the
            // view asks for it.
            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// Get local resource list
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            // Numbering for JobRecListId starts at 1, so a file with three notes gives ids 1, 2
            // and 3 in file order.
            int i = 1;
            PropArray tmpProp = new PropArray();

            // Refresh resource list
            object data;
            // A non-zero return from FileAccessor.Load means the file could not be read; the
            // callback gets false and the current list is left unchanged.
            if (0 != FileAccessor.Load(Framework.ResourceType.Note, out data))
            {
                completed(false);
                return;
            }

            // The loaded object is cast to PropArray, replacing the empty one made above, and each
            // element is cast to PropDict to build one note item.
            tmpProp = (PropArray)data;

            if (tmpProp.Length > 0)
            {
                // Select is lazy, so each NoteItemModel is built while the foreach below
                // enumerates the sequence, once per element.
                var notes = tmpProp.item.Select(x => new NoteItemModel((PropDict)x));

                if (noteListModel == null)
                {
                    noteListModel = new NoteListModel(this);    // create list
                }
                // Items are cleared and re-added rather than the list being replaced, so the list
                // object the view already holds stays the same.
                noteListModel.Clear();
                foreach (var note in notes)
                {
                    note.JobRecListId = i;
                    noteListModel.Add(note);
                    i++;
                }

                completed(true);
                return;
            }

            // Create Note list
            noteListModel = new NoteListModel(this);    // create list

            // An empty file still counts as success: the list is replaced above by a new empty
            // one, so JobRecListCount reports "0".
            completed(true);
            return;
        }

        #endregion

        #region SettingCommonModel override

        /// <summary>
        /// Cache the value
        /// </summary>
        public override void Load(Action<bool> completed)
        {

            // check !
            if (noteListModel != null)
            {
                // Load acts once per list object: if noteListModel already exists, it reports
                // success without fetching again.
                completed(true);
                return;
            }

            noteListModel = new NoteListModel(this);    // create list

            // Auto Reload?
            if (!IsLocalDataMode)
            {
                // Get resource list
                noteListModel.LoadAsync((result) =>
                {
                    if (!result)
                    {
                        // A failed service load is retried once. The retry's result is ignored and
                        // true is reported either way, so in browsing mode Load never reports
                        // false.
                        noteListModel.LoadAsync((result2) =>
                        {
                            completed(true);    // Failed...
                        });
                    }
                    else
                    {
                        completed(true);
                    }
                });
            }
            // information button (-> local dataload)
            else
            {
                // In local-data mode the list was just created empty, so GetLocalResourceList
                // fills that same object. A missing file reports false and leaves the list empty.
                if (FileAccessor.Exists(Framework.ResourceType.Note))
                {
                    // Get resource list
                    GetLocalResourceList((result) =>
                    {
                        completed(result);
                    });
                }
                else
                {
                    completed(false);     // No resource file
                }
            }
        }

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The factory gets exactly two strings, in order: the selected resource set name
            // first, then the selected note name.
            string rscSet = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            List<string> list = new List<string>();
            list.Add(rscSet);

            // _noteItem is null before any selection, and setting JobRscListSelect to null stores
            // a placeholder with an empty name. Both cases end in the else branch with an error
            // message and false, and the factory is not called.
            if (_noteItem != null && !string.IsNullOrEmpty(_noteItem.JobRecListName))
            {
                list.Add(_noteItem.JobRecListName);
            }
            else
            {
                AsyncMessage.ShowErrorMessage(null, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            // _noteFactory is set only by the constructor that takes a factory.
            _noteFactory.SetFactoryProps("", list);
            completed(true);
        }

        #endregion

        #region SettingItemViewModel Interface

        #region Resource List Operation Button Execution method

        /// <summary>
        /// Job resource list selection change processing
        /// </summary>
        /// <param name="SelResName"></param>
        ///  SelResource name
        public void JobResourceListRefresh(string SelResName = null)
        {
            // In edit mode the new and load buttons are enabled and, after a successful reload,
            // the earlier selection is restored by name.
            if (bEditMode)
            {
                // Edit mode
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // Resource List reacquisition
                if (Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    // Resource List reacquisition
                    noteListModel.LoadAsync((result) =>
                    {
                        if (result)
                        {
                            // Resource name reselection
                            string seleName = null;
                            // The name passed in wins; otherwise the name held by orgSelItem is
                            // used. For example, an event carrying SelResName "A" reselects item
                            // "A" even when orgSelItem names another item.
                            if (SelResName != null)
                            {
                                seleName = SelResName;
                            }
                            else if (orgSelItem != null)
                            {
                                seleName = orgSelItem.JobRecListName;
                            }

                            if (seleName != null)
                            {
                                // The first item whose name matches is selected. Setting
                                // JobRscListSelect also copies its name and comment and, outside
                                // local-data mode, fetches its details. If nothing matches,
                                // _noteItem keeps its value, but the change notice below is still
                                // raised.
                                foreach (NoteItemModel item in noteListModel)
                                {
                                    if (item.JobRecListName.Equals(seleName))
                                    {
                                        JobRscListSelect = item;
                                        break;
                                    }
                                }
                                OnPropertyChanged("JobRscListSelect");

                                // Scrolling happens only when a view has been attached with
                                // SetView.
                                if (_noteView != null)
                                    _noteView.ScrollSelectView();
                            }
                        }
                        else
                        {
                            // Get resource list
                            noteListModel.LoadAsync((result2) =>
                            {
                                OnPropertyChanged("JobRecListCount");
                            });
                        }
                        // The count notice is raised after the first load whatever its result. On
                        // failure a second load is started, and it raises the notice again when it
                        // completes.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                // Mode no change
                IsBtnRscNew = false;
                // Outside edit mode the new and load buttons are disabled and only the list count
                // is refreshed; no reselection takes place.
                IsBtnRscLoad = false;

                // Resource List reacquisition
                if (Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    // Browsing mode
                    if (!IsLocalDataMode)
                    {
                        // Refresh resource list; before Load has made the list there is nothing
                        // to reload, and Load fills it.
                        if (noteListModel != null)
                        noteListModel.LoadAsync((result) =>
                        {
                            // In browsing mode a failed reload is retried once, and the count is
                            // refreshed after success or after the retry.
                            if (result)
                            {
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                // Get resource list
                                noteListModel.LoadAsync((result2) =>
                                {
                                    OnPropertyChanged("JobRecListCount");
                                });
                            }
                        });
                    }
                    // information button (-> local dataload)
                    else if ((noteListModel == null) && (FileAccessor.Exists(Framework.ResourceType.Note)))
                    {
                        // Refresh resource list
                        GetLocalResourceList((result) =>
                        {
                            // In local-data mode the file is read only while no list exists yet,
                            // so a list already loaded from the file is not reread on later
                            // refreshes.
                            OnPropertyChanged("JobRecListCount");
                        });
                    }
                }
                else if (IsLocalDataMode && (noteListModel == null) && (FileAccessor.Exists(Framework.ResourceType.Note)))
                {
                    // Refresh resource list
                    GetLocalResourceList((result) =>
                    {
                        // With no resource set selected, only local-data mode loads anything, and
                        // again only when no list exists and the file is present.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            // Raised on every path, so the button states set above reach the view even when no
            // reload runs, such as when no resource set is selected.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }
        #endregion

        #region Package Mini Application Call Method

        /// <summary>
        /// Get Job resource package Mini 
        /// </summary>
        /// <param name="props">Callback receiving the resource item and the result</param>
        public void GetJobResource(Action<NoteItemModel, bool> props)
        {
            // Builds a fresh item from an empty PropDict and asks the job service for the note
            // named by this model's JobRecListName in the selected resource set. Because the name
            // is read from the model, JobRscListSelect copies the selected item's name into the
            // model before calling this method.
            int type = (int)JOB_RESOURCE_ID.NOTE;
            PropDict prop = new PropDict();
            NoteItemModel _item = new NoteItemModel(prop);
            bool bResult = true;
            ServiceLocator.Job.GetSelectJobResourcList(type, Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListName, (result) =>
            {
                if (result.Get<bool>("bResult"))
                {
                    // Name and comment come from this model, not from the service reply; the reply
                    // supplies the version and the 44 flags.
                    _item.JobRecListName = JobRecListName;
                    _item.JobRecListComment = JobRecListComment;
                    _item.DisplayName = _item.JobRecListName;
                    _item.DisplayComment = _item.JobRecListComment;
                    _item.JobRecVersion = result.Get<string>("JobRecVersion");
                    _item.bJobName = result.Get<bool>("bJobName");
                    _item.bLogicPrinterName = result.Get<bool>("bLogicPrinterName");

                    // Job Template
                    if (result.Contains("bJobTemplateName"))
                    {
                        // bJobTemplateName is the only flag treated as optional: a reply without
                        // it gives false, while every other flag is read directly with Get.
                        _item.bJobTemplateName = result.Get<bool>("bJobTemplateName");
                    }
                    else
                    {
                        _item.bJobTemplateName = false;
                    }

                    _item.bColorMode = result.Get<bool>("bColorMode");
                    _item.bPrinterMode = result.Get<bool>("bPrinterMode");
                    _item.bRGB_InputProfile = result.Get<bool>("bRGB_InputProfile");
                    _item.bRGB_GammaCorrect = result.Get<bool>("bRGB_GammaCorrect");
                    _item.bRGB_WhitePoint = result.Get<bool>("bRGB_WhitePoint");
                    _item.bOutputProfile = result.Get<bool>("bOutputProfile");
                    _item.bRGB_OutputIntent = result.Get<bool>("bRGB_OutputIntent");
                    _item.bsRGB_CombineSplitImages = result.Get<bool>("bsRGB_CombineSplitImages");
                    _item.bsRGB_Brightness = result.Get<bool>("bsRGB_Brightness");
                    _item.bsRGB_Contrast = result.Get<bool>("bsRGB_Contrast");
                    _item.bsRGB_Saturation = result.Get<bool>("bsRGB_Saturation");
                    _item.bsRGB_AutoWhiteBalance = result.Get<bool>("bsRGB_AutoWhiteBalance");
                    _item.bsRGB_FleshColor = result.Get<bool>("bsRGB_FleshColor");
                    _item.bCMYK_DevLinkProfile = result.Get<bool>("bCMYK_DevLinkProfile");

                    _item.bSpotColor_CorrectProfile = result.Get<bool>("bSpotColor_CorrectProfile");
                    _item.bSpotColor_CorrectIntent = result.Get<bool>("bSpotColor_CorrectIntent");
                    _item.bUserAdjust_Photo = result.Get<bool>("bUserAdjust_Photo");
                    _item.bUserAdjust_Text = result.Get<bool>("bUserAdjust_Text");
                    _item.bSpotColor_CorrectComposite = result.Get<bool>("bSpotColor_CorrectComposite");

                    _item.b2ColorPrintSim = result.Get<bool>("b2ColorPrintSim");
                    _item.bImageEnhance = result.Get<bool>("bImageEnhance");
                    _item.bWhiteCharEmphasis = result.Get<bool>("bWhiteCharEmphasis");
                    _item.bAutoTrapping = result.Get<bool>("bAutoTrapping");
                    _item.bBrightnessAdjust = result.Get<bool>("bBrightnessAdjust");
                    _item.bSharpnessAdjust = result.Get<bool>("bSharpnessAdjust");
                    _item.bTonerQuantity_Adjust = result.Get<bool>("bTonerQuantity_Adjust");
                    _item.bColorReplace = result.Get<bool>("bColorReplace");
                    _item.bImageQuality = result.Get<bool>("bImageQuality");
                    _item.bAdjustStroke = result.Get<bool>("bAdjustStroke");
                    _item.bIgnoreTrapping = result.Get<bool>("bIgnoreTrapping");
                    _item.bComposite_Overprint = result.Get<bool>("bComposite_Overprint");
                    _item.bImageScreen = result.Get<bool>("bImageScreen");
                    _item.bImageCalib = result.Get<bool>("bImageCalib");
                    _item.bCharScreen = result.Get<bool>("bCharScreen");
                    _item.bCharCalib = result.Get<bool>("bCharCalib");
                    _item.bDensityAdjust_Photo = result.Get<bool>("bDensityAdjust_Photo");
                    _item.bDensityAdjust_Text = result.Get<bool>("bDensityAdjust_Text");
                    _item.bSpotColor_Transparency = result.Get<bool>("bSpotColor_Transparency");
                    _item.bOverPrint_K = result.Get<bool>("bOverPrint_K");
                    _item.bPrintJPEG_EPS = result.Get<bool>("bPrintJPEG_EPS");
                    _item.bSpotColor_ApplyCMYK = result.Get<bool>("bSpotColor_ApplyCMYK");
                }
                else
                {
                    // On failure the callback gets a null item and false, so callers check the
                    // flag before touching the item.
                    bResult = false;
                    _item = null;
                }
                props(_item, bResult);
            });
        }

        #endregion

        #region Operation Button control from the list
        /// <summary>
        /// Currently selected resource list item
        /// </summary>
        public NoteItemModel JobRscListSelect
        {
            get { return _noteItem; }
            set
            {
                _noteItem = value;

                // A null selection is replaced by a placeholder with empty name, comment and date,
                // so _noteItem is not null after the setter runs. Apply still treats the empty
                // name as no selection.
                if (_noteItem == null)
                {
                    _noteItem = new NoteItemModel(new PropDict());
                    _noteItem.JobRecListName = "";
                    _noteItem.JobRecListComment = "";
                    _noteItem.JobRecListDateTime = "";

                    // Resource button mode
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    JobRecListComment = "";
                }
                else
                {
                    // This copy has to happen before GetJobResource below, because that method
                    // looks up the note by this model's JobRecListName.
                    JobRecListName = _noteItem.JobRecListName;
                    JobRecListComment = _noteItem.JobRecListComment;

                    // If "browsing mode", obtain an integrated information for the item of the list
                    if (!IsLocalDataMode)
                    {
                        // Resource details acquisition
                        GetJobResource((orgSelItem, result) =>
                        {
                            if (result)
                            {
                                // Property Information List Sets
                                SetRecPropList(orgSelItem);
                                OnPropertyChanged("JobRecListName");
                                OnPropertyChanged("JobRecListComment");
                                OnPropertyChanged("RecPropList");
                            }
                            else
                            {
                                // When the details cannot be fetched, an error message is shown.
                                // Only after the user confirms with OK are the name, comment and
                                // property list cleared and the list reloaded.
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        JobRecListName = string.Empty;
                                        JobRecListComment = string.Empty;
                                        this.RecPropList = null;
                                        OnPropertyChanged("JobRecListName");
                                        OnPropertyChanged("JobRecListComment");
                                        OnPropertyChanged("RecPropList");
                                        JobResourceListRefresh();  // refresh
                                    }
                                }
                                , "common_resource_property_failed");
                            }
                        });
                    }

                    // Resource button mode
                    IsBtnRscNew = true;
                    // The buttons are enabled as soon as an item is selected, before the
                    // asynchronous detail fetch completes. Change notices for IsBtnRscNew and
                    // IsBtnRscLoad are raised in JobResourceListRefresh, not in this setter.
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = true;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }

                // Resource button mode
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");

                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// Set property information list
        /// </summary>
        /// <param name="recitem"></param>
        private void SetRecPropList(NoteItemModel recitem)
        {
            // Builds a new collection on each call, so earlier rows are dropped. Index i in
            // NotePropListItem maps to check id i + 1: for example, i = 24 gives id 25, which
            // ChkRecPropValue maps to bWhiteCharEmphasis, and whose label was picked when the
            // model was built, from the engine type of the first device.
            RecPropList = new ObservableCollection<JobResourcePropItemModel>();
            for (int i = 0; i < NotePropListItem.Length; i++)
            {
                // A row is added only when the printer supports that check id and the item has the
                // flag set. Every row shows the same check-on text, so unset or unsupported flags
                // simply do not appear.
                if (NoteItemModel.IsSupportedNoteItem((NoteItemModel.NOTE_CHECK_ID)(i + 1)) && ChkRecPropValue(recitem, (i + 1)))
                {
                    JobResourcePropItemModel item = new JobResourcePropItemModel();
                    item.ItemName = NotePropListItem[i];
                    item.ItemValue = ApplicationStrings.jobRes_common_CheckOn;
                    RecPropList.Add(item);
                }
            }
        }
        /// <summary>
        /// Maps a 1-based check id to the matching flag of the note item; ids 1 to 44 follow the
        /// order of NotePropListItem. An id outside that range matches no case and returns true,
        /// but SetRecPropList only passes 1 to 44.
        /// </summary>
        private bool ChkRecPropValue(NoteItemModel noteitem, int itemindex)
        {
            bool ret = true;
            switch (itemindex)
            {
                case 1:
                    ret = noteitem.bJobName;
                    break;
                case 2:
                    ret = noteitem.bLogicPrinterName;
                    break;
                case 3:
                    ret = noteitem.bJobTemplateName;
                    break;
                case 4:
                    ret = noteitem.bColorMode;
                    break;
                case 5:
                    ret = noteitem.bPrinterMode;
                    break;
                case 6:
                    ret = noteitem.bRGB_InputProfile;
                    break;
                case 7:
                    ret = noteitem.bRGB_GammaCorrect;
                    break;
                case 8:
                    ret = noteitem.bRGB_WhitePoint;
                    break;
                case 9:
                    ret = noteitem.bOutputProfile;
                    break;
                case 10:
                    ret = noteitem.bRGB_OutputIntent;
                    break;
                case 11:
                    ret = noteitem.bsRGB_CombineSplitImages;
                    break;
                case 12:
                    ret = noteitem.bsRGB_Brightness;
                    break;
                case 13:
                    ret = noteitem.bsRGB_Contrast;
                    break;
                case 14:
                    ret = noteitem.bsRGB_Saturation;
                    break;
                case 15:
                    ret = noteitem.bsRGB_AutoWhiteBalance;
                    break;
                case 16:
                    ret = noteitem.bsRGB_FleshColor;
                    break;
                case 17:
                    ret = noteitem.bCMYK_DevLinkProfile;
                    break;
                case 18:
                    ret = noteitem.bSpotColor_CorrectProfile;
                    break;
                case 19:
                    ret = noteitem.bSpotColor_CorrectIntent;
                    break;
                case 20:
                    ret = noteitem.bUserAdjust_Photo;
                    break;
                case 21:
                    ret = noteitem.bUserAdjust_Text;
                    break;
                case 22:
                    ret = noteitem.bSpotColor_CorrectComposite;
                    break;
                case 23:
                    ret = noteitem.b2ColorPrintSim;
                    break;
                case 24:
                    ret = noteitem.bImageEnhance;
                    break;
                case 25:
                    ret = noteitem.bWhiteCharEmphasis;
                    break;
                case 26:
                    ret = noteitem.bAutoTrapping;
                    break;
                case 27:
                    ret = noteitem.bBrightnessAdjust;
                    break;
                case 28:
                    ret = noteitem.bSharpnessAdjust;
                    break;
                case 29:
                    ret = noteitem.bTonerQuantity_Adjust;
                    break;
                case 30:
                    ret = noteitem.bColorReplace;
                    break;
                case 31:
                    ret = noteitem.bImageQuality;
                    break;
                case 32:
                    ret = noteitem.bAdjustStroke;
                    break;
                case 33:
                    ret = noteitem.bIgnoreTrapping;
                    break;
                case 34:
                    ret = noteitem.bComposite_Overprint;
                    break;
                case 35:
                    ret = noteitem.bImageScreen;
                    break;
                case 36:
                    ret = noteitem.bImageCalib;
                    break;
                case 37:
                    ret = noteitem.bCharScreen;
                    break;
                case 38:
                    ret = noteitem.bCharCalib;
                    break;
                case 39:
                    ret = noteitem.bDensityAdjust_Photo;
                    break;
                case 40:
                    ret = noteitem.bDensityAdjust_Text;
                    break;
                case 41:
                    ret = noteitem.bSpotColor_Transparency;
                    break;
                case 42:
                    ret = noteitem.bOverPrint_K;
                    break;
                case 43:
                    ret = noteitem.bPrintJPEG_EPS;
                    break;
                case 44:
                    ret = noteitem.bSpotColor_ApplyCMYK;
                    break;
            }
            return ret;
        }
        #endregion
        public NoteListModel jobRecList
        {
            // Exposes the same field; setting it replaces the list that Load, the refreshes and
            // JobRecListCount work on.
            get { return noteListModel; }
            set { noteListModel = value; }
        }
        /// <summary>
        /// Label to be displayed length of list
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                int count = 0;
                // Reports "0" while no list exists yet, as with the factory constructor before
                // Load, instead of reading a null list.
                if (noteListModel != null)
                {
                    count = noteListModel.Count;
                }
                return count.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Stops the list refresh events of the service reaching this model; the factory calls it
        /// when its dialog closes.
        /// </summary>
        public void RemoveEventHandler()
        {
            // Removes both subscriptions made in the constructors, passing new delegates built
            // from the same handler methods on this instance.
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(JobResourceListRefresh));
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(JobResourceListCountRefresh));
        }
    }
    #endregion
}
