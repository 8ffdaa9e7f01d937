/*
 * Holds the state behind a dialog that lists CMYK input profiles in two groups, Colorimetry and
 * ICC, and lets the user pick one or delete several. Load asks either the local-data helper or the
 * resource proxy for the profile list, turns each entry's update time into a local display string,
 * and sorts the entries into the two collections by type before reporting success or failure to
 * the caller. Apply hands the chosen profile to the factory, but only when the dialog was opened
 * from device-link creation or job properties. Deletion works through parallel name and type lists
 * one request at a time, asks the user what to do when a profile is in use, locked or fails, and
 * reloads the list when it ends. Selection setters feed SetPropInfo, which fills or clears the
 * property-info view model, and every constructor subscribes weakly to resource-set changes so
 * that any selection change reloads the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;

using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService; 

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Overrides Load and Apply from PropsDialogModel and uses OnPropertyChanged for the change
    /// notifications that the bound view listens to.
    /// </summary>
    public class CmykInputProfileModel : PropsDialogModel
    {
        /// <summary>
        /// Compared with each entry's Type string in Load; an entry whose type matches neither this
        /// nor ICC is put in neither collection and so is not listed.
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";
        private const string ICC = "ICC";
        /// <summary>
        /// Cap used by ShowErrorNames: with 8 names, 5 are listed and one summary line reports the
        /// other 3.
        /// </summary>
        private const int FIVEFILES = 5;
        private bool _isBusyState;

        /// <summary>
        /// Set only when Load fails: 6 in local data mode, otherwise the numeric ResourceResult
        /// from the proxy. A later successful Load does not reset it.
        /// </summary>
        public int CmsResultDetail;

        /// <summary>
        /// The delete flow sets this to false in the completion of its final reload, whatever way
        /// that flow ends.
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
        /// Records where the dialog was opened from; TabSelectedIndex reads the backing field to
        /// decide whether a tab switch clears the selection.
        /// </summary>
        public WHERE_FROM_ENUM FromPage
        {
            get
            {
                return _formCmsTab;
            }
            set
            {
                _formCmsTab = value;
                OnPropertyChanged("FromPage");
            }
        }

        /// <summary>
        /// Stays OTHER for the parameterless constructor and the factory-only constructor.
        /// </summary>
        private WHERE_FROM_ENUM _formCmsTab = WHERE_FROM_ENUM.OTHER;

        private ObservableCollection<ProFileItemModel> _collectionColorimetry = new ObservableCollection<ProFileItemModel>();
        private ObservableCollection<ProFileItemModel> _collectionIcc = new ObservableCollection<ProFileItemModel>();
        /// <summary>
        /// Read once, when the model is built, from the resource set selected at that moment. Load
        /// uses it only when IsFromJobProps is true, and SetPropInfo always passes it on.
        /// </summary>
        private string _jobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// Null unless a factory constructor was used; Apply then skips passing the selection on
        /// but still reports success.
        /// </summary>
        private CmykInputProfileFactory _factory;
        private bool _isLocalDataMode;
        private ItemModel _selectedItemColorimetry;
        private ItemModel _selectedItemICC;
        private ItemModel _selectedItem;
        private System.Collections.IList _selectedItems;
        private int _selectedIndex;
        private bool _isFromDeviceLinkNew;
        private bool _isFromJobProps;
        private Visibility _countVisibility;
        private Visibility _profileVisibility;
        private Visibility _refreshVisibility;
        private Visibility _gamutViewerVisibility;
        private ViewModels.CmykInputPropInfoVM _cmykInputPropInfo = new ViewModels.CmykInputPropInfoVM();
        private List<string> _nameList = new List<string>();
        private INPUTPROFILE_TYPE _type;
        private IList _selectedItemsColorimetry;



        private IList _selectedItemsICC;

        private int _tabSelectedIndex;
        /// <summary>
        /// Factory-only constructor: FromPage stays OTHER, so switching tabs does not clear the
        /// selection.
        /// </summary>
        public CmykInputProfileModel(CmykInputProfileFactory Factory)
        {
            _factory = Factory;
            SubscribeResourceSetChanged();


            this.CountVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Used for job properties: sets the origin directly to JOBPROPERTY without raising
        /// FromPage, and can switch Load to the local-data source.
        /// </summary>
        public CmykInputProfileModel(bool isLocalDataMode, CmykInputProfileFactory Factory)
        {
            _factory = Factory;
            IsLocalDataMode = isLocalDataMode;
            SubscribeResourceSetChanged();
            this._formCmsTab = WHERE_FROM_ENUM.JOBPROPERTY;

            this.CountVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Leaves CountVisibility at the default value of the Visibility enum, Visible, unlike the
        /// other constructors.
        /// </summary>
        public CmykInputProfileModel()
        {
            SubscribeResourceSetChanged();
        }

        /// <summary>
        /// Sets the origin from the caller, so tab-clearing behaviour depends on the value passed.
        /// </summary>
        public CmykInputProfileModel(WHERE_FROM_ENUM from)
        {
            SubscribeResourceSetChanged();
            this._formCmsTab = from;

            this.CountVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The result arrives asynchronously through completed: true once both collections have
        /// been rebuilt, false after a failed fetch. On failure the old contents of both
        /// collections stay in place.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The RsName built here is sent only on the proxy path; the local-data path below
            // passes an empty string and does not use this dictionary.
            PropDict dict = new PropDict();
            if (this.IsFromJobProps)
            {
                dict.Add("RsName", this.JobPropResourceSet);
            }
            else
            {
                dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
             }
            // Local data mode is used for export; the helper reads its resource type from shared
            // static state, so that state must be set before the list call.
            if(IsLocalDataMode)
            {
                //Export and Export-ALL
                CmsCommonUtils.CMSResourceType = VELDEVAN.Framework.ResourceType.CmsCollectionCMYKInputProfile;
                CmsCommonUtils.GetLocalDataModeList(string.Empty, (ret, arr) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        // Clearing happens only after an OK result, so a failed reload never
                        // leaves the view empty.
                        this.CollectionColorimetry.Clear();
                        this.CollectionIcc.Clear();
                        if (arr.Length > 0)
                        {
                            // Select is lazy, so each ProFileItemModel is built during the foreach
                            // below. Each raw item must be a PropDict or the cast throws.
                            var modelList = arr.item.Select(x => new ProFileItemModel((PropDict)x));
                            foreach (var model in modelList)
                            {
                                // Convert to local
                                model.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(model.UpdatedDateTime, TimeZoneInfo.Local));

                                // Sorting by type fills two lists from one response. The updated
                                // time above is turned from the stored DateTime into local time
                                // and then into a short display string.
                                switch (model.Type.ToString())
                                {
                                    case COLORIMETRY:
                                        this.CollectionColorimetry.Add(model);
                                        break;
                                    case ICC:
                                        this.CollectionIcc.Add(model);
                                        break;
                                }
                            }
                        }
                        // Raised for both whole properties after the items are added, in addition
                        // to the collection's own change events.
                        this.OnPropertyChanged("CollectionColorimetry");
                        this.OnPropertyChanged("CollectionIcc");
                        completed(true);
                    }
                    else
                    {
                        // The local-data path records a fixed code rather than its own result
                        // value.
                        this.CmsResultDetail = 6;
                        completed(false);

                        // TRACE
                        Logger.Error("Failed to get cmyk list {0}", ret);
                    }
                });
            }
            else
            {
                // Same rebuild as the local path, but the list is fetched for the resource set
                // named in dict.
                ResourceProxy.GetCmykInputProfileResourceList(dict, (result, array) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        this.CollectionColorimetry.Clear();
                        this.CollectionIcc.Clear();
                        if (array.Length > 0)
                        {
                            var modelList = array.item.Select(x => new ProFileItemModel((PropDict)x));
                            foreach (var model in modelList)
                            {
                                // Convert to local
                                model.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(model.UpdatedDateTime, TimeZoneInfo.Local));

                                switch (model.Type.ToString())
                                {
                                    case COLORIMETRY:
                                        this.CollectionColorimetry.Add(model);
                                        break;
                                    case ICC:
                                        this.CollectionIcc.Add(model);
                                        break;
                                }
                            }
                        }
                        this.OnPropertyChanged("CollectionColorimetry");
                        this.OnPropertyChanged("CollectionIcc");
                        completed(true);
                    }
                    else
                    {
                        // Keeps the proxy's result as a number so callers can tell why the load
                        // failed.
                        this.CmsResultDetail = (int)result;
                        completed(false);

                        // TRACE
                        Logger.Error("Failed to get cmyk list {0}", result);
                    }
                });
            }

        }

        /// <summary>
        /// Only device-link creation and job properties need a choice. Every other origin completes
        /// with true at once, without checking any selection.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            #region jobpropFromSetting
            if (IsFromDeviceLinkNew || IsFromJobProps)
            {
                // With nothing selected the user is warned and the caller gets false, so the
                // dialog can stay open.
                if (SelectedItem == null)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }
                if (_factory != null)
                {
                    // SelectedItem is typed as ItemModel, so it must be a ProFileItemModel here or
                    // the cast throws.
                    ProFileItemModel selectedProFileItemModel = (ProFileItemModel)this.SelectedItem;
                    string displayName = selectedProFileItemModel.DisplayName;
                    string name = selectedProFileItemModel.Name;
                    string type = selectedProFileItemModel.Type;
                    // The factory receives these by position: display name first, then type, then
                    // resource name. Changing the order changes what the factory reads.
                    List<string> nameNType = new List<string>();
                    nameNType.Add(displayName);
                    nameNType.Add(type);
                    nameNType.Add(name);//resourceName
                    _factory.SetFactoryProps(null, nameNType);
                }

                completed(true);
            }
            else
            {
                completed(true);
            }
            #endregion
        }
        #region Collection data

        /// <summary>
        /// Replacing either collection raises a notification so bindings attach to the new
        /// instance; Load clears and refills the existing instances instead of replacing them.
        /// </summary>
        public ObservableCollection<ProFileItemModel> CollectionColorimetry
        {
            get { return _collectionColorimetry; }
            set
            {
                _collectionColorimetry = value;
                OnPropertyChanged("CollectionColorimetry");
            }
        }

        public ObservableCollection<ProFileItemModel> CollectionIcc
        {
            get { return _collectionIcc; }
            set
            {
                _collectionIcc = value;
                OnPropertyChanged("CollectionIcc");
            }
        }

      
        #endregion

        public bool IsLocalDataMode
        {
            get
            {
                return _isLocalDataMode;
            }
            set
            {
                _isLocalDataMode = value;
                this.OnPropertyChanged("IsLocalDataMode");
            }
        }

        /// <summary>
        /// Raises a notification only when the value changes. SelectedItemsColorimetry reads this
        /// value when it is set, so the single selection should already be updated at that point.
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
                    this.OnPropertyChanged("SelectedItemColorimetry");
                }
            }
        }

        /// <summary>
        /// Same pattern as the Colorimetry selection; SelectedItemsICC reads it when passing a
        /// profile to SetPropInfo.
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
                    this.OnPropertyChanged("SelectedItemICC");
                }
            }
        }
        /// <summary>
        /// No notification is raised. Apply reads this value as the profile to hand to the factory.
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
                }
            }
        }

        /// <summary>
        /// Not per tab: SetPropInfo checks this list's count for both tabs, and more than one item
        /// clears the property info.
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
        /// A value of -1 makes SetPropInfo clear the property info, even when an item is selected.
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
        /// Runs its side effects on every set, even an unchanged one. Profile and gamut viewer are
        /// hidden for device-link creation while refresh stays visible; when both origin flags are
        /// set, the one set last decides the visibility.
        /// </summary>
        public bool IsFromDeviceLinkNew
        {
            get
            {
                return _isFromDeviceLinkNew;
            }
            set
            {
                this._isFromDeviceLinkNew = value;
                if (value)
                {
                    this.ProfileVisibility = Visibility.Collapsed;
                    this.GamutViewerVisibility = Visibility.Collapsed;
                }
                else
                {
                    this.ProfileVisibility = Visibility.Visible;
                    this.GamutViewerVisibility = Visibility.Visible;

                }

                this.RefreshVisibility = Visibility.Visible;

            }
        }
       
        /// <summary>
        /// Hides all three panels for job properties and makes Load use JobPropResourceSet instead
        /// of the current selection.
        /// </summary>
        public bool IsFromJobProps
        {
            get
            {
                return _isFromJobProps;
            }
            set
            {
                this._isFromJobProps = value;
                if (value)
                {
                    this.ProfileVisibility = Visibility.Collapsed;
                    this.GamutViewerVisibility = Visibility.Collapsed;
                    this.RefreshVisibility = Visibility.Collapsed;
                }
                else
                {
                    this.ProfileVisibility = Visibility.Visible;
                    this.GamutViewerVisibility = Visibility.Visible;
                    this.RefreshVisibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// No change notification; Load and SetPropInfo read it when they run.
        /// </summary>
        public string JobPropResourceSet
        {
            get { return _jobPropResourceSet; }
            set { _jobPropResourceSet = value; }
        }

        public ViewModels.CmykInputPropInfoVM CmykInputPropInfo
        {
            get
            {
                return _cmykInputPropInfo;
            }

            set
            {
                _cmykInputPropInfo = value;
                this.OnPropertyChanged("CmykInputPropInfo");
            }
        }

        /// <summary>
        /// Collapsed by three of the four constructors.
        /// </summary>
        public Visibility CountVisibility
        {
            get { return _countVisibility; }
            set { _countVisibility = value; OnPropertyChanged("CountVisibility"); }
        }
        public Visibility ProfileVisibility
        {
            get { return _profileVisibility; }
            set { _profileVisibility = value; OnPropertyChanged("ProfileVisibility"); }
        }
        public Visibility RefreshVisibility
        {
            get { return _refreshVisibility; }
            set { _refreshVisibility = value; OnPropertyChanged("RefreshVisibility"); }
        }
        public Visibility GamutViewerVisibility
        {
            get { return _gamutViewerVisibility; }
            set { _gamutViewerVisibility = value; OnPropertyChanged("GamutViewerVisibility"); }
        }
        
        public List<string> NameList
        {
            get
            {
                return _nameList;
            }
            set
            {
                _nameList = value;
            }
        }

        public INPUTPROFILE_TYPE Type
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
        /// Deletes the head of the parallel names and types lists, then calls itself from the proxy
        /// callback on what is left, so both caller lists are consumed in place. force applies only
        /// to the current item and goes back to false when moving on. The unShow flags hold the
        /// user's "same way" answers for later items, and IsDelete makes later in-use items deleted
        /// by force without asking. Example: names [A, B], A in use, user picks Yes with same way
        /// ticked; A is forced and removed, then B, also in use, is forced without a prompt.
        /// </summary>
        public void DeleteCmykInputProfileSelectedItems(List<string> names, List<string> types, Boolean force, Boolean unShowAskUsing, Boolean unShowAskLock, Boolean unShowError, Boolean IsDelete = false)
        {
            // An empty list is where every successful path ends: the collections reload and the
            // busy flag is cleared.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                paramDict.Add("bForce", force);
                paramDict.Add("Name", names[0]);
                paramDict.Add("Type", types[0]);
                // Deletion always targets the currently selected resource set, not
                // JobPropResourceSet.
                paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                ResourceProxy.DeleteSingleCMYKInputProfile(paramDict, result =>
                {
                    // Success
                    if (result == ResourceResult.OK)
                    {
                        // Both lists drop their head together, which keeps names and types aligned
                        // by index.
                        names.RemoveAt(0);
                        types.RemoveAt(0);
                        DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        // Holds the current name, on a new line, for insertion into whichever
                        // message follows.
                        StringBuilder strNames = new StringBuilder();
                        strNames.Append("\n");
                        strNames.Append(paramDict.Get<string>("Name"));

                        // In use
                        if (!force && result == ResourceResult.RscUsing)
                        {
                            if (unShowAskUsing)
                            {
                                // Use force
                                if (IsDelete)
                                {
                                    // Retries the same item with force, without removing it,
                                    // because the user already chose to delete in-use profiles.
                                    this.DeleteCmykInputProfileSelectedItems(names, types, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    // Skip path: the user earlier chose not to delete in-use
                                    // profiles, so this one is left and the next is tried.
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                            }
                            else
                            {
                                // With more items remaining, the dialog offers Yes, No and a "same
                                // way" option; with only one, the user can just confirm or cancel.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption((s, e) =>
                                    {
                                        Boolean sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            // Passes IsDelete as true, so a ticked "same way" also
                                            // forces later in-use items.
                                            this.DeleteCmykInputProfileSelectedItems(names, types, true, sameway, unShowAskLock, unShowError, true);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            // The skip leaves IsDelete at its default of false, so
                                            // a ticked "same way" means skip later in-use items.
                                            DeleteCmykInputProfileSelectedItems(names, types, false, sameway, unShowAskLock, unShowError);
                                        }
                                        else
                                        {
                                            // Any other answer stops the run: the remaining items
                                            // are left and the list reloads.
                                            Load((bool completed) => { IsBusyState = false; });
                                        }
                                    }
                                    , "profile_delete_using", strNames.ToString()
                                    );
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage((s, e) =>
                                    {
                                        Boolean sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            this.DeleteCmykInputProfileSelectedItems(names, types, true, sameway, unShowAskLock, unShowError, true);
                                        }
                                        else
                                        {
                                            Load((bool completed) => { IsBusyState = false; });
                                        }
                                    }, 12, "profile_delete_using", strNames.ToString());
                                }
                            }
                        }
                        // Locked
                        else if (!force && result == ResourceResult.RscLocked)
                        {
                            // Locked profiles cannot be forced: the only choices are to skip this
                            // one and go on, or to stop.
                            if (unShowAskLock)
                            {
                                //Skip
                                names.RemoveAt(0);
                                types.RemoveAt(0);
                                DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((s, e) =>
                                    {
                                        Boolean sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            // The "same way" answer is stored in unShowAskLock, so
                                            // later locked items are skipped silently.
                                            DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, sameway, unShowError, IsDelete);
                                        }
                                        else
                                        {
                                            Load((bool completed) => { IsBusyState = false; });
                                        }
                                    }, "profile_delete_locked_more", strNames.ToString());
                                }
                                else
                                {
                                    // For the last item, the error is shown without waiting for
                                    // the user, and the reload starts right away.
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", strNames.ToString());
                                    Load((bool completed) => 
                                    {
                                        IsBusyState = false;
                                    });
                                }
                            }
                        }
                        // Fail
                        else
                        {
                            // Any other result, including a failed forced delete, is either
                            // skipped silently or reported.
                            if (unShowError)
                            {
                                // Skip
                                names.RemoveAt(0);
                                types.RemoveAt(0);
                                DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((s, e) =>
                                    {
                                        Boolean sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            // The "same way" answer is stored in unShowError, so
                                            // later failures are skipped without a message.
                                            DeleteCmykInputProfileSelectedItems(names, types, false, unShowAskUsing, unShowAskLock, sameway, IsDelete);
                                        }
                                        else
                                        {
                                            Load((bool completed) => { IsBusyState = false; });
                                        }
                                    }, "profile_delete_fail_more", strNames.ToString());
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", strNames.ToString());
                                    Load((bool completed) => { IsBusyState = false; });
                                }
                            }
                        }
                    }
                });
            }
            else
            {
                Load((bool completed) => { IsBusyState = false; });
            }
        }

        /// <summary>
        /// Rebuilds the caller's StringBuilder in place: up to five names, each on its own line,
        /// then one summary line made from the message format and the number of names left out.
        /// Exactly five names gives no summary line; a null list leaves the builder empty.
        /// </summary>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            // Resetting the length reuses the caller's builder, so text from an earlier call never
            // carries over.
            _errorNames.Length = 0;
            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    #region if error resource under 5,show them all
                    if (i < FIVEFILES)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        _errorNames.AppendLine(
                              string.Format(
                              VELDEVAN.Foundation.Resources.Messages.MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - FIVEFILES));
                        // Only one summary line is written, so the loop stops after the sixth
                        // index.
                        break;
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// This handler is subscribed weakly in every constructor, so the resource set list does
        /// not keep this model alive; the subscription is removed once the model is collected.
        /// Every live instance reloads whenever the selection changes, and the reload result is
        /// ignored.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            Load((bool completed) =>{});
        }

        /// <summary>
        /// Subscribes through a WeakReference so the long-lived resource set list does not keep
        /// this model alive. The handler is declared as null first so the lambda can capture its
        /// own variable and remove itself; removal happens on the first event raised after the
        /// model is gone.
        /// </summary>
        private void SubscribeResourceSetChanged()
        {
            // The list is captured at subscription time, so unsubscribing targets the same
            // instance even if ResourceSetInfo.Current changes later.
            var rscSetList = ResourceSetInfo.Current.RscSetList;
            WeakReference weakModel = new WeakReference(this);
            EventHandler handler = null;
            handler = (s, e) =>
            {
                CmykInputProfileModel target = weakModel.Target as CmykInputProfileModel;
                if (target == null)
                {
                    rscSetList.ResourceSetChanged -= handler;
                    return;
                }
                target.RscSetList_ResourceSetChanged(s, e);
            };
            rscSetList.ResourceSetChanged += handler;
        }
      
        /// <summary>
        /// Outside local data mode, each new multi-selection refreshes the property info from the
        /// current single Colorimetry selection.
        /// </summary>
        public IList SelectedItemsColorimetry
        {
            get { return _selectedItemsColorimetry; }
            set 
            { 
                _selectedItemsColorimetry = value;
                OnPropertyChanged("SelectedItemsColorimetry");
                if (!IsLocalDataMode)
                {
                    SetPropInfo(this.SelectedItemColorimetry);
                }
            }
        }


        /// <summary>
        /// Same refresh as the Colorimetry tab, using the current ICC single selection.
        /// </summary>
        public IList SelectedItemsICC
        {
            get { return _selectedItemsICC; }
            set 
            { 
                _selectedItemsICC = value;
                OnPropertyChanged("SelectedItemsICC");
                if (!IsLocalDataMode)
                {
                    SetPropInfo(this.SelectedItemICC);
                }
            }
        }

        /// <summary>
        /// Switching tabs from the CMS tab or from job properties clears both single selections and
        /// the property info, so info from the tab just left is not shown.
        /// </summary>
        public int TabSelectedIndex
        {
            get
            {
                return _tabSelectedIndex;
            }
            set
            {
                if (_tabSelectedIndex != value)
                {
                    _tabSelectedIndex = value;
                    OnPropertyChanged("TabSelectedIndex");
                    if(_formCmsTab == WHERE_FROM_ENUM.CMSTAB || _formCmsTab == WHERE_FROM_ENUM.JOBPROPERTY)
                    {
                        this.SelectedItemICC = null;
                        this.SelectedItemColorimetry = null;
                        CmykInputPropInfo.CmykInputPropInfoClear();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the property info when there is no item, when SelectedIndex is -1 or when more
        /// than one item is selected; otherwise loads it for the single item.
        /// </summary>
        public void SetPropInfo(ItemModel selectedItem)
        {
            if (selectedItem == null || this.SelectedIndex == -1)
            {
                CmykInputPropInfo.CmykInputPropInfoClear();
            }
            else
            {
                if (this.SelectedItems != null && SelectedItems.Count > 1)
                {
                    CmykInputPropInfo.CmykInputPropInfoClear();
                }
                else
                {
                    // Always passes JobPropResourceSet, the resource set captured when the model
                    // was built, whatever the dialog's origin.
                    CmykInputPropInfo.LoadCmykInputPropInfo(selectedItem, JobPropResourceSet);
                }
            }

        }


    }
}
