/*
 * Loads the data an inspection-settings editor page needs, and saves edited inspection settings
 * after the user confirms. Both run as nested asynchronous callbacks that report through a
 * completed delegate. Loading runs a chain of steps: SpToner and ST colour state, TRC info, job
 * properties, job property info through the shared _jobInfoDict, DLP info, a mini-finisher image,
 * and finally TRC curve files. Between steps AddProgressStep advances the shared ProgressStatus,
 * and a status of STEPS_FINISHED stops the chain with IEParamLevel. FetchEditorData,
 * ForwardPageCallBack, GotoPageAfterConfirm and GetTrcMultiThread enter the chain at different
 * points and answer failures differently. Defining TRACE keeps Trace-conditional calls in this
 * file compiled.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// InspectionEditorModel class
    /// </summary>
    public partial class InspectionEditorModel : PropsDialogModel
    {
        /// <summary>
        /// Update the inspection information
        /// </summary>
        /// <param name="completed">update finish callback</param>
        public void SaveInspectionSettings(Action<bool> completed)
        {
            // Nothing is logged or saved until the user answers this question, which is raised
            // with INFO_IE_INSPECTION_CHANGE_MODIFIED_MESSAGE and Name as its argument. Each
            // branch inside ends in completed, either directly or through the
            // UpdateInspectionProfileInfo callback. Callers therefore get true either from a
            // profile update's own result or from a path where there was nothing to write.
            AsyncMessage.ShowMessageQuestion(delegate (object sender, AsyncMessageNotifyEventArgs e)
            {
                // Any result other than Yes reports false at once. This happens before the console
                // log entry or the settings dictionary is built, so a declined save changes
                // nothing here.
                if (e.result != AsyncMessageResult.Yes)
                {
                    completed(false);
                }
                else
                {
                    // The log name is built from a one-item list holding only the current Name. It
                    // is used only by the console log entries just below.
                    string name = CmsCommonUtils.SetConsoleLogNames(new List<string>() { Name });
                    // Console logging happens only for settings that are not job props. A job-prop
                    // save writes no log entry in this method, whatever its mode.
                    if (!IsJobProp)
                    {
                        // New logs InspectionNewData. Every other mode logs InspectionUpdateData,
                        // including modes that the later branches treat as having nothing to save.
                        if (_inspectionMode == InspectionMode.New)
                        {
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.InspectionNewData, name);
                        }
                        else
                        {
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.InspectionUpdateData, name);
                        }
                    }

                    // The dictionary is taken once, with true, before the mode checks. The same
                    // instance is passed to each UpdateInspectionProfileInfo call below. It is
                    // also built on the paths that end in completed(true) without saving.
                    PropDict dict = GetInspectioData(true);

                    // A job prop in Edit mode is decided by two facts: whether IsModified is set,
                    // and whether Name still equals OldName.
                    if (IsJobProp && _inspectionMode == InspectionMode.Edit)
                    {
                        // A modified setting with an unchanged name triggers a second question
                        // before anything is written. That question uses the
                        // "inspection_change_notify_job" message with OldName as its argument.
                        if (IsModified && Name.Equals(OldName))
                        {
                            // If the name do not changed ask if the user ant to create the new name or save the existing incpection setting
                            AsyncMessage.ShowMessageQuestion(delegate (object messageSender, AsyncMessageNotifyEventArgs messageEvents)
                            {
                                // In this second question No is the answer that goes on to the
                                // update. Yes or any other result reports false and writes
                                // nothing, which is the opposite sense from the outer question.
                                if (messageEvents.result == AsyncMessageResult.No)
                                {
                                    // The update's success flag is handed straight to completed,
                                    // so a failed profile update reaches the caller as false.
                                    UpdateInspectionProfileInfo(dict, false, delegate (bool updateRet)
                                    {
                                        completed(updateRet);
                                    });
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, "inspection_change_notify_job", OldName);
                        }
                        else if (!Name.Equals(OldName))
                        {
                            // A renamed job prop is updated without the second question and
                            // regardless of IsModified. For example, OldName "A" and Name "B"
                            // update even when IsModified is false.
                            UpdateInspectionProfileInfo(dict, false, delegate (bool updateRet)
                            {
                                completed(updateRet);
                            });
                        }
                        else
                        {
                            // Reached for a job prop in Edit mode whose name is unchanged and
                            // whose IsModified is false. There is nothing to write, and the caller
                            // is told the save succeeded.
                            completed(true);
                        }
                    }
                    else if (_inspectionMode == InspectionMode.New || _inspectionMode == InspectionMode.Edit)
                    {
                        // Reached for job props in New mode and for non-job props in New or Edit
                        // mode. These update without the second question.
                        UpdateInspectionProfileInfo(dict, false, delegate (bool updateRet)
                        {
                            completed(updateRet);
                        });
                    }
                    else
                    {
                        // Modes other than New and Edit save nothing but still report true. For a
                        // non-job prop, the InspectionUpdateData log entry above has already been
                        // written by this point.
                        completed(true);
                    }
                }
            }, ViewEventType.INFO_IE_INSPECTION_CHANGE_MODIFIED_MESSAGE, Name);
        }

        #region Multi thread perfomance
        /// <summary>
        /// Runs the load chain for PageNo without a preceding confirmation. With doInitMinifinisher
        /// true it reloads TRC info, job props, job property info and DLP info, then hands the
        /// image completion to ie_RunWorkerCompleted, whose success path ends in
        /// _loadCompleted(true) rather than completed. With it false, only the image is rebuilt and
        /// the user-adjust curves fetched, reporting OK on success. In the full reload, failures
        /// report IEParamLevel, except DLP failures after an EmptyData job-info reply, which report
        /// FINALIZE_NO_NEED. In the image-only path, failures after TRC info report
        /// FINALIZE_NO_NEED.
        /// </summary>
        private void FetchEditorData(bool doInitMinifinisher, Action<EndInspectionEquipmentParam> completed)
        {
            // SpToner values are set with isPinkFlag true here. ForwardPageCallBack passes false
            // at the same point and starts its progress from STEPS_WAIT_MOMENT instead.
            SetSpTonerVaule(isPinkFlag: true);
            // Progress starts from STEPS_START_PROCESS, and several failure branches below set it
            // back to this same value before reporting.
            ProgressStatus = STEPS_START_PROCESS;
            // If SetSTColor fails, no request is made. The progress dialog, when one exists, is
            // closed and the caller gets IEParamLevel.
            if (SetSTColor())
            {
                // This pattern repeats after each step: AddProgressStep moves ProgressStatus on,
                // then a status equal to STEPS_FINISHED ends the chain with IEParamLevel. The
                // check stops the remaining requests whether AddProgressStep reached that value or
                // other code set it, as the RequestFailed handlers below do.
                AddProgressStep();
                if (ProgressStatus == STEPS_FINISHED)
                {
                    completed(IEParamLevel);
                    return;
                }

                // The page number is captured once, so TRC info, DLP info and image creation all
                // use the same page even though they finish in different callbacks.
                var pageNum = PageNo;
                // ProgressStatus is set to the literal 5 just before the TRC read. The other three
                // load entry points use the same value at the same step.
                ProgressStatus = 5;
                // GetTrcInfoData answers synchronously. The image-only branch below reads the
                // user-adjust names and apply flags from _trcInfoStruct only after this call has
                // succeeded.
                if (GetTrcInfoData(pageNum))
                {
                    AddProgressStep();
                    if (ProgressStatus == STEPS_FINISHED)
                    {
                        completed(IEParamLevel);
                        return;
                    }

                    // True reloads job-level data before building the image. False goes straight
                    // to rebuilding the mini-finisher image for pageNum.
                    if (doInitMinifinisher)
                    {
                        // SetTrcProperty runs right after the TRC read and before any asynchronous
                        // request is issued.
                        SetTrcProperty();
                        ProgressStatus = STEPS_WAIT_MOMENT;
                        // _jobInfoDict is reset here, before the first request. The same
                        // dictionary is later sent to GetJobPropatyInfo in this method and to
                        // GetTrcFile inside ie_RunWorkerCompleted.
                        ResetJobInfoDict();
                        // Job props are requested for JobId and _memberId. Every outcome of the
                        // callback either reports through completed or issues the next request.
                        ServiceLocator.Job.GetJobProps(JobId, _memberId, delegate (ServiceResult result, PropDict props)
                        {
                            AddProgressStep();
                            if (ProgressStatus == STEPS_FINISHED)
                            {
                                completed(IEParamLevel);
                                return;
                            }

                            // Only OK goes on. Any other ServiceResult is logged, resets progress
                            // and reports IEParamLevel.
                            if (result == ServiceResult.OK)
                            {
                                Logger.Info("GetJobProps succeeded: id={0}", JobId);
                                // These five values are read unconditionally with Get<T>. The keys
                                // tested with Contains below keep their earlier values when the
                                // job props do not carry them.
                                InspectionSettingMode = props.Get<uint>(KEY.InspectionSettingMode);
                                InspectionSettingTemplate = props.Get<string>(KEY.InspectionSettingTemplate);
                                CmykAdjustmentSpotColor = props.Get<bool>(KEY.CmykAdjustmentSpotColor);
                                PrinterMode = props.Get<string>(KEY.PrinterMode);
                                ImageEnhance = props.Get<bool>(KEY.ImageEnhance);
                                // SpTonerOverlayModeFront is replaced only when the key is
                                // present. Without the key, the property keeps whatever value the
                                // model held before.
                                if( props.Contains(KEY.SpTonerOverlayModeFront) ) {
                                    SpTonerOverlayModeFront = props.Get<uint>(KEY.SpTonerOverlayModeFront);
                                }

                                // The three overwrite flags are read only for PROOF jobs. For any
                                // other job type they keep their previous values.
                                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.PROOF)
                                {
                                    IsImageUserAdjustOverwrite = props.Get<bool>(KEY.ImageUserAdjustOverwrite);
                                    IsTextUserAdjustOverwrite = props.Get<bool>(KEY.TextUserAdjustOverwrite);
                                    IsBrightnessOverwrite = props.Get<bool>(KEY.BrightnessOverwrite);
                                }
                                // memoryCheck, like SpTonerOverlayModeFront, changes only when its
                                // key exists in the job props.
                                if (props != null && props.Contains(KEY.MemoryCheck))
                                {
                                    memoryCheck = props.Get<bool>(KEY.MemoryCheck);
                                }
                                // STEPS_COUNT is set before the job property info request, and the
                                // AddProgressStep in its callback advances from there.
                                ProgressStatus = STEPS_COUNT;
                                // Three outcomes are handled. OK fills page data and runs the
                                // SpToner and colour setup. EmptyData skips that data but still
                                // loads DLP info and the image. Anything else stops with
                                // IEParamLevel.
                                ResourceProxy.GetJobPropatyInfo(_jobInfoDict, delegate (ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo)
                                {
                                    AddProgressStep();
                                    if (ProgressStatus == STEPS_FINISHED)
                                    {
                                        completed(IEParamLevel);
                                        return;
                                    }

                                    if (getJobPropatyInfoResult == ResourceResult.OK)
                                    {
                                        // Page count, page range mode, record flag and record
                                        // number are set only on OK. After EmptyData they keep
                                        // their previous values.
                                        PageCount = jobPropatyInfo.Get<int>(KEY.PAGECOUNT_KEY);
                                        PageRangeMode = jobPropatyInfo.Get<int>(KEY.PAGERANGEMODE_KEY);
                                        RecordSpecified = jobPropatyInfo.Get<bool>(KEY.RECORDSPECIFIEDE_KEY);
                                        Record = jobPropatyInfo.Get<int>(KEY.RECORD_KEY);
                                        //if there is no SpToner Option in the printer, no information of SpToner will be set
                                        //simple solution considering the update of the printer profile, not check the supporting of the printer
                                        //If the printer do not has the Sptoner option, we check later in DRV
                                        if (DeviceInfo.Items[0].SpTonerSupported)
                                        {
                                            // Items[0] is read without a bounds check, so
                                            // DeviceInfo must hold at least one item. When the
                                            // first item lacks SpToner support, the CMYK/ST
                                            // checked status is left as it was.
                                            SetCMYKSTTonerCheckedStatus();
                                        }
                                        // SetColorConcentrationItemData runs whether or not
                                        // SpToner is supported.
                                        SetColorConcentrationItemData();

                                        // DLP info is fetched for the captured page. Its bool
                                        // result decides between image creation and the failure
                                        // handling below.
                                        GetDlpInfoData(pageNum, (retDlpInfo) =>
                                        {
                                            if (retDlpInfo)
                                            {
                                                // Only a finished check is done here, without
                                                // AddProgressStep, so the DLP step does not advance
                                                // progress in this path.
                                                if(ProgressStatus == STEPS_FINISHED)
                                                {
                                                    completed(IEParamLevel);
                                                    return;
                                                }

                                                // Image creation hands its completion to
                                                // ie_RunWorkerCompleted(completed). The first flag
                                                // is false here and true in the EmptyData branch;
                                                // the other two flags match.
                                                ProgressStatus = 9; //画像合成中
                                                CreateMiniFinisherImageAsync(pageNum, ie_RunWorkerCompleted(completed), false, true, false);
                                            }
                                            else
                                            {
                                                // A missing device-link file is not logged as an
                                                // error. It sets _downLoadProFileResult to Error and
                                                // reports IEParamLevel, and _loadCompleted is not
                                                // called.
                                                if( IsDeviceLinkFileNotFound ) {
                                                    ProgressStatus = STEPS_START_PROCESS;
                                                    _downLoadProFileResult = ServiceResult.Error;
                                                    completed(IEParamLevel);
                                                } else {
                                                    // Other DLP failures call completed(IEParamLevel)
                                                    // first and then _loadCompleted(false), so both
                                                    // callbacks run, in that order.
                                                    Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                                                    ProgressStatus = STEPS_START_PROCESS;
                                                    completed(IEParamLevel);
                                                    _loadCompleted(false);
                                                }
                                            }
                                        });
                                    }
                                    else if (getJobPropatyInfoResult == ResourceResult.EmptyData)
                                    {
                                        // EmptyData skips the page data, the SpToner status and
                                        // the colour concentration updates, but DLP info and the
                                        // image are still produced.
                                        GetDlpInfoData(pageNum, (retDlpInfo) =>
                                        {
                                            if (retDlpInfo)
                                            {
                                                // Unlike the OK branch, there is no STEPS_FINISHED
                                                // check before image creation, and the first flag
                                                // passed is true.
                                                ProgressStatus = 9; //画像合成中
                                                CreateMiniFinisherImageAsync(pageNum, ie_RunWorkerCompleted(completed), true, true, false);
                                            }
                                            else
                                            {
                                                // A DLP failure here reports FINALIZE_NO_NEED rather
                                                // than IEParamLevel. A missing device-link file sets
                                                // IsCancelExecuteFlg instead of changing
                                                // _downLoadProFileResult.
                                                Logger.Error("GetCmykCorrection failed: ID={0}", JobId.ToString());
                                                ProgressStatus = STEPS_START_PROCESS;
                                                if( IsDeviceLinkFileNotFound ) {
                                                    IsCancelExecuteFlg = true;
                                                }
                                                completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        // Any result other than OK or EmptyData stops the chain
                                        // with IEParamLevel after resetting progress.
                                        Logger.Error("GetJobPropatyInfo failed: id={0}", JobId);
                                        ProgressStatus = STEPS_START_PROCESS;
                                        completed(IEParamLevel);
                                    }
                                }
                                );
                            }
                            else
                            {
                                // When job props fail, neither job property info nor DLP info is
                                // requested.
                                Logger.Error("GetJobProps failed: id={0}", JobId);
                                ProgressStatus = STEPS_START_PROCESS;
                                completed(IEParamLevel);
                            }
                        });
                    }
                    else
                    {
                        // Image-only path. The completion handler is written inline here rather
                        // than taken from ie_RunWorkerCompleted, and the flags are true, true,
                        // false.
                        ProgressStatus = 9; //画像合成中
                        CreateMiniFinisherImageAsync(pageNum, delegate (object sender, RunWorkerCompletedEventArgs e)
                        {
                            // Progress advances, but no STEPS_FINISHED check follows in this
                            // handler, so a finished status does not stop the TRC file request.
                            AddProgressStep();
                            if (MiniFinisherAsyncResult)
                            {
                                // When both user-adjust resource names in _trcInfoStruct convert
                                // to null or empty, there are no curves to fetch. SetTrcProperty
                                // refreshes the properties and the caller gets OK.
                                if (string.IsNullOrEmpty(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) &&
                                    string.IsNullOrEmpty(ConvertSbyteToString(_trcInfoStruct.textUacRscName)))
                                {
                                    SetTrcProperty();
                                    completed(EndInspectionEquipmentParam.OK);
                                    return;
                                }

                                //Get UAC temp curve name
                                PropDict dict = new PropDict();
                                // The request is a fresh dictionary, not _jobInfoDict. It carries
                                // the job and page, a base directory, the two curve names and
                                // three apply flags taken from _trcInfoStruct.
                                dict.Set(KEY.JOBID_KEY, JobId);
                                dict.Set(KEY.PAGENO_KEY, PageNo);
                                // The base directory is BASEDIR_PATH joined directly to the
                                // client's unique ID; no separator is added here.
                                dict.Set(KEY.BASEDIR_KEY, KEY.BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());
                                dict.Set(KEY.USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
                                dict.Set(KEY.USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                                dict.Set(KEY.ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
                                dict.Set(KEY.ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
                                dict.Set(KEY.ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));
                                // Server sources add SERVERPC_BASEDIR_KEY and a "ServerType" flag
                                // of true. Other sources add only "TempFolderName", so a request
                                // carries one of the two location settings.
                                if (SourceType == IESourceType.Server)
                                {
                                    dict.Set(KEY.SERVERPC_BASEDIR_KEY, SERVICE_IE_PATH);
                                    dict.Set("ServerType", true);
                                }
                                else
                                {
                                    dict.Set("TempFolderName", LOCAL_IE_PATH);
                                }
                                // Three outcomes are handled. OK stores the temporary curve names.
                                // RequestFailed asks the user whether to continue with the default
                                // adjustment. Anything else reports FINALIZE_NO_NEED.
                                ResourceProxy.GetTrcFile(dict, delegate (ResourceResult getTrcFileResult, PropDict TrcFileInfo)
                                {
                                    if (getTrcFileResult == ResourceResult.OK)
                                    {
                                        // GetUserTrcTempName takes the names from the reply before
                                        // OK is reported. SetTrcProperty is not called on this
                                        // path.
                                        GetUserTrcTempName(TrcFileInfo);
                                        completed(EndInspectionEquipmentParam.OK);
                                    }
                                    else if (getTrcFileResult == ResourceResult.RequestFailed)
                                    {
                                        Logger.Error("RequestUserAdjust: Error");
                                        // The name of the curve that could not be found is taken
                                        // from the failure reply and becomes the question's
                                        // message argument.
                                        var userAdjustCurveName = GetNotExistCurveName(TrcFileInfo);

                                        // The progress dialog is closed before the question
                                        // appears. AutoClose is true only for the duration of this
                                        // Close call.
                                        if (ieProgressFactory != null)
                                        {
                                            ieProgressFactory.AutoClose = true;
                                            ieProgressFactory.DialogView.Close();
                                            ieProgressFactory.AutoClose = false;
                                        }
                                        // Yes replaces the page's user adjustment with defaults
                                        // and saves it. Any other answer cancels.
                                        AsyncMessage.ShowMessageQuestion(delegate (object msg_sender, AsyncMessageNotifyEventArgs msg_e)
                                        {
                                            if (msg_e.result == AsyncMessageResult.Yes)
                                            {
                                                // The steps run in this order: mark the page
                                                // adjustment as checked, call AddOrgAdjustInfo,
                                                // reset the TRC property and the point dictionary to
                                                // defaults, then save with the mini-finisher.
                                                _isPageAdjustmentChecked = true;
                                                AddOrgAdjustInfo();
                                                SetDefaultTrcProperty();
                                                SetDefaultPointDict();
                                                // The save callback sets ProgressStatus to
                                                // STEPS_FINISHED and the two saved-state flags, then
                                                // reports OK whatever saveRet is.
                                                SaveTrcInfoWithMinifinisher(pageNum, delegate (bool saveRet)
                                                {
                                                    ProgressStatus = STEPS_FINISHED;
                                                    IsMsgNoButtonCheckedResult = true;
                                                    IsPageAdjustmentCheckedSave = true;
                                                    // The dialog is closed again after the save, this
                                                    // time also checking DialogView for null.
                                                    // ForwardPageCallBack's matching branch does not
                                                    // close it at this point.
                                                    if (ieProgressFactory != null && ieProgressFactory.DialogView != null)
                                                    {
                                                        ieProgressFactory.AutoClose = true;
                                                        ieProgressFactory.DialogView.Close();
                                                        ieProgressFactory.AutoClose = false;
                                                    }
                                                    completed(EndInspectionEquipmentParam.OK);
                                                });
                                            }
                                            else
                                            {
                                                // Declining sets IsCancelExecuteFlg and reports
                                                // FINALIZE_NO_NEED; nothing is saved and the
                                                // adjustment is left as it was.
                                                IsCancelExecuteFlg = true;
                                                completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                            }
                                        }, ViewEventType.RIV_USER_ADJUST_NOT_FOUND_QUESTION, userAdjustCurveName);
                                    }
                                    else
                                    {
                                        // Other GetTrcFile results report FINALIZE_NO_NEED without
                                        // asking the user.
                                        Logger.Error("ResourceProxy.GetTrcFile: Error");
                                        completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                    }
                                });
                            }
                            else
                            {
                                Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());
                                // SetIeStatus derives the new progress value from the current one,
                                // and the caller gets FINALIZE_NO_NEED.
                                ProgressStatus = SetIeStatus(ProgressStatus);
                                completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                            }
                        }, true, true, false);
                    }
                }
                else
                {
                    // When GetTrcInfoData fails, progress is reset in both cases. The result is
                    // IEParamLevel if a full reload was requested and FINALIZE_NO_NEED for
                    // image-only.
                    Logger.Error("GetTrcInfoData failed: id={0}", JobId);
                    ProgressStatus = STEPS_START_PROCESS;
                    if (doInitMinifinisher)
                    {
                        completed(IEParamLevel);
                    }
                    else
                    {
                        completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                    }
                }
            }
            else
            {
                // The SetSTColor failure path resets progress and closes the dialog with the same
                // AutoClose switch used before the RequestFailed question.
                ProgressStatus = STEPS_START_PROCESS;
                if (ieProgressFactory != null)
                {
                    ieProgressFactory.AutoClose = true;
                    ieProgressFactory.DialogView.Close();
                    ieProgressFactory.AutoClose = false;
                }
                completed(IEParamLevel);
            }
        }

        /// <summary>
        /// Continues a page move once a confirmation has produced ContioueFlag. False closes the
        /// progress dialog, sets IsMsgNoButtonCheckedResult and reports IEParamLevel without
        /// loading anything. True runs the same steps as FetchEditorData, but starts ProgressStatus
        /// at STEPS_WAIT_MOMENT and sets SpToner values with isPinkFlag false. After a
        /// RequestFailed curve reply answered with Yes, it reports OK without closing the dialog a
        /// second time.
        /// </summary>
        public void ForwardPageCallBack(bool ContioueFlag, bool doInitMinifinisher, Action<EndInspectionEquipmentParam> completed)
        {
            if (ContioueFlag)
            {
                // Progress starts from STEPS_WAIT_MOMENT here rather than STEPS_START_PROCESS. The
                // failure branches below still reset it to STEPS_START_PROCESS.
                ProgressStatus = STEPS_WAIT_MOMENT;
                // isPinkFlag false distinguishes this entry from FetchEditorData and
                // GotoPageAfterConfirm, which both pass true.
                SetSpTonerVaule(isPinkFlag: false);
                if (SetSTColor())
                {
                    AddProgressStep();
                    if (ProgressStatus == STEPS_FINISHED)
                    {
                        completed(IEParamLevel);
                        return;
                    }

                    // The page is captured once so that every later callback in this chain works
                    // on the same page.
                    var pageNum = PageNo;
                    ProgressStatus = 5;
                    if (GetTrcInfoData(pageNum))
                    {
                        AddProgressStep();
                        if (ProgressStatus == STEPS_FINISHED)
                        {
                            completed(IEParamLevel);
                            return;
                        }

                        // The split is the same as in FetchEditorData: a full reload finishing
                        // through ie_RunWorkerCompleted, or only the image and the user-adjust
                        // curves.
                        if (doInitMinifinisher)
                        {
                            SetTrcProperty();
                            ProgressStatus = STEPS_WAIT_MOMENT;
                            ResetJobInfoDict();
                            // The job-props callback below mirrors FetchEditorData, including the
                            // unconditional Get<T> reads and the Contains-guarded keys.
                            ServiceLocator.Job.GetJobProps(JobId, _memberId, delegate (ServiceResult result, PropDict props)
                            {
                                AddProgressStep();
                                if (ProgressStatus == STEPS_FINISHED)
                                {
                                    completed(IEParamLevel);
                                    return;
                                }

                                if (result == ServiceResult.OK)
                                {
                                    Logger.Info("GetJobProps succeeded: id={0}", JobId);
                                    InspectionSettingMode = props.Get<uint>(KEY.InspectionSettingMode);
                                    InspectionSettingTemplate = props.Get<string>(KEY.InspectionSettingTemplate);
                                    CmykAdjustmentSpotColor = props.Get<bool>(KEY.CmykAdjustmentSpotColor);
                                    PrinterMode = props.Get<string>(KEY.PrinterMode);
                                    ImageEnhance = props.Get<bool>(KEY.ImageEnhance);
                                    if (props.Contains(KEY.SpTonerOverlayModeFront))
                                    {
                                        SpTonerOverlayModeFront = props.Get<uint>(KEY.SpTonerOverlayModeFront);
                                    }

                                    if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.PROOF)
                                    {
                                        IsImageUserAdjustOverwrite = props.Get<bool>(KEY.ImageUserAdjustOverwrite);
                                        IsTextUserAdjustOverwrite = props.Get<bool>(KEY.TextUserAdjustOverwrite);
                                        IsBrightnessOverwrite = props.Get<bool>(KEY.BrightnessOverwrite);
                                    }
                                    if (props != null && props.Contains(KEY.MemoryCheck))
                                    {
                                        memoryCheck = props.Get<bool>(KEY.MemoryCheck);
                                    }
                                    ProgressStatus = STEPS_COUNT;
                                    // Job property info uses the _jobInfoDict reset just before
                                    // GetJobProps. OK, EmptyData and other results branch exactly
                                    // as in FetchEditorData.
                                    ResourceProxy.GetJobPropatyInfo(_jobInfoDict, delegate (ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo)
                                    {
                                        AddProgressStep();
                                        if (ProgressStatus == STEPS_FINISHED)
                                        {
                                            completed(IEParamLevel);
                                            return;
                                        }

                                        if (getJobPropatyInfoResult == ResourceResult.OK)
                                        {
                                            PageCount = jobPropatyInfo.Get<int>(KEY.PAGECOUNT_KEY);
                                            PageRangeMode = jobPropatyInfo.Get<int>(KEY.PAGERANGEMODE_KEY);
                                            RecordSpecified = jobPropatyInfo.Get<bool>(KEY.RECORDSPECIFIEDE_KEY);
                                            Record = jobPropatyInfo.Get<int>(KEY.RECORD_KEY);

                                            //if there is no SpToner Option in the printer, no information of SpToner will be set
                                            //simple solution considering the update of the printer profile, not check the supporting of the printer
                                            //If the printer do not has the Sptoner option, we check later in DRV
                                            if (DeviceInfo.Items[0].SpTonerSupported)
                                            {
                                                // The same precondition applies here:
                                                // DeviceInfo.Items must hold at least one item
                                                // before its first entry is read.
                                                SetCMYKSTTonerCheckedStatus();
                                            }
                                            SetColorConcentrationItemData();
                                            GetDlpInfoData(pageNum, (retDlpInfo) =>
                                            {
                                                if (retDlpInfo)
                                                {
                                                    if (ProgressStatus == STEPS_FINISHED)
                                                    {
                                                        completed(IEParamLevel);
                                                        return;
                                                    }

                                                    ProgressStatus = 9; //画像合成中
                                                    // On a full reload the image completion goes to
                                                    // ie_RunWorkerCompleted. Its success ends in
                                                    // _loadCompleted(true), not in completed.
                                                    CreateMiniFinisherImageAsync(pageNum, ie_RunWorkerCompleted(completed), false, true, false);
                                                }
                                                else
                                                {
                                                    if (IsDeviceLinkFileNotFound)
                                                    {
                                                        ProgressStatus = STEPS_START_PROCESS;
                                                        _downLoadProFileResult = ServiceResult.Error;
                                                        // A missing device-link file marks
                                                        // _downLoadProFileResult as Error without logging
                                                        // and without calling _loadCompleted.
                                                        completed(IEParamLevel);
                                                    }
                                                    else
                                                    {
                                                        Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                                                        ProgressStatus = STEPS_START_PROCESS;
                                                        completed(IEParamLevel);
                                                        // Both callbacks run on other DLP failures,
                                                        // completed(IEParamLevel) first and then
                                                        // _loadCompleted(false).
                                                        _loadCompleted(false);
                                                    }
                                                }
                                            });
                                        }
                                        else if (getJobPropatyInfoResult == ResourceResult.EmptyData)
                                        {
                                            GetDlpInfoData(pageNum, (retDlpInfo) =>
                                            {
                                                if (retDlpInfo)
                                                {
                                                    ProgressStatus = 9; //画像合成中
                                                    // After EmptyData the image is created with the
                                                    // first flag true and no finished check beforehand.
                                                    CreateMiniFinisherImageAsync(pageNum, ie_RunWorkerCompleted(completed), true, true, false);
                                                }
                                                else
                                                {
                                                    Logger.Error("GetCmykCorrection failed: ID={0}", JobId.ToString());
                                                    ProgressStatus = STEPS_START_PROCESS;
                                                    if (IsDeviceLinkFileNotFound)
                                                    {
                                                        IsCancelExecuteFlg = true;
                                                    }
                                                    // In the EmptyData path, DLP failure reports
                                                    // FINALIZE_NO_NEED; a missing device-link file
                                                    // additionally sets IsCancelExecuteFlg.
                                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                                }
                                            });
                                        }
                                        else
                                        {
                                            Logger.Error("GetJobPropatyInfo failed: id={0}", JobId);
                                            ProgressStatus = STEPS_START_PROCESS;
                                            completed(IEParamLevel);
                                        }
                                    });
                                }
                                else
                                {
                                    Logger.Error("GetJobProps failed: id={0}", JobId);
                                    ProgressStatus = STEPS_START_PROCESS;
                                    completed(IEParamLevel);
                                }
                            });
                        }
                        else
                        {
                            ProgressStatus = 9; //画像合成中

                            // The image-only handler is written inline with flags true, true,
                            // false, matching FetchEditorData's image-only path.
                            CreateMiniFinisherImageAsync(pageNum, delegate (object sender, RunWorkerCompletedEventArgs e)
                            {
                                AddProgressStep();
                                if (MiniFinisherAsyncResult)
                                {
                                    // When both user-adjust names are empty, the TRC property is
                                    // refreshed and the call reports OK without a curve request.
                                    if (string.IsNullOrEmpty(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) &&
                                        string.IsNullOrEmpty(ConvertSbyteToString(_trcInfoStruct.textUacRscName)))
                                    {
                                        SetTrcProperty();
                                        completed(EndInspectionEquipmentParam.OK);
                                        return;
                                    }

                                    //Get UAC temp curve name
                                    PropDict dict = new PropDict();
                                    // The curve request is built from the current PageNo and from
                                    // _trcInfoStruct, with the same fields and location keys as in
                                    // FetchEditorData.
                                    dict.Set(KEY.JOBID_KEY, JobId);
                                    dict.Set(KEY.PAGENO_KEY, PageNo);
                                    dict.Set(KEY.BASEDIR_KEY, KEY.BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());
                                    dict.Set(KEY.USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
                                    dict.Set(KEY.USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                                    dict.Set(KEY.ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
                                    dict.Set(KEY.ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
                                    dict.Set(KEY.ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));
                                    if (SourceType == IESourceType.Server)
                                    {
                                        dict.Set(KEY.SERVERPC_BASEDIR_KEY, SERVICE_IE_PATH);
                                        dict.Set("ServerType", true);
                                    }
                                    else
                                    {
                                        dict.Set("TempFolderName", LOCAL_IE_PATH);
                                    }
                                    ResourceProxy.GetTrcFile(dict, delegate (ResourceResult getTrcFileResult, PropDict TrcFileInfo)
                                    {
                                        if (getTrcFileResult == ResourceResult.OK)
                                        {
                                            GetUserTrcTempName(TrcFileInfo);
                                            completed(EndInspectionEquipmentParam.OK);
                                        }
                                        else if (getTrcFileResult == ResourceResult.RequestFailed)
                                        {
                                            // Only this log text differs from FetchEditorData's
                                            // RequestFailed branch; the missing-curve question
                                            // that follows is the same.
                                            Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");

                                            var userAdjustCurveName = GetNotExistCurveName(TrcFileInfo);
                                            // The progress dialog is closed before the question.
                                            // DialogView is used without the null check that the
                                            // later close in FetchEditorData performs.
                                            if (ieProgressFactory != null)
                                            {
                                                ieProgressFactory.AutoClose = true;
                                                ieProgressFactory.DialogView.Close();
                                                ieProgressFactory.AutoClose = false;
                                            }
                                            AsyncMessage.ShowMessageQuestion(delegate (object msg_sender, AsyncMessageNotifyEventArgs msg_e)
                                            {
                                                if (msg_e.result == AsyncMessageResult.Yes)
                                                {
                                                    _isPageAdjustmentChecked = true;
                                                    AddOrgAdjustInfo();
                                                    SetDefaultTrcProperty();
                                                    SetDefaultPointDict();
                                                    // Unlike FetchEditorData, the dialog is not closed
                                                    // again after this save; the callback only sets the
                                                    // finished state and reports OK.
                                                    SaveTrcInfoWithMinifinisher(pageNum, delegate (bool saveRet)
                                                    {
                                                        ProgressStatus = STEPS_FINISHED;
                                                        IsMsgNoButtonCheckedResult = true;
                                                        IsPageAdjustmentCheckedSave = true;
                                                        completed(EndInspectionEquipmentParam.OK);
                                                    });
                                                }
                                                else
                                                {
                                                    // Declining cancels through IsCancelExecuteFlg and
                                                    // reports FINALIZE_NO_NEED without saving.
                                                    IsCancelExecuteFlg = true;
                                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                                }
                                            }, ViewEventType.RIV_USER_ADJUST_NOT_FOUND_QUESTION, userAdjustCurveName);
                                        }
                                        else
                                        {
                                            Logger.Error("ResourceProxy.GetTrcFile: Error");
                                            completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                        }
                                    });
                                }
                                else
                                {
                                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());
                                    // A failed image build lets SetIeStatus recompute progress
                                    // from its current value, and the caller gets
                                    // FINALIZE_NO_NEED.
                                    ProgressStatus = SetIeStatus(ProgressStatus);
                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                }
                            }, true, true, false);
                        }
                    }
                    else
                    {
                        Logger.Error("GetTrcInfoData failed: id={0}", JobId);
                        ProgressStatus = STEPS_START_PROCESS;
                        // As in FetchEditorData, a TRC read failure reports IEParamLevel for a
                        // full reload and FINALIZE_NO_NEED for image-only.
                        if (doInitMinifinisher)
                        {
                            completed(IEParamLevel);
                        }
                        else
                        {
                            completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                        }
                    }
                }
                else
                {
                    ProgressStatus = STEPS_START_PROCESS;
                    if (ieProgressFactory != null)
                    {
                        ieProgressFactory.AutoClose = true;
                        ieProgressFactory.DialogView.Close();
                        ieProgressFactory.AutoClose = false;
                    }
                    completed(IEParamLevel);
                }
            }
            else
            {
                // ContioueFlag false: no data is requested. The dialog is closed,
                // IsMsgNoButtonCheckedResult is set to true and the caller gets IEParamLevel.
                if (ieProgressFactory != null)
                {
                    ieProgressFactory.AutoClose = true;
                    ieProgressFactory.DialogView.Close();
                    ieProgressFactory.AutoClose = false;
                }
                IsMsgNoButtonCheckedResult = true;
                completed(IEParamLevel);
            }
        }

        private void DoWorkEditorData(bool doInitMinifinisher, Action<EndInspectionEquipmentParam> completed)
        {
            // Both branches call FetchEditorData with the same arguments, so the outcome does not
            // depend on MultiThreadPerfomance.Current.IsActive.
            if (MultiThreadPerfomance.Current.IsActive)
            {
                FetchEditorData(doInitMinifinisher, completed);
            }
            else
            {
                FetchEditorData(doInitMinifinisher, completed);
            }
        }

        /// <summary>
        /// Builds the completion handler used after a full reload creates the mini-finisher image;
        /// completed is captured in the closure. On success it requests TRC files with
        /// _jobInfoDict. If the reply flags ADJUSTCURVENAME_KEY true, it stores the temporary curve
        /// names and reports OK. Otherwise it loads mini-finisher data and ends with
        /// _loadCompleted(true) without calling completed. RequestFailed asks about the default
        /// adjustment; other failures report IEParamLevel.
        /// </summary>
        private MiniFinisherAsyncDelegate ie_RunWorkerCompleted(Action<EndInspectionEquipmentParam> completed)
        {
            return delegate (object sender, RunWorkerCompletedEventArgs e)
            {
                // Progress advances before the image result is looked at, so a failed build still
                // counts a step before SetIeStatus runs.
                AddProgressStep();
                if (MiniFinisherAsyncResult)
                {
                    if (ProgressStatus == STEPS_FINISHED)
                    {
                        completed(IEParamLevel);
                        return;
                    }
                    // ProgressStatus is set to the literal 13 before the TRC file request;
                    // GotoPageAfterConfirm's inline handlers use the same value.
                    ProgressStatus = 13;//整理処理中
                    // This request reuses _jobInfoDict, reset before GetJobProps, rather than a
                    // dictionary built from _trcInfoStruct as in the image-only paths.
                    ResourceProxy.GetTrcFile(_jobInfoDict, delegate (ResourceResult getTrcFileResult, PropDict TrcFileInfo)
                    {
                        AddProgressStep();
                        if (ProgressStatus == STEPS_FINISHED)
                        {
                            completed(IEParamLevel);
                            return;
                        }

                        if (getTrcFileResult == ResourceResult.OK)
                        {
                            // Contains is tested before Get<bool>, so a reply without
                            // ADJUSTCURVENAME_KEY is treated like false and leads to loading the
                            // mini-finisher data.
                            if (TrcFileInfo.Contains(ADJUSTCURVENAME_KEY) && TrcFileInfo.Get<bool>(ADJUSTCURVENAME_KEY))
                            {
                                GetUserTrcTempName(TrcFileInfo);
                                completed(EndInspectionEquipmentParam.OK);
                            }
                            else
                            {
                                // A second finished check is made before the data load, because
                                // ProgressStatus may have reached STEPS_FINISHED at the
                                // AddProgressStep above.
                                if (ProgressStatus == STEPS_FINISHED)
                                {
                                    completed(IEParamLevel);
                                    return;
                                }

                                ProgressStatus = 9; //画像合成中
                                // The mini-finisher data is requested with flags false and true;
                                // the completion below reads MiniFinisherAsyncResult instead of
                                // its event arguments.
                                GetMiniFinisherDataAsync(delegate (object senderGetImage, RunWorkerCompletedEventArgs eGetImage)
                                {
                                    AddProgressStep();
                                    if (MiniFinisherAsyncResult)
                                    {
                                        if (ProgressStatus == STEPS_FINISHED)
                                        {
                                            completed(IEParamLevel);
                                            return;
                                        }

                                        // On success the page cursor goes back to the arrow, joint
                                        // job members are fetched, and _loadCompleted(true)
                                        // signals the end of loading instead of completed.
                                        IEPageCursor = Cursors.Arrow;
                                        GetJointJobMember();
                                        _loadCompleted(true);
                                    }
                                    else
                                    {
                                        // A failed data load reports IEParamLevel without
                                        // resetting progress.
                                        Logger.Error("GetMiniFinisherData failed: id={0}", this.JobId);
                                        completed(IEParamLevel);
                                    }
                                }, false , true);
                            }
                        }
                        else if (getTrcFileResult == ResourceResult.RequestFailed)
                        {
                            Logger.Error("RequestUserAdjust: Error");
                            // RequestFailed asks the missing-curve question with string.Empty as
                            // its argument. No progress dialog is closed here, unlike the
                            // image-only paths.
                            AsyncMessage.ShowMessageQuestion(delegate (object ie_sender, AsyncMessageNotifyEventArgs ie_e)
                            {
                                if (ie_e.result == AsyncMessageResult.Yes)
                                {
                                    // Yes resets the adjustment to defaults in the same order as
                                    // FetchEditorData, then saves and reports OK whatever saveRet
                                    // is.
                                    _isPageAdjustmentChecked = true;
                                    AddOrgAdjustInfo();
                                    SetDefaultTrcProperty();
                                    SetDefaultPointDict();
                                    SaveTrcInfoWithMinifinisher(PageNo, delegate (bool saveRet)
                                    {
                                        ProgressStatus = STEPS_FINISHED;
                                        IsMsgNoButtonCheckedResult = true;
                                        IsPageAdjustmentCheckedSave = true;
                                        completed(EndInspectionEquipmentParam.OK);
                                    });
                                }
                                else
                                {
                                    // Declining also sets ProgressStatus to STEPS_FINISHED before
                                    // reporting FINALIZE_NO_NEED; IsCancelExecuteFlg is not set in
                                    // this handler.
                                    ProgressStatus = STEPS_FINISHED;
                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                }
                            }, ViewEventType.RIV_USER_ADJUST_NOT_FOUND_QUESTION, string.Empty);
                        }
                        else
                        {
                            Logger.Error("ResourceProxy.GetTrcFile: Error");
                            // Any other GetTrcFile result reports IEParamLevel, where the
                            // image-only paths report FINALIZE_NO_NEED for the same case.
                            completed(IEParamLevel);
                        }
                    });
                }
                else
                {
                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", this.JobId.ToString());
                    // A failed image build reports IEParamLevel here, where the inline image-only
                    // handlers report FINALIZE_NO_NEED.
                    ProgressStatus = SetIeStatus(ProgressStatus);
                    completed(IEParamLevel);
                }
            };
        }

        /// <summary>
        /// Confirms the page move through checkpinkForMagenta, then always performs a full reload;
        /// there is no doInitMinifinisher choice. The image completions are written inline rather
        /// than taken from ie_RunWorkerCompleted. On a RequestFailed curve reply they ask no
        /// question: with PageCount 1 they reset the adjusted points to defaults and save,
        /// otherwise they report IEParamLevel. An EmptyData curve reply reports OK.
        /// </summary>
        public void GotoPageAfterConfirm(Action<EndInspectionEquipmentParam> completed)
        {
            // The confirmation gets true, true, the job type and IsPageMoveShowMsg; the whole load
            // runs inside its callback, only after ContioueFlag is known.
            checkpinkForMagenta(true, true, JobType, IsPageMoveShowMsg, delegate (bool ContioueFlag)
            {
                if (ContioueFlag)
                {
                    // The start matches FetchEditorData: isPinkFlag true and progress from
                    // STEPS_START_PROCESS.
                    SetSpTonerVaule(isPinkFlag: true);
                    ProgressStatus = STEPS_START_PROCESS;
                    if (SetSTColor())
                    {
                        AddProgressStep();
                        if (ProgressStatus == STEPS_FINISHED)
                        {
                            completed(IEParamLevel);
                            return;
                        }

                        var pageNum = PageNo;
                        ProgressStatus = 5;
                        if (GetTrcInfoData(pageNum))
                        {
                            AddProgressStep();
                            if (ProgressStatus == STEPS_FINISHED)
                            {
                                completed(IEParamLevel);
                                return;
                            }
                            // SetTrcProperty runs unconditionally here because this entry always
                            // reloads job-level data.
                            SetTrcProperty();

                            #region Get minifinisher's image data
                            // _jobInfoDict is reset before GetJobProps and is then reused by
                            // GetJobPropatyInfo and by both inline GetTrcFile requests below.
                            ProgressStatus = STEPS_WAIT_MOMENT;
                            ResetJobInfoDict();
                            ServiceLocator.Job.GetJobProps(JobId, _memberId, delegate (ServiceResult result, PropDict props)
                            {
                                AddProgressStep();
                                if (ProgressStatus == STEPS_FINISHED)
                                {
                                    completed(IEParamLevel);
                                    return;
                                }

                                if (result == ServiceResult.OK)
                                {
                                    Logger.Info("GetJobProps succeeded: id={0}", JobId);
                                    InspectionSettingMode = props.Get<uint>(KEY.InspectionSettingMode);
                                    InspectionSettingTemplate = props.Get<string>(KEY.InspectionSettingTemplate);
                                    CmykAdjustmentSpotColor = props.Get<bool>(KEY.CmykAdjustmentSpotColor);
                                    PrinterMode = props.Get<string>(KEY.PrinterMode);
                                    ImageEnhance = props.Get<bool>(KEY.ImageEnhance);
                                    if (props.Contains(KEY.SpTonerOverlayModeFront))
                                    {
                                        SpTonerOverlayModeFront = props.Get<uint>(KEY.SpTonerOverlayModeFront);
                                    }

                                    if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.PROOF)
                                    {
                                        IsImageUserAdjustOverwrite = props.Get<bool>(KEY.ImageUserAdjustOverwrite);
                                        IsTextUserAdjustOverwrite = props.Get<bool>(KEY.TextUserAdjustOverwrite);
                                        IsBrightnessOverwrite = props.Get<bool>(KEY.BrightnessOverwrite);
                                    }
                                    if (props != null && props.Contains(KEY.MemoryCheck))
                                    {
                                        memoryCheck = props.Get<bool>(KEY.MemoryCheck);
                                    }
                                    // STEPS_COUNT is set before job property info. PageCount from
                                    // an OK reply is what the PageCount == 1 test further down
                                    // reads.
                                    ProgressStatus = STEPS_COUNT;
                                    ResourceProxy.GetJobPropatyInfo(_jobInfoDict, delegate (ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo)
                                    {
                                        AddProgressStep();
                                        if (ProgressStatus == STEPS_FINISHED)
                                        {
                                            completed(IEParamLevel);
                                            return;
                                        }

                                        if (getJobPropatyInfoResult == ResourceResult.OK)
                                        {
                                            PageCount = jobPropatyInfo.Get<int>(KEY.PAGECOUNT_KEY);
                                            PageRangeMode = jobPropatyInfo.Get<int>(KEY.PAGERANGEMODE_KEY);
                                            RecordSpecified = jobPropatyInfo.Get<bool>(KEY.RECORDSPECIFIEDE_KEY);
                                            Record = jobPropatyInfo.Get<int>(KEY.RECORD_KEY);
                                            //if there is no SpToner Option in the printer, no information of SpToner will be set
                                            //simple solution considering the update of the printer profile, not check the supporting of the printer
                                            //If the printer do not has the Sptoner option, we check later in DRV
                                            if (DeviceInfo.Items[0].SpTonerSupported)
                                            {
                                                // DeviceInfo.Items must hold at least one item here
                                                // as well, since its first entry is read without a
                                                // check.
                                                SetCMYKSTTonerCheckedStatus();
                                            }
                                            SetColorConcentrationItemData();

                                            // After an OK reply, DLP success goes straight to
                                            // image creation without a finished check, unlike
                                            // FetchEditorData's matching branch.
                                            GetDlpInfoData(pageNum, (retDlpInfo) =>
                                            {
                                                if (retDlpInfo)
                                                {
                                                    ProgressStatus = 9; //画像合成中
                                                    // The handler is inline and no flags are passed, so
                                                    // CreateMiniFinisherImageAsync's defaults for its
                                                    // remaining parameters apply.
                                                    CreateMiniFinisherImageAsync(pageNum, delegate (object sender, RunWorkerCompletedEventArgs e)
                                                    {
                                                        AddProgressStep();
                                                        if (MiniFinisherAsyncResult)
                                                        {
                                                            if (ProgressStatus == STEPS_FINISHED)
                                                            {
                                                                completed(IEParamLevel);
                                                                return;
                                                            }

                                                            ProgressStatus = 13;//整理処理中
                                                            // Same progress value and dictionary as
                                                            // ie_RunWorkerCompleted; only the RequestFailed and
                                                            // EmptyData outcomes are handled differently.
                                                            ResourceProxy.GetTrcFile(_jobInfoDict, delegate (ResourceResult getTrcFileResult, PropDict TrcFileInfo)
                                                            {
                                                                AddProgressStep();
                                                                if (ProgressStatus == STEPS_FINISHED)
                                                                {
                                                                    completed(IEParamLevel);
                                                                    return;
                                                                }

                                                                if (getTrcFileResult == ResourceResult.OK)
                                                                {
                                                                    // A missing ADJUSTCURVENAME_KEY counts as false and
                                                                    // leads to loading the mini-finisher data, as in
                                                                    // ie_RunWorkerCompleted.
                                                                    if (TrcFileInfo.Contains(ADJUSTCURVENAME_KEY) && TrcFileInfo.Get<bool>(ADJUSTCURVENAME_KEY))
                                                                    {
                                                                        GetUserTrcTempName(TrcFileInfo);
                                                                        completed(EndInspectionEquipmentParam.OK);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (ProgressStatus == STEPS_FINISHED)
                                                                        {
                                                                            completed(IEParamLevel);
                                                                            return;
                                                                        }

                                                                        ProgressStatus = 9; //画像合成中
                                                                        // Success here also ends in _loadCompleted(true),
                                                                        // not completed, after the cursor reset and
                                                                        // GetJointJobMember.
                                                                        GetMiniFinisherDataAsync(delegate (object senderGetImage, RunWorkerCompletedEventArgs eGetImage)
                                                                        {
                                                                            AddProgressStep();
                                                                            if (MiniFinisherAsyncResult)
                                                                            {
                                                                                if (ProgressStatus == STEPS_FINISHED)
                                                                                {
                                                                                    completed(IEParamLevel);
                                                                                    return;
                                                                                }

                                                                                IEPageCursor = Cursors.Arrow;
                                                                                GetJointJobMember();
                                                                                _loadCompleted(true);
                                                                            }
                                                                            else
                                                                            {
                                                                                Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                                                                completed(IEParamLevel);
                                                                            }
                                                                        }, false, true);
                                                                    }
                                                                }
                                                                else if (getTrcFileResult == ResourceResult.RequestFailed)
                                                                {
                                                                    Logger.Error("RequestUserAdjust: Error");
                                                                    // The default reset happens only when the job has
                                                                    // exactly one page. For example, PageCount 3 reports
                                                                    // IEParamLevel and leaves the adjustment untouched.
                                                                    if (PageCount == 1)
                                                                    {
                                                                        // Set override ON after create Drt with user adjust ON (di281)
                                                                        // Don't call resource to reset - Just need to reset over came graph to default,
                                                                        // because curve info has been saved from SetPagePropertires function
                                                                        Logger.Debug("SetDefaultTrcProperty");
                                                                        // Default adjusted points are applied to
                                                                        // _trcInfoStruct first, then the negative variant is
                                                                        // applied with PageCount; ConvertToDictionary must
                                                                        // follow so that the save below sees the reset
                                                                        // values.
                                                                        ChangeAdjustData.Current.SetDefaultAdjustedPointWithApply(_trcInfoStruct);
                                                                        ChangeAdjustData.Current.SetDefaultAdjustedPointWithApplyNegative(_trcInfoStruct, PageCount);
                                                                        ConvertToDictionary();
                                                                        // The save result decides the outcome: true reports
                                                                        // IEParamLevel and false reports FINALIZE_NO_NEED.
                                                                        // No question is shown, and ProgressStatus is not
                                                                        // set to STEPS_FINISHED here.
                                                                        SaveTrcInfoWithMinifinisher(PageNo, (saveRet) =>
                                                                        {
                                                                            if (saveRet)
                                                                            {
                                                                                completed(IEParamLevel);
                                                                            }
                                                                            else
                                                                            {
                                                                                completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                                                            }
                                                                        });
                                                                    }
                                                                    else
                                                                    {
                                                                        completed(IEParamLevel);
                                                                    }
                                                                }
                                                                else if (getTrcFileResult == ResourceResult.EmptyData)
                                                                {
                                                                    // An EmptyData reply means there are no user-adjust
                                                                    // curves; OK is reported without loading
                                                                    // mini-finisher data or calling _loadCompleted.
                                                                    Logger.Debug("No user adjust curves to get");
                                                                    completed(EndInspectionEquipmentParam.OK);
                                                                }
                                                                else
                                                                {
                                                                    // Any other curve reply reports FINALIZE_NO_NEED.
                                                                    Logger.Error("ResourceProxy.GetTrcFile: Error");
                                                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                                                }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            Logger.Error("CreateMiniFinisherImage failed: id={0}", JobId);
                                                            // A failed image build recomputes progress through
                                                            // SetIeStatus and reports FINALIZE_NO_NEED.
                                                            ProgressStatus = SetIeStatus(ProgressStatus);
                                                            completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    // A missing device-link file marks
                                                    // _downLoadProFileResult as Error and reports
                                                    // IEParamLevel; other DLP failures call both
                                                    // completed and _loadCompleted(false).
                                                    if (IsDeviceLinkFileNotFound)
                                                    {
                                                        ProgressStatus = STEPS_START_PROCESS;
                                                        _downLoadProFileResult = ServiceResult.Error;
                                                        completed(IEParamLevel);
                                                    }
                                                    else
                                                    {
                                                        Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                                                        ProgressStatus = STEPS_START_PROCESS;
                                                        completed(IEParamLevel);
                                                        _loadCompleted(false);
                                                    }
                                                }
                                            });
                                        }
                                        else if (getJobPropatyInfoResult == ResourceResult.EmptyData)
                                        {
                                            // After EmptyData job info, PageCount is not
                                            // refreshed, so the PageCount == 1 test below sees
                                            // whatever value the model already held.
                                            GetDlpInfoData(pageNum, (retDlpInfo) =>
                                            {
                                                if (retDlpInfo)
                                                {
                                                    ProgressStatus = 9; //画像合成中
                                                    // The EmptyData image handler repeats the OK
                                                    // branch's handler step for step, with the same
                                                    // default flags.
                                                    CreateMiniFinisherImageAsync(pageNum, delegate (object sender, RunWorkerCompletedEventArgs e)
                                                    {
                                                        AddProgressStep();
                                                        if (MiniFinisherAsyncResult)
                                                        {
                                                            if (ProgressStatus == STEPS_FINISHED)
                                                            {
                                                                completed(IEParamLevel);
                                                                return;
                                                            }

                                                            ProgressStatus = 13;//整理処理中
                                                            ResourceProxy.GetTrcFile(_jobInfoDict, delegate (ResourceResult getTrcFileResult, PropDict TrcFileInfo)
                                                            {
                                                                AddProgressStep();
                                                                if (ProgressStatus == STEPS_FINISHED)
                                                                {
                                                                    completed(IEParamLevel);
                                                                    return;
                                                                }

                                                                if (getTrcFileResult == ResourceResult.OK)
                                                                {
                                                                    if (TrcFileInfo.Contains(ADJUSTCURVENAME_KEY) && TrcFileInfo.Get<bool>(ADJUSTCURVENAME_KEY))
                                                                    {
                                                                        GetUserTrcTempName(TrcFileInfo);
                                                                        completed(EndInspectionEquipmentParam.OK);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (ProgressStatus == STEPS_FINISHED)
                                                                        {
                                                                            completed(IEParamLevel);
                                                                            return;
                                                                        }

                                                                        ProgressStatus = 9; //画像合成中
                                                                        GetMiniFinisherDataAsync(delegate (object senderGetImage, RunWorkerCompletedEventArgs eGetImage)
                                                                        {
                                                                            AddProgressStep();
                                                                            if (MiniFinisherAsyncResult)
                                                                            {
                                                                                if (ProgressStatus == STEPS_FINISHED)
                                                                                {
                                                                                    completed(IEParamLevel);
                                                                                    return;
                                                                                }

                                                                                IEPageCursor = Cursors.Arrow;
                                                                                GetJointJobMember();
                                                                                _loadCompleted(true);
                                                                            }
                                                                            else
                                                                            {
                                                                                Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                                                                completed(IEParamLevel);
                                                                            }
                                                                        }, false, true);
                                                                    }
                                                                }
                                                                else if (getTrcFileResult == ResourceResult.RequestFailed)
                                                                {
                                                                    Logger.Error("RequestUserAdjust: Error");
                                                                    // The PageCount used here may still come from an
                                                                    // earlier load, because the EmptyData branch never
                                                                    // sets it.
                                                                    if (PageCount == 1)
                                                                    {
                                                                        // Set override ON after create Drt with user adjust ON (di281)
                                                                        // Don't call resource to reset - Just need to reset over came graph to default,
                                                                        // because curve info has been saved from SetPagePropertires function
                                                                        Logger.Debug("SetDefaultTrcProperty");
                                                                        ChangeAdjustData.Current.SetDefaultAdjustedPointWithApply(_trcInfoStruct);
                                                                        ChangeAdjustData.Current.SetDefaultAdjustedPointWithApplyNegative(_trcInfoStruct, PageCount);
                                                                        ConvertToDictionary();
                                                                        SaveTrcInfoWithMinifinisher(PageNo, (saveRet) =>
                                                                        {
                                                                            if (saveRet)
                                                                            {
                                                                                completed(IEParamLevel);
                                                                            }
                                                                            else
                                                                            {
                                                                                completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                                                            }
                                                                        });
                                                                    }
                                                                    else
                                                                    {
                                                                        completed(IEParamLevel);
                                                                    }
                                                                }
                                                                else if (getTrcFileResult == ResourceResult.EmptyData)
                                                                {
                                                                    Logger.Debug("No user adjust curves to get");
                                                                    completed(EndInspectionEquipmentParam.OK);
                                                                }
                                                                else
                                                                {
                                                                    Logger.Error("ResourceProxy.GetTrcFile: Error");
                                                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                                                }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            Logger.Error("CreateMiniFinisherImage failed: id={0}", JobId);
                                                            ProgressStatus = SetIeStatus(ProgressStatus);
                                                            completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    // In the EmptyData path a DLP failure reports
                                                    // FINALIZE_NO_NEED, with IsCancelExecuteFlg set when
                                                    // the device-link file is missing.
                                                    Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                                                    ProgressStatus = STEPS_START_PROCESS;
                                                    if (IsDeviceLinkFileNotFound)
                                                    {
                                                        IsCancelExecuteFlg = true;
                                                    }
                                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                                }
                                            });
                                        }
                                        else
                                        {
                                            // Any job property info result other than OK or
                                            // EmptyData resets progress and reports IEParamLevel.
                                            Logger.Error("GetJobPropatyInfo failed: ID={0}", JobId.ToString());
                                            ProgressStatus = STEPS_START_PROCESS;
                                            completed(IEParamLevel);
                                        }
                                    });
                                }
                                else
                                {
                                    Logger.Error("GetJobProps failed: id={0}", JobId);
                                    ProgressStatus = STEPS_START_PROCESS;
                                    completed(IEParamLevel);
                                }
                            });
                            #endregion
                        }
                        else
                        {
                            // A failed TRC read reports IEParamLevel here, since this entry always
                            // performs a full reload.
                            Logger.Error("GetTrcInfoData failed: id={0}", JobId);
                            ProgressStatus = STEPS_START_PROCESS;
                            completed(IEParamLevel);
                        }
                    }
                    else
                    {
                        // A SetSTColor failure after confirmation closes the progress dialog and
                        // reports IEParamLevel.
                        ProgressStatus = STEPS_START_PROCESS;
                        if (ieProgressFactory != null)
                        {
                            ieProgressFactory.AutoClose = true;
                            ieProgressFactory.DialogView.Close();
                            ieProgressFactory.AutoClose = false;
                        }
                        completed(IEParamLevel);
                    }
                }
                else
                {
                    // A declined confirmation closes the dialog, sets IsMsgNoButtonCheckedResult
                    // and reports IEParamLevel, matching ForwardPageCallBack's false case.
                    if (ieProgressFactory != null)
                    {
                        ieProgressFactory.AutoClose = true;
                        ieProgressFactory.DialogView.Close();
                        ieProgressFactory.AutoClose = false;
                    }
                    IsMsgNoButtonCheckedResult = true;
                    completed(IEParamLevel);
                }
            });
        }

        /// <summary>
        /// Enters the load chain at the TRC read, skipping SpToner values, SetSTColor and the
        /// progress reset that the other entries perform. The full reload finishes through
        /// ie_RunWorkerCompleted1. It calls SetCMYKSTTonerCheckedStatus without the
        /// SpTonerSupported test, and DLP failures ignore IsDeviceLinkFileNotFound. The image-only
        /// path reports FINALIZE_NO_NEED on a RequestFailed curve reply without asking the user. A
        /// failed TRC read reports FINALIZE_NO_NEED whatever doInitMinifinisher is.
        /// </summary>
        private void GetTrcMultiThread(bool doInitMinifinisher, Action<EndInspectionEquipmentParam> completed)
        {
            #region Get TRC info
            var pageNum = PageNo;

            // Progress jumps straight to the literal 5 from whatever value it held, since this
            // entry sets no starting status.
            ProgressStatus = 5;

            // GetTrcInfoData is synchronous; later steps use pageNum, captured above.
            if (GetTrcInfoData(pageNum))
            {
                AddProgressStep();
                if (ProgressStatus == STEPS_FINISHED)
                {
                    completed(IEParamLevel);
                    return;
                }
                #region Get minifinisher's image data
                if (doInitMinifinisher)
                {
                    // With doInitMinifinisher true, SetTrcProperty runs and _jobInfoDict is reset
                    // before job props are requested, as in the other entries.
                    SetTrcProperty();
                    ProgressStatus = STEPS_WAIT_MOMENT;
                    ResetJobInfoDict();
                    ServiceLocator.Job.GetJobProps(JobId, _memberId, delegate (ServiceResult result, PropDict props)
                    {
                        AddProgressStep();
                        if (ProgressStatus == STEPS_FINISHED)
                        {
                            completed(IEParamLevel);
                            return;
                        }

                        if (result == ServiceResult.OK)
                        {
                            Logger.Info("GetJobProps succeeded: id={0}", JobId);
                            InspectionSettingMode = props.Get<uint>(KEY.InspectionSettingMode);
                            InspectionSettingTemplate = props.Get<string>(KEY.InspectionSettingTemplate);
                            CmykAdjustmentSpotColor = props.Get<bool>(KEY.CmykAdjustmentSpotColor);
                            PrinterMode = props.Get<string>(KEY.PrinterMode);
                            ImageEnhance = props.Get<bool>(KEY.ImageEnhance);
                            if (props.Contains(KEY.SpTonerOverlayModeFront))
                            {
                                SpTonerOverlayModeFront = props.Get<uint>(KEY.SpTonerOverlayModeFront);
                            }

                            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.PROOF)
                            {
                                IsImageUserAdjustOverwrite = props.Get<bool>(KEY.ImageUserAdjustOverwrite);
                                IsTextUserAdjustOverwrite = props.Get<bool>(KEY.TextUserAdjustOverwrite);
                                IsBrightnessOverwrite = props.Get<bool>(KEY.BrightnessOverwrite);
                            }
                            if (props != null && props.Contains(KEY.MemoryCheck))
                            {
                                memoryCheck = props.Get<bool>(KEY.MemoryCheck);
                            }
                            ProgressStatus = STEPS_COUNT;
                            ResourceProxy.GetJobPropatyInfo(_jobInfoDict, delegate (ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo)
                            {
                                AddProgressStep();
                                if (ProgressStatus == STEPS_FINISHED)
                                {
                                    completed(IEParamLevel);
                                    return;
                                }

                                if (getJobPropatyInfoResult == ResourceResult.OK)
                                {
                                    PageCount = jobPropatyInfo.Get<int>(KEY.PAGECOUNT_KEY);
                                    PageRangeMode = jobPropatyInfo.Get<int>(KEY.PAGERANGEMODE_KEY);
                                    RecordSpecified = jobPropatyInfo.Get<bool>(KEY.RECORDSPECIFIEDE_KEY);
                                    Record = jobPropatyInfo.Get<int>(KEY.RECORD_KEY);
                                    // SetCMYKSTTonerCheckedStatus runs here without the
                                    // DeviceInfo.Items[0].SpTonerSupported test used by the other
                                    // three entries, so DeviceInfo is not read on this path.
                                    SetCMYKSTTonerCheckedStatus();
                                    SetColorConcentrationItemData();

                                    GetDlpInfoData(pageNum, (retDlpInfo) =>
                                    {
                                        if (retDlpInfo)
                                        {
                                            if (ProgressStatus == STEPS_FINISHED)
                                            {
                                                completed(IEParamLevel);
                                                return;
                                            }

                                            ProgressStatus = 9; //画像合成中
                                            // The image completion goes to ie_RunWorkerCompleted1,
                                            // with first flag false as in the other OK branches.
                                            CreateMiniFinisherImageAsync(pageNum, ie_RunWorkerCompleted1(completed), false, true, false);
                                        }
                                        else
                                        {
                                            // Every DLP failure after OK is logged and calls
                                            // completed(IEParamLevel) and then
                                            // _loadCompleted(false); a missing device-link file is
                                            // not handled separately.
                                            Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                                            ProgressStatus = STEPS_START_PROCESS;
                                            completed(IEParamLevel);
                                            _loadCompleted(false);
                                        }
                                    });
                                }
                                else if (getJobPropatyInfoResult == ResourceResult.EmptyData)
                                {
                                    GetDlpInfoData(pageNum, (retDlpInfo) =>
                                    {
                                        if (retDlpInfo)
                                        {
                                            ProgressStatus = 9; //画像合成中
                                            // After EmptyData job info, the image is created with
                                            // first flag true and no finished check.
                                            CreateMiniFinisherImageAsync(pageNum, ie_RunWorkerCompleted1(completed), true, true, false);
                                        }
                                        else
                                        {
                                            // DLP failure after EmptyData reports FINALIZE_NO_NEED
                                            // without setting IsCancelExecuteFlg.
                                            Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                                            ProgressStatus = STEPS_START_PROCESS;
                                            completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                        }
                                    });
                                }
                                else
                                {
                                    Logger.Error("GetJobPropatyInfo failed: id={0}", JobId);
                                    ProgressStatus = STEPS_START_PROCESS;
                                    completed(IEParamLevel);
                                }
                            });
                        }
                        else
                        {
                            Logger.Error("GetJobProps failed: id={0}", JobId);
                            ProgressStatus = STEPS_START_PROCESS;
                            completed(IEParamLevel);
                        }
                    });
                }
                else
                {
                    ProgressStatus = 9; //画像合成中
                    // The image-only handler passes false, true, false; the other entries pass
                    // true as the first flag in their image-only paths.
                    CreateMiniFinisherImageAsync(pageNum, delegate (object sender, RunWorkerCompletedEventArgs e)
                    {
                        AddProgressStep();
                        if (MiniFinisherAsyncResult)
                        {
                            // When both user-adjust names are empty, the TRC property is refreshed
                            // and OK is reported without a curve request.
                            if (string.IsNullOrEmpty(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) &&
                                string.IsNullOrEmpty(ConvertSbyteToString(_trcInfoStruct.textUacRscName)))
                            {
                                SetTrcProperty();
                                completed(EndInspectionEquipmentParam.OK);
                                return;
                            }

                            //Get UAC temp curve name
                            PropDict dict = new PropDict();
                            // The curve request uses the same fields and server or local location
                            // keys as the other image-only paths.
                            dict.Set(KEY.JOBID_KEY, JobId);
                            dict.Set(KEY.PAGENO_KEY, PageNo);
                            dict.Set(KEY.BASEDIR_KEY, KEY.BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());
                            dict.Set(KEY.USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
                            dict.Set(KEY.USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                            dict.Set(KEY.ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
                            dict.Set(KEY.ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
                            dict.Set(KEY.ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));
                            if (SourceType == IESourceType.Server)
                            {
                                dict.Set(KEY.SERVERPC_BASEDIR_KEY, SERVICE_IE_PATH);
                                dict.Set("ServerType", true);
                            }
                            else
                            {
                                dict.Set("TempFolderName", LOCAL_IE_PATH);
                            }
                            ResourceProxy.GetTrcFile(dict, delegate (ResourceResult getTrcFileResult, PropDict TrcFileInfo)
                            {
                                if (getTrcFileResult == ResourceResult.OK)
                                {
                                    GetUserTrcTempName(TrcFileInfo);
                                    completed(EndInspectionEquipmentParam.OK);
                                }
                                else if (getTrcFileResult == ResourceResult.RequestFailed)
                                {
                                    // RequestFailed reports FINALIZE_NO_NEED with no question and
                                    // no default reset, unlike FetchEditorData and
                                    // ForwardPageCallBack.
                                    Logger.Error("GetTrcMultiThread ResourceProxy.GetTrcFile: Error");
                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                }
                                else
                                {
                                    Logger.Error("ResourceProxy.GetTrcFile: Error");
                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                }
                            });
                        }
                        else
                        {
                            Logger.Error("CreateMiniFinisherImage failed: id={0}", JobId);
                            ProgressStatus = SetIeStatus(ProgressStatus);
                            completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                        }
                    }, false, true, false);
                }
                #endregion
            }
            else
            {
                // A failed TRC read resets progress and reports FINALIZE_NO_NEED for both full and
                // image-only requests.
                Logger.Error("GetTrcInfoData failed: id={0}", JobId);
                ProgressStatus = STEPS_START_PROCESS;
                completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
            }
            #endregion
        }

        /// <summary>
        /// Builds the completion handler used by GetTrcMultiThread's full reload. Its steps and
        /// outcomes are the same as ie_RunWorkerCompleted's: a TRC file request with _jobInfoDict,
        /// then temporary curve names and OK, or mini-finisher data ending in _loadCompleted(true).
        /// RequestFailed leads to the missing-curve question with string.Empty, and other failures
        /// report IEParamLevel.
        /// </summary>
        private MiniFinisherAsyncDelegate ie_RunWorkerCompleted1(Action<EndInspectionEquipmentParam> completed)
        {
            return delegate (object sender, RunWorkerCompletedEventArgs e)
            {
                AddProgressStep();
                if (MiniFinisherAsyncResult)
                {
                    if (ProgressStatus == STEPS_FINISHED)
                    {
                        completed(IEParamLevel);
                        return;
                    }
                    // ProgressStatus is set to the literal 13 before the TRC file request, as in
                    // ie_RunWorkerCompleted.
                    ProgressStatus = 13;//整理処理中
                    ResourceProxy.GetTrcFile(_jobInfoDict, delegate (ResourceResult getTrcFileResult, PropDict TrcFileInfo)
                    {
                        AddProgressStep();
                        if (ProgressStatus == STEPS_FINISHED)
                        {
                            completed(IEParamLevel);
                            return;
                        }

                        if (getTrcFileResult == ResourceResult.OK)
                        {
                            // A reply without ADJUSTCURVENAME_KEY, or with it false, leads to
                            // loading mini-finisher data instead of reporting OK.
                            if (TrcFileInfo.Contains(ADJUSTCURVENAME_KEY) && TrcFileInfo.Get<bool>(ADJUSTCURVENAME_KEY))
                            {
                                GetUserTrcTempName(TrcFileInfo);
                                completed(EndInspectionEquipmentParam.OK);
                            }
                            else
                            {
                                if (ProgressStatus == STEPS_FINISHED)
                                {
                                    completed(IEParamLevel);
                                    return;
                                }
                                ProgressStatus = 9; //画像合成中

                                GetMiniFinisherDataAsync(delegate (object senderGetImage, RunWorkerCompletedEventArgs eGetImage)
                                {
                                    AddProgressStep();
                                    if (MiniFinisherAsyncResult)
                                    {
                                        if (ProgressStatus == STEPS_FINISHED)
                                        {
                                            completed(IEParamLevel);
                                            return;
                                        }

                                        IEPageCursor = Cursors.Arrow;
                                        GetJointJobMember();
                                        // Success ends through _loadCompleted(true) after the
                                        // cursor reset and GetJointJobMember; completed is not
                                        // called.
                                        _loadCompleted(true);
                                    }
                                    else
                                    {
                                        Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                        completed(IEParamLevel);
                                    }
                                }, false, true);
                            }
                        }
                        else if (getTrcFileResult == ResourceResult.RequestFailed)
                        {
                            Logger.Error("RequestUserAdjust: Error");
                            // The missing-curve question is shown with string.Empty as its
                            // argument and without closing the progress dialog.
                            AsyncMessage.ShowMessageQuestion(delegate (object getTrcFileSender, AsyncMessageNotifyEventArgs getTrcFilee)
                            {
                                if (getTrcFilee.result == AsyncMessageResult.Yes)
                                {
                                    _isPageAdjustmentChecked = true;
                                    AddOrgAdjustInfo();
                                    SetDefaultTrcProperty();
                                    SetDefaultPointDict();
                                    SaveTrcInfoWithMinifinisher(PageNo, delegate (bool saveRet)
                                    {
                                        ProgressStatus = STEPS_FINISHED;
                                        IsMsgNoButtonCheckedResult = true;
                                        IsPageAdjustmentCheckedSave = true;
                                        completed(EndInspectionEquipmentParam.OK);
                                    });
                                }
                                else
                                {
                                    // Declining sets ProgressStatus to STEPS_FINISHED and reports
                                    // FINALIZE_NO_NEED without saving.
                                    ProgressStatus = STEPS_FINISHED;
                                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                }
                            }, ViewEventType.RIV_USER_ADJUST_NOT_FOUND_QUESTION, string.Empty);
                        }
                        else
                        {
                            Logger.Error("ResourceProxy.GetTrcFile: Error");
                            completed(IEParamLevel);
                        }
                    });
                }
                else
                {
                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", this.JobId.ToString());
                    ProgressStatus = SetIeStatus(ProgressStatus);
                    // A failed image build recomputes progress through SetIeStatus and reports
                    // IEParamLevel.
                    completed(IEParamLevel);
                }
            };
        }
        #endregion
    }

    #region Helper Class
    /// <summary>
    /// Holds four strings given to the constructor: a boolean-value name, a string-value name, a
    /// default value and a key name. Each can be replaced later through its public setter.
    /// </summary>
    class DefaultProfileStruct
    {
        public DefaultProfileStruct(string defaultName_BooleanValue, string defaultName_StringValue, string defaultValue, string keyName)
        {
            this.defaultName_BooleanValue = defaultName_BooleanValue;
            this.defaultName_StringValue = defaultName_StringValue;
            this.defaultValue = defaultValue;
            this.keyName = keyName;
        }
        public string defaultName_BooleanValue { get; set; }
        public string defaultName_StringValue { get; set; }
        public string defaultValue { get; set; }
        public string keyName { get; set; }
    }
    #endregion

    #region Multi thread perfomance
    /// <summary>
    /// Typesafe-enum pattern: the private constructor means only the five static instances below
    /// exist. Because Equals is not overridden, comparisons between values are by reference, which
    /// works since each value is a single shared instance.
    /// </summary>
    public class FetchIEActionParam
    {
        #region Const declaration
        /// <summary>
        /// Each instance pairs a name with a distinct integer from 0 to 4. Both are fixed when the
        /// class is first initialised and cannot change, since the fields are readonly.
        /// </summary>
        public static readonly FetchIEActionParam INIT_MINIFINISHER_ON = new FetchIEActionParam("INIT_MINIFINISHER_ON", 0);
        public static readonly FetchIEActionParam FORWARD_PAGE = new FetchIEActionParam("FORWARD_PAGE", 1);
        public static readonly FetchIEActionParam ENSURE_EDITOR = new FetchIEActionParam("ENSURE_EDITOR", 2);
        public static readonly FetchIEActionParam FINALIZE_SETTING = new FetchIEActionParam("FINALIZE_SETTING", 3);
        public static readonly FetchIEActionParam GETTRC = new FetchIEActionParam("GETTRC", 4);
        #endregion

        /// <summary>
        /// Holds the display text built once in the constructor, so ToString does no formatting
        /// work.
        /// </summary>
        private readonly string EnumStringValue;
        /// <summary>
        /// Keeps the integer given with each instance; no member of this class exposes it.
        /// </summary>
        private readonly int _EnumValue;

        #region Constructor
        /// <summary>
        /// Private, so no other code can create further values.
        /// </summary>
        private FetchIEActionParam(string enumStr, int value)
        {
            // The text joins the name, "=" and the number; for example FORWARD_PAGE is stored as
            // "FORWARD_PAGE=1".
            EnumStringValue = enumStr + "=" + value;
            _EnumValue = value;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns the stored "NAME=value" text, so logging FINALIZE_SETTING prints
        /// "FINALIZE_SETTING=3".
        /// </summary>
        public override string ToString()
        {
            return EnumStringValue;
        }
        #endregion
    }
    #endregion
}
