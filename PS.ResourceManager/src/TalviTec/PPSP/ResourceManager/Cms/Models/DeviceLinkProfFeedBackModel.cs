/*
 * Drives the feedback step for a CMYK device-link profile: it gathers the feedback profile name,
 * the color data file and the patch count, sends the color data to the resource service, and turns
 * the returned color differences into a diagnosis message. Load chooses its work from the two
 * click flags, reading saved names and paths from AppSettings, asking the server for the patch
 * count and, when both flags are set, uploading or locating the color data and requesting the
 * difference. On that load path, failures are stored in the factory's LoadResult instead of being
 * shown, while direct calls show messages. Apply confirms the name in a dialog, requests the
 * difference again with the path the server returned earlier, and saves the name for the next
 * Load. Reset clears the saved settings and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Views.Cms;
using System.IO;
using KeyLinkInfo = System.Collections.Generic.KeyValuePair<string, string>;

using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// DeviceLinkProfile FeedBack Model.
    /// </summary>
    public class DeviceLinkProfFeedBackModel : PropsDialogModel
    {
        #region const Numbers
        /// <summary>
        ///  Corlor difference threshold.
        /// </summary>
        private const double COLOR_DIFF_MIN = 1.6;
        /// <summary>
        /// COLOR_DIFF_MID divides the first and second messages in diagnosis B and ends the middle
        /// band in diagnosis A. COLOR_DIFF_MAX ends the middle band in diagnosis B.
        /// </summary>
        private const double COLOR_DIFF_MID = 2;
        private const double COLOR_DIFF_MAX = 2.5;
        /// <summary>
        /// The smallest drop between two successive comparison values that ShowMessage counts as an
        /// improvement. For example, going from 2.1 to 2.0 is a drop of 0.1, which is below 0.2, so
        /// it is treated as not better.
        /// </summary>
        const double COLOR_DIFF_DIFF = 0.2;
        /// <summary>
        /// The three color differences are shown with two decimals, so 1.234 is displayed as
        /// "1.23".
        /// </summary>
        const string DOUBLE_FORMAT = "0.00";
        #endregion

        /// <summary>
        /// The factory receives the OK button state, the load failure codes and the final dialog
        /// result. The constructor sets it, and the FeedBackName and ColorDataFileName setters use
        /// it, so it must be set before either setter runs.
        /// </summary>
        private DeviceLinkProfFeedBackFactory _factory;
        /// <summary>
        /// Together these two flags select which steps Load performs. A successful Apply clears
        /// both of them.
        /// </summary>
        private bool _isPrintButtonClicked = false;
        private bool _isStartButtonClicked = false;

        #region Public Porperties

        /// <summary>
        /// Get or set the totalPatches
        /// </summary>
        public string TotalPatches {
            get {
                return _totalPatches;
            }
            set {
                _totalPatches = value;
                OnPropertyChanged("TotalPatches");
            }
        }

        /// <summary>
        /// Get or set ColorDataFileName
        /// </summary>
        public string ColorDataFileName {
            get {
                return _colorDataFileName;
            }
            set {
                _colorDataFileName = value;
                OnPropertyChanged("ColorDataFileName");
                // Every change to the file name re-evaluates the OK button through the factory.
                // This includes the change that Load makes and the clearing done from error
                // dialogs.
                _factory.SetOKButtonStatus(IsOKButtonEnable());
            }
        }
        /// <summary>
        /// OK is enabled only when both the color data file name and the feedback profile name are
        /// non-empty.
        /// </summary>
        private bool IsOKButtonEnable() {
            if (!string.IsNullOrEmpty(ColorDataFileName) && !string.IsNullOrEmpty(FeedBackName)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Get or set ColorDifferenceThisTime
        /// </summary>
        public string ColorDifferenceThisTime {
            get {
                return _colorDifferenceThisTime;
            }
            set {
                _colorDifferenceThisTime = value;
                OnPropertyChanged("ColorDifferenceThisTime");
            }
        }

        /// <summary>
        /// Get or set ColorDifferenceLastTime
        /// </summary>
        public string ColorDifferenceLastTime {
            get {
                return _colorDifferenceLastTime;
            }
            set {
                _colorDifferenceLastTime = value;
                OnPropertyChanged("ColorDifferenceLastTime");
            }
        }

        /// <summary>
        /// Get or set ColorDifferenceTimeBeforeLast
        /// </summary>
        public string ColorDifferenceTimeBeforeLast {
            get {
                return _colorDifferenceTimeBeforeLast;
            }
            set {
                _colorDifferenceTimeBeforeLast = value;
                OnPropertyChanged("ColorDifferenceTimeBeforeLast");
            }
        }

        /// <summary>
        /// Get or set ColorDataFileMsg
        /// </summary>
        public string ColorDataFileMsg {
            get {
                return _colorDataFileMsg;
            }
            set {
                _colorDataFileMsg = value;
                OnPropertyChanged("ColorDataFileMsg");
            }
        }

        /// <summary>
        /// Gets  IotId.
        /// </summary>
        public int IotId { get; set; }
        /// <summary>
        /// Holds the color data path that the server returned from the last successful
        /// MakeFBDifference. Apply sends it back to the server unchanged, and it stays empty until
        /// such a call succeeds.
        /// </summary>
        public string _colorDataFullPathForService = string.Empty;

        /// <summary>
        /// Get or set FeedBackName.
        /// </summary>
        public string FeedBackName {
            get {
                return _feedBackName;
            }
            set {
                _feedBackName = value;
                OnPropertyChanged("FeedBackName");
                // The OK button state is refreshed here as well, because it depends on this name
                // too.
                _factory.SetOKButtonStatus(IsOKButtonEnable());
            }
        }

        /// <summary>
        /// Defaults to 1, meaning server. CheckSourceType sets it to 0 for a client file or 1
        /// otherwise, and both requests send it to the service.
        /// </summary>
        private uint _sourceType = 1;
        /// <summary>
        /// Color data source type client or server.
        /// </summary>
        public uint SourceType {
            get {
                return _sourceType;
            }
            set {
                _sourceType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IsPrintButtonClicked
        /// </summary>
        public bool IsPrintButtonClicked {
            get {
                return _isPrintButtonClicked;
            }
            set {
                _isPrintButtonClicked = value;
            }
        }

        /// <summary>
        /// Gets or sets IsStartButtonClicked.
        /// </summary>
        public bool IsStartButtonClicked {
            get {
                return _isStartButtonClicked;
            }
            set {
                _isStartButtonClicked = value;
            }
        }
        #endregion
        #region Private Porperties
        private string _totalPatches = string.Empty;
        private string _colorDataFileName = string.Empty;
        private string _colorDifferenceThisTime = string.Empty;
        private string _colorDifferenceLastTime = string.Empty;
        private string _colorDifferenceTimeBeforeLast = string.Empty;
        private string _colorDataFileMsg = string.Empty;
        private string _feedBackName = string.Empty;
        /// <summary>
        /// The feedback count values that ShowMessage handles explicitly: COUNT_1 is 0 and COUNT_2
        /// is 1. Any other count takes the default branch.
        /// </summary>
        enum FEEDBACK_COUNT
        {
            COUNT_1 = 0,
            COUNT_2,
        }
        #endregion
        /// <summary>
        /// DeviceLinkProfFeedBackModel Constructor
        /// </summary>
        public DeviceLinkProfFeedBackModel(DeviceLinkProfFeedBackFactory factory, int iotId)
        {
            _factory = factory;
            IotId = iotId;
        }

        /// <summary>
        /// Maps a comparison value to one of three messages. Below 1.6 gives A1, a value strictly
        /// between 1.6 and 2 gives A2, and anything else gives A3. A value of exactly 1.6 fails
        /// both of the first two tests, so it also gives A3.
        /// </summary>
        private string ColorDifferenceDiagnosisA(double thisTimeVal)
        {
            if (thisTimeVal < COLOR_DIFF_MIN)
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceA1;
            }
            else if (thisTimeVal > COLOR_DIFF_MIN && thisTimeVal < COLOR_DIFF_MID)
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceA2;
            }
            else
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceA3;
            }
        }

        /// <summary>
        /// After colorDifferenceDiagnosis try
        /// </summary>
        /// <param name="thisTimeVal"></param>
        public string ColorDifferenceDiagnosisB(double thisTimeVal)
        {
            // A value below 2 gives B1, a value strictly between 2 and 2.5 gives B2, and 2, 2.5 or
            // anything larger gives B3.
            if (thisTimeVal < COLOR_DIFF_MID)
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceB1;
            }
            else if (thisTimeVal > COLOR_DIFF_MID && thisTimeVal < COLOR_DIFF_MAX)
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceB2;
            }
            else
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceB3;
            }
        }
        /// <summary>
        /// Get result and show message
        /// </summary>
        /// <param name="feedBackCount">FeedBack count</param>
        public void ShowMessage(int feedBackCount, double thisTimeVal, double lastTimeVal, double lastTimeBefore)
        {
            // Chooses the diagnosis from the feedback count and from how much the comparison value
            // fell since the previous runs. Callers pass the m_comp values here, not the displayed
            // differences.
            switch (feedBackCount)
            {
                case (int)FEEDBACK_COUNT.COUNT_1://st st ed
                    ColorDataFileMsg = this.ColorDifferenceDiagnosisA(thisTimeVal);
                    break;
                case (int)FEEDBACK_COUNT.COUNT_2://st ed ed
                    // A drop of less than 0.2 since the last run uses diagnosis A, and a larger
                    // drop uses diagnosis B. For example, last 2.4 and this 2.1 gives a drop of
                    // 0.3, which leads to diagnosis B.
                    if ((lastTimeVal - thisTimeVal) < COLOR_DIFF_DIFF)//not better
                    {
                        ColorDataFileMsg = this.ColorDifferenceDiagnosisA(thisTimeVal);
                    }
                    else
                    {
                        ColorDataFileMsg = this.ColorDifferenceDiagnosisB(thisTimeVal);//out of target
                    }
                    break;
                default://ed ed ed
                    // When the earlier step, before-last minus last, fell by less than 0.2, the
                    // same rule as count 1 applies. Otherwise a second large drop leads to the
                    // final message. For example, older 2.6, last 2.0 and this 1.5 give drops of
                    // 0.6 and 0.5, so the result is the final message.
                    if ((lastTimeBefore - lastTimeVal) < COLOR_DIFF_DIFF)//last time performed is ed st
                    {
                        if ((lastTimeVal - thisTimeVal) < COLOR_DIFF_DIFF)//not better
                        {
                            ColorDataFileMsg = this.ColorDifferenceDiagnosisA(thisTimeVal);
                        }
                        else
                        {
                            ColorDataFileMsg = this.ColorDifferenceDiagnosisB(thisTimeVal);
                        }
                    }
                    else
                    {
                        if ((lastTimeVal - thisTimeVal) < COLOR_DIFF_DIFF)//not better
                        {
                            ColorDataFileMsg = this.ColorDifferenceDiagnosisA(thisTimeVal);
                        }
                        else//maintenance is necessary
                        {
                            ColorDataFileMsg = ApplicationStrings.deviceLink_FeedBack_ColorDifferenceFinal;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Load
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Print and Start both set: the name and file are read from settings, the patch count
            // is fetched, and on success the color data is checked and the difference is requested
            // in load mode.
            if (IsPrintButtonClicked)
            {
                if (IsStartButtonClicked)
                {
                    // Assigning through the setters also updates the OK button state.
                    FeedBackName = AppSettings.Current.HighDefinitionReturnProFile;
                    ColorDataFileName = GetColorDataFileNameInAppSetting();
                    GetTotalPatches((result) => {
                        if (result)
                        {
                            CheckSourceType((checkResult) =>
                            {
                                // Completion is always reported as true. Failures on this path are
                                // left in the factory's LoadResult for the caller to inspect.
                                completed(true);
                            },true);
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                    // Print only: the saved name is restored and the patch count is fetched, and
                    // the outcome of that fetch does not change the completion value.
                    FeedBackName = AppSettings.Current.HighDefinitionReturnProFile;
                    GetTotalPatches((result) => {
                        completed(true);
                    });
                }
            }
            else
            {
                if (IsStartButtonClicked)
                {
                    // Start only: the color data file name is restored from settings and nothing
                    // is requested from the server.
                    ColorDataFileName = GetColorDataFileNameInAppSetting();
                    completed(true);
                }
                else
                {
                    completed(true);
                }
            }
        }

        /// <summary>
        /// GetColorDataFileNameInAppSetting
        /// </summary>
        /// <returns></returns>
        private string GetColorDataFileNameInAppSetting()
        {
            String colorDataFileName = String.Empty;

            // An empty string is returned unless a save folder is set. A source type of 0 reads
            // the client path and name, 1 reads the server path and name, and any other number
            // also returns empty.
            if (!string.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFolderPath))
            {
                // uint.Parse throws if DeviceLinkSourceType is not a non-negative number.
                if (uint.Parse(AppSettings.Current.DeviceLinkSourceType) == 0)
                {
                    if (!string.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorClientPath) && !string.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorDataClientName))
                    {
                        // Both the folder and the file name must be present, otherwise the result
                        // stays empty.
                        colorDataFileName = Path.Combine(AppSettings.Current.DeviceLinkColorClientPath, AppSettings.Current.DeviceLinkColorDataClientName);
                    }
                }
                else if (uint.Parse(AppSettings.Current.DeviceLinkSourceType) == 1)
                {
                    if (!string.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorServerPath) && !string.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorDataServerName))
                    {
                        colorDataFileName = Path.Combine(AppSettings.Current.DeviceLinkColorServerPath, AppSettings.Current.DeviceLinkColorDataServerName);
                    }
                }
            }
            return colorDataFileName;
        }

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {

            //Press OK Button.
            //1. Check FeedBackProfile Duplication
            var dialog = new DenviceLinkConfirmNewPropsFactory(this, true, false);
            // The dialog returns the confirmed name and a nullable result. A null or false result,
            // or an empty name, ends Apply with success and sends no request.
            dialog.ShowDialog((str, result) =>
            {
                if (result != null)
                {
                    if (((bool)result) && (!string.IsNullOrEmpty(str)))
                    {
                        PropDict param = new PropDict();

                        // Going through the setter also refreshes the OK button for the newly
                        // chosen name.
                        FeedBackName = str;//Duplicate

                        param.Set<int>("IotId", IotId);//IOT
                        param.Set<string>("FeedBackProfileName", FeedBackName);//FeedBack make profile Name
                        param.Set<string>("FeedBackPatch", TotalPatches);//FeedBack phatch count
                        // This resends the path stored by the last successful MakeFBDifference. If
                        // no such call has succeeded, it is still empty.
                        param.Set<string>("ColorDataFullPath", _colorDataFullPathForService);//ColorData full path
                        param.Set<uint>("SourceType", SourceType);
                        //Sprint5 CMS 2014/01/01 Add Start
                        param.Set<string>("RsName", TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                        //Sprint5 CMS 2014/01/01 Add End

                        ResourceProxy.MakeCMYKDeviceLinkProfileFBDifference(
                            param,
                            (resDict, res) =>
                            {

                                switch (res)
                                {
                                    case ResourceResult.Success:
                                        // The flags are cleared and the name is saved to
                                        // AppSettings, so a later Load reads this profile back as
                                        // the current feedback name.
                                        IsPrintButtonClicked = false;
                                        IsStartButtonClicked = false;
                                        AppSettings.Current.HighDefinitionReturnProFile = FeedBackName;
                                        ColorDifferenceThisTime = resDict.Get<double>("m_now").ToString(DOUBLE_FORMAT);
                                        ColorDifferenceLastTime = resDict.Get<double>("m_old").ToString(DOUBLE_FORMAT);
                                        ColorDifferenceTimeBeforeLast = resDict.Get<double>("m_older").ToString(DOUBLE_FORMAT);

                                        // The feedback count is read from the two characters after
                                        // the last "_FB", ignoring case. For example, "Prof_FB02"
                                        // has the match at index 4, 4 + 5 = 9 fits the length 9,
                                        // and "02" parses to 2, which takes ShowMessage's default
                                        // branch.
                                        int lastIndexOf = FeedBackName.ToUpper().LastIndexOf("_FB");
                                        int fbCount = 0;
                                        if (lastIndexOf + 5 <= FeedBackName.Length && int.TryParse(FeedBackName.Substring(lastIndexOf + 3, 2), out fbCount))
                                        {
                                            ShowMessage(fbCount, resDict.Get<double>("m_comp_now"), resDict.Get<double>("m_comp_old"), resDict.Get<double>("m_comp_older"));
                                        }
                                        // The caller is completed before the factory receives the
                                        // dialog name and result.
                                        completed(true);
                                        _factory.SetFactoryProps(str, result);
                                        break;
                                    case ResourceResult.Error:
                                    case ResourceResult.OutOfMarginalExtent:
                                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_ColorDataNotExist");
                                        Logger.Error("Apply FeedBack Color Data Is Not Exist.");
                                        completed(false);
                                        break;
                                    default:
                                        // GetErrCodeMessage returns false when it shows nothing
                                        // for this code, and only then is the generic feedback
                                        // error shown.
                                        if (!CmsCommonErrCode.GetErrCodeMessage(res, this.FeedBackName))
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_Error");
                                            Logger.Error("Apply FeedBack Color Data Profile Get Error.");
                                        }
                                        completed(false);
                                        break;
                                }
                            });
                    }
                    else
                    {
                        completed(true);
                    }
                }
                else
                {
                    completed(true);
                }
            });

        }

        /// <summary>
        /// DeviceLinkProfFeedBackModel Reset
        /// </summary>
        public override void Reset()
        {
            // The third argument set to true opens the dialog in its reset form. Only a non-empty
            // returned name clears the saved high-definition settings.
            var dialog = new DenviceLinkConfirmNewPropsFactory(this, true, true);
            dialog.ShowDialog((str, result) =>
            {
                if (!string.IsNullOrEmpty(str))
                {
                    AppSettings.Current.HighDefinitionPrintChartType = "";
                    AppSettings.Current.HighDefinitionMesDevice = "";
                    AppSettings.Current.HighDefinitionMesDeviceName = "";
                    AppSettings.Current.SaveHighDefinitionFolderPath = "";
                    AppSettings.Current.SaveHighDefinitionFile = "";
                    AppSettings.Current.HighDefinitionProFileClientFolder = "";
                    AppSettings.Current.HighDefinitionProFileServerFolder = "";
                    AppSettings.Current.HighDefinitionReturnProFile = "";
                    // The profile source returns to "Client", which CheckSourceType later maps to
                    // SourceType 0.
                    AppSettings.Current.HighDefinitionProFileSource = "Client";
                }

                ((Window)_factory.DialogView).Close();
                // The window is closed and the factory is told the outcome whether or not the
                // settings were cleared.
                _factory.SetFactoryProps(str, result);
            });
        }

        /// <summary>
        /// Check fileSource wheather Client or Server.(using at File import method.)
        /// </summary>
        /// <param name="completed"></param>
        public void CheckSourceType(Action<bool> completed ,bool isLoadMethodFlag)
        {
            // Any saved source other than exactly "Client", including a different letter case, is
            // treated as server.
            if (AppSettings.Current.HighDefinitionProFileSource.Equals("Client"))
            {
                SourceType = 0;
            }
            else
            {
                SourceType = 1; //Server
            }
            if (SourceType == 0) //client
            {
                // A client file is first uploaded under "/ColorProfileUploads/" using its file
                // name alone, and the server path of the upload is what gets sent for the
                // difference. For example, a local C:\data\chart.txt becomes
                // "/ColorProfileUploads/chart.txt".
                FileInfo fi = new FileInfo(ColorDataFileName);
                try
                {
                    // Opening the file is where access or missing-file errors surface. Those
                    // errors are handled by the catch blocks below and no upload is attempted.
                    FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                    string dirPath = "/ColorProfileUploads/";

                    StringBuilder _uploadProfileFullPath = new StringBuilder();
                    _uploadProfileFullPath.Append(dirPath);
                    _uploadProfileFullPath.Append(fi.Name);
                    
                    ServiceLocator.File.Upload(_uploadProfileFullPath.ToString(), inputStream
                        , (progress, curr, total) =>
                        {
                        }
                        , result =>
                        {
                            // The stream is closed only once the upload reports back, whatever the
                            // result.
                            inputStream.Dispose();
                            if (result == ServiceResult.Success)
                            {
                                Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);

                                MakeFBDifference(_uploadProfileFullPath.ToString(), isLoadMethodFlag, (makeRet) => {
                                    completed(makeRet);
                                });
                            }
                            else
                            {
                                // In load mode the failure is recorded for the factory to report.
                                // Otherwise a warning is shown, and closing it clears the file
                                // name, which also disables OK.
                                if (isLoadMethodFlag)
                                {
                                    _factory.LoadResult = FeedBackLoadResult.UploadDataNotExist;
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage((sender, e) => ColorDataFileName = string.Empty, 1, "deviceLinkProf_FeedBack_ColorDataNotExist");
                                }
                                Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                                completed(false);
                            }
                        }
                       );//Call Service API
                }
                catch (UnauthorizedAccessException)
                {
                    if (isLoadMethodFlag)
                    {
                        _factory.LoadResult = FeedBackLoadResult.UploadExceptionUnauthorizedAccess;
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => ColorDataFileName = string.Empty, "common_file_unauthorizedAccess", ColorDataFileName);
                    }
                    completed(false);
                }
                catch (Exception ex)
                {
                    // The exception message is not kept, only its stack trace in the log. The user
                    // sees a general file error naming the file.
                    Logger.Error(ex.StackTrace);
                    if (isLoadMethodFlag)
                    {
                        _factory.LoadResult = FeedBackLoadResult.UploadExceptionGeneralException;
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => ColorDataFileName = string.Empty, "common_file_generalException", ColorDataFileName);
                    }
                    completed(false);
                }
            }
            else//server
            {
                // For a server source the configured path is passed as it is, with no upload.
                MakeFBDifference(this.ColorDataFileName, isLoadMethodFlag, (makeRet) =>
                {
                    completed(makeRet);
                });
            }
        }

        /// <summary>
        /// Make FB Dfference Method
        /// </summary>
        public void MakeFBDifference(string path, bool isLoadMethodFlag, Action<bool> completed)
        {
            PropDict param = new PropDict();

            param.Add("IotId", IotId);//IOT
            param.Add("FeedBackProfileName", FeedBackName);//FeedBack make profile Name
            param.Add("ColorDataFullPath", path);//ColorData full path
            param.Add("SourceType", SourceType);
            //Sprint5 CMS 2014/01/01 Add Start
            param.Add<string>("RsName", TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            //Sprint5 CMS 2014/01/01 Add End

            ResourceProxy.MakeCMYKDeviceLinkProfileFBDifference(
                param,
                (resultDict, result) =>
                {
                    switch (result)
                    {
                        case ResourceResult.Success:
                            ColorDifferenceThisTime = resultDict.Get<double>("m_now").ToString(DOUBLE_FORMAT);
                            ColorDifferenceLastTime = resultDict.Get<double>("m_old").ToString(DOUBLE_FORMAT);
                            ColorDifferenceTimeBeforeLast = resultDict.Get<double>("m_older").ToString(DOUBLE_FORMAT);
                            // The server returns the path it actually used, and Apply later sends
                            // that path back.
                            _colorDataFullPathForService = resultDict.Get<string>("ColorDataFullPath");

                            short CountOfFB;
                            // The count is taken from the text after the last "_" with every "FB"
                            // removed. For example, "Prof_FB01" gives "FB01", then "01", then 1,
                            // which is ShowMessage's COUNT_2 case. Text that is not a number skips
                            // the message but still completes as success.
                            if (short.TryParse(FeedBackName.Substring(FeedBackName.LastIndexOf("_") + 1, FeedBackName.Length - FeedBackName.LastIndexOf("_") - 1).Replace("FB", string.Empty), out CountOfFB))
                            {
                                ShowMessage(CountOfFB, resultDict.Get<double>("m_comp_now"), resultDict.Get<double>("m_comp_old"), resultDict.Get<double>("m_comp_older"));
                            }
                            completed(true);
                            break;
                        case ResourceResult.Error:
                        case ResourceResult.OutOfMarginalExtent:

                            // As in CheckSourceType, load mode records the failure instead of
                            // showing a message, so nothing appears while Load is running.
                            if (isLoadMethodFlag)
                            {
                                _factory.LoadResult = FeedBackLoadResult.MakeFBDifferenceErrorOrRscNotExist;
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage((sender, e) => ColorDataFileName = string.Empty, "deviceLinkProf_FeedBack_ColorDataNotExist");
                            }
                            completed(false);
                            break;
                        default:

                            if (isLoadMethodFlag)
                            {
                                // The raw service result is kept on the factory, so it can produce
                                // a code-specific message later.
                                _factory.ResourceResult = result;
                                _factory.LoadResult = FeedBackLoadResult.MakeFBDifferenceDefaultError;
                            }
                            else
                            {
                                // In direct mode the factory is tried first. The generic message
                                // appears only if the factory shows nothing for this code.
                                if (!_factory.DeviceLinkProfFeedBackGetErrCodeMessage(result, this))
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) => ColorDataFileName = string.Empty, "deviceLinkProf_FeedBack_ColorDataNotExist");
                                }
                            }
                            completed(false);
                            break;
                    }
                });
        }

        /// <summary>
        /// Get TotalPatches
        /// </summary>
        private void GetTotalPatches(Action<bool> completed)
        {
            PropDict param = new PropDict();
            param.Add("IotId", IotId); //IOT
            param.Add("Name", FeedBackName); //FeedBack profile name
            //Sprint5 CMS 2014/01/01 Add Start
            param.Add<string>("RsName", TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            //Sprint5 CMS 2014/01/01 Add End

            ResourceProxy.GetFeedBackProfileList(
                param,
                (resultDict, result) =>
                {
                    switch (result)
                    {
                        case ResourceResult.Success:
                            // A successful call still fails when FeedBackStatus is false, and it
                            // is recorded as GetPatchFail instead of setting a patch count.
                            if (resultDict.Get<bool>("FeedBackStatus"))
                            {
                                // The count arrives as an unsigned number and is stored as text,
                                // because that is what Apply sends as FeedBackPatch.
                                TotalPatches = resultDict.Get<ulong>("NumOfPatch").ToString();
                                completed(true);
                            }
                            else
                            {
                                _factory.LoadResult = FeedBackLoadResult.GetPatchFail;
                                Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                                completed(false);
                            }
                            break;
                        // Each failure kind sets its own LoadResult code, so the caller can tell
                        // them apart, while the log line is the same for all of them.
                        case ResourceResult.OutOfMarginalExtent:
                            _factory.LoadResult = FeedBackLoadResult.GetPatchRscNotExist;
                            Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                            completed(false);
                            break;
                        case ResourceResult.Error:
                            _factory.LoadResult = FeedBackLoadResult.GetPatchError;
                            Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                            completed(false);
                            break;
                        default:
                            _factory.LoadResult = FeedBackLoadResult.GetPatchDefaultError;
                            Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                            completed(false);
                            break;
                    }
                });
        }
    }
}
