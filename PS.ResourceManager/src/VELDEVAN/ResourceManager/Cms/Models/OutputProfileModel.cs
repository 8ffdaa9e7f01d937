/*
 * Backs the output-profile dialog. It fetches the profile list for a resource set, either through
 * the local-data utility or through ResourceProxy, and sorts the entries into a colorimetry
 * collection and an ICC collection for binding. The entry flags IsProfile, IsFromDeviceLinkNew and
 * IsFromJobProps decide which buttons are visible and what Apply hands to the factory. The
 * selection setters feed SetPropInfo, which fills or clears the detail panel. Deletion sends one
 * request per name, prompts on used, locked or failed items, and ends with a reload. Every
 * constructor subscribes to resource-set changes, and RemoveEventHandler detaches that handler.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Text;
using System.Linq;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Output profile dialog's model
    /// </summary>
    public class OutputProfileModel : PropsDialogModel
    {
        /// <summary>
        /// Load compares each profile's Type string with these two values. An entry whose type
        /// matches neither is dropped and appears in neither collection.
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";
        private const string ICC = "ICC";
        /// <summary>
        /// ShowErrorNames lists at most this many failed names one per line. After that it writes a
        /// single line with the count of the remaining names.
        /// </summary>
        private const int FIVEFILES = 5;
        /// <summary>
        /// Apply uses SPLIT_STRING to join type and name into "Type - Name", and Load splits
        /// ProfileText of that shape on SPLIT_CHAR. For "ICC - Proof A" the split gives "ICC " and
        /// " Proof A". The trimmed second part, "Proof A", is then compared with each profile name.
        /// </summary>
        private const string SPLIT_STRING = " - ";
        private const char SPLIT_CHAR = '-';

        /// <summary>
        /// whether is busy or not.
        /// </summary>
        private bool _isBusyState = false;
        /// <summary>
        /// The delete flow's final reloads set this back to false in their callbacks, so the busy
        /// indicator stays on until the list has been fetched again.
        /// </summary>
        public bool IsBusyState
        {
            get
            {
                return _isBusyState;
            }
            set
            {
                _isBusyState = value;
                OnPropertyChanged("IsBusyState");
            }
        }
        /// <summary>
        /// Define the output profile type
        /// </summary>
        private OUTPUTPROFILE_TYPE _type;
        public OUTPUTPROFILE_TYPE Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// Factory that produced this model.
        /// </summary>
        private OutputProfileFactory _factory;
        
        /// <summary>
        /// Property for Keep the ResultDetail when failed to get.
        /// </summary>
        public int CmsResultDetail = 0;

        /// <summary>
        /// the colorimetry collection.
        /// </summary>
        ObservableCollection<ProFileItemModel> _collectionColorimetry = new ObservableCollection<ProFileItemModel>();
        /// <summary>
        /// Load clears and refills this same instance rather than replacing it, so the view updates
        /// through the collection's own change events. Assigning a new collection through this
        /// setter raises no notification.
        /// </summary>
        public ObservableCollection<ProFileItemModel> ColorimetryFiles
        {
            get
            {
                return _collectionColorimetry;
            }
            set
            {
                _collectionColorimetry = value;
            }
        }
        /// <summary>
        /// The ICC files collection.
        /// </summary>
        ObservableCollection<ProFileItemModel> _IccFiles = new ObservableCollection<ProFileItemModel>();
        /// <summary>
        /// Load keeps this instance just as it keeps ColorimetryFiles: it clears and refills it.
        /// Replacing the collection through the setter is not announced to bindings.
        /// </summary>
        public ObservableCollection<ProFileItemModel> IccFiles
        {
            get
            {
                return _IccFiles;
            }
            set
            {
                _IccFiles = value;
            }
        }
        /// <summary>
        /// whether is in local data mode or not.
        /// </summary>
        private bool _isLocalDataMode = false;
        /// <summary>
        /// When true, Load reads from the local-data utility instead of the resource proxy. The
        /// selected-items setters also skip loading detail info in this mode.
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            {
                return _isLocalDataMode;
            }
            set
            {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }
        /// <summary>
        /// keep the outPutInfo.
        /// </summary>
        private OutputPropInfoVM _outputPropInfo = new OutputPropInfoVM();
        /// <summary>
        /// SetPropInfo and TabSelectedIndex clear or load into whatever instance this holds.
        /// Assigning a new one raises a notification so the detail panel rebinds.
        /// </summary>
        public OutputPropInfoVM OutputPropInfo
        {
            get
            {
                return _outputPropInfo;
            }
            set
            {
                _outputPropInfo = value;
                OnPropertyChanged("OutputPropInfo");
            }
        }
        /// <summary>
        /// count visibility.
        /// </summary>
        private Visibility _countVisibility;
        /// <summary>
        /// The three constructors that take arguments collapse this. The parameterless one leaves
        /// it at the enum default, Visible.
        /// </summary>
        public Visibility CountVisibility
        {
            get
            {
                return _countVisibility;
            }
            set
            {
                _countVisibility = value;
                OnPropertyChanged("CountVisibility");
            }
        }
        /// <summary>
        /// selected colorimetry item.
        /// </summary>
        private ItemModel _selectedItemColorimetry = null;
        /// <summary>
        /// Load sets this to the colorimetry entry whose name matches ProfileText. The inequality
        /// guard means assigning the same item again raises no second notification.
        /// </summary>
        public ItemModel SelectedItemColorimetry
        {
            get
            {
                return _selectedItemColorimetry;
            }
            set
            {
                if (_selectedItemColorimetry != value)
                {
                    _selectedItemColorimetry = value;
                    OnPropertyChanged("SelectedItemColorimetry");
                }
            }
        }
        /// <summary>
        /// selected ICC item.
        /// </summary>
        private ItemModel _selectedItemICC = null;
        /// <summary>
        /// Load sets this to the ICC entry whose name matches ProfileText. It is cleared on tab
        /// changes for CMS tab entries, and the ICC selected-items setter passes it to SetPropInfo.
        /// </summary>
        public ItemModel SelectedItemICC
        {
            get
            {
                return _selectedItemICC;
            }
            set
            {
                if (_selectedItemICC != value)
                {
                    _selectedItemICC = value;
                    OnPropertyChanged("SelectedItemICC");
                }
            }
        }
        /// <summary>
        /// refer to the selected item model.
        /// </summary>
        private ItemModel _selectedItem = null;
        /// <summary>
        /// Apply reads this and casts it to ProFileItemModel, so whenever one of the entry flags is
        /// set it must be null or hold that type.
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// collection to keep all selected items.
        /// </summary>
        private IList _selectedItems = null;
        /// <summary>
        /// SetPropInfo only looks at the count. More than one selected item clears the detail panel
        /// instead of showing one item's details.
        /// </summary>
        public IList SelectedItems
        {
            get
            {
                return _selectedItems;
            }
            set
            {
                _selectedItems = value;
            }
        }

        /// <summary>
        /// current property's index.
        /// </summary>
        private int _selectedIndex;
        /// <summary>
        /// A value of -1 tells SetPropInfo that nothing is selected. Changing this raises no
        /// notification.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;

                }
            }
        }
        /// <summary>
        /// whether is properties form.
        /// </summary>
        private bool _isProfile = false;
        /// <summary>
        /// The three entry flags write the same visibility properties, so the one assigned last
        /// wins. For example, IsFromJobProps = true collapses Refresh, and assigning IsProfile
        /// afterwards makes Refresh visible again. Assigning false shows the Profile and gamut
        /// viewer buttons.
        /// </summary>
        public bool IsProfile
        {
            get
            {
                return _isProfile;
            }
            set
            {
                _isProfile = value;
                ProfileVisibility = (value) ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = (value) ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// whether is from DeviceLinkDetail's new button.
        /// </summary>
        private bool _isFromDeviceLinkNew = false;
        /// <summary>
        /// Has the same visibility effect as IsProfile: Profile and gamut viewer are hidden when
        /// true, and Refresh stays visible. In Apply it shares the list-based branch with
        /// IsFromJobProps.
        /// </summary>
        public bool IsFromDeviceLinkNew
        {
            get
            {
                return _isFromDeviceLinkNew;
            }
            set
            {
                _isFromDeviceLinkNew = value;
                ProfileVisibility = (value) ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = (value) ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// whether is from JobProps' select button.
        /// </summary>
        private bool _isFromJobProps = false;
        /// <summary>
        /// This is the only flag that also collapses Refresh. While it is true, Load queries
        /// JobPropResourceSet instead of the currently selected resource set.
        /// </summary>
        public bool IsFromJobProps
        {
            get
            {
                return _isFromJobProps;
            }
            set
            {
                _isFromJobProps = value;
                ProfileVisibility = (value) ? Visibility.Collapsed : Visibility.Visible;
                GamutViewerVisibility = (value) ? Visibility.Collapsed : Visibility.Visible;
                RefreshVisibility = (value) ? Visibility.Collapsed : Visibility.Visible;
            }
        }
        //keep the resource set that Specify by JobProp.
        private string _jobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        /// <summary>
        /// Read once from the selected resource set when the model is constructed. It does not
        /// follow later changes of the selection unless reassigned. SetPropInfo always uses it, and
        /// Load uses it only when IsFromJobProps is set.
        /// </summary>
        public string JobPropResourceSet
        {
            set { _jobPropResourceSet = value; }
            get { return _jobPropResourceSet; }
        }

        /// <summary>
        /// keep the profile which is sent from JobProperty.
        /// </summary>
        private string _profileText = string.Empty;
        /// <summary>
        /// Expected in the "Type - Name" shape that Apply produces. If it is empty or has no
        /// hyphen, Load preselects nothing.
        /// </summary>
        public string ProfileText
        {
            set { _profileText = value; }
            get { return _profileText; }
        }

        /// <summary>
        /// property to control the visiable or collapsed of ProfileButton.
        /// </summary>
        private Visibility _profileVisibility;
        public Visibility ProfileVisibility
        {
            get
            {
                return _profileVisibility;
            }
            set
            {
                _profileVisibility = value;
                OnPropertyChanged("ProfileVisibility");
            }
        }
        /// <summary>
        /// property to control the visiable or collapsed of ReFreshButton.
        /// </summary>
        private Visibility _refreshVisibility;
        public Visibility RefreshVisibility
        {
            get
            {
                return _refreshVisibility;
            }
            set
            {
                _refreshVisibility = value;
                OnPropertyChanged("RefreshVisibility");
            }
        }
        /// <summary>
        /// control the visibility for gamutviewer button.
        /// </summary>
        private Visibility _gamutViewerVisibility;
        public Visibility GamutViewerVisibility
        {
            get
            {
                return _gamutViewerVisibility;
            }
            set
            {
                _gamutViewerVisibility = value;
                OnPropertyChanged("GamutViewerVisibility");
            }
        }

        /// <summary>
        /// the list of names.
        /// </summary>
        private List<string> _nameList = new List<string>();
        public List<string> NameList
        {
            get
            {
                return _nameList;
            }
            set { _nameList = value; }
        }

        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
        /// <summary>
        /// Defaults to the CMS output tab. TabSelectedIndex clears selections only for the CMS
        /// output and spot entries, and the bool constructor switches this to JOBPROPERTY.
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }

        /// <summary>
        /// Output Profile model creator.
        /// </summary>
        /// <param name="Factory"></param>
        public OutputProfileModel(OutputProfileFactory Factory)
        {
            // Apply passes the chosen profile back through this factory. Only the two constructors
            // that take a factory set it.
            _factory = Factory;
            // The handler is attached to a shared event, so it keeps a reference to this model
            // until RemoveEventHandler runs. Each resource-set change triggers a full Load.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
            this.CountVisibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Output Profile model creator.
        /// </summary>
        /// <param name="isLocalDataMode">Specifies whether is in local data mode or not.</param>
        /// <param name="Factory">The instance of OutputProfileFactory.</param>
        public OutputProfileModel(bool isLocalDataMode, OutputProfileFactory Factory)
        {
            _factory = Factory;
            // Setting this before any Load makes the first fetch go through the local-data
            // utility.
            this.IsLocalDataMode = isLocalDataMode;
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
            // This overload is the job-properties entry, unlike the default CMS output tab value.
            this.WhereFrom = WHERE_FROM_ENUM.JOBPROPERTY;
            this.CountVisibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Output Profile model creator.
        /// </summary>
        public OutputProfileModel()
        {
            // Leaves _factory null and CountVisibility at its default, while WhereFrom stays at
            // CMSTAB_OUTPUT.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
        }
        /// <summary>
        /// OutputProfileModel constructor.
        /// </summary>
        /// <param name="from">different entry names for the dialog.</param>
        public OutputProfileModel(WHERE_FROM_ENUM from)
        {
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
            // Sets the entry so that TabSelectedIndex knows whether tab switches should clear
            // selections.
            WhereFrom = from;
            this.CountVisibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Data Loading.
        /// </summary>
        /// <param name="completed">the call back process.</param>
        public override void Load(Action<bool> completed)
        {
            //create the param dictionary.
            PropDict paramDict = new PropDict();
            // The request targets the job's own resource set when opened from job properties, and
            // otherwise the one selected in the resource-set list.
            if (IsFromJobProps)
            {
                paramDict.Add("RsName", JobPropResourceSet);
            }
            else
            {
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
            // The local branch does not send paramDict; only the proxy request below uses it.
            // CMSResourceType is set on the shared CmsCommonUtils before the list call.
            if (IsLocalDataMode)
            {
                CmsCommonUtils.CMSResourceType = VELDEVAN.Framework.ResourceType.OUTPUTPROFILE;
                CmsCommonUtils.GetLocalDataModeList(string.Empty, delegate(ResourceResult ret, PropArray arr)
                {
                    // Only a DEFAULT result counts as success. The collections are cleared only
                    // then, so after a failure the previously shown list stays in place.
                    if (ret == ResourceResult.DEFAULT)
                    {
                        this.ColorimetryFiles.Clear();
                        this.IccFiles.Clear();
                        // An empty result leaves both collections cleared, raises no collection
                        // notifications, and still reports success.
                        if (arr.Length != 0)
                        {
                            // The query is deferred, so each PropDict is wrapped in a
                            // ProFileItemModel as the foreach below reaches it.
                            IEnumerable<ProFileItemModel> proFileList = from x in arr.item select new ProFileItemModel((PropDict)x);
                            // Both counters start at -1 and advance right after an add, so each
                            // equals the index of the entry just added. For example, the third
                            // colorimetry entry makes Cocount 2, and ColorimetryFiles[2] is that
                            // entry. They advance only when ProfileText contains a hyphen, which
                            // is also the only time they are read.
                            int Icccount = -1;
                            int Cocount = -1;
                            foreach (ProFileItemModel profileModel in proFileList)
                            {
                                // Converts the stored update time into the local time zone. It
                                // then formats it as a short date/time string according to the
                                // user's international preference, for display.
                                profileModel.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(profileModel.UpdatedDateTime, TimeZoneInfo.Local));
                                switch (profileModel.Type.ToString())
                                {
                                    case COLORIMETRY:
                                        {
                                            this.ColorimetryFiles.Add(profileModel);
                                            // Matching compares names only, not types. A name
                                            // present in both categories would be selected in both
                                            // collections.
                                            if (this.ProfileText.Split(SPLIT_CHAR).Length > 1)
                                            {
                                                Cocount++;
                                                if (this.ProfileText.Split(SPLIT_CHAR)[1].Trim() == profileModel.Name)
                                                {
                                                    SelectedItemColorimetry = ColorimetryFiles[Cocount];
                                                }
                                            }
                                        }
                                        break;
                                    case ICC:
                                        {
                                            this.IccFiles.Add(profileModel);
                                            if (this.ProfileText.Split(SPLIT_CHAR).Length > 1)
                                            {
                                                Icccount++;
                                                if (this.ProfileText.Split(SPLIT_CHAR)[1].Trim() == profileModel.Name)
                                                {
                                                    SelectedItemICC = IccFiles[Icccount];
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            // Notifications are raised once after the whole loop instead of per
                            // item, and only when the result was non-empty.
                            OnPropertyChanged("ColorimetryFiles");
                            OnPropertyChanged("IccFiles");
                        }

                        completed(true);
                    }
                    else
                    {
                        // On a local failure a fixed code is stored rather than the returned
                        // result. Completion reports false before the error is logged.
                        CmsResultDetail = 6;
                        completed(false);
                        Logger.Error("Failed to get output list {0}", ret);
 
                    }
                });
                // Returning here keeps the proxy request below from also running in local mode.
                return;
            }
            //get the output profile list.
            ResourceProxy.GetOutputProfileResourceList(paramDict, delegate(ResourceResult result, PropArray array)
            {
                // Mirrors the local branch step for step. The differences are that paramDict
                // selects the resource set and that a failure stores the returned result as the
                // detail code.
                if (result == ResourceResult.DEFAULT)
                {
                    this.ColorimetryFiles.Clear();
                    this.IccFiles.Clear();
                    if (array.Length != 0)
                    {
                        // Each array entry is a PropDict wrapped into a profile model; as in the
                        // local branch, the wrapping happens lazily during the loop.
                        IEnumerable<ProFileItemModel> proFileList = from x in array.item select new ProFileItemModel((PropDict)x);
                        int Icccount = -1;
                        int Cocount = -1;
                        foreach (ProFileItemModel profileModel in proFileList)
                        {
                            profileModel.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(profileModel.UpdatedDateTime, TimeZoneInfo.Local));
                            // Type is compared as a string against the COLORIMETRY and ICC
                            // constants. Any other type falls through the switch and is not
                            // listed.
                            switch (profileModel.Type.ToString())
                            {
                                case COLORIMETRY:
                                    {
                                        this.ColorimetryFiles.Add(profileModel);
                                        if (this.ProfileText.Split(SPLIT_CHAR).Length > 1)
                                        {
                                            Cocount++;
                                            if (this.ProfileText.Split(SPLIT_CHAR)[1].Trim() == profileModel.Name)
                                            {
                                                SelectedItemColorimetry = ColorimetryFiles[Cocount];
                                            }
                                        }
                                    }
                                    break;
                                case ICC:
                                    {
                                        this.IccFiles.Add(profileModel);
                                        if (this.ProfileText.Split(SPLIT_CHAR).Length > 1)
                                        {
                                            Icccount++;
                                            if (this.ProfileText.Split(SPLIT_CHAR)[1].Trim() == profileModel.Name)
                                            {
                                                SelectedItemICC = IccFiles[Icccount];
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                        OnPropertyChanged("ColorimetryFiles");
                        OnPropertyChanged("IccFiles");
                    }

                    completed(true);
                }
                else
                {
                    // The numeric value of the ResourceResult is kept, so callers can read the
                    // failure reason after completed(false).
                    CmsResultDetail = (int)result;
                    completed(false);
                    Logger.Error("Failed to get output list {0}", result);                                 

                }
            });
        }

        /// <summary>
        /// Apply setting in properties dialog.
        /// </summary>
        /// <param name="completed">the call back action.</param>
        public override void Apply(Action<bool> completed)
        {
            // The flags are checked in this order, so when IsProfile is set the device-link and
            // job-properties flags have no effect on Apply.
            if (this.IsProfile)
            {
                string temp = string.Empty;
                if (SelectedItem != null)
                {
                    // Builds the "Type - Name" text, for example "ICC - Proof A", which is the
                    // shape Load parses out of ProfileText to preselect the entry.
                    temp = ((ProFileItemModel)SelectedItem).Type.ToString() + SPLIT_STRING + ((ProFileItemModel)SelectedItem).Name;
                    _factory.SetFactoryProps(null, temp);
                    completed(true);
                }
                else
                {
                    // With no selection the dialog stays open: an error message is shown and
                    // completion reports false.
                    AsyncMessage.ShowErrorMessage(null, "spotcolorProfile_Select_error");
                    completed(false);
                }
            }
            else if (this.IsFromDeviceLinkNew || this.IsFromJobProps)
            {
                // An empty selection produces a warning and a false completion, and nothing is
                // handed to the factory.
                if (null == SelectedItem)
                {
                    //message box : Please selected a cmyk input profile.
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }

                //cashe the name and type for setting job prop.
                if (null != _factory)
                {
                    // The factory receives a two-element list with the name first and the type
                    // second, not the joined string used by the IsProfile branch.
                    string name = ((ProFileItemModel)SelectedItem).Name;
                    string type = ((ProFileItemModel)SelectedItem).Type;
                    List<string> temp = new List<string>();
                    temp.Add(name);
                    temp.Add(type);
                    _factory.SetFactoryProps(null, temp);
                }
                completed(true);
            }

        }
        /// <summary>
        /// The property for the tab selected index.
        /// </summary>
        private int _tabSelectedIndex;
        public int TabSelectedIndex
        {
            get
            {
                return _tabSelectedIndex;

            }
            set
            {
                // The guard keeps a rebinding with the same index from clearing the current
                // selection.
                if (_tabSelectedIndex != value)
                {
                    _tabSelectedIndex = value;
                    OnPropertyChanged("TabSelectedIndex");
                    // For CMS tab entries, switching tabs drops both per-tab selections and
                    // empties the detail panel, so the previous tab's details are not shown. From
                    // job properties or device link the selections are kept.
                    if (WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT || WhereFrom == WHERE_FROM_ENUM.CMSTAB_SPOT)
                    {
                        SelectedItemICC = null;
                        SelectedItemColorimetry = null;
                        OutputPropInfo.OutputPropInfoClear();
                    }

                }
            }
        }
        /// <summary>
        /// The model of output detail message.
        /// </summary>
        /// <param name="selectedItem">the current selected item</param>
        public void SetPropInfo(ItemModel selectedItem)
        {
            // A null item or SelectedIndex of -1 means there is nothing to describe, so the panel
            // is emptied instead of keeping stale details.
            if (selectedItem == null || SelectedIndex == -1)
            {
                OutputPropInfo.OutputPropInfoClear();
                return;
            }
            // A multi-selection also clears the panel, because the details describe exactly one
            // profile.
            if (SelectedItems != null && SelectedItems.Count > 1)
            {
                OutputPropInfo.OutputPropInfoClear();
                return;
            }
            // Details are loaded for JobPropResourceSet, which is fixed at construction unless
            // reassigned, not for the live resource-set selection.
            OutputPropInfo.LoadOutputPropInfo(selectedItem, JobPropResourceSet);

        }
        #region event

        /// <summary>
        /// an event to listen to resourceset list changed.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            // Reloads with an empty callback. A failure here is visible only through
            // CmsResultDetail and the log.
            Load(delegate(bool completed)
            {
            });

        }

        /// <summary>
        /// Detaches the resource set handler once the dialog has closed or its load has failed.
        /// </summary>
        public void RemoveEventHandler()
        {
            // Removal with a fresh delegate works because delegates for the same method and target
            // compare equal. Each call removes one of the subscriptions added by the constructors.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= new EventHandler(RscSetList_ResourceSetChanged);
        }


        #endregion

        /// <summary>
        /// collection to keep colorimetry Selected items.
        /// </summary>
        private IList _selectedItemsColorimetry = null;
        public IList SelectedItemsColorimetry
        {
            get
            {
                return _selectedItemsColorimetry;
            }
            set
            {
                // After notifying, the setter refreshes the detail panel from
                // SelectedItemColorimetry as it stands at that moment. The multi-selection check
                // in SetPropInfo reads SelectedItems, not this list.
                _selectedItemsColorimetry = value;
                OnPropertyChanged("SelectedItemsColorimetry");
                if (IsLocalDataMode == false)
                {
                    SetPropInfo(SelectedItemColorimetry);
                }
            }
        }
        /// <summary>
        /// collection to keep ICC Selected items.
        /// </summary>
        private IList _selectedItemsICC = null;
        public IList SelectedItemsICC
        {
            get
            {
                return _selectedItemsICC;
            }
            set
            {
                _selectedItemsICC = value;
                OnPropertyChanged("SelectedItemsICC");
                // As with the colorimetry list, detail loading is skipped in local mode. Otherwise
                // it uses the single ICC selection held at assignment time.
                if (IsLocalDataMode == false)
                {
                    SetPropInfo(SelectedItemICC);
                }
            }
        }
        #region method delete
        /// <summary>
        /// delete operation for deleting output profile.
        /// </summary>
        /// <param name="names">the exist resource name list.</param>
        /// <param name="types">the exist resource type list.</param>
        /// <param name="force">keep or delete forced.</param>
        /// <param name="unShowAskUsing">confirm for if deletes the using resources.</param>
        /// <param name="unShowAskLock">confirm for if deletes the locked resources.</param>
        /// <param name="unShowError">skip to error and go to next when error occurrs.</param>
        /// <param name="IsDelete">delete or detach for CMS.</param>
        public void DeleteOutputProfileSelectedItems(List<string> names, List<string> types, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            // Deletes one name per call and recurses from the server callback, so requests run
            // strictly one after another. names and types are parallel lists consumed in place
            // from the front, so the caller's lists shrink as the walk proceeds.
            if (names.Count > 0)
            {
                var paramDict = new PropDict();
                // Every request targets the first entry of DeviceInfo.Items and the currently
                // selected resource set, not JobPropResourceSet.
                paramDict.Add("IotId", (int)(DeviceInfo.Items[0].Id));
                paramDict.Add("bForce", force);
                paramDict.Add("Name", names[0]);
                paramDict.Add("Type", types[0]);
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                ResourceProxy.DeleteSingleOutputProfile(paramDict, (ResourceResult result) =>
                {
                    // On success the head is dropped and the next name is tried with force reset
                    // to false, so a forced delete never carries over to the following item.
                    if (result == ResourceResult.DEFAULT)
                    {
                        names.RemoveAt(0);
                        types.RemoveAt(0);
                        DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        // The message argument is a newline followed by the failed name, which is
                        // inserted into the prompt text.
                        var notifyMessage = new StringBuilder();
                        notifyMessage.Append("\n");
                        notifyMessage.Append(paramDict.Get<string>("Name"));
                        //"[XXXX] used by other resources. Are you sure you want to delete it?"
                        if (!force && ResourceResult.FAIL_RESOURCE_USED == result)
                        {
                            // unShowAskUsing means an earlier answer should be reused without
                            // asking, and IsDelete holds that answer. If it is true, the same head
                            // is retried with force. If it is false, the head is skipped.
                            if (unShowAskUsing)
                            {
                                if (IsDelete)
                                {                                  
                                    DeleteOutputProfileSelectedItems(names, types, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);                           
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);                                   
                                    DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);                           
                                     
                                }
                            }
                            else
                            {
                                // With more names left, the prompt offers an option whose sameway
                                // flag becomes unShowAskUsing. Yes retries the head with force and
                                // No skips it, and each answer is carried into IsDelete. Any other
                                // result reloads and leaves the remaining names undeleted.
                                if (names.Count > 1)
                                {                                   
                                    AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteOutputProfileSelectedItems(names, types, true, e.sameway, unShowAskLock, unShowError, true);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            DeleteOutputProfileSelectedItems(names, types, false, e.sameway, unShowAskLock, unShowError, false);
                                        }
                                        else
                                        {
                                            Load((completed) => { IsBusyState = false; });
                                        }
                                    }, "profile_delete_using", notifyMessage.ToString());                                     
                                }
                                else
                                {                                  
                                    // For the last name a plain Yes/No prompt is used. Yes forces
                                    // the delete, and anything else just reloads.
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteOutputProfileSelectedItems(names, types, true, e.sameway, unShowAskLock, unShowError, true);
                                        }
                                        else
                                        {
                                            Load((completed) => { IsBusyState = false; });
                                        }
                                    }, (int)ASyncMessageButtons.YesNo, "profile_delete_using", notifyMessage.ToString());                                                                     
                                }
                            }
                        }
                        else
                        {
                            //"[XXXX] locked from being deleted. Unlock it and try to delete again."
                            if (!force && ResourceResult.RscLocked == result)
                            {
                                // A locked item is never retried with force; when the user chose
                                // to reuse the earlier answer, it is skipped silently. Because
                                // both special branches require force to be false, a forced retry
                                // that fails for any reason is reported through the generic error
                                // branch below.
                                if (unShowAskLock)
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    // With more names left, OK skips the locked head and may turn
                                    // on silent skipping through sameway. Any other result stops
                                    // the walk and reloads.
                                    if (names.Count > 1)
                                    {                                  
                                        AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                names.RemoveAt(0);
                                                types.RemoveAt(0);
                                                DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, e.sameway, unShowError, IsDelete);
                                            }
                                            else
                                            {
                                                Load((completed) => { IsBusyState = false; });
                                            }
                                        }, "profile_delete_locked_more", notifyMessage.ToString());                                        
                                    }
                                    else
                                    {
                                        // For the last name the error is shown and the reload
                                        // starts at once, without waiting for the message to be
                                        // dismissed.
                                        AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", notifyMessage.ToString());
                                        Load((completed) => { IsBusyState = false;  });                                       
                                    }
                                }

                            }
                            else
                            {
                                //"[XXXX] can not deleted, because an error occurred."
                                if (unShowError)
                                {
                                    // Generic failures follow the same pattern as locks, but use
                                    // unShowError to decide whether the failed name is skipped
                                    // without a message.
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError,IsDelete);
                                                                      
                                }
                                else
                                {
                                    if (names.Count > 1)
                                    {                                 
                                        AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                names.RemoveAt(0);
                                                types.RemoveAt(0);
                                                DeleteOutputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, e.sameway, IsDelete);
                                            }
                                            else
                                            {
                                                Load((completed) => { IsBusyState = false; });
                                            }
                                        }, "profile_delete_fail_more", notifyMessage.ToString());                                       
                                    }
                                    else
                                    {       
                                        AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", notifyMessage.ToString());
                                        Load((completed) => { IsBusyState = false; });                                        
                                    }
                                }
                            }
                        }

                    }
                });
            }
            else
            {
                // An empty list means every name has been handled, or none was given. The list is
                // reloaded, and the busy flag is cleared when the reload completes.
                Load((completed) => { IsBusyState = false; });
            };

        }
        /// <summary>
        /// show the list of erros about deleting.
        /// </summary>
        /// <param name="_errorNames"></param>
        /// <param name="_errorList"></param>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            // The builder is reused, so it is emptied first. A null list leaves it empty.
            _errorNames.Length = 0;
            //show the list of resource failed to delete
            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    // For example, 8 failed names produce 5 name lines and then one line formatted
                    // with 3, after which the loop stops.
                    if (i < FIVEFILES)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        _errorNames.AppendLine(string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - FIVEFILES));
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
