using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Raw colour concentration entries as received. It must be set before
        /// ColorConcentrationData is first read, and its item must be an object array whose
        /// elements are PropDict, or the cast in that getter throws.
        /// </summary>
        public PropArray ColorConcentrationItemData { get; set; }

        /// <summary>
        /// Built lazily on first read and cached afterwards. Later changes to
        /// ColorConcentrationItemData are not picked up until the setter replaces the collection.
        /// </summary>
        public ObservableCollection<ColorConcentrationItemModel> ColorConcentrationData
        {
            get
            {
                if (_colorConcentrationItemDataCollection != null)
                {
                    return _colorConcentrationItemDataCollection;
                }

                _colorConcentrationItemDataCollection = new ObservableCollection<ColorConcentrationItemModel>();
                // Select is deferred, so the PropDict casts run inside the foreach below, not
                // here.
                var query = ((object[])ColorConcentrationItemData.item).Select(x => new ColorConcentrationItemModel((PropDict)x));

                _colorConcentrationItemDataCollection.Clear();
                int index = 0;
                foreach (var item in query)
                {
                    // ColorType is the zero-based position of the entry in the source array, so
                    // the first entry gets 0, the second 1 and so on. Reordering the source array
                    // changes which colour each model represents.
                    item.ColorType = index;
                    _colorConcentrationItemDataCollection.Add(item);
                    index = index + 1;
                }
                return _colorConcentrationItemDataCollection;
            }
            set
            {
                _colorConcentrationItemDataCollection = value;
                OnPropertyChanged("ColorConcentrationData");
            }
        }

        public ColorConcentrationItemModel SelectedColorItem
        {
            get
            {
                return _selectedColorItem;
            }
            set
            {
                _selectedColorItem = value;
                OnPropertyChanged("SelectedColorItem");
            }
        }

        public bool IsColorSettingChecked
        {
            get
            {
                return _isColorSettingChecked;
            }
            set
            {
                _isColorSettingChecked = value;
                OnPropertyChanged("IsColorSettingChecked");
            }
        }

        /// <summary>
        /// The new value is stored and announced on every set, but the preview and the adjustment
        /// points are refreshed only while CheckBrightness is true. This lets callers load a value
        /// without triggering a reload.
        /// </summary>
        public int BrightnessAdjustment
        {
            get
            {
                return _brightnessAdjustment;
            }
            set
            {
                _brightnessAdjustment = value;
                OnPropertyChanged("BrightnessAdjustment");

                if (!_CheckBrightness)
                {
                    return;
                }

                // ResetModeless runs before IsModeless is read, so the branch below sees the mode
                // after the reset.
                ResetModeless();

                // In the non-modeless case the preview data is fetched asynchronously. The
                // adjustment points are updated only when that fetch succeeds, and the progress
                // display is cancelled on both outcomes.
                if (!IsModeless)
                {
                    ShowRIVProgressFactory(0, false);
                    GetMiniFinisherDataAsync((sender, e) =>
                    {
                        if (MiniFinisherAsyncResult)
                        {
                            updatePointDataForBrightness();
                        }
                        else
                        {
                            Logger.Error("Get MiniFinisherData Is Failed.");
                        }
                        CancelRIVProgressFactory();
                    }, true, false, false);
                    return;
                }

                // In the modeless case the image is reloaded synchronously under a wait cursor,
                // and the cursor is cleared once the points have been updated.
                MouseHelper.OverrideCursor = Cursors.Wait;

                // Choose the anchor to reload from. The combined photo-and-text adjustment takes
                // precedence, then a text edit kind, and everything else falls back to the image
                // anchor.
                if (IsUserAdjustmentPhotoAndTextChecked)
                {
                    GetImageFromAnchor();
                }
                else if (EditKind.Contains(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text))
                {
                    GetImageFromTextAnchor();
                }
                else
                {
                    GetImageFromImgAnchor();
                }

                // updatepoint value for brightness
                updatePointDataForBrightness();

                MouseHelper.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Copies the current brightness onto the adjustment entry of each registered point. Only
        /// the first entry that matches the filter for a point is changed. The loop stops at the
        /// first point whose update returns false, and points without a matching entry are skipped.
        /// </summary>
        private void updatePointDataForBrightness()
        {
            foreach (var key in _registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> editPointList = new List<ColorAdjustmentItemModel>();
                // Page adjustment limits the match to entries for the current page number.
                // Otherwise only entries that are not page adjustments qualify.
                if (IsPageAdjustmentChecked)
                {
                    editPointList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Page.Equals(PageNo.ToString())).ToList();
                }
                else if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.SECURE)
                {
                    // For secure jobs without brightness overwrite, the match is further limited
                    // to entries of the current build member.
                    if (IsBrightnessOverwrite)
                    {
                        editPointList = ColorAdjustmentData.Where(cad => cad.PointNum == key && !cad.IsPageAdjustmentChecked).ToList();
                    }
                    else
                    {
                        editPointList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.BuildMemberId == BuildMemberId && !cad.IsPageAdjustmentChecked).ToList();
                    }
                }
                else
                {
                    editPointList = ColorAdjustmentData.Where(cad => cad.PointNum == key && !cad.IsPageAdjustmentChecked).ToList();
                }
                bool result = false;
                if (editPointList.Count > 0)
                {
                    editPointList[0].BrightnessAdjustment = _brightnessAdjustment;
                    // Page adjustment updates only this point. Otherwise the update is applied
                    // across all points through UpdateEditPointDataForAllPoint.
                    if (IsPageAdjustmentChecked)
                    {
                        result = UpdateEditPointData(key, _registerPointDict[key], editPointList[0]);
                    }
                    else
                    {
                        result = UpdateEditPointDataForAllPoint(key, _registerPointDict[key], editPointList[0], false);
                    }

                if (!result)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gate for the reload in BrightnessAdjustment. Setting it raises no change notification
        /// and triggers nothing by itself.
        /// </summary>
        public bool CheckBrightness
        {
            get
            {
                return _CheckBrightness;
            }
            set
            {
                _CheckBrightness = value;
            }
        }

        /// <summary>
        /// For this and the other plane and tag check setters, the field is stored before the
        /// reload so that InColor and InTag already reflect the new state when
        /// GetMiniFinisherDataByButtonPress runs.
        /// </summary>
        public bool IsCheckedPhoto
        {
            get
            {
                return _isCheckedPhoto;
            }
            set
            {
                _isCheckedPhoto = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedPhoto");
            }
        }

        public bool IsCheckedText
        {
            get
            {
                return _isCheckedText;
            }
            set
            {
                _isCheckedText = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedText");
            }
        }

        public bool IsCheckedC
        {
            get
            {
                return _isCheckedC;
            }
            set
            {
                _isCheckedC = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedC");
            }
        }

        public bool IsCheckedM
        {
            get
            {
                return _isCheckedM;
            }
            set
            {
                _isCheckedM = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedM");
            }
        }

        public bool IsCheckedY
        {
            get
            {
                return _isCheckedY;
            }
            set
            {
                _isCheckedY = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedY");
            }
        }

        public bool IsCheckedK
        {
            get
            {
                return _isCheckedK;
            }
            set
            {
                _isCheckedK = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedK");
            }
        }

        public bool IsCheckedCT
        {
            get
            {
                return _isCheckedCT;
            }
            set
            {
                _isCheckedCT = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedCT");
            }
        }

        public bool IsCheckedSTFront
        {
            get
            {
                return _isCheckedSTFront;
            }
            set
            {
                _isCheckedSTFront = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedSTFront");
            }
        }

        public bool IsCheckedSTBack
        {
            get
            {
                return _isCheckedSTBack;
            }
            set
            {
                _isCheckedSTBack = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedSTBack");
            }
        }

        /// <summary>
        /// Bit mask of the checked planes: K=1, C=2, M=4, Y=8, front spot toner=16, back spot
        /// toner=32. For example, C and K checked gives 2+1=3, and all six checked gives 63.
        /// IsCheckedCT does not contribute to the mask.
        /// </summary>
        public uint InColor
        {
            get
            {
                // composition CMYK and ST color
                return (uint)((_isCheckedC ? 2 : 0) + (_isCheckedM ? 4 : 0) + (_isCheckedY ? 8 : 0) + (_isCheckedK ? 1 : 0) + (_isCheckedSTFront ? 16 : 0) + (_isCheckedSTBack ? 32 : 0));
            }
        }

        /// <summary>
        /// Object tag code: photo only gives 1, text only gives 2, neither gives 0, and both give
        /// 3.
        /// </summary>
        public uint InTag
        {
            get
            {
                if (_isCheckedPhoto && !_isCheckedText)
                {
                    return 1;
                }

                if (!_isCheckedPhoto && _isCheckedText)
                {
                    return 2;
                }

                if (!_isCheckedPhoto && !_isCheckedText)
                {
                    return 0;
                }

                return 3;
            }
        }

        public ServiceResult DownLoadProFileResult
        {
            get
            {
                return _downLoadProFileResult;
            }
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
        }

        public string ButtonName
        {
            get;
            set;
        }

        public DateTime ButtonBeginTime
        {
            get;
            set;
        }

        public string PreViewBackgroundColor
        {
            get;
            set;
        }

        public string NavigatorBorderColor
        {
            get;
            set;
        }

        /// <summary>
        /// This property and the spot toner options below store their values without raising change
        /// notifications, so bound views do not refresh when they are set from code.
        /// </summary>
        public int SpTonerUseMode
        {
            get
            {
                return _spTonerUseMode;
            }
            set
            {
                _spTonerUseMode = value;
            }
        }

        public bool IsUseSpTonerChecked
        {
            get
            {
                return _isUseSpTonerChecked;
            }
            set
            {
                _isUseSpTonerChecked = value;
            }
        }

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

        public UserTrcPropModel UserTrcPropModel { get; set; }

        /// <summary>
        /// Switching to modeless disables all user adjustment controls. Switching back re-derives
        /// each enable flag from the current check states, so the order of the checks matters.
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
                if (value)
                {
                    // IsModeless is already stored at this point, which is what makes
                    // IsUserAdjustmentPhotoAndTextEnable force itself to false.
                    IsUserAdjustmentPhotoEnable = false;
                    IsUserAdjustmentPhotoCurveNameEnable = false;
                    IsUserAdjustmentPhotoAndTextEnable = false;
                    IsUserAdjustmentTextEnable = false;
                    IsUserAdjustmentTextCurveNameEnable = false;
                }
                else
                {
                    IsUserAdjustmentPhotoEnable = true;
                    IsUserAdjustmentPhotoAndTextEnable = true;

                    // The curve name selector follows its check box. The text controls stay
                    // disabled while the combined photo-and-text adjustment is checked.
                    if (IsUserAdjustmentPhotoChecked)
                    {
                        IsUserAdjustmentPhotoCurveNameEnable = true;
                    }
                    else
                    {
                        IsUserAdjustmentPhotoCurveNameEnable = false;
                    }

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
        /// The value must not be null, because Count is read right after assignment. A list
        /// containing the photo entry selects the photo curve name, any other non-empty list
        /// selects the text curve name, and an empty list clears the name.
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
                    if (EditKind.Contains(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                        UserAdjustmentCurveName = UserAdjustmentPhotoCurveName;
                    else
                        UserAdjustmentCurveName = UserAdjustmentTextCurveName;
                }
                else
                {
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
        /// The previous name is captured before overwriting so that UpdateEditPointData can move
        /// the points from the old curve to the new one. A null or empty name only stores and
        /// notifies, with no reload.
        /// </summary>
        public string UserAdjustmentTextCurveName
        {
            get
            {
                return _userAdjustmentTextCurveName;
            }
            set
            {
                String strSelectBeforeUserTrcName = _userAdjustmentTextCurveName;
                _userAdjustmentTextCurveName = value;
                OnPropertyChanged(USERADJUSTMENTTEXTCURVENAME_KEY);
                if (value != null && value != string.Empty)
                {
                    ShowRIVProgressFactory(0, false);
                    // The profile info is fetched first and the preview data after it. Only when
                    // both succeed are the edit points updated and the end time recorded. Every
                    // failure path cancels the progress display.
                    GetProfileInfo(value, "UAC", (getProfileInfoResult) =>
                    {
                        if (getProfileInfoResult)
                        {
                            GetMiniFinisherDataAsync((sender, e) =>
                            {
                                if (MiniFinisherAsyncResult)
                                {
                                    this.UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text, strSelectBeforeUserTrcName, _userAdjustmentTextCurveName);
                                    ToneCurveENDTime = System.DateTime.Now;
                                }
                                else
                                {
                                    Logger.Error("Get MiniFinisherData Is Failed.");
                                }
                                CancelRIVProgressFactory();
                            }, true, false, false);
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
        /// The requested value is ignored and false is stored whenever the viewer is modeless or no
        /// text tag exists. The getter can therefore return false even after true was assigned.
        /// </summary>
        public bool IsUserAdjustmentPhotoAndTextEnable
        {
            get
            {
                return _isUserAdjustmentPhotoAndTextEnable;
            }
            set
            {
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
        /// The stored value and notification come first, then the page adjustment info is updated,
        /// and then each point's page flag is set to the new value. Both calls read the new state.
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
                UpdatePageAdustmentInfo();
                UpdatePointIsPageAdjustCheckData(value);
            }
        }

        public bool CmykAdjustmentSpotColor
        {
            get
            {
                return _cmykAdjustmentSpotColor;
            }
            set
            {
                _cmykAdjustmentSpotColor = value;
                OnPropertyChanged("CmykAdjustmentSpotColor");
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
        /// The device link control is enabled only when correction is checked and the viewer is not
        /// modeless. The preview image is reloaded on every set, whether checked or unchecked.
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
                if (!this.IsModeless && _isCMYKColorCorrectionChecked)
                {
                    IsCmykDeviceLinkEnabled = true;

                }
                else
                {
                    IsCmykDeviceLinkEnabled = false;
                }
                OnPropertyChanged("IsCMYKColorCorrectionChecked");

                ObservableCollection<int> irsCollection;
                if (CmykDeviceLinkProfile != null && CmykDeviceLinkProfile != string.Empty)
                {

                    // The progress factory receives the values 0, 2 and 1 in this order, and both
                    // branches pass the same sequence. The start time is taken just before the
                    // reload begins.
                    irsCollection = new ObservableCollection<int>();
                    irsCollection.Add(0);
                    irsCollection.Add(2);
                    irsCollection.Add(1);

                    // set for Remove waitPane
                    ShowRIVProgressFactory(irsCollection);
                    _initStartTime = System.DateTime.Now;
                    // When a device link profile is named, its info must load before the image
                    // data is updated. If the info fails to load, the update is skipped and only
                    // the progress display is cancelled.
                    GetProfileInfo(CmykDeviceLinkProfile, "DLP", (getProfileInfoResult) =>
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
                else
                {
                    irsCollection = new ObservableCollection<int>();
                    irsCollection.Add(0);
                    irsCollection.Add(2);
                    irsCollection.Add(1);

                    // set for Remove waitPane
                    ShowRIVProgressFactory(irsCollection);
                    _initStartTime = System.DateTime.Now;
                    // When no profile is named, the image data is updated directly without a
                    // profile lookup.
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
        /// A non-empty name reloads the profile and the image data only while CMYK correction is
        /// checked. Otherwise the name is just stored and announced.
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
        /// Stores and announces the device link feedback state. Nothing in this file reads it.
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

        /// <summary>
        /// Setting this only stores and notifies the dialog opening type.
        /// </summary>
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
        /// Set without notification. Nothing in this file reads this flag.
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
        /// Stores and announces the warning feature value with no side effects.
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
