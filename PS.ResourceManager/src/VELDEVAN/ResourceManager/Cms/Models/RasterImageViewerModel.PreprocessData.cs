/*
 * Prepares the raster image viewer's data for the current page as a chain of asynchronous
 * callbacks, and offers two variants: one for the initial open and one for moving to another page.
 * Each chain runs the magenta print check, sets up special toner and ST colour, reads the page's
 * TRC info, and may fetch job and cache properties. It then gets the CMYK correction (DLP) info
 * and a mini finisher preview, and on one path retrieves the TRC curve file. The steps share model
 * state: ProgressStatus is set before each stage and checked for cancellation after
 * AddProgressStep, and _jobInfoDict is reused across resource calls. Most exits report through the
 * caller's completed callback with RIVParamLevel, OK or FINALIZE_NO_NEED, while full preview
 * success hands over to _loadCompleted(true). When a user adjustment curve is missing, a question
 * dialog lets the user fall back to default TRC settings and retry.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImageViewerModelクラス
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// ラスタイメージビューアのデータを作成する、非同期で開く
        /// </summary>
        /// <param name="completed">完成した操作</param>
        /// <param name="doInitMinifinisher">PreprocessData Flag</param>
        public void PreprocessData(Action<EndRasterImageViewerParam> completed, bool doInitMinifinisher)
        {
            // JOBのMagenta印刷可能チェック
            checkpinkForMagenta(true, true, JobType, IsPageMoveShowMsg, (ContioueFlag) =>
            {
                // ContioueFlag is false when the magenta check says not to go on. The chain stops
                // before any progress step, closes the progress dialog if one exists, and reports
                // RIVParamLevel.
                if (!ContioueFlag)
                {
                    // AutoClose is switched on only for this one Close call and switched back off
                    // right after it. Any later close of the same dialog therefore sees the flag
                    // false again.
                    if (this.rivProgressFactory != null)
                    {
                        this.rivProgressFactory.AutoClose = true;
                        rivProgressFactory.DialogView.Close();
                        this.rivProgressFactory.AutoClose = false;
                    }
                    // This flag is set only on the exit caused by the magenta check. It lets code
                    // that reads it tell this exit apart from the other exits that also report
                    // RIVParamLevel.
                    IsMsgNoButtonCheckedResult = true;
                    // RIVParamLevel is passed exactly as it stands at this moment. The same
                    // property is the outcome of most failure and cancel exits below, so whatever
                    // value it holds then decides what the caller receives.
                    completed(RIVParamLevel);
                    return;
                }

                // Unlike the page-move variant, this call (with true) runs before ProgressStatus
                // is set to the steps-count value.
                SetSpTonerVaule(true);

                // The steps-count status is set once here, before the first AddProgressStep. Each
                // later stage then overwrites ProgressStatus with its own step value before its
                // work starts.
                ProgressStatus = PROGRESS_STEP_STEPS_COUNT;

                // When SetSTColor fails, the status goes back to INIT and the progress dialog is
                // closed with the same AutoClose bracket. No further step runs.
                if (!SetSTColor())
                {
                    ProgressStatus = PROGRESS_STEP_INIT;
                    if (this.rivProgressFactory != null)
                    {
                        this.rivProgressFactory.AutoClose = true;
                        rivProgressFactory.DialogView.Close();
                        this.rivProgressFactory.AutoClose = false;
                    }
                    completed(RIVParamLevel);
                    return;
                }

                // Pattern used after each stage: AddProgressStep advances the shared progress,
                // then ProgressStatus is compared with the canceled value. Cancel exits neither
                // reset the status to INIT nor close the progress dialog here.
                AddProgressStep();
                if (ProgressStatus == PROGRESS_STEP_CANCELED)
                {
                    completed(RIVParamLevel);
                    return;
                }

                // The page number is copied once. The DLP, mini finisher and save calls in the
                // callbacks below receive this copy instead of reading PageNo again.
                int pageNum = PageNo;
                // GetTrcInfoData is synchronous, so the status is set just before it runs and is
                // not advanced until it returns true.
                ProgressStatus = PROGRESS_STEP_GET_TRC_INFO;

                // The reported outcome on failure depends on the flag. With doInitMinifinisher
                // true the caller gets RIVParamLevel; with false it gets FINALIZE_NO_NEED.
                if (!GetTrcInfoData(pageNum))
                {
                    Logger.Error("GetTrcInfoData failed: id={0}", JobId);
                    ProgressStatus = PROGRESS_STEP_INIT;
                    if (doInitMinifinisher)
                    {
                        completed(RIVParamLevel);
                    }
                    else
                    {
                        completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                    }
                    return;
                }

                // This is the second progress step, counted only after the TRC info was read
                // successfully.
                AddProgressStep();
                if (ProgressStatus == PROGRESS_STEP_CANCELED)
                {
                    completed(RIVParamLevel);
                    return;
                }

                // True selects the full chain: job properties, cache info, DLP info, image
                // creation, TRC file and preview. False skips job properties and cache and goes
                // straight to DLP info and image creation.
                if (doInitMinifinisher)
                {
                    // TRC 補正前。
                    SetTrcProperty();
                    // The status is set to the graphics-treatment stage before ResetJobInfoDict.
                    // The asynchronous property fetch that follows is counted as that stage.
                    ProgressStatus = PROGRESS_STEP_CHECK_GRAPHICSTREATMENTEXIST;
                    // _jobInfoDict is reset here, before the property fetch. Below, the same
                    // dictionary gets the resource set name and is passed to both
                    // GetJobPropatyInfo and GetTrcFile.
                    ResetJobInfoDict();

                    // The callback receives a service result and a property bag. The bag is read
                    // only when the result is OK.
                    GetGraphicsTreatmentJobProperty((result, props) =>
                    {
                        AddProgressStep();
                        if (ProgressStatus == PROGRESS_STEP_CANCELED)
                        {
                            completed(RIVParamLevel);
                            return;
                        }

                        // On OK, job attributes are copied into model properties before the cache
                        // check, so later steps in the chain see this job's settings.
                        if (ServiceResult.OK == result)
                        {
                            Logger.Info("GetJobProps succeeded: id={0}", JobId);

                            CmykAdjustmentSpotColor = props.Get<bool>(JobAttribute.CmykAdjustmentSpotColor);
                            PrinterMode = props.Get<string>(JobAttribute.PrinterMode);
                            ImageEnhance = props.Get<bool>(JobAttribute.ImageEnhance);
                            // SpTonerOverlayModeFront is read only when the bag contains it. If it
                            // is absent, the property keeps the value it had before this call.
                            if (props.Contains(JobAttribute.SpTonerOverlayModeFront))
                            {
                                this.SpTonerOverlayModeFront = props.Get<uint>(JobAttribute.SpTonerOverlayModeFront);
                            }

                            // The three overwrite flags are loaded only for CUSTOM jobs. For any
                            // other job type they keep whatever values they already held.
                            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.CUSTOM)
                            {
                                IsImageUserAdjustOverwrite = props.Get<bool>(JobAttribute.ImageUserAdjustOverwrite);
                                IsTextUserAdjustOverwrite = props.Get<bool>(JobAttribute.TextUserAdjustOverwrite);
                                IsBrightnessOverwrite = props.Get<bool>(JobAttribute.BrightnessOverwrite);
                            }
                            // MemoryCheck is optional in the bag, so memoryCheck changes only when
                            // the attribute is present.
                            if (props != null && props.Contains(JobAttribute.MemoryCheck))
                            {
                                memoryCheck = props.Get<bool>(JobAttribute.MemoryCheck);
                            }

                            // This status covers the asynchronous GetJobPropatyInfo call. The next
                            // AddProgressStep runs inside its callback.
                            ProgressStatus = PROGRESS_STEP_CACHCE_INIT;

                            // Cache チェック開始。
                            _jobInfoDict.Set(JobAttribute.RsName, ResourceSet);
                            // The callback's result picks one of three branches: OK reads cached
                            // page settings, RscNotExist goes to the missing-curve path, and any
                            // other value ends with RIVParamLevel.
                            ResourceProxy.GetJobPropatyInfo(_jobInfoDict, (getJobPropatyInfoResult, jobPropatyInfo) =>
                            {
                                AddProgressStep();
                                if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                {
                                    completed(RIVParamLevel);
                                    return;
                                }

                                // On OK, the page count, page range mode and record settings come
                                // from the returned property info. They are set before the DLP and
                                // image steps below run.
                                if (ResourceResult.OK == getJobPropatyInfoResult)
                                {
                                    // Cache 情報実際に取得成功。
                                    PageCount = jobPropatyInfo.Get<int>(PAGECOUNT_KEY);
                                    PageRangeMode = jobPropatyInfo.Get<int>(PAGERANGEMODE_KEY);
                                    RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                                    Record = jobPropatyInfo.Get<int>(RECORD_KEY);
                                    // Only the first entry of the device list is consulted. The
                                    // CMYK/ST toner checked status is set only when that device
                                    // supports special toner.
                                    if (Framework.Printer.DeviceInfo.Items[0].SpTonerSupported)
                                    {
                                        SetCMYKSTTonerCheckedStatus();
                                    }

                                    SetColorConcentrationItemData();

                                    // リソースマネージャから CMYK の補正情報を取得。
                                    GetDlpInfoData(pageNum, (retDlpInfo) =>
                                    {

                                        // retDlpInfo reports whether the CMYK correction info was
                                        // obtained. False leads to either the device-link branch
                                        // or the general failure branch below.
                                        if (retDlpInfo)
                                        {
                                            // Here the cancel check follows the DLP result
                                            // directly, with no AddProgressStep before it. The
                                            // page-move variant advances progress at this point.
                                            if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                            {
                                                completed(RIVParamLevel);
                                                return;
                                            }

                                            ProgressStatus = PROGRESS_STEP_CREATE_MINI_FINISHER_IMAGE;
                                            // The outcome of image creation is not taken from the
                                            // callback's arguments. It is read from
                                            // MiniFinisherAsyncResult once the callback runs, and
                                            // that value must already be set by then.
                                            CreateMiniFinisherImageAsync(pageNum, (sender, e) =>
                                            {
                                                AddProgressStep();

                                                if (MiniFinisherAsyncResult == true)
                                                {
                                                    if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                                    {
                                                        completed(RIVParamLevel);
                                                        return;
                                                    }

                                                    // The status moves to the TRC file transfer stage
                                                    // only after the created image is confirmed and no
                                                    // cancel was seen.
                                                    ProgressStatus = PROGRESS_STEP_TRANSPORT_TRC_FILE;

                                                    // The resource set name is written into _jobInfoDict
                                                    // again before the second resource call, which uses
                                                    // the same dictionary as the cache check.
                                                    _jobInfoDict.Set(JobAttribute.RsName, ResourceSet);
                                                    ResourceProxy.GetTrcFile(_jobInfoDict, (getTrcFileResult, TrcFileInfo) =>
                                                    {
                                                        AddProgressStep();
                                                        if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                                        {
                                                            completed(RIVParamLevel);
                                                            return;
                                                        }

                                                        if (ResourceResult.OK == getTrcFileResult)
                                                        {
                                                            // When the returned info has the adjust-curve key
                                                            // set to true, only the temporary user TRC name is
                                                            // taken and the caller gets OK. The preview fetch
                                                            // below is skipped in that case.
                                                            if (TrcFileInfo.Contains(ADJUSTCURVENAME_KEY) &&
                                                                TrcFileInfo.Get<bool>(ADJUSTCURVENAME_KEY) == true)
                                                            {
                                                                GetUserTrcTempName(TrcFileInfo);

                                                                completed(EndRasterImageViewerParam.OK);
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                // This cancel check runs without a new
                                                                // AddProgressStep, since one was already added at
                                                                // the top of this callback.
                                                                if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                                                {
                                                                    completed(RIVParamLevel);
                                                                    return;
                                                                }

                                                                ProgressStatus = PROGRESS_STEP_GET_MINIFINISHER_PREVIEW;
                                                                // The preview fetch uses the flags false, true,
                                                                // false, the same as image creation on this path.
                                                                // Its outcome is again read from
                                                                // MiniFinisherAsyncResult.
                                                                GetMiniFinisherDataAsync((senderGetImage, eGetImage) =>
                                                                {
                                                                    AddProgressStep();

                                                                    if (MiniFinisherAsyncResult == true)
                                                                    {
                                                                        if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                                                        {
                                                                            completed(RIVParamLevel);
                                                                            return;
                                                                        }

                                                                        // Preview background and navigator border colours
                                                                        // come from the current application settings, and
                                                                        // the cursor returns to the arrow once data has
                                                                        // loaded.
                                                                        PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                                                        NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                                                        RIVPageCursor = Cursors.Arrow;

                                                                        // Joinjob Get　情報
                                                                        GetJointJobMember();

                                                                        // On this success path completed is not called in
                                                                        // this method. The result goes to
                                                                        // _loadCompleted(true), and the joint job members
                                                                        // have already been gathered.
                                                                        _loadCompleted(true);
                                                                    }
                                                                    else
                                                                    {
                                                                        // A failed preview fetch reports RIVParamLevel
                                                                        // without resetting ProgressStatus.
                                                                        Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                                                        completed(RIVParamLevel);
                                                                        return;
                                                                    }

                                                                }, false, true, false);

                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Any result other than OK from GetTrcFile ends the
                                                            // chain with RIVParamLevel. The status stays at the
                                                            // transfer stage.
                                                            Logger.Error("GetTrcFile failed: id={0}", JobId);
                                                            completed(RIVParamLevel);
                                                            return;
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    // On failure, SetRivStatus receives the current
                                                    // status and its return value replaces it, then
                                                    // RIVParamLevel is reported.
                                                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());
                                                    ProgressStatus = SetRivStatus(ProgressStatus);
                                                    completed(RIVParamLevel);
                                                    return;
                                                }
                                            }, false, true, false);

                                        }
                                        else
                                        {
                                            // A missing device-link file is handled apart from
                                            // other DLP failures. It resets the status, records
                                            // ERROR_INVALID_TRANSFER_FILE_RET in
                                            // _downLoadProFileResult, and does not call
                                            // _loadCompleted.
                                            if (IsDeviceLinkFileNotFound)
                                            {
                                                ProgressStatus = PROGRESS_STEP_INIT;
                                                _downLoadProFileResult = ServiceResult.ERROR_INVALID_TRANSFER_FILE_RET;
                                                completed(RIVParamLevel);
                                                return;
                                            }
                                            // For other DLP failures both callbacks run in this
                                            // order: completed with RIVParamLevel first, then
                                            // _loadCompleted(false).
                                            Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                                            ProgressStatus = PROGRESS_STEP_INIT;
                                            completed(RIVParamLevel);
                                            _loadCompleted(false);
                                            return;
                                        }
                                    });
                                }
                                else if (getJobPropatyInfoResult == ResourceResult.RscNotExist)
                                {
                                    // Jobカセット印刷JOBで、ユーザ調整用補正曲線は見つからない場合。

                                    // リソースマネージャから CMYK の補正情報を取得。
                                    GetDlpInfoData(pageNum, (retDlpInfo) =>
                                    {
                                        // The cache info was reported as not existing, so no page
                                        // count or record settings are read. The chain still gets
                                        // DLP info and creates the mini finisher image before
                                        // asking the user.
                                        if (retDlpInfo)
                                        {
                                            // In this branch the status moves to image creation
                                            // without an AddProgressStep or cancel check after the
                                            // DLP call.
                                            ProgressStatus = PROGRESS_STEP_CREATE_MINI_FINISHER_IMAGE;
                                            CreateMiniFinisherImageAsync(pageNum, (sender, e) =>
                                            {
                                                AddProgressStep();

                                                if (MiniFinisherAsyncResult == true)
                                                {
                                                    // The cancel test in this branch reads
                                                    // PageMoveProgressStatus, not ProgressStatus.
                                                    if (PageMoveProgressStatus == PROGRESS_STEP_CANCELED)
                                                    {
                                                        completed(RIVParamLevel);
                                                        return;
                                                    }

                                                    // The error names GetJobPropatyInfo because this
                                                    // whole branch began with its RscNotExist result,
                                                    // even though image creation just succeeded.
                                                    Logger.Error("GetJobPropatyInfo failed: id={0}", JobId);
                                                    // The missing curve name is built from the
                                                    // cache-check result and passed to the question
                                                    // message as its argument.
                                                    var notExistCurveName = GetNotExistCurveName(jobPropatyInfo);
                                                    // The opening is cancelled on factory before the
                                                    // question is shown, so the dialog appears without
                                                    // the opening progress.
                                                    factory.CancelOpening();
                                                    // The question's result decides the path.
                                                    // CustomAnswer1 resets the page to default TRC
                                                    // settings and saves them; any other answer sets the
                                                    // cancel flag and reports FINALIZE_NO_NEED.
                                                    AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                                                    {
                                                        if (msg_e.result == AsyncMessageResult.CustomAnswer1)
                                                        {
                                                            // The order matters: the page-adjustment flag and
                                                            // original adjust info are recorded, then the TRC
                                                            // property and point dictionary are reset to
                                                            // defaults, so the save below writes those defaults
                                                            // with the mini finisher.
                                                            _isPageAdjustmentChecked = true;

                                                            AddOrgAdjustInfo();
                                                            SetDefaultTrcProperty();
                                                            SetDefaultPointDict();
                                                            // The save reports a bool through its callback. Only
                                                            // true goes on to fetch the preview again.
                                                            SaveTrcInfoWithMinifinisher(pageNum, ret =>
                                                            {
                                                                if (ret)
                                                                {
                                                                    // This preview fetch is synchronous and returns a
                                                                    // bool. True finishes with OK.
                                                                    if (PageMoveGetMiniFinisherData())
                                                                    {
                                                                        completed(EndRasterImageViewerParam.OK);
                                                                        return;
                                                                    }
                                                                    else
                                                                    {
                                                                        // CreateImageResult is an int, so the enum value is
                                                                        // cast for the comparison. Only the opened-error
                                                                        // status leads to the DPI warning; every other
                                                                        // failure is final.
                                                                        if (CreateImageResult == (int)RIV_STATUS.RIV_START_OPENED_ERROR)
                                                                        {
                                                                            // If the DPI warning returns true, the step counter
                                                                            // is reset to 0 and CreatImageData restarts image
                                                                            // creation with the same flag and the same completed
                                                                            // callback. That call then owns reporting the
                                                                            // result.
                                                                            CheckDPIShowWarning(RIV_STATUS.RIV_START_OPENED_ERROR, retDPI =>
                                                                            {
                                                                                if (retDPI)
                                                                                {
                                                                                    ResetProgressStep(0);
                                                                                    CreatImageData(doInitMinifinisher, completed);
                                                                                }
                                                                                else
                                                                                {
                                                                                    Logger.Error("GetMiniFinisherData failed: ID={0}", JobId.ToString());
                                                                                    // Each FINALIZE_NO_NEED exit after the question also
                                                                                    // sets IsCancelExecuteFlg, marking the open as
                                                                                    // cancelled and not merely failed.
                                                                                    IsCancelExecuteFlg = true;
                                                                                    completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                                }
                                                                            });
                                                                        }
                                                                        else
                                                                        {
                                                                            Logger.Error("GetMiniFinisherData failed: ID={0}", JobId.ToString());
                                                                            IsCancelExecuteFlg = true;
                                                                            completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, pageNum);
                                                                    IsCancelExecuteFlg = true;
                                                                    completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            IsCancelExecuteFlg = true;
                                                            completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                        }
                                                    }, @"riv_user_adjust_not_found_question", notExistCurveName);
                                                    // The method returns as soon as the question is
                                                    // shown. Everything after this happens in the
                                                    // question's callback.
                                                    return;
                                                }
                                                else
                                                {
                                                    // Image creation failed before the question could be
                                                    // shown, so the status goes through SetRivStatus and
                                                    // the caller gets RIVParamLevel.
                                                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());
                                                    ProgressStatus = SetRivStatus(ProgressStatus);
                                                    completed(RIVParamLevel);
                                                    return;
                                                }
                                            }, false, true, false);
                                        }
                                        else
                                        {
                                            // In this branch a DLP failure has no device-link
                                            // special case. It resets to INIT and reports
                                            // RIVParamLevel.
                                            Logger.Error("GetCmykCorrection failed: ID={0}", JobId.ToString());
                                            ProgressStatus = PROGRESS_STEP_INIT;
                                            completed(RIVParamLevel);
                                        }

                                    });
                                }
                                else
                                {
                                    // Any cache-check result other than OK or RscNotExist ends
                                    // here with the status reset to INIT.
                                    Logger.Error("GetJobPropatyInfo failed: id={0}", JobId);
                                    ProgressStatus = PROGRESS_STEP_INIT;
                                    completed(RIVParamLevel);
                                    return;
                                }
                            });
                        }
                        else
                        {
                            // If the job properties could not be fetched, nothing after it runs.
                            // The status is reset and RIVParamLevel is reported.
                            Logger.Error("GetJobProps failed: id={0}", JobId);
                            ProgressStatus = PROGRESS_STEP_INIT;
                            completed(RIVParamLevel);
                            return;
                        }
                    });
                }
                else
                {
                    // リソースマネージャから CMYK の補正情報を取得。
                    GetDlpInfoData(pageNum, (retDlpInfo) =>
                    {

                        // Path without job properties: DLP info is fetched first, then image
                        // creation. The TRC file is requested only when the page names a user
                        // adjustment curve.
                        if (retDlpInfo)
                        {
                            ProgressStatus = PROGRESS_STEP_CREATE_MINI_FINISHER_IMAGE;

                            // Here image creation is called with true as its first flag, where the
                            // other image calls in this method pass false.
                            CreateMiniFinisherImageAsync(pageNum, (sender, e) =>
                            {
                                AddProgressStep();

                                if (MiniFinisherAsyncResult == true)
                                {
                                    // When both the photo and text user adjustment resource names
                                    // convert to empty or null strings, no curve file is needed.
                                    // The TRC property is applied and OK is reported.
                                    if (string.IsNullOrEmpty(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) &&
                                        string.IsNullOrEmpty(ConvertSbyteToString(_trcInfoStruct.textUacRscName)))
                                    {
                                        SetTrcProperty();
                                        completed(EndRasterImageViewerParam.OK);
                                        return;
                                    }

                                    // A new PropDict is built for this request instead of reusing
                                    // _jobInfoDict, so only the keys set below are sent.
                                    PropDict fileInfo = new PropDict();

                                    // set the information to PropDict as parameter to get Trc file
                                    fileInfo.Set(JOBID_KEY, JobId);
                                    // This key takes PageNo as read when the callback runs, while
                                    // the other calls use the pageNum copied earlier.
                                    fileInfo.Set(PAGENO_KEY, PageNo);
                                    // The base directory is the base path followed directly by the
                                    // client unique ID as text. For a base path P and an ID of 12
                                    // the value is P12.
                                    fileInfo.Set(BASEDIR_KEY, BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());
                                    fileInfo.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
                                    fileInfo.Set(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                                    // The apply flags in the TRC struct are converted with
                                    // Convert.ToBoolean, so 0 becomes false and any nonzero value
                                    // becomes true.
                                    fileInfo.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
                                    fileInfo.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
                                    fileInfo.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));
                                    // A server source adds the server base directory and a
                                    // ServerType flag of true. Any other source adds only the
                                    // local temporary folder name.
                                    if (this.SourceType == RIVSourceType.Server)
                                    {
                                        fileInfo.Set<string>(SERVERPC_BASEDIR_KEY, SERVICE_RIV_PATH);
                                        fileInfo.Set<bool>("ServerType", true);
                                    }
                                    else
                                    {
                                        fileInfo.Set<string>("TempFolderName", LOCAL_RIV_PATH);
                                    }

                                    fileInfo.Set(JobAttribute.RsName, ResourceSet);
                                    // The callback result picks three branches: OK takes the
                                    // temporary TRC name and reports OK, RscNotExist asks the
                                    // user, and anything else reports FINALIZE_NO_NEED.
                                    ResourceProxy.GetTrcFile(fileInfo, (getTrcFileResult, TrcFileInfo) =>
                                    {
                                        if (ResourceResult.OK == getTrcFileResult)
                                        {
                                            GetUserTrcTempName(TrcFileInfo);
                                            completed(EndRasterImageViewerParam.OK);
                                            return;
                                        }
                                        else if (getTrcFileResult == ResourceResult.RscNotExist)
                                        {
                                            // ユーザ調整用補正曲線は見つからない場合。
                                            Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                                            // Here the missing curve name comes from the TRC file
                                            // reply, not from the cache-check info used in the
                                            // full chain.
                                            string notExistCurveName = GetNotExistCurveName(TrcFileInfo);
                                            // This path closes the rivProgressFactory dialog with
                                            // the AutoClose bracket instead of calling
                                            // factory.CancelOpening before the question.
                                            if (this.rivProgressFactory != null)
                                            {
                                                this.rivProgressFactory.AutoClose = true;
                                                rivProgressFactory.DialogView.Close();
                                                this.rivProgressFactory.AutoClose = false;
                                            }
                                            AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                                            {
                                                if (msg_e.result == AsyncMessageResult.CustomAnswer1)
                                                {
                                                    _isPageAdjustmentChecked = true;

                                                    AddOrgAdjustInfo();
                                                    SetDefaultTrcProperty();
                                                    SetDefaultPointDict();
                                                    // The defaults set just above are saved together
                                                    // with the mini finisher for the same page number,
                                                    // the same sequence as in the full chain.
                                                    SaveTrcInfoWithMinifinisher(pageNum, ret =>
                                                    {
                                                        if (ret)
                                                        {
                                                            if (PageMoveGetMiniFinisherData())
                                                            {
                                                                completed(EndRasterImageViewerParam.OK);
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                if (CreateImageResult == (int)RIV_STATUS.RIV_START_OPENED_ERROR)
                                                                {
                                                                    CheckDPIShowWarning(RIV_STATUS.RIV_START_OPENED_ERROR, retDPI =>
                                                                    {
                                                                        if (retDPI)
                                                                        {
                                                                            ResetProgressStep(0);
                                                                            // The restart passes false, matching this branch,
                                                                            // which runs only when doInitMinifinisher is false.
                                                                            CreatImageData(false, completed);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Unlike the full chain, a declined DPI warning here
                                                                            // also closes factory's dialog before the cancel is
                                                                            // reported.
                                                                            factory.DialogView.Close();
                                                                            Logger.Error("GetMiniFinisherData failed: ID={0}", JobId.ToString());
                                                                            IsCancelExecuteFlg = true;
                                                                            completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                        }
                                                                    });
                                                                }
                                                                else
                                                                {
                                                                    Logger.Error("GetMiniFinisherData failed: ID={0}", JobId.ToString());
                                                                    IsCancelExecuteFlg = true;
                                                                    completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, pageNum);
                                                            IsCancelExecuteFlg = true;
                                                            completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    // Any answer other than CustomAnswer1 cancels the
                                                    // open without changing TRC settings.
                                                    IsCancelExecuteFlg = true;
                                                    completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                }
                                            }, @"riv_user_adjust_not_found_question", notExistCurveName);
                                            return;
                                        }

                                        // Results other than OK and RscNotExist report
                                        // FINALIZE_NO_NEED without setting IsCancelExecuteFlg.
                                        Logger.Error("ResourceProxy.GetTrcFile: Error");
                                        completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                        return;
                                    });
                                }
                                else
                                {
                                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());
                                    ProgressStatus = SetRivStatus(ProgressStatus);
                                    // In this branch a failed image creation reports
                                    // FINALIZE_NO_NEED, while the full chain reports RIVParamLevel
                                    // for the same failure.
                                    completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                    return;
                                }
                            }, true, true, false);
                        }
                        else
                        {
                            Logger.Error("GetCmykCorrection failed: ID={0}", JobId.ToString());
                            ProgressStatus = PROGRESS_STEP_INIT;
                            // A missing device-link file adds the cancel flag on top of the
                            // FINALIZE_NO_NEED result. Other DLP failures report the same result
                            // without the flag.
                            if (IsDeviceLinkFileNotFound)
                            {
                                IsCancelExecuteFlg = true;
                            }
                            completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                        }
                    });
                }
            });
        }

        /// <summary>
        /// 次のページ移動事務の実行
        /// </summary>
        /// <param name="completed">completed</param>
        /// <param name="doInitMinifinisher">doInitMinifinisher</param>
        public void MoveToNextPageData(Action<EndRasterImageViewerParam> completed, bool doInitMinifinisher)
        {
            // JOBのMagenta印刷可能チェック
            checkpinkForMagenta(true, true, this.JobType, IsPageMoveShowMsg, (ContioueFlag) =>
            {
                // The page-move variant begins with the same magenta check and the same exit as
                // PreprocessData when the check declines.
                if (!ContioueFlag)
                {
                    if (this.rivProgressFactory != null)
                    {
                        this.rivProgressFactory.AutoClose = true;
                        rivProgressFactory.DialogView.Close();
                        this.rivProgressFactory.AutoClose = false;
                    }
                    IsMsgNoButtonCheckedResult = true;
                    completed(RIVParamLevel);
                    return;
                }

                // Here the steps-count status is set before the special toner call, and that call
                // is passed false.
                ProgressStatus = PROGRESS_STEP_STEPS_COUNT;

                SetSpTonerVaule(false);

                if (!SetSTColor())
                {
                    ProgressStatus = PROGRESS_STEP_INIT;
                    if (this.rivProgressFactory != null)
                    {
                        this.rivProgressFactory.AutoClose = true;
                        rivProgressFactory.DialogView.Close();
                        this.rivProgressFactory.AutoClose = false;
                    }
                    completed(RIVParamLevel);
                    return;
                }

                AddProgressStep();
                if (ProgressStatus == PROGRESS_STEP_CANCELED)
                {
                    completed(RIVParamLevel);
                    return;
                }

                // As in PreprocessData, the page number is captured once for every callback in
                // this chain.
                int pageNum = PageNo;
                ProgressStatus = PROGRESS_STEP_GET_TRC_INFO;

                // The TRC info failure reports RIVParamLevel or FINALIZE_NO_NEED depending on
                // doInitMinifinisher, the same as the initial open.
                if (!GetTrcInfoData(pageNum))
                {
                    Logger.Error("GetTrcInfoData failed: id={0}", JobId);
                    ProgressStatus = PROGRESS_STEP_INIT;
                    if (doInitMinifinisher)
                    {
                        completed(RIVParamLevel);
                    }
                    else
                    {
                        completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                    }
                    return;
                }

                AddProgressStep();
                if (ProgressStatus == PROGRESS_STEP_CANCELED)
                {
                    completed(RIVParamLevel);
                    return;
                }

                // With true, this variant also fetches job properties and cache info first. After
                // DLP info it fetches the mini finisher preview directly, with no image creation
                // and no TRC file request.
                if (doInitMinifinisher)
                {
                    // TRC 補正前。
                    SetTrcProperty();
                    ProgressStatus = PROGRESS_STEP_CHECK_GRAPHICSTREATMENTEXIST;
                    ResetJobInfoDict();

                    GetGraphicsTreatmentJobProperty((result, props) =>
                    {
                        AddProgressStep();
                        if (ProgressStatus == PROGRESS_STEP_CANCELED)
                        {
                            completed(RIVParamLevel);
                            return;
                        }

                        if (ServiceResult.OK == result)
                        {
                            Logger.Info("GetJobProps succeeded: id={0}", JobId);

                            // The same job attributes as the initial open are copied, so after a
                            // page move the model holds the current values for this job.
                            CmykAdjustmentSpotColor = props.Get<bool>(JobAttribute.CmykAdjustmentSpotColor);
                            PrinterMode = props.Get<string>(JobAttribute.PrinterMode);
                            ImageEnhance = props.Get<bool>(JobAttribute.ImageEnhance);
                            if (props.Contains(JobAttribute.SpTonerOverlayModeFront))
                            {
                                this.SpTonerOverlayModeFront = props.Get<uint>(JobAttribute.SpTonerOverlayModeFront);
                            }

                            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.CUSTOM)
                            {
                                IsImageUserAdjustOverwrite = props.Get<bool>(JobAttribute.ImageUserAdjustOverwrite);
                                IsTextUserAdjustOverwrite = props.Get<bool>(JobAttribute.TextUserAdjustOverwrite);
                                IsBrightnessOverwrite = props.Get<bool>(JobAttribute.BrightnessOverwrite);
                            }
                            if (props != null && props.Contains(JobAttribute.MemoryCheck))
                            {
                                memoryCheck = props.Get<bool>(JobAttribute.MemoryCheck);
                            }

                            ProgressStatus = PROGRESS_STEP_CACHCE_INIT;

                            // Cache チェック開始。
                            _jobInfoDict.Set(JobAttribute.RsName, ResourceSet);
                            // The cache check uses _jobInfoDict after the resource set name is
                            // set, and its three outcomes branch as in PreprocessData.
                            ResourceProxy.GetJobPropatyInfo(_jobInfoDict, (getJobPropatyInfoResult, jobPropatyInfo) =>
                            {
                                AddProgressStep();
                                if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                {
                                    completed(RIVParamLevel);
                                    return;
                                }

                                if (ResourceResult.OK == getJobPropatyInfoResult)
                                {
                                    // Cache 情報実際に取得成功。
                                    PageCount = jobPropatyInfo.Get<int>(PAGECOUNT_KEY);
                                    PageRangeMode = jobPropatyInfo.Get<int>(PAGERANGEMODE_KEY);
                                    RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                                    Record = jobPropatyInfo.Get<int>(RECORD_KEY);
                                    // As on open, only the first device's special toner support
                                    // decides whether the CMYK/ST toner checked status is
                                    // refreshed.
                                    if (Framework.Printer.DeviceInfo.Items[0].SpTonerSupported)
                                    {
                                        SetCMYKSTTonerCheckedStatus();
                                    }

                                    SetColorConcentrationItemData();

                                    // リソースマネージャから CMYK の補正情報を取得。
                                    GetDlpInfoData(pageNum, (retDlpInfo) =>
                                    {

                                        if (retDlpInfo)
                                        {
                                            // In this variant a progress step is added before the
                                            // cancel check that follows a successful DLP fetch.
                                            AddProgressStep();
                                            if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                            {
                                                completed(RIVParamLevel);
                                                return;
                                            }

                                            ProgressStatus = PROGRESS_STEP_GET_MINIFINISHER_PREVIEW;

                                            // This goes straight to the preview fetch with flags
                                            // false, true, false. Its success is read from
                                            // MiniFinisherAsyncResult inside the callback.
                                            GetMiniFinisherDataAsync((sender, e) =>
                                            {
                                                AddProgressStep();
                                                if (MiniFinisherAsyncResult == true)
                                                {
                                                    if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                                    {
                                                        completed(RIVParamLevel);
                                                        return;
                                                    }

                                                    PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                                    NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                                    RIVPageCursor = Cursors.Arrow;

                                                    // Joinjob Get　情報
                                                    GetJointJobMember();

                                                    // On success the result goes to
                                                    // _loadCompleted(true), and completed is not called
                                                    // on this path.
                                                    _loadCompleted(true);
                                                }
                                                else
                                                {
                                                    Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                                    completed(RIVParamLevel);
                                                    return;
                                                }

                                            }, false, true, false);

                                        }
                                        else
                                        {
                                            // A missing device-link file records the transfer-file
                                            // error and reports RIVParamLevel, without calling
                                            // _loadCompleted.
                                            if (IsDeviceLinkFileNotFound)
                                            {
                                                ProgressStatus = PROGRESS_STEP_INIT;
                                                _downLoadProFileResult = ServiceResult.ERROR_INVALID_TRANSFER_FILE_RET;
                                                completed(RIVParamLevel);
                                                return;
                                            }
                                            Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                                            ProgressStatus = PROGRESS_STEP_INIT;
                                            completed(RIVParamLevel);
                                            // For other DLP failures completed runs first, then
                                            // _loadCompleted(false), in the same order as the
                                            // initial open.
                                            _loadCompleted(false);
                                            return;
                                        }
                                    });
                                }
                                else if (getJobPropatyInfoResult == ResourceResult.RscNotExist)
                                {
                                    // リソースマネージャから CMYK の補正情報を取得。
                                    GetDlpInfoData(pageNum, (retDlpInfo) =>
                                    {
                                        // For RscNotExist, this variant fetches the preview after
                                        // DLP info and then asks about the missing curve. No image
                                        // is created first.
                                        if (retDlpInfo)
                                        {
                                            ProgressStatus = PROGRESS_STEP_GET_MINIFINISHER_PREVIEW;

                                            GetMiniFinisherDataAsync((sender, e) =>
                                            {
                                                AddProgressStep();
                                                if (MiniFinisherAsyncResult == true)
                                                {
                                                    // As in the matching branch of PreprocessData, this
                                                    // cancel test reads PageMoveProgressStatus.
                                                    if (PageMoveProgressStatus == PROGRESS_STEP_CANCELED)
                                                    {
                                                        completed(RIVParamLevel);
                                                        return;
                                                    }

                                                    Logger.Error("GetJobPropatyInfo failed: id={0}", JobId);
                                                    // The missing curve name comes from the cache-check
                                                    // reply and is passed as the question's argument
                                                    // after the opening is cancelled.
                                                    var notExistCurveName = GetNotExistCurveName(jobPropatyInfo);
                                                    factory.CancelOpening();
                                                    AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                                                    {
                                                        if (msg_e.result == AsyncMessageResult.CustomAnswer1)
                                                        {
                                                            _isPageAdjustmentChecked = true;

                                                            AddOrgAdjustInfo();
                                                            SetDefaultTrcProperty();
                                                            SetDefaultPointDict();
                                                            // After the user accepts defaults, the default TRC
                                                            // settings are saved with the mini finisher for the
                                                            // captured page, and then the preview is fetched
                                                            // again synchronously.
                                                            SaveTrcInfoWithMinifinisher(pageNum, ret =>
                                                            {
                                                                if (ret)
                                                                {
                                                                    if (PageMoveGetMiniFinisherData())
                                                                    {
                                                                        completed(EndRasterImageViewerParam.OK);
                                                                        return;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (CreateImageResult == (int)RIV_STATUS.RIV_START_OPENED_ERROR)
                                                                        {
                                                                            CheckDPIShowWarning(RIV_STATUS.RIV_START_OPENED_ERROR, retDPI =>
                                                                            {
                                                                                if (retDPI)
                                                                                {
                                                                                    ResetProgressStep(0);
                                                                                    // A DPI retry restarts through CreatImageData with
                                                                                    // the caller's doInitMinifinisher and completed,
                                                                                    // after the step counter is reset to 0.
                                                                                    CreatImageData(doInitMinifinisher, completed);
                                                                                }
                                                                                else
                                                                                {
                                                                                    Logger.Error("GetMiniFinisherData failed: ID={0}", JobId.ToString());
                                                                                    IsCancelExecuteFlg = true;
                                                                                    completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                                }
                                                                            });

                                                                           
                                                                        }
                                                                        else
                                                                        {
                                                                            Logger.Error("GetMiniFinisherData failed: ID={0}", JobId.ToString());
                                                                            IsCancelExecuteFlg = true;
                                                                            completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, pageNum);
                                                                    IsCancelExecuteFlg = true;
                                                                    completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            // Declining the question sets the cancel flag and
                                                            // reports FINALIZE_NO_NEED, without touching the TRC
                                                            // settings.
                                                            IsCancelExecuteFlg = true;
                                                            completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                        }
                                                    }, @"riv_user_adjust_not_found_question", notExistCurveName);
                                                    return;
                                                }
                                                else
                                                {
                                                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());
                                                    ProgressStatus = SetRivStatus(ProgressStatus);
                                                    completed(RIVParamLevel);
                                                    return;
                                                }
                                            }, false, true, false);
                                        }
                                        else
                                        {
                                            Logger.Error("GetCmykCorrection failed: ID={0}", JobId.ToString());
                                            ProgressStatus = PROGRESS_STEP_INIT;
                                            // A DLP failure in this branch resets the status to
                                            // INIT and reports RIVParamLevel, with no device-link
                                            // check.
                                            completed(RIVParamLevel);
                                        }

                                    });
                                }
                                else
                                {
                                    // Any other cache-check result stops the page move with the
                                    // status reset to INIT.
                                    Logger.Error("GetJobPropatyInfo failed: id={0}", JobId);
                                    ProgressStatus = PROGRESS_STEP_INIT;
                                    completed(RIVParamLevel);
                                    return;
                                }
                            });
                        }
                        else
                        {
                            Logger.Error("GetJobProps failed: id={0}", JobId);
                            ProgressStatus = PROGRESS_STEP_INIT;
                            completed(RIVParamLevel);
                            return;
                        }
                    });
                }
                else
                {
                    // リソースマネージャから CMYK の補正情報を取得。
                    GetDlpInfoData(pageNum, (retDlpInfo) =>
                    {

                        // Without job properties the page move needs only DLP info and the
                        // preview. It does not look at user adjustment curve names or request a
                        // TRC file.
                        if (retDlpInfo)
                        {
                            // Progress is advanced and cancellation checked before the preview
                            // stage starts.
                            AddProgressStep();
                            if (ProgressStatus == PROGRESS_STEP_CANCELED)
                            {
                                completed(RIVParamLevel);
                                return;
                            }

                            ProgressStatus = PROGRESS_STEP_GET_MINIFINISHER_PREVIEW;

                            GetMiniFinisherDataAsync((sender, e) =>
                            {
                                AddProgressStep();
                                if (MiniFinisherAsyncResult == true)
                                {
                                    if (ProgressStatus == PROGRESS_STEP_CANCELED)
                                    {
                                        completed(RIVParamLevel);
                                        return;
                                    }

                                    PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                    NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                    RIVPageCursor = Cursors.Arrow;

                                    // Joinjob Get　情報
                                    GetJointJobMember();

                                    // As in the other full-success paths, the result is handed to
                                    // _loadCompleted(true) and not reported through completed.
                                    _loadCompleted(true);
                                }
                                else
                                {
                                    Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                    completed(RIVParamLevel);
                                    return;
                                }

                            }, false, true, false);

                        }
                        else
                        {
                            // In this branch every DLP failure, including a missing device-link
                            // file, resets to INIT and reports RIVParamLevel.
                            Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                            ProgressStatus = PROGRESS_STEP_INIT;
                            completed(RIVParamLevel);
                        }
                    });
                }
            });
        }
    }
}
