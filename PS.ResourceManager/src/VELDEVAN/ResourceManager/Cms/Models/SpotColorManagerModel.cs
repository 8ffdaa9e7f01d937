/*
 * Loads and holds the list of spot color entries for one resource set, together with the selection
 * state and a detail view model for the selected entry. LoadAsync builds a request from either the
 * job-property values passed to the constructor or the stored application preferences. It calls
 * ResourceProxy.GetCmsSpotGetAllListData and refills two observable collections with the same
 * entry instances. When the server reports a missing color curve, job mode hands false to the
 * caller, while the normal mode resets the stored profile to its default and retries once the
 * warning is confirmed. Assigning SelectedListItems feeds the current SelectedListItem into
 * SpotColorPropInfo through SetPropInfo, so SelectedListItem must be set first.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Spot color list model built on ListModel of SpotColorListItemModel; its LoadAsync override
    /// does the server request and fills the collections.
    /// </summary>
    public class SpotColorManagerModel : ListModel<SpotColorListItemModel>
    {
        #region propert

        /// <summary>
        /// Resource Set
        /// </summary>
        public string ResourceSetName
        {
            // Starts as "SYSTEM_DEFAULT"; the second constructor replaces it, and both LoadAsync
            // (as "RsName") and SetPropInfo read it.
            get { return _resourceSetName; }
            set { _resourceSetName = value; }
        }

        /// <summary>
        /// ProfileName
        /// </summary>
        public string ProfileName
        {
            // Only read by LoadAsync and SetPropInfo when IsFromJobPorperty is true; otherwise the
            // profile comes from AppSettings or is reset to empty.
            get { return _profileName; }
            set { _profileName = value; }
        }

        /// <summary>
        /// ProfileType
        /// </summary>
        public string ProfileType
        {
            get { return _profileType; }
            set { _profileType = value; }
        }
        /// <summary>
        /// SpotColorCorrectionIntent
        /// </summary>
        public int SpotColorCorrectionIntent
        {
            // Sent as "Intent" only in job mode; otherwise LoadAsync sends
            // AppSettings.Current.SpotColorPreferencesIntent instead.
            get { return _spotColorCorrectionIntent; }
            set { _spotColorCorrectionIntent = value; }
        }
        /// <summary>
        /// IsFromJobPorperty
        /// </summary>
        public bool IsFromJobPorperty
        {
            // Switches LoadAsync and SetPropInfo between the values held here and the stored
            // application preferences.
            get { return _isFromJobPorperty; }
            set { _isFromJobPorperty = value; }
        }

        /// <summary>
        ///Resource Set
        /// </summary>
        private string _resourceSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// ProfileName
        /// </summary>
        private string _profileName = "";

        /// <summary>
        /// ProfileType
        /// </summary>
        private string _profileType = "";

        /// <summary>
        /// SpotColorCorrectionIntent
        /// </summary>
        private int _spotColorCorrectionIntent = 0;

        /// <summary>
        /// Picks the "IsWithoutDelete" request flag: COLORPICKER sends false, every other startup
        /// type sends true.
        /// </summary>
        public STARTUP_TYPE startupType;

        /// <summary>
        /// 分类列表
        /// </summary>
        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get { return _spotColorCategoryAllInfo; }
            set
            {
                _spotColorCategoryAllInfo = value;
            }
        }

        private bool _isFromJobPorperty;
        private bool _isLocalDataMode;
        /// <summary>
        /// Rebuilt on every LoadAsync call as the category filter sent under "CategoryNameProp",
        /// with keys "CategoryName0", "CategoryName1" and so on.
        /// </summary>
        public PropDict categoryNameProp = new PropDict();
        /// <summary>
        /// Source for the filter when the "all" category is selected; LoadAsync expects its keys to
        /// run from "CategoryName0" up to Length minus one.
        /// </summary>
        public PropDict categoryNameAll = new PropDict();

        private ItemModel _selectedListItem;
        public ItemModel SelectedListItem
        {
            get { return _selectedListItem; }
            // Only assigns; the detail panel is refreshed when SelectedListItems is assigned, not
            // here.
            set
            {
                if (_selectedListItem != value)
                {
                    _selectedListItem = value;
                }
            }

        }

        private IList _selectedListItems;
        public IList SelectedListItems
        {
            get { return _selectedListItems; }
            // The detail reload below runs on every assignment, even when the same list is
            // assigned again.
            set
            {
                if (_selectedListItems != value)
                {
                    _selectedListItems = value;

                }

                // SetPropInfo reads SelectedListItem, not the assigned list, so callers must set
                // the single item before the list or the panel shows the previous item.
                if (!IsLocalDataMode)
                {
                    this.SetPropInfo(this.SelectedListItem);
                }
            }
        }

        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set { _isLocalDataMode = value; }
        }

        /// <summary>
        /// Fills the detail view model for one selected entry. It clears the panel for no selection
        /// or a multiple selection, copies the resource set and the job-mode profile values, then
        /// starts an asynchronous load whose failure resets shared state.
        /// </summary>
        public void SetPropInfo(ItemModel selectedItem)
        {
            if (selectedItem == null)
            {
                this.SpotColorPropInfo.SpotColorPropInfoClear();
                return;
            }

            // A selection of two or more entries clears the panel, because only one entry's
            // details can be shown; a count of zero or one still loads selectedItem.
            if (this.SelectedListItems != null && this.SelectedListItems.Count > 1)
            {
                this.SpotColorPropInfo.SpotColorPropInfoClear();
                return;
            }

            this.SpotColorPropInfo.ResourceSetName = this.ResourceSetName;
            if (this.IsFromJobPorperty)
            {
                this.SpotColorPropInfo.IsFromJobPorperty = true;
                this.SpotColorPropInfo.ProfileName = this.ProfileName;
                this.SpotColorPropInfo.ProfileType = this.ProfileType;
                this.SpotColorPropInfo.SpotColorCorrectionIntent = this.SpotColorCorrectionIntent;
            }
            else
            {
                // Outside job mode the profile values are reset, so values left from an earlier
                // job-mode load do not carry over into this load.
                this.SpotColorPropInfo.IsFromJobPorperty = false;
                this.SpotColorPropInfo.ProfileName = "";
                this.SpotColorPropInfo.ProfileType = "";
                this.SpotColorPropInfo.SpotColorCorrectionIntent = 0;
            }

            // On success the callback does nothing more. On failure it empties both collections,
            // resets the stored profile preference to empty text and "DEFAULT", clears the panel's
            // profile and dispatches "SColor_LogIn_Refresh" through the service locator.
            this.SpotColorPropInfo.LoadSpotColorPropInfo(selectedItem, completed =>
            {
                if (!completed)
                {
                    this.SpotColorOriginCollection.Clear();
                    this.SpotColorCurrentCollection.Clear();
                    AppSettings.Current.PreferencesProfileText = String.Empty;
                    AppSettings.Current.PreferencesProfileValue = "DEFAULT";

                    this.SpotColorPropInfo.ProfileName = "";
                    this.SpotColorPropInfo.ProfileType = "";
                    ServerEvent spotcolorEvent = new ServerEvent
                    {
                        type = "SColor_LogIn_Refresh",
                    };
                    Services.ServiceLocator.Event.DispatchEvent(spotcolorEvent);
                }
            });
        }


        /// <summary>
        /// 选中的名称
        /// </summary>
        private string _selectedCategory = "";
        public string SelectedCategory
        {
            get { return _selectedCategory; }
            set
            {
                // Null and unchanged values are ignored, so the field never becomes null;
                // LoadAsync calls Equals on it and relies on that.
                if (value != null && value != _selectedCategory)
                {
                    _selectedCategory = value;
                }
            }
        }
        /// <summary>
        /// 选中的值
        /// </summary>
        private SpotColorCategoryItemModel _selectedCategoryItem = new SpotColorCategoryItemModel(new PropDict());
        /// <summary>
        /// Starts with an item built from an empty PropDict, so it is never null before the first
        /// selection.
        /// </summary>
        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get { return _selectedCategoryItem; }
            set { _selectedCategoryItem = value; }
        }

        /// <summary>
        /// 每行选中值指定生效
        /// </summary>
        private SpotColorPropInfoVM _spotColorPropInfo = new SpotColorPropInfoVM();
        public SpotColorPropInfoVM SpotColorPropInfo
        {
            get { return _spotColorPropInfo; }
            set { _spotColorPropInfo = value; }
        }

        /// <summary>
        /// 原色集合
        /// </summary>
        private ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection;
        /// <summary>
        /// Both collections receive the same item instances from LoadAsync, so changing an item
        /// through one is visible in the other; only the collection membership differs.
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorOriginCollection
        {
            get { return _spotColorOriginCollection; }
            set
            {
                if (value != _spotColorOriginCollection)
                {
                    _spotColorOriginCollection = value;
                }
            }
        }

        /// <summary>
        /// 当前色集合
        /// </summary>
        private ObservableCollection<SpotColorListItemModel> _spotColorCurrentCollection;
        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection
        {
            get { return _spotColorCurrentCollection; }
            set
            {
                if (value != _spotColorCurrentCollection)
                {
                    _spotColorCurrentCollection = value;
                }
            }
        }

        /// <summary>
        /// When set to a non-empty name, LoadAsync selects the loaded entry with that Name and
        /// switches SelectedCategory to that entry's category.
        /// </summary>
        public string PreSelectedName { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SpotColorManagerModel(STARTUP_TYPE _type)
        {
            // Both collections exist from construction onward; this constructor leaves the
            // resource set at "SYSTEM_DEFAULT" and job mode off.
            _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorCurrentCollection = new ObservableCollection<SpotColorListItemModel>();
            this.startupType = _type;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SpotColorManagerModel(STARTUP_TYPE _type, bool isLocalDataMode, bool isFromJobPorperty, string resourceSetName = "SYSTEM_DEFAULT", string profileName = "", string profileType = "", int spotColorCorrectionIntent = 0)
        {
            _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorCurrentCollection = new ObservableCollection<SpotColorListItemModel>();
            this.startupType = _type;
            this.IsLocalDataMode = isLocalDataMode;

            // Only job mode uses the resourceSetName argument; otherwise the set currently
            // selected in ResourceSetInfo is used and the argument is ignored.
            if (isFromJobPorperty)
            {
                this._resourceSetName = resourceSetName;
            }
            else
            {
                this._resourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            this._isFromJobPorperty = isFromJobPorperty;
            // The profile values are stored in both modes but are only read when job mode is on.
            this._profileName = profileName;
            this._profileType = profileType;
            this._spotColorCorrectionIntent = spotColorCorrectionIntent;
        }

        #endregion

        #region Function

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="completed">调用完成后，处理的事项代理</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // With a null callback nothing is requested at all, so callers must pass a delegate to
            // trigger loading.
            if (completed != null)
            {
                PropDict info = new PropDict();
                info.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
                // int.Parse throws if the stored color mode preference is not an integer string.
                info.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

                string profile = AppSettings.Current.PreferencesProfileText;
                char symbol = '-';
                if (_isFromJobPorperty)
                {
                    info.Add<string>("ProfileType", this.ProfileType);
                    info.Add<string>("ProfileName", this.ProfileName);
                    info.Add<int>("Intent", this._spotColorCorrectionIntent);
                }
                else
                {
                    // The stored profile text is expected as "type - name"; text without a '-'
                    // yields empty type and name, which asks the server for no profile.
                    if (string.IsNullOrEmpty(profile) || profile.Split(symbol).Length < 2)
                    {
                        info.Add<string>("ProfileType", string.Empty);
                        info.Add<string>("ProfileName", string.Empty);
                    }
                    else
                    {
                        // Splits at the first '-'. For "CMYK - Proof", position is 5, giving type
                        // "CMYK" and, from index 7, name "Proof"; position + 2 skips the dash and
                        // the character after it.
                        int position = profile.IndexOf(symbol);
                        info.Add<string>("ProfileType", profile.Substring(0, position).Trim());
                        info.Add<string>("ProfileName", profile.Substring(position + 2).Trim());
                    }
                    // In normal mode the intent comes from the stored preferences, not from the
                    // field set by the constructor.
                    info.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
                }


                if (startupType == STARTUP_TYPE.COLORPICKER)
                {
                    info.Set<bool>("IsWithoutDelete", false);
                }
                else
                {
                    info.Set<bool>("IsWithoutDelete", true);
                }
                this.categoryNameProp = new PropDict();
                // The "all" value copies every category name from categoryNameAll; for Length 3
                // that gives CategoryName0 to CategoryName2. Any other selection sends just that
                // one category as CategoryName0.
                if (this.SelectedCategory.Equals(ApplicationStrings.spotColorManager_Category_All_Selected_Value))
                {
                    for (int i = 0; i < this.categoryNameAll.Length; i++)
                    {
                        this.categoryNameProp.Set<string>("CategoryName" + i.ToString(), this.categoryNameAll.Get<string>("CategoryName" + i.ToString()));
                    }
                }
                else
                {
                    this.categoryNameProp.Set<string>("CategoryName0", this.SelectedCategory);
                }

                info.Set<PropDict>("CategoryNameProp", this.categoryNameProp);
                info.Add<string>("RsName", this._resourceSetName); //远程resourceSet
                // The response array holds a header at index 0 and the entries from index 1
                // onward.
                ResourceProxy.GetCmsSpotGetAllListData(info, (result, aryOrigin) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // The header's TintCurveName is passed into every entry built from this
                        // response.
                        string tintCurveName = ((PropDict)aryOrigin[0]).Get<string>("TintCurveName");
                        this.SpotColorOriginCollection.Clear();
                        this.SpotColorCurrentCollection.Clear();
                        SpotColorListItemModel preSelectedItem = null;
                        for (int i = 1; i < aryOrigin.Length; i++)
                        {
                            SpotColorListItemModel info2 = new SpotColorListItemModel((PropDict)aryOrigin[i], tintCurveName);
                            // Entries with an empty SpotColorName stay out of both collections,
                            // but the preselection check below still runs for them.
                            if (!string.Empty.Equals(info2.SpotColorName))
                            {
                                this.SpotColorOriginCollection.Add(info2);
                                this.SpotColorCurrentCollection.Add(info2);
                            }

                            // If several entries share the name, the last match wins and its
                            // category becomes SelectedCategory.
                            if (this.PreSelectedName != null && this.PreSelectedName != "" && info2.Name == this.PreSelectedName)
                            {
                                preSelectedItem = info2;
                                this.SelectedListItem = preSelectedItem;
                                this.SelectedCategory = preSelectedItem.SpotColorCategory;
                            }
                        }
                        // Assigning again after the loop leaves the final match as the selected
                        // item.
                        if (preSelectedItem != null)
                        {
                            this.SelectedListItem = preSelectedItem;
                        }
                        if (completed != null)
                        {
                            completed(true);
                        }
                        return;
                    }
                    else if (result == ServiceResult.COLORCURVE_NOT_EXIST)
                    {
                        // For job settings the stored preferences are not touched and nothing
                        // reloads. The caller gets false once the warning is answered, whatever
                        // the answer.
                        if (this.IsFromJobPorperty)
                        {
                            AsyncMessage.ShowWarningMessage((sender, notifyAction) =>
                            {
                                completed(false);
                            }, AsyncMessageButton.OK_BTN, "job_preference_notExist_error");
                            return;
                        }
                        else
                        {
                            // In normal mode the missing profile is dropped: the stored preference
                            // goes back to empty text and "DEFAULT", and the retry request asks
                            // for no profile with every other field unchanged.
                            AppSettings.Current.PreferencesProfileText = String.Empty;
                            AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                            info.Set<string>("ProfileType", string.Empty);
                            info.Set<string>("ProfileName", string.Empty);

                            if (startupType == STARTUP_TYPE.COLORPICKER)
                            {
                                info.Set<bool>("IsWithoutDelete", false);
                            }
                            else
                            {
                                info.Set<bool>("IsWithoutDelete", true);
                            }

                            // Only an OK result leads to a single retry; any other result gives
                            // the caller false without another request.
                            AsyncMessage.ShowWarningMessage((sender, notifyAction) =>
                            {
                                if (notifyAction.result == AsyncMessageResult.OK)
                                {
                                    // The retry processes the response the same way as the first
                                    // request: header at index 0, entries from index 1, with empty
                                    // names skipped and preselection applied.
                                    ResourceProxy.GetCmsSpotGetAllListData(info, (ret, array) =>
                                    {
                                        if (ret == ServiceResult.OK)
                                        {
                                            string tintCurveName = ((PropDict)array[0]).Get<string>("TintCurveName");
                                            this.SpotColorOriginCollection.Clear();
                                            this.SpotColorCurrentCollection.Clear();
                                            SpotColorListItemModel preSelectedItem = null;
                                            for (int i = 1; i < array.Length; i++)
                                            {
                                                SpotColorListItemModel info2 = new SpotColorListItemModel((PropDict)array[i], tintCurveName);
                                                if (!string.Empty.Equals(info2.SpotColorName))
                                                {
                                                    this.SpotColorOriginCollection.Add(info2);
                                                    this.SpotColorCurrentCollection.Add(info2);
                                                }

                                                if (this.PreSelectedName != null && this.PreSelectedName != "" && info2.Name == this.PreSelectedName)
                                                {
                                                    preSelectedItem = info2;
                                                    this.SelectedListItem = preSelectedItem;
                                                    this.SelectedCategory = preSelectedItem.SpotColorCategory;
                                                }
                                            }
                                            if (preSelectedItem != null)
                                            {
                                                this.SelectedListItem = preSelectedItem;
                                            }

                                            completed(true);
                                            return;
                                        }
                                        else
                                        {
                                            // A failed retry shows the load error, clears the
                                            // selection and both collections, then gives the
                                            // caller false.
                                            AsyncMessage.ShowErrorMessage(null, "spotcolorManager_Load_error");
                                            if (this.SelectedListItem != null)
                                            {
                                                this.SelectedListItem = null;
                                            }

                                            if (this.SelectedListItems != null && this.SelectedListItems.Count > 0)
                                            {
                                                // Clear empties the list object that the caller
                                                // assigned, not a copy.
                                                this.SelectedListItems.Clear();
                                            }

                                            if (this.SpotColorOriginCollection != null)
                                            {
                                                this.SpotColorOriginCollection.Clear();
                                                this.SpotColorCurrentCollection.Clear();
                                            }

                                            if (this.SpotColorCurrentCollection != null)
                                            {
                                                this.SpotColorCurrentCollection.Clear();
                                                this.SpotColorCurrentCollection.Clear();
                                            }
                                            completed(false);
                                        }
                                    });
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, AsyncMessageButton.OK_BTN, "spotColor_preference_notExist_error");
                            return;
                        }
                    }
                    else
                    {

                        // Any result other than OK or COLORCURVE_NOT_EXIST resets the selection
                        // and collections and gives the caller false, with no retry.
                        AsyncMessage.ShowErrorMessage(null, "spotcolorManager_Load_error");
                        if (this.SelectedListItem != null)
                        {
                            this.SelectedListItem = null;
                        }

                        if (this.SelectedListItems != null && this.SelectedListItems.Count > 0)
                        {
                            this.SelectedListItems.Clear();
                        }

                        if (this.SpotColorOriginCollection != null)
                        {
                            this.SpotColorOriginCollection.Clear();
                            this.SpotColorCurrentCollection.Clear();
                        }

                        if (this.SpotColorCurrentCollection != null)
                        {
                            this.SpotColorCurrentCollection.Clear();
                            this.SpotColorCurrentCollection.Clear();
                        }
                        completed(false);
                    }
                });
            }
        }

        #endregion
    }
}
