/*
 * Exposes the raster image viewer model's state to its view as properties, most of which store a
 * backing field and then raise a change notification so bindings refresh. Some setters also start
 * work. Changing a user tone curve name or the brightness fetches data asynchronously behind a
 * progress dialog and then updates the edit points. Each channel or tag checkbox toggle calls
 * GetMiniFinisherDataByButtonPress. The progress dialog reference rivProgressFactory is shared:
 * the ShowRIVProgressFactory overloads replace it, and CancelRIVProgressFactory closes and clears
 * it, so every asynchronous path opens it before the fetch and closes it in each callback branch.
 * InColor and InTag pack the checkbox states into bit masks, and several timing setters log
 * elapsed milliseconds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Media;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using MSG = VELDEVAN.Foundation.Resources.Messages;
using System.Windows.Media.Effects;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImageViewerSample のビュー モデル
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Builds the fixed list of preview page colors, one PropDict per choice, each with three
        /// keys. FillColor holds the WPF Color text form, so FromArgb(255, 255, 255, 255) becomes
        /// "#FFFFFFFF". ColorName holds the localized label and ColorKey the PreviewPagecolorKind
        /// value. Fifteen entries are added, white first and light blue last, and the order of
        /// these blocks fixes each color's position in the returned list.
        /// </summary>
        private PrintService.PropArray InitPageColor()
        {
            PrintService.PropArray previewPage = new PrintService.PropArray();
            PrintService.PropDict dict = new PrintService.PropDict();

            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 255, 255, 255).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_White);
            dict.Add("ColorKey", PreviewPagecolorKind.WHITE);
            previewPage.Add(dict);

            // The variable is rebound to a fresh PropDict before each color; adding to the
            // previous instance instead would make the list entries share one dictionary and
            // overwrite each other's keys.
            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 0, 0, 0).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Black);
            dict.Add("ColorKey", PreviewPagecolorKind.BLACK);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 75, 156, 213).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Blue);
            dict.Add("ColorKey", PreviewPagecolorKind.BLUE);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 251, 208, 29).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Yellow);
            dict.Add("ColorKey", PreviewPagecolorKind.YELLOW);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 59, 175, 117).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Green);
            dict.Add("ColorKey", PreviewPagecolorKind.GREEN);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 255, 192, 203).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Pink);
            dict.Add("ColorKey", PreviewPagecolorKind.PINK);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 222, 210, 191).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Ivory);
            dict.Add("ColorKey", PreviewPagecolorKind.IVORY);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 128, 128, 128).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Gray);
            dict.Add("ColorKey", PreviewPagecolorKind.GRAY);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 192, 149, 103).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Buff);
            dict.Add("ColorKey", PreviewPagecolorKind.BUFF);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 218, 165, 32).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Goldenrod);
            dict.Add("ColorKey", PreviewPagecolorKind.GLODENROD);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 215, 29, 59).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Red);
            dict.Add("ColorKey", PreviewPagecolorKind.RED);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 255, 165, 0).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Orange);
            dict.Add("ColorKey", PreviewPagecolorKind.ORANGE);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 52, 61, 85).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_NavyBlue);
            dict.Add("ColorKey", PreviewPagecolorKind.NAVYBULE);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 80, 56, 48).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_Chocolate);
            dict.Add("ColorKey", PreviewPagecolorKind.CHOCOLATE);
            previewPage.Add(dict);

            dict = new PrintService.PropDict();
            dict.Add("FillColor", System.Windows.Media.Color.FromArgb(255, 181, 229, 246).ToString());
            dict.Add("ColorName", MSG.ComboStrings.RasterImageViewerView_PageColor_LightBlue);
            dict.Add("ColorKey", PreviewPagecolorKind.LIGHTBLUE);
            previewPage.Add(dict);

            return previewPage;
        }

        /// <summary>
        /// The setter logs the tone curve change time as the span from _toneCurvebeginTime to the
        /// assigned value, so a begin time t and a value t + 250 ms log "250ms".
        /// _toneCurvebeginTime has to be stamped before the change starts for the logged span to
        /// mean anything.
        /// </summary>
        public DateTime ToneCurveENDTime
        {
            set
            {
                _toneCurveENDTime = value;
                Logger.Debug("RasterImageViewer's ChengeToneCurve Spend Time: {0}",
                    (_toneCurveENDTime - _toneCurvebeginTime).TotalMilliseconds.ToString() + "ms");
            }
            get
            {
                return _toneCurveENDTime;
            }
        }

        public bool GetOriginalImageError
        {
            set
            {
                _getOriginalImageError = value;
            }
            get
            {
                return _getOriginalImageError;
            }
        }

        /// <summary>
        /// Unlike ToneCurveENDTime, the logged span runs from _pageStartBeginTime to DateTime.Now
        /// at the moment of assignment, not to the assigned value, so the log reflects when the
        /// setter runs.
        /// </summary>
        public DateTime RIVLoadEndTime
        {
            set
            {
                _rivLoadEndTime = value;
                DateTime endTime = DateTime.Now;
                Logger.Info("RasterImageViewer Page Start Spend Time: {0}",
                    (endTime - _pageStartBeginTime).TotalMilliseconds.ToString() + "ms");
            }
            get
            {
                return _rivLoadEndTime;
            }
        }


        public bool LockJob
        {
            set
            {
                _lockJob = value;
            }
            get
            {
                return _lockJob;
            }
        }

        public bool ImageWarning
        {
            set
            {
                _imageWarning = value;
            }
            get
            {
                return _imageWarning;
            }
        }

        /// <summary>
        /// Besides notifying the view, the stored id narrows which sub-job entries
        /// updatePointDataForBrightness changes when IsBrightnessOverwrite is false.
        /// </summary>
        public UInt32 BuildMemberId
        {
            set
            {
                _buildMemberId = value;
                OnPropertyChanged("BuildMemberId");
            }
            get
            {
                return _buildMemberId;
            }
        }

        public bool IsImageUserAdjustOverwrite
        {
            set
            {
                _isImageUserAdjustOverwrite = value;
                OnPropertyChanged("IsImageUserAdjustOverwrite");
            }
            get
            {
                return _isImageUserAdjustOverwrite;
            }
        }

        public bool IsTextUserAdjustOverwrite
        {
            set
            {
                _isTextUserAdjustOverwrite = value;
                OnPropertyChanged("IsTextUserAdjustOverwrite");
            }
            get
            {
                return _isTextUserAdjustOverwrite;
            }
        }

        /// <summary>
        /// For sub jobs this decides the brightness update scope: true updates non-page entries of
        /// any build member, false only those whose BuildMemberId matches this model's.
        /// </summary>
        public bool IsBrightnessOverwrite
        {
            set
            {
                _isBrightnessOverwrite = value;
                OnPropertyChanged("IsBrightnessOverwrite");
            }
            get
            {
                return _isBrightnessOverwrite;
            }
        }

        public int CreateImageResult
        {
            set
            {
                _createImageResult = value;
            }
            get
            {
                return _createImageResult;
            }
        }

        /// <summary>
        /// Static, so one value is shared by every instance of the model rather than held per
        /// dialog.
        /// </summary>
        public static PrintService.JobPropServiceResult SaveRasterDeleteResult { get; set; }

        public int CollectPageResult
        {
            set
            {
                _collectPageResult = value;
            }
            get
            {
                return _collectPageResult;
            }
        }

        public bool IsMsgNoButtonCheckedResult
        {
            set
            {
                _isMsgNoButtonCheckedResult = value;
            }
            get
            {
                return _isMsgNoButtonCheckedResult;
            }
        }

        public RIV_STATUS MemoryMsgErrorResult
        {
            set
            {
                _memoryMsgErrorResult = value;
            }
            get
            {
                return _memoryMsgErrorResult;
            }

        }

        public PrintService.PropDict EnvironmentDict
        {
            set
            {
                _environmentDict = value;
                OnPropertyChanged("EnvironmentDict");
            }
            get
            {
                return _environmentDict;
            }
        }

        public UInt32 JobId { get; set; }

        public int CurrentRIVImageResolution
        {
            set
            {
                _currentRIVImageResolution = value;
            }
            get
            {
                return _currentRIVImageResolution;
            }
        }

        /// <summary>
        /// This setter raises a notification, while CurrentRIVImageResolution's does not, so a
        /// bound view only sees changes made through this property.
        /// </summary>
        public int OldRIVImageResolution
        {
            set
            {
                _oldRIVImageResolution = value;
                OnPropertyChanged("OldRIVImageResolution");
            }
            get
            {
                return _oldRIVImageResolution;
            }
        }

        public CepJobInformationEnum.JOB_INFO_JOB_TYPE JobType { get; set; }

        public int PageCount { get; set; }

        /// <summary>
        /// This setter and the three below notify under key constants instead of literal names, and
        /// bound views refresh only if each constant carries the matching property name.
        /// </summary>
        public int PageRangeMode
        {
            set
            {
                _pageRangeMode = value;
                OnPropertyChanged(PAGERANGEMODE_KEY);
            }
            get
            {
                return _pageRangeMode;
            }
        }

        public bool RecordSpecified
        {
            set
            {
                _recordSpecified = value;
                OnPropertyChanged(RECORDSPECIFIEDE_KEY);
            }
            get
            {
                return _recordSpecified;
            }
        }

        public int Record
        {
            set
            {
                _record = value;
                OnPropertyChanged(RECORD_KEY);
            }
            get
            {
                return _record;
            }
        }

        /// <summary>
        /// Also keys the per-page photo-and-text record and filters page-level entries in
        /// updatePointDataForBrightness, so it must already hold the current page before either
        /// runs.
        /// </summary>
        public int PageNo
        {
            set
            {
                _pageNo = value;
                OnPropertyChanged(PAGENO_KEY);
            }
            get
            {
                return _pageNo;
            }
        }

        public double PagePreViewImageWidth { get; set; }

        public double PagePreViewImageHeight { get; set; }

        public BitmapSource PagePreViewImage
        {
            set
            {
                _pagePreViewImage = value;
                OnPropertyChanged("PagePreViewImage");
            }
            get
            {
                return _pagePreViewImage;
            }
        }

        public String SelectedMagnification
        {
            set
            {
                _selectedMagnification = value;
                OnPropertyChanged("SelectedMagnification");
            }
            get
            {
                return _selectedMagnification;
            }
        }

        public BitmapSource PagePreviewOrginalImage
        {
            set
            {
                _pagePreviewOrginalImage = value;
                OnPropertyChanged("PagePreviewOrginalImage");
            }
            get
            {
                return _pagePreviewOrginalImage;
            }
        }

        public String PixelInformation
        {
            set
            {
                _pixelInformation = value;
                OnPropertyChanged("PixelInformation");
            }
            get
            {
                return _pixelInformation;
            }
        }

        public String OldPixelInformation
        {
            set
            {
                _oldpixelInformation = value;
                OnPropertyChanged("OldPixelInformation");
            }
            get
            {
                return _oldpixelInformation;
            }
        }
        /// <summary>
        /// Looks up the expected time for one API index through getMaxTime and opens a new progress
        /// dialog with it, replacing the reference in rivProgressFactory; isTimeIndeterminate is
        /// passed straight through as the second constructor argument.
        /// </summary>
        public void ShowRIVProgressFactory(int apiNameIndex, bool isTimeIndeterminate = false)
        {
            int getMaxTimeNum = getMaxTime(apiNameIndex);

            rivProgressFactory = new RIVProgressFactory(false, isTimeIndeterminate, getMaxTimeNum);
            rivProgressFactory.ShowDialog();
        }

        /// <summary>
        /// Sums the expected times of all given indexes. For indexes {1, 3}, where entry 1 holds 5,
        /// entry 3 holds 0 and entry 0 holds 2, the total is 5 + 2 = 7. An empty collection gives
        /// 0, and this overload always passes false for the indeterminate flag.
        /// </summary>
        public void ShowRIVProgressFactory(ObservableCollection<int> apiNames)
        {
            int inition = 0;
            foreach (int apiNameIndex in apiNames)
            {
                inition += getMaxTime(apiNameIndex);
            }

            rivProgressFactory = new RIVProgressFactory(false, false, inition);
            rivProgressFactory.ShowDialog();
        }

        /// <summary>
        /// Entry 0 serves as the default: when the entry for the index is zero, the entry at 0 is
        /// returned instead, so an index whose time is unset still gets a non-zero duration if
        /// entry 0 has one.
        /// </summary>
        private int getMaxTime(int apiNameIndex)
        {
            int getMaxTimeNum = 0;

            if (_miniFinisherCompletedTimeList[apiNameIndex] != 0)
            {
                getMaxTimeNum = _miniFinisherCompletedTimeList[apiNameIndex];
            }
            else
            {
                getMaxTimeNum = _miniFinisherCompletedTimeList[0];
            }

            return getMaxTimeNum;
        }

        /// <summary>
        /// AutoClose is raised only for the duration of Close and lowered again before the
        /// reference is dropped. Clearing the field makes a second call do nothing, which lets
        /// success and failure branches call this unconditionally.
        /// </summary>
        public void CancelRIVProgressFactory()
        {
            if (rivProgressFactory != null)
            {
                rivProgressFactory.AutoClose = true;
                rivProgressFactory.DialogView.Close();
                rivProgressFactory.AutoClose = false;
                rivProgressFactory = null;
            }
        }

        public BackgroundWorker BackgroundWorkerObj
        {
            get
            {
                return _backgroundWorkerObj;
            }
            set
            {
                _backgroundWorkerObj = value;
            }
        }

        /// <summary>
        /// The completion callbacks in this file read this flag to choose between applying the
        /// fetched data and logging an error.
        /// </summary>
        public bool MiniFinisherAsyncResult
        {
            set
            {
                _miniFinisherAsyncResult = value;
            }
            get
            {
                return _miniFinisherAsyncResult;
            }
        }

        public DateTime InitStartTime
        {
            get
            {
                return _initStartTime;
            }
            set
            {
                _initStartTime = value;
            }
        }

        /// <summary>
        /// Reading this property has a side effect: it recomputes
        /// IsUserAdjustmentPhotoCurveNameEnable from the current state before returning the stored
        /// flag.
        /// </summary>
        public bool IsUserAdjustmentPhotoChecked
        {
            get
            {
                // The curve name is enabled only when the dialog is not modeless and the photo box
                // is checked; with IsModeless true it stays disabled even when checked.
                if (!IsModeless && _isUserAdjustmentPhotoChecked)
                {
                    IsUserAdjustmentPhotoCurveNameEnable = true;
                }
                else
                {
                    IsUserAdjustmentPhotoCurveNameEnable = false;
                }
                return _isUserAdjustmentPhotoChecked;
            }
            set
            {
                _isUserAdjustmentPhotoChecked = value;
                OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);
            }
        }

        public String UserAdjustmentPhotoCurveName
        {
            get
            {
                return _userAdjustmentPhotoCurveName;
            }
            set
            {
                // The previous name is captured before the field is overwritten so that
                // UpdateEditPointData can receive both the old and the new curve names.
                String strSelectBeforeUserTrcName = _userAdjustmentPhotoCurveName;
                _userAdjustmentPhotoCurveName = value;
                OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);
                // A null or empty name is only stored and announced; no progress dialog opens and
                // no profile is fetched.
                if (value != null && value != String.Empty)
                {
                    // The dialog uses the expected time of index 0, and every branch of the
                    // callback chain below closes it again.
                    ShowRIVProgressFactory(0);
                    // Two stages run in order: the "UAC" profile for the new name must load before
                    // mini finisher data is requested. A failure at either stage logs an error and
                    // closes the dialog without touching the edit points.
                    GetProfileInfo(value, "UAC", isSuccessed =>
                    {
                        if (isSuccessed)
                        {
                            GetMiniFinisherDataAsync((sender, e) =>
                            {
                                if (MiniFinisherAsyncResult)
                                {
                                    // The callback reads the field at completion time, not the
                                    // captured value, so if the name changed again meanwhile the
                                    // newest name is passed as the target.
                                    UpdateEditPointData(MSG.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo, strSelectBeforeUserTrcName, _userAdjustmentPhotoCurveName);
                                    // Assigning the end time triggers the elapsed-time log in the
                                    // ToneCurveENDTime setter.
                                    ToneCurveENDTime = DateTime.Now;
                                }
                                else
                                {
                                    Logger.Error("Get MiniFinisherData Is Failed.");
                                }
                                CancelRIVProgressFactory();
                            }, true);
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

        public bool IsCancelExecuteFlg
        {
            set
            {
                _isCancelExecuteFlg = value;
            }
            get
            {
                return _isCancelExecuteFlg;
            }
        }

        /// <summary>
        /// Like the photo getter, reading this recomputes enable flags. The text checkbox is
        /// enabled only when the dialog is not modeless and photo-and-text is off. The text curve
        /// name is enabled only when, in addition, text is checked. For example, with the dialog
        /// not modeless, text checked and photo-and-text checked, both flags become false.
        /// </summary>
        public bool IsUserAdjustmentPhotoAndTextChecked
        {
            get
            {
                if (!IsModeless)
                {
                    IsUserAdjustmentTextEnable = !_isUserAdjustmentPhotoAndTextChecked;
                }
                else
                {
                    IsUserAdjustmentTextEnable = false;
                }

                if (!IsModeless && _isUserAdjustmentTextChecked && !_isUserAdjustmentPhotoAndTextChecked)
                {
                    IsUserAdjustmentTextCurveNameEnable = true;
                }
                else
                {
                    IsUserAdjustmentTextCurveNameEnable = false;
                }
                return _isUserAdjustmentPhotoAndTextChecked;
            }
            set
            {
                _isUserAdjustmentPhotoAndTextChecked = value;
                OnPropertyChanged(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY);
                // The state is also recorded per page under the current PageNo text, so page 3 is
                // stored under "3"; PageNo must be moved to the new page before this is set.
                _pagePhotoAndTextCheckedInfoDict.Set(PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);
            }
        }

        /// <summary>
        /// Recomputes the text curve name enable flag with the same condition as
        /// IsUserAdjustmentPhotoAndTextChecked's getter, so reading either property leaves the flag
        /// consistent.
        /// </summary>
        public bool IsUserAdjustmentTextChecked
        {
            get
            {
                if (!IsModeless && _isUserAdjustmentTextChecked && !_isUserAdjustmentPhotoAndTextChecked)
                {
                    IsUserAdjustmentTextCurveNameEnable = true;
                }
                else
                {
                    IsUserAdjustmentTextCurveNameEnable = false;
                }
                return _isUserAdjustmentTextChecked;
            }
            set
            {
                _isUserAdjustmentTextChecked = value;
                OnPropertyChanged(ISUSERADJUSTMENTTEXTCHECKED_KEY);
            }
        }

        /// <summary>
        /// Mirrors UserAdjustmentPhotoCurveName: it captures the old name, skips all work for null
        /// or empty, and otherwise runs the same profile-then-data chain, passing the Text edit
        /// kind label to UpdateEditPointData.
        /// </summary>
        public String UserAdjustmentTextCurveName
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
                if (value != null && value != String.Empty)
                {
                    ShowRIVProgressFactory(0);
                    GetProfileInfo(value, "UAC", isSuccessed =>
                    {
                        if (isSuccessed)
                        {
                            GetMiniFinisherDataAsync((sender, e) =>
                            {
                                if (MiniFinisherAsyncResult)
                                {
                                    UpdateEditPointData(MSG.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text, strSelectBeforeUserTrcName, _userAdjustmentTextCurveName);
                                    ToneCurveENDTime = DateTime.Now;
                                }
                                else
                                {
                                    Logger.Error("Get MiniFinisherData Is Failed.");
                                }
                                CancelRIVProgressFactory();
                            }, true);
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
        /// Raw source list for ColorConcentrationData; it is read only when that collection is
        /// first built, so later changes here are not reflected until ColorConcentrationData is set
        /// to null.
        /// </summary>
        public PrintService.PropArray ColorConcentrationItemData { get; set; }

        public ObservableCollection<ColorConcentrationItemModel> ColorConcentrationData
        {
            set
            {
                _colorConcentrationItemDataCollection = value;
                OnPropertyChanged("ColorConcentrationData");
            }
            get
            {
                // The collection is built lazily on first read and cached; assigning null through
                // the setter forces a rebuild from ColorConcentrationItemData on the next read.
                if (_colorConcentrationItemDataCollection != null)
                {
                    return _colorConcentrationItemDataCollection;
                }
                _colorConcentrationItemDataCollection = new ObservableCollection<ColorConcentrationItemModel>();
                // ColorConcentrationItemData must be assigned before the first read, since its
                // item list is enumerated here; each element is cast to PropDict.
                IEnumerable<ColorConcentrationItemModel> temp = ColorConcentrationItemData.item.Select(x => new ColorConcentrationItemModel((PrintService.PropDict)x));
                _colorConcentrationItemDataCollection.Clear();
                int i = 0;
                foreach (ColorConcentrationItemModel data in temp)
                {
                    // ColorType is each item's position in the source list, so the first item gets
                    // 0 and the third gets 2.
                    data.ColorType = i;
                    _colorConcentrationItemDataCollection.Add(data);
                    i++;
                }
                return _colorConcentrationItemDataCollection;
            }
        }

        public ColorConcentrationItemModel SelectedColorItem
        {
            set
            {
                _selectedColorItem = value;
                OnPropertyChanged("SelectedColorItem");
            }
            get
            {
                return _selectedColorItem;
            }
        }

        public bool IsColorSettingChecked
        {
            set
            {
                _isColorSettingChecked = value;
                OnPropertyChanged("IsColorSettingChecked");
            }
            get
            {
                return _isColorSettingChecked;
            }
        }

        /// <summary>
        /// brightness Adjust
        /// </summary>
        public int BrightnessAdjustment
        {
            get
            {
                return _brightnessAdjustment;
            }
            set
            {
                // The value is stored and announced even when CheckBrightness is false; the early
                // return only skips refreshing the edit points.
                _brightnessAdjustment = value;
                OnPropertyChanged(BRIGHTNESSADJUSTMENT_KEY);
                if (!_CheckBrightness)
                {
                    return;
                }
                // ResetModeless runs before the IsModeless test, so the branch below sees whatever
                // state it leaves.
                ResetModeless();
                if (!IsModeless)
                {
                    // When the dialog is not modeless, the work is asynchronous behind a progress
                    // dialog, and the edit points are updated in the callback only after the data
                    // arrives successfully.
                    ShowRIVProgressFactory(0);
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
                    }, true);
                }
                else
                {
                    // When the dialog is modeless, the work is synchronous: a wait cursor is
                    // shown, an anchor image is fetched, the points are updated in place, and then
                    // the cursor is cleared.
                    VELDEVAN.Portability.Helper.MouseHelper.OverrideCursor = Cursors.Wait;
                    // Anchor priority is photo-and-text first, then an EditKind containing the
                    // Text label, then the image anchor. Reading
                    // IsUserAdjustmentPhotoAndTextChecked here also refreshes the text enable
                    // flags through its getter.
                    if (IsUserAdjustmentPhotoAndTextChecked)
                    {
                        GetImageFromAnchor();
                    }
                    else if (EditKind.Contains(MSG.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text))
                    {
                        GetImageFromTextAnchor();
                    }
                    else
                    {
                        GetImageFromImgAnchor();
                    }
                    updatePointDataForBrightness();
                    VELDEVAN.Portability.Helper.MouseHelper.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// Pushes _brightnessAdjustment into one matching ColorAdjustmentData entry per registered
        /// point and asks the update routine to apply it, stopping at the first failure.
        /// </summary>
        private void updatePointDataForBrightness()
        {
            foreach (int pointNum in _registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> cadTmpList = new List<ColorAdjustmentItemModel>();
                // With page adjustment on, only entries for this point on the current page match.
                // Otherwise only non-page entries match, and for sub jobs those are further
                // limited to the current BuildMemberId unless IsBrightnessOverwrite is set.
                if (IsPageAdjustmentChecked)
                {
                    cadTmpList = ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && cad.Page.Equals(PageNo.ToString())).ToList();
                }
                else if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_TYPE_SUB)
                {
                    if (IsBrightnessOverwrite)
                    {
                        cadTmpList = ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && cad.IsPageAdjustmentChecked == false).ToList();
                    }
                    else
                    {
                        cadTmpList = ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && cad.BuildMemberId == BuildMemberId && cad.IsPageAdjustmentChecked == false).ToList();
                    }
                }
                else
                {
                    cadTmpList = ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && cad.IsPageAdjustmentChecked == false).ToList();
                }
                bool updateResult = false;
                // Only the first matching entry receives the new brightness; points with no match
                // are skipped without counting as a failure.
                if (cadTmpList.Count > 0)
                {
                    cadTmpList[0].BrightnessAdjustment = _brightnessAdjustment;
                    // Page mode updates just this point, while the other mode calls
                    // UpdateEditPointDataForAllPoint with false as its last argument.
                    if (IsPageAdjustmentChecked)
                    {
                        updateResult = UpdateEditPointData(pointNum, _registerPointDict[pointNum], cadTmpList[0]);
                    }
                    else
                    {
                        updateResult = UpdateEditPointDataForAllPoint(pointNum, _registerPointDict[pointNum], cadTmpList[0], false);
                    }
                    // The first failed update ends the loop, so points later in _registerPointDict
                    // keep their old brightness.
                    if (!updateResult)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gates the refresh in the BrightnessAdjustment setter; while false, assigning a
        /// brightness only stores and announces it without fetching data or updating points.
        /// </summary>
        public bool CheckBrightness
        {
            get { return _CheckBrightness; }
            set { _CheckBrightness = value; }
        }

        /// <summary>
        /// This setter and the nine checkbox setters that follow store the new flag before calling
        /// GetMiniFinisherDataByButtonPress, so the fetch sees the updated state, and announce it
        /// afterwards. Every assignment triggers a fetch, even one that does not change the value.
        /// </summary>
        public bool IsCheckedPhoto
        {
            set
            {
                _isCheckedPhoto = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedPhoto");
            }
            get
            {
                return _isCheckedPhoto;
            }
        }

        public bool IsCheckedText
        {
            set
            {
                _isCheckedText = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedText");
            }
            get
            {
                return _isCheckedText;
            }
        }

        public bool IsCheckedGraphic
        {
            set
            {
                _isCheckedGraphic = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedGraphic");
            }
            get
            {
                return _isCheckedGraphic;
            }
        }

        public bool IsCheckedC
        {
            set
            {
                _isCheckedC = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedC");
            }
            get
            {
                return _isCheckedC;
            }
        }

        public bool IsCheckedM
        {
            set
            {
                _isCheckedM = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedM");
            }
            get
            {
                return _isCheckedM;
            }
        }

        public bool IsCheckedY
        {
            set
            {
                _isCheckedY = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedY");
            }
            get
            {
                return _isCheckedY;
            }
        }

        public bool IsCheckedK
        {
            set
            {
                _isCheckedK = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedK");
            }
            get
            {
                return _isCheckedK;
            }
        }

        public bool IsCheckedCT
        {
            set
            {
                _isCheckedCT = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedCT");
            }
            get
            {
                return _isCheckedCT;
            }
        }

        public bool IsCheckedSTFront
        {
            set
            {
                _isCheckedSTFront = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedSTFront");
            }
            get
            {
                return _isCheckedSTFront;
            }
        }

        public bool IsCheckedSTBack
        {
            set
            {
                _isCheckedSTBack = value;
                GetMiniFinisherDataByButtonPress();
                OnPropertyChanged("IsCheckedSTBack");
            }
            get
            {
                return _isCheckedSTBack;
            }
        }

        /// <summary>
        /// Packs the channel checkboxes into a bit mask: K is 1, C 2, M 4, Y 8, STFront 16 and
        /// STBack 32. C and Y checked give 2 + 8 = 10, all six give 63, and none gives 0.
        /// IsCheckedCT adds nothing to this mask.
        /// </summary>
        public UInt32 InColor
        {
            get
            {
                UInt32 temp = 0;
                if (_isCheckedC)
                {
                    temp += 2;
                }
                if (_isCheckedM)
                {
                    temp += 4;
                }
                if (_isCheckedY)
                {
                    temp += 8;
                }
                if (_isCheckedK)
                {
                    temp += 1;
                }
                if (_isCheckedSTFront)
                {
                    temp += 16;
                }
                if (_isCheckedSTBack)
                {
                    temp += 32;
                }
                return temp;
            }
        }

        /// <summary>
        /// Packs the object kind checkboxes into a bit mask: Photo is 1, Text 2 and Graphic 4, so
        /// Photo plus Graphic gives 5 and all three give 7.
        /// </summary>
        public UInt32 InTag
        {
            get
            {
                UInt32 temp = 0;
                if (_isCheckedPhoto)
                {
                    temp += 1;
                }
                if (_isCheckedText)
                {
                    temp += 2;
                }
                if (_isCheckedGraphic)
                {
                    temp += 4;
                }
                return temp;
            }
        }

        /// <summary>
        /// Read-only from outside; the backing field is assigned only within the class.
        /// </summary>
        public PrintService.ServiceResult DownLoadProFileResult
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

        public string ButtonName { get; set; }

        public DateTime ButtonBeginTime { get; set; }

        public string PreViewBackgroundColor { set; get; }

        public string NavigatorBorderColor { set; get; }

        /// <summary>
        /// This property and IsUseSpTonerChecked below raise no change notification, so a bound
        /// view does not refresh when code changes them.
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
    }
}
