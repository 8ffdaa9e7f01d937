/*
 * Backs a dialog that lists the CMYK device-link profiles of the first device, shows the selected
 * profile's properties, hands the chosen one to a factory, and deletes profiles. Load fetches
 * entries from ResourceProxy, or from the local data list in local-data mode, and keeps only CMYK
 * entries. In print-chart or feedback mode it keeps only feedback copies. Selecting through
 * SelectedItemsCMYK calls SetPropInfo, which queries the data format and fills DeviceLinkPropInfo.
 * Apply passes the selection to the factory, sometimes after a feedback check and a confirmation.
 * Deleting works through an asynchronous recursive chain over shared name and type lists, and
 * every constructor subscribes to resource set changes so the list reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Collections;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System.Windows;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DeviceLinkProfileModel : PropsDialogModel
    {
        /// <summary>
        /// Written only by Load when a fetch fails. It holds the CmsResResult code cast to int, or
        /// LOCALDATA_MODE_LIST_ERR on the local-data path, and it is not reset when a later load
        /// succeeds.
        /// </summary>
        public int CmsResultDetail;

        private bool _isLocalDataMode;

        /// <summary>
        /// When true, Load reads the local data list instead of the server list, and the
        /// SelectedItemsCMYK setter stops refreshing the property panel.
        /// </summary>
        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set { _isLocalDataMode = value; OnPropertyChanged("IsLocalDataMode"); }
        }

        /// <summary>
        /// Set by every constructor from DeviceInfo.Items[0].Id and sent as the "IotId" parameter
        /// with every request this model makes.
        /// </summary>
        public int IotId { get; set; }

        /// <summary>
        /// The setter raises no change notification. Load keeps the same collection instance,
        /// clears and refills it, and then raises "CmykFiles" itself.
        /// </summary>
        public ObservableCollection<DeviceLinkProfileItemModel> CmykFiles
        {
            get { return _CmykFiles; }
            set { _CmykFiles = value; }
        }

        private ObservableCollection<DeviceLinkProfileItemModel> _CmykFiles = new ObservableCollection<DeviceLinkProfileItemModel>();

        ItemModel _selectedItemCMYK;
        /// <summary>
        /// GetCMYKDLPDataFormat casts this to DeviceLinkProfileItemModel and reads its Name, so it
        /// must hold such an item whenever SetPropInfo reaches the format query.
        /// </summary>
        public ItemModel SelectedItemCMYK 
        {
            get { return _selectedItemCMYK; }
            set
            {
                if (!ReferenceEquals(_selectedItemCMYK, value))
                {
                    _selectedItemCMYK = value;
                    OnPropertyChanged("SelectedItemCMYK");
                }
            }
        }

        private IList _selectedItemsCMYK;

        /// <summary>
        /// Assigning the selection list notifies and then, outside local-data mode, refreshes the
        /// property panel from SelectedItem, SelectedItems and SelectedIndex as they stand at that
        /// moment. Those must therefore be set before this list is assigned.
        /// </summary>
        public IList SelectedItemsCMYK
        {
            get
            {
                return _selectedItemsCMYK;
            }
            set
            {
                _selectedItemsCMYK = value;
                OnPropertyChanged("SelectedItemsCMYK");
                if (IsLocalDataMode)
                    return;
                SetPropInfo(SelectedItem);
            }
        }

        private ItemModel _selectedItem;

        /// <summary>
        /// Raises no notification. Apply and the SelectedItemsCMYK setter read it, and Apply
        /// refuses to run while it is null.
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                if (!ReferenceEquals(_selectedItem, value))
                {
                    _selectedItem = value;
                }
            }
        }

        private IList _selectedItems;

        /// <summary>
        /// SetPropInfo reads this list, and a count above one clears the property panel instead of
        /// loading one profile.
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

        private int _selectedIndex;

        /// <summary>
        /// SetPropInfo treats -1 as "nothing selected" and only clears the panel.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                if (this._selectedIndex != value)
                {
                    this._selectedIndex = value;
                }
            }
        }

        private bool _isFromFeedBack;
        /// <summary>
        /// Together with IsFromPrintChart, makes Load keep only feedback copies through
        /// AddFeedBackFiles.
        /// </summary>
        public bool IsFromFeedBack
        {
            get { return _isFromFeedBack; }
            set { _isFromFeedBack = value; OnPropertyChanged("IsFromFeedBack"); }
        }

        private bool _isRasterImageView;
        /// <summary>
        /// Changes what Apply passes to the factory outside job-props mode: the item model itself
        /// instead of the feedback result dictionary.
        /// </summary>
        public bool IsRasterImageView
        {
            get { return _isRasterImageView; }
            set { _isRasterImageView = value; OnPropertyChanged("IsRasterImageView"); }
        }

        private bool _isFromJobProps = false;

        /// <summary>
        /// When true, Load and Apply query JobPropResourceSet instead of the resource set currently
        /// selected in the global list.
        /// </summary>
        public bool IsFromJobProps
        {
            get { return _isFromJobProps; }
            set { _isFromJobProps = value; OnPropertyChanged("IsFromJobProps"); }
        }

        private Visibility _countVisibility;

        /// <summary>
        /// Collapsed by the first two constructors, and by the third only for CMSTAB. Otherwise it
        /// keeps the default value, Visible.
        /// </summary>
        public Visibility CountVisibility
        {
            get { return _countVisibility; }
            set { _countVisibility = value; OnPropertyChanged("CountVisibility"); }
        }

        private bool _isFromPrintChart;

        /// <summary>
        /// Also filters the list to feedback copies, and makes Apply hand over the name directly
        /// with no server check.
        /// </summary>
        public bool IsFromPrintChart
        {
            get { return _isFromPrintChart; }
            set { _isFromPrintChart = value; OnPropertyChanged("IsFromPrintChart"); }
        }

        private bool _isBusyState;
        /// <summary>
        /// DeleteFiles clears this through the reload that ends every delete chain.
        /// </summary>
        public bool IsBusyState
        {
            get { return _isBusyState; }
            set
            {
                _isBusyState = value; OnPropertyChanged("IsBusyState");
            }
        }

        /// <summary>
        /// Captures the selected resource set when the model is built. Job-props loads keep using
        /// this value after the global selection changes, unless a caller assigns a new one.
        /// </summary>
        private string _jobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        public string JobPropResourceSet
        {
            get { return _jobPropResourceSet; }
            set 
            {
                _jobPropResourceSet = value;
            }
        }

        public enum CEP_CMYK_DLP_DATA_FORMAT
        {
            CEP_CMYK_DLP_DATA_FORMAT_UNKNOWN = 0,
            CEP_CMYK_DLP_DATA_FORMAT_ICCPROFILE = 1,
            CEP_CMYK_DLP_DATA_FORMAT_SYSTEMDLP = 2,
        };

        private const string RGB = "RGB";
        private const string CMYK = "CMYK";
        private const string IOTID = "IotId";
        /// <summary>
        /// Suffix that AddFeedBackFiles looks for, matched against the upper-cased name.
        /// </summary>
        private const string _FB = "_FB";

        public DeviceLinkProfileModel(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, DeviceLinkProfileFactory factory)
        {
            // The list and every request target the first entry of DeviceInfo.Items.
            IotId = (int)DeviceInfo.Items[0].Id;
            IsFromJobProps = isFromJobProps;
            IsFromPrintChart = isFromPrintChart;
            IsFromFeedBack = isFromFeedBack;
            _factory = factory;
            // The event source keeps a reference to this model until RemoveEventHandler detaches
            // the handler, and each raised event triggers a full reload.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
            CountVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Same as the factory constructor, but also fixes whether Load reads the local data list.
        /// </summary>
        public DeviceLinkProfileModel(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, bool isLocalDataMode, DeviceLinkProfileFactory factory)
        {
            IotId = (int)DeviceInfo.Items[0].Id;
            IsFromJobProps = isFromJobProps;
            IsFromPrintChart = isFromPrintChart;
            IsFromFeedBack = isFromFeedBack;
            _factory = factory;
            IsLocalDataMode = isLocalDataMode;
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
            CountVisibility = Visibility.Collapsed;

        }

        /// <summary>
        /// Builds its own factory with every flag false instead of taking one from the caller.
        /// </summary>
        public DeviceLinkProfileModel(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, WHERE_FROM_ENUM from)
        {
            IotId = (int)DeviceInfo.Items[0].Id;
            IsFromJobProps = isFromJobProps;
            IsFromPrintChart = isFromPrintChart;
            IsFromFeedBack = isFromFeedBack;
            _factory = new DeviceLinkProfileFactory(false, false, false, false);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
            if (from == WHERE_FROM_ENUM.CMSTAB)
            {
                CountVisibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Queries the data format of the profile named by SelectedItemCMYK. It always uses the
        /// globally selected resource set, even in job-props mode, and passes the format and the
        /// result code to complete.
        /// </summary>
        public void GetCMYKDLPDataFormat(Action<uint, ResourceResult> complete)
        {
            PropDict paramDict = new PropDict();
            paramDict.Add<int>(IOTID, IotId);
            paramDict.Add<string>("ProfileName", ((DeviceLinkProfileItemModel)SelectedItemCMYK).Name);
            paramDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.GetCMYKDLPDataFormat(paramDict, complete);
        }

        /// <summary>
        /// Logs the names to the console log, then starts the delete chain. The two lists are
        /// parallel and are consumed in place, so the caller's lists end up shortened.
        /// </summary>
        public void DeleteSelectedItems(List<string> names,List<string> types, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            var nameString = CmsCommonUtils.SetConsoleLogNames(names);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.DELETE_CMYKICC, nameString);
            DeleteFiles(names, types, force, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
        }

        /// <summary>
        /// Each call deletes names[0] and continues by recursing from the asynchronous callback. An
        /// item leaves the head of the list only when it is deleted or skipped, so a forced retry
        /// works on the same head. The three unShow flags mean "reuse the earlier answer without
        /// asking" and come from each dialog's sameway checkbox, while IsDelete records whether
        /// that answer for in-use profiles was to delete. Example: for [A,B] with both in use,
        /// answering Yes on A with sameway checked retries A forced with IsDelete true, then
        /// deletes B forced without asking.
        /// </summary>
        private void DeleteFiles(List<string> names, List<string> types, bool force,
            bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete)
        {
            // An empty list ends the chain: the reload clears IsBusyState. Calling with empty
            // lists therefore only reloads.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                paramDict.Add<int>(IOTID, IotId);
                paramDict.Add<bool>("bForce", force);
                // types is indexed in step with names, so it must have at least as many entries.
                paramDict.Add<string>("Name", names[0]);
                paramDict.Add<string>("Type", types[0]);
                paramDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

                ResourceProxy.DeleteSingleDeviceLinkProfile(paramDict, (result) =>
                {
                    if (result == ResourceResult.OK)
                    {

                        names.RemoveAt(0);
                        types.RemoveAt(0);
                        // force drops back to false so that the next profile gets its own in-use
                        // check.
                        DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        // The dialog text is a newline followed by the name that failed.
                        StringBuilder sb = new StringBuilder();
                        sb.Append("\n");
                        sb.Append(paramDict.Get<string>("Name"));


                        // The in-use prompt applies only to unforced attempts. A forced attempt
                        // that still fails skips both the in-use and the locked branches and lands
                        // in the generic failure handling below.
                        if (!force && result == ResourceResult.RscUsing)
                        {

                            // Reuses the remembered answer. Delete retries the same head with
                            // force, and skip drops it and moves on.
                            if (unShowAskUsing)
                            {
                                if (IsDelete)
                                {
                                    DeleteFiles(names, types, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                            }
                            else if (names.Count > 1)
                            {
                                AsyncMessage.ShowWarningMessageWithOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                {
                                    bool sameway = e.sameway;
                                    // Yes forces a retry of this profile, No skips it, and any
                                    // other answer stops the chain and reloads, leaving the rest
                                    // of the list undeleted.
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        DeleteFiles(names, types, true, sameway, unShowAskLock, unShowError, true);
                                    }
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        names.RemoveAt(0);
                                        types.RemoveAt(0);
                                        DeleteFiles(names, types, false, sameway, unShowAskLock, unShowError, false);
                                    }
                                    else
                                    {
                                        Load((bool completed) => { IsBusyState = false; });
                                    }
                                }, "profile_delete_using", sb.ToString());
                            }
                            else
                            {
                                // Last profile: Yes forces the retry, and any other answer reloads
                                // and ends the chain.
                                AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                                {
                                    bool sameway = e.sameway;
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        DeleteFiles(names, types, true, sameway, unShowAskLock, unShowError, true);
                                    }
                                    else
                                    {
                                        Load((bool completed) => { IsBusyState = false; });
                                    }
                                }, (int)ASyncMessageButtons.YesNo, "profile_delete_using", sb.ToString());
                            }
                        }
                        else
                            if (!force && result == ResourceResult.RscLocked)
                            {
                                if (unShowAskLock)
                                {
                                    names.RemoveAt(0);
                                    types.RemoveAt(0);
                                    DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        bool sameway = e.sameway;
                                        // Yes on the locked dialog means "skip this one and
                                        // continue". Its sameway checkbox becomes the new
                                        // unShowAskLock.
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            names.RemoveAt(0);
                                            types.RemoveAt(0);
                                            DeleteFiles(names, types, false, unShowAskUsing, sameway, unShowError, IsDelete);
                                        }
                                        else
                                        {
                                            Load((bool completed) => { IsBusyState = false; });
                                        }
                                    }, "profile_delete_locked_more", sb.ToString());
                                }
                                else
                                {
                                    // When the locked profile is the last one, the error is shown
                                    // and the chain ends with a reload.
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", sb.ToString());
                                    Load((bool completed) => { IsBusyState = false; });
                                }
                            }
                            else if (unShowError)
                            {
                                names.RemoveAt(0);
                                types.RemoveAt(0);
                                DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else if (names.Count > 1)
                            {
                                AsyncMessage.ShowErrorMessageWithOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                {
                                    bool sameway = e.sameway;
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        names.RemoveAt(0);
                                        types.RemoveAt(0);
                                        DeleteFiles(names, types, false, unShowAskUsing, unShowAskLock, sameway, IsDelete);
                                    }
                                    else
                                    {
                                        Load((bool completed) => { IsBusyState = false; });
                                    }
                                }, "profile_delete_fail_more", sb.ToString());
                            }
                            else
                            {
                                // A failure on the last profile reports the error and ends with a
                                // reload.
                                AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", sb.ToString());
                                Load((bool completed) => { IsBusyState = false; });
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
        /// Chooses the resource set (JobPropResourceSet in job-props mode, otherwise the global
        /// selection), fetches the entries, and builds item models. It keeps entries whose Type
        /// text equals "CMYK", passing them through AddFeedBackFiles in print-chart or feedback
        /// mode. On failure it leaves CmykFiles as it was and reports false.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict paramDict = new PropDict();
            paramDict.Add<int>(IOTID, IotId);

            if (IsFromJobProps)
            {
                paramDict.Add<string>("RsName", JobPropResourceSet);
            }
            else
            {
                paramDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
            if (IsLocalDataMode)
            {
                // Sets the shared static CMSResourceType to output CMYK profiles just before the
                // local query. The value stays set after Load returns.
                CmsCommonUtils.CMSResourceType = ResourceType.OUTPUT_CMYK_PROFILE;
                CmsCommonUtils.GetLocalDataModeList(string.Empty, (ret, arr) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        // Recreates the collection if the public setter left it null. Clearing
                        // instead of replacing keeps existing bindings to this instance valid.
                        _CmykFiles = _CmykFiles ?? (_CmykFiles = new ObservableCollection<DeviceLinkProfileItemModel>());
                        _CmykFiles.Clear();
                        if (arr.Length > 0)
                        {
                            // Local entries are built with the model's local-data flag, which is
                            // true on this path, while server entries below are built with false.
                            var cmykList = arr.item
                                .Select((x) => new DeviceLinkProfileItemModel((PropDict)x, IsLocalDataMode));
                            foreach (var deviceLinkProfileItemModelItem in cmykList)
                            {
                                var itemType = deviceLinkProfileItemModelItem.Type.ToString();
                                if (itemType == CMYK)
                                {
                                    if (IsFromPrintChart || IsFromFeedBack)
                                    {
                                        AddFeedBackFiles(_CmykFiles, deviceLinkProfileItemModelItem);
                                    }
                                    else
                                    {
                                        _CmykFiles.Add(deviceLinkProfileItemModelItem);
                                    }
                                }
                            }
                        }
                        OnPropertyChanged("CmykFiles");
                        completed(true);
                    }
                    else
                    {
                        CmsResultDetail = (int)VELDEVAN.ResourceManager.Cms.CmsErrorDetail.LOCALDATA_MODE_LIST_ERR;
                        completed(false);
                    }
                });
                // Returns so that the server request is not sent as well.
                return;
            }
            ResourceProxy.GetDeviceLinkProfileResourceList(paramDict, (CmsResResult result, PropArray array) =>
            {
                if (result == CmsResResult.OK)
                {
                    _CmykFiles = _CmykFiles ?? (_CmykFiles = new ObservableCollection<DeviceLinkProfileItemModel>());
                    _CmykFiles.Clear();
                    if (array.Length > 0)
                    {
                        var cmykList = array.item
                            .Select((x) => new DeviceLinkProfileItemModel((PropDict)x, false));
                        foreach (var deviceLinkProfileItemModelItem in cmykList)
                        {
                            var itemType = deviceLinkProfileItemModelItem.Type.ToString();
                            if (itemType == CMYK)
                            {
                                if (IsFromPrintChart || IsFromFeedBack)
                                {
                                    AddFeedBackFiles(_CmykFiles, deviceLinkProfileItemModelItem);
                                }
                                else
                                {
                                    _CmykFiles.Add(deviceLinkProfileItemModelItem);
                                }
                            }
                        }
                    }
                    OnPropertyChanged("CmykFiles");
                    completed(true);

                }
                else
                {
                    // Stores the server's CmsResResult code for the caller to inspect after
                    // completed(false).
                    CmsResultDetail = (int)result;
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Keeps a profile only if its last "_FB", found case-insensitively, is not at index 0, is
        /// followed by exactly two characters that int.TryParse accepts, and its FeedBackStatus is
        /// true. Example: "Paper_FB01" has length 10 and its suffix is at index 5; 5 + 5 = 10 and
        /// "01" parses, so the profile is added. "Paper_FB1" fails the length test, and "_FB01"
        /// fails because its index is 0.
        /// </summary>
        private void AddFeedBackFiles(ObservableCollection<DeviceLinkProfileItemModel> feedBackFiles, DeviceLinkProfileItemModel e)
        {
            int _backUpIndex = e.Name.ToUpper().LastIndexOf(_FB);

            int number;
            if (_backUpIndex > 0 && (_backUpIndex + 5 == e.Name.Length) && e.FeedBackStatus && int.TryParse(e.Name.Substring(_backUpIndex + 3, 2), out number))
            {
                feedBackFiles.Add(e);
            }
        }


        /// <summary>
        /// Receives the chosen profile in Apply. The first two constructors take it from the
        /// caller, and the third creates one.
        /// </summary>
        DeviceLinkProfileFactory _factory;

        /// <summary>
        /// Needs a selected item. In print-chart mode the name goes to the factory at once.
        /// Otherwise the model asks the server for the profile's feedback information and,
        /// depending on the mode, hands over the name, the item or the result dictionary. completed
        /// reports whether anything was handed over.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (SelectedItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "outputProfile_import_notSelect");
                completed(false);
                return;
            }
            string fileName = ((DeviceLinkProfileItemModel)SelectedItem).Name;
            
            if (IsFromPrintChart)
            {
                _factory.SetFactoryProps(null, fileName);
                completed(true);
                return;

            }
            else
            {
                PropDict paramDict = new PropDict();
                paramDict.Add<int>(IOTID, IotId);
                paramDict.Add<string>("Name", fileName);

                if (IsFromJobProps)
                {
                    paramDict.Add<string>("RsName", JobPropResourceSet);
                }
                else
                {
                    paramDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                }
                // The reply's "FeedBackStatus" decides the branch below, and in the plain case the
                // whole reply dictionary is passed on.
                ResourceProxy.GetFeedBackProfileList(paramDict, (resultDict, result) =>
                {
                    switch (result)
                    {
                        case ResourceResult.OK:
                            {
                                Boolean feedBackStatus = resultDict.Get<Boolean>("FeedBackStatus");
                                // Job props: a profile with feedback status needs a Yes from the
                                // user before its name is passed, and one without it is passed
                                // directly.
                                if (IsFromJobProps)
                                {
                                    if (feedBackStatus)
                                    {
                                        AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                _factory.SetFactoryProps(null, fileName);
                                                completed(true);
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        },
                                        (int)ASyncMessageButtons.YesNo, "devcielink_feedback_warning", fileName);
                                    }
                                    else
                                    {
                                        _factory.SetFactoryProps(null, fileName);
                                        completed(true);
                                    }
                                }
                                else
                                {
                                    // Raster image view follows the same confirmation rule but
                                    // passes the selected item model instead of the name.
                                    if (IsRasterImageView)
                                    {
                                        if (feedBackStatus)
                                        {
                                            AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    _factory.SetFactoryProps(null, (DeviceLinkProfileItemModel)SelectedItem);
                                                    completed(true);
                                                }
                                                else
                                                {
                                                    completed(false);
                                                }
                                            },
                                            (int)ASyncMessageButtons.YesNo, "devcielink_feedback_warning", fileName);
                                        }
                                        else
                                        {
                                            _factory.SetFactoryProps(null, (DeviceLinkProfileItemModel)SelectedItem);
                                            completed(true);
                                        }
                                    }
                                    else
                                    {
                                        // In the plain case a feedback status is required: the
                                        // reply dictionary goes to the factory with an empty first
                                        // argument, and without the status an error is shown.
                                        if (feedBackStatus)
                                        {
                                            _factory.SetFactoryProps(string.Empty, resultDict);
                                            completed(true);
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_Fail");
                                            Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                                            completed(false);
                                        }
                                    }
                                }
                                break;
                            }
                        // A missing profile gets its own message. Fatal and any other result codes
                        // share one error message.
                        case ResourceResult.RscNotExist:
                            {
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_NotExist");
                                Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                                completed(false);
                                break;
                                }
                        case ResourceResult.ResourceResultFatalError:
                            {
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_Error");
                                Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                                completed(false);
                                break;
                            }
                        default:
                            {
                                AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_Error");
                                Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                                completed(false);
                                break;
                            }
                    }
                });
            }
        }


        /// <summary>
        /// Keeps the list in step with resource set changes made elsewhere. The handler is detached
        /// by RemoveEventHandler once the dialog has closed or its load has failed.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            // Reloads and ignores the outcome. In job-props mode the reload still queries
            // JobPropResourceSet, so it returns the same set.
            Load((bool completed) => { });
        }

        /// <summary>
        /// Detaches the reload handler added by the constructor. Until this runs, the event source
        /// keeps the model alive and keeps reloading it.
        /// </summary>
        public void RemoveEventHandler()
        {
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
        }

        private DeviceLinkPropInfoVM _deviceLinkPropInfo = new DeviceLinkPropInfoVM();

        public DeviceLinkPropInfoVM DeviceLinkPropInfo
        {
            get
            {
                return _deviceLinkPropInfo;
            }
            set
            {
                _deviceLinkPropInfo = value;
                OnPropertyChanged("DeviceLinkPropInfo");
            }
        }

        /// <summary>
        /// Every path first clears the panel, so stale fields from the last profile never remain.
        /// Only a single selected item with an index other than -1 reaches the server. The format
        /// query takes its name from SelectedItemCMYK, while the panel's Name and Comment come from
        /// the passed item.
        /// </summary>
        public void SetPropInfo(ItemModel selectedItem)
        {
            if ((null == selectedItem) || (SelectedIndex == -1))
            {
                DeviceLinkPropInfo.PropInfoClear(true);
                return;
            }

            // With several profiles selected no single profile is shown, so the panel stays empty.
            if ((null != SelectedItems) && (SelectedItems.Count > 1))
            {
                DeviceLinkPropInfo.PropInfoClear(true);
                return;
            }

            DeviceLinkPropInfo.PropInfoClear(true);
            DeviceLinkProfileItemModel _selectedItem = (DeviceLinkProfileItemModel)selectedItem;
            DeviceLinkPropInfo.IotId = IotId;
            DeviceLinkPropInfo.Type = _selectedItem.Type;
            // The panel's Name, Comment and format are filled only in the asynchronous callback,
            // after Type and IotId are already set.
            GetCMYKDLPDataFormat((format, getFormatResult) =>
            {
                switch (getFormatResult)
                {
                    case ResourceResult.OK:
                        DeviceLinkPropInfo.Name = _selectedItem.Name;
                        DeviceLinkPropInfo.Comment = _selectedItem.Comment;
                        // The reported format is unsigned but is stored as an int.
                        DeviceLinkPropInfo.DataFormatKind = (int)format;
                        DeviceLinkPropInfo.LoadDeviceLinkPropInfo();
                        break;
                    // Invalid arguments and any other failure are handled alike: the panel is
                    // cleared, the result is logged and a warning is shown. Pressing OK dispatches
                    // a "ColorResourceListRefresh" server event with id 9.
                    case ResourceResult.ResourceResultInvalidArgument:
                    default:
                            Logger.Error("DeviceLinkProfile get property failed by Other from {0}", getFormatResult);
                            DeviceLinkPropInfo.PropInfoClear(true);
                            AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    ServerEvent msg = new ServerEvent()
                                    {
                                        type = "ColorResourceListRefresh",
                                        id = 9
                                    };
                                    ServiceLocator.Event.DispatchEvent(msg);
                                }
                            }), AsyncMessageButton.OK_BTN, "common_resource_property_failed");
                        
                        break;
                }
            });
        }

        /// <summary>
        /// A list opened without a factory (the touch views build their own).
        /// </summary>
        public DeviceLinkProfileModel(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack)
            : this(isFromJobProps, isFromPrintChart, isFromFeedBack, null)
        {
        }
    }
}
