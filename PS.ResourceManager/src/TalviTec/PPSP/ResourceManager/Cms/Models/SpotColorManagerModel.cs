/*
 * Loads the spot color list for the current printer and color preferences from the resource
 * service. It keeps the list in two collections, origin and current, which are filled with the
 * same items on each successful load. LoadAsync builds a request dictionary from AppSettings, the
 * startup type and the chosen category. It then handles three outcomes: success fills the lists
 * and applies PreSelectedName; a missing-profile result resets the profile preference and retries
 * only after the user confirms a warning; any other result clears the selection and the lists.
 * Selection state flows the other way: setting SelectedListItems makes SetPropInfo load property
 * details for SelectedListItem, unless local data mode is on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class SpotColorManagerModel : ListModel<SpotColorListItemModel>
    {
        /// <summary>
        /// Chosen at construction. LoadAsync and its missing-profile retry send IsWithoutDelete
        /// false for LINKED_MODE and true for any other value.
        /// </summary>
        public STARTUP_TYPE startupType;

        /// <summary>
        /// Leaves IsLocalDataMode false, so assigning SelectedListItems loads property info for the
        /// selected item.
        /// </summary>
        public SpotColorManagerModel(STARTUP_TYPE _type)
        {
            _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorCurrentCollection = new ObservableCollection<SpotColorListItemModel>();

            startupType = _type;
        }

        /// <summary>
        /// Same as the other constructor but also sets IsLocalDataMode. With true, assigning
        /// SelectedListItems no longer calls SetPropInfo.
        /// </summary>
        public SpotColorManagerModel(STARTUP_TYPE _type, Boolean isLocalDataMode)
        {
            _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorCurrentCollection = new ObservableCollection<SpotColorListItemModel>();

            startupType = _type;
            this.IsLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// Rebuilt by every LoadAsync call and sent as CategoryNameProp, so any value assigned here
        /// between loads is replaced.
        /// </summary>
        public PropDict categoryNameProp = new PropDict();
        /// <summary>
        /// Read by LoadAsync only when the "all" category is selected. It must hold keys
        /// CategoryName0 up to CategoryName(Length-1), since each index in that range is read.
        /// </summary>
        public PropDict categoryNameAll = new PropDict();

        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();

        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get
            {
                return _spotColorCategoryAllInfo;
            }

            set
            {
                _spotColorCategoryAllInfo = value;
            }
        }
        private ItemModel _selectedListItem;
        /// <summary>
        /// Must be set before SelectedListItems, because that setter passes this item to
        /// SetPropInfo.
        /// </summary>
        public ItemModel SelectedListItem
        {
            get
            {
                return _selectedListItem;
            }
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
            get
            {
                return _selectedListItems;
            }
            set
            {
                if (_selectedListItems != value)
                {
                    _selectedListItems = value;
                }

                // SetPropInfo runs on every assignment outside local data mode, even when the same
                // list is assigned again. A list of two or more items clears the property panel
                // instead of loading details.
                if (!IsLocalDataMode)
                {
                    SetPropInfo(SelectedListItem);
                }
            }
        }

        private Boolean _isLocalDataMode;
        public Boolean IsLocalDataMode
        {
            get
            {
                return this._isLocalDataMode;
            }
            set
            {
                this._isLocalDataMode = value;
            }
        }

        /// <summary>
        /// Shows details for one item only: null or a multi-selection clears SpotColorPropInfo.
        /// When loading fails, both lists are emptied, the profile preference falls back to DEFAULT
        /// with empty text, and a SColor_LogIn_Refresh server event is dispatched. Success changes
        /// no state here.
        /// </summary>
        public void SetPropInfo(ItemModel selectedItem)
        {
            if (selectedItem == null)
            {
                SpotColorPropInfo.SpotColorPropInfoClear();
                return;
            }

            if (SelectedListItems != null && SelectedListItems.Count > 1)
            {
                SpotColorPropInfo.SpotColorPropInfoClear();
                return;
            }

            SpotColorPropInfo.LoadSpotColorPropInfo(selectedItem, delegate(bool completed)
            {
                // Error
                if (!completed)
                {
                    //Initializing SpotColor Manager
                    SpotColorOriginCollection.Clear();
                    SpotColorCurrentCollection.Clear();
                    AppSettings.Current.PreferencesProfileText = string.Empty;
                    AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                    ServerEvent e = new ServerEvent { type = "SColor_LogIn_Refresh" };
                    ServiceLocator.Event.DispatchEvent(e);
                }
            });
        }

        private string _selectedCategory = ApplicationStrings.spotColorManager_Category_Dic_Selected_Value;
        public string SelectedCategory 
        {
            get { return _selectedCategory; }
            // Null and unchanged values are ignored, so the category can never be set back to
            // null. LoadAsync compares it with the "all" value to decide how many category names
            // to send.
            set 
            { 
                if(value != null && value != _selectedCategory)
                {
                    _selectedCategory = value;
                }
            }
        }

        /// <summary>
        /// Starts with an item built from an empty PropDict, so reads before any assignment get an
        /// object rather than null.
        /// </summary>
        private SpotColorCategoryItemModel _selectedCategoryItem = new SpotColorCategoryItemModel(new PropDict());
        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get { return _selectedCategoryItem; }
            set { _selectedCategoryItem = value; }
        }

        private ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection;
        /// <summary>
        /// Filled with the same item instances as SpotColorCurrentCollection on each successful
        /// load, so both start out holding identical objects. The setter accepts null, and the
        /// error branches of LoadAsync check for null before clearing.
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
        /// Name of an item to select after loading, matched against each item's Name. With several
        /// matches the last one wins, and a null or empty value disables the match.
        /// </summary>
        public string PreSelectedName { get; set; }

        private SpotColorPropInfoVM _spotColorPropInfo = new SpotColorPropInfoVM();
        public SpotColorPropInfoVM SpotColorPropInfo
        {
            get
            {
                return _spotColorPropInfo;
            }
            set
            {
                _spotColorPropInfo = value;
            }
        }

        /// <summary>
        /// Does nothing, not even sending a request, when completed is null.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null)
            {
                PropDict info = new PropDict();

                info.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
                // PreferencesColorMode must hold an integer string, since int.Parse throws
                // otherwise.
                info.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

                string profile = AppSettings.Current.PreferencesProfileText;
                char substrSeparator = '-';

                // Profile text is read as "Type - Name". Without any '-' in it, both parts are
                // sent empty.
                if (string.IsNullOrEmpty(profile) || profile.Split(substrSeparator).Length < 2)
                {
                    info.Add<string>("ProfileType", string.Empty);
                    info.Add<string>("ProfileName", string.Empty);
                }
                else
                {
                    // For "RGB - sRGB" the first '-' is at index 4, so ProfileType is "RGB", and
                    // ProfileName starts at index 6, giving "sRGB". The +2 skips the dash and one
                    // following character. Only the first dash splits, so later dashes stay in the
                    // name.
                    int substrSeparatorIndex = profile.IndexOf(substrSeparator);

                    info.Add<string>("ProfileType", profile.Substring(0, substrSeparatorIndex).Trim());
                    info.Add<string>("ProfileName", profile.Substring(substrSeparatorIndex + 2).Trim());
                }

                info.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);

                if (startupType == STARTUP_TYPE.LINKED_MODE)
                {
                    info.Set<bool>("IsWithoutDelete", false);
                }
                else
                {
                    info.Set<bool>("IsWithoutDelete", true);
                }

                // With the "all" category, every name in categoryNameAll is copied into the
                // request under CategoryName0..n-1. Otherwise only CategoryName0 is set. The
                // dictionary is renewed on each load, so no keys from an earlier request remain.
                categoryNameProp = new PropDict();
                if (SelectedCategory.Equals(ApplicationStrings.spotColorManager_Category_All_Selected_Value))
                {
                    for (int i = 0; i < categoryNameAll.Length; i++)
                    {
                        categoryNameProp.Set<string>("CategoryName" + i.ToString(), categoryNameAll.Get<string>("CategoryName" + i.ToString()));
                    }
                }
                else
                {
                    categoryNameProp.Set<string>("CategoryName0", SelectedCategory);
                }

                info.Set<PropDict>("CategoryNameProp", categoryNameProp);

                // Result handling and every call to completed happen inside this callback.
                ResourceProxy.GetCmsSpotGetAllListData(info, delegate(ServiceResult ret, PropArray array)
                {
                    if (ret == ServiceResult.PSERR_OK)
                    {
                        // Element 0 is a header holding the tint curve name shared by every item,
                        // and spot color entries start at index 1. An array of length 1 therefore
                        // gives empty lists.
                        string curveName = ((PropDict)array.item[0]).Get<string>("TintCurveName");

                        // Clearing before filling keeps items of an earlier load out of the lists.
                        SpotColorOriginCollection.Clear();
                        SpotColorCurrentCollection.Clear();

                        SpotColorListItemModel preListItemModel = null;

                        for (int i = 1; i < array.Length; i++)
                        {
                            SpotColorListItemModel _spotColorListItemModel = new SpotColorListItemModel((PropDict)array.item[i], curveName);
                            // Items with an empty SpotColorName are left out of both lists, but
                            // the PreSelectedName check below still runs for them.
                            if (!string.Empty.Equals(_spotColorListItemModel.SpotColorName))
                            {
                                SpotColorOriginCollection.Add(_spotColorListItemModel);
                                SpotColorCurrentCollection.Add(_spotColorListItemModel);
                            }

                            if (PreSelectedName != null && PreSelectedName != "" && _spotColorListItemModel.Name == PreSelectedName)
                            {
                                preListItemModel = _spotColorListItemModel;
                                // Selection and category are set inside the loop, so with several
                                // matches the last one sticks. The assignment after the loop
                                // reapplies the same item.
                                SelectedListItem = preListItemModel;
                                SelectedCategory = preListItemModel.SpotColorCategory;
                            }

                        }
                        if (preListItemModel != null)
                        {
                            SelectedListItem = preListItemModel;
                        }
                        if (completed != null)
                        {
                            completed(true);
                        }
                    }
                    else if (ret == ServiceResult.PSERR_SCODE_NO_EXIST)
                    {
                        // The stored profile does not exist, so the preference is reset to DEFAULT
                        // and the request's profile fields are blanked. The retry then asks
                        // without a profile while keeping printer, color mode, intent and
                        // categories from the first request.
                        AppSettings.Current.PreferencesProfileText = string.Empty;
                        AppSettings.Current.PreferencesProfileValue = "DEFAULT";

                        info.Set<string>("ProfileType", string.Empty);
                        info.Set<string>("ProfileName", string.Empty);

                        if (startupType == STARTUP_TYPE.LINKED_MODE)
                        {
                            info.Set<bool>("IsWithoutDelete", false);
                        }
                        else
                        {
                            info.Set<bool>("IsWithoutDelete", true);
                        }

                        AsyncMessageViewBase.NotifyEventHandler msgTooltip = delegate(object sender, AsyncMessageNotifyEventArgs erg)
                        {
                            // The reload runs only when the user answers OK to the warning. For
                            // any other answer, completed is called with false.
                            if (erg.result == AsyncMessageResult.OK)
                            {
                                // Same handling as the first response, except SelectedListItem is
                                // set only once, after the loop.
                                ResourceProxy.GetCmsSpotGetAllListData(info, delegate(ServiceResult result, PropArray aryOrigin)
                                {
                                    if (result == ServiceResult.PSERR_OK)
                                    {
                                        string curveName = ((PropDict)aryOrigin.item[0]).Get<string>("TintCurveName");

                                        SpotColorOriginCollection.Clear();
                                        SpotColorCurrentCollection.Clear();

                                        SpotColorListItemModel preListItemModel = null;

                                        for (int i = 1; i < aryOrigin.Length; i++)
                                        {
                                            SpotColorListItemModel _spotColorListItemModel = new SpotColorListItemModel((PropDict)aryOrigin.item[i], curveName);
                                            if (!string.Empty.Equals(_spotColorListItemModel.SpotColorName))
                                            {
                                                SpotColorOriginCollection.Add(_spotColorListItemModel);
                                                SpotColorCurrentCollection.Add(_spotColorListItemModel);
                                            }

                                            if (PreSelectedName != null && PreSelectedName != "" && _spotColorListItemModel.Name == PreSelectedName)
                                            {
                                                preListItemModel = _spotColorListItemModel;
                                                SelectedCategory = preListItemModel.SpotColorCategory;
                                            }

                                        }
                                        if (preListItemModel != null)
                                        {
                                            SelectedListItem = preListItemModel;
                                        }
                                        completed(true);
                                    }
                                    else
                                    {
                                        // A failed retry is treated like any other load error: an
                                        // error message, a cleared selection, emptied lists and
                                        // completed(false).
                                        AsyncMessage.ShowErrorMessage(null, "spotcolorManager_Load_error");

                                        if (SelectedListItem != null)
                                        {
                                            SelectedListItem = null;
                                        }
                                        if (SelectedListItems != null && SelectedListItems.Count > 0)
                                        {
                                            SelectedListItems.Clear();
                                        }

                                        if (SpotColorOriginCollection != null)
                                        {
                                            SpotColorOriginCollection.Clear();
                                            SpotColorCurrentCollection.Clear();
                                        }

                                        if (SpotColorCurrentCollection != null)
                                        {
                                            SpotColorCurrentCollection.Clear();
                                            SpotColorCurrentCollection.Clear();
                                        }
                                        completed(false);
                                    }
                                });
                            }
                            else
                            {
                                completed(false);
                            }
                        };
                        // On this path completed is called only from msgTooltip, so the caller's
                        // callback waits for the user's answer to this warning.
                        AsyncMessage.ShowWarningMessage(msgTooltip, 1, "spotColor_preference_notExist_error");
                    }
                    else
                    {
                        // For any other result, an error message is shown, the selection is
                        // dropped and both lists are emptied so no data from a previous load
                        // remains, then failure is reported.
                        AsyncMessage.ShowErrorMessage(null, "spotcolorManager_Load_error");

                        if (SelectedListItem != null)
                        {
                            SelectedListItem = null;
                        }
                        if (SelectedListItems != null && SelectedListItems.Count > 0)
                        {
                            SelectedListItems.Clear();
                        }

                        if (SpotColorOriginCollection != null)
                        {
                            SpotColorOriginCollection.Clear();
                            SpotColorCurrentCollection.Clear();
                        }

                        if (SpotColorCurrentCollection != null)
                        {
                            SpotColorCurrentCollection.Clear();
                            SpotColorCurrentCollection.Clear();
                        }
                        completed(false);
                    }
                });
            }
        }
    }
}
