namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using TalviTec.PPSP.Framework.Models;
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Media.Imaging;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using System.ComponentModel;
    using System.Collections.Generic;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using System.Runtime.InteropServices;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Controls.Progress;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using Telerik.Windows.Controls.GridView.Features;
    using System.Collections;
    using TalviTec.PPSP.ResourceManager.Cms.Views;
    using Telerik.Windows.Controls;
    using TalviTec.PPSP.Controls;

    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region Constant
        private const ushort PARENTJOB = 0;
        private const string DIR_DEVIDER = "/";
        private const string DIR_DEVIDER_DOUBLE_SLANT = "\\";
        private readonly uint MEM_ID_DUMMY = System.UInt32.MaxValue;
        private const string SELECT_COLOR_SETTING_ALTERNATELY = "3";
        private const int RESOLUTION_200 = 200;
        private const string IS_EMBOSS_CHECKED_MSG = "riv_emboss_is_checked_quesstion";
        private const string IS_GLOSS_CHECKED_MSG = "riv_gloss_is_checked_quesstion";
        private const string IS_SPFRONTOVERLAY_CHECKED_MSG = "riv_environmentSTColor_not_same_question";
        #endregion

        #region Property
        private const string IOTID_KEY = "iotId";
        private const string JOBID_KEY = "JobId";
        private const string JOBTYPE_KEY = "JobType";
        private const string PAGECOUNT_KEY = "PageCount";
        private const string PAGERANGEMODE_KEY = "PageRangeMode";
        private const string RECORDSPECIFIEDE_KEY = "RecordSpecified";
        private const string RECORD_KEY = "Record";
        private const string PAGENO_KEY = "PageNo";
        private const string BASEDIR_KEY = "BaseDir";
        private const string SERVERPC_BASEDIR_KEY = "ServerPC_BaseDir";
        /// <summary>
        /// This is a relative base directory that ends with DIR_DEVIDER, so names can be appended
        /// directly.
        /// </summary>
        public const string BASEDIR_PATH = "UI/ServiceTemp/";
        public const int STEPS_COUNT = 14;

        private int _pageNo;
        private ObservableCollection<ColorConcentrationItemModel> _colorConcentrationItemDataCollection = null;
        private PropDict _jobInfoDict = new PropDict();
        private int _clientUniqueID = 0;
        private int _brightnessAdjustment = 0;
        private bool _isCheckedCT = false;
        private DateTime _pageStartBeginTime = DateTime.MinValue;
        private bool _isColorSettingChecked;
        private BitmapSource _pagePreViewImage;
        private BitmapSource _pagePreviewOrginalImage;
        private bool _isModeless;
        private IList _selectedColorAdjustmentItems;
        private bool _isUserAdjustmentPhotoCurveNameEnable = false;
        private bool _isUserAdjustmentTextCurveNameEnable = false;
        private bool _isUserAdjustmentPhotoChecked;
        private bool _isUserAdjustmentTextChecked;
        private bool _isUserAdjustmentPhotoAndTextChecked;
        private bool _isUserAdjustmentPhotoAndTextEnable;
        public XYZ_PAGETRC_INFO_T _trcInfoStruct = new XYZ_PAGETRC_INFO_T();
        private bool _isPageAdjustmentChecked = false;
        private bool _isBeforeAdjustPerPage;
        private bool _isAfterAdjustPerPage;

        #region PropertyIsEdit

        /// <summary>
        /// True only when the photo attribute has no adjustment: no user photo curve is in use and
        /// brightness is 0. Any nonzero brightness counts as an edit.
        /// </summary>
        private bool IsNotPhotoEdit
        {
            get
            {
                if (IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != String.Empty)
                {
                    return false;
                }

                if (BrightnessAdjustment != 0)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// True only when text has no adjustment. With photo-and-text checked, text follows the
        /// photo curve, so the photo settings decide. Otherwise the separate text curve decides.
        /// Brightness applies to text in both cases.
        /// </summary>
        private bool IsNotTextEdit
        {
            get
            {
                if (IsUserAdjustmentPhotoAndTextChecked && IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != String.Empty)
                {
                    return false;
                }
                if (!(IsUserAdjustmentPhotoAndTextChecked) && IsUserAdjustmentTextChecked && UserAdjustmentTextCurveName != String.Empty)
                {
                    return false;
                }

                if (BrightnessAdjustment != 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Spot colours can count as edited only while CmykAdjustmentSpotColor is set, and they
        /// then follow the photo curve and the brightness value. With that flag clear, this is
        /// always true.
        /// </summary>
        private bool IsNotSpotEdit
        {
            get
            {
                if (CmykAdjustmentSpotColor && IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != String.Empty)
                {
                    return false;
                }

                if (CmykAdjustmentSpotColor && BrightnessAdjustment != 0)
                {
                    return false;
                }
                return true;
            }
        }
        #endregion

        public int ProgressStatus
        {
            get
            {
                return _progressStatus;
            }
            set
            {
                _progressStatus = value;
            }
        }

        public int PageMoveProgressStatus
        {
            get
            {
                return _pageMoveProgressStatus;
            }
            set
            {
                _pageMoveProgressStatus = value;
            }
        }

        public EndRasterImageViewerParam RIVParamLevel
        {
            get
            {
                return _rIVParamLevel;
            }
            set
            {
                _rIVParamLevel = value;
            }
        }

        public DateTime ToneCurvebeginTime
        {
            get
            {
                return _toneCurvebeginTime;
            }
            set
            {
                _toneCurvebeginTime = value;
            }
        }

        public DateTime ToneCurveENDTime
        {
            get
            {
                return _toneCurveENDTime;
            }
            set
            {
                // The setter logs the time elapsed since ToneCurvebeginTime, so that value must be
                // assigned first. Otherwise the interval is counted from DateTime's default value.
                _toneCurveENDTime = value;
                Logger.Debug("RasterImageViewer's ChengeToneCurve Spend Time: {0}", (_toneCurveENDTime - _toneCurvebeginTime).TotalMilliseconds.ToString() + "ms");
            }
        }

        public bool GetOriginalImageError
        {
            get
            {
                return _getOriginalImageError;
            }
            set
            {
                _getOriginalImageError = value;
            }
        }

        public DateTime RIVLoadEndTime
        {

            get
            {
                return _rivLoadEndTime;

            }
            set
            {
                // The logged interval runs from _pageStartBeginTime to the current clock time, not
                // to the assigned value. While _pageStartBeginTime is still DateTime.MinValue, the
                // figure counts from that minimum.
                _rivLoadEndTime = value;
                DateTime rivUploadImageEndTime = DateTime.Now;
                Logger.Info("RasterImageViewer Page Start Spend Time: {0}", (rivUploadImageEndTime - _pageStartBeginTime).TotalMilliseconds.ToString() + "ms");
            }
        }

        public bool LockJob
        {
            get
            {
                return _lockJob;
            }
            set
            {
                _lockJob = value;
            }
        }

        public bool ImageWarning
        {
            get
            {
                return _imageWarning;
            }
            set
            {
                _imageWarning = value;
            }
        }

        public uint BuildMemberId
        {
            get
            {
                return _buildMemberId;
            }
            set
            {
                _buildMemberId = value;
                base.OnPropertyChanged("BuildMemberId");
            }
        }

        public bool IsImageUserAdjustOverwrite
        {
            get
            {
                return _isImageUserAdjustOverwrite;
            }
            set
            {
                _isImageUserAdjustOverwrite = value;
                base.OnPropertyChanged("IsImageUserAdjustOverwrite");
            }
        }

        public bool IsTextUserAdjustOverwrite
        {
            get
            {
                return _isTextUserAdjustOverwrite;
            }
            set
            {
                _isTextUserAdjustOverwrite = value;
                base.OnPropertyChanged("IsTextUserAdjustOverwrite");
            }
        }

        public bool IsBrightnessOverwrite
        {
            get
            {
                return _isBrightnessOverwrite;
            }
            set
            {
                _isBrightnessOverwrite = value;
                base.OnPropertyChanged("IsBrightnessOverwrite");
            }
        }

        public int CreateImageResult
        {
            get
            {
                return _createImageResult;
            }
            set
            {
                _createImageResult = value;
            }
        }

        public int CollectPageResult
        {
            get
            {
                return _collectPageResult;
            }
            set
            {
                _collectPageResult = value;
            }
        }

        public bool IsMsgNoButtonCheckedResult
        {
            get
            {
                return _isMsgNoButtonCheckedResult;
            }
            set
            {
                _isMsgNoButtonCheckedResult = value;
            }
        }

        public RIV_STATUS MemoryMsgErrorResult
        {
            get
            {
                return _memoryMsgErrorResult;
            }
            set
            {
                _memoryMsgErrorResult = value;
            }
        }

        public PropDict EnvironmentDict
        {
            get
            {
                return _environmentDict;
            }
            set
            {
                _environmentDict = value;
                OnPropertyChanged("EnvironmentDict");
            }
        }
        /// <summary>
        /// This auto-property raises no change notification, so bound views do not see later
        /// changes. The same holds for JobType, PageCount and the preview width and height.
        /// </summary>
        public uint JobId { get; set; }

        public int CurrentRIVImageResolution
        {
            get
            {
                return _currentRIVImageResolution;
            }
            set
            {
                _currentRIVImageResolution = value;
            }
        }

        public int OldRIVImageResolution
        {
            get
            {
                return _oldRIVImageResolution;
            }
            set
            {
                _oldRIVImageResolution = value;
                base.OnPropertyChanged("OldRIVImageResolution");
            }
        }
        public CepJobInformationEnum.JOB_INFO_JOB_TYPE JobType { get; set; }

        public int PageCount { get; set; }

        public int PageRangeMode
        {
            get
            {
                return _pageRangeMode;
            }
            set
            {
                _pageRangeMode = value;
                // The PropertyChanged names come from the key constants, whose values match the
                // property names. Renaming a property means changing its constant as well.
                OnPropertyChanged(PAGERANGEMODE_KEY);
            }
        }

        public bool RecordSpecified
        {
            get
            {
                return _recordSpecified;
            }
            set
            {
                _recordSpecified = value;
                OnPropertyChanged(RECORDSPECIFIEDE_KEY);
            }
        }

        public int Record
        {
            get
            {
                return _record;
            }
            set
            {
                _record = value;
                OnPropertyChanged(RECORD_KEY);
            }
        }

        public int PageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                _pageNo = value;
                OnPropertyChanged(PAGENO_KEY);
            }
        }

        public double PagePreViewImageWidth { get; set; }

        public double PagePreViewImageHeight { get; set; }

        public BitmapSource PagePreViewImage
        {
            get
            {
                return _pagePreViewImage;
            }
            set
            {
                _pagePreViewImage = value;
                OnPropertyChanged("PagePreViewImage");
            }
        }

        public String SelectedMagnification
        {
            get
            {
                return _selectedMagnification;
            }
            set
            {
                _selectedMagnification = value;
                OnPropertyChanged("SelectedMagnification");
            }
        }
        public BitmapSource PagePreviewOrginalImage
        {
            get
            {
                return _pagePreviewOrginalImage;
            }
            set
            {
                _pagePreviewOrginalImage = value;
                OnPropertyChanged("PagePreviewOrginalImage");
            }
        }

        public string PixelInformation
        {
            get
            {
                return this._pixelInformation;
            }
            set
            {
                this._pixelInformation = value;
                OnPropertyChanged("PixelInformation");
            }
        }
        public String OldPixelInformation
        {
            get
            {
                return _oldpixelInformation;
            }
            set
            {
                _oldpixelInformation = value;
                OnPropertyChanged("OldPixelInformation");
            }
        }
        #endregion

        #region RIVProgress
        /// <summary>
        /// Overwrites any dialog already held in rivProgressFactory without closing it, so call
        /// CancelRIVProgressFactory first if one may still be open.
        /// </summary>
        public void ShowRIVProgressFactory(int apiNameIndex, bool isTimeIndeterminate = false)
        {
            int maxTime = getMaxTime(apiNameIndex);
            rivProgressFactory = new RIVProgressFactory(false, isTimeIndeterminate, maxTime);
            rivProgressFactory.ShowDialog(null);
        }

        /// <summary>
        /// Shows one determinate progress dialog for several steps, whose maximum time is the sum
        /// of each step's budget. For example, with entry 0 = 500 and entry 3 = 0, the steps {0, 3}
        /// give 500 + 500 = 1000, because step 3 falls back to entry 0. An empty collection gives a
        /// maximum of 0.
        /// </summary>
        public void ShowRIVProgressFactory(ObservableCollection<int> apiNames)
        {
            int sumTimes = 0;
            foreach (var item in apiNames)
            {
                sumTimes += getMaxTime(item);
            }
            rivProgressFactory = new RIVProgressFactory(false, false, sumTimes);
            rivProgressFactory.ShowDialog(null);
        }

        /// <summary>
        /// Returns the time budget for one progress step from _miniFinisherCompletedTimeList. A
        /// zero entry falls back to entry 0, so entry 0 acts as the default for every step.
        /// apiNameIndex must be a valid index into that list.
        /// </summary>
        private int getMaxTime(int apiNameIndex)
        {
            int maxTime = 0;
            if (_miniFinisherCompletedTimeList[apiNameIndex] != 0)
            {
                maxTime = _miniFinisherCompletedTimeList[apiNameIndex];
            }
            else
            {
                maxTime = _miniFinisherCompletedTimeList[0];
            }
            return maxTime;
        }

        /// <summary>
        /// Closes the dialog opened by ShowRIVProgressFactory. AutoClose is true only while Close
        /// runs and is reset before the reference is dropped. Because the field is then cleared,
        /// further calls do nothing until a new dialog is shown.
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
        #endregion

        #region BackgroundWorkerProperty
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

        public bool MiniFinisherAsyncResult
        {
            get { return _miniFinisherAsyncResult; }
            set { _miniFinisherAsyncResult = value; }
        }


        #endregion

        #region CheckTime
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
        #endregion

        #region PhotoCheckBox
        public bool IsUserAdjustmentPhotoChecked
        {
            // Reading this getter also sets IsUserAdjustmentPhotoCurveNameEnable. The curve name
            // is selectable only when the dialog is not modeless and the box is checked. The
            // enable state therefore follows the most recent read, not the setter.
            get
            {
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

        public string UserAdjustmentPhotoCurveName
        {
            get
            {
                return _userAdjustmentPhotoCurveName;
            }
            set
            {
                // The previous name is read before the field is overwritten, because
                // UpdateEditPointData needs both the old and the new curve name.
                string strSelectBeforeUserTrcName = _userAdjustmentPhotoCurveName;
                _userAdjustmentPhotoCurveName = value;
                OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);
                // A null or empty name is only stored and announced, with no progress dialog and
                // no reload. Any other value starts a reload even when it equals the current name,
                // since nothing compares them.
                if (value != null && value != string.Empty)
                    {
                    // This opens before the asynchronous work starts. Every completion path below,
                    // success or failure, must reach CancelRIVProgressFactory, or the dialog stays
                    // open.
                    ShowRIVProgressFactory(0);
                    GetProfileInfo(value, "UAC", delegate(Boolean getProfileInfoResult)
                    {
                        if (getProfileInfoResult)
                        {
                            // This runs only after the profile info has loaded. The callback reads
                            // _userAdjustmentPhotoCurveName when it runs rather than using value,
                            // so if another name is assigned before completion, that later name is
                            // the one applied.
                            GetMiniFinisherDataAsync(delegate(object sender, RunWorkerCompletedEventArgs e)
                            {
                                // Edit points are updated and the timing is logged only when the
                                // mini finisher data loaded successfully. A failure is logged, and
                                // the dialog is still closed below.
                                if (MiniFinisherAsyncResult)
                                {
                                    UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo, strSelectBeforeUserTrcName, _userAdjustmentPhotoCurveName);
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
                            // The profile lookup failed and no data was loaded. The dialog is
                            // closed here because the success path's closing call is never
                            // reached.
                            Logger.Error("Get ProfileInfo Is Failed.");
                            CancelRIVProgressFactory();
                        }
                    });
                }
            }
        }

        public bool IsCancelExecuteFlg
        {
            get
            {
                return _isCancelExecuteFlg;
            }
            set
            {
                _isCancelExecuteFlg = value;
            }
        }
        #endregion

        #region TextCheckBox

        public bool IsUserAdjustmentPhotoAndTextChecked
        {
            // Reading this getter sets the text enable flags. In a modeless dialog the text
            // controls are always disabled. Otherwise the text box is enabled only while
            // photo-and-text is clear, and its curve name only when text is also checked.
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
                // The choice is stored per page, keyed by PageNo as a string. PageNo must already
                // hold the current page when this setter runs, or the value is filed under the
                // wrong page.
                _pagePhotoAndTextCheckedInfoDict.Set<Boolean>(PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);
            }

        }

        public bool IsUserAdjustmentTextChecked
        {
            get
            {
                // This uses the same curve-name rule as the IsUserAdjustmentPhotoAndTextChecked
                // getter. The two must stay in agreement, because whichever is read last decides
                // the flag.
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
        #endregion

        #region CallDll

        #region key


        private const string ADJUSTCURVENAME_KEY = "AdjustCurveName";
        private const string MEMBERID_KEY = "memberId";
        private const string TRCFILEPATH_KEY = "TrcFilePath";
        private const string CLINETUNIQUEID_KEY = "ClientUniqueID";
        private const string TEMPPATH_KEY = "TempPath";

        #endregion

        #region Constant
        private const char EMPTY_CHAR = '\0';
        private const string ISUSERADJUSTMENTPHOTOCHECKED_KEY = "IsUserAdjustmentPhotoChecked";
        private const string USERADJUSTMENTPHOTOCURVENAME_KEY = "UserAdjustmentPhotoCurveName";
        private const string ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY = "IsUserAdjustmentPhotoAndTextChecked";
        private const string ISUSERADJUSTMENTTEXTCHECKED_KEY = "IsUserAdjustmentTextChecked";
        private const string USERADJUSTMENTTEXTCURVENAME_KEY = "UserAdjustmentTextCurveName";
        private const string BRIGHTNESSADJUSTMENT_KEY = "BrightnessAdjustment";
        private const string SYSTEMBIT_KEY = "SystemBit";
        /// <summary>
        /// The tag values are distinct bits and combine with OR. For example, image plus text gives
        /// 3, and all four tags give 15.
        /// </summary>
        private const int IMAGE_TAG = 1;
        private const int TEXT_TAG = 2;
        private const int SPOT_TAG = 4;
        private const int K100_TAG = 8;
        private const int MF_ANCH_MAX = 32;
        private const string PERCENT_MARK = "%";
        private const int ANCHORPOINT_MULTIPLYING = 10;
        /// <summary>
        /// The _INCL sizes include one byte for the terminating null: 192 + 1 = 193 and 256 + 1 =
        /// 257.
        /// </summary>
        private const int COMM_RSC_NAME_SIZE_INCL = 192 + 1;
        private const int COMM_FILE_NAME_SIZE_INCL = 256 + 1;
        private const int COMM_FILE_NAME_SIZE = 256;
        private const string TEXT_ATTRIBUTE = "1";
        private const int SET_OPTION_NORMAL = 0x00;
        private const int SET_OPTION_DELETE = 0x02;
        #endregion

        #region Members
        /// <summary>
        /// Instance for miniFinisher library.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr miniFinisherCreate();
        /// <summary>
        /// Every library entry point is declared Cdecl. The calling convention, parameter types and
        /// parameter order must match the native exports exactly, or calls fail or corrupt the
        /// stack.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherSetLogPath(IntPtr ptr,[In]sbyte[] logPath);
        /// <summary>
        /// Paths are passed as raw sbyte arrays, so the marshaller adds no terminator. The caller
        /// must include the null byte in the array.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherInitialize(IntPtr ptr, uint jobId, [In]sbyte[] profilePath);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherFinalize(IntPtr ptr);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void miniFinisherDestroy(IntPtr ptr);
        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherCreateImage(IntPtr ptr, int jobId, int pageNo, [In]sbyte[] inPath, ref XYZ_RIVMINIFINISHER_SETINFO_T inSetInfo, out uint outTagInfo);
        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetImage(IntPtr ptr, ref uint color, ref uint tag, [In]sbyte[] imgUacProfilePath, [In]sbyte[] textUacProfilePath, ref int brightnessNum, out int size, out IntPtr imagPtr, out int width, out int height);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetOriginalImage(IntPtr ptr, ref uint color, ref uint tag, out int size, out IntPtr imgePtr, out int width, out int height);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetPixelInfo(IntPtr ptr,ref XYZ_RIVMINIFINISHER_POSITION inPosition,out XYZ_RIVMINIFINISHER_COLORINFO outOriginalColorInfo,out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo,out uint outTagInfo);
        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetImageFromImgAnchor(IntPtr ptr, ref uint color, ref uint tag, ref XYZ_RIVMINIFINISHER_ANCHOR_T imgUacAnchorPoint, [In]sbyte[] textUacProfilePath, ref int brightnessNum, out int imageSize, out IntPtr imageDataMemory, out int imageWidth, out int imageHeight);
        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetImageFromTextAnchor(IntPtr ptr, ref uint color, ref uint tag, [In]sbyte[] imgUacProfilePath, ref XYZ_RIVMINIFINISHER_ANCHOR_T textUacAnchorPoint, ref int brightnessNum, out int imageSize, out IntPtr imageDataMemory, out int imageWidth, out int imageHeight);
        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetImageFromAnchor(IntPtr ptr, ref uint color, ref uint tag, ref XYZ_RIVMINIFINISHER_ANCHOR_T inUacAnchorPoint, ref int brightnessNum, out int imageSize, out IntPtr imageDataMemory, out int imageWidth, out int imageHeight);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetTrc(IntPtr ptr, uint pageNo, byte jobType, out XYZ_PAGETRC_INFO_T outPageTrcInfo);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherSetTrc(IntPtr ptr, int pageNo, ref XYZ_PAGETRC_INFO_T pageTrcInfo);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetTrcJob(IntPtr ptr, uint pageNo, byte jobType, out XYZ_PAGETRC_INFO_T outPageTrcInfo);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherSetTrcJob(IntPtr ptr, int pageNo, ref XYZ_PAGETRC_INFO_T pageTrcInfo);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetChangeOption(IntPtr ptr, int inReportNo, out XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption);
        /// <summary>
        /// This fills a caller-supplied buffer. size must be the real length of outPath, including
        /// room for the terminator.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetTrcFilePath(IntPtr ptr, [Out] sbyte[] outPath, int size);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetCorrectColorInfo(IntPtr ptr, ref XYZ_RIVMINIFINISHER_COLORINFO inOriginalColorInfo, uint inJobId, uint inJobType, [In]sbyte[] inUacProfilePath, ref int brightnessNum, out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetCorrectColorInfoFromAnchor(IntPtr ptr, ref XYZ_RIVMINIFINISHER_COLORINFO inOriginalColorInfo, uint inJobId, uint inJobType, ref XYZ_RIVMINIFINISHER_ANCHOR_T inUacAnchorPoint, ref int brightnessNum, out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo);
        /// <summary>
        /// A C# bool out parameter is marshalled by default as a 4-byte Win32 BOOL, so the native
        /// side must write a 4-byte value.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetAdjustPerPage(IntPtr ptr, out bool outAdjustPerPage);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetCmykCorrection(IntPtr ptr, uint pageNo, byte jobType, out XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo);
        //DeviceLink
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherSetCmykCorrection(IntPtr ptr, int pageNo, ref XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo);

        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherCreateSourceImage(IntPtr ptr, int jobId, int pageNo, [In]sbyte[] inPath, ref XYZ_RIVMINIFINISHER_SETINFO_T inSetInfo, out uint outTagInfo);
        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetImageFromDLP(IntPtr ptr, ref uint color, ref uint tag, [In]sbyte[] imgDeviceLinkProfilePath,[In]sbyte[] imgUacProfilePath, [In]sbyte[] textUacProfilePath, ref int brightnessNum, out int size, out IntPtr imagPtr, out int width, out int height);
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetPixelInfoFromSource(IntPtr ptr, ref XYZ_RIVMINIFINISHER_POSITION inPosition, [In]sbyte[] imgDeviceLinkProfilePath, out XYZ_RIVMINIFINISHER_COLORINFO outSourceColorInfo, out XYZ_RIVMINIFINISHER_COLORINFO outOriginalColorInfo, out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo, ref uint outTagInfo);
        #endregion

        #region Method
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetWarningFeatureInfo(IntPtr ptr, uint pageNo, byte jobType, out int outWarningFeatureInfo);
        
        
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherSetSTColor(IntPtr ptr, byte stFrontColor, byte stBackColor);

        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetSTOption(IntPtr ptr, int dpId, byte jobType, ref XYZ_STOPTION_INFO_T stOptionInfo);
        
        [DllImport("libbeprivminifinisher.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherSetMediaColor(IntPtr ptr, byte transparent, byte colorR, byte colorG, byte colorB);

        [DllImport("libbeprivminifinisher.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int miniFinisherGetViewableResolution( IntPtr ptr, int inJobId, int inDpId, [In] sbyte[] inPath, out int outResolution );       

        /// <summary>
        /// Releases a GDI object handle. Each handle must be released exactly once.
        /// </summary>
        [DllImport( "gdi32.dll" )]
        public static extern bool DeleteObject( IntPtr hObject );
        #endregion

        #region ColorAdjustment

        private bool _isExistTextTag;

        private bool memoryCheck;

        public RIVProgressFactory rivProgressFactory;

        public bool ErrCheck = false;

        #region Mod32to64x

        /// <summary>
        /// IntPtr.Zero means no native instance exists yet. Every miniFinisher call takes this
        /// handle as its first argument.
        /// </summary>
        public IntPtr _miniFinisherInstance = IntPtr.Zero;

        private PropArray _buildJobMemberInfoArray;

        public PropArray _buildMemberArray = new PropArray();

        public RIV_STATUS ViewResolutionMsgStatus;

        #endregion

        #region CancelRIVProcess

        public bool _isCancelExecuteFlg;

        private int _buildArrayCount = 0;

        #endregion

        #region GetProfileInfo

        /// <summary>
        /// This starts at the same value as MEM_ID_DUMMY, UInt32.MaxValue.
        /// </summary>
        private uint _memberId = System.UInt32.MaxValue;

        private int _progressStatus;

        private int _pageMoveProgressStatus;

        private EndRasterImageViewerParam _rIVParamLevel;

        private DateTime _toneCurvebeginTime;

        private DateTime _toneCurveENDTime;

        private bool _getOriginalImageError = false;

        private DateTime _rivLoadEndTime;

        private bool _imageWarning = false;

        private uint _buildMemberId;

        private bool _isImageUserAdjustOverwrite = false;

        private bool _isTextUserAdjustOverwrite = false;

        private bool _isBrightnessOverwrite = false;

        /// <summary>
        /// Both results start at -1 and keep that value until a result is stored.
        /// </summary>
        private int _createImageResult = -1;

        private int _collectPageResult = -1;

        private bool _isMsgNoButtonCheckedResult;

        private RIV_STATUS _memoryMsgErrorResult = RIV_STATUS.RIV_STATUS_SUCCESS;
        #endregion

        #region save Setting from IOT
        private Action<bool> _loadCompleted;

        private int _pageRangeMode = PropDef.PROPATT_PAGERANGEMODE_RANGE;

        private bool _recordSpecified = false;

        private int _record = (int)iOTAttributeDef.RECORD_NONE;
        #endregion

        private Action<bool> _reloadCompleted;

        private BackgroundWorker _backgroundWorkerObj;

        private bool _miniFinisherAsyncResult;

        #endregion

        #region User_Deferred_the_Printing_and_Color_Correction_Properties

        private bool _CheckBrightness = false;

        private int _spTonerUseMode;

        #region PropDict_Header

        private bool _isUseSpTonerChecked;

        private bool _isEmbossChecked;

        private bool _isGlossChecked;

        private bool _isSpColorFrontOverLay = false;

        private bool _isSpTonerSpecifyColorFront = false;

        private bool _isSpColorBackOverLay = false;

        private bool _isSpTonerSpecifyColorBack = false;

        private int _rivSTColorFront = 255;


        private bool _isPageMoveShowMsg;
        #endregion

        #endregion

        #region TrcInfo

        private bool _cmykAdjustmentSpotColor = false;
        private bool _imageEnhance = false;
        private RasterImageViewerFactory _factory;
        private RIVSourceType _sourceType = RIVSourceType.JOB;

        //CMYK
        public bool _isCMYKColorCorrectionChecked = false;
        private bool _isCMYKColorCorrectionUnitEnabled = false;
        private bool _isCmykDeviceLinkEnabled = true;
        private bool _isInputProfileEnabled = true;
        private Visibility _isCmykDeviceLinkShow;
        private Visibility _isInputProfileShow;
        private bool _dviceLinkFeedBackStatus = false;
        private bool _isDeviceLinkFileNotFound = false;
        private OPENING_DIALOG_TYPE _openingType = OPENING_DIALOG_TYPE.OPENING_DIALOG_NORMAL;
        public bool _deviceLinkOpenFlag;

        private bool _isFromlUserTrcProp = false;
        private bool _usePdfXProfile = false;
        private byte _cmykProfileType = (byte)ServerAccounting.VALUE_CMYK_DEFAULT;
        private bool _grayMode = false;
        private bool _cmykColorCorrectionSystem = false;
        private bool _isFromDeviceLinkProfileProp = false;

        private int _warningFeatureInfo = 0;

        #endregion

        #endregion
    }
}
