/*
 * Holds the raster image viewer model's settings for color adjustment, special toner, page
 * adjustment, CMYK color correction and device-link profiles as bindable properties. Most setters
 * store a backing field, and many also raise OnPropertyChanged with the property's own name. A few
 * setters also drive behaviour. Setting IsModeless recomputes the enable flags of the
 * user-adjustment controls from their check states, and IsUserAdjustmentPhotoAndTextEnable itself
 * refuses true while modeless or while _isExistTextTag is false. Toggling CMYK color correction,
 * or choosing a device-link profile while it is on, starts an asynchronous GetProfileInfo and
 * UpdateDeviceLinkImageData chain whose callbacks log failures and call CancelRIVProgressFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Portability.Helper;
using VELDEVAN.Foundation;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {


























        /// <summary>
        /// Plain stored flag. The setter raises no change notification, so a bound control is not
        /// refreshed when this is assigned from code; the same holds for the other special-toner
        /// members down to RivSTColorBack.
        /// </summary>
        public bool IsEmbossChecked
        {
            get
            {
                return _isEmbossChecked;
            }
            set
            {
                _isEmbossChecked = value;
            }
        }

        public bool IsGlossChecked
        {
            get
            {
                return _isGlossChecked;
            }
            set
            {
                _isGlossChecked = value;
            }
        }

        public bool IsSpColorFrontOverLay
        {
            get
            {
                return _isSpColorFrontOverLay;
            }
            set
            {
                _isSpColorFrontOverLay = value;
            }
        }

        public bool IsSpTonerSpecifyColorFront
        {
            get
            {
                return _isSpTonerSpecifyColorFront;
            }
            set
            {
                _isSpTonerSpecifyColorFront = value;
            }
        }

        /// <summary>
        /// Front-side special toner color kept as an unsigned value exactly as assigned; the setter
        /// does no range check and raises no notification.
        /// </summary>
        public uint SpTonerColorFront
        {
            get
            {
                return _spTonerColorFront;
            }
            set
            {
                _spTonerColorFront = value;
            }
        }

        public bool IsSpColorBackOverLay
        {
            get
            {
                return _isSpColorBackOverLay;
            }
            set
            {
                _isSpColorBackOverLay = value;
            }
        }

        public bool IsSpTonerSpecifyColorBack
        {
            get
            {
                return _isSpTonerSpecifyColorBack;
            }
            set
            {
                _isSpTonerSpecifyColorBack = value;
            }
        }

        public uint SpTonerColorBack
        {
            get
            {
                return _spTonerColorBack;
            }
            set
            {
                _spTonerColorBack = value;
            }
        }

        /// <summary>
        /// Integer counterpart for the front side, stored separately from SpTonerColorFront;
        /// nothing here converts between the two or keeps them in step.
        /// </summary>
        public int RivSTColorFront
        {
            get
            {
                return _rivSTColorFront;
            }
            set
            {
                _rivSTColorFront = value;
            }
        }

        public int RivSTColorBack
        {
            get
            {
                return _rivSTColorBack;
            }
            set
            {
                _rivSTColorBack = value;
            }
        }

        //print preview additional op
        public bool IsPageMoveShowMsg
        {
            get
            {
                return _isPageMoveShowMsg;
            }
            set
            {
                _isPageMoveShowMsg = value;
            }
        }

        /// <summary>
        /// Replacing the collection instance raises a notification so bound lists rebind. Adding or
        /// removing items is reported by the ObservableCollection itself, not by this setter.
        /// </summary>
        public ObservableCollection<ColorAdjustmentItemModel> ColorAdjustmentData
        {
            get
            {
                return _colorAdjustmentData;
            }
            set
            {
                _colorAdjustmentData = value;
                OnPropertyChanged("ColorAdjustmentData");
            }
        }

        /// <summary>
        /// Unlike ColorAdjustmentData, replacing this collection raises no notification, so a view
        /// bound to it keeps showing the old instance until it reads the property again.
        /// </summary>
        public ObservableCollection<ColorAdjustmentItemModel> AllColorAdjustmentData
        {
            get
            {
                return _allColorAdjustmentData;
            }
            set
            {
                _allColorAdjustmentData = value;
            }
        }

        /// <summary>
        /// Auto-property with no notification; it is only stored here.
        /// </summary>
        public UserTrcPropModel UserTrcPropModel { get; set; }

        /// <summary>
        /// Besides storing the mode, the setter recomputes every user-adjustment enable flag, so it
        /// must run after the check states it reads (photo, photo-and-text, text) already hold
        /// their final values.
        /// </summary>
        public bool IsModeless
        {
            get
            {
                return _isModeless;
            }
            set
            {
                _isModeless = value;
                OnPropertyChanged("IsModeless");
                // Modeless mode disables all five user-adjustment controls regardless of their
                // check states.
                if (value)
                {
                    IsUserAdjustmentPhotoEnable = false;
                    IsUserAdjustmentPhotoCurveNameEnable = false;
                    IsUserAdjustmentPhotoAndTextEnable = false;
                    IsUserAdjustmentTextEnable = false;
                    IsUserAdjustmentTextCurveNameEnable = false;
                }
                else
                {
                    // _isModeless is already assigned above, so the
                    // IsUserAdjustmentPhotoAndTextEnable setter sees the new false value; it still
                    // forces false when _isExistTextTag is false. Example: leaving modeless with
                    // no text tag leaves photo enabled but photo-and-text disabled.
                    IsUserAdjustmentPhotoEnable = true;
                    IsUserAdjustmentPhotoAndTextEnable = true;

                    // The photo curve-name control is only enabled while its photo option is
                    // checked.
                    if (IsUserAdjustmentPhotoChecked)
                    {
                        IsUserAdjustmentPhotoCurveNameEnable = true;
                    }
                    else
                    {
                        IsUserAdjustmentPhotoCurveNameEnable = false;
                    }

                    // When photo-and-text is checked, the text-only options are disabled.
                    // Otherwise text is enabled and its curve-name control follows
                    // IsUserAdjustmentTextChecked.
                    if (IsUserAdjustmentPhotoAndTextChecked)
                    {
                        IsUserAdjustmentTextEnable = false;
                        IsUserAdjustmentTextCurveNameEnable = false;
                    }
                    else
                    {
                        IsUserAdjustmentTextEnable = true;

                        if (IsUserAdjustmentTextChecked)
                        {
                            IsUserAdjustmentTextCurveNameEnable = true;
                        }
                        else
                        {
                            IsUserAdjustmentTextCurveNameEnable = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Assigning the list also chooses the curve name to show. The setter reads Count on the
        /// new value, so it expects a non-null list; null would throw a NullReferenceException
        /// after the notification has been raised.
        /// </summary>
        public List<string> EditKind
        {
            get
            {
                return _editKind;
            }
            set
            {
                _editKind = value;
                OnPropertyChanged("EditKind");
                if (EditKind.Count > 0)
                {
                    // Contains compares strings, so the photo curve name is used only when the
                    // list holds an entry equal to the localized photo label. Example: a list
                    // holding just the text label falls through to UserAdjustmentTextCurveName.
                    if (EditKind.Contains(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                        UserAdjustmentCurveName = UserAdjustmentPhotoCurveName;
                    else
                        UserAdjustmentCurveName = UserAdjustmentTextCurveName;
                }
                else
                {
                    // An empty selection clears the displayed curve name rather than keeping the
                    // previous one.
                    UserAdjustmentCurveName = String.Empty;
                }
            }
        }

        public string UserAdjustmentCurveName
        {
            get
            {
                return _userAdjustmentCurveName;
            }
            set
            {
                _userAdjustmentCurveName = value;
                OnPropertyChanged("UserAdjustmentCurveName");
            }
        }


        /// <summary>
        /// Non-generic IList, so the items are untyped and callers must cast them to the element
        /// type they expect. No notification is raised.
        /// </summary>
        public IList SelectedColorAdjustmentItems
        {
            get
            {
                return _selectedColorAdjustmentItems;
            }
            set
            {
                _selectedColorAdjustmentItems = value;
            }
        }

        /// <summary>
        /// Stored flag with no notification; nothing in this file reads it.
        /// </summary>
        public bool IsFromlUserTrcProp
        {
            get
            {
                return _isFromlUserTrcProp;
            }
            set
            {
                _isFromlUserTrcProp = value;
            }
        }

        public Cursor RIVPageCursor
        {
            get
            {
                return _rivPageCursor;
            }
            set
            {
                _rivPageCursor = value;
                OnPropertyChanged("RIVPageCursor");
            }
        }

        public bool IsUserAdjustmentPhotoEnable
        {
            get
            {
                return _isUserAdjustmentPhotoEnable;
            }
            set
            {
                _isUserAdjustmentPhotoEnable = value;
                OnPropertyChanged("IsUserAdjustmentPhotoEnable");
            }
        }

        public bool IsUserAdjustmentPhotoCurveNameEnable
        {
            get
            {
                return _isUserAdjustmentPhotoCurveNameEnable;
            }
            set
            {
                _isUserAdjustmentPhotoCurveNameEnable = value;
                OnPropertyChanged("IsUserAdjustmentPhotoCurveNameEnable");
            }
        }

        public bool IsUserAdjustmentTextCurveNameEnable
        {
            get
            {
                return _isUserAdjustmentTextCurveNameEnable;
            }
            set
            {
                _isUserAdjustmentTextCurveNameEnable = value;
                OnPropertyChanged("IsUserAdjustmentTextCurveNameEnable");
            }
        }

        /// <summary>
        /// The getter returns the last accepted value, which may be false even after true was
        /// assigned.
        /// </summary>
        public bool IsUserAdjustmentPhotoAndTextEnable
        {
            get
            {
                return _isUserAdjustmentPhotoAndTextEnable;
            }
            set
            {
                // Guard evaluated on every set: while modeless, or while no text tag exists, the
                // stored value becomes false whatever was passed. The notification is raised in
                // both cases so the bound control reflects the forced value.
                if (this.IsModeless || !_isExistTextTag)
                {
                    _isUserAdjustmentPhotoAndTextEnable = false;
                }
                else
                {
                    _isUserAdjustmentPhotoAndTextEnable = value;
                }
                OnPropertyChanged("IsUserAdjustmentPhotoAndTextEnable");
            }
        }

        public bool IsUserAdjustmentTextEnable
        {
            get
            {
                return _isUserAdjustmentTextEnable;
            }
            set
            {
                _isUserAdjustmentTextEnable = value;
                OnPropertyChanged("IsUserAdjustmentTextEnable");
            }
        }

        /// <summary>
        /// Besides storing the flag, the setter refreshes the page-adjustment info and passes the
        /// new value on to the point data.
        /// </summary>
        public bool IsPageAdjustmentChecked
        {
            get
            {
                return _isPageAdjustmentChecked;
            }
            set
            {
                _isPageAdjustmentChecked = value;
                OnPropertyChanged("IsPageAdjustmentChecked");
                // The field is assigned first, so both update calls see the new value. The
                // notification goes out before they run, so bound views may briefly show the flag
                // ahead of the refreshed data.
                UpdatePageAdustmentInfo();
                UpdatePointIsPageAdjustCheckData(value);
            }
        }


        public string PrinterMode
        {
            get
            {
                return _printerMode;
            }
            set
            {
                _printerMode = value;
                OnPropertyChanged("PrinterMode");
            }
        }

        public bool ImageEnhance
        {
            get
            {
                return _imageEnhance;
            }
            set
            {
                _imageEnhance = value;
                OnPropertyChanged("ImageEnhance");
            }
        }

        /// <summary>
        /// Lower-case property over _factory with no notification; it is only stored here.
        /// </summary>
        public RasterImageViewerFactory factory
        {
            get
            {
                return _factory;
            }
            set
            {
                _factory = value;
            }
        }

        public RIVSourceType SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                _sourceType = value;
                OnPropertyChanged("SourceType");
            }
        }

        /// <summary>
        /// Setting this property always starts a reload of the device-link image data, even when
        /// the value has not changed. Callers should assign it only when they want that work done.
        /// </summary>
        public bool IsCMYKColorCorrectionChecked
        {
            get
            {
                return _isCMYKColorCorrectionChecked;
            }
            set
            {
                _isCMYKColorCorrectionChecked = value;
                // The device-link control is enabled only for a checked, non-modeless viewer.
                // Example: checked while modeless leaves IsCmykDeviceLinkEnabled false.
                if (!this.IsModeless && _isCMYKColorCorrectionChecked)
                {
                    IsCmykDeviceLinkEnabled = true;

                }
                else
                {
                    IsCmykDeviceLinkEnabled = false;
                }
                OnPropertyChanged("IsCMYKColorCorrectionChecked");

                // Both branches below build the same three-entry collection and pass it to
                // ShowRIVProgressFactory. They differ only in whether profile information is
                // fetched before the image update.
                ObservableCollection<int> irsCollection;
                // A profile name that is non-null and non-empty is loaded with GetProfileInfo
                // before the image update. An unchecked box still runs this path when a profile is
                // set, because this test does not look at the check state.
                if (CmykDeviceLinkProfile != null && CmykDeviceLinkProfile != string.Empty)
                {

                    irsCollection = new ObservableCollection<int>();
                    irsCollection.Add(0);
                    irsCollection.Add(2);
                    irsCollection.Add(1);

                    // set for Remove waitPane
                    ShowRIVProgressFactory(irsCollection);
                    // Start time recorded just before the asynchronous work begins.
                    _initStartTime = System.DateTime.Now;
                    // "DLP" is passed as the profile kind. The image update runs only after
                    // GetProfileInfo reports success through its callback.
                    GetProfileInfo(CmykDeviceLinkProfile, "DLP", (getProfileInfoResult) =>
                    {
                        if (getProfileInfoResult)
                        {
                            // Every completion path, whether the update succeeds or fails and
                            // whether profile loading succeeds or fails, ends in
                            // CancelRIVProgressFactory, which pairs with the
                            // ShowRIVProgressFactory call above.
                            UpdateDeviceLinkImageData((result) =>
                            {
                                if (!result)
                                {
                                    Logger.Error("Update DeviceLinkImageData Is Failed.");
                                }
                                // A failed update is only logged. The progress indicator is
                                // cancelled either way, and no error is returned to the caller of
                                // the setter.
                                CancelRIVProgressFactory();
                            });
                        }
                        else
                        {
                            // A failed profile load skips the image update entirely. It logs the
                            // failure and cancels progress.
                            Logger.Error("Get ProfileInfo Is Failed.");
                            CancelRIVProgressFactory();
                        }
                    });
                }
                else
                {
                    // With no profile name set, the image data is updated directly without
                    // fetching profile information.
                    irsCollection = new ObservableCollection<int>();
                    irsCollection.Add(0);
                    irsCollection.Add(2);
                    irsCollection.Add(1);

                    // set for Remove waitPane
                    ShowRIVProgressFactory(irsCollection);
                    _initStartTime = System.DateTime.Now;
                    // Same completion handling as the profile path: log on failure, then always
                    // cancel the progress indicator.
                    UpdateDeviceLinkImageData((result) =>
                    {
                        if (!result)
                        {
                            Logger.Error("Update DeviceLinkImageData Is Failed.");
                        }
                        CancelRIVProgressFactory();
                    });
                }
            }
        }

        /// <summary>
        /// Stored enable flag with notification. It is independent of IsCMYKColorCorrectionChecked;
        /// nothing in this file derives one from the other.
        /// </summary>
        public bool IsCMYKColorCorrectionUnitEnabled
        {
            get
            {
                return _isCMYKColorCorrectionUnitEnabled;
            }
            set
            {
                _isCMYKColorCorrectionUnitEnabled = value;
                OnPropertyChanged("IsCMYKColorCorrectionUnitEnabled");
            }
        }

        /// <summary>
        /// Besides direct assignment, this flag is recomputed every time
        /// IsCMYKColorCorrectionChecked is set.
        /// </summary>
        public bool IsCmykDeviceLinkEnabled
        {
            get
            {
                return _isCmykDeviceLinkEnabled;
            }
            set
            {
                _isCmykDeviceLinkEnabled = value;
                OnPropertyChanged("IsCmykDeviceLinkEnabled");
            }
        }

        public bool IsInputProfileEnabled
        {
            get
            {
                return _isInputProfileEnabled;
            }
            set
            {
                _isInputProfileEnabled = value;
                OnPropertyChanged("IsInputProfileEnabled");
            }
        }

        /// <summary>
        /// Despite the Is prefix, this holds a WPF Visibility value, not a bool, so bindings use it
        /// directly without a converter.
        /// </summary>
        public Visibility IsCmykDeviceLinkShow
        {
            get
            {
                return _isCmykDeviceLinkShow;
            }
            set
            {
                _isCmykDeviceLinkShow = value;
                OnPropertyChanged("IsCmykDeviceLinkShow");
            }
        }

        public Visibility IsInputProfileShow
        {
            get
            {
                return _isInputProfileShow;
            }
            set
            {
                _isInputProfileShow = value;
                OnPropertyChanged("IsInputProfileShow");
            }
        }

        /// <summary>
        /// Assigning a non-empty profile name while CMYK correction is checked reloads profile
        /// information and image data. Null, empty or unchecked only stores the name and notifies.
        /// </summary>
        public string CmykDeviceLinkProfile
        {
            get
            {
                return _cmykDeviceLinkProfile;
            }
            set
            {
                _cmykDeviceLinkProfile = value;
                OnPropertyChanged("CmykDeviceLinkProfile");
                if (value != null && value != string.Empty && IsCMYKColorCorrectionChecked)
                {
                    // Same "DLP" chain as in IsCMYKColorCorrectionChecked, but this setter does
                    // not call ShowRIVProgressFactory or record _initStartTime; its callbacks
                    // still call CancelRIVProgressFactory on every outcome.
                    GetProfileInfo(value, "DLP", (getProfileInfoResult) =>
                    {
                        if (getProfileInfoResult)
                        {
                            UpdateDeviceLinkImageData((result) =>
                            {
                                if (!result)
                                {
                                    Logger.Error("Update DeviceLinkImageData Is Failed.");
                                }
                                CancelRIVProgressFactory();
                            });
                        }
                        else
                        {
                            Logger.Error("Get ProfileInfo Is Failed.");
                            CancelRIVProgressFactory();
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Stored status flag with notification; nothing in this file sets it from the device-link
        /// update results.
        /// </summary>
        public bool DviceLinkFeedBackStatus
        {
            get
            {
                return _dviceLinkFeedBackStatus;
            }
            set
            {
                _dviceLinkFeedBackStatus = value;
                OnPropertyChanged("DviceLinkFeedBackStatus");
            }
        }

        /// <summary>
        /// Stored with notification only; the failure callbacks in this file log errors but do not
        /// set this flag.
        /// </summary>
        public bool IsDeviceLinkFileNotFound
        {
            get
            {
                return _isDeviceLinkFileNotFound;
            }
            set
            {
                _isDeviceLinkFileNotFound = value;
                OnPropertyChanged("IsDeviceLinkFileNotFound");
            }
        }

        public string CmykImageProfileName
        {
            get
            {
                return _cmykImageProfileName;
            }
            set
            {
                _cmykImageProfileName = value;
                OnPropertyChanged("CmykImageProfileName");
            }
        }

        public bool IsCMYKEnabled
        {
            get
            {
                return _isCMYKEnabled;
            }
            set
            {
                _isCMYKEnabled = value;
                OnPropertyChanged("IsCMYKEnabled");
            }
        }

        public bool IsUserAdjustmentEnabled
        {
            get
            {
                return _isUserAdjustmentEnabled;
            }
            set
            {
                _isUserAdjustmentEnabled = value;
                OnPropertyChanged("IsUserAdjustmentEnabled");
            }
        }

        public bool IsRegisterPointListEnable
        {
            get
            {
                return _isRegisterPointListEnable;
            }
            set
            {
                _isRegisterPointListEnable = value;
                OnPropertyChanged("IsRegisterPointListEnable");
            }
        }

        public OPENING_DIALOG_TYPE OpeningType
        {
            get
            {
                return _openingType;
            }
            set
            {
                _openingType = value;
                OnPropertyChanged("OpeningType");
            }
        }

        public bool UsePdfXProfile
        {
            get
            {
                return _usePdfXProfile;
            }
            set
            {
                _usePdfXProfile = value;
                OnPropertyChanged("UsePdfXProfile");
            }
        }

        public bool GrayMode
        {
            get
            {
                return _grayMode;
            }
            set
            {
                _grayMode = value;
                OnPropertyChanged("GrayMode");
            }
        }

        public bool CmykColorCorrectionSystem
        {
            get
            {
                return _cmykColorCorrectionSystem;
            }
            set
            {
                _cmykColorCorrectionSystem = value;
                OnPropertyChanged("CmykColorCorrectionSystem");
            }
        }

        /// <summary>
        /// Profile type kept as a raw byte; the setter accepts any value from 0 to 255 without
        /// validation.
        /// </summary>
        public byte CmykProfileType
        {
            get
            {
                return _cmykProfileType;
            }
            set
            {
                _cmykProfileType = value;
                OnPropertyChanged("CmykProfileType");
            }
        }

        /// <summary>
        /// Stored flag with no notification; nothing in this file reads it.
        /// </summary>
        public bool IsFromDeviceLinkProfileProp
        {
            get
            {
                return _isFromDeviceLinkProfileProp;
            }
            set
            {
                _isFromDeviceLinkProfileProp = value;
            }
        }
        /// <summary>
        /// Stored string with notification; the setter does no validation.
        /// </summary>
        public string CurrentPreView
        {
            get
            {
                return _currentPreView;
            }
            set
            {
                _currentPreView = value;
                OnPropertyChanged("CurrentPreView");
            }
        }

        /// <summary>
        /// color LayerSetting value
        /// </summary>
        public string SelectedColorSettingValue
        {
            get
            {
                return _selectedColorSettingValue;
            }
            set
            {
                _selectedColorSettingValue = value;
                OnPropertyChanged("SelectedColorSettingValue");
            }
        }
        /// <summary>
        /// Plain integer with notification; the setter applies no range check to the value.
        /// </summary>
        public int WarningFeatureInfo
        {
            get
            {
                return _warningFeatureInfo;
            }
            set
            {
                _warningFeatureInfo = value;
                OnPropertyChanged("WarningFeatureInfo");
            }
        }
    }
}
