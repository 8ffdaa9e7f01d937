/*
 * Drives the feedback step of device-link profile creation. It fills the dialog from shared
 * AppSettings, asks the resource service for the patch count and for the colour differences of the
 * current, previous and earlier rounds, and turns those differences into a diagnosis message. Load
 * runs GetTotalPatches first, and only when that succeeds does it run CheckSourceType, which may
 * upload a local measurement file before MakeFBDifference calls the service. MakeFBDifference
 * keeps the service-side data path in _colorDataFullPathForService, and StartRepeat later sends it
 * back with TotalPatches when a new round is requested. Failures during Load go into the factory's
 * LoadResult, while StartRepeat shows its failures as messages; Apply and Reset dispatch to
 * StartRepeat or StartFinal depending on the system configuration.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.IO;
using System.Text;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DeviceLinkProfFeedBackModel: PropsDialogModel
    {
        /// <summary>
        /// Selects the branch in ShowMessage: the value 0 looks only at this round's difference, 1
        /// also compares it with the previous round, and any other value, negative ones included,
        /// goes to the default branch.
        /// </summary>
        enum FEEDBACK_COUNT : int
        { 
            COUNT_1 = 0,
            COUNT_2 = 1,
        }
        /// <summary>
        /// Diagnosis thresholds: DiagnosisA splits at MIN and MID, DiagnosisB splits at MID and
        /// MAX, and ShowMessage treats a drop between two rounds smaller than COLOR_DIFF_DIFF
        /// differently from a larger one.
        /// </summary>
        const double COLOR_DIFF_MIN = 1.6;
        const double COLOR_DIFF_MID = 2.0;
        const double COLOR_DIFF_MAX = 2.5;
        const double COLOR_DIFF_DIFF = 0.2;
        /// <summary>
        /// Shown differences keep two decimals, so 1.234 becomes "1.23"; ToString without a culture
        /// uses the current culture's decimal separator.
        /// </summary>
        const string DOUBLE_FORMAT = "0.00";

        //CMSのResourceまでのパス
        public string _colorDataFullPathForService = String.Empty;
        /// <summary>
        /// Patch count as text, filled by GetTotalPatches and sent as FeedBackPatch by StartRepeat;
        /// it stays empty if the lookup fails.
        /// </summary>
        private string _totalPatches = String.Empty;

        //!< プロファイル作成として保存するfeedback名
        private string _colorDataFileName = String.Empty;
        private string _colorDifferenceThisTime = String.Empty;//!< 今回の色差
        private string _colorDifferenceLastTime = String.Empty;//!< 前回の色差
        private string _colorDifferenceTimeBeforeLast = String.Empty;//!< 前々回の色差
        private string _colorDataFileMsg = String.Empty;//!< カラー計測データ取り込みのメッセージ表示
        private string _feedBackName = String.Empty;//!< Feedbackのプロファイル名称
        /// <summary>
        /// Set in the constructor and used by both name setters, the error paths and dialog
        /// closing, so a null factory makes setting either name throw.
        /// </summary>
        private DeviceLinkProfFeedBackFactory _factory;
        /// <summary>
        /// Server by default until CheckSourceType sets it from the AppSettings source; both
        /// service requests send it as SourceType.
        /// </summary>
        private UInt32 _sourceType = (UInt32)DEVICE_LINK_COLOR_DATA_TYPE.DEVICE_LINK_COLOR_DATA_TYPE_SERVER;

        /// <summary>
        /// Together with _isStartButtonClicked this picks one of Load's four paths; neither flag
        /// raises change notification, and StartRepeat clears both after a successful round.
        /// </summary>
        private bool _isPrintButtonClicked;//!< [印刷]ボタンのクリック状態管理
        private bool _isStartButtonClicked;//!< [カラー計測開始]ボタンのクリック状態管理

        // プロパティ

        /// <summary>
        /// パッチ数
        /// </summary>
        public string TotalPatches
        {
            get { return _totalPatches; }
            set { _totalPatches = value; OnPropertyChanged("TotalPatches"); }
        }

        /// <summary>
        /// カラー計測データ名称
        /// </summary>
        public string ColorDataFileName
        {
            get { return _colorDataFileName; }
            set 
            { 
                _colorDataFileName = value;
                OnPropertyChanged("ColorDataFileName"); 
                // OK is enabled only when both this name and FeedBackName are non-empty;
                // FeedBackName's setter applies the same test, so the button stays right whichever
                // of the two is set last.
                _factory.SetOKButtonStatus(!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(FeedBackName));
            }
        }

        /// <summary>
        /// 今回の色差
        /// </summary>
        public string ColorDifferenceThisTime
        {
            get { return _colorDifferenceThisTime; }
            set { _colorDifferenceThisTime = value; OnPropertyChanged("ColorDifferenceThisTime"); }
        }

        public string ColorDifferenceLastTime
        {
            get { return _colorDifferenceLastTime; }
            set { _colorDifferenceLastTime = value; OnPropertyChanged("ColorDifferenceLastTime"); }
        }

        public string ColorDifferenceTimeBeforeLast
        {
            get { return _colorDifferenceTimeBeforeLast; }
            set { _colorDifferenceTimeBeforeLast = value; OnPropertyChanged("ColorDifferenceTimeBeforeLast"); }
        }

        /// <summary>
        /// カラー計測データ診断メッセージ表示
        /// </summary>
        public string ColorDataFileMsg
        {
            get { return _colorDataFileMsg; }
            set { _colorDataFileMsg = value; OnPropertyChanged("ColorDataFileMsg"); }
        }

        /// <summary>
        /// Item id, passed unchanged in every service request this model makes.
        /// </summary>
        public int IotId { get; set; }

        public string FeedBackName
        {
            get { return _feedBackName; }
            set
            {
                _feedBackName = value;
                OnPropertyChanged("FeedBackName");
                _factory.SetOKButtonStatus(!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(ColorDataFileName));
            }
        }

        /// <summary>
        /// Setting this raises no change notification; CheckSourceType overwrites it each time it
        /// runs.
        /// </summary>
        public uint SourceType
        {
            get { return _sourceType;}
            set { _sourceType = value; }
        }

        /// <summary>
        /// [印刷]ボタンのクリック状態管理
        /// </summary>
        public bool IsPrintButtonClicked
        {
            get{ return _isPrintButtonClicked; }
            set{ _isPrintButtonClicked = value;  }
        }

        /// <summary>
        /// [カラー計測開始]ボタンのクリック状態管理
        /// </summary>
        public bool IsStartButtonClicked
        {
            get{ return _isStartButtonClicked; }
            set{ _isStartButtonClicked = value;  }
        }


        public DeviceLinkProfFeedBackModel(DeviceLinkProfFeedBackFactory factory, int iotId)
        {
            this._factory = factory;
            this.IotId = iotId;
        }

        /// <summary>
        /// Below 1.6 gives A1, strictly between 1.6 and 2.0 gives A2, and everything else gives A3,
        /// including exactly 1.6 and anything from 2.0 up; for example 1.8 gives A2 and 2.3 gives
        /// A3.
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
        /// Same scheme one band higher: below 2.0 gives B1, strictly between 2.0 and 2.5 gives B2,
        /// and the rest gives B3, including exactly 2.0; for example 2.2 gives B2.
        /// </summary>
        public string ColorDifferenceDiagnosisB(double thisTimeVal)
        {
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
        /// Sets ColorDataFileMsg from this round's difference and from the drops between rounds,
        /// where each drop is the earlier value minus the later one. Callers pass the service's
        /// m_comp_* values here, not the m_now, m_old and m_older values that are displayed.
        /// </summary>
        public void ShowMessage(int feedBackCount, double thisTimeVal, double lastTimeVal, double lastTimeBefore)
        {
            switch (feedBackCount)
            {
                // FB1のケース
                case (int)FEEDBACK_COUNT.COUNT_1:
                    ColorDataFileMsg =ColorDifferenceDiagnosisA(thisTimeVal);
                    break;
                // FB2のケース
                case (int)FEEDBACK_COUNT.COUNT_2:
                    // Example: last 2.4 and this 2.3 give a drop of 0.1, below 0.2, so
                    // DiagnosisA(2.3) yields A3; last 2.6 and this 2.2 give a drop of 0.4, so
                    // DiagnosisB(2.2) yields B2.
                    if (lastTimeVal - thisTimeVal < COLOR_DIFF_DIFF)
                    {
                        ColorDataFileMsg = ColorDifferenceDiagnosisA(thisTimeVal);
                    }
                    else
                    {
                        ColorDataFileMsg = ColorDifferenceDiagnosisB(thisTimeVal);
                    }
                    break;
                // FB3以降
                default:
                    // In this branch a small current drop always gives DiagnosisA. For a large
                    // current drop, the earlier drop decides: a small earlier drop gives
                    // DiagnosisB and a large one gives the final message. Example: 3.0, 2.5 and
                    // 2.1 give drops of 0.5 and 0.4, so the final message is shown.
                    if (lastTimeBefore - lastTimeVal < COLOR_DIFF_DIFF)
                    {
                        if (lastTimeVal - thisTimeVal < COLOR_DIFF_DIFF)
                        {
                            ColorDataFileMsg = ColorDifferenceDiagnosisA(thisTimeVal);
                        }
                        else
                        {
                            ColorDataFileMsg = ColorDifferenceDiagnosisB(thisTimeVal);
                        }
                    }
                    else 
                    {
                        if (lastTimeVal - thisTimeVal < COLOR_DIFF_DIFF)
                        {
                            ColorDataFileMsg = ColorDifferenceDiagnosisA(thisTimeVal);
                        }
                        else 
                        {
                            ColorDataFileMsg = ApplicationStrings.deviceLink_FeedBack_ColorDifferenceFinal;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// UI表示時の処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Both flags set: restore the name and data path, fetch the patch count, then compute
            // the differences. Print only: restore the name and patch count. Start only: restore
            // the data path. Neither: load nothing. completed always receives true, and service
            // failures are left in the factory's LoadResult.
            if (IsPrintButtonClicked)
            {
                // プロファイル作成レシピ(プロファイル編集シートで表示)でFeedback名を表示させる
                if (IsStartButtonClicked)
                {
                    // The name comes from the shared setting that StartRepeat stores after a
                    // successful round.
                    FeedBackName = AppSettings.Current.HighDefinitionReturnProFile;
                    ColorDataFileName = GetColorDataFileNameInAppSetting();
                    // CheckSourceType runs only if the patch count was found, and with the load
                    // flag so its failures go to LoadResult rather than message boxes; its own
                    // result is ignored.
                    GetTotalPatches(result =>
                    {
                        if (result)
                        {
                            CheckSourceType(checkResult => {
                                    completed(true);
                                }, true);
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                // プロファイル作成レシピ(ダイアログ表示)でFeedback名を表示させる
                else
                {
                    FeedBackName = AppSettings.Current.HighDefinitionReturnProFile;
                    // The patch lookup's outcome is ignored here, and Load still reports true.
                    GetTotalPatches(result => { completed(true); });
                }
            }
            else
            {
                // プロファイル編集
                if (IsStartButtonClicked)
                {
                    // Profile editing needs only the data path, so no service call is made.
                    ColorDataFileName = GetColorDataFileNameInAppSetting();
                    completed(true);
                }
                // Feedback作成
                else
                {
                    completed(true);
                }
            }
        }

        /// <summary>
        /// Returns empty unless the save folder path is set and both the folder and the name for
        /// the selected source are non-empty; the save folder path is only tested and is not part
        /// of the result. DeviceLinkSourceType goes through UInt32.Parse, so a missing or
        /// non-numeric value throws instead of returning empty, and a value matching neither type
        /// gives empty.
        /// </summary>
        private string GetColorDataFileNameInAppSetting()
        {
            string colorDataFileName = string.Empty;

            // カラー計測データファイル名称作成
            if (!string.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFolderPath))
            {
                // クライアントの場合
                if (UInt32.Parse(AppSettings.Current.DeviceLinkSourceType) == (UInt32)DEVICE_LINK_COLOR_DATA_TYPE.DEVICE_LINK_COLOR_DATA_TYPE_CLIENT)
                {
                    if (!String.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorClientPath) && !String.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorDataClientName))
                    {
                        // カラー計測データパスの場合は、下記のように編集
                        colorDataFileName = Path.Combine(AppSettings.Current.DeviceLinkColorClientPath, AppSettings.Current.DeviceLinkColorDataClientName);
                    }
                }
                // サーバの場合
                else if ((UInt32)DEVICE_LINK_COLOR_DATA_TYPE.DEVICE_LINK_COLOR_DATA_TYPE_SERVER == UInt32.Parse(AppSettings.Current.DeviceLinkSourceType))
                {
                    if (!String.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorServerPath) && !String.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorDataServerName))
                    {
                        // カラー計測データパスの場合は、下記のように編集
                        colorDataFileName = Path.Combine(AppSettings.Current.DeviceLinkColorServerPath, AppSettings.Current.DeviceLinkColorDataServerName);
                    }
                }
            }
            return colorDataFileName;
        }

        /// <summary>
        /// 適用時の処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // completed is passed through, so Apply reports whatever StartFinal or StartRepeat
            // reports.
            if(SystemConfiguration.Current.IsFenviroTouch)
            {
                StartFinal(completed);
            }
            else
            {
                StartRepeat(completed);
            }
        }

        /// <summary>
        /// 測定リピート時の処理
        /// </summary>
        /// <param name="completed"></param>
        private void StartRepeat(Action<bool> completed)
        {
            // Asks for the next round's profile name. A null result ends with false, while a false
            // result or an empty name ends with true without calling the service, so a cancelled
            // name dialog also reports true.
            DenviceLinkConfirmNewPropsFactory denviceLinkConfirmNewPropsFactory = new DenviceLinkConfirmNewPropsFactory(this, true, false, false, "SYSTEM_DEFAULT");
            denviceLinkConfirmNewPropsFactory.ShowDialog((str, result) =>
            {
                if (result != null)
                {
                    if ((bool)result == true && !string.IsNullOrEmpty(str))
                    {
                        // リクエストパラメータ作成
                        PropDict reqDict = new PropDict();
                        // Assigning through the property also refreshes the OK button, and this is
                        // the name that the round parsing below reads.
                        FeedBackName = str;
                        reqDict.Set("IotId", IotId);
                        reqDict.Set("FeedBackProfileName", FeedBackName);
                        // TotalPatches and the data path come from an earlier Load; if Load never
                        // fetched them, they are sent as empty strings.
                        reqDict.Set("FeedBackPatch", TotalPatches);
                        reqDict.Set("ColorDataFullPath", _colorDataFullPathForService);
                        // Whatever CheckSourceType last set, or server if it never ran.
                        reqDict.Set("SourceType", SourceType);
                        reqDict.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

                        // 新規プロファイル作成WebAPIを呼び出す
                        ResourceProxy.MakeCMYKDeviceLinkProfileFBDifference(reqDict, (resDict, res) =>
                        {
                            switch (res)
                            {
                                // FB版色差実行が成功した場合
                                case ResourceResult.OK:
                                    // With both flags cleared, the next Load skips all loading;
                                    // the stored name is what Load restores once the print flag is
                                    // set again.
                                    IsPrintButtonClicked = false;
                                    IsStartButtonClicked = false;
                                    AppSettings.Current.HighDefinitionReturnProFile = FeedBackName;
                                    // 今回の色差
                                    double nowVal = resDict.Get<double>("m_now");
                                    ColorDifferenceThisTime = nowVal.ToString(DOUBLE_FORMAT);
                                    // 前回の色差
                                    double oldVal = resDict.Get<double>("m_old");
                                    ColorDifferenceLastTime = oldVal.ToString(DOUBLE_FORMAT);
                                    // 前前回の色差
                                    double olderVal = resDict.Get<double>("m_older");
                                    ColorDifferenceTimeBeforeLast = olderVal.ToString(DOUBLE_FORMAT);

                                    // Reads the two characters after the last "_FB"
                                    // (case-insensitive) as the round number, so "X_FB01" gives 1.
                                    // No message is shown if the name has no "_FB" or fewer than two
                                    // characters follow it.
                                    int counter = FeedBackName.ToUpper().LastIndexOf("_FB");
                                    int fbCounter = 0;
                                    // The length test keeps Substring(counter + 3, 2) in range:
                                    // for "P_FB01" the index is 1 and the length 6 meets 1 + 5,
                                    // which gives "01".
                                    var isNotNullCounter = counter >= 0 && FeedBackName.Length >= counter + 5 && int.TryParse(FeedBackName.Substring(counter + 3, 2), out fbCounter);
                                    if (isNotNullCounter)
                                    {
                                        ShowMessage(fbCounter, resDict.Get<double>("m_comp_now"), resDict.Get<double>("m_comp_old"), resDict.Get<double>("m_comp_older"));
                                    }

                                    completed(true);
                                    _factory.SetFactoryProps(str, result);
                                    break;

                                // 指定したカラー計測データが存在しない場合
                                case ResourceResult.RscNotExist:
                                case ResourceResult.RESOURCE_NOT_SUPPORTED_IN_CURRENT_RSC:
                                    // Missing or unsupported data fails at once, without waiting
                                    // for the message to be closed.
                                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_ColorDataNotExist");
                                    Logger.Error("Apply FeedBack Color Data Is Not Exist.");
                                    completed(false);
                                    break;

                                // FB版色差実行に失敗した場合
                                default:
                                    // suggestion starts as the generic key and goes by reference
                                    // into GetErrCodeMessage together with isBackExit; the
                                    // returned flag and isBackExit choose between an error box and
                                    // a warning box. In every branch, completed(false) runs only
                                    // when the user closes the box.
                                    string suggestion = "deviceLinkProf_FeedBack_Error";
                                    bool isBackExit = false;
                                    if (!CmsCommonErrCode.GetErrCodeMessage(res, FeedBackName, ref suggestion, ref isBackExit))
                                    {
                                        AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((s, e) =>
                                        {
                                            completed(false);
                                        })
                                        , suggestion, new object[] { FeedBackName });
                                        Logger.Error("Apply FeedBack Color Data Profile Get Error.");
                                    }
                                    else
                                    {
                                        if (isBackExit == true)
                                        {
                                            AsyncMessage.ShowWarningMessageOK(new AsyncMessageViewBase.NotifyEventHandler((s, e) =>
                                            {
                                                completed(false);
                                            })
                                            , suggestion, new object[] { FeedBackName });
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((s, e) =>
                                            {
                                                completed(false);
                                            })
                                            , suggestion, new object[] { FeedBackName });
                                        }
                                    }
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
                    completed(false);
            });
        }


        /// <summary>
        /// リセット実行時の処理
        /// </summary>
        public override void Reset()
        {
            // The Fenviro touch setting switches the roles: there Reset repeats a round and Apply
            // saves the final profile, and on other systems the reverse holds.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                // ret is true after a successful round and also when the name dialog gave false or
                // an empty name, so either case closes the feedback dialog.
                StartRepeat((ret) => {
                    if (ret) { _factory.DialogView.CloseDialog();}
                });
            }
            else
            {
                // The callback does nothing here; StartFinal closes the dialog itself when the
                // name dialog returns a result.
                StartFinal((ret) => { });
            }
        }

        /// <summary>
        /// プロファイル作成レシピの「プロファイル名を付けて保存」の処理
        /// </summary>
        /// <param name="completed"></param>
        private void StartFinal(Action<bool> completed)
        {
            // Asks for the final profile name. A non-empty name clears the shared high-definition
            // settings and resets the source to "Client". completed always receives true, and a
            // non-null result closes this dialog and hands the name and result to the factory.
            DenviceLinkConfirmNewPropsFactory denviceLinkConfirmNewPropsFactory = new DenviceLinkConfirmNewPropsFactory(this, true, true, false, "SYSTEM_DEFAULT");
            denviceLinkConfirmNewPropsFactory.ShowDialog((str, result) =>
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
                    AppSettings.Current.HighDefinitionProFileSource = "Client";
                }
                completed(true);
                if (result != null)
                {
                    _factory.DialogView.CloseDialog();
                    _factory.SetFactoryProps(str, result);
                }

            });
        }

        /// <summary>
        /// Sets SourceType from HighDefinitionProFileSource, where only the exact text "Client"
        /// selects client, then runs MakeFBDifference. Client data is uploaded first, so
        /// "C:\m\chart.txt" goes to "/ColorProfileUploads/chart.txt" and that server path is passed
        /// on. With isLoadMethodFlag true, a failure is stored in LoadResult; with it false, a
        /// message is shown, and closing it clears ColorDataFileName, which disables OK.
        /// </summary>
        public void CheckSourceType(Action<bool> completed, bool isLoadMethodFlag)
        { 
            if (AppSettings.Current.HighDefinitionProFileSource.Equals("Client")) //クライアントパスの場合
            {
                SourceType = (UInt32)DEVICE_LINK_COLOR_DATA_TYPE.DEVICE_LINK_COLOR_DATA_TYPE_CLIENT;
            }
            else
            {
                SourceType = (UInt32)DEVICE_LINK_COLOR_DATA_TYPE.DEVICE_LINK_COLOR_DATA_TYPE_SERVER;
            }
            // サーバにアップロード
            if (SourceType == (UInt32)DEVICE_LINK_COLOR_DATA_TYPE.DEVICE_LINK_COLOR_DATA_TYPE_CLIENT)
            {
                FileInfo fi = new System.IO.FileInfo(ColorDataFileName);
                try
                {
                    // Opening the file is where a missing or unreadable file throws, so those
                    // errors reach the catch blocks below.
                    System.IO.FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                    var dirPath = @"/ColorProfileUploads/";
                    StringBuilder _uploadProfileFullPath = new StringBuilder();
                    _uploadProfileFullPath.Append(dirPath);
                    _uploadProfileFullPath.Append(fi.Name);

                    ServiceLocator.File.Upload(_uploadProfileFullPath.ToString(), inputStream,
                        (progress, curr, total) =>
                        {
                        },
                        (result) =>
                        {
                            // The stream is disposed as soon as the upload reports, whether or not
                            // it succeeded.
                            inputStream.Dispose();

                            if (result == ServiceResult.OK)
                            {
                                Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                                // MakeFBDifference receives the uploaded server path, not the
                                // local file name.
                                MakeFBDifference(_uploadProfileFullPath.ToString(), isLoadMethodFlag, (makeRet) => { completed(makeRet); });
                            }
                            else
                            {
                                if (isLoadMethodFlag)
                                {
                                    _factory.LoadResult = FeedBackLoadResult.UploadDataNotExist;
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                    {
                                        ColorDataFileName = string.Empty;
                                    })
                                    , 1, "deviceLinkProf_FeedBack_ColorDataNotExist");
                                }
                                Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                                completed(false);
                            }
                        }
                    );
                }
                catch (UnauthorizedAccessException)
                {
                    if (isLoadMethodFlag)
                    {
                        _factory.LoadResult = FeedBackLoadResult.UploadExceptionUnauthorizedAccess;
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                        {
                            ColorDataFileName = string.Empty;
                        })
                        , "common_file_unauthorizedAccess", this.ColorDataFileName);
                    }
                    completed(false);
                }
                catch (Exception ex)
                {
                    // Any other exception, such as a missing file, is logged with its stack trace
                    // and gets the general message key.
                    Logger.Error(ex.StackTrace);
                    if (isLoadMethodFlag)
                    {
                        _factory.LoadResult = FeedBackLoadResult.UploadExceptionGeneralException;
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                        {
                            ColorDataFileName = string.Empty;
                        })
                       , "common_file_generalException", this.ColorDataFileName);
                    }
                    completed(false);
                }
            }
            else
            {
                // Server data needs no upload, so ColorDataFileName is passed as it is.
                MakeFBDifference(ColorDataFileName, isLoadMethodFlag, (makeRet) => { completed(makeRet); });
            }
        }

        /// <summary>
        /// FB版色差実行WebAPI
        /// </summary>
        /// <param name="path"></param>
        /// <param name="isLoadMethodFlag"></param>
        /// <param name="completed"></param>
        public void MakeFBDifference(string path, bool isLoadMethodFlag, Action<bool> completed)
        {
            // Requests colour differences for FeedBackName from the data at path. On success it
            // shows the three values, keeps the returned ColorDataFullPath for StartRepeat and
            // sets the diagnosis; failures go to LoadResult when isLoadMethodFlag is true and to
            // messages otherwise.
            PropDict reqDict = new PropDict();
            reqDict.Add("IotId", IotId);
            reqDict.Add("FeedBackProfileName", FeedBackName);
            reqDict.Add("ColorDataFullPath", path);
            reqDict.Add("SourceType", SourceType);
            reqDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.MakeCMYKDeviceLinkProfileFBDifference(reqDict, (resultDict, result) =>
            {
                switch (result)
                {
                    // Result = resource_success
                    case ResourceResult.OK:
                        // 今回の色差
                        double nowVal = resultDict.Get<double>("m_now");
                        // 前回の色差
                        double oldVal = resultDict.Get<double>("m_old");
                        // 前前回の色差
                        double olderVal = resultDict.Get<double>("m_older");
                        ColorDifferenceThisTime = nowVal.ToString(DOUBLE_FORMAT);
                        ColorDifferenceLastTime = oldVal.ToString(DOUBLE_FORMAT);
                        ColorDifferenceTimeBeforeLast = olderVal.ToString(DOUBLE_FORMAT);
                        // カラー計測データファイルのフルパスを格納
                        _colorDataFullPathForService = resultDict.Get<string>("ColorDataFullPath");

                        // 診断メッセージ表示
                        short feedBackCount;
                        // The round number here is the text after the last "_" with every "FB"
                        // removed: "Prof_FB02" gives "02", so 2. A name without "_" is used whole,
                        // so "Prof" fails to parse and no message is shown; StartRepeat reads the
                        // number from "_FB" instead.
                        if (short.TryParse(FeedBackName.Substring(FeedBackName.LastIndexOf("_") + 1, FeedBackName.Length - FeedBackName.LastIndexOf("_") - 1).Replace("FB", string.Empty), out feedBackCount))
                        {
                            ShowMessage(feedBackCount, resultDict.Get<double>("m_comp_now"), resultDict.Get<double>("m_comp_old"), resultDict.Get<double>("m_comp_older"));
                        }
                        completed(true);
                        break;
                    // Result = resource_resource_not_exist
                    // Result = resource_not_supported_in_current_rsc
                    case ResourceResult.RscNotExist:
                    case ResourceResult.RESOURCE_NOT_SUPPORTED_IN_CURRENT_RSC:
                        if (isLoadMethodFlag)
                        {
                            _factory.LoadResult = FeedBackLoadResult.MakeFBDifferenceErrorOrRscNotExist;
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                            {
                                ColorDataFileName = string.Empty;
                            })
                            , "deviceLinkProf_FeedBack_ColorDataNotExist");
                        }
                        completed(false);
                        break;
                    // デフォルト
                    default:
                        if (isLoadMethodFlag)
                        {
                            // During load, the raw result is kept on the factory next to the load
                            // code.
                            _factory.ResourceResult = result;
                            _factory.LoadResult = FeedBackLoadResult.MakeFBDifferenceDefaultError;
                        }
                        else
                        {
                            // Outside load, the factory gets the first chance to report the error,
                            // and the generic message appears only if it returns false.
                            if (_factory.DeviceLinkProfFeedBackGetErrCodeMessage(result, this) == false)
                                AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                                {
                                    ColorDataFileName = string.Empty;
                                })
                                , "deviceLinkProf_FeedBack_ColorDataNotExist");
                        }
                        completed(false);
                        break;
                }
            });
        }

        /// <summary>
        /// Looks up the feedback profile named FeedBackName and stores its patch count as a decimal
        /// string. Each failure sets its own LoadResult code and logs the same line; LoadResult is
        /// written without a load flag, and within this class only Load calls this method.
        /// </summary>
        private void GetTotalPatches(Action<bool> completed)
        {
            PropDict reqDict = new PropDict();
            reqDict.Add("IotId", IotId);
            reqDict.Add("Name", FeedBackName);
            reqDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
   
            ResourceProxy.GetFeedBackProfileList(reqDict, (resultDict, result) =>
            {
                switch (result)
                {
                    // 成功
                    case ResourceResult.OK:
                        // A successful call can still return a false FeedBackStatus, which counts
                        // as a failure.
                        if (resultDict.Get<bool>("FeedBackStatus"))
                        {
                            // FB版カラー計測パッチ数を格納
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
                    case ResourceResult.RESOURCE_NOT_SUPPORTED_IN_CURRENT_RSC:
                        _factory.LoadResult = FeedBackLoadResult.GetPatchRscNotExist;
                        Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                        completed(false);
                        break;
                    case ResourceResult.RscNotExist:
                        _factory.LoadResult = FeedBackLoadResult.GetPatchError;
                        Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                        completed(false);
                        break;
                    // デフォルト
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
