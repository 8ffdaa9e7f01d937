/*
 * Drives the inspection editor's mini finisher image pipeline and keeps its color adjustment
 * points in step with tone curve settings. Point edits pick a matching ColorAdjustmentItemModel
 * for each registered point, stamp curve and profile names on it, and push it through the point
 * and corrected-color updates, stopping at the first failure. Leaving per-page adjustment reloads
 * the page's TRC info. Depending on that info, PageAdjustmentContext and ProfileDownloadContext
 * may chain TRC file and profile downloads before mini finisher data is reloaded. Image creation
 * can first check the viewable resolution, then runs the native create call on a worker and
 * returns its output through a progress report. Each async start replaces the shared
 * BackgroundWorkerObj.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// Inspection equipment editor model
    /// </summary>
    public partial class InspectionEditorModel : PropsDialogModel
    {
        /// <summary>
        /// Update ColorAdjustmentItemModel used to maintain point coordinates
        /// </summary>
        /// <param name="attributeKind"></param>
        /// <param name="strBeforeUserTrcName"></param>
        /// <param name="strAfterUserTrcName"></param>
        private void UpdateEditPointData(string attributeKind, string strBeforeUserTrcName, string strAfterUserTrcName)
        {
            // For each registered point, the branches below pick candidate rows, and only the
            // first match ([0]) is updated. Every branch reassigns the list, so a match for one
            // point never carries over to the next.
            List<ColorAdjustmentItemModel> lstColorAdjustment = new List<ColorAdjustmentItemModel>();
            foreach (var point in _registerPointDict.Keys)
            {
                // Per-page mode matches rows by page alone, comparing Page with PageNo as a
                // string, so PageNo 3 matches Page "3" whatever the row's attribute or build
                // member.
                if (IsPageAdjustmentChecked)
                {
                    //Per page adjust page
                    lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && cad.Page.Equals(PageNo.ToString())).ToList();
                }
                else
                {
                    // Outside per-page mode, image-apply jobs choose rows by attributeKind and the
                    // matching overwrite flag, while other job types go by the photo-and-text sync
                    // flag.
                    if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.APPLY_IMAGE)
                    {
                        if (attributeKind == ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo)
                        {
                            // With overwrite on, rows from any build member match. With it off,
                            // only rows for the current BuildMemberId match.
                            if (IsImageUserAdjustOverwrite)
                            {
                                //Full page image tone curve adjust
                                lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo.Equals(cad.Attribute) && cad.IsPageAdjustmentChecked == false).ToList();
                                // If no photo row exists, the code falls back to a text row. That
                                // row is cleared when GetColorImgSettingToTextFlg returns false
                                // for its page; a row with an empty Page is kept without the
                                // check.
                                if (lstColorAdjustment.Count == 0)
                                {
                                    lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text.Equals(cad.Attribute) && cad.IsPageAdjustmentChecked == false).ToList();
                                    //text have co data then reset
                                    if (lstColorAdjustment.Count > 0 && !string.IsNullOrEmpty(lstColorAdjustment[0].Page))
                                    {
                                        if(false == GetColorImgSettingToTextFlg(lstColorAdjustment[0].Page)){
                                            lstColorAdjustment.Clear();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && cad.BuildMemberId == BuildMemberId && ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo.Equals(cad.Attribute) && cad.IsPageAdjustmentChecked == false).ToList();
                                // The text fallback applies only when photo-and-text sync is
                                // checked. Otherwise the list stays empty and this point is
                                // skipped.
                                if (lstColorAdjustment.Count == 0)
                                {
                                    if (IsUserAdjustmentPhotoAndTextChecked)
                                    {
                                        lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && cad.BuildMemberId == BuildMemberId && ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text.Equals(cad.Attribute) && cad.IsPageAdjustmentChecked == false).ToList();
                                    }

                                }
                            }

                        }
                        else
                        {
                            // A text attribute under an image-apply job has no photo fallback. The
                            // overwrite flag alone decides whether BuildMemberId must match.
                            if (IsTextUserAdjustOverwrite)
                            {
                                lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text.Equals(cad.Attribute) && cad.IsPageAdjustmentChecked == false).ToList();
                            }
                            else
                            {
                                lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && cad.BuildMemberId == BuildMemberId && ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text.Equals(cad.Attribute) && cad.IsPageAdjustmentChecked == false).ToList();

                            }

                        }
                    }
                    else
                    {
                        // For other job types with sync checked, any attribute matches, so the
                        // first row for the point may be photo or text. Without sync, only rows
                        // whose Attribute equals attributeKind match.
                        if (IsUserAdjustmentPhotoAndTextChecked)
                        {
                            //Not per page adjust part (synchronization of image and text)
                            lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && cad.IsPageAdjustmentChecked == false).ToList();
                        }
                        else
                        {
                            lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && cad.IsPageAdjustmentChecked == false && attributeKind.Equals(cad.Attribute)).ToList();
                        }
                    }
                }

                // A point with no matching row is skipped, and nothing for it is pushed to the
                // updates.
                if (lstColorAdjustment.Count > 0)
                {
                    // The new curve name is written into the selected row before that row is
                    // passed to the updates below.
                    lstColorAdjustment[0].UserTrcName = strAfterUserTrcName;
                    // nType follows attributeKind only. Photo gives 0, which selects the photo
                    // profile in GetProfileName; any other attribute gives 1, the text profile.
                    int nType = 0;
                    if (attributeKind.Equals(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo))
                    {
                        nType = 0;//Only adjust photo UserTrcName
                    }
                    else
                    {
                        nType = 1;//Only adjust text UserTrcName
                    }
                    lstColorAdjustment[0].ProfileName = GetProfileName(nType);
                    bool isSuccess = false;

                    // Per-page mode updates just this point. Otherwise
                    // UpdateEditPointDataForAllPoint is used, with false as its last argument.
                    if (IsPageAdjustmentChecked)
                    {
                        isSuccess = UpdateEditPointData(point, _registerPointDict[point], lstColorAdjustment[0]);
                    }
                    else
                    {
                        isSuccess = UpdateEditPointDataForAllPoint(point, _registerPointDict[point], lstColorAdjustment[0], false);
                    }

                    // A failure ends the whole loop. Later points stay untouched, while points
                    // already processed keep their updates.
                    if (!isSuccess)
                    {
                        break;
                    }
                    // Corrected color info uses the same row and nType, and is updated only after
                    // the point update succeeded.
                    isSuccess = UpdateCorrectedColorInfo(point, _registerPointDict[point], lstColorAdjustment[0], nType);
                    if (!isSuccess)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// get ProfileName
        /// </summary>
        /// <param name="cType"></param>
        /// <returns></returns>
        public string GetProfileName(int cType = 0)
        {
            // Types 0 and 2 read the photo profile name and any other value reads the text one, so
            // 1 yields the text name. An empty name is returned unchanged; a non-empty one goes
            // through SetProfileName with the "UAC" tag.
            string ret = string.Empty;

            if (cType == 0 || cType == 2)
            {
                ret = CheckPhotoProfileName();
                if (!String.IsNullOrEmpty(ret))
                {
                    ret = SetProfileName(ret, "UAC");
                }
            }
            else
            {
                ret = CheckTextProfileName();
                if (!String.IsNullOrEmpty(ret))
                {
                    ret = SetProfileName(ret, "UAC");
                }
            }

            return ret;
        }

        /// <summary>
        /// Update per page adjust page
        /// </summary>
        /// <param name="IsPageAdjustmentChecked"></param>
        private void UpdatePointIsPageAdjustCheckData(bool IsPageAdjustmentChecked)
        {
            // For each registered point, the first row on the current page gets the new per-page
            // flag, the current brightness and a profile name. It then goes through the same two
            // updates as UpdateEditPointData, and any failure stops the loop.
            List<ColorAdjustmentItemModel> lstColorAdjustment = new List<ColorAdjustmentItemModel>();

            foreach (var point in _registerPointDict.Keys)
            {
                lstColorAdjustment = ColorAdjustmentData.Where(cad => cad.PointNum == point && cad.Page.Equals(PageNo.ToString())).ToList();

                if (lstColorAdjustment.Count > 0)
                {
                    lstColorAdjustment[0].IsPageAdjustmentChecked = IsPageAdjustmentChecked;
                    int nType = 0;
                    // nType is 0 when photo is checked without sync, 1 when text is checked, and 2
                    // otherwise, which GetProfileName treats like photo. For example, photo and
                    // sync checked with text unchecked gives 2.
                    if (IsUserAdjustmentPhotoChecked == true && IsUserAdjustmentPhotoAndTextChecked == false)
                    {
                        nType = 0;
                    }
                    else if (IsUserAdjustmentTextChecked == true)
                    {
                        nType = 1;
                    }
                    else
                    {
                        nType = 2;
                    }
                    // Brightness is copied from the model's _brightnessAdjustment field and
                    // overwrites the row's own value.
                    lstColorAdjustment[0].BrightnessAdjustment = _brightnessAdjustment;
                    lstColorAdjustment[0].ProfileName = GetProfileName(nType);

                    bool isSuccess = UpdateEditPointData(point, _registerPointDict[point], lstColorAdjustment[0]);

                    if (!isSuccess)
                    {
                        break;
                    }
                    isSuccess = UpdateCorrectedColorInfo(point, _registerPointDict[point], lstColorAdjustment[0], nType);
                    if (!isSuccess)
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// update per page adjust page add USER-AC
        /// </summary>
        private void UpdatePageAdustmentInfo()
        {
            // beginTime travels into the callbacks, so the logged duration covers the whole
            // asynchronous reload and not just this method.
            DateTime beginTime = DateTime.Now;
            int pageNum = PageNo;
            // Leaving per-page mode reloads the page's TRC info and its preview; entering it
            // only saves the TRC info to a temp location.
            if (!IsPageAdjustmentChecked)
            {
                // The progress dialog opened here is closed by CancelIEProgressFactory at the end
                // of each branch of the chain, on success and on failure.
                ShowIEProgressFactory(0, false);

                //In the per page adjust page, get information of TRC used for USER AC
                if (GetJobTrcInfoData(pageNum))
                {
                    PropDict TRCInfoDict = new PropDict();
                    // The per-page flag in the shared TRC struct is cleared before SetTrcProperty
                    // runs. The current curve names are captured beforehand so that
                    // FinishPageAdjustment can hand the pre-reload names to
                    // UpdatePointListWithImage.
                    _trcInfoStruct.adjustPerPage = 0;
                    string orgPhotoCurveName = _userAdjustmentPhotoCurveName;
                    string orgTextCurveName = _userAdjustmentTextCurveName;

                    SetTrcProperty();

                    // The page-adjustment callbacks below finish the reload and close the progress dialog.
                    PageAdjustmentContext adjustment = new PageAdjustmentContext();
                    // The context keeps everything the callbacks need, because they run after this
                    // method has already returned.
                    adjustment.owner = this;
                    adjustment.pageNum = pageNum;
                    adjustment.beginTime = beginTime;
                    adjustment.orgPhotoCurveName = orgPhotoCurveName;
                    adjustment.orgTextCurveName = orgTextCurveName;
                    adjustment.TRCInfoDict = TRCInfoDict;

                    // JobId, the page and a client-specific base directory identify the TRC
                    // request. The same dictionary is reused later for the profile download.
                    TRCInfoDict.Set(JOBID_KEY, JobId);
                    TRCInfoDict.Set(PAGENO_KEY, pageNum);
                    TRCInfoDict.Set(BASEDIR_KEY, BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());
                    // Two cases skip the file downloads: both UAC resource names are empty, or
                    // AdjudgementCollectPageDataExist holds for both. A mix takes the download
                    // path, for example a set photo name for which that check is false together
                    // with an empty text name.
                    if ((string.Empty.Equals(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) && string.Empty.Equals(ConvertSbyteToString(_trcInfoStruct.textUacRscName))) ||
                    (AdjudgementCollectPageDataExist(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) && AdjudgementCollectPageDataExist(ConvertSbyteToString(_trcInfoStruct.textUacRscName))))
                    {
                        //IETrcInfo have no collect data, if go to acc click picture to guide or IE started in loading preview1。 
                        GetMiniFinisherDataAsync(new MiniFinisherAsyncDelegate(adjustment.OnPageDataCompleted), true, false, false);
                    }
                    else
                    {
                        // The struct's curve names and apply flags are copied into the request.
                        // Convert.ToBoolean turns any nonzero apply value into true.
                        TRCInfoDict.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
                        TRCInfoDict.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
                        TRCInfoDict.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
                        TRCInfoDict.Set(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                        TRCInfoDict.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));

                        // Server-sourced jobs add the server directory and a ServerType marker.
                        // Their TRC completion then reloads directly and skips the local profile
                        // download.
                        if (SourceType == IESourceType.Server)
                        {
                            TRCInfoDict.Set(SERVERPC_BASEDIR_KEY, SERVICE_IE_PATH);
                            TRCInfoDict.Set("ServerType", true);
                        }

                        ResourceProxy.GetTrcFile(TRCInfoDict, adjustment.OnGetTrcFileCompleted);
                    }
                }
                else
                {
                    // If the TRC info read fails, the dialog is closed and nothing is reloaded.
                    CancelIEProgressFactory();
                    VELDEVAN.Foundation.Logger.Error("GetTrcInfoData failed: ID={0}", JobId.ToString());
                }
            }
            else
            {
                //In the per page adjust page, SetTRCInfo TRCInfo
                SaveJobTrcInfoInTemp(pageNum, beginTime);
            }
        }
        /// <summary>
        /// Finalize mini finisher
        /// </summary>
        /// <returns></returns>
        public bool FinalizeMiniFinisher()
        {
            // Finalize must return 0 before the instance is destroyed. On an exception or a
            // nonzero code the method returns false, with the instance not destroyed and
            // IEParamLevel unchanged.
            DateTime timer = DateTime.Now;
            int result = 0;
            try
            {
                result = miniFinisherFinalize(_miniFinisherInstance);
            }
            catch (Exception ex)
            {
                VELDEVAN.Foundation.Logger.Error("miniFinisherFinalize failed: Result={0}", ex.ToString());
                return false;
            }

            // Timing is logged whenever finalize returns normally, whatever code it returns.
            TimeSpend(timer, "miniFinisherFinalize");

            if (result != 0)
            {
                VELDEVAN.Foundation.Logger.Error("miniFinisherFinalize failed: Result={0}", result.ToString());
                return false;
            }
            timer = DateTime.Now;
            miniFinisherDestroy(_miniFinisherInstance);
            TimeSpend(timer, "miniFinisherDestroy");
            // Only the success path lowers IEParamLevel by one, so a level of 2 becomes 1.
            IEParamLevel = IEParamLevel - 1;
            VELDEVAN.Foundation.Logger.Debug("*****miniFinisherFinalize: IEParamLevel={0}", IEParamLevel);
            return true;
        }
        /// <summary>
        /// Get IE viewing resolution
        /// </summary>
        /// <param name="dpId"></param>
        /// <param name="outResolution"></param>
        /// <returns></returns>
        public bool GetViewableResolution(int dpId, ref int outResolution)
        {
            VELDEVAN.Foundation.Logger.Info("***** start GetViewableResolution() dpId={0}, outResolution={1}", dpId, outResolution);
            int result = 0;
            // outResolution is reset to 0 before the call; its incoming value is only logged.
            outResolution = 0;

            System.DateTime timer = DateTime.Now;
            // The temp path is passed as sbytes sized by its UTF-8 byte count rather than its
            // character count, so multi-byte characters are counted in full.
            sbyte[] sbTempPath = ConvertStringToSbyte(_tempPath, Encoding.UTF8.GetBytes(_tempPath).Length);

            result = miniFinisherGetViewableResolution(_miniFinisherInstance, (int)JobId, dpId, sbTempPath, out outResolution);

            TimeSpend(timer, "miniFinisherGetViewableResolution");

            // Any nonzero result is treated as final. The progress dialog is force-closed, and if
            // the editor dialog is open an error for the code is shown that closes the editor once
            // dismissed.
            if (result != 0)
            {
                VELDEVAN.Foundation.Logger.Error("miniFinisherGetViewableResolution failed: Result={0}", result.ToString());

                //Definitely fail
                if (ieProgressFactory != null)
                {
                    // AutoClose is raised only around Close and then lowered again, so the flag
                    // returns to false afterwards.
                    ieProgressFactory.AutoClose = true;
                    ieProgressFactory.DialogView.Close();
                    ieProgressFactory.AutoClose = false;
                }

                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        VELDEVAN.Foundation.Logger.Info(String.Format("***** end GetViewableResolution() IE closed."));
                        factory.DialogView.Close();
                    }, GetErrorMessage(result));
                }

                VELDEVAN.Foundation.Logger.Info("***** end GetViewableResolution() ret=false, outResolution={0}", outResolution);
                return false;
            }
            VELDEVAN.Foundation.Logger.Info("***** end GetViewableResolution() ret=true, outResolution={0}", outResolution);
            return true;
        }
        /// <summary>
        /// Close progress dialog
        /// </summary>
        /// <param name="complete"></param>
        public void CloseProgressDialogAsync(MiniFinisherAsyncDelegate complete)
        {
            // With no progress dialog, complete runs at once on the calling thread with a null
            // sender and null args, so callbacks must not depend on either.
            if (ieProgressFactory == null)
            {
                complete(null, null);
                return;
            }
            // Otherwise the dialog is set to its end state, and complete runs after a worker
            // pauses about 500 ms. The new worker replaces the shared BackgroundWorkerObj.
            ieProgressFactory.setProgressEnd();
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
        /// Close Progress Dialog - DoWork
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CloseProgressDialog_DoWork(object sender, DoWorkEventArgs e)
        {
            // The delay runs on the worker thread, so the caller's thread is not blocked before
            // complete runs.
            Thread.Sleep(500);
        }
        /// <summary>
        /// Create MiniFinisher image
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="complete"></param>
        /// <param name="isPageMoveFlg"></param>
        /// <param name="isLoad"></param>
        /// <param name="isHaveInitStartTime"></param>
        public void CreateMiniFinisherImageAsync(int pageNo, MiniFinisherAsyncDelegate complete, bool isPageMoveFlg = false, bool isLoad = true, bool isHaveInitStartTime = false)
        {
            VELDEVAN.Foundation.Logger.Info(String.Format("***** start CreateMiniFinisherImageAsync() pageNo={0}, isPageMoveFlg={1}, isLoad={2}, isHaveInitStartTime={3}", pageNo, isPageMoveFlg.ToString(), isLoad.ToString(), isHaveInitStartTime.ToString()));

            bool getViewResolutionReult = false;
            int viewResolutionDpi = 0;
            VELDEVAN.Foundation.Logger.Info(String.Format("***** memoryCheck={0}", memoryCheck.ToString()));
            // memoryCheck decides whether the viewable resolution is checked first. If that lookup
            // fails, complete runs at once with MiniFinisherAsyncResult false and no image is
            // created.
            if (memoryCheck)
            {
                getViewResolutionReult = GetViewableResolution(pageNo, ref viewResolutionDpi);
                if (!getViewResolutionReult)
                {
                    VELDEVAN.Foundation.Logger.Info(String.Format("***** getViewResolutionReult={0}", getViewResolutionReult.ToString()));
                    MiniFinisherAsyncResult = false;
                    VELDEVAN.Foundation.Logger.Info(String.Format("***** MiniFinisherAsyncResult={0}", MiniFinisherAsyncResult.ToString()));
                    complete(null, null);
                    return;
                }
                VELDEVAN.Foundation.Logger.Info("***** start CmsCommonUtils.CheckResolution() mfResolution={0}, IEImageResolution={1}, ViewResolutionMsgStatus={2}", viewResolutionDpi, 300, ViewResolutionMsgStatus.ToString());
                // A viewable resolution below 300 shows the error message. Once it is
                // acknowledged, creation proceeds at the lower value, so 200 sets
                // CurrentIEImageResolution to 200. At 300 or more, such as 600, creation proceeds
                // and CurrentIEImageResolution is left as it was.
                CheckResolution(viewResolutionDpi, 300, (DpiMessageType dpiMessageType, int dpi) =>
                {
                    VELDEVAN.Foundation.Logger.Info("***** end CmsCommonUtils.CheckResolution() dpiMessageType={0}, dpi={1}", dpiMessageType.ToString(), dpi);
                    if (dpiMessageType == DpiMessageType.DPI_MESSAGE_NOT_SHOW)
                    {
                        VELDEVAN.Foundation.Logger.Info(String.Format("***** Not show mssage."));
                        BackgroundCreateImage(pageNo, complete, isPageMoveFlg, isLoad, isHaveInitStartTime);
                    }
                    else if (dpiMessageType == DpiMessageType.DPI_ERROR_MESSAGE_SHOW)
                    {
                        VELDEVAN.Foundation.Logger.Info(String.Format("***** Show {0} warning mssage", dpiMessageType.ToString()));
                        CurrentIEImageResolution = dpi;
                        BackgroundCreateImage(pageNo, complete, isPageMoveFlg, isLoad, isHaveInitStartTime);
                    }
                    else
                    {
                        // Any other message type cancels creation. MiniFinisherAsyncResult is
                        // cleared and a status or cancel flag is recorded according to
                        // ViewResolutionMsgStatus before complete runs.
                        VELDEVAN.Foundation.Logger.Info("***** No button click", ViewResolutionMsgStatus.ToString());
                        MiniFinisherAsyncResult = false;
                        if (ViewResolutionMsgStatus == IE_STATUS.IE_START_OPENED)
                        {
                            MemoryMsgErrorResult = IE_STATUS.IE_START_OPENED_ERROR;
                        }
                        else if (ViewResolutionMsgStatus == IE_STATUS.IE_CHANGED_PAGE)
                        {
                            IsCancelExecuteFlg = true;
                        }
                        else
                        {
                            MemoryMsgErrorResult = IE_STATUS.IE_CHANGED_ENVIRONMENTSETTING_WARNING_ERROR;
                        }
                        complete(null, null);
                    }
                });
            }
            else
            {
                BackgroundCreateImage(pageNo, complete, isPageMoveFlg, isLoad, isHaveInitStartTime);
            }
        }
        /// <summary>
        /// CheckResolution
        /// </summary>
        /// <param name="mfResolution"></param>
        /// <param name="resolution"></param>
        /// <param name="callback"></param>
        public static void CheckResolution(int mfResolution, int resolution, Action<DpiMessageType, int> callback)
        {
            // The comparison is strict, so equal resolutions pass without a message. When the
            // message is shown, the callback runs only from its notification handler, which defers
            // the caller's continuation; otherwise the callback runs synchronously. Both cases
            // report mfResolution as the dpi.
            if (mfResolution < resolution)
            {
                AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    callback(DpiMessageType.DPI_ERROR_MESSAGE_SHOW, mfResolution);
                }, "IE_MF_CI_MemoryOver_error");
            }
            else
            {
                callback(DpiMessageType.DPI_MESSAGE_NOT_SHOW, mfResolution);
            }
        }
        /// <summary>
        /// Create MiniFinisher image by background
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="complete"></param>
        /// <param name="isPageMoveFlg"></param>
        /// <param name="isLoad"></param>
        /// <param name="isHaveInitStartTime"></param>
        private void BackgroundCreateImage(int pageNo, MiniFinisherAsyncDelegate complete, bool isPageMoveFlg, bool isLoad, bool isHaveInitStartTime)
        {
            VELDEVAN.Foundation.Logger.Info("***** start BackgroundCreateImage() pageNo={0}, isPageMoveFlg={1}, isLoad={2}, isHaveInitStartTime={3}", pageNo, isPageMoveFlg.ToString(), isLoad.ToString(), isHaveInitStartTime.ToString());

            // The input is packed into InputImageInfo, so the worker works from its own copy of
            // the instance handle, job, page and temp path. CurrentIEImageResolution is still read
            // from the model on the worker thread.
            InputImageInfo inputImageInfo = new InputImageInfo();
            inputImageInfo._miniFinisherInstance = _miniFinisherInstance;
            inputImageInfo.isPageMoveFlg = isPageMoveFlg;
            inputImageInfo.isLoad = isLoad;
            // DateTime.MinValue marks that there is no initial start time, and the DoWork loop
            // then measures elapsed time from startTime instead.
            if (isHaveInitStartTime)
            {
                inputImageInfo.initStartTime = _initStartTime;
            }
            else
            {
                inputImageInfo.initStartTime = System.DateTime.MinValue;
            }
            inputImageInfo.startTime = System.DateTime.Now;
            inputImageInfo.jobId = (int)JobId;
            inputImageInfo.pageNo = pageNo;
            inputImageInfo.tempPath = _tempPath;

            // complete is attached to RunWorkerCompleted and runs once DoWork returns. The image
            // output travels separately, through ProgressChanged.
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

            VELDEVAN.Foundation.Logger.Info("***** end BackgroundCreateImage()");
        }
        /// <summary>
        /// Create MiniFinisher image - DoWork
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CreateMiniFinisherImageAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            VELDEVAN.Foundation.Logger.Info("***** start CreateMiniFinisherImageAsync_DoWork()");

            // The native create call runs on a delegate BeginInvoke thread while this worker
            // thread polls for its completion.
            BackgroundWorker worker = sender as BackgroundWorker;
            InputImageInfo inputImageInfo = (InputImageInfo)e.Argument;

            // create an instance of the delegate
            var method = new Delegate_MiniFinisher_DoWork(CreateMiniFinisherImage_DoWork);

            // call the method asynchronously
            IAsyncResult ar = method.BeginInvoke(inputImageInfo, null, null);

            // Each pass waits about 50 ms. When not loading, it waits another 50 ms and reports
            // elapsed milliseconds as the progress value, so a start at t and a current time of
            // t+1250 ms report 1250. During a load, nothing is reported until the end.
            while (!ar.IsCompleted)
            {
                Thread.CurrentThread.Join(50); // do some waiting

                if (!inputImageInfo.isLoad)
                {
                    Thread.Sleep(50);
                    DateTime timerNow = System.DateTime.Now;
                    // When initStartTime is set, elapsed time is measured from the editor's
                    // initial start instead of this request's start.
                    DateTime startTime = (inputImageInfo.initStartTime == System.DateTime.MinValue) ? inputImageInfo.startTime : inputImageInfo.initStartTime;
                    double elapsedTime = (timerNow - startTime).TotalMilliseconds;
                    worker.ReportProgress((int)elapsedTime, null);
                }
            }

            // retrieve the return value
            OutputImageData outputImageData = method.EndInvoke(ar);
            // The output reaches the UI only through this report, sent with a progress value of 0.
            // e.Result is never set, so RunWorkerCompleted handlers get no result from it.
            worker.ReportProgress(0, outputImageData);

            VELDEVAN.Foundation.Logger.Info("***** end CreateMiniFinisherImageAsync_DoWork()");
        }
        /// <summary>
        /// Create MiniFinisher image
        /// </summary>
        /// <param name="inputImageInfo"></param>
        /// <returns></returns>
        private OutputImageData CreateMiniFinisherImage_DoWork(InputImageInfo inputImageInfo)
        {
            VELDEVAN.Foundation.Logger.Info("***** start CreateMiniFinisherImage_DoWork()");
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;

            XYZ_IEMINIFINISHER_SETINFO_T setInfo = new XYZ_IEMINIFINISHER_SETINFO_T();
            // Both axes use CurrentIEImageResolution, which CreateMiniFinisherImageAsync may
            // already have lowered to the viewable value.
            setInfo.resolutionX = (uint)CurrentIEImageResolution;
            setInfo.resolutionY = (uint)CurrentIEImageResolution;
            VELDEVAN.Foundation.Logger.Info("===== XYZ_IEMINIFINISHER_SETINFO_T=====");
            VELDEVAN.Foundation.Logger.Info("***** resolutionX={0}", setInfo.resolutionX);
            VELDEVAN.Foundation.Logger.Info("***** resolutionY={0}", setInfo.resolutionY);
            VELDEVAN.Foundation.Logger.Info("==========================");
            // This method fills only the result code and outTagInfo from the native call. The
            // preview and size fields are logged as they stand in the new object.
            outputImageData.outTagInfo = 0;
            sbyte[] sb_Path = ConvertStringToSbyte(inputImageInfo.tempPath, Encoding.UTF8.GetBytes(inputImageInfo.tempPath).Length);
            VELDEVAN.Foundation.Logger.Info("===== InputImageInfo=====");
            VELDEVAN.Foundation.Logger.Info("***** _miniFinisherInstance={0}", inputImageInfo._miniFinisherInstance.ToString());
            VELDEVAN.Foundation.Logger.Info("***** jobId={0}", inputImageInfo.jobId);
            VELDEVAN.Foundation.Logger.Info("***** pageNo={0}", inputImageInfo.pageNo);
            VELDEVAN.Foundation.Logger.Info("***** sb_Path={0}", sb_Path.ToString());
            VELDEVAN.Foundation.Logger.Info("***** startTime={0}", outputImageData.startTime.ToString());
            VELDEVAN.Foundation.Logger.Info("==========================");

            outputImageData.result = miniFinisherCreateImage(inputImageInfo._miniFinisherInstance, inputImageInfo.jobId, inputImageInfo.pageNo, sb_Path, ref setInfo, out outputImageData.outTagInfo);
            VELDEVAN.Foundation.Logger.Info("***** end CreateMiniFinisherImage_DoWork() ret={0}", outputImageData.result);
            VELDEVAN.Foundation.Logger.Info("===== OutputImageData=====");
            VELDEVAN.Foundation.Logger.Info("***** imageDataSize={0}", outputImageData.imageDataSize);
            VELDEVAN.Foundation.Logger.Info("***** isPageMoveFlg={0}", outputImageData.isPageMoveFlg.ToString());
            VELDEVAN.Foundation.Logger.Info("***** outTagInfo={0}", outputImageData.outTagInfo);
            VELDEVAN.Foundation.Logger.Info("***** previewImage={0}", outputImageData.previewImage.ToString());
            VELDEVAN.Foundation.Logger.Info("***** previewImageHeight={0}", outputImageData.previewImageHeight);
            VELDEVAN.Foundation.Logger.Info("***** previewImageWidth={0}", outputImageData.previewImageWidth);
            VELDEVAN.Foundation.Logger.Info("***** startTime={0}", outputImageData.startTime.ToString());
            VELDEVAN.Foundation.Logger.Info("==========================");
            VELDEVAN.Foundation.Logger.Info("*****sent event IE_STATUS");
            // An IE_STATUS event is dispatched after every create call, whatever its result.
            VELDEVAN.PrintService.ServerEvent evt = new ServerEvent { type = "IE_STATUS" };
            ServiceLocator.Event.DispatchEvent(evt);
            return outputImageData;
        }

        /// <summary>
        /// Holds the state for the asynchronous reload after leaving per-page mode.
        /// OnPageDataCompleted serves the direct path and OnGetTrcFileCompleted continues the
        /// download path. The server and local completions both end in FinishPageAdjustment, which
        /// applies the saved curve names on success and always closes the progress dialog.
        /// </summary>
        private sealed class PageAdjustmentContext
        {
            public InspectionEditorModel owner;
            public int pageNum;
            public DateTime beginTime;
            public string orgPhotoCurveName;
            public string orgTextCurveName;
            public PropDict TRCInfoDict;
            /// <summary>
            /// ProfileDownloadContext creates this callback on first use and reuses it afterwards.
            /// </summary>
            public MiniFinisherAsyncDelegate miniFinisherDataCallback;

            internal void OnPageDataCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                FinishPageAdjustment();
            }

            internal void OnGetTrcFileCompleted(VELDEVAN.PrintService.ResourceResult getTrcFileResult, PropDict TrcFileInfo)
            {
                // A failed TRC file fetch closes the progress dialog and ends the chain.
                if (getTrcFileResult != VELDEVAN.PrintService.ResourceResult.OK)
                {
                    owner.CancelIEProgressFactory();
                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                    return;
                }

                ProfileDownloadContext download = new ProfileDownloadContext();
                download.adjustment = this;
                download.TrcFileInfo = TrcFileInfo;
                download.startTime = DateTime.Now;

                // Server jobs reload directly. Local jobs first download the profile described by
                // TRCInfoDict.
                if (owner.SourceType == IESourceType.Server)
                {
                    owner.GetMiniFinisherDataAsync(new MiniFinisherAsyncDelegate(OnServerPageDataCompleted), true, false, false);
                    return;
                }

                // TempFolderName is set only when it is absent, so an existing value is kept.
                if (!TRCInfoDict.Contains("TempFolderName"))
                {
                    TRCInfoDict.Set<string>("TempFolderName", LOCAL_IE_PATH);
                }
                ServiceLocator.File.GetProfile(TRCInfoDict, null, new Action<ServiceResult, string>(download.OnProfileDownloaded));
            }

            internal void OnServerPageDataCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                FinishPageAdjustment();
            }

            internal void OnLocalPageDataCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                FinishPageAdjustment();
            }

            private void FinishPageAdjustment()
            {
                // The MiniFinisherAsyncResult left by the data load decides whether points are
                // rebuilt with the pre-reload curve names. The dialog closes in both cases.
                if (owner.MiniFinisherAsyncResult)
                {
                    owner.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);
                    Logger.Debug("InspectionEquipment When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}", pageNum, (DateTime.Now - beginTime).TotalMilliseconds.ToString() + "ms");
                }
                else
                {
                    Logger.Error("GetMiniFinisherData failed: ID={0}", owner.JobId.ToString());
                }
                owner.CancelIEProgressFactory();
            }
        }

        /// <summary>
        /// Carries the TRC file info from the download callback into the profile step. Each failure
        /// closes the progress dialog and stops before any data reload.
        /// </summary>
        private sealed class ProfileDownloadContext
        {
            public PropDict TrcFileInfo;
            public DateTime startTime;
            public PageAdjustmentContext adjustment;

            internal void OnProfileDownloaded(ServiceResult downLoadProFileResult, string proFileName)
            {
                InspectionEditorModel model = adjustment.owner;
                // Download time is logged before the result is checked, so failed downloads are
                // timed too.
                model.TimeSpend(startTime, "GetProfile(UpdatePageAdustmentInfo>GetTrc)");
                if (downLoadProFileResult != ServiceResult.OK)
                {
                    model.CancelIEProgressFactory();
                    Logger.Error("ChangPageInfo ServiceLocator.File.GetProfile: Error");
                    return;
                }

                if (!model.UnZipFile(proFileName))
                {
                    model.CancelIEProgressFactory();
                    Logger.Error("UnZipFile failed: ID={0}", model.JobId.ToString());
                    return;
                }

                // Temp names are read from the TRC file info, then the struct's photo and text
                // names are reverted. Only the revert result is checked before reloading.
                model.GetUserTrcTempName(TrcFileInfo);
                if (!model.RevertImgTxtUserTrcTempName(model.ConvertSbyteToString(model._trcInfoStruct.imgUacRscName), model.ConvertSbyteToString(model._trcInfoStruct.textUacRscName)))
                {
                    Logger.Error("RevertUserAdjustTempName failed in the UpdatePageAdustmentInfo");
                    model.CancelIEProgressFactory();
                    return;
                }

                // The cached callback is used if one exists; otherwise a new one is created and
                // stored.
                MiniFinisherAsyncDelegate callback = adjustment.miniFinisherDataCallback ?? (adjustment.miniFinisherDataCallback = new MiniFinisherAsyncDelegate(adjustment.OnLocalPageDataCompleted));
                model.GetMiniFinisherDataAsync(callback, true, false, false);
            }
        }
    }
}
