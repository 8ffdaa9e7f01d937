/*
 * Chains the inspection editor's asynchronous steps through small context classes that hold each
 * operation's state and pass results from one step to the next. A page move builds a mini finisher
 * image, then fetches a TRC file through ResourceProxy. If a named curve resource is missing, the
 * user is asked whether to fall back to default adjustment values. Opening follows a similar chain
 * that starts from CMYK correction. The save contexts react to SetJobProps results that need
 * raster or run deletion by asking the user and repeating the call, and report outcomes through
 * llo.completed, _loadCompleted or stored completion delegates.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        private sealed partial class PageMoveContext
        {
            /// <summary>
            /// Continues a page move when the mini finisher image worker finishes. Progress is
            /// advanced before the result is checked, so the step counts even when creation failed.
            /// </summary>
            internal void OnMiniFinisherImageCreated(object sender, RunWorkerCompletedEventArgs e)
            {
                InspectionEditorModel model = llo.ljb;
                model.AddProgressStep();
                // The outcome comes from MiniFinisherAsyncResult, not from the event args. On
                // failure, SetIeStatus recomputes the status and the move ends with
                // FINALIZE_NO_NEED.
                if (!model.MiniFinisherAsyncResult)
                {
                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", model.JobId.ToString());
                    model.ProgressStatus = model.SetIeStatus(model.ProgressStatus);
                    llo.completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                    return;
                }

                // Curve names are held as sbyte arrays in the TRC info struct and are converted to
                // strings before use.
                string photoCurveName = model.ConvertSbyteToString(model._trcInfoStruct.imgUacRscName);
                string textCurveName = model.ConvertSbyteToString(model._trcInfoStruct.textUacRscName);
                // When neither a photo curve nor a text curve is named, there is no TRC file to
                // fetch. The TRC properties are set directly and the move finishes as OK without
                // calling ResourceProxy.
                if (string.IsNullOrEmpty(photoCurveName) && string.IsNullOrEmpty(textCurveName))
                {
                    model.SetTrcProperty();
                    llo.completed(EndInspectionEquipmentParam.OK);
                    return;
                }

                // Builds the GetTrcFile request: job, page, a base directory made of BASEDIR_PATH
                // plus this client's unique ID, both curve names and three apply flags.
                // Convert.ToBoolean turns each numeric struct field into a flag, so any nonzero
                // value gives true.
                PropDict trcDict = new PropDict();
                trcDict.Set<uint>(JOBID_KEY, model.JobId);
                trcDict.Set<int>(PAGENO_KEY, model.PageNo);
                trcDict.Set<string>(BASEDIR_KEY, BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());
                trcDict.Set<string>(USERADJUSTMENTPHOTOCURVENAME_KEY, photoCurveName);
                trcDict.Set<string>(USERADJUSTMENTTEXTCURVENAME_KEY, textCurveName);
                trcDict.Set<bool>(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(model._trcInfoStruct.imgUacApply));
                trcDict.Set<bool>(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(model._trcInfoStruct.colorImgSettingToText));
                trcDict.Set<bool>(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(model._trcInfoStruct.textUacApply));
                // Server-sourced inspections send the server base directory and a ServerType flag.
                // Other sources send the local temp folder instead, so only one of the two
                // location keys is present.
                if (model.SourceType == IESourceType.Server)
                {
                    trcDict.Set<string>(SERVERPC_BASEDIR_KEY, SERVICE_IE_PATH);
                    trcDict.Set<bool>("ServerType", true);
                }
                else
                {
                    trcDict.Set<string>("TempFolderName", LOCAL_IE_PATH);
                }
                // This method returns before the file arrives; processing continues in
                // OnGetTrcFileCompleted.
                ResourceProxy.GetTrcFile(trcDict, new Action<VELDEVAN.PrintService.ResourceResult, PropDict>(OnGetTrcFileCompleted));
            }

            /// <summary>
            /// Handles three outcomes. OK records the temp TRC name and finishes the move.
            /// RscNotExist hands control to the user through a question dialog. Any other result
            /// ends with FINALIZE_NO_NEED.
            /// </summary>
            internal void OnGetTrcFileCompleted(VELDEVAN.PrintService.ResourceResult getTrcFileResult, PropDict TrcFileInfo)
            {
                InspectionEditorModel model = llo.ljb;
                if (getTrcFileResult == VELDEVAN.PrintService.ResourceResult.OK)
                {
                    model.GetUserTrcTempName(TrcFileInfo);
                    llo.completed(EndInspectionEquipmentParam.OK);
                    return;
                }

                if (getTrcFileResult == VELDEVAN.PrintService.ResourceResult.RscNotExist)
                {
                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                    string curveName = model.GetNotExistCurveName(TrcFileInfo);
                    // The progress dialog is closed before the question appears. AutoClose is set
                    // to true only around the Close call and then put back to false for later use
                    // of the same factory.
                    if (model.ieProgressFactory != null)
                    {
                        model.ieProgressFactory.AutoClose = true;
                        ((Window)model.ieProgressFactory.DialogView).Close();
                        model.ieProgressFactory.AutoClose = false;
                    }
                    // The missing curve name fills the message's placeholder. The page move stays
                    // pending until OnUserAdjustNotFoundAnswered runs.
                    AsyncMessage.ShowMessageQuestion(new AsyncMessageViewBase.NotifyEventHandler(OnUserAdjustNotFoundAnswered), "riv_user_adjust_not_found_question", new object[] { curveName });
                    return;
                }

                Logger.Error("ResourceProxy.GetTrcFile: Error");
                llo.completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
            }

            internal void OnUserAdjustNotFoundAnswered(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
            {
                InspectionEditorModel model = llo.ljb;
                // Yes switches the page to default adjustment: the original adjustment info is
                // added, TRC and point values are reset, and the TRC info is saved with the mini
                // finisher before OnTrcInfoSaved continues.
                if (msg_e.result == AsyncMessageResult.Yes)
                {
                    model._isPageAdjustmentChecked = true;
                    model.AddOrgAdjustInfo();
                    model.SetDefaultTrcProperty();
                    model.SetDefaultPointDict();
                    model.SaveTrcInfoWithMinifinisher(pageNum, new Action<bool>(OnTrcInfoSaved));
                    return;
                }
                // Any other answer marks the operation as cancelled and finishes with
                // FINALIZE_NO_NEED.
                model.IsCancelExecuteFlg = true;
                llo.completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
            }

            /// <summary>
            /// Ends the fallback path. The move reports OK only when both the save and
            /// PageMoveGetMiniFinisherData succeed. Either failure sets IsCancelExecuteFlg and
            /// finishes with FINALIZE_NO_NEED.
            /// </summary>
            internal void OnTrcInfoSaved(bool ret)
            {
                InspectionEditorModel model = llo.ljb;
                if (!ret)
                {
                    Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", model.JobId, pageNum);
                    model.IsCancelExecuteFlg = true;
                    llo.completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
                    return;
                }

                if (model.PageMoveGetMiniFinisherData())
                {
                    llo.completed(EndInspectionEquipmentParam.OK);
                    return;
                }

                Logger.Error("GetMiniFinisherData failed: ID={0}", model.JobId.ToString());
                model.IsCancelExecuteFlg = true;
                llo.completed(EndInspectionEquipmentParam.FINALIZE_NO_NEED);
            }
        }

        /// <summary>
        /// Holds the state for opening the editor. It reaches the model and the completion callback
        /// through its PageMoveContext, and keeps the job property dictionary for the fallback
        /// path.
        /// </summary>
        private sealed class OpeningContext
        {
            public PropDict jobPropatyInfo;
            public PageMoveContext pageMove;

            internal void OnCmykCorrectionCompleted(bool retDlpInfo)
            {
                InspectionEditorModel model = pageMove.llo.ljb;
                // On success, progress becomes 9 and the mini finisher image is started for the
                // page held in pageMove. On failure, progress becomes 1 and IEParamLevel is
                // reported.
                if (retDlpInfo)
                {
                    model.ProgressStatus = 9;
                    model.CreateMiniFinisherImageAsync(pageMove.pageNum, new MiniFinisherAsyncDelegate(OnMiniFinisherImageCreated), false, true, false);
                    return;
                }
                Logger.Error("GetCmykCorrection failed: ID={0}", model.JobId.ToString());
                model.ProgressStatus = 1;
                pageMove.llo.completed(model.IEParamLevel);
            }

            internal void OnMiniFinisherImageCreated(object sender, RunWorkerCompletedEventArgs e)
            {
                InspectionEditorModel model = pageMove.llo.ljb;
                model.AddProgressStep();
                if (!model.MiniFinisherAsyncResult)
                {
                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", model.JobId.ToString());
                    model.ProgressStatus = model.SetIeStatus(model.ProgressStatus);
                    pageMove.llo.completed(model.IEParamLevel);
                    return;
                }

                // Opening completes here only when PageMoveProgressStatus is 2. Any other value
                // takes the missing-curve path: the curve name is read from jobPropatyInfo,
                // opening is cancelled on the factory, and the user is asked whether to continue
                // with defaults.
                if (model.PageMoveProgressStatus == 2)
                {
                    pageMove.llo.completed(model.IEParamLevel);
                    return;
                }

                Logger.Error("GetJobPropatyInfo failed: id={0}", model.JobId);
                string curveName = model.GetNotExistCurveName(jobPropatyInfo);
                model.factory.CancelOpening();
                AsyncMessage.ShowMessageQuestion(new AsyncMessageViewBase.NotifyEventHandler(OnUserAdjustNotFoundAnswered), "riv_user_adjust_not_found_question", new object[] { curveName });
            }

            internal void OnUserAdjustNotFoundAnswered(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
            {
                InspectionEditorModel model = pageMove.llo.ljb;
                // Any answer but Yes sets progress to 1, marks the profile download result as
                // Cancel and reports IEParamLevel.
                if (msg_e.result != AsyncMessageResult.Yes)
                {
                    model.ProgressStatus = 1;
                    model._downLoadProFileResult = ServiceResult.Cancel;
                    pageMove.llo.completed(model.IEParamLevel);
                    return;
                }

                // After a Yes, opening is restarted on the factory. Adjustment, TRC, point and job
                // info are reset to defaults. Page count, range mode and record settings are then
                // reloaded from the stored jobPropatyInfo.
                model.factory.StartOpening();
                model.AddOrgAdjustInfo();
                model.SetDefaultTrcProperty();
                model.SetDefaultPointDict();
                model.SetDefaultJobInfoDict();
                model.PageCount = jobPropatyInfo.Get<int>(PAGECOUNT_KEY);
                model.PageRangeMode = jobPropatyInfo.Get<int>(PAGERANGEMODE_KEY);
                model.RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                model.Record = jobPropatyInfo.Get<int>(RECORD_KEY);
                // Only the first device entry is checked for special toner support.
                if (DeviceInfo.Items[0].SpTonerSupported)
                {
                    model.SetCMYKSTTonerCheckedStatus();
                }
                model.SetColorConcentrationItemData();
                model.ProgressStatus = 15;

                // If GetMiniFinisherData fails, SetIeStatus recomputes the status and IEParamLevel
                // is reported.
                if (!model.GetMiniFinisherData())
                {
                    Logger.Error("GetMiniFinisherData failed: id={0}", model.JobId);
                    model.ProgressStatus = model.SetIeStatus(model.ProgressStatus);
                    pageMove.llo.completed(model.IEParamLevel);
                    return;
                }

                // ProgressStatus is checked again after GetMiniFinisherData. If it is now 2,
                // REMOVEEVENT is reported instead of finishing the load.
                if (model.ProgressStatus == 2)
                {
                    pageMove.llo.completed(EndInspectionEquipmentParam.REMOVEEVENT);
                    return;
                }

                // Otherwise the cursor is reset, joint job members are read, and
                // _loadCompleted(true) signals that loading finished.
                model.IEPageCursor = Cursors.Arrow;
                model.GetJointJobMember();
                model._loadCompleted(true);
            }
        }

        /// <summary>
        /// Holds shared state for saving joint job properties. It keeps the owner model and the
        /// final completion delegate, plus the enumerator and count handed back to
        /// SaveJointJobPropsStart to continue the loop. The two delete callbacks are created on
        /// first use and cached.
        /// </summary>
        private sealed class JointJobSaveContext
        {
            public InspectionEditorModel owner;
            public Action<JobPropServiceResult> completeCallback;
            public IEnumerator<ushort> enumerator;
            public int listCount;
            public Action<JobPropServiceResult> deleteRasterCallback;
            public Action<JobPropServiceResult> deleteRunCallback;

            /// <summary>
            /// Both delete handlers reduce the service result to OK or Error for completeCallback;
            /// any result other than OK becomes Error.
            /// </summary>
            internal void OnDeleteRasterCompleted(JobPropServiceResult complete)
            {
                if (complete == JobPropServiceResult.OK)
                {
                    Logger.Debug("Delete Raster Is Sucess.");
                    completeCallback(JobPropServiceResult.OK);
                    return;
                }
                Logger.Error("Delete Raster Is Failed.");
                completeCallback(JobPropServiceResult.Error);
            }

            internal void OnDeleteRunCompleted(JobPropServiceResult complete)
            {
                if (complete == JobPropServiceResult.OK)
                {
                    Logger.Debug("Delete Run Is Success.");
                    completeCallback(JobPropServiceResult.OK);
                    return;
                }
                Logger.Error("Delete Run Is Failed.");
                completeCallback(JobPropServiceResult.Error);
            }

            /// <summary>
            /// Reports Error before closing the owner's dialog view.
            /// </summary>
            internal void OnSaveErrorClosed(object sendr, AsyncMessageNotifyEventArgs ex)
            {
                completeCallback(JobPropServiceResult.Error);
                ((Window)owner.factory.DialogView).Close();
            }
        }

        /// <summary>
        /// Handles one report's save step. It keeps the report number and property dictionary so
        /// that SetJobProps can be repeated after the user confirms a deletion.
        /// </summary>
        private sealed class JobPropsSaveContext
        {
            public ushort reportNo;
            public PropDict jobPropsDict;
            public JointJobSaveContext saveContext;

            internal void OnSetJobPropsCompleted(JobPropServiceResult setJobPropsResult)
            {
                // For NeedRasterDelete, confirmation warning 12 is shown only when the first
                // device's engine is not mono. The method returns in both cases.
                if (setJobPropsResult == JobPropServiceResult.NeedRasterDelete)
                {
                    Logger.Error("Need Raster Delete: JobId={0}", saveContext.owner.JobId);
                    if (DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO)
                    {
                        AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler(OnDeleteRasterAnswered), 12, "jobProps_setJobProps_DeleteRaster");
                    }
                    return;
                }

                // OK moves to the next item through SaveJointJobPropsStart with the same
                // enumerator, so the enumerator's position drives the loop.
                if (setJobPropsResult == JobPropServiceResult.OK)
                {
                    saveContext.owner.SaveJointJobPropsStart(saveContext.enumerator, saveContext.completeCallback, saveContext.listCount);
                    return;
                }

                if (setJobPropsResult == JobPropServiceResult.NeedRunDelete)
                {
                    AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler(OnDeleteRunAnswered), 12, "jobProps_setJobProps_DeleteRun");
                    return;
                }

                // Any result other than the three handled above ends the save with Error.
                Logger.Error("SetJobProps failed: JobId={0}", saveContext.owner.JobId);
                saveContext.completeCallback(JobPropServiceResult.Error);
            }

            internal void OnDeleteRasterAnswered(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
            {
                // Declining reports NeedRasterDelete to completeCallback.
                if (msg_e.result != AsyncMessageResult.Yes)
                {
                    Logger.Error("Delete Raster Is Cancel.");
                    saveContext.completeCallback(JobPropServiceResult.NeedRasterDelete);
                    return;
                }

                // Creates the delegate on first use and stores it in saveContext, so repeated
                // confirmations reuse one instance. SetJobProps is then repeated with the same
                // report number and dictionary and mode argument 2.
                Action<JobPropServiceResult> callback = saveContext.deleteRasterCallback ?? (saveContext.deleteRasterCallback = new Action<JobPropServiceResult>(saveContext.OnDeleteRasterCompleted));
                ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, saveContext.owner.JobId, reportNo, jobPropsDict, 2, callback);
            }

            internal void OnDeleteRunAnswered(object sender, AsyncMessageNotifyEventArgs e)
            {
                // Declining reports NeedRasterDelete to completeCallback, the same value the
                // raster path reports.
                if (e.result != AsyncMessageResult.Yes)
                {
                    Logger.Error("Delete Run Is Cancel.");
                    saveContext.completeCallback(JobPropServiceResult.NeedRasterDelete);
                    return;
                }

                // Accepting closes the owner's dialog view, if one exists, before the call is
                // repeated.
                if (saveContext.owner.factory.DialogView != null)
                {
                    ((Window)saveContext.owner.factory.DialogView).Close();
                }
                Action<JobPropServiceResult> callback = saveContext.deleteRunCallback ?? (saveContext.deleteRunCallback = new Action<JobPropServiceResult>(saveContext.OnDeleteRunCompleted));
                // Unlike the raster path, this call passes MEM_ID_DUMMY in place of reportNo and
                // mode argument 1, and sends the result to the cached OnDeleteRunCompleted
                // handler.
                ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, saveContext.owner.JobId, saveContext.owner.MEM_ID_DUMMY, jobPropsDict, 1, callback);
            }
        }

        private sealed partial class SaveResultContext
        {
            public Action<JobPropServiceResult> saveResult;
            public InspectionEditorModel owner;
            public Action<JobPropServiceResult> cachedResultHandler;
            public Action<JobPropServiceResult> cachedResultHandler2;

            /// <summary>
            /// Maps a save result onto the caller's saveResult delegate. OK and NeedRasterDelete
            /// pass through unchanged; every other value, NeedRunDelete included, becomes Error.
            /// </summary>
            internal void OnSaveCompleted(JobPropServiceResult result)
            {
                switch (result)
                {
                    case JobPropServiceResult.OK:
                        saveResult(JobPropServiceResult.OK);
                        return;
                    case JobPropServiceResult.NeedRasterDelete:
                        saveResult(JobPropServiceResult.NeedRasterDelete);
                        return;
                    default:
                        saveResult(JobPropServiceResult.Error);
                        return;
                }
            }
        }
    }
}
