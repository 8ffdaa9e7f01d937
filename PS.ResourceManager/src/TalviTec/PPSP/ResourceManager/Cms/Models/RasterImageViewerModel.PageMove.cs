/*
 * Loads a print job's page data for the raster image viewer through chains of asynchronous
 * callbacks, started from one of three entry methods. Each chain asks
 * ResourceProxy.GetJobPropatyInfo for the job's page settings, reads the page's DLP data through
 * GetDlpInfoData, and starts CreateMiniFinisherImageAsync. Depending on the branch, it then either
 * fetches the user-adjustment TRC curve files through ResourceProxy.GetTrcFile or rebuilds the
 * miniFinisher data directly. The callbacks read and write shared model state: ProgressStatus,
 * _jobInfoDict, _trcInfoStruct, IsCancelExecuteFlg and the progress dialogs. Paths end by calling
 * completed with an EndRasterImageViewerParam or RIVParamLevel, while the full-load success paths
 * end with _loadCompleted(true) instead. When a curve file is missing, an AsyncMessage question
 * asks the user whether to continue with default TRC settings, and declining ends the chain.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Foundation;
using Telerik.Windows.Controls;
using Telerik.Windows.Zip;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Refreshes job and page data for pageNum and reports the outcome only through completed,
        /// never through a return value. Early stops report RIVParamLevel. In the Success branch,
        /// once the miniFinisher image job succeeds, the result is EndRasterImageViewerParam.OK or
        /// FINALIZE_NO_NEED. In the ErrorTrcFileIsNotFound branch, accepting default curves leads
        /// to a full rebuild that ends with _loadCompleted(true).
        /// </summary>
        private void GetPageRemoteProperty(int pageNum)
        {
            // AddProgressStep is called before the status test, so it runs even when the chain
            // stops on the very next line.
            this.AddProgressStep();

            // A ProgressStatus of 2 stops the chain before any request is sent, and completed
            // receives the current RIVParamLevel rather than a fixed end code.
            if (this.ProgressStatus == 2)
            {
                this.completed(this.RIVParamLevel);
                return;
            }

            // Call asynchronous method to get job property
            // Retrieve job's property from print service
            ResourceProxy.GetJobPropatyInfo(this._jobInfoDict, delegate(ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo)
            {
                // The request completes through this callback, so ProgressStatus is tested again
                // here. It is shared model state and may differ from the value seen before the
                // request.
                this.AddProgressStep();
                if (this.ProgressStatus == 2)
                {
                    this.completed(this.RIVParamLevel);
                    return;
                }

                // call succeeded
                if (getJobPropatyInfoResult == ResourceResult.Success)
                {
                    // Only the Success branch copies these four page values before the DLP step.
                    // The ErrorTrcFileIsNotFound branch reads them later, and only after the user
                    // accepts the default curves.
                    this.PageCount = jobPropatyInfo.Get<Int32>(PAGECOUNT_KEY);
                    this.PageRangeMode = jobPropatyInfo.Get<Int32>(PAGERANGEMODE_KEY);
                    this.RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                    this.Record = jobPropatyInfo.Get<int>(RECORD_KEY);

                    // Only the first DeviceInfo entry decides the engine type, so the list must
                    // hold at least one item or the index throws. For a CMYK engine the toner
                    // check states are set; other engines skip this call.
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.CMYK)
                    {
                        this.SetCMYKSTTonerCheckedStatus();
                    }

                    // Runs for every engine type, after the CMYK-only step, and before the
                    // user-adjustment names are taken from the reply.
                    this.SetColorConcentrationItemData();

                    // set user adjust enable/disable 
                    this.GetUserTrcTempName(jobPropatyInfo);

                    // Get DlpInfo data
                    this.GetDlpInfoData(pageNum, delegate(bool retDlpInfo)
                    {
                        // A failed DLP read is tolerated only when IsDeviceLinkFileNotFound is
                        // true, and the chain then goes on to the miniFinisher image. Any other
                        // failure logs, sets ProgressStatus to 1 and calls both
                        // completed(RIVParamLevel) and _loadCompleted(false).
                        if (retDlpInfo != true)
                        {
                            if (this.IsDeviceLinkFileNotFound != true)
                            {
                                Logger.Error("GetCmykCorrection failed: id={0}", new object[] { this.JobId });
                                this.ProgressStatus = 1;
                                this.completed(this.RIVParamLevel);
                                this._loadCompleted(false);
                                return;
                            }
                        }

                        // Tested again because GetDlpInfoData also finishes through a callback.
                        if (this.ProgressStatus == 2)
                        {
                            this.completed(this.RIVParamLevel);
                            return;
                        }
                        // The status is set to 9 just before the image job starts. If the job
                        // fails, the current status is later handed to SetRivStatus.
                        this.ProgressStatus = 9;

                        // Begin asynchronous job to generate data for miniFinisher			
                        this.CreateMiniFinisherImageAsync(
                            pageNum,
                            delegate(object sender, RunWorkerCompletedEventArgs e)
                            {
                                // Runs when the background worker has finished. Success is read
                                // from MiniFinisherAsyncResult, not from the
                                // RunWorkerCompletedEventArgs, so e is never inspected.
                                this.AddProgressStep();

                                if (this.MiniFinisherAsyncResult)
                                {
                                    // When both user-adjustment curve names in _trcInfoStruct are
                                    // null or empty, there is no curve file to fetch.
                                    // SetTrcProperty is called and the chain finishes with OK
                                    // without contacting GetTrcFile. If either name is set, the
                                    // request below is built.
                                    if (string.IsNullOrEmpty(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName)) &&
                                        string.IsNullOrEmpty(this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName)))
                                    {
                                        this.SetTrcProperty();
                                        this.completed(EndRasterImageViewerParam.OK);
                                        return;
                                    }

                                    // TrcProp is the request passed to GetTrcFile. It carries the
                                    // job, the page, a base directory, both curve names and three
                                    // apply flags taken from _trcInfoStruct.
                                    PropDict TrcProp = new PropDict();
                                    TrcProp.Set(JOBID_KEY, this.JobId);
                                    // The page key takes this.PageNo, not the pageNum argument
                                    // this method was called with.
                                    TrcProp.Set(PAGENO_KEY, this.PageNo);
                                    // The base directory is BASEDIR_PATH with the client's unique
                                    // ID appended as text.
                                    TrcProp.Set(BASEDIR_KEY, BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());

                                    TrcProp.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName));
                                    TrcProp.Set(USERADJUSTMENTTEXTCURVENAME_KEY, this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName));
                                    // Convert.ToBoolean turns the struct's apply flags into the
                                    // bool values these request keys hold.
                                    TrcProp.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.imgUacApply));
                                    TrcProp.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.colorImgSettingToText));
                                    TrcProp.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.textUacApply));

                                    // Server-sourced jobs get the server base directory and a
                                    // ServerType marker. Every other source type gets only the
                                    // local temp folder name, so exactly one of the two location
                                    // settings is sent.
                                    if (this.SourceType == RIVSourceType.Server)
                                    {
                                        TrcProp.Set(SERVERPC_BASEDIR_KEY, SERVICE_RIV_PATH);
                                        TrcProp.Set("ServerType", true);
                                    }
                                    else
                                    {
                                        TrcProp.Set("TempFolderName", LOCAL_RIV_PATH);
                                    }

                                    // Three outcomes are handled in the callback: Success,
                                    // ErrorTrcFileIsNotFound, and any other result.
                                    ResourceProxy.GetTrcFile(TrcProp, delegate(ResourceResult getTrcFileResult, PropDict tempProp)
                                        {
                                            // call get tc file sucessed
                                            if (getTrcFileResult == ResourceResult.Success)
                                            {
                                                // GetUserTrcTempName runs a second time, now on the
                                                // GetTrcFile reply instead of the GetJobPropatyInfo
                                                // reply, before the page finishes with OK.
                                                this.GetUserTrcTempName(tempProp);
                                                this.completed(EndRasterImageViewerParam.OK);
                                                return;
                                            }
                                            else if (getTrcFileResult == ResourceResult.ErrorTrcFileIsNotFound)
                                            {
                                                // A missing curve file is not an immediate failure.
                                                // The name of the missing curve is taken from the
                                                // reply, and the user is asked whether to go on with
                                                // defaults.
                                                Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");

                                                // GetNotExistCurveName reads the reply dictionary,
                                                // so the question can name the curve that could not
                                                // be found.
                                                string notExistCurveName = this.GetNotExistCurveName(tempProp);

                                                //If the progress display is displayed
                                                if (this.rivProgressFactory != null)
                                                {
                                                    // AutoClose is set to true only around the Close
                                                    // call and set back to false right after it. When
                                                    // rivProgressFactory is null, nothing is closed and
                                                    // the question is shown anyway.
                                                    this.rivProgressFactory.AutoClose = true;
                                                    // and then close it ,then show the message dialog
                                                    ((System.Windows.Window)this.rivProgressFactory.DialogView).Close();
                                                    this.rivProgressFactory.AutoClose = false;
                                                }

                                                // ShowMessageQuestion returns before the user
                                                // answers, so every later step of this path runs
                                                // inside its callback.
                                                AsyncMessage.ShowMessageQuestion(delegate(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
                                                {
                                                    // user clicks OK:
                                                    if (msg_e.result == AsyncMessageResult.OK)
                                                    {
                                                        // Accepting marks the page adjustment as checked and
                                                        // switches the page to default curves.
                                                        // AddOrgAdjustInfo runs first, then the default TRC
                                                        // property and point dictionary are set, and only
                                                        // after those is the result saved.
                                                        this._isPageAdjustmentChecked = true;

                                                        // add orginal adjust info
                                                        this.AddOrgAdjustInfo();

                                                        // Set default TRC property
                                                        this.SetDefaultTrcProperty();

                                                        // Set default point dictionary value
                                                        this.SetDefaultPointDict();

                                                        // Save the TRC information to the database
                                                        this.SaveTrcInfoWithMinifinisher(pageNum, delegate(bool ret)
                                                        {
                                                            // If saving fails, the chain stops with
                                                            // IsCancelExecuteFlg set and FINALIZE_NO_NEED, and
                                                            // PageMoveGetMiniFinisherData is never called.
                                                            if (ret != true)
                                                            {
                                                                Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", this.JobId, pageNum);
                                                                this.IsCancelExecuteFlg = true;
                                                                this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                return;
                                                            }

                                                            // Begin asynchronous job to generate data for miniFinisher
                                                            if (this.PageMoveGetMiniFinisherData())
                                                            {
                                                                // PageMoveGetMiniFinisherData returns its result
                                                                // directly, so OK is reported inside the save
                                                                // callback with no further wait.
                                                                this.completed(EndRasterImageViewerParam.OK);
                                                                return;
                                                            }
                                                            // Reached only when PageMoveGetMiniFinisherData
                                                            // returned false. The handling is the same as for a
                                                            // failed save.
                                                            Logger.Error("GetMiniFinisherData failed: ID={0}", this.JobId.ToString());

                                                            // If an error occurs then not executing the No. 4 step and display before page
                                                            this.IsCancelExecuteFlg = true;
                                                            this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                        }); // SaveTrcInfo
                                                    }
                                                    else
                                                    {
                                                        // If an error occurs then not executing the No. 4 step and display before page
                                                        this.IsCancelExecuteFlg = true;

                                                        // Declining ends the chain like a failed save: no
                                                        // defaults are applied, nothing is saved, and
                                                        // IsCancelExecuteFlg is set.
                                                        this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                    }
                                                }, "riv_user_adjust_not_found_question", notExistCurveName);
                                                // The GetTrcFile callback returns as soon as the
                                                // question is shown. The outcome is reported later
                                                // from the message callback.
                                                return;
                                            }
                                            else
                                            {
                                                // Any other GetTrcFile result ends with
                                                // FINALIZE_NO_NEED. Unlike a declined question or a
                                                // failed save, it leaves IsCancelExecuteFlg
                                                // unchanged.
                                                Logger.Error("ResourceProxy.GetTrcFile: Error");
                                                this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                            }
                                        });// getTrcFile
                                    // The image callback returns right after GetTrcFile is issued,
                                    // and the result is reported from the GetTrcFile callback.
                                    return;
                                }
                                else
                                {
                                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", this.JobId.ToString());

                                    // SetRivStatus derives the new ProgressStatus from the current
                                    // one before the chain ends with FINALIZE_NO_NEED.
                                    this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);

                                    this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                }
                            });
                    });
                }
                // TRC data absent at job server
                else if (getJobPropatyInfoResult == ResourceResult.ErrorTrcFileIsNotFound)
                {
                    // Get DlpInfo data
                    this.GetDlpInfoData(pageNum, delegate(bool retDlpInfo)
                    {
                        // In this branch any DLP failure stops the chain, including the
                        // device-link-not-found case the Success branch lets through. Here
                        // _loadCompleted is not called.
                        if (retDlpInfo != true)
                        {
                            Logger.Error("GetCmykCorrection failed: ID={0}", this.JobId.ToString());
                            this.ProgressStatus = 1;
                            this.completed(this.RIVParamLevel);
                            return;
                        }

                        // The same status value as in the Success branch is set before the image
                        // job starts.
                        this.ProgressStatus = 9;

                        // Begin asynchronous job to generate data for miniFinisher
                        this.CreateMiniFinisherImageAsync(
                            pageNum,
                            delegate(object sender, RunWorkerCompletedEventArgs e)
                            {
                                this.AddProgressStep();

                                if (this.MiniFinisherAsyncResult)
                                {
                                    // After the image job, this branch tests
                                    // PageMoveProgressStatus rather than ProgressStatus.
                                    if (this.PageMoveProgressStatus == 2)
                                    {
                                        this.completed(this.RIVParamLevel);
                                        return;
                                    }
                                    // The image was created, but GetJobPropatyInfo had reported
                                    // ErrorTrcFileIsNotFound. The error is logged, and the missing
                                    // curve name is read from that original reply, since no
                                    // GetTrcFile call is made on this path.
                                    Logger.Error("GetJobPropatyInfo failed: id={0}", new object[] { this.JobId });

                                    string notExistCurveName = this.GetNotExistCurveName(jobPropatyInfo);

                                    // Hide the opening progress, then show the message dialog
                                    this.factory.CancelOpening();

                                    // Unlike the Success branch, which closes rivProgressFactory's
                                    // window, this branch hides the opening progress with
                                    // factory.CancelOpening and calls factory.StartOpening again
                                    // only if the user accepts.
                                    AsyncMessage.ShowMessageQuestion(delegate(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
                                    {
                                        // user clicks OK:
                                        if (msg_e.result == AsyncMessageResult.OK)
                                        {
                                            this.factory.StartOpening();

                                            // add orginal adjust info
                                            this.AddOrgAdjustInfo();

                                            // Set default TRC property
                                            this.SetDefaultTrcProperty();

                                            // Set default point dictionary value
                                            this.SetDefaultPointDict();

                                            // After the same TRC defaults as the other paths,
                                            // SetDefaultJobInfoDict also resets the job info. The
                                            // view is then rebuilt through GetMiniFinisherData and
                                            // _loadCompleted rather than finished with
                                            // completed(OK).
                                            this.SetDefaultJobInfoDict();

                                            // The page values are read only now, from the reply
                                            // that reported ErrorTrcFileIsNotFound, so this path
                                            // relies on that reply still holding the page keys.
                                            this.PageCount = jobPropatyInfo.Get<Int32>(PAGECOUNT_KEY);
                                            this.PageRangeMode = jobPropatyInfo.Get<Int32>(PAGERANGEMODE_KEY);
                                            this.RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                                            this.Record = jobPropatyInfo.Get<int>(RECORD_KEY);

                                            // The same engine-type check as the Success branch,
                                            // again reading only the first DeviceInfo entry.
                                            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.CMYK)
                                            {
                                                this.SetCMYKSTTonerCheckedStatus();
                                            }

                                            this.SetColorConcentrationItemData();
                                            // The status is set to 15 before GetMiniFinisherData.
                                            // A status of 2 seen right after that call is handled
                                            // with REMOVEEVENT, not RIVParamLevel.
                                            this.ProgressStatus = 15;

                                            if (this.GetMiniFinisherData())
                                            {
                                                if (this.ProgressStatus == 2)
                                                {
                                                    this.completed(EndRasterImageViewerParam.REMOVEEVENT);
                                                    return;
                                                }

                                                // miniFinisher related data
                                                this.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                                // The preview and navigator colours come from the
                                                // current AppSettings, and the cursor is reset to
                                                // the arrow before the load is closed.
                                                this.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                                this.RIVPageCursor = Cursors.Arrow;

                                                // GetBuildJobMember runs after the colours and
                                                // cursor are set and before _loadCompleted(true).
                                                // This success path never calls completed.
                                                this.GetBuildJobMember();

                                                //Close the progress
                                                this._loadCompleted(true);
                                                return;
                                            }
                                            // When GetMiniFinisherData returns false, the chain
                                            // ends with the status from SetRivStatus and
                                            // completed(RIVParamLevel).
                                            Logger.Error("GetMiniFinisherData failed: id={0}", new object[] { this.JobId });
                                            this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);
                                            this.completed(this.RIVParamLevel);
                                            return;
                                        }

                                        // If the user declines, ProgressStatus becomes 1 and
                                        // ErrorProFileIsNotFound is recorded as the download
                                        // result before completed(RIVParamLevel). The opening
                                        // progress hidden above is not restarted on this path.
                                        this.ProgressStatus = 1;
                                        // Check the result and display the error screen
                                        this._downLoadProFileResult = ServiceResult.ErrorProFileIsNotFound;
                                        this.completed(this.RIVParamLevel);
                                    }, "riv_user_adjust_not_found_question", notExistCurveName);
                                    return;
                                }

                                // Reached when MiniFinisherAsyncResult is false. No question is
                                // asked, and the status passes through SetRivStatus first.
                                Logger.Error("CreateMiniFinisherImage failed: ID={0}", this.JobId.ToString());
                                this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);
                                this.completed(this.RIVParamLevel);
                            });
                    });
                }
                else
                {
                    // Any other GetJobPropatyInfo result stops the chain before the DLP step, with
                    // ProgressStatus 1.
                    Logger.Error("GetJobPropatyInfo failed: ID={0}", this.JobId.ToString());
                    this.ProgressStatus = 1;
                    this.completed(this.RIVParamLevel);
                    return;
                }
            }); //GetJobPropatyInfo
        }

        //Get JobPropatyInfo,After turn from local to serve
        private void GetRemoteProperty(int pageNum)
        {
            // Fetches the general job properties first and calls GetJobPropatyInfo only if that
            // succeeds. Unlike GetPageRemoteProperty, its Success branch never fetches TRC files.
            // Once the image job succeeds, it rebuilds through GetMiniFinisherData and ends with
            // _loadCompleted(true). Its ErrorTrcFileIsNotFound branch follows the same steps as
            // the one in GetPageRemoteProperty.
            this.GetJobProperties((result, props) =>
            {
                this.AddProgressStep();
                // Tested once GetJobProperties calls back. A status of 2 ends the chain before any
                // property is copied.
                if (this.ProgressStatus == 2)
                {
                    this.completed(this.RIVParamLevel);
                    return;
                }
                if (result == ServiceResult.Success)
                {
                    // Get cms specific job props
                    Logger.Info("GetJobProps succeeded: id={0}", new object[] { this.JobId });
                    // These values come from the general job properties, not from the
                    // GetJobPropatyInfo reply read later.
                    this.CmykAdjustmentSpotColor = props.Get<bool>("CmykAdjustmentSpotColor");
                    this.PrinterMode = props.Get<string>("PrinterMode");
                    this.ImageEnhance = props.Get<bool>("ImageEnhance");
                    // The three overwrite flags are read only for RAW jobs. For every other job
                    // type the model keeps their earlier values.
                    if (this.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.RAW)
                    {
                        this.IsImageUserAdjustOverwrite = props.Get<bool>("ImageUserAdjustOverwrite");
                        this.IsTextUserAdjustOverwrite = props.Get<bool>("TextUserAdjustOverwrite");
                        this.IsBrightnessOverwrite = props.Get<bool>("BrightnessOverwrite");
                    }
                    // MemoryCheck is optional in the reply. When the key is absent, memoryCheck
                    // keeps its earlier value.
                    if (props != null && props.Contains("MemoryCheck"))
                    {
                        this.memoryCheck = props.Get<bool>("MemoryCheck");
                    }
                    // ProgressStatus is set to STEPS_COUNT before the second request, and
                    // AddProgressStep then runs at the start of the next callback.
                    this.ProgressStatus = STEPS_COUNT;

                    // Call asynchronous method to get job property
                    // Retrieve job's property from print service
                    ResourceProxy.GetJobPropatyInfo(this._jobInfoDict, delegate(ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo)
                    {
                        this.AddProgressStep();
                        // The same test as after the first request, now made after
                        // GetJobPropatyInfo returns.
                        if (this.ProgressStatus == 2)
                        {
                            this.completed(this.RIVParamLevel);
                            return;
                        }

                        // call succeeded
                        if (getJobPropatyInfoResult == ResourceResult.Success)
                        {
                            // Up to the DLP step, this Success branch copies the same values and
                            // makes the same calls as in GetPageRemoteProperty.
                            this.PageCount = jobPropatyInfo.Get<Int32>(PAGECOUNT_KEY);
                            this.PageRangeMode = jobPropatyInfo.Get<Int32>(PAGERANGEMODE_KEY);
                            this.RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                            this.Record = jobPropatyInfo.Get<int>(RECORD_KEY);

                            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.CMYK)
                            {
                                this.SetCMYKSTTonerCheckedStatus();
                            }

                            this.SetColorConcentrationItemData();

                            // set user adjust enable/disable 
                            this.GetUserTrcTempName(jobPropatyInfo);

                            // Get DlpInfo data
                            this.GetDlpInfoData(pageNum, delegate(bool retDlpInfo)
                            {
                                // Unlike GetPageRemoteProperty, a missing device link file is not
                                // tolerated here. It ends the chain with ErrorProFileIsNotFound as
                                // the download result, without _loadCompleted. Other DLP failures
                                // log, set status 1 and call both completed and
                                // _loadCompleted(false).
                                if (retDlpInfo != true)
                                {
                                    if (this.IsDeviceLinkFileNotFound == true)
                                    {
                                        this.ProgressStatus = 1;
                                        // Check the result and display the error screen
                                        this._downLoadProFileResult = ServiceResult.ErrorProFileIsNotFound;
                                        this.completed(this.RIVParamLevel);
                                        return;
                                    }

                                    Logger.Error("GetCmykCorrection failed: id={0}", new object[] { this.JobId });
                                    this.ProgressStatus = 1;
                                    this.completed(this.RIVParamLevel);
                                    this._loadCompleted(false);
                                    return;
                                }

                                // Tested again after the DLP callback, before the image job is
                                // started.
                                if (this.ProgressStatus == 2)
                                {
                                    this.completed(this.RIVParamLevel);
                                    return;
                                }
                                this.ProgressStatus = 9;

                                // Begin asynchronous job to generate data for miniFinisher			
                                this.CreateMiniFinisherImageAsync(
                                    pageNum,
                                    delegate(object sender, RunWorkerCompletedEventArgs e)
                                    {
                                        this.AddProgressStep();
                                        if (this.MiniFinisherAsyncResult)
                                        {
                                            // After the image is built, a PageMoveProgressStatus
                                            // of 2 stops the chain. Otherwise GetMiniFinisherData
                                            // rebuilds the data at once, and no curve file or user
                                            // question is involved on this path.
                                            if (this.PageMoveProgressStatus == 2)
                                            {
                                                this.completed(this.RIVParamLevel);
                                                return;
                                            }
                                            if (this.GetMiniFinisherData())
                                            {
                                                // A status of 2 after the rebuild ends with
                                                // REMOVEEVENT. Otherwise the view colours, cursor
                                                // and build members are set, and
                                                // _loadCompleted(true) closes the load.
                                                if (this.ProgressStatus == 2)
                                                {
                                                    this.completed(EndRasterImageViewerParam.REMOVEEVENT);
                                                }
                                                else
                                                {
                                                    // miniFinisher related data
                                                    this.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                                    this.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                                    this.RIVPageCursor = Cursors.Arrow;

                                                    // Data for acquiring the miniFinisher
                                                    this.GetBuildJobMember();

                                                    //Close the progress
                                                    this._loadCompleted(true);
                                                }
                                            }
                                            else
                                            {
                                                Logger.Error("GetMiniFinisherData failed: id={0}", new object[] { this.JobId });
                                                this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);
                                                // Failure of the rebuild ends with the status from
                                                // SetRivStatus and RIVParamLevel.
                                                this.completed(this.RIVParamLevel);
                                            }
                                        }
                                        else
                                        {
                                            // Reached when MiniFinisherAsyncResult is false. It is
                                            // handled like a failed rebuild, with the status
                                            // passed through SetRivStatus.
                                            Logger.Error("GetJobPropatyInfo failed: id={0}", new object[] { this.JobId });
                                            this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);
                                            this.completed(this.RIVParamLevel);
                                        }
                                    });
                            });
                        }
                        // TRC data absent at job server
                        else if (getJobPropatyInfoResult == ResourceResult.ErrorTrcFileIsNotFound)
                        {
                            // This ErrorTrcFileIsNotFound branch matches the one in
                            // GetPageRemoteProperty step for step. Any DLP failure stops it, and
                            // after the image job the user is asked whether to continue with
                            // default curves.
                            this.GetDlpInfoData(pageNum, delegate(bool retDlpInfo)
                            {
                                if (retDlpInfo != true)
                                {
                                    Logger.Error("GetCmykCorrection failed: ID={0}", this.JobId.ToString());
                                    this.ProgressStatus = 1;
                                    this.completed(this.RIVParamLevel);
                                    return;
                                }

                                this.ProgressStatus = 9;

                                // Begin asynchronous job to generate data for miniFinisher			
                                this.CreateMiniFinisherImageAsync(
                                    pageNum,
                                    delegate(object sender, RunWorkerCompletedEventArgs e)
                                    {
                                        this.AddProgressStep();
                                        if (this.MiniFinisherAsyncResult)
                                        {
                                            if (this.PageMoveProgressStatus == 2)
                                            {
                                                // As in the other ErrorTrcFileIsNotFound branch,
                                                // PageMoveProgressStatus rather than ProgressStatus
                                                // decides whether to stop here.
                                                this.completed(this.RIVParamLevel);
                                                return;
                                            }
                                            Logger.Error("GetJobPropatyInfo failed: id={0}", new object[] { this.JobId });

                                            // The missing curve name comes from the
                                            // GetJobPropatyInfo reply, because this path makes no
                                            // GetTrcFile call.
                                            string notExistCurveName = this.GetNotExistCurveName(jobPropatyInfo);

                                            // Hide the opening progress, then show the message dialog
                                            this.factory.CancelOpening();

                                            AsyncMessage.ShowMessageQuestion(delegate(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
                                            {
                                                // user clicks OK:
                                                if (msg_e.result == AsyncMessageResult.OK)
                                                {
                                                    // Restarts the opening progress hidden before the
                                                    // question, then applies the defaults and reloads
                                                    // the page values.
                                                    this.factory.StartOpening();

                                                    // add orginal adjust info
                                                    this.AddOrgAdjustInfo();

                                                    // Set default TRC property
                                                    this.SetDefaultTrcProperty();

                                                    // Set default point dictionary value
                                                    this.SetDefaultPointDict();

                                                    this.SetDefaultJobInfoDict();

                                                    // The page values are read only after the defaults
                                                    // are set, from the reply that reported
                                                    // ErrorTrcFileIsNotFound.
                                                    this.PageCount = jobPropatyInfo.Get<Int32>(PAGECOUNT_KEY);
                                                    this.PageRangeMode = jobPropatyInfo.Get<Int32>(PAGERANGEMODE_KEY);
                                                    this.RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                                                    this.Record = jobPropatyInfo.Get<int>(RECORD_KEY);

                                                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.CMYK)
                                                    {
                                                        this.SetCMYKSTTonerCheckedStatus();
                                                    }

                                                    this.SetColorConcentrationItemData();
                                                    this.ProgressStatus = 15;

                                                    if (this.GetMiniFinisherData())
                                                    {
                                                        if (this.ProgressStatus == 2)
                                                        {
                                                            // REMOVEEVENT is used only when the status is 2
                                                            // right after a successful GetMiniFinisherData.
                                                            this.completed(EndRasterImageViewerParam.REMOVEEVENT);
                                                            return;
                                                        }

                                                        // miniFinisher related data
                                                        this.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                                        this.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                                        this.RIVPageCursor = Cursors.Arrow;

                                                        this.GetBuildJobMember();

                                                        //Close the progress
                                                        this._loadCompleted(true);
                                                        return;
                                                    }
                                                    Logger.Error("GetMiniFinisherData failed: id={0}", new object[] { this.JobId });
                                                    this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);
                                                    this.completed(this.RIVParamLevel);
                                                    return;
                                                }

                                                // If the user declines, the chain ends with status 1
                                                // and ErrorProFileIsNotFound. This is the same
                                                // outcome as a missing device link file in this
                                                // method's Success branch.
                                                this.ProgressStatus = 1;
                                                // Set Download ProFile result
                                                // Check the result and display the error screen
                                                this._downLoadProFileResult = ServiceResult.ErrorProFileIsNotFound;
                                                this.completed(this.RIVParamLevel);
                                            }, "riv_user_adjust_not_found_question", notExistCurveName);
                                            return;
                                        }
                                        else
                                        {
                                            // Reached when MiniFinisherAsyncResult is false. No
                                            // question is asked on this path.
                                            Logger.Error("CreateMiniFinisherImage failed: ID={0}", this.JobId.ToString());
                                            this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);
                                            this.completed(this.RIVParamLevel);
                                        }
                                    });
                            });
                        }
                        else
                        {
                            // Reached for any GetJobPropatyInfo result other than Success and
                            // ErrorTrcFileIsNotFound.
                            Logger.Error("GetJobPropatyInfo failed: id={0}", new object[] { this.JobId });
                            this.ProgressStatus = 1;
                            this.completed(this.RIVParamLevel);
                            return;
                        }
                    }); //GetJobPropatyInfo
                }
                else
                {
                    // A failed GetJobProperties call skips GetJobPropatyInfo altogether and ends
                    // with status 1.
                    Logger.Error("GetJobProps failed: id={0}", new object[] { this.JobId });
                    this.ProgressStatus = 1;
                    this.completed(this.RIVParamLevel);
                }
            });
        }

        // Get JobPropatyInfo,Previous page and next page
        private void PageMove(int pageNum)
        {
            // Refreshes the model for another page of the open job. Unlike the other two methods,
            // every stopped or failing path reports FINALIZE_NO_NEED instead of RIVParamLevel, and
            // no path calls _loadCompleted. Success ends with EndRasterImageViewerParam.OK. Both
            // the Success and ErrorTrcFileIsNotFound replies lead to the curve-file handling.
            Logger.Error("Enter Pagemove");
            // Call asynchronous method to get job property
            // Retrieve job's property from print service
            ResourceProxy.GetJobPropatyInfo(this._jobInfoDict, delegate(ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo)
            {
                this.AddProgressStep();

                // A status of 2 here ends with FINALIZE_NO_NEED, not with RIVParamLevel as in the
                // other two methods.
                if (this.ProgressStatus == 2)
                {
                    this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                    return;
                }
                //Application Logic Error
                if (jobPropatyInfo == null)
                {
                    // A null reply ends the chain whatever the result code, with
                    // IsCancelExecuteFlg set. Because of this check, jobPropatyInfo is non-null in
                    // every branch below, including the final one that reads _notFoundFileType.
                    this.IsCancelExecuteFlg = true;
                    this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                    return;
                }

                // call succeeded
                if (getJobPropatyInfoResult == ResourceResult.Success)
                {
                    // As in the other Success branches, the page values, engine-dependent toner
                    // states, colour concentration data and user-adjustment names are all taken
                    // before the DLP step.
                    this.PageCount = jobPropatyInfo.Get<Int32>(PAGECOUNT_KEY);
                    this.PageRangeMode = jobPropatyInfo.Get<Int32>(PAGERANGEMODE_KEY);
                    this.RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                    this.Record = jobPropatyInfo.Get<int>(RECORD_KEY);


                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.CMYK)
                    {
                        this.SetCMYKSTTonerCheckedStatus();
                    }

                    this.SetColorConcentrationItemData();

                    this.GetUserTrcTempName(jobPropatyInfo);

                    this.GetDlpInfoData(pageNum, delegate(bool retDlpInfo)
                    {
                        // As in GetPageRemoteProperty, a DLP failure is tolerated when
                        // IsDeviceLinkFileNotFound is true. Other failures end with status 1 and
                        // FINALIZE_NO_NEED, and IsCancelExecuteFlg is not set.
                        if (retDlpInfo != true)
                        {
                            if (this.IsDeviceLinkFileNotFound != true)
                            {
                                Logger.Error("GetCmykCorrection failed: ID={0}", this.JobId.ToString());
                                this.ProgressStatus = 1;
                                this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                return;
                            }
                        }

                        if (this.ProgressStatus == 2)
                        {
                            this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                            return;
                        }
                        // The status is set to 9 before the image job, as in the other chains.
                        this.ProgressStatus = 9;

                        this.CreateMiniFinisherImageAsync(
                            pageNum,
                            delegate(object sender, RunWorkerCompletedEventArgs e)
                            {
                                this.AddProgressStep();

                                // The curve handling from here on is the same as in
                                // GetPageRemoteProperty's Success branch. With no curve names, the
                                // chain ends with SetTrcProperty and OK; otherwise the curve files
                                // are requested.
                                if (this.MiniFinisherAsyncResult)
                                {
                                    if (string.IsNullOrEmpty(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName)) &&
                                        string.IsNullOrEmpty(this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName)))
                                    {
                                        this.SetTrcProperty();
                                        this.completed(EndRasterImageViewerParam.OK);
                                        return;
                                    }

                                    PropDict TrcProp = new PropDict();
                                    TrcProp.Set(JOBID_KEY, this.JobId);
                                    TrcProp.Set(PAGENO_KEY, this.PageNo);
                                    TrcProp.Set(BASEDIR_KEY, BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());

                                    TrcProp.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName));
                                    TrcProp.Set(USERADJUSTMENTTEXTCURVENAME_KEY, this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName));
                                    TrcProp.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.imgUacApply));
                                    TrcProp.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.colorImgSettingToText));
                                    TrcProp.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.textUacApply));

                                    // Only one of the two location settings is added, chosen by
                                    // SourceType.
                                    if (this.SourceType == RIVSourceType.Server)
                                    {
                                        TrcProp.Set(SERVERPC_BASEDIR_KEY, SERVICE_RIV_PATH);
                                        TrcProp.Set("ServerType", true);
                                    }
                                    else
                                    {
                                        TrcProp.Set("TempFolderName", LOCAL_RIV_PATH);
                                    }

                                    ResourceProxy.GetTrcFile(TrcProp, delegate(ResourceResult getTrcFileResult, PropDict tempProp)
                                    {
                                        // call get tc file sucessed
                                        if (getTrcFileResult == ResourceResult.Success)
                                        {
                                            this.GetUserTrcTempName(tempProp);
                                            this.completed(EndRasterImageViewerParam.OK);
                                            return;
                                        }
                                        else if (getTrcFileResult == ResourceResult.ErrorTrcFileIsNotFound)
                                        {
                                            // A missing curve file leads to the same progress
                                            // close, question, default-curve save and
                                            // PageMoveGetMiniFinisherData call as in
                                            // GetPageRemoteProperty.
                                            Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");

                                            string notExistCurveName = this.GetNotExistCurveName(tempProp);

                                            //If the progress display is displayed
                                            if (this.rivProgressFactory != null)
                                            {
                                                this.rivProgressFactory.AutoClose = true;
                                                // and then close it ,then show the message dialog
                                                ((System.Windows.Window)this.rivProgressFactory.DialogView).Close();
                                                this.rivProgressFactory.AutoClose = false;
                                            }

                                            AsyncMessage.ShowMessageQuestion(delegate(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
                                            {
                                                // user clicks OK:
                                                if (msg_e.result == AsyncMessageResult.OK)
                                                {
                                                    // Accepting sets _isPageAdjustmentChecked before the
                                                    // defaults are applied and saved.
                                                    this._isPageAdjustmentChecked = true;

                                                    // add orginal adjust info
                                                    this.AddOrgAdjustInfo();

                                                    // Set default TRC property
                                                    this.SetDefaultTrcProperty();

                                                    // Set default point dictionary value
                                                    this.SetDefaultPointDict();

                                                    // Save the TRC information to the database
                                                    this.SaveTrcInfoWithMinifinisher(pageNum, delegate(bool ret)
                                                    {
                                                        // A failed save stops the chain before
                                                        // PageMoveGetMiniFinisherData, with
                                                        // IsCancelExecuteFlg set.
                                                        if (ret != true)
                                                        {
                                                            Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", this.JobId, pageNum);
                                                            this.IsCancelExecuteFlg = true;
                                                            this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                            return;
                                                        }

                                                        // Begin asynchronous job to generate data for miniFinisher
                                                        if (this.PageMoveGetMiniFinisherData())
                                                        {
                                                            this.completed(EndRasterImageViewerParam.OK);
                                                            return;
                                                        }
                                                        Logger.Error("GetMiniFinisherData failed: ID={0}", this.JobId.ToString());

                                                        // If an error occurs then not executing the No. 4 step and display before page
                                                        this.IsCancelExecuteFlg = true;

                                                        this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                    }); // SaveTrcInfo
                                                }
                                                else
                                                {
                                                    // If an error occurs then not executing the No. 4 step and display before page
                                                    this.IsCancelExecuteFlg = true;

                                                    // A declined question ends with IsCancelExecuteFlg
                                                    // set, and the page defaults are left untouched.
                                                    this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                }
                                            }, "riv_user_adjust_not_found_question", notExistCurveName);
                                            return;
                                        }
                                        else
                                        {
                                            // Any other GetTrcFile result ends without setting
                                            // IsCancelExecuteFlg.
                                            Logger.Error("ResourceProxy.GetTrcFile: Error");

                                            // If an error occurs then not executing the No. 4 step and display before page
                                            this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                        }
                                    });// getTrcFile
                                    return;
                                }
                                else
                                {
                                    // A failed image job ends with FINALIZE_NO_NEED after
                                    // SetRivStatus, and no curve handling takes place.
                                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", this.JobId.ToString());

                                    this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);

                                    this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                }
                            });
                    });
                }
                else if (getJobPropatyInfoResult == ResourceResult.ErrorTrcFileIsNotFound)
                {
                    // In this branch the page values, engine checks and GetUserTrcTempName are
                    // skipped, and the chain goes straight to the DLP step.
                    this.GetDlpInfoData(pageNum, delegate(bool retDlpInfo)
                        {
                            if (retDlpInfo != true)
                            {
                                Logger.Error("GetCmykCorrection failed: ID={0}", this.JobId.ToString());
                                this.ProgressStatus = 1;
                                // Any DLP failure stops the chain with status 1.
                                // IsCancelExecuteFlg is set only when the cause was a missing
                                // device link file, the case the Success branch lets through.
                                if (this.IsDeviceLinkFileNotFound == true)
                                {
                                    this.IsCancelExecuteFlg = true;
                                }

                                this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                return;
                            }

                            this.ProgressStatus = 9;

                            // This image request passes an extra true argument that the other five
                            // calls leave out.
                            this.CreateMiniFinisherImageAsync(
                                pageNum,
                                delegate(object sender, RunWorkerCompletedEventArgs e)
                                {
                                    this.AddProgressStep();

                                    if (this.MiniFinisherAsyncResult)
                                    {
                                        // From here the branch repeats the Success branch's curve
                                        // handling, using the curve names and apply flags in
                                        // _trcInfoStruct.
                                        if (string.IsNullOrEmpty(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName)) &&
                                            string.IsNullOrEmpty(this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName)))
                                        {
                                            this.SetTrcProperty();
                                            this.completed(EndRasterImageViewerParam.OK);
                                            return;
                                        }

                                        PropDict TrcProp = new PropDict();
                                        TrcProp.Set(JOBID_KEY, this.JobId);
                                        TrcProp.Set(PAGENO_KEY, this.PageNo);
                                        TrcProp.Set(BASEDIR_KEY, BASEDIR_PATH + SystemConfiguration.Current.ClientUniqueID.ToString());

                                        TrcProp.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName));
                                        TrcProp.Set(USERADJUSTMENTTEXTCURVENAME_KEY, this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName));
                                        TrcProp.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.imgUacApply));
                                        TrcProp.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.colorImgSettingToText));
                                        TrcProp.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.textUacApply));

                                        if (this.SourceType == RIVSourceType.Server)
                                        {
                                            TrcProp.Set(SERVERPC_BASEDIR_KEY, SERVICE_RIV_PATH);
                                            TrcProp.Set("ServerType", true);
                                        }
                                        else
                                        {
                                            TrcProp.Set("TempFolderName", LOCAL_RIV_PATH);
                                        }

                                        ResourceProxy.GetTrcFile(TrcProp, delegate(ResourceResult getTrcFileResult, PropDict tempProp)
                                        {
                                            // call get tc file sucessed
                                            if (getTrcFileResult == ResourceResult.Success)
                                            {
                                                // A found curve file finishes the page with OK after
                                                // the reply's names are taken.
                                                this.GetUserTrcTempName(tempProp);
                                                this.completed(EndRasterImageViewerParam.OK);
                                                return;
                                            }
                                            else if (getTrcFileResult == ResourceResult.ErrorTrcFileIsNotFound)
                                            {
                                                Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");

                                                string notExistCurveName = this.GetNotExistCurveName(tempProp);

                                                //If the progress display is displayed
                                                if (this.rivProgressFactory != null)
                                                {
                                                    // The progress window is closed, with AutoClose
                                                    // raised only around the call, so that the question
                                                    // can be shown.
                                                    this.rivProgressFactory.AutoClose = true;
                                                    // and then close it ,then show the message dialog
                                                    ((System.Windows.Window)this.rivProgressFactory.DialogView).Close();
                                                    this.rivProgressFactory.AutoClose = false;
                                                }

                                                AsyncMessage.ShowMessageQuestion(delegate(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
                                                {
                                                    // user clicks OK:
                                                    if (msg_e.result == AsyncMessageResult.OK)
                                                    {
                                                        // On acceptance, the page is switched to default
                                                        // curves and saved before the miniFinisher data is
                                                        // fetched again.
                                                        this._isPageAdjustmentChecked = true;
                                                        // add orginal adjust info
                                                        this.AddOrgAdjustInfo();

                                                        // Set default TRC property
                                                        this.SetDefaultTrcProperty();

                                                        // Set default point dictionary value
                                                        this.SetDefaultPointDict();

                                                        // Save the TRC information to the database
                                                        this.SaveTrcInfoWithMinifinisher(pageNum, delegate(bool ret)
                                                        {
                                                            // A failed save or a failed
                                                            // PageMoveGetMiniFinisherData both set
                                                            // IsCancelExecuteFlg and end with FINALIZE_NO_NEED.
                                                            if (ret != true)
                                                            {
                                                                Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", this.JobId, pageNum);
                                                                this.IsCancelExecuteFlg = true;
                                                                this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                                return;
                                                            }

                                                            // Begin asynchronous job to generate data for miniFinisher
                                                            if (this.PageMoveGetMiniFinisherData())
                                                            {
                                                                this.completed(EndRasterImageViewerParam.OK);
                                                                return;
                                                            }
                                                            Logger.Error("GetMiniFinisherData failed: ID={0}", this.JobId.ToString());

                                                            // If an error occurs then not executing the No. 4 step and display before page
                                                            this.IsCancelExecuteFlg = true;
                                                            this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                        }); // SaveTrcInfo
                                                    }
                                                    else
                                                    {
                                                        // If an error occurs then not executing the No. 4 step and display before page
                                                        this.IsCancelExecuteFlg = true;
                                                        this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                    }
                                                }, "riv_user_adjust_not_found_question", notExistCurveName);
                                                return;
                                            }
                                            else
                                            {
                                                // Other GetTrcFile results end the page without
                                                // setting IsCancelExecuteFlg.
                                                Logger.Error("ResourceProxy.GetTrcFile: Error");

                                                // If an error occurs then not executing the No. 4 step and display before page
                                                this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                            }
                                        });// getTrcFile
                                        return;
                                    }
                                    else
                                    {
                                        // Reached when MiniFinisherAsyncResult is false, whatever
                                        // the curve state.
                                        Logger.Error("CreateMiniFinisherImage failed: ID={0}", this.JobId.ToString());
                                        this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);

                                        // If an error occurs then not executing the No. 4 step and display before page
                                        this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                    }
                                }, true);// runWorkerCallBack
                        });
                }
                else
                {
                    Logger.Error("GetJobPropatyInfo failed: ID={0}", this.JobId.ToString());
                    // Any other GetJobPropatyInfo result sets status 1. The reply dictionary is
                    // known to be non-null here because of the earlier null check.
                    this.ProgressStatus = 1;
                    const string infoKeyAttributes = "_notFoundFileType";
                    // When the reply's _notFoundFileType entry equals the string "1",
                    // _isDeviceLinkFileNotFoundByTUO is set before the chain ends. Any other value
                    // leaves the flag as it was.
                    if (jobPropatyInfo.Get<string>(infoKeyAttributes) == "1")
                    {
                        this._isDeviceLinkFileNotFoundByTUO = true;
                    }
                    this.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                    return;
                }
            }); //GetJobPropatyInfo
        }
    }
}
