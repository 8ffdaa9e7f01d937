/*
 * Drives the mini finisher calls that build and read a raster preview of a job page, and fetches
 * the per-page tone curve files used when the image data is read. Long calls run on a new
 * BackgroundWorker each time. Its DoWork starts the real call through a delegate's BeginInvoke,
 * polls it every 50 ms, and reports elapsed milliseconds as progress. The result comes back as the
 * UserState of a last report with value 0. Outcomes are handed on through shared members such as
 * MiniFinisherAsyncResult, CreateImageResult and _isExistTextTag, since early exits call the
 * completion delegate with null sender and args. The longest duration of each call is kept at a
 * fixed index of _miniFinisherCompletedTimeList, and failures show a message whose callback closes
 * the viewer dialog.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Refreshes the tone curve data for the current page before image data is fetched again.
        /// With page adjustment off, it reads the page's TRC info, writes the photo and text curve
        /// files to their temp paths when a download is needed, and then starts
        /// GetMiniFinisherDataAsync. With page adjustment on, it only calls SaveJobTrcInfoInTemp.
        /// </summary>
        private void UpdatePageAdustmentInfo()
        {
            // Taken before any work so SaveJobTrcInfoInTemp is given the start of this call.
            System.DateTime beginTime = System.DateTime.Now;
            // PageNo is read once, so the TRC query, the request dictionary and the save all use
            // the same page.
            int pageNum = this.PageNo;

            if (!IsPageAdjustmentChecked)
            {
                // The progress factory is started before the TRC query. The failure branch below
                // undoes it with CancelRIVProgressFactory.
                this.ShowRIVProgressFactory(0, false);
                if (GetJobTrcInfoData(pageNum))
                {
                    PropDict TRCInfoDict = new PropDict();
                    // adjustPerPage is zeroed on the struct just filled by GetJobTrcInfoData,
                    // before SetTrcProperty runs.
                    _trcInfoStruct.adjustPerPage = 0;
                    string orgPhotoCurveName = _userAdjustmentPhotoCurveName;
                    string orgTextCurveName = _userAdjustmentTextCurveName;
                    SetTrcProperty();
                    TRCInfoDict.Set<uint>(JOBID_KEY, JobId);
                    TRCInfoDict.Set<int>(PAGENO_KEY, pageNum);
                    // The base directory is BASEDIR_PATH with the client's unique ID appended, so
                    // the path differs for each client ID.
                    TRCInfoDict.Set<string>(BASEDIR_KEY, BASEDIR_PATH + VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID.ToString());
                    // By operator precedence this reads as (both curve names empty) or (both names
                    // pass AdjudgementCollectPageDataExist). In either case no curve file is
                    // requested, and image data is fetched directly with isPageMoveFlg true.
                    if (string.Empty.Equals(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) && string.Empty.Equals(ConvertSbyteToString(_trcInfoStruct.textUacRscName)) || AdjudgementCollectPageDataExist(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) && AdjudgementCollectPageDataExist(ConvertSbyteToString(_trcInfoStruct.textUacRscName)))
                    {
                        GetMiniFinisherDataAsync(GetMiniFinisherDataAsyncComplete, true);
                        return;
                    }
                    // The remaining keys carry both curve names and their apply flags.
                    // Convert.ToBoolean turns any nonzero flag into true.
                    TRCInfoDict.Set<string>(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
                    TRCInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
                    TRCInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
                    TRCInfoDict.Set<string>(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                    TRCInfoDict.Set<bool>(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));

                    // Only a server source adds the server base directory and the ServerType flag
                    // to the request.
                    if (this.SourceType == RIVSourceType.Server)
                    {
                        TRCInfoDict.Set<string>(SERVERPC_BASEDIR_KEY, SERVICE_RIV_PATH);
                        TRCInfoDict.Set<bool>("ServerType", true);
                    }

                    TRCInfoDict.Set<string>("RsName", this.ResourceSet);

                    // The callback runs when the proxy answers. Whatever the result, it ends by
                    // calling GetMiniFinisherDataAsync, so image data is requested only after the
                    // curve files are written or the failure is logged.
                    ResourceProxy.GetTrcFile(TRCInfoDict, (res, dict) =>
                    {
                        Logger.Info("********GetTrcFile: Result is= {0},TRC Name= {1}[{2}]", res.ToString(), ConvertSbyteToString(_trcInfoStruct.imgUacRscName), ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                        switch (res)
                        {
                            case ResourceResult.RscNotExist:
                            case ResourceResult.OK:
                                // OK and RscNotExist both rewrite the photo curve file.
                                // OpenOrCreate followed by SetLength(0) drops any earlier
                                // contents, so a missing curve leaves an empty file instead of the
                                // previous page's curve.
                                using (var file = File.Open(TEMP_MF_PHOTO_CURVE_PATH, FileMode.OpenOrCreate))
                                {
                                    file.SetLength(0);
                                    if (res == ResourceResult.RscNotExist)
                                    {
                                        // The not-found message is shown only when the photo name
                                        // is empty or passes AdjudgementCollectPageDataExist. The
                                        // message callback does nothing.
                                        if (string.Empty.Equals(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) || AdjudgementCollectPageDataExist(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)))
                                        {
                                            AsyncMessage.ShowInformationMessage((a, b) => { }, "Raster_Image_Viewer_Mamage_TrcFileNotFound");
                                        }
                                    }
                                    else
                                    {
                                        // On OK the photo curve bytes are read from the reply
                                        // dictionary under the "File" key and written whole.
                                        byte[] bytes = dict.Get<byte[]>("File");
                                        file.Write(bytes, 0, bytes.Length);
                                    }
                                }

                                // The text curve file is rewritten the same way. On RscNotExist it
                                // is left empty with no message. On OK its bytes come from the
                                // TRC_TEXT_CURVE_RES key.
                                using (var file = File.Open(TEMP_MF_TEXT_CURVE_PATH, FileMode.OpenOrCreate))
                                {
                                    file.SetLength(0);
                                    if (res == ResourceResult.RscNotExist)
                                    {
                                    }
                                    else
                                    {
                                        byte[] bytes = dict.Get<byte[]>(TRC_TEXT_CURVE_RES);
                                        file.Write(bytes, 0, bytes.Length);
                                    }
                                }

                                res = ResourceResult.OK;
                                break;
                            // Any other result skips both files, so they keep what earlier calls
                            // wrote.
                            default:
                                Logger.Error("Failed to load TRC Files, res=[" + res + "]");
                                break;
                        }

                        GetMiniFinisherDataAsync(GetMiniFinisherDataAsyncComplete, true);
                    });
                    // Returns before the proxy answers. The rest of the work happens in the
                    // callback above.
                    return;
                }

                // If the TRC info cannot be read, the progress is cancelled and no image data is
                // requested.
                this.CancelRIVProgressFactory();
                Logger.Error("GetTrcInfoData failed: ID={0}", JobId.ToString());
                return;
            }
            SaveJobTrcInfoInTemp(pageNum, beginTime);
        }

        /// <summary>
        /// Finalizes and then destroys _miniFinisherInstance, and returns true only when
        /// miniFinisherFinalize returns RESULT_OK. An exception or any other result returns false,
        /// and in that case the instance is not destroyed and RIVParamLevel stays unchanged.
        /// </summary>
        public bool FinalizeMiniFinisher()
        {
            DateTime beginTime = DateTime.Now;
            int result = 0;

            try
            {
                result = miniFinisherFinalize(_miniFinisherInstance);
            }
            catch (Exception e)
            {
                Logger.Error("miniFinisherFinalize failed: Result={0}", e.ToString());
                return false;
            }

            // Only reached when the finalize call did not throw, so a thrown call is never timed.
            TimeSpend(beginTime, "miniFinisherFinalize");

            if (result != Const_RESULT.RESULT_OK)
            {
                Logger.Error("miniFinisherFinalize failed: Result={0}", result.ToString());
                return false;
            }
            else
            {
                beginTime = DateTime.Now;
                // Destroy runs only after a successful finalize. Its own result is not checked.
                miniFinisherDestroy(_miniFinisherInstance);
                TimeSpend(beginTime, "miniFinisherDestroy");
                // RIVParamLevel drops by one for each successful finalize-and-destroy.
                this.RIVParamLevel--;
                Logger.Debug("*****miniFinisherFinalize: RIVParamLevel={0}", this.RIVParamLevel);
                return true;
            }
        }

        /// <summary>
        /// Asks the mini finisher for the viewable resolution of this job with dpId and the temp
        /// path, and writes it to outResolution. On failure it closes the progress dialog, shows an
        /// error whose callback closes the viewer, and returns false.
        /// </summary>
        public bool GetViewableResolution(int dpId, ref int outResolution)
        {
            Logger.Info("***** start GetViewableResolution() dpId={0}, outResolution={1}", dpId, outResolution);

            int result = 0;
            // The caller's variable is zeroed at once through ref, so it holds 0 rather than an
            // old value if the call below throws.
            outResolution = 0;

            DateTime beginTime = DateTime.Now;
            // The length argument is the UTF-8 byte count, not the character count. For example, a
            // path containing "é" counts that character as two bytes.
            sbyte[] sb_Path = ConvertStringToSbyte(this._tempPath, Encoding.UTF8.GetBytes(this._tempPath).Length);
            result = miniFinisherGetViewableResolution(_miniFinisherInstance, (int)this.JobId, dpId, sb_Path, out outResolution);
            int time_span = TimeSpend(beginTime, "miniFinisherGetViewableResolution");
            // Index 8 keeps the longest time this call has taken since
            // ClearMiniFinisherCompletedTimeList last ran.
            if (_miniFinisherCompletedTimeList[8] < time_span)
            {
                _miniFinisherCompletedTimeList[8] = time_span;
            }
            if (result != Const_RESULT.RESULT_OK)
            {
                Logger.Error("miniFinisherGetViewableResolution failed: Result={0}", result.ToString());
                if (this.rivProgressFactory != null)
                {
                    // The progress dialog is closed with AutoClose set true, and the flag is
                    // restored to false afterwards. CreateMiniFinisherImageAsync_ProgressChanged
                    // uses the same pattern.
                    this.rivProgressFactory.AutoClose = true;
                    this.rivProgressFactory.DialogView.Close();
                    this.rivProgressFactory.AutoClose = false;
                }
                // The error is shown only while the viewer dialog exists. The message's callback
                // closes the viewer dialog.
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        Logger.Info("***** end GetViewableResolution() RIV closed.");
                        this.factory.DialogView.Close();
                    }, this.GetErrorMessage(result));
                }
                Logger.Info("***** end GetViewableResolution() ret=false, outResolution={0}", outResolution);
                return false;
            }

            Logger.Info("***** end GetViewableResolution() ret=true, outResolution={0}", outResolution);
            return true;
        }

        /// <summary>
        /// Marks the progress bar as ended and calls complete through a worker's RunWorkerCompleted
        /// after a 500 ms delay. Without a progress dialog, complete is called at once on the
        /// calling thread with null sender and args.
        /// </summary>
        public void CloseProgressDialogAsync(MiniFinisherAsyncDelegate complete)
        {
            if (this.rivProgressFactory == null)
            {
                complete(null, null);
                return;
            }
            this.rivProgressFactory.setProgressEnd();
            BackgroundWorkerObj = new BackgroundWorker();
            BackgroundWorkerObj.WorkerSupportsCancellation = false;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(CloseProgressDialog_DoWork);
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);
            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The 500 ms wait runs on the worker thread, so the thread that started the worker is not
        /// blocked by it.
        /// </summary>
        public void CloseProgressDialog_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(500);
        }

        /// <summary>
        /// Create MiniFinisher Image.
        /// </summary>
        public void CreateMiniFinisherImageAsync(int pageNo, MiniFinisherAsyncDelegate complete, bool isPageMoveFlg = false, bool isLoad = true, bool isHaveInitStartTime = false)
        {
            // When memoryCheck is set, the viewable resolution is checked first, and the image is
            // created only if CmsCommonUtils.CheckResolution allows it. Otherwise creation starts
            // at once. Every early exit sets MiniFinisherAsyncResult false and calls complete
            // directly with null args, so callers must read the outcome from that property.
            Logger.Info("***** start CreateMiniFinisherImageAsync() pageNo={0}, isPageMoveFlg={1}, isLoad={2}, isHaveInitStartTime={3}", pageNo, isPageMoveFlg.ToString(), isLoad.ToString(), isHaveInitStartTime.ToString());

            bool getViewResolutionReult = false;
            int mfResolution = 0;

            Logger.Info("***** memoryCheck={0}", memoryCheck.ToString());
            if (memoryCheck)
            {
                // The page number is passed as GetViewableResolution's dpId.
                getViewResolutionReult = GetViewableResolution(pageNo, ref mfResolution);
                if (!getViewResolutionReult)
                {
                    Logger.Info("***** getViewResolutionReult={0}", getViewResolutionReult.ToString());
                    this.MiniFinisherAsyncResult = false;
                    Logger.Info("***** MiniFinisherAsyncResult={0}", this.MiniFinisherAsyncResult.ToString());
                    complete(null, null);
                    return;
                }

                Logger.Info("***** start CmsCommonUtils.CheckResolution() mfResolution={0}, RIVImageResolution={1}, ViewResolutionMsgStatus={2}", mfResolution, AppSettings.Current.RIVImageResolution, ViewResolutionMsgStatus.ToString());
                // CheckResolution compares the returned resolution with the configured
                // RIVImageResolution under ViewResolutionMsgStatus. Its callback gets the message
                // type and a dpi value.
                CmsCommonUtils.CheckResolution(mfResolution, AppSettings.Current.RIVImageResolution, ViewResolutionMsgStatus, (dpiMessageType, dpi) =>
                {
                    Logger.Info("***** end CmsCommonUtils.CheckResolution() dpiMessageType={0}, dpi={1}", dpiMessageType.ToString(), dpi);
                    switch (dpiMessageType)
                    {
                        case RIVDpiMessageType.DPI_NO_MESSAGE:
                            Logger.Info("***** Not show mssage.");
                            this.BackgroundCreateImage(pageNo, complete, isPageMoveFlg, isLoad, isHaveInitStartTime);
                            break;

                        case RIVDpiMessageType.DPI_WARNING_MESSAGE_YESBUTTON_CLICK:
                            Logger.Info("***** Show {0} warning mssage", dpiMessageType.ToString());
                            // Accepting the warning stores the offered dpi in both the app
                            // settings and CurrentRIVImageResolution.
                            // CreateMiniFinisherImage_DoWork uses the latter for resolutionX and
                            // resolutionY.
                            AppSettings.Current.RIVImageResolution = dpi;
                            this.CurrentRIVImageResolution = dpi;
                            this.BackgroundCreateImage(pageNo, complete, isPageMoveFlg, isLoad, isHaveInitStartTime);
                            break;

                        // Any other answer creates no image. The flag that records it depends on
                        // the status: first execute sets the start-opened error, a page change
                        // sets IsCancelExecuteFlg, and anything else sets the environment-setting
                        // warning error.
                        default:
                            Logger.Info("***** No button click", ViewResolutionMsgStatus.ToString());
                            this.MiniFinisherAsyncResult = false;
                            if (ViewResolutionMsgStatus == RIV_STATUS.RIV_FIRST_EXECUTE_MODE)
                            {
                                this.MemoryMsgErrorResult = RIV_STATUS.RIV_START_OPENED_ERROR;
                            }
                            else if (ViewResolutionMsgStatus == RIV_STATUS.RIV_CHANGED_PAGE)
                            {
                                this.IsCancelExecuteFlg = true;
                            }
                            else
                            {
                                this.MemoryMsgErrorResult = RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING_WARNING_ERROR;
                            }
                            complete(null, null);
                            break;
                    }
                });
            }
            else
            {
                this.BackgroundCreateImage(pageNo, complete, isPageMoveFlg, isLoad, isHaveInitStartTime);
            }
        }

        /// <summary>
        /// Packs the request into an InputImageInfo and runs CreateMiniFinisherImageAsync_DoWork on
        /// a new BackgroundWorker. Progress goes to CreateMiniFinisherImageAsync_ProgressChanged
        /// and completion to complete.
        /// </summary>
        private void BackgroundCreateImage(int pageNo, MiniFinisherAsyncDelegate complete, bool isPageMoveFlg, bool isLoad, bool isHaveInitStartTime)
        {
            Logger.Info("***** start BackgroundCreateImage() pageNo={0}, isPageMoveFlg={1}, isLoad={2}, isHaveInitStartTime={3}", pageNo, isPageMoveFlg.ToString(), isLoad.ToString(), isHaveInitStartTime.ToString());

            InputImageInfo inputImageInfo = new InputImageInfo();
            inputImageInfo._miniFinisherInstance = _miniFinisherInstance;
            inputImageInfo.isPageMoveFlg = isPageMoveFlg;
            inputImageInfo.isLoad = isLoad;
            // DateTime.MinValue means there is no earlier start time. The worker then measures
            // elapsed time from startTime instead of _initStartTime.
            if (isHaveInitStartTime)
            {
                inputImageInfo.initStartTime = _initStartTime;
            }
            else
            {
                inputImageInfo.initStartTime = DateTime.MinValue;
            }
            inputImageInfo.startTime = DateTime.Now;
            inputImageInfo.jobId = (int)JobId;
            inputImageInfo.pageNo = pageNo;
            inputImageInfo.tempPath = _tempPath;

            // BackgroundWorkerObj is reassigned on every call, so it always refers to the most
            // recent request.
            BackgroundWorkerObj = new BackgroundWorker();
            BackgroundWorkerObj.WorkerSupportsCancellation = false;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(CreateMiniFinisherImageAsync_DoWork);
            BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(CreateMiniFinisherImageAsync_ProgressChanged);
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);
            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }

            Logger.Info("***** end BackgroundCreateImage()");
        }

        public void CreateMiniFinisherImageAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            Logger.Info("***** start CreateMiniFinisherImageAsync_DoWork()");

            // Runs on the worker thread. The worker is taken from sender so progress can be
            // reported on it.
            BackgroundWorker worker = sender as BackgroundWorker;
            InputImageInfo inputImageInfo = (InputImageInfo)e.Argument;
            Delegate_MiniFinisher_DoWork processDelegate = new Delegate_MiniFinisher_DoWork(CreateMiniFinisherImage_DoWork);
            // The create call runs on a separate thread through BeginInvoke, while this thread
            // only polls for completion and reports progress.
            IAsyncResult processResult = processDelegate.BeginInvoke(inputImageInfo, null, null);
            OutputImageData outputImageData;
            while (!processResult.IsCompleted)
            {
                // Joining the current thread with a timeout just waits 50 ms, because a thread
                // cannot end while joining itself.
                Thread.CurrentThread.Join(50);
                // Elapsed-time reports are sent only when isLoad is false.
                // CreateMiniFinisherImageAsync defaults isLoad to true, so by default there are
                // none.
                if (!inputImageInfo.isLoad)
                {
                    Thread.Sleep(50);
                    DateTime endTime = DateTime.Now;
                    DateTime startTime = inputImageInfo.initStartTime == DateTime.MinValue ? inputImageInfo.startTime : inputImageInfo.initStartTime;
                    double clickComplateTime = (endTime - startTime).TotalMilliseconds;
                    // The progress value is elapsed milliseconds, not a percent. With
                    // initStartTime at MinValue and startTime 1.2 s ago it is 1200, and the
                    // handler compares it with the dialog's MaxTime.
                    worker.ReportProgress((int)clickComplateTime, null);
                }
            }
            // EndInvoke returns the OutputImageData. It also rethrows any exception from the call,
            // which BackgroundWorker then passes to RunWorkerCompleted as Error.
            outputImageData = processDelegate.EndInvoke(processResult);
            // The result travels as the UserState of a last report with value 0. The handler tells
            // it apart from timing reports by its non-null UserState.
            worker.ReportProgress(0, outputImageData);

            Logger.Info("***** end CreateMiniFinisherImageAsync_DoWork()");
        }

        /// <summary>
        /// Calls miniFinisherCreateImage for the job page at the current resolution. startTime and
        /// isPageMoveFlg are copied into the output so the progress handler can time the call and
        /// decide whether to close the progress dialog on failure. The tag bits are returned in
        /// outTagInfo.
        /// </summary>
        private OutputImageData CreateMiniFinisherImage_DoWork(InputImageInfo inputImageInfo)
        {
            Logger.Info("***** start CreateMiniFinisherImage_DoWork()");

            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;

            // The resolution is read from CurrentRIVImageResolution when this runs, not taken from
            // InputImageInfo. X and Y always get the same value.
            XYZ_RIVMINIFINISHER_SETINFO_T imageInfo;
            imageInfo.resolutionX = (uint)CurrentRIVImageResolution;
            imageInfo.resolutionY = (uint)CurrentRIVImageResolution;

            Logger.Info("===== XYZ_RIVMINIFINISHER_SETINFO_T=====");
            Logger.Info("***** resolutionX={0}", imageInfo.resolutionX);
            Logger.Info("***** resolutionY={0}", imageInfo.resolutionY);
            Logger.Info("==========================");

            outputImageData.outTagInfo = 0;
            sbyte[] sb_Path = ConvertStringToSbyte(inputImageInfo.tempPath, Encoding.UTF8.GetBytes(inputImageInfo.tempPath).Length);
            Logger.Info("===== InputImageInfo=====");
            Logger.Info("***** _miniFinisherInstance={0}", inputImageInfo._miniFinisherInstance.ToString());
            Logger.Info("***** jobId={0}", inputImageInfo.jobId);
            Logger.Info("***** pageNo={0}", inputImageInfo.pageNo);
            Logger.Info("***** sb_Path={0}", sb_Path.ToString());
            Logger.Info("***** startTime={0}", outputImageData.startTime.ToString());
            Logger.Info("==========================");

            outputImageData.result = miniFinisherCreateImage(inputImageInfo._miniFinisherInstance, inputImageInfo.jobId, inputImageInfo.pageNo, sb_Path, ref imageInfo, out outputImageData.outTagInfo);

            Logger.Info("***** end CreateMiniFinisherImage_DoWork() ret={0}", outputImageData.result);
            Logger.Info("===== OutputImageData=====");
            Logger.Info("***** imageDataSize={0}", outputImageData.imageDataSize);
            Logger.Info("***** isPageMoveFlg={0}", outputImageData.isPageMoveFlg.ToString());
            Logger.Info("***** outTagInfo={0}", outputImageData.outTagInfo);
            Logger.Info("***** previewImage={0}", outputImageData.previewImage.ToString());
            Logger.Info("***** previewImageHeight={0}", outputImageData.previewImageHeight);
            Logger.Info("***** previewImageWidth={0}", outputImageData.previewImageWidth);
            Logger.Info("***** startTime={0}", outputImageData.startTime.ToString());
            Logger.Info("==========================");

            Logger.Info("*****sent event RIV_STATUS");
            // A RIV_STATUS event is dispatched after every create call, whether or not it
            // succeeded.
            ServerEvent evt = new ServerEvent()
            {
                type = "RIV_STATUS"
            };
            ServiceLocator.Event.DispatchEvent(evt);

            return outputImageData;
        }

        public void CreateMiniFinisherImageAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // With ProgressStatus 2, every report is dropped, including the last one carrying the
            // result, and MiniFinisherAsyncResult is set false. complete then sees failure even if
            // the image was created.
            if (this.ProgressStatus == 2)
            {
                this.MiniFinisherAsyncResult = false;
                return;
            }

            Logger.Info("***** start CreateMiniFinisherImageAsync_ProgressChanged()");

            if (e.UserState == null)
            {
                if (this.rivProgressFactory != null)
                {
                    // Timing reports move the bar only below 95% of MaxTime. For example, with
                    // MaxTime 10000, reports of 9500 or more are ignored, so the bar stops short
                    // until the result arrives.
                    if (e.ProgressPercentage < this.rivProgressFactory.Model.MaxTime * 0.95)
                    {
                        this.rivProgressFactory.setProgressStep(e.ProgressPercentage);
                    }
                }
                return;
            }

            OutputImageData outputImageData = (OutputImageData)e.UserState;
            // The time from the request's startTime to now is kept in slot 2 if it is the longest
            // so far.
            int time_span = TimeSpend(outputImageData.startTime, "miniFinisherCreateImage");
            if (_miniFinisherCompletedTimeList[2] < time_span)
            {
                _miniFinisherCompletedTimeList[2] = time_span;
            }

            if (outputImageData.result != Const_RESULT.RESULT_OK)
            {
                Logger.Error("miniFinisherCreateImage failed: Result={0}", outputImageData.result.ToString());
                // The progress dialog is closed here only for page moves. Other failures do not
                // close it in this handler.
                if (outputImageData.isPageMoveFlg)
                {
                    if (this.rivProgressFactory != null)
                    {
                        this.rivProgressFactory.AutoClose = true;

                        this.rivProgressFactory.DialogView.Close();
                        this.rivProgressFactory.AutoClose = false;
                    }
                }
                //Display error message
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        this.factory.DialogView.Close();
                    }, this.GetErrorMessage(outputImageData.result));
                }
                else
                {
                    // Without a viewer dialog, the code is stored in CreateImageResult.
                    // GetMiniFinisherData later turns it into a message or a DPI warning.
                    this.CreateImageResult = outputImageData.result;
                }

                this.MiniFinisherAsyncResult = false;
                Logger.Info("***** end CreateMiniFinisherImageAsync_ProgressChanged() ret={0}", this.MiniFinisherAsyncResult.ToString());
                return;
            }

            // Bit 1 (value 2) of outTagInfo marks a text tag. For example, 6 gives "110", whose
            // second-to-last character is "1", so the tag is present; 5 gives "101", so it is
            // absent; 1 gives "1", too short to hold the bit, so it is absent.
            string bitString = Convert.ToString(outputImageData.outTagInfo, 2);
            if (bitString.Length > 1)
            {
                if ("1".Equals(bitString.Substring(bitString.Length - 2, 1)))
                {
                    _isExistTextTag = true;
                    // A present text tag also enables the photo-and-text user adjustment option,
                    // and an absent one disables it.
                    IsUserAdjustmentPhotoAndTextEnable = true;
                }
                else
                {
                    _isExistTextTag = false;
                    IsUserAdjustmentPhotoAndTextEnable = false;
                }
            }
            else
            {
                _isExistTextTag = false;
                IsUserAdjustmentPhotoAndTextEnable = false;
            }

            this.MiniFinisherAsyncResult = true;
            Logger.Info("***** end CreateMiniFinisherImageAsync_ProgressChanged() ret={0}", this.MiniFinisherAsyncResult.ToString());
        }

        /// <summary>
        /// Maps a mini finisher result code to a message resource key. Any code not listed,
        /// including RESULT_OK, gives the generic image data key. The two DPI memory codes share
        /// one key.
        /// </summary>
        public string GetErrorMessage(int miniFinisherResult)
        {
            string message = "RasterImageViewer_ImageData_Error";
            if (miniFinisherResult == Const_RESULT.RESULT_CREATE_IMAGE_MEMORY_ERROR)  // -2001
            {
                message = "RIV_MF_CI_createImageMem_error";
            }
            else if (miniFinisherResult == Const_RESULT.RESULT_CREATE_IMAGE_MEMORY_ERROR_DPI) // -2002
            {
                message = "RIV_dpiOver_error";
            }
            else if (miniFinisherResult == Const_RESULT.RESULT_GET_IMAGE_MEMORY_ERROR_DPI)  //-3200
            {
                message = "RIV_dpiOver_error";
            }
            else if (miniFinisherResult == Const_RESULT.RESULT_GETIMAGE_MEMORY_ERROR)   //-3002
            {
                message = "RIV_MF_CI_MemoryOver_error";
            }
            else if (miniFinisherResult == Const_RESULT.RESULT_RUN_CREATE_IMAGE_WARNING_ERROR_DPI) //4
            {
                message = "RIV_dpiOver_setReturn_changeDpi_warning";
            }
            else
            {
                message = "RasterImageViewer_ImageData_Error";
            }
            return message;
        }

        /// <summary>
        /// Get MiniFinisher image data.
        /// </summary>
        public bool GetMiniFinisherData()
        {
            // The synchronous form of GetMiniFinisherDataAsync. It reads the image with colour,
            // tag, UAC profile names and brightness, then passes the buffer to
            // CheckImageMemorySetPreView. If either step fails, it shows an error while the viewer
            // exists and returns false.
            Logger.Info("***** start GetMiniFinisherData()");

            IntPtr outImageData;
            int result = 0;
            uint outImageDataSize = 0;
            // Copies of InColor and InTag are passed by ref, so whatever the call writes back
            // lands in these locals and not in the properties.
            uint inColor = InColor;
            uint inTag = InTag;
            // Brightness is shifted by 5 before the call, so a _brightnessAdjustment of -2 is sent
            // as 3.
            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            string photoProfileName = CheckPhotoProfileName();
            // Only a non-empty name goes through SetProfileName with "UAC". An empty name is
            // passed unchanged.
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            string textProfileName = CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }
            int outWidth = 0;
            int outHeight = 0;

            // Get imaging data with UAC.
            Logger.Debug("miniFinisherGetImage begin");
            // Each length argument is the name's UTF-8 byte count.
            sbyte[] sb_PhotoProfileName = ConvertStringToSbyte(photoProfileName, Encoding.UTF8.GetBytes(photoProfileName).Length);
            sbyte[] sb_TextProfileName = ConvertStringToSbyte(textProfileName, Encoding.UTF8.GetBytes(textProfileName).Length);
            Logger.Info("===== InputImageInfo =====");
            Logger.Info("sb_PhotoProfileName=" + sb_PhotoProfileName.ToString());
            Logger.Info("sb_TextProfileName=" + sb_TextProfileName.ToString());
            Logger.Info("inColor=" + inColor);
            Logger.Info("inTag=" + inTag);
            Logger.Info("inBrightnessAdjustment=" + inBrightnessAdjustment);
            Logger.Info("==========================");

            DateTime beginTime = DateTime.Now;
            result = miniFinisherGetImage(_miniFinisherInstance, ref inColor, ref inTag, sb_PhotoProfileName, sb_TextProfileName, ref inBrightnessAdjustment, out outImageDataSize,
                out outImageData, out outWidth, out outHeight);
            Logger.Info("***** end GetMiniFinisherData() ret="   + result
                + ", imageDataSize="    + outImageDataSize
                + ", image="            + outImageData.ToString()
                + ", previewImageWidth=" + outWidth
                + ", previewImageHeight=" + outHeight);

            // Slot 0 keeps the longest miniFinisherGetImage time.
            int time_span = TimeSpend(beginTime, "miniFinisherGetImage");
            if (_miniFinisherCompletedTimeList[0] < time_span)
            {
                _miniFinisherCompletedTimeList[0] = time_span;
            }
            if (result != Const_RESULT.RESULT_OK)
            {
                Logger.Error("miniFinisherGetImage failed: Result={0}", result.ToString());

                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        this.factory.DialogView.Close();
                    }, this.GetErrorMessage(result));
                }
                return false;
            }
            Logger.Debug("miniFinisherGetImage end, ret=" + result);

            // The buffer, its size, the dimensions and the same beginTime go to
            // CheckImageMemorySetPreView. If it fails, the message depends on CreateImageResult,
            // which the create progress handler set earlier when no viewer dialog existed.
            if (!CheckImageMemorySetPreView(outImageDataSize, beginTime, outImageData, outWidth, outHeight, true))
            {
                if (this.factory.DialogView != null)
                {
                    // The DPI warning code goes to CheckDPIShowWarning instead of a plain error.
                    // Its callback closes the viewer only when the check returns false.
                    if (this.CreateImageResult == Const_RESULT.RESULT_RUN_CREATE_IMAGE_WARNING_ERROR_DPI)
                    {
                        CheckDPIShowWarning(RIV_STATUS.RIV_START_OPENED_ERROR, (checkRet) =>
                        {
                            if (!checkRet)
                            {
                                this.factory.DialogView.Close();
                            }
                        });

                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            this.factory.DialogView.Close();
                        }, this.GetErrorMessage(this.CreateImageResult));
                    }
                }
                return false;
            }
            Logger.Info("***** end GetMiniFinisherData() success");

            return true;
        }

        /// <summary>
        /// Clear MiniFinisherCompletedTimeList.
        /// </summary>
        public void ClearMiniFinisherCompletedTimeList()
        {
            // Zeroes every slot, so each stored maximum (0 for the image read, 2 for image
            // creation, 8 for the viewable resolution) restarts from the next measurement.
            for (int i = 0; i < _miniFinisherCompletedTimeList.Count; i++)
            {
                _miniFinisherCompletedTimeList[i] = 0;
            }
        }

        /// <summary>
        /// Advances the progress bar one step. Does nothing when there is no progress dialog.
        /// </summary>
        public void AddProgressStep()
        {
            if (this.rivProgressFactory != null)
            {
                this.rivProgressFactory.addProgressStep();
            }
        }

        /// <summary>
        /// Builds an InputImageInfo with colour, tag, brightness, UAC profile names and timing,
        /// then runs GetMiniFinisherDataAsync_DoWork on a new BackgroundWorker. Progress goes to
        /// GetMiniFinisherDataAsync_ProgressChanged and completion to complete. isLoad defaults to
        /// false here, so elapsed-time reports are sent unless a caller passes true.
        /// </summary>
        public void GetMiniFinisherDataAsync(MiniFinisherAsyncDelegate complete, bool isPageMoveFlg = false, bool isLoad = false, bool isHaveInitStartTime=false)
        {
            InputImageInfo inputImageInfo = new InputImageInfo();
            inputImageInfo._miniFinisherInstance = _miniFinisherInstance;
            inputImageInfo.inColor = InColor;
            inputImageInfo.inTag = InTag;
            inputImageInfo.isPageMoveFlg = isPageMoveFlg;
            inputImageInfo.isLoad = isLoad;

            // If SetMediaColor fails for SelectedPageColor, no worker starts.
            // MiniFinisherAsyncResult is set false and complete runs at once with null args.
            if (!this.SetMediaColor(this.SelectedPageColor))
            {
                this.MiniFinisherAsyncResult = false;
                complete(null, null);
                return;
            }

            // Same shift by 5 as in GetMiniFinisherData, so -2 is sent as 3.
            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            inputImageInfo.inBrightnessAdjustment = inBrightnessAdjustment;
            string photoProfileName = CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            inputImageInfo.photoProfileName = photoProfileName;
            string textProfileName = CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }
            inputImageInfo.textProfileName = textProfileName;

            Logger.Debug("miniFinisherGetImage begin");
            if (isHaveInitStartTime)
            {
                inputImageInfo.initStartTime = _initStartTime;
            }
            else
            {
                inputImageInfo.initStartTime = DateTime.MinValue;
            }
            inputImageInfo.startTime = DateTime.Now;

            BackgroundWorkerObj = new BackgroundWorker();
            // Unlike the image-creation worker, this one is marked as supporting cancellation.
            BackgroundWorkerObj.WorkerSupportsCancellation = true;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(GetMiniFinisherDataAsync_DoWork);
            BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(GetMiniFinisherDataAsync_ProgressChanged);
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);
            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }
        }

        /// <summary>
        /// Follows the same polling pattern as CreateMiniFinisherImageAsync_DoWork, but runs
        /// GetMiniFinisherData_DoWork. While waiting it sends elapsed-millisecond reports when
        /// isLoad is false, then sends a last report of 0 carrying the OutputImageData.
        /// </summary>
        public void GetMiniFinisherDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            InputImageInfo inputImageInfo = (InputImageInfo)e.Argument;
            Delegate_MiniFinisher_DoWork processDelegate = new Delegate_MiniFinisher_DoWork(GetMiniFinisherData_DoWork);
            IAsyncResult processResult = processDelegate.BeginInvoke(inputImageInfo, null, null);
            OutputImageData outputImageData;
            while (!processResult.IsCompleted)
            {
                Thread.CurrentThread.Join(50);
                if (!inputImageInfo.isLoad)
                {
                    Thread.Sleep(50);
                    DateTime endTime = DateTime.Now;
                    DateTime startTime = inputImageInfo.initStartTime == DateTime.MinValue ? inputImageInfo.startTime : inputImageInfo.initStartTime;
                    double clickComplateTime = (endTime - startTime).TotalMilliseconds;
                    worker.ReportProgress((int)clickComplateTime, null);
                }
            }
            // EndInvoke rethrows any exception from GetMiniFinisherData_DoWork on the worker
            // thread, where BackgroundWorker hands it to RunWorkerCompleted.
            outputImageData = processDelegate.EndInvoke(processResult);
            worker.ReportProgress(0, outputImageData);
        }
    }
}
