using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.ComponentModel;
using System.Text;
using System.Threading;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.RIVWindow;
using System.Diagnostics;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {

        /// <summary>
        /// 頁補正感熱チェックボックスを押下時、呼び出して色補正一覧を更新
        /// </summary>
        /// <param name="IsPageAdjustmentChecked"></param>
        private void UpdatePointIsPageAdjustCheckData(bool IsPageAdjustmentChecked)
        {
            // clist is reassigned on every pass, so this initial empty list is used only when
            // _registerPointDict has no keys.
            List<ColorAdjustmentItemModel> clist = new List<ColorAdjustmentItemModel>();
            // Walks every registered point number and finds the adjustment rows for that point on
            // the current page; Page is compared as a string, so with PageNo 3 only rows whose
            // Page is "3" match.
            var clist_all = _registerPointDict.Keys;
            foreach (var item in clist_all)
            {
                clist = ColorAdjustmentData.Where(
                    cad => cad.PointNum == item
                        && cad.Page.Equals(PageNo.ToString())).ToList();
                // Only the first matching row is updated; further rows with the same point and
                // page keep their old values.
                if (clist.Count > 0)
                {
                    // 更新対象が存在した場合は該当行の頁補正チェックを更新する
                    clist[0].IsPageAdjustmentChecked = IsPageAdjustmentChecked;

                    // メインビューの押下状態より表示対象を決定
                    int dataType = 0;
                    // Picks the profile type from the main view: 0 when photo is checked without
                    // photo-and-text, else 1 when text is checked, else 2. With photo and text
                    // both checked and photo-and-text unchecked, the first branch wins and gives
                    // 0; with photo and photo-and-text both checked and text unchecked it gives 2.
                    if (IsUserAdjustmentPhotoChecked == true && IsUserAdjustmentPhotoAndTextChecked == false)
                    {
                        dataType = 0;
                    }
                    else if (IsUserAdjustmentTextChecked == true)
                    {
                        dataType = 1;
                    }
                    else
                    {
                        dataType = 2;
                    }
                    // 明度補正値退避
                    clist[0].BrightnessAdjustment = _brightnessAdjustment;
                    // プロファイル名退避
                    clist[0].ProfileName = GetProfileName(dataType);

                    // 色補正ポイント情報のみ編集データの更新を行う
                    if (!(UpdateEditPointData(item, _registerPointDict[item], clist[0])))
                    {
                        // A failed edit-data update leaves the loop; since nothing follows the
                        // loop, this ends the method just as the return below does, and later
                        // points are not processed.
                        break;
                    }
                    // Drcolorim色補正後情報の更新を行う
                    if (!(UpdateCorrectedColorInfo(item, _registerPointDict[item], clist[0], dataType)))
                    {
                        // A failed corrected-color update also stops the method, leaving any
                        // remaining registered points untouched.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// MainWindowで「頁補正する」ありの場合には、JobTrcInfo.txt無しに対応する
        /// （印刷してない場合）
        /// </summary>
        private void UpdatePageAdustmentInfo()
        {
            // The start time is taken before any work so that SaveJobTrcInfoInTemp, even when
            // called from an asynchronous callback, is measured from the start of the whole
            // operation.
            DateTime beginTime = DateTime.Now;
            // The page number is copied into a local, so the callbacks below save for the page
            // that was current when this method started.
            int pageNum = PageNo;
            // Without page adjustment, TRC information is fetched and possibly regenerated before
            // saving; with it, the method saves at once without showing progress.
            if (!IsPageAdjustmentChecked)
            {
                ShowRIVProgressFactory(0, false);

                // If the TRC data for the page cannot be read, the progress dialog is cancelled,
                // an error is logged and nothing is saved.
                bool bGetJobTrcInfoData = GetJobTrcInfoData(pageNum);
                if (bGetJobTrcInfoData)
                {
                    PropDict TRCInfoDict = new PropDict();

                    // 画像編集/プロンプト情報取得
                    _trcInfoStruct.adjustPerPage = 0;
                    string orgPhotoCurveName = _userAdjustmentPhotoCurveName;
                    string orgTextCurveName = _userAdjustmentTextCurveName;

                    SetTrcProperty();

                    // The request dictionary always carries the job, the page and a base directory
                    // made from BASEDIR_PATH followed by this client's unique ID.
                    TRCInfoDict.Set<uint>(JOBID_KEY, JobId);
                    TRCInfoDict.Set<int>(PAGENO_KEY, pageNum);
                    TRCInfoDict.Set<string>(BASEDIR_KEY, BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());
                    // When both resource names are empty, or both pass
                    // AdjudgementCollectPageDataExist, no TRC file is requested: the image data is
                    // fetched as a page move and the save runs in its completion callback.
                    if ((String.Empty.Equals(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) && String.Empty.Equals(ConvertSbyteToString(_trcInfoStruct.textUacRscName))) ||
                        (AdjudgementCollectPageDataExist(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) && AdjudgementCollectPageDataExist(ConvertSbyteToString(_trcInfoStruct.textUacRscName))))
                    {
                        //Not modify,get PageAdjustmentInfo
                        GetMiniFinisherDataAsync((ret, args) =>
                        {
                            SaveJobTrcInfoInTemp(pageNum, beginTime);
                        }, true);
                        // Returning here keeps the TRC file request below from also being issued;
                        // saving happens only in the callback.
                        return;
                    }
                    // The numeric apply flags become booleans through Convert.ToBoolean, so any
                    // nonzero value is sent as true.
                    TRCInfoDict.Set<string>(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
                    TRCInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
                    TRCInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
                    TRCInfoDict.Set<string>(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                    TRCInfoDict.Set<bool>(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));

                    // Server-sourced viewing adds the server base directory and a "ServerType"
                    // flag to the request.
                    if (SourceType == RIVSourceType.Server)
                    {
                        TRCInfoDict.Set<string>(SERVERPC_BASEDIR_KEY, SERVICE_RIV_PATH);
                        TRCInfoDict.Set<bool>("ServerType", true);
                    }


                    // Saving is deferred to the proxy callback, which calls SaveJobTrcInfoInTemp
                    // with the captured page and start time.
                    ResourceProxy.GetTrcFile(TRCInfoDict, (result, args) =>
                    {
                        SaveJobTrcInfoInTemp(pageNum, beginTime);
                    });
                    return;
                }
                else
                {
                    // Failure path: the progress dialog opened above is cancelled so it does not
                    // stay on screen.
                    this.CancelRIVProgressFactory();
                    Logger.Error("GetTrcInfoData failed: ID={0}", JobId.ToString());
                }
            }
            else
            {
                // Page adjustment already checked: no TRC fetch is needed, so the job information
                // is saved directly.
                SaveJobTrcInfoInTemp(pageNum, beginTime);
            }
        }

        /// <summary>
        /// Returns true only when finalize succeeds; destroy runs only after a zero finalize
        /// result, and RIVParamLevel is decremented only after destroy, so a failed finalize leaves
        /// the instance and the level unchanged.
        /// </summary>
        public bool FinalizeMiniFinisher()
        {
            DateTime startTime = DateTime.Now;
            int result = 0;
            try
            {
                // An exception from the native finalize is logged and reported as false, the same
                // as a nonzero result.
                result = miniFinisherFinalize(_miniFinisherInstance);
            }
            catch (Exception ex)
            {
                Logger.Error("miniFinisherFinalize failed: Result={0}", ex.ToString());
                return false;
            }
            TimeSpend(startTime, "miniFinisherFinalize");
            if (result != 0)
            {
                Logger.Error("miniFinisherFinalize failed: Result={0}", result.ToString());
                return false;
            }

            // The timer is restarted so the destroy call is timed separately from finalize.
            startTime = DateTime.Now;
            miniFinisherDestroy(_miniFinisherInstance);
            TimeSpend(startTime, "miniFinisherDestroy");
            RIVParamLevel = RIVParamLevel - 1;
            Logger.Debug("*****miniFinisherFinalize: RIVParamLevel={0}", RIVParamLevel);

            return true;
        }


        /// <summary>
        /// Asks the native instance for the resolution it can show for this job and dpId, using the
        /// temp path; returns false on a nonzero result after closing the progress dialog and
        /// showing an error that closes the viewer.
        /// </summary>
        public bool GetViewableResolution(int dpId, ref int outResolution)
        {
            Logger.Info("***** start GetViewableResolution() " +
                    "dpId={0}, " +
                    "outResolution={1}"
                    , dpId
                    , outResolution
                    );
            int result = 0;
            // The value is logged before this reset, so the start log shows the caller's value
            // while the result comes only from the native out parameter.
            outResolution = 0;
            DateTime startTime = DateTime.Now;
            // The path is passed as a signed byte array sized by its UTF-8 byte count, so
            // multi-byte characters take several bytes; a character that UTF-8 encodes in three
            // bytes adds three to the length.
            sbyte[] sb_Path = ConvertStringToSbyte(_tempPath, Encoding.UTF8.GetBytes(_tempPath).Length);
            result = miniFinisherGetViewableResolution(_miniFinisherInstance, (int)(JobId), dpId, sb_Path, out outResolution);
            int usedTime = TimeSpend(startTime, "miniFinisherGetViewableResolution");
            // Slot 8 keeps the longest duration seen for this call; a shorter run leaves it
            // unchanged.
            if (_miniFinisherCompletedTimeList[8] < usedTime)
            {
                _miniFinisherCompletedTimeList[8] = usedTime;
            }
            if (result != 0)
            {
                Logger.Error("miniFinisherGetViewableResolution failed: Result={0}", result.ToString());

                //ミニファイナライザがエラーの場合は、プログレスダイアログ一旦閉じる
                if (rivProgressFactory != null)
                {
                    // AutoClose is raised only around this Close call and lowered again, so later
                    // closes of the progress dialog see it false.
                    rivProgressFactory.AutoClose = true;
                    rivProgressFactory.DialogView.Close();
                    rivProgressFactory.AutoClose = false;
                }

                // デコンポーズ中にRIV閉じる
                if (factory.DialogView != null)
                {
                    // The message key comes from GetErrorMessage, and the callback closes the
                    // viewer dialog once the message is dealt with.
                    AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        Logger.Info("***** end GetViewableResolution() RIV closed.");
                        factory.DialogView.Close();
                    },
                    GetErrorMessage(result)
                    );
                }

                Logger.Info("***** end GetViewableResolution() ret=false, outResolution=" + outResolution);
                return false;
            }
            Logger.Info("***** end GetViewableResolution() ret=true, outResolution=" + outResolution);
            return true;
        }

        /// <summary>
        /// Completes at once with null arguments when no progress dialog exists; otherwise marks
        /// the progress as ended and calls complete through RunWorkerCompleted after a half-second
        /// worker delay.
        /// </summary>
        public void CloseProgressDialogAsync(MiniFinisherAsyncDelegate complete)
        {
            if (this.rivProgressFactory == null)
            {
                complete(null, null);
                return;
            }
            this.rivProgressFactory.setProgressEnd();
            // A new worker replaces BackgroundWorkerObj on each call, so the IsBusy check below
            // always sees an idle worker and the delay always starts.
            this.BackgroundWorkerObj = new BackgroundWorker();
            this.BackgroundWorkerObj.WorkerSupportsCancellation = false;
            this.BackgroundWorkerObj.WorkerReportsProgress = true;
            this.BackgroundWorkerObj.DoWork += new DoWorkEventHandler(this.CloseProgressDialog_DoWork);
            this.BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);
            if (this.BackgroundWorkerObj.IsBusy != true)
            {
                this.BackgroundWorkerObj.RunWorkerAsync();
            }
        }

        public void CloseProgressDialog_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so the half-second wait does not block the UI thread
            // before complete is raised.
            Thread.Sleep(500);
        }

        /// <summary>
        /// 画像生成処理(非同期)
        /// </summary>
        public void CreateMiniFinisherImageAsync(
            int pageNo,
            MiniFinisherAsyncDelegate complete,
            bool isPageMoveFlg = false,
            bool isLoad = true,
            bool isHaveInitStartTime = false
            )
        {
            // Entry point for page image creation: with memoryCheck on, the viewable resolution is
            // confirmed first and the image is built only after CheckResolution's outcome allows
            // it; otherwise the image is built at once.
            Logger.Info("***** start CreateMiniFinisherImageAsync() " +
                "pageNo={0}, " +
                "isPageMoveFlg={1}, " +
                "isLoad={2}, " +
                "isHaveInitStartTime={3}"
                , pageNo
                , isPageMoveFlg.ToString()
                , isLoad.ToString()
                , isHaveInitStartTime.ToString()
                );
            bool res = false;
            int mfResolution = 0;    // ミニファイナライザが返す解像度
            Logger.Info("***** memoryCheck=" + memoryCheck);
            if (memoryCheck)
            {
                // The page number is passed as dpId to the resolution query.
                res = GetViewableResolution(pageNo, ref mfResolution);
                if (!res)
                {
                    Logger.Info("***** getViewResolutionReult=" + res);
                    // On a failed resolution query complete is called directly and synchronously
                    // with null sender and arguments, so complete must handle nulls and read
                    // MiniFinisherAsyncResult.
                    MiniFinisherAsyncResult = false;
                    Logger.Info("***** MiniFinisherAsyncResult=" + MiniFinisherAsyncResult);
                    complete(null, null);
                    return;
                }

                Logger.Info("***** start CmsCommonUtils.CheckResolution() " +
                    "mfResolution={0}, " +
                    "RIVImageResolution={1}, " +
                    "ViewResolutionMsgStatus={2}"
                    , mfResolution
                    , AppSettings.Current.RIVImageResolution
                    , ViewResolutionMsgStatus.ToString()
                    );
                // CheckResolution compares the native resolution with the configured viewer
                // resolution and reports its outcome through this callback, which decides whether
                // image creation goes ahead.
                CmsCommonUtils.CheckResolution(mfResolution, (int)AppSettings.Current.RIVImageResolution, this.ViewResolutionMsgStatus,
                    (RIVDpiMessageType dpiMessageType, int dpi) =>
                {
                    Logger.Info("***** end CmsCommonUtils.CheckResolution() " +
                        "dpiMessageType={0}, " +
                        "dpi={1}"
                        , dpiMessageType.ToString()
                        , dpi
                        );
                    switch (dpiMessageType)
                    {
                        case RIVDpiMessageType.DPI_WARNING_MESSAGE_NOT_SHOW:
                            Logger.Info("***** Not show mssage.");
                            // No warning shown: the image is created at the current resolution.
                            BackgroundCreateImage(pageNo, complete, isPageMoveFlg, isLoad, isHaveInitStartTime);
                            break;
                        case RIVDpiMessageType.DPI_WARNING_MESSAGE_YESBUTTON_CLICK:
                            Logger.Info("***** Show " + dpiMessageType.ToString() + " warning mssage");
                            // Yes clicked: the returned dpi is stored both in the settings and in
                            // CurrentRIVImageResolution, which CreateMiniFinisherImage_DoWork
                            // reads for both axes.
                            AppSettings.Current.RIVImageResolution = dpi;
                            CurrentRIVImageResolution = dpi;
                            BackgroundCreateImage(pageNo, complete, isPageMoveFlg, isLoad, isHaveInitStartTime);
                            break;
                        default:
                            Logger.Info("***** No button click", ViewResolutionMsgStatus.ToString());
                            // Any other outcome cancels creation; the status being handled decides
                            // the record: RIV_START_OPENED gives RIV_START_OPENED_ERROR,
                            // RIV_CHANGED_PAGE sets IsCancelExecuteFlg, and every other status
                            // gives the environment-setting warning error.
                            MiniFinisherAsyncResult = false;
                            if (ViewResolutionMsgStatus == RIV_STATUS.RIV_START_OPENED)
                            {
                                MemoryMsgErrorResult = RIV_STATUS.RIV_START_OPENED_ERROR;
                            }
                            else if (ViewResolutionMsgStatus == RIV_STATUS.RIV_CHANGED_PAGE)
                            {
                                IsCancelExecuteFlg = true;
                            }
                            else
                            {
                                MemoryMsgErrorResult = RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING_WARNING_ERROR;
                            }
                            complete(null, null);
                            break;
                    }
                });
                // In the checked path complete is invoked from the CheckResolution callback, so
                // the direct call below must not also run.
                return;
            }
            // メモリチェックしない場合
            BackgroundCreateImage(pageNo, complete, isPageMoveFlg, isLoad, isHaveInitStartTime);
        }

        /// <summary>
        /// Packages the request into an InputImageInfo and runs it on a new BackgroundWorker whose
        /// DoWork calls the native image creation, whose ProgressChanged updates progress and
        /// records the result, and whose completion calls the caller's delegate.
        /// </summary>
        private void BackgroundCreateImage(
            int pageNo,
            MiniFinisherAsyncDelegate complete,
            bool isPageMoveFlg,
            bool isLoad,
            bool isHaveInitStartTime
            )
        {
            Logger.Info("***** start BackgroundCreateImage() " +
                "pageNo={0}, " +
                "isPageMoveFlg={1}, " +
                "isLoad={2}, " +
                "isHaveInitStartTime={3}"
                , pageNo
                , isPageMoveFlg.ToString()
                , isLoad.ToString()
                , isHaveInitStartTime.ToString()
                );
            InputImageInfo inInfo = new InputImageInfo();
            inInfo._miniFinisherInstance = _miniFinisherInstance;
            inInfo.isPageMoveFlg = isPageMoveFlg;
            inInfo.isLoad = isLoad;
            // DateTime.MinValue marks "no initial start time", telling the DoWork loop to measure
            // elapsed time from startTime instead.
            if (isHaveInitStartTime)
            {
                inInfo.initStartTime = _initStartTime;
            }
            else
            {
                inInfo.initStartTime = DateTime.MinValue;
            }
            inInfo.startTime = DateTime.Now;
            inInfo.jobId = (int)JobId;
            inInfo.pageNo = pageNo;
            inInfo.tempPath = _tempPath;
            this.BackgroundWorkerObj = new BackgroundWorker();
            this.BackgroundWorkerObj.WorkerSupportsCancellation = false;
            this.BackgroundWorkerObj.WorkerReportsProgress = true;
            this.BackgroundWorkerObj.DoWork += new DoWorkEventHandler(this.CreateMiniFinisherImageAsync_DoWork);
            this.BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(this.CreateMiniFinisherImageAsync_ProgressChanged);
            // The final ReportProgress carrying the result is posted before DoWork returns, so the
            // result handler is queued ahead of the complete delegate.
            this.BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);
            // The worker was created just above and is never busy here, so RunWorkerAsync always
            // starts it.
            if (this.BackgroundWorkerObj.IsBusy != true)
            {
                this.BackgroundWorkerObj.RunWorkerAsync(inInfo);
            }
            Logger.Info("***** end BackgroundCreateImage()");
        }

        /// <summary>
        /// 全画像データの取得処理(1段目)
        /// </summary>
        public void CreateMiniFinisherImageAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            Logger.Info("***** start CreateMiniFinisherImageAsync_DoWork()");
            BackgroundWorker worker = sender as BackgroundWorker;
            InputImageInfo inInfo = (InputImageInfo)e.Argument;
            IAsyncResult w_callAsyncOperate;
            // The native call runs through the delegate's BeginInvoke on another thread while this
            // worker thread polls for completion and reports progress.
            Delegate_MiniFinisher_DoWork d = new Delegate_MiniFinisher_DoWork(CreateMiniFinisherImage_DoWork);
            w_callAsyncOperate = d.BeginInvoke(inInfo, null, null);          //非同期処理をスタートする
            while (w_callAsyncOperate.IsCompleted != true)                   //非同期処理が完了したか判定
            {
                // Progress is reported only when isLoad is false: every 50 ms the elapsed
                // milliseconds go out as ProgressPercentage, so a start at 10:00:00.000 and a poll
                // at 10:00:01.250 report 1250. With isLoad true the loop only polls IsCompleted,
                // with no sleep and no reports.
                if (!inInfo.isLoad)
                {
                    Thread.Sleep(50);
                    DateTime endTime = DateTime.Now;
                    DateTime sinceTime = inInfo.initStartTime == DateTime.MinValue ? inInfo.startTime : inInfo.initStartTime;
                    double totalMilliseconds = (endTime - sinceTime).TotalMilliseconds;
                    worker.ReportProgress((int)totalMilliseconds);
                }
            }
            // EndInvoke returns the OutputImageData built by CreateMiniFinisherImage_DoWork.
            OutputImageData outData = d.EndInvoke(w_callAsyncOperate);      //非同期処理終了
            // The result travels as UserState with percentage 0; the progress handler tells it
            // apart from timing reports because those have a null UserState.
            worker.ReportProgress(0, outData);
            Logger.Info("***** end CreateMiniFinisherImageAsync_DoWork()");
        }

        /// <summary>
        /// Runs on a background thread: builds the write settings from CurrentRIVImageResolution
        /// for both axes, calls the native image creation and returns its result code and tag bits;
        /// the other output fields keep their defaults and are only logged.
        /// </summary>
        private OutputImageData CreateMiniFinisherImage_DoWork(InputImageInfo inputImageInfo)
        {
            Logger.Info("***** start CreateMiniFinisherImage_DoWork()");
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            XYZ_RIVMINIFINISHER_SETINFO_T writeInfo;
            writeInfo.resolutionX = (uint)CurrentRIVImageResolution;
            writeInfo.resolutionY = (uint)CurrentRIVImageResolution;
            Logger.Info("===== XYZ_RIVMINIFINISHER_SETINFO_T=====");
            Logger.Info("***** resolutionX=" + writeInfo.resolutionX);
            Logger.Info("***** resolutionY=" + writeInfo.resolutionY);
            Logger.Info("==========================");
            outputImageData.outTagInfo = 0;
            sbyte[] sb_Path = ConvertStringToSbyte(inputImageInfo.tempPath, Encoding.UTF8.GetBytes(inputImageInfo.tempPath).Length);
            Logger.Info("===== InputImageInfo=====");
            Logger.Info("***** _miniFinisherInstance=" + inputImageInfo._miniFinisherInstance.ToString());
            Logger.Info("***** jobId=" + inputImageInfo.jobId);
            Logger.Info("***** pageNo=" + inputImageInfo.pageNo);
            Logger.Info("***** sb_Path=" + sb_Path.ToString());
            Logger.Info("***** startTime=" + outputImageData.startTime.ToString());
            Logger.Info("==========================");
            outputImageData.result = miniFinisherCreateImage(
                        inputImageInfo._miniFinisherInstance,
                        inputImageInfo.jobId,
                        inputImageInfo.pageNo,
                        sb_Path,
                        ref writeInfo,
                        out outputImageData.outTagInfo);
            Logger.Info("***** end CreateMiniFinisherImage_DoWork() ret=" + outputImageData.result);
            Logger.Info("===== OutputImageData=====");
            Logger.Info("***** imageDataSize=" + outputImageData.imageDataSize);
            Logger.Info("***** isPageMoveFlg=" + outputImageData.isPageMoveFlg.ToString());
            Logger.Info("***** outTagInfo=" + outputImageData.outTagInfo);
            Logger.Info("***** previewImage=" + outputImageData.previewImage.ToString());
            Logger.Info("***** previewImageHeight=" + outputImageData.previewImageHeight);
            Logger.Info("***** previewImageWidth=" + outputImageData.previewImageWidth);
            Logger.Info("***** startTime=" + outputImageData.startTime.ToString());
            Logger.Info("==========================");
            // Send RIV_STATUS when miniFinisherCreateImage finished
            Logger.Info("*****sent event RIV_STATUS");
            // A RIV_STATUS event is dispatched after every native create call, whether it
            // succeeded or failed.
            ServerEvent eventObj = new ServerEvent { type = "RIV_STATUS" };
            ServiceLocator.Event.DispatchEvent(eventObj);
            return outputImageData;
        }

        public void CreateMiniFinisherImageAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // While ProgressStatus is 2 every report, including the final result, is ignored and
            // MiniFinisherAsyncResult is forced to false.
            if (this.ProgressStatus == 2)
            {
                MiniFinisherAsyncResult = false;
                return;
            }
            Logger.Info("***** start CreateMiniFinisherImageAsync_ProgressChanged()");
            if (e.UserState == null)
            {
                // Timing reports move the progress bar only below 95 percent of MaxTime; with
                // MaxTime 10000 the step updates while the elapsed value is under 9500.
                if (rivProgressFactory != null && e.ProgressPercentage < (this.rivProgressFactory.Model.MaxTime * 0.95))
                {
                    this.rivProgressFactory.setProgressStep(e.ProgressPercentage);
                }
            }
            else
            {
                OutputImageData outputImageData = (OutputImageData)e.UserState;
                int usedTime = TimeSpend(outputImageData.startTime, "miniFinisherCreateImage");
                // Slot 2 keeps the longest image creation time seen.
                if (_miniFinisherCompletedTimeList[2] < usedTime)
                {
                    _miniFinisherCompletedTimeList[2] = usedTime;
                }
                if (outputImageData.result != 0)
                {
                    Logger.Error("miniFinisherCreateImage failed: Result={0}", outputImageData.result.ToString());
                    // The progress dialog is closed on failure only for page moves.
                    if (outputImageData.isPageMoveFlg && rivProgressFactory != null)
                    {
                        rivProgressFactory.AutoClose = true;
                        rivProgressFactory.DialogView.Close();
                        rivProgressFactory.AutoClose = false;
                    }
                    // デコポーズ完了後に表示対象のがあるか判断し、無い場合はRIVを閉じる
                    if (factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage(
                            (sendr, ex) =>
                            {
                                factory.DialogView.Close();
                            },
                            GetErrorMessage(outputImageData.result)
                        );
                    }
                    else
                    {
                        CreateImageResult = outputImageData.result;
                    }

                    MiniFinisherAsyncResult = false;
                    Logger.Info("***** end CreateMiniFinisherImageAsync_ProgressChanged() ret=" + MiniFinisherAsyncResult);
                    return;
                }
                // Tests bit 1 of the tag info through its binary text: for 6 the text is "110" and
                // the second-to-last character is "1", so a text tag exists; for 5 ("101") it is
                // "0"; for 0 or 1 the text has one character and the tag is treated as absent.
                string textTagbit = Convert.ToString((long)outputImageData.outTagInfo, 2);
                if (textTagbit.Length > 1)
                {
                    if ("1".Equals(textTagbit.Substring(textTagbit.Length - 2, 1)))
                    {
                        _isExistTextTag = true;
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

                // Success is recorded here, before the complete delegate runs and reads
                // MiniFinisherAsyncResult.
                MiniFinisherAsyncResult = true;
                Logger.Info("***** end CreateMiniFinisherImageAsync_ProgressChanged() ret=" + MiniFinisherAsyncResult);
            }
        }

        /// <summary>
        /// Maps a native result code to a message resource key: -2001, -3002, and both -2002 and
        /// -3200 have their own keys, and every other code, zero included, maps to the general
        /// image data error.
        /// </summary>
        public string GetErrorMessage(int miniFinisherResult)
        {
            string msgStr = "RasterImageViewer_ImageData_Error";
            if (miniFinisherResult == -2001)
            {
                msgStr = "RIV_MF_CI_createImageMem_error";
            }
            else if (miniFinisherResult == -2002)
            {
                msgStr = "RIV_dpiOver_error";
            }
            else if (miniFinisherResult == -3200)
            {
                msgStr = "RIV_dpiOver_error";
            }
            else if (miniFinisherResult == -3002)
            {
                msgStr = "RIV_MF_CI_MemoryOver_error";
            }
            else
            {
                msgStr = "RasterImageViewer_ImageData_Error";
            }
            return msgStr;
        }

        /// <summary>
        /// イメージファイル取得(ミニファイナライザ使用)
        /// </summary>
        public bool GetMiniFinisherData()
        {
            // Synchronous image retrieval: gathers color, tag, brightness and profile inputs,
            // calls the native get-image function and on success hands the buffer and preview size
            // to CheckImageMemorySetPreView.
            Logger.Info("***** start GetMiniFinisherData()");
            IntPtr image;
            int result = 0;
            int imageDataSize = 0;
            uint inColor = InColor;
            uint inTag = InTag;

            // Brightness is shifted by five before the native call, so -5 becomes 0 and 0 becomes
            // 5.
            int inBrightnessAdjustment = _brightnessAdjustment + 5;

            string photoProfileName = CheckPhotoProfileName();
            // Only a non-empty profile name is passed through SetProfileName with "UAC"; an empty
            // name is sent unchanged.
            if (photoProfileName != null && !String.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            string textProfileName = CheckTextProfileName();
            if (textProfileName != null && !String.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }
            int previewImageWidth = 0;
            int previewImageHeight = 0;

            Logger.Debug("miniFinisherGetImage begin");
            sbyte[] sb_PhotoProfileName = ConvertStringToSbyte(photoProfileName, Encoding.UTF8.GetBytes(photoProfileName).Length);
            sbyte[] sb_TextProfileName = ConvertStringToSbyte(textProfileName, Encoding.UTF8.GetBytes(textProfileName).Length);
            Logger.Info("===== InputImageInfo =====");
            Logger.Info("sb_PhotoProfileName=" + sb_PhotoProfileName.ToString());
            Logger.Info("sb_TextProfileName=" + sb_TextProfileName.ToString());
            Logger.Info("inColor=" + inColor);
            Logger.Info("inTag=" + inTag);
            Logger.Info("inBrightnessAdjustment=" + inBrightnessAdjustment);
            Logger.Info("==========================");
            DateTime startTime = DateTime.Now;
            result = miniFinisherGetImage(_miniFinisherInstance,
                                            ref inColor,
                                            ref inTag,
                                            sb_PhotoProfileName,
                                            sb_TextProfileName,
                                            ref inBrightnessAdjustment,
                                            out imageDataSize,
                                            out image,
                                            out previewImageWidth,
                                            out previewImageHeight);
            Logger.Info("***** end GetMiniFinisherData() ret=" + result +
                ", imageDataSize=" + imageDataSize +
                ", image=" + image.ToString() +
                ", previewImageWidth=" + previewImageWidth +
                ", previewImageHeight=" + previewImageHeight
            );

            // Slot 0 keeps the longest get-image time seen.
            int usedTime = TimeSpend(startTime, "miniFinisherGetImage");
            if (_miniFinisherCompletedTimeList[0] < usedTime)
            {
                _miniFinisherCompletedTimeList[0] = usedTime;
            }
            // On a native error the message is shown and its callback closes the viewer; the
            // method returns false either way.
            if (result != 0)
            {
                Logger.Error("miniFinisherGetImage failed: Result={0}", result.ToString());

                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        factory.DialogView.Close();
                    },
                    GetErrorMessage(result)
                );
                }
                return false;
            }
            Logger.Debug("miniFinisherGetImage end, ret=" + result);
            // When the preview check fails the message is chosen from CreateImageResult, not from
            // result, which is 0 on this path.
            if (!CheckImageMemorySetPreView(imageDataSize, startTime, image, previewImageWidth, previewImageHeight, true, false))
            {
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        factory.DialogView.Close();
                    },
                    GetErrorMessage(CreateImageResult)
                );
                }
                return false;
            }
            Logger.Info("***** end GetMiniFinisherData() success");
            return true;
        }

        public void ClearMiniFinisherCompletedTimeList()
        {
            // Resets every timing slot to 0, so the longest-duration tracking starts over.
            for (int Index = 0; Index < _miniFinisherCompletedTimeList.Count; Index++)
            {
                _miniFinisherCompletedTimeList[Index] = 0;
            }
        }

        public void AddProgressStep()
        {
            // Does nothing when no progress dialog is open.
            if (this.rivProgressFactory != null)
            {
                this.rivProgressFactory.addProgressStep();
            }
        }

        /// <summary>
        /// イメージファイル取得(ミニファイナライザ使用)
        /// </summary>
        public void GetMiniFinisherDataAsync(MiniFinisherAsyncDelegate complete, bool isPageMoveFlg = false, bool isLoad = false, bool isHaveInitStartTime = false)
        {
            // Builds the same inputs as GetMiniFinisherData, including the brightness shift of
            // five and the "UAC" profile naming, but hands them to a background worker; with the
            // default isLoad false, elapsed-time progress is reported while it runs.
            InputImageInfo inInfo = new InputImageInfo();
            inInfo._miniFinisherInstance = _miniFinisherInstance;
            inInfo.inColor = InColor;
            inInfo.inTag = InTag;
            inInfo.isPageMoveFlg = isPageMoveFlg;
            inInfo.isLoad = isLoad;

            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            inInfo.inBrightnessAdjustment = inBrightnessAdjustment;
            string photoProfileName = CheckPhotoProfileName();
            if (photoProfileName != null && !String.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            inInfo.photoProfileName = photoProfileName;
            string textProfileName = CheckTextProfileName();
            if (textProfileName != null && !String.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }
            inInfo.textProfileName = textProfileName;
            Logger.Debug("miniFinisherGetImage begin");
            // DateTime.MinValue again means elapsed time is measured from startTime rather than
            // from _initStartTime.
            if (isHaveInitStartTime)
            {
                inInfo.initStartTime = _initStartTime;
            }
            else
            {
                inInfo.initStartTime = DateTime.MinValue;
            }
            inInfo.startTime = DateTime.Now;

            // The new worker replaces BackgroundWorkerObj, so the IsBusy check below always sees
            // an idle worker.
            this.BackgroundWorkerObj = new BackgroundWorker();
            this.BackgroundWorkerObj.WorkerSupportsCancellation = true;
            this.BackgroundWorkerObj.WorkerReportsProgress = true;
            this.BackgroundWorkerObj.DoWork += new DoWorkEventHandler(this.GetMiniFinisherDataAsync_DoWork);
            this.BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(this.GetMiniFinisherDataAsync_ProgressChanged);
            this.BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);
            if (this.BackgroundWorkerObj.IsBusy != true)
            {
                this.BackgroundWorkerObj.RunWorkerAsync(inInfo);
            }
        }

        public void GetMiniFinisherDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            InputImageInfo inInfo = (InputImageInfo)e.Argument;
            IAsyncResult w_callAsyncOperate;
            // Same poll-and-report pattern as the image creation worker, here running
            // GetMiniFinisherData_DoWork on the delegate thread.
            Delegate_MiniFinisher_DoWork d = new Delegate_MiniFinisher_DoWork(GetMiniFinisherData_DoWork);
            w_callAsyncOperate = d.BeginInvoke(inInfo, null, null);          //非同期処理をスタートする
            while (w_callAsyncOperate.IsCompleted != true)                   //非同期処理が完了したか判定
            {
                if (!inInfo.isLoad)
                {
                    Thread.Sleep(50);
                    DateTime endTime = DateTime.Now;
                    DateTime sinceTime = inInfo.initStartTime == DateTime.MinValue ? inInfo.startTime : inInfo.initStartTime;
                    double totalMilliseconds = (endTime - sinceTime).TotalMilliseconds;
                    worker.ReportProgress((int)totalMilliseconds);
                }
            }
            OutputImageData outData = d.EndInvoke(w_callAsyncOperate);      //非同期処理終了
            // The final result reaches GetMiniFinisherDataAsync_ProgressChanged as UserState,
            // queued ahead of the caller's complete delegate.
            worker.ReportProgress(0, outData);
        }
    }

}
