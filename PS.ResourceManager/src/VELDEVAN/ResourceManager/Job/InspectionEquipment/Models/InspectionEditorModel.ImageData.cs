/*
 * Runs the asynchronous loading steps of an inspection editor. These steps download and unzip
 * profile files, read mini-finisher adjustment data into bindable properties, ask the
 * special-toner colour question, and check a CMYK device-link profile against the device's list.
 * Control passes through nested callbacks, and each step reports through a completed callback that
 * carries an EndInspectionEquipmentParam. Between steps the code checks ProgressStatus or
 * PageMoveProgressStatus for the canceling state and stops early when it finds it. IEParamLevel
 * goes up by one after each finished stage, so the value handed back tells the caller how far
 * opening got. Shared state includes _jobInfoDict, _trcInfoStruct and the special-toner
 * properties, and CmykCorrectionContext carries the page and the final callback across the chained
 * resource queries.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;
using System.IO;
using System.Text;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        /// <summary>
        /// Confirm sp color
        /// </summary>
        private void QuestionSetSTColor(Action<IE_STATUS> completed)
        {
            // The special-toner, emboss and gloss settings are copied into locals before any other
            // call runs. Either decline path can then put every one of them back as it was when
            // this method started, whatever GetSTColor or the question changed in between.
            int spTonerUseMode = SpTonerUseMode;
            bool isUseSpTonerChecked = IsUseSpTonerChecked;
            bool isSpColorFrontOverLay = IsSpColorFrontOverLay;
            bool isSPTonerSpecifyColorFront = this.IsSpTonerSpecifyColorFront;
            int ieSpTonerColorFront = IeSTColorFront;
            bool isSpColorBackOverLay = IsSpColorBackOverLay;
            bool isSPTonerSpecifyColorBack = IsSpTonerSpecifyColorBack;
            int ieSpTonerColorBack = IeSTColorBack;

            bool isEmbossChecked = IsEmbossChecked;
            bool isGlossChecked = IsGlossChecked;

            // GetSTColor is called for the current page and job type first, and GetQuestionMsg
            // then decides whether the operator must be asked. The question text comes back
            // through the ref string txt.
            GetSTColor(PageNo, (uint)JobType);
            string txt = string.Empty;
            // Passing false here differs from the opening path in CreatImageData, which calls
            // GetQuestionMsg with true. Only the QuestionMsg_SHOW result leads to a Yes/No
            // question; every other result takes the path that asks nothing.
            var result = GetQuestionMsg(ref txt, false);
            if (result == QuestionMsg_RESULT.QuestionMsg_SHOW)
            {

                // The operator's answer is passed on to checkpinkForMagenta as a boolean: a No
                // answer gives true and a Yes answer gives false. The callback's flag then picks
                // between applying and rolling back.
                AsyncMessage.ShowMessageQuestion((s, e) =>
                {
                    checkpinkForMagenta(e.result == AsyncMessageResult.No, false, JobType, IsPageMoveShowMsg, itemsource =>
                    {
                        if (itemsource)
                        {
                            // SetSpTonerVaule receives true when a question was answered and false
                            // on the path without a question. SetSTColor's boolean result then
                            // chooses between IE_END_CHANGE and IE_END_ERROR for completed.
                            SetSpTonerVaule(true);
                            if (SetSTColor())
                            {
                                completed(IE_STATUS.IE_END_CHANGE);
                            }
                            else
                            {
                                completed(IE_STATUS.IE_END_ERROR);
                            }
                        }
                        else
                        {
                            // Declined path: every snapshotted setting is written back through its
                            // property, so bindings see the old values again. Then the progress
                            // dialog is closed and later processing is stopped.
                            SpTonerUseMode = spTonerUseMode;
                            IsUseSpTonerChecked = isUseSpTonerChecked;
                            IsSpColorFrontOverLay = isSpColorFrontOverLay;
                            IsSpTonerSpecifyColorFront = isSPTonerSpecifyColorFront;
                            IeSTColorFront = ieSpTonerColorFront;
                            IsSpColorBackOverLay = isSpColorBackOverLay;
                            IsSpTonerSpecifyColorBack = isSPTonerSpecifyColorBack;
                            IeSTColorBack = ieSpTonerColorBack;

                            IsEmbossChecked = isEmbossChecked;
                            IsGlossChecked = isGlossChecked;

                            // The progress dialog is closed only when a factory exists. AutoClose
                            // is set just for this Close call and cleared again at once, so the
                            // flag does not stay set for later closes of the dialog.
                            if (ieProgressFactory != null)
                            {
                                ieProgressFactory.AutoClose = true;
                                ieProgressFactory.DialogView.Close();
                                ieProgressFactory.AutoClose = false;
                            }
                            // 以降の処理中止
                            IsCancelExecuteFlg = true;
                            // Both progress states are set to canceling because
                            // GetAllFileWithService and CreatImageData test ProgressStatus or
                            // PageMoveProgressStatus after each step. Whichever flow is running
                            // then stops at its next check.
                            PageMoveProgressStatus = (int)IE_STATUS.IE_CANCELING;
                            ProgressStatus = (int)IE_STATUS.IE_CANCELING;

                            // IE_END_UNCHANGE reports that the special-toner settings were left as
                            // they were before this method, which the rollback above ensures.
                            completed(IE_STATUS.IE_END_UNCHANGE);
                        }
                    });

                },
                (int)ASyncMessageButtons.YesNo, txt);
            }
            else
            {
                // Without a question, checkpinkForMagenta always receives true, which is the same
                // value as a No answer on the question path. Success and rollback then work as
                // they do there, except that SetSpTonerVaule is given false.
                checkpinkForMagenta(true, false, JobType, IsPageMoveShowMsg, itemsource =>
                {
                    if (itemsource)
                    {
                        SetSpTonerVaule(false);
                        if (SetSTColor())
                        {
                            completed(IE_STATUS.IE_END_CHANGE);
                        }
                        else
                        {
                            completed(IE_STATUS.IE_END_ERROR);
                        }
                    }
                    else
                    {
                        // Same rollback as on the question path: each snapshotted setting is
                        // restored, the progress dialog is closed, both statuses go to canceling
                        // and the caller is told nothing changed.
                        SpTonerUseMode = spTonerUseMode;
                        IsUseSpTonerChecked = isUseSpTonerChecked;
                        IsSpColorFrontOverLay = isSpColorFrontOverLay;
                        IsSpTonerSpecifyColorFront = isSPTonerSpecifyColorFront;
                        IeSTColorFront = ieSpTonerColorFront;
                        IsSpColorBackOverLay = isSpColorBackOverLay;
                        IsSpTonerSpecifyColorBack = isSPTonerSpecifyColorBack;
                        IeSTColorBack = ieSpTonerColorBack;
                        IsEmbossChecked = isEmbossChecked;
                        IsGlossChecked = isGlossChecked;

                        if (ieProgressFactory != null)
                        {
                            ieProgressFactory.AutoClose = true;
                            ieProgressFactory.DialogView.Close();
                            ieProgressFactory.AutoClose = false;
                        }
                        // 以降の処理中止
                        IsCancelExecuteFlg = true;
                        PageMoveProgressStatus = (int)IE_STATUS.IE_CANCELING;
                        ProgressStatus = (int)IE_STATUS.IE_CANCELING;

                        completed(IE_STATUS.IE_END_UNCHANGE);
                    }
                });

            }
        }

        /// <summary>
        /// Get files from service
        /// </summary>
        /// <param name="isFirst">Is it initialized?</param>
        private void GetAllFileWithService(bool isload, bool isFirst, Action<EndInspectionEquipmentParam> completed)
        {
            // startTime is taken before the request so TimeSpend can log how long the GetProfile
            // call took once its callback runs.
            DateTime startTime = DateTime.Now;

            // TempFolderName is written only when the dictionary lacks it. A folder stored there
            // earlier is kept, and otherwise LOCAL_IE_PATH is used for the GetProfile request.
            if (!_jobInfoDict.Contains("TempFolderName"))
            {
                _jobInfoDict.Set("TempFolderName", LOCAL_IE_PATH);
            }
            // Every outcome answers through completed, and isload chooses the failure value.
            // During loading that value is IEParamLevel, the stage reached so far; on a page move
            // it is FINALIZE_NO_NEED. Only a download that succeeds, unzips and passes the rename,
            // with no cancel seen, yields OK.
            ServiceLocator.File.GetProfile(_jobInfoDict, null, (downLoadFileResult, fileName) =>
            {
                // The progress step counter advances as soon as the download answers, whatever its
                // result, before the cancel test.
                AddProgressStep();
                TimeSpend(startTime, "GetProfile(AllFile)");
                // Loading tests only ProgressStatus and a page move tests only
                // PageMoveProgressStatus, so each flow reacts to its own cancel state.
                // QuestionSetSTColor sets both, so either flow stops after that rollback.
                if (isload)
                {
                    if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                    {
                        completed(IEParamLevel);
                        return;
                    }
                }
                else if (PageMoveProgressStatus == (int)IE_STATUS.IE_CANCELING)
                {
                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                    return;
                }
                if (downLoadFileResult == ServiceResult.OK)
                {
                    ProgressStatus = (int)IE_STATUS.IE_22_UNCOMPRESSION;
                    if (UnZipFile(fileName))
                    {
                        // After unzipping, the photo and text UAC resource names stored in
                        // _trcInfoStruct are turned from sbyte arrays into strings and given to
                        // RevertImgTxtUserTrcTempName. If that rename fails, the load counts as
                        // failed even though the archive was unpacked.
                        if (!RevertImgTxtUserTrcTempName(ConvertSbyteToString(_trcInfoStruct.imgUacRscName), ConvertSbyteToString(_trcInfoStruct.textUacRscName)))
                        {
                            // ImgUserAdjust TempName To NameAndText TempName 
                            Logger.Error("RevertUserAdjustTempName failed in the UpdatePageAdustmentInfo");
                            if (isload)
                            {
                                completed(IEParamLevel);
                                return;
                            }
                            else
                            {
                                completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                                return;
                            }
                        }
                        // The step counter advances again and cancel is checked a second time
                        // after the rename. A cancel made while unzipping still ends with the same
                        // values as the first check instead of OK.
                        AddProgressStep();
                        if (isload)
                        {
                            if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                            {
                                completed(IEParamLevel);
                                return;
                            }
                        }
                        else if (PageMoveProgressStatus == (int)IE_STATUS.IE_CANCELING)
                        {
                            completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                            return;
                        }
                        completed(EndInspectionEquipmentParam.OK);
                        return;
                    }
                    // An unzip failure logs the job id and ends like a download failure:
                    // IEParamLevel when loading, FINALIZE_NO_NEED otherwise.
                    Logger.Error("UnZipFile failed: ID={0}", JobId.ToString());
                    if (isload)
                    {
                        completed(IEParamLevel);
                        return;
                    }
                    else
                    {
                        completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                        return;
                    }
                }
                else if (downLoadFileResult == ServiceResult.FileLockError)
                {
                    // A lock error on the page-move path reports FINALIZE_NO_NEED first and shows
                    // the unauthorized-access message afterwards, but only when isFirst is set.
                    // The loading path shows no message.
                    Logger.Error("ServiceLocator.File.GetProfile: ServiceResult.FileLockError");
                    if (isload)
                    {
                        completed(IEParamLevel);
                        return;
                    }
                    else
                    {
                        completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                        if (isFirst)
                        {
                            AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fileName);
                        }
                    }
                }
                else if (downLoadFileResult == ServiceResult.Error && fileName != string.Empty)
                {
                    // A general error is handled like a lock error only when a file name came
                    // back, and it shows the same message key. A general error with an empty name
                    // falls to the last branch, which only logs.
                    Logger.Error("ServiceLocator.File.GetProfile: ServiceResult.Error");
                    if (isload)
                    {
                        completed(IEParamLevel);
                        return;
                    }
                    else
                    {
                        completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                        if (isFirst)
                        {
                            AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fileName);
                        }
                    }
                }
                else
                {
                    // Any other download result, including a general error without a file name,
                    // logs and ends with the failure value chosen by isload, with no message to
                    // the operator.
                    Logger.Error("ServiceLocator.File.GetProfile: Other Error");
                    if (isload)
                    {
                        completed(IEParamLevel);
                        return;
                    }
                    else
                    {
                        completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                        return;
                    }
                }
            });

        }

        /// <summary>
        /// Create hashtable input data.
        /// </summary>
        /// <param name="doInitMinifinisher">Perform execution of Mini-Finisher</param>
        /// <param name="completed">Return processing result</param>
        private void CreatImageData(bool doInitMinifinisher, Action<EndInspectionEquipmentParam> completed)
        {
            // A canceling state in either progress status stops before any work is done.
            // doInitMinifinisher chooses the reply here the same way isload does in
            // GetAllFileWithService.
            if (PageMoveProgressStatus == (int)IE_STATUS.IE_CANCELING || ProgressStatus == (int)IE_STATUS.IE_CANCELING)
            {
                if (doInitMinifinisher)
                {
                    completed(IEParamLevel);
                    return;
                }
                else
                {
                    completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                    return;
                }
            }
            // With doInitMinifinisher set, the full opening path runs: mini-finisher init, the
            // special-toner question, the total-adjustment read and the special-toner reload.
            // Otherwise only the page's TRC and DLP data are read.
            if (doInitMinifinisher)
            {
                ProgressStatus = (int)IE_STATUS.IE_ANCHORPOINT;
                // A failed InitMiniFinisher ends opening with IEParamLevel still at its starting
                // stage, so the caller can tell that nothing further was done.
                if (!InitMiniFinisher())
                {
                    Logger.Error("InitMiniFinisher failed: id={0}", JobId);
                    completed(IEParamLevel);
                    return;
                }
                // IEParamLevel advances by adding one to its underlying integer, so each finished
                // stage moves it to the next value. For example, a level whose integer is 3
                // becomes 4 here, and the later stages raise it again in the same way.
                IEParamLevel = (EndInspectionEquipmentParam)((int)IEParamLevel + 1);
                AddProgressStep();
                ProgressStatus = (int)IE_STATUS.IE_ANCHORPOINT_MULTIPLYING;
                string StrSTColorMsg = string.Empty;
                // GetSTColor reads the page's special-toner colour before GetQuestionMsg checks
                // it. The step counter and cancel test follow before the question is built.
                GetSTColor(PageNo, (uint)JobType);

                AddProgressStep();
                if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                {
                    completed(IEParamLevel);
                    return;
                }
                // GetQuestionMsg fills StrSTColorMsg through the ref. On QuestionMsg_SHOW the
                // operator answers a Yes/No question; any other result takes the branch that runs
                // the same chain without asking.
                var result = GetQuestionMsg(ref StrSTColorMsg, true);
                if (result == QuestionMsg_RESULT.QuestionMsg_SHOW)
                {
                    AsyncMessage.ShowMessageQuestion((s, e) =>
                    {
                        // checkpinkForMagenta receives whether the answer was No. A false callback
                        // flag ends opening with the current IEParamLevel, and a true flag clears
                        // both editor warnings through SetProperty so that bindings are notified.
                        checkpinkForMagenta(e.result == AsyncMessageResult.No, true, JobType, IsPageMoveShowMsg, itemsource =>
                        {
                            if (itemsource)
                            {
                                SetProperty(r => r.IsIeSTWarning, false);
                                SetProperty(r => r.IsMSWarning, false);
                            }
                            else
                            {
                                completed(IEParamLevel);
                                return;
                            }
                            // As written, ModuleDspQuestionTrue returns true, so its stop callback
                            // is never invoked here and the flow goes on to the correction-pattern
                            // stage.
                            if (!ModuleDspQuestionTrue(() =>
                            {
                                completed(IEParamLevel);
                            }))
                            {
                                return;
                            }
                            ProgressStatus = (int)IE_STATUS.IE_GETCORPATTERN;
                            // Only print, copy and scan jobs go on to read the job-wide adjustment
                            // and reach the special-toner stage.
                            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PRINT || JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_COPY || JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_SCAN_JOB)
                            {
                                // StoreMiniFinisherTotalAdjInfo refreshes the adjustment
                                // properties from the job-wide TRC data before IEParamLevel
                                // advances past this stage.
                                StoreMiniFinisherTotalAdjInfo();
                                IEParamLevel = (EndInspectionEquipmentParam)((int)IEParamLevel + 1);
                                AddProgressStep();
                                if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                                {
                                    completed(IEParamLevel);
                                    return;
                                }
                                // This second checkpinkForMagenta call always passes false as its
                                // first argument. A false flag from it ends opening with
                                // STCOLOR_FINALIZE instead of the current level.
                                checkpinkForMagenta(false, true, JobType, IsPageMoveShowMsg, continueFlag =>
                                {
                                    if (continueFlag)
                                    {
                                        ProgressStatus = (int)IE_STATUS.IE_STCOLOR;

                                        if ((e.result == AsyncMessageResult.Yes)
                                            && (IsUseSpTonerChecked) || IsSpColorFrontOverLay || IsSpColorBackOverLay)
                                        {
                                            // Only the curve option data for the page is written
                                            // to the job, and any result but OK is treated as a
                                            // write failure.
                                            ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, JobId, MEM_ID_DUMMY, GetCurveOptInfoData(PageNo), 0, result2 =>
                                            {
                                                if (result2 != JobPropServiceResult.OK)
                                                {
                                                    AsyncMessage.ShowErrorMessage(null, "common_WriteError");
                                                    Logger.Error("Call IMagellan SetProperty Failed ID = {0},ret = {1}", JobId, result2);
                                                    completed(IEParamLevel);
                                                    return;
                                                }
                                                ReloadSTColor();
                                            });
                                            // The return stops the direct path when the job write
                                            // is made, so ReloadSTColor runs once, from the write
                                            // callback, and only after the write reported OK.
                                            return;
                                        }
                                        ReloadSTColor();
                                        // The reload runs after the job write has answered, or at once when nothing is written.
                                        void ReloadSTColor()
                                        {
                                        // The special-toner values are reloaded only when
                                        // IEParamLevel carries the STCOLOR_RELOAD flag. Without
                                        // that flag, opening ends here with the current level.
                                        if (!IEParamLevel.HasFlag(EndInspectionEquipmentParam.STCOLOR_RELOAD))
                                        {
                                            completed(IEParamLevel);
                                            return;
                                        }
                                        else
                                        {
                                            // GetSTColor runs again for the page, and then the job
                                            // properties are fetched so the colours stored with
                                            // the job replace the values held by the editor.
                                            GetSTColor(PageNo, (uint)JobType);
                                            AddProgressStep();
                                            if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                                            {
                                                completed(IEParamLevel);
                                                return;
                                            }
                                            ServiceLocator.Job.GetJobProps(JobId, _memberId, (result3, jobInfoTemp) =>
                                            {
                                                AddProgressStep();
                                                if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                                                {
                                                    completed(IEParamLevel);
                                                    return;
                                                }
                                                // SetSpTonerVaule is given true on the question
                                                // path, matching QuestionSetSTColor's call after an
                                                // answered question.
                                                SetSpTonerVaule(true);
                                                if (result3 == ServiceResult.OK)
                                                {
                                                    // For each side the ST_COLOR key is read first and
                                                    // the SPO_TONER key second, so with that side's
                                                    // overlay on the overlay colour wins. For example,
                                                    // front overlay on with both front keys present
                                                    // leaves IeSTColorFront at SPO_TONER_COLOR_FRONT. A
                                                    // missing key leaves the property unchanged.
                                                    if (jobInfoTemp.Contains("ST_COLOR_FRONT"))
                                                        IeSTColorFront = jobInfoTemp.Get<int>("ST_COLOR_FRONT");

                                                    if (IsSpColorFrontOverLay && jobInfoTemp.Contains("SPO_TONER_COLOR_FRONT"))
                                                        IeSTColorFront = jobInfoTemp.Get<int>("SPO_TONER_COLOR_FRONT");

                                                    if (jobInfoTemp.Contains("ST_COLOR_BACK"))
                                                        IeSTColorBack = jobInfoTemp.Get<int>("ST_COLOR_BACK");

                                                    if (IsSpColorBackOverLay && jobInfoTemp.Contains("SPO_TONER_COLOR_BACK"))
                                                        IeSTColorBack = jobInfoTemp.Get<int>("SPO_TONER_COLOR_BACK");
                                                }
                                                else if (result3 == ServiceResult.IotOff)
                                                {
                                                    // When the device reports IotOff, the first entry in
                                                    // DeviceInfo.Items is marked as powered off.
                                                    DeviceInfo.Items[0].Status.Status = PrinterStatus.PowerOff;
                                                    return;
                                                }
                                                else
                                                {
                                                    // Any other fetch result logs and ends with the
                                                    // current level, before the correction-pattern
                                                    // stage.
                                                    Logger.Error("common_GetError method GetProperty return the code 2");
                                                    completed(IEParamLevel);
                                                    return;

                                                }
                                                if (!ModuleDspQuestionTrue(() =>
                                                {
                                                    completed(IEParamLevel);
                                                }))
                                                {
                                                    return;
                                                }
                                                // After the colours are in place the status moves to
                                                // the correction-pattern stage and IEParamLevel
                                                // advances once more.
                                                ProgressStatus = (int)IE_STATUS.IE_GETCORPATTERN;
                                                IEParamLevel = (EndInspectionEquipmentParam)((int)IEParamLevel + 1);
                                                // For print and copy, the page TRC values are pushed
                                                // into the bindable properties and _jobInfoDict is
                                                // reset before another job-properties fetch. For
                                                // scan jobs the status only moves to IE_SAVEINFO.
                                                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PRINT || JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_COPY)
                                                {
                                                    SetTrcProperty();
                                                    ProgressStatus = (int)IE_STATUS.IE_SAVEINFO;
                                                    ResetJobInfoDict();
                                                    ServiceLocator.Job.GetJobProps(JobId, _memberId, (result4, jobInfoTemp2) =>
                                                    {
                                                        AddProgressStep();
                                                        if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                                                        {
                                                            completed(IEParamLevel);
                                                            return;
                                                        }
                                                    });
                                                }
                                                else if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_SCAN_JOB)
                                                {
                                                    ProgressStatus = (int)IE_STATUS.IE_SAVEINFO;
                                                }
                                                completed(IEParamLevel);
                                            });
                                        }
                                        }
                                    }
                                    else
                                    {
                                        completed(EndInspectionEquipmentParam.STCOLOR_FINALIZE);
                                    }
                                });
                            }
                        });
                    },
                    (int)ASyncMessageButtons.YesNo, StrSTColorMsg);
                    return;
                }
                else
                {
                    // Without a question, checkpinkForMagenta is given true, and the chain matches
                    // the question path except for two points. No job write is made, so the reload
                    // depends only on the STCOLOR_RELOAD flag, and SetSpTonerVaule receives false.
                    checkpinkForMagenta(true, true, JobType, IsPageMoveShowMsg, continueFlag =>
                    {
                        if (continueFlag)
                        {
                            SetProperty(r => r.IsIeSTWarning, false);
                            SetProperty(r => r.IsMSWarning, false);
                        }
                        else
                        {
                            completed(IEParamLevel);
                            return;
                        }

                        if (!ModuleDspQuestionTrue(() =>
                        {
                            completed(IEParamLevel);
                        }))
                        {
                            return;
                        }
                        ProgressStatus = (int)IE_STATUS.IE_GETCORPATTERN;
                        if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PRINT || JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_COPY || JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_SCAN_JOB)
                        {
                            // Total adjustment is read before the level advances, as on the
                            // question path, and the cancel test follows the progress step.
                            StoreMiniFinisherTotalAdjInfo();
                            IEParamLevel = (EndInspectionEquipmentParam)((int)IEParamLevel + 1);
                            AddProgressStep();
                            if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                            {
                                completed(IEParamLevel);
                                return;
                            }

                            // A false flag from this call ends opening with STCOLOR_FINALIZE. A
                            // true flag moves to the special-toner stage.
                            checkpinkForMagenta(false, true, JobType, IsPageMoveShowMsg, stColorFlag =>
                            {
                                if (stColorFlag)
                                {
                                    ProgressStatus = (int)IE_STATUS.IE_STCOLOR;
                                    if (!IEParamLevel.HasFlag(EndInspectionEquipmentParam.STCOLOR_RELOAD))
                                    {
                                        completed(IEParamLevel);
                                        return;
                                    }
                                    else
                                    {
                                        GetSTColor(PageNo, (uint)JobType);
                                        AddProgressStep();
                                        if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                                        {
                                            completed(IEParamLevel);
                                            return;
                                        }
                                        ServiceLocator.Job.GetJobProps(JobId, _memberId, (result3, jobInfoTemp) =>
                                        {
                                            AddProgressStep();
                                            if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                                            {
                                                completed(IEParamLevel);
                                                return;
                                            }
                                            SetSpTonerVaule(false);
                                            if (result3 == ServiceResult.OK)
                                            {
                                                // Same precedence as on the question path: a side's
                                                // overlay key, read second, replaces its plain
                                                // colour key when that side's overlay is on.
                                                if (jobInfoTemp.Contains("ST_COLOR_FRONT"))
                                                {
                                                    IeSTColorFront = jobInfoTemp.Get<int>("ST_COLOR_FRONT");
                                                }

                                                if (IsSpColorFrontOverLay && jobInfoTemp.Contains("SPO_TONER_COLOR_FRONT"))
                                                {
                                                    IeSTColorFront = jobInfoTemp.Get<int>("SPO_TONER_COLOR_FRONT");
                                                }

                                                if (jobInfoTemp.Contains("ST_COLOR_BACK"))
                                                {
                                                    IeSTColorBack = jobInfoTemp.Get<int>("ST_COLOR_BACK");
                                                }

                                                if (IsSpColorBackOverLay && jobInfoTemp.Contains("SPO_TONER_COLOR_BACK"))
                                                {
                                                    IeSTColorBack = jobInfoTemp.Get<int>("SPO_TONER_COLOR_BACK");
                                                }
                                            }
                                            else if (result3 == ServiceResult.IotOff)
                                            {
                                                DeviceInfo.Items[0].Status.Status = PrinterStatus.PowerOff;
                                                return;
                                            }
                                            else
                                            {
                                                Logger.Error("common_GetError method GetProperty return the code 2");
                                                completed(IEParamLevel);
                                                return;

                                            }
                                            if (!ModuleDspQuestionTrue(() =>
                                            {
                                                completed(IEParamLevel);
                                            }))
                                            {
                                                return;
                                            }
                                            ProgressStatus = (int)IE_STATUS.IE_GETCORPATTERN;
                                            IEParamLevel = (EndInspectionEquipmentParam)((int)IEParamLevel + 1);
                                            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PRINT || JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_COPY)
                                            {
                                                SetTrcProperty();
                                                ProgressStatus = (int)IE_STATUS.IE_SAVEINFO;
                                                ResetJobInfoDict();
                                                ServiceLocator.Job.GetJobProps(JobId, _memberId, (result4, jobInfoTemp2) =>
                                                {
                                                    AddProgressStep();
                                                    if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                                                    {
                                                        completed(IEParamLevel);
                                                        return;
                                                    }
                                                    // The second fetch's result is checked here. OK goes
                                                    // on to completed, IotOff marks the first device
                                                    // powered off, and any other result logs and ends
                                                    // with the current level.
                                                    if (result4 == ServiceResult.OK)
                                                    {
                                                    }
                                                    else if (result4 == ServiceResult.IotOff)
                                                    {
                                                        DeviceInfo.Items[0].Status.Status = PrinterStatus.PowerOff;
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        Logger.Error("common_GetError method GetProperty return the code 3");
                                                        completed(IEParamLevel);
                                                        return;

                                                    }
                                                    completed(IEParamLevel);
                                                });
                                            }
                                            else if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_SCAN_JOB)
                                            {
                                                ProgressStatus = (int)IE_STATUS.IE_SAVEINFO;
                                            }
                                            completed(IEParamLevel);
                                        });
                                    }
                                }
                                else
                                {
                                    completed(EndInspectionEquipmentParam.STCOLOR_FINALIZE);
                                }
                            });
                        }
                    });
                }
            }
            else
            {
                // The page number is captured once, so GetTrcInfoData and GetDlpInfoData in this
                // branch use the same page.
                int pageNum = PageNo;
                ProgressStatus = ANCHORPOINT_MULTIPLYING;
                if (GetTrcInfoData(pageNum))
                {
                    AddProgressStep();
                    if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                    {
                        completed(IEParamLevel);
                        return;
                    }
                    if (doInitMinifinisher)
                    {
                        SetTrcProperty();
                        ProgressStatus = (int)IE_STATUS.IE_SAVEINFO;
                        ResetJobInfoDict();
                        ServiceLocator.Job.GetJobProps(JobId, _memberId, (result, jobInfoTemp2) =>
                        {
                            AddProgressStep();
                            if (ProgressStatus == (int)IE_STATUS.IE_CANCELING)
                            {
                                completed(IEParamLevel);
                                return;
                            }
                            completed(IEParamLevel);
                        });
                        return;
                    }
                    // Toner checked states and colour-concentration items are refreshed only when
                    // the first device reports special-toner support.
                    if (DeviceInfo.Items[0].SpTonerSupported)
                    {
                        SetCMYKSTTonerCheckedStatus();
                        SetColorConcentrationItemData();
                    }

                    // GetDlpInfoData's boolean picks the reply: true gives IEParamLevel and false
                    // gives FINALIZE_NO_NEED. It may answer later, after the device-link check
                    // finishes.
                    GetDlpInfoData(pageNum, result =>
                    {
                        completed(result ? IEParamLevel : EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                    });
                    return;
                }
                // A failed TRC read logs the job id and sets the error status before the reply is
                // chosen.
                Logger.Error("GetTrcInfoData failed: id={0}", JobId);
                ProgressStatus = (int)IE_STATUS.IE_ERROR;
                if (doInitMinifinisher)
                {
                    completed(IEParamLevel);
                    return;
                }
                completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);

            }
        }

        /// <summary>
        ///   <para>Determine whether the data with the specified file name exists.</para>
        /// </summary>
        /// <param name="searchFileName">Search file name</param>
        /// <returns>true:Exists false:Does not exist.</returns>
        public bool AdjudgementCollectPageDataExist(string searchFileName)
        {
            bool flag = false;
            // Server sources check SERVICE_IE_PATH and build the file path from it. Other sources
            // check that LOCAL_IE_PATH exists but build the file path from IEFilePath.
            string folderName = LOCAL_IE_PATH;
            if (SourceType == IESourceType.Server)
            {
                folderName = SERVICE_IE_PATH;
            }
            DirectoryInfo directoryInfo = new DirectoryInfo(folderName);
            // When the folder checked does not exist, the result is false without any file test.
            if (directoryInfo.Exists)
            {
                StringBuilder sb = new StringBuilder();
                if (SourceType == IESourceType.Server)
                {
                    sb.Append(folderName);
                }
                else
                {
                    sb.Append(IEFilePath);
                }
                // searchFileName is appended directly with no separator added, so the folder value
                // must end with one. For example, a folder X\ and a name a.dat give X\a.dat.
                sb.Append(searchFileName);
                if (File.Exists(sb.ToString()))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        ///   <para>Check the photo profile name to show.</para>
        /// </summary>
        /// <returns>The photo profile name to show.</returns>
        private string CheckPhotoProfileName()
        {
            // Returns the photo curve name only while photo adjustment is checked, and an empty
            // string otherwise.
            if (IsUserAdjustmentPhotoChecked == true)
            {
                return UserAdjustmentPhotoCurveName;
            }
            return string.Empty;
        }

        /// <summary>
        ///   <para>Check the text profile name to show.</para>
        /// </summary>
        /// <returns>The text profile name to show.</returns>
        private string CheckTextProfileName()
        {
            // A text profile name is returned only while photo-and-text is enabled. If the photo
            // setting also applies to text, the photo name is returned, which is empty unless
            // photo adjustment is checked. Otherwise the text curve name is returned when text
            // adjustment is checked, and an empty string in every remaining case.
            if (IsUserAdjustmentPhotoAndTextEnable == true)
            {
                if (IsUserAdjustmentPhotoAndTextChecked == true)
                {
                    return CheckPhotoProfileName();
                }
                else if (IsUserAdjustmentTextChecked == true)
                {
                    return UserAdjustmentTextCurveName;
                }
                return string.Empty;                
            }
            return string.Empty;
        }

        /// <summary>
        ///   <para>Set profile file path of a profile.</para>
        /// </summary>
        /// <param name="profileName">Profile name</param>
        /// <param name="fileType">File type which the profile belongs to</param>
        /// <returns>Profile file path</returns>
        private string SetProfileName(string profileName, string fileType = "UAC")
        {
            StringBuilder sb = new StringBuilder();
            // For server sources IEFilePath itself is overwritten with SERVICE_IE_PATH. Later
            // readers of IEFilePath, such as AdjudgementCollectPageDataExist, see that value too.
            if (SourceType == IESourceType.Server)
            {
                IEFilePath = SERVICE_IE_PATH;
            }
            // The path is IEFilePath, then the file type and a backslash, then the name and .dat.
            // With the default type, the name P gives IEFilePath followed by UAC\P.dat, so
            // IEFilePath must end with a separator.
            sb.Append(IEFilePath);
            sb.Append(fileType + "\\");
            sb.Append(profileName);
            sb.Append(".dat");
            return sb.ToString();
        }

        /// <summary>
        /// Get uac anchor point.
        /// </summary>
        /// <param name="uacAnchorPoint">Anchor point.</param>
        private void GetUacAnchorPointData(ref XYZ_IEMINIFINISHER_ANCHOR_T uacAnchorPoint)
        {
            // In the EDIT page kind the four curve slots take collections 0 to 3 in order. In any
            // other kind the order is rotated, so slots 1 to 4 take collections 1, 2, 3 and 0.
            if (UserTrcPropModel.PageKind == Cms.UserTRC.Models.ShowPageKind.EDIT)
            {
                // The count passes through its string form into ushort.Parse, which gives the same
                // number. Each point array has MF_ANCH_MAX slots, and the loop fills the first
                // count of them, so the count must not exceed MF_ANCH_MAX.
                uacAnchorPoint.anchorCount1 = ushort.Parse(UserTrcPropModel.Collection[0].ControlPointCollection.Count.ToString());
                uacAnchorPoint.anchorPoint1 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
                for (int i = 0; i < uacAnchorPoint.anchorCount1; i++)
                {
                    // In and out values are multiplied by ten and cast to short, which drops the
                    // fraction. For example, an in value of 12.34 gives 123.4 and is stored as
                    // 123.
                    uacAnchorPoint.anchorPoint1[i].x = (short)(UserTrcPropModel.Collection[0].ControlPointCollection[i].InValue * 10);
                    uacAnchorPoint.anchorPoint1[i].y = (short)(UserTrcPropModel.Collection[0].ControlPointCollection[i].OutValue * 10);
                }

                uacAnchorPoint.anchorCount2 = ushort.Parse(UserTrcPropModel.Collection[1].ControlPointCollection.Count.ToString());
                uacAnchorPoint.anchorPoint2 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
                for (int i = 0; i < uacAnchorPoint.anchorCount2; i++)
                {
                    uacAnchorPoint.anchorPoint2[i].x = (short)(UserTrcPropModel.Collection[1].ControlPointCollection[i].InValue * 10);
                    uacAnchorPoint.anchorPoint2[i].y = (short)(UserTrcPropModel.Collection[1].ControlPointCollection[i].OutValue * 10);
                }

                uacAnchorPoint.anchorCount3 = ushort.Parse(UserTrcPropModel.Collection[2].ControlPointCollection.Count.ToString());
                uacAnchorPoint.anchorPoint3 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
                for (int i = 0; i < uacAnchorPoint.anchorCount3; i++)
                {
                    uacAnchorPoint.anchorPoint3[i].x = (short)(UserTrcPropModel.Collection[2].ControlPointCollection[i].InValue * 10);
                    uacAnchorPoint.anchorPoint3[i].y = (short)(UserTrcPropModel.Collection[2].ControlPointCollection[i].OutValue * 10);
                }

                uacAnchorPoint.anchorCount4 = ushort.Parse(UserTrcPropModel.Collection[3].ControlPointCollection.Count.ToString());
                uacAnchorPoint.anchorPoint4 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
                for (int i = 0; i < uacAnchorPoint.anchorCount4; i++)
                {
                    uacAnchorPoint.anchorPoint4[i].x = (short)(UserTrcPropModel.Collection[3].ControlPointCollection[i].InValue * 10);
                    uacAnchorPoint.anchorPoint4[i].y = (short)(UserTrcPropModel.Collection[3].ControlPointCollection[i].OutValue * 10);
                }
            }
            else
            {
                // Same conversion as the EDIT case, only with the rotated collection order.
                // Collection 0 ends up in the fourth slot.
                uacAnchorPoint.anchorCount1 = ushort.Parse(UserTrcPropModel.Collection[1].ControlPointCollection.Count.ToString());
                uacAnchorPoint.anchorPoint1 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
                for (int i = 0; i < uacAnchorPoint.anchorCount1; i++)
                {
                    uacAnchorPoint.anchorPoint1[i].x = (short)(UserTrcPropModel.Collection[1].ControlPointCollection[i].InValue * 10);
                    uacAnchorPoint.anchorPoint1[i].y = (short)(UserTrcPropModel.Collection[1].ControlPointCollection[i].OutValue * 10);
                }

                uacAnchorPoint.anchorCount2 = ushort.Parse(UserTrcPropModel.Collection[2].ControlPointCollection.Count.ToString());
                uacAnchorPoint.anchorPoint2 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
                for (int i = 0; i < uacAnchorPoint.anchorCount2; i++)
                {
                    uacAnchorPoint.anchorPoint2[i].x = (short)(UserTrcPropModel.Collection[2].ControlPointCollection[i].InValue * 10);
                    uacAnchorPoint.anchorPoint2[i].y = (short)(UserTrcPropModel.Collection[2].ControlPointCollection[i].OutValue * 10);
                }

                uacAnchorPoint.anchorCount3 = ushort.Parse(UserTrcPropModel.Collection[3].ControlPointCollection.Count.ToString());
                uacAnchorPoint.anchorPoint3 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
                for (int i = 0; i < uacAnchorPoint.anchorCount3; i++)
                {
                    uacAnchorPoint.anchorPoint3[i].x = (short)(UserTrcPropModel.Collection[3].ControlPointCollection[i].InValue * 10);
                    uacAnchorPoint.anchorPoint3[i].y = (short)(UserTrcPropModel.Collection[3].ControlPointCollection[i].OutValue * 10);
                }

                uacAnchorPoint.anchorCount4 = ushort.Parse(UserTrcPropModel.Collection[0].ControlPointCollection.Count.ToString());
                uacAnchorPoint.anchorPoint4 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
                for (int i = 0; i < uacAnchorPoint.anchorCount4; i++)
                {
                    uacAnchorPoint.anchorPoint4[i].x = (short)(UserTrcPropModel.Collection[0].ControlPointCollection[i].InValue * 10);
                    uacAnchorPoint.anchorPoint4[i].y = (short)(UserTrcPropModel.Collection[0].ControlPointCollection[i].OutValue * 10);
                }
            }
            // Slots 5 and 6 get arrays of MF_ANCH_MAX default points, and their counts are not set
            // by this method.
            uacAnchorPoint.anchorPoint5 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
            uacAnchorPoint.anchorPoint6 = new XYZ_IEMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        }

        /// <summary>
        /// Get profile information and prepare the profile
        /// </summary>
        /// <param name="profileName">The profile name which is to be obtained</param>
        /// <param name="type">Profile type </param>
        /// <param name="getProfileInfoResult">The action when Get GetProfileInfo</param>
        public void GetProfileInfo(string profileName, string type, Action<bool> getProfileInfoResult)
        {
            // ProfileName and ProfileType are written into the shared _jobInfoDict. They stay
            // there for the GetProfile request below and for any later use of that dictionary.
            _jobInfoDict.Set("ProfileName", profileName);
            _jobInfoDict.Set("ProfileType", type);

            ResourceProxy.GetProfilePathInfo(_jobInfoDict, (getProfilePathInfoResult, propDict) =>
            {
                if (ResourceResult.OK == getProfilePathInfoResult)
                {
                    // For server sources the successful path lookup is enough, and true is
                    // reported without any download.
                    if (SourceType == IESourceType.Server)
                    {
                        getProfileInfoResult(true);
                        return;
                    }
                    else
                    {
                        DateTime startTime = DateTime.Now;
                        // TempFolderName is set only when absent, as in GetAllFileWithService, so
                        // an earlier folder choice is kept.
                        if (!_jobInfoDict.Contains("TempFolderName"))
                        {
                            _jobInfoDict.Set("TempFolderName", LOCAL_IE_PATH);
                        }
                    //Service:GetProfile.
                    ServiceLocator.File.GetProfile(_jobInfoDict, null, (downLoadFileResult, fileName) =>
                        {
                        //Service:GetProfile.End
                        TimeSpend(startTime, "GetProfile(GetProfileInfo)");
                            if (ServiceResult.OK == downLoadFileResult)
                            {
                                if (UnZipFile(fileName))
                                {
                                    // The reported value is the result of the last rename
                                    // performed. That is the DLP or user-adjust rename when
                                    // propDict names a temporary file, and otherwise the image and
                                    // text rename.
                                    bool ret = RevertImgTxtUserTrcTempName(ConvertSbyteToString(_trcInfoStruct.imgUacRscName), ConvertSbyteToString(_trcInfoStruct.textUacRscName));

                                    if (propDict.Contains("DLPTempName"))
                                    {
                                        ret = RevertTempName(propDict.Get<string>("DLPTempName"), profileName, type);
                                    }
                                    if (propDict.Contains("UserAdjustTempName"))
                                    {
                                        ret = RevertTempName(propDict.Get<string>("UserAdjustTempName"), profileName, type);
                                    }
                                    getProfileInfoResult(ret);
                                    return;
                                }
                                Logger.Error("UnZip File Is Failed.");
                                getProfileInfoResult(false);
                                return;
                            }
                            else if (ServiceResult.FileLockError == downLoadFileResult)
                            {
                                Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.FileLockError");
                                getProfileInfoResult(false);
                                // On a lock error the callback receives false before the
                                // unauthorized-access message is shown.
                                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fileName);
                                return;
                            }
                            else if ((ServiceResult.Error == downLoadFileResult))
                            {
                                // A general error with a file name shows the general-exception
                                // message. With an empty name it falls through to the generic
                                // failure log below.
                                if (fileName != string.Empty)
                                {
                                    Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.Error");
                                    getProfileInfoResult(false);
                                    AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fileName);
                                    return;
                                }
                            }
                            Logger.Error("Get Profile Is Failed.");
                            getProfileInfoResult(false);
                            return;
                        });
                    }
                }
                else
                {
                    Logger.Error("Get ProfilePathInfo Is Failed.");
                    getProfileInfoResult(false);
                    return;
                }
            });
        }

        /// <summary>
        /// Get DLP profile data
        /// </summary>
        /// <param name="pageNum">Page Num</param>
        /// <param name="completed">Complete callback</param>
        public void GetDlpInfoData(int pageNum, Action<bool> completed)
        {
            // On a Kernel engine the input profile is hidden and no warning or CMYK data is read;
            // completion is true.
            if (UPRTStructuresEnum.UPD_ENGINE.Kernel == DeviceInfo.Items[0].EngineType)
            {
                IsInputProfileShow = Visibility.Collapsed;
                completed(true);
                return;
            }
            // Warning feature info is stored only when it is read successfully. A failure ends
            // with false before CMYK correction is read.
            int warningFeatureInfo = 0;
            if (GetWarningFeatureInfo(pageNum, ref warningFeatureInfo))
            {
                WarningFeatureInfo = warningFeatureInfo;
            }
            else
            {
                Logger.Error("GetWarningFeatureInfo failed: id={0}", JobId);
                completed(false);
                return;
            }
            XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo = default(XYZ_CMYKCORRECT_INFO_T);
            if (GetCmykCorrection(pageNum, ref cmykCorrectInfo))
            {
                CmykProfileType = cmykCorrectInfo.cmykProfileType;
                // A cmykProfileType of 0 takes the device-link branch. Any other value shows the
                // input profile name with editing disabled.
                if (cmykCorrectInfo.cmykProfileType == 0)
                {
                    UsePdfXProfile = Convert.ToBoolean(cmykCorrectInfo.usePdfXProfile);
                    ColorMode = (CommonInfoEnum.COMM_COLOR_MODE)cmykCorrectInfo.colorMode;
                    SpotColorOverlapPriority = Convert.ToBoolean(cmykCorrectInfo.spotColorOverlapPriority);
                    CmykColorCorrectionSystem = Convert.ToBoolean(cmykCorrectInfo.cmykColorCorrectionSystem);
                    // The backing field is set and the change is raised by hand under the name
                    // CmykDeviceLinkProfile, rather than through the property setter.
                    _cmykDeviceLinkProfile = ConvertSbyteToString(cmykCorrectInfo.deviceLinkProfileName);
                    OnPropertyChanged("CmykDeviceLinkProfile");
                    IsInputProfileShow = Visibility.Collapsed;
                    // The device-link list is fetched only when a profile name is present, to
                    // check that the profile still exists. In that case completion comes from the
                    // asynchronous callback, not from this method.
                    if (!string.IsNullOrEmpty(_cmykDeviceLinkProfile))
                    {
                        PropDict propDictionary = new PropDict();
                        propDictionary.Add("IotId", (int)DeviceInfo.Items[0].Id);
                        propDictionary.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                        // The context holds the page and completed so that
                        // OnDeviceLinkNotFoundAnswered or OnProfileInfoReceived can end the chain
                        // once the resource queries answer.
                        CmykCorrectionContext deviceLinkCheck = new CmykCorrectionContext();
                        deviceLinkCheck.owner = this;
                        deviceLinkCheck.pageNum = pageNum;
                        deviceLinkCheck.completed = completed;
                        ResourceProxy.GetDeviceLinkProfileResourceList(propDictionary, deviceLinkCheck.OnDeviceLinkListReceived);
                        return;
                    }
                    completed(true);
                    return;
                }
                // Non-zero profile type: the input profile's name is shown but cannot be edited,
                // and completion is immediate.
                IsInputProfileEnabled = false;
                CmykImageProfileName = ConvertSbyteToString(cmykCorrectInfo.inputProfileName);
                IsInputProfileShow = Visibility.Visible;
                completed(true);
                return;
            }
            Logger.Error("GetCmykCorrection failed: id={0}", JobId);
            completed(false);
        }

        /// <summary>
        /// Set UAC attribute information
        /// </summary>
        public void SetTrcProperty()
        {
            // Each value goes straight to its backing field and the change is raised right after,
            // instead of being assigned through its property.
            _isUserAdjustmentPhotoChecked = Convert.ToBoolean(_trcInfoStruct.imgUacApply);
            OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);

            _isUserAdjustmentPhotoAndTextChecked = Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText);
            OnPropertyChanged(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY);
            // The photo-and-text choice is also stored per page, keyed by the page number as text.
            // For example, page 3 is stored under "3".
            _pagePhotoAndTextCheckedInfoDict.Set(PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);
            _isUserAdjustmentTextChecked = Convert.ToBoolean(_trcInfoStruct.textUacApply);
            OnPropertyChanged(ISUSERADJUSTMENTTEXTCHECKED_KEY);

            _isPageAdjustmentChecked = Convert.ToBoolean(_trcInfoStruct.adjustPerPage);
            OnPropertyChanged(nameof(IsPageAdjustmentChecked));

            _userAdjustmentPhotoCurveName = ConvertSbyteToString(_trcInfoStruct.imgUacRscName);
            OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);

            _userAdjustmentTextCurveName = ConvertSbyteToString(_trcInfoStruct.textUacRscName);
            OnPropertyChanged(USERADJUSTMENTTEXTCURVENAME_KEY);

            // Brightness
            _brightnessAdjustment = _trcInfoStruct.brightnessNum - 5;
            // The brightness field above holds brightnessNum minus five, so a stored 5 becomes 0
            // and a stored 7 becomes 2.
            OnPropertyChanged(BRIGHTNESSADJUSTMENT_KEY);
        }

        /// <summary>
        /// Special-toner warning of the editor. The special-colour question on opening clears it
        /// once the operator has answered.
        /// </summary>
        public bool IsIeSTWarning
        {
            get { return _isIeSTWarning; }
            set
            {
                _isIeSTWarning = value;
                OnPropertyChanged("IsIeSTWarning");
            }
        }
        private bool _isIeSTWarning;

        /// <summary>
        /// Second warning of the editor, cleared together with IsIeSTWarning.
        /// </summary>
        public bool IsMSWarning
        {
            get { return _isMSWarning; }
            set
            {
                _isMSWarning = value;
                OnPropertyChanged("IsMSWarning");
            }
        }
        private bool _isMSWarning;

        /// <summary>
        /// Sets the model property that the expression names through its setter, so that the
        /// change is told as any other assignment is.
        /// </summary>
        private void SetProperty<T>(Expression<Func<InspectionEditorModel, T>> property, T value)
        {
            ((PropertyInfo)((MemberExpression)property.Body).Member).SetValue(this, value, null);
        }

        /// <summary>
        /// Whether opening goes on past the module question. No module question stands in this
        /// version (no message asks one), so nothing is asked and opening goes on; stopped is what
        /// the caller does when an answer stops it.
        /// </summary>
        private bool ModuleDspQuestionTrue(Action stopped)
        {
            return true;
        }

        /// <summary>
        /// Reads the mini finisher's job-wide (total) adjustment of the current page and stores it
        /// in the adjustment properties, as the page-adjustment update does.
        /// </summary>
        private void StoreMiniFinisherTotalAdjInfo()
        {
            // Properties are updated only when GetJobTrcInfoData succeeds for the current page.
            // Otherwise they keep their current values.
            if (GetJobTrcInfoData(PageNo))
            {
                SetTrcProperty();
            }
        }

        /// <summary>
        /// The special-toner options of the page that are written to the job: the colours of both
        /// sides, under the keys that the reload after the write reads back (the overlay keys only
        /// where that side's overlay is on). The values are those GetSTColor read for pageNo.
        /// </summary>
        private PropDict GetCurveOptInfoData(int pageNo)
        {
            // Example: with the front overlay on and the back overlay off, three keys are written:
            // ST_COLOR_FRONT, ST_COLOR_BACK, and SPO_TONER_COLOR_FRONT with the same value as the
            // first.
            PropDict curveOptInfo = new PropDict();
            curveOptInfo.Set<int>("ST_COLOR_FRONT", IeSTColorFront);
            curveOptInfo.Set<int>("ST_COLOR_BACK", IeSTColorBack);
            if (IsSpColorFrontOverLay)
            {
                curveOptInfo.Set<int>("SPO_TONER_COLOR_FRONT", IeSTColorFront);
            }
            if (IsSpColorBackOverLay)
            {
                curveOptInfo.Set<int>("SPO_TONER_COLOR_BACK", IeSTColorBack);
            }
            return curveOptInfo;
        }

        /// <summary>
        /// Holds the state of the device-link check started by GetDlpInfoData: the owning model,
        /// the page and the final callback. Its handlers run in turn as each resource query
        /// answers, and the chain ends in OnDeviceLinkNotFoundAnswered or OnProfileInfoReceived,
        /// which call completed.
        /// </summary>
        private sealed class CmykCorrectionContext
        {
            public InspectionEditorModel owner;
            public int pageNum;
            public Action<bool> completed;
            /// <summary>
            /// The delegate for OnProfileInfoReceived is created on first use and then reused
            /// through the null-coalescing assignment.
            /// </summary>
            public Action<bool> profileInfoCallback;

            /// <summary>
            /// Checks whether the job's CMYK device-link profile is in the list returned for the
            /// device. A failed query or an empty list counts as not found.
            /// </summary>
            internal void OnDeviceLinkListReceived(CmsResResult resultInfo, PropArray array)
            {
                // Not found is assumed first and cleared only when a list entry's Name equals the
                // profile name. For example, a list of A and B with profile B ends with
                // IsDeviceLinkFileNotFound false.
                if (resultInfo == CmsResResult.OK)
                {
                    owner.IsDeviceLinkFileNotFound = true;
                    if (array.Length != 0)
                    {
                        IEnumerable<DeviceLinkProfileItemModel> profiles = array.item.Select(x => new DeviceLinkProfileItemModel((PropDict)x, false));
                        foreach (DeviceLinkProfileItemModel profile in profiles)
                        {
                            owner.IsDeviceLinkFileNotFound = true;
                            if (profile.Name == owner.CmykDeviceLinkProfile)
                            {
                                owner.IsDeviceLinkFileNotFound = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    owner.IsDeviceLinkFileNotFound = true;
                }

                // A missing profile leads to a Yes/No question naming it. A profile that was found
                // goes on to the feedback-status query.
                if (owner.IsDeviceLinkFileNotFound)
                {
                    AsyncMessage.ShowMessageQuestion(new AsyncMessageViewBase.NotifyEventHandler(OnDeviceLinkNotFoundAnswered), "riv_devicelink_not_found_question", new object[] { owner.CmykDeviceLinkProfile });
                    return;
                }

                PropDict requestDict = new PropDict();
                requestDict.Add<int>("IotId", (int)DeviceInfo.Items[0].Id);
                requestDict.Add<string>("Name", owner._cmykDeviceLinkProfile);
                requestDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                ResourceProxy.GetFeedBackProfileList(requestDict, new Action<PropDict, VELDEVAN.PrintService.ResourceResult>(OnFeedBackProfileListReceived));
            }

            internal void OnDeviceLinkNotFoundAnswered(object sender, AsyncMessageNotifyEventArgs evt)
            {
                // Yes clears the profile name and writes the CMYK correction for the page, ending
                // true on success and false on failure. No cancels opening through the factory and
                // ends false.
                if (evt.result == AsyncMessageResult.Yes)
                {
                    owner.CmykDeviceLinkProfile = string.Empty;
                    if (!owner.SetCmykCorrection(pageNum))
                    {
                        Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", owner.JobId.ToString());
                        completed(false);
                        return;
                    }
                    completed(true);
                    return;
                }
                owner.factory.CancelOpening();
                completed(false);
            }

            internal void OnFeedBackProfileListReceived(PropDict resultDict, VELDEVAN.PrintService.ResourceResult getFeedBackProfileResult)
            {
                // On OK the feedback status is taken from the reply; a failed query sets it to
                // true.
                if (getFeedBackProfileResult == VELDEVAN.PrintService.ResourceResult.OK)
                {
                    owner._dviceLinkFeedBackStatus = resultDict.Get<bool>("FeedBackStatus");
                }
                else
                {
                    owner._dviceLinkFeedBackStatus = true;
                }

                // Profile files are fetched with type DLP only while the device-link name is
                // non-empty.
                if (!string.IsNullOrEmpty(owner.CmykDeviceLinkProfile))
                {
                    owner.GetProfileInfo(owner.CmykDeviceLinkProfile, "DLP", profileInfoCallback ?? (profileInfoCallback = new Action<bool>(OnProfileInfoReceived)));
                }
            }

            internal void OnProfileInfoReceived(bool getProfileInfoResult)
            {
                // The profile fetch result is passed straight to the completed callback given to
                // GetDlpInfoData.
                completed(getProfileInfoResult);
            }
        }
    }
}
