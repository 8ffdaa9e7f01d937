/*
 * Loads and refreshes the raster image viewer's page preview through a chain of asynchronous
 * callbacks. OpenPage and OpenSelectedPage fetch the job properties, then the job's resource
 * information, then DLP data, and then ask the mini finisher to render the page. ChangePage builds
 * a TRC-file callback and hands it to CreatePageChangeImage, which renders the new page and then
 * fetches any stored user adjustment curves. When a resource set or curve is missing, the user is
 * asked a question; OnUserAdjustNotFoundQuestionAnswered and ChangePage's own handler reset the
 * adjustments to defaults on "Yes". All stages share ProgressStatus, _trcInfoStruct, _jobInfoDict
 * and the completion delegates, so each stage must only run after the previous callback has
 * returned.
 */
#pragma warning disable 1591

namespace VELDEVAN.ResourceManager.Cms.Models
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;

    using VELDEVAN.Foundation;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;

    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Retrieve the job properties and create the image of the page.
        /// </summary>
        /// <param name="pageNum">Page no.</param>
        /// <param name="completed">Method called after the task is done.</param>
        /// <param name="miniFinisherAsyncCallback">Method called after the image by miniFinisher is created.</param>
        private void OpenPage(int pageNum, Action<EndRasterImageViewerParam> completed, MiniFinisherAsyncDelegate miniFinisherAsyncCallback)
        {
            // Each stage runs inside the previous stage's callback, so the order GetJobProps,
            // GetJobPropatyInfo, GetDlpInfoData, CreateMiniFinisherImageAsync is fixed. Every
            // failure branch in this chain ends by invoking completed with RIVParamLevel.
            Action<ServiceResult, PropDict> getJobPropsCallback = (result, props) =>
            {
                this.AddProgressStep();
                // AddProgressStep runs before the check. If the status has reached Completed,
                // which the code's own comments tie to the cancel button, no further request is
                // made and completed reports RIVParamLevel.
                if (this.ProgressStatus == StepStatus.Completed)
                {
                    completed.Invoke(this.RIVParamLevel);
                    return;
                }

                // Only ServiceResult.OK continues the chain. Any other result falls to the else
                // branch at the bottom, which logs the failure and sets the status to Error.
                if (result == ServiceResult.OK)
                {
                    Logger.Info("GetJobProps succeeded: id={0}", this.JobId);

                    // Get the status of CMYK correction which should be reflected by the preview display
                    this.CmykAdjustmentSpotColor = props.Get<bool>(JobAttribute.CmykAdjustmentSpotColor);

                    // Get Preview Mode.
                    this.PrinterMode = props.Get<string>(JobAttribute.PrinterMode);

                    // ImageEnhance is read whether or not the key is present.
                    // SpTonerOverlayModeFront is guarded by Contains, so that property keeps its
                    // previous value when the job lacks the key.
                    this.ImageEnhance = props.Get<bool>(JobAttribute.ImageEnhance);

                    if (props.Contains(JobAttribute.SpTonerOverlayModeFront))
                    {
                        this.SpTonerOverlayModeFront = props.Get<UInt32>(JobAttribute.SpTonerOverlayModeFront);
                    }

                    // The three overwrite flags are refreshed only for JOINT jobs. For any other
                    // job type they keep whatever values they held before this call.
                    if (this.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
                    {
                        this.IsImageUserAdjustOverwrite = props.Get<bool>(JobAttribute.ImageUserAdjustOverwrite);
                        this.IsTextUserAdjustOverwrite = props.Get<bool>(JobAttribute.TextUserAdjustOverwrite);
                        this.IsBrightnessOverwrite = props.Get<bool>(JobAttribute.BrightnessOverwrite);
                    }

                    // memoryCheck is assigned only when the dictionary holds the key. Otherwise
                    // the field keeps its earlier value.
                    if ((props != null) && (props.Contains("MemoryCheck")))
                    {
                        this.memoryCheck = props.Get<bool>(JobAttribute.MemoryCheck);
                    }

                    // The status is set to STEPS_COUNT before the next request. The
                    // AddProgressStep in the next callback therefore advances from this value.
                    this.ProgressStatus = STEPS_COUNT;

                    // Retrieve the job infomation from Resource Manager
                    this._jobInfoDict.Set(JobAttribute.RsName, this.ResourceSet);

                    // _jobInfoDict now carries the resource set name. The reply branches three
                    // ways: OK loads the settings, RscNotExist still renders the page but then
                    // asks the user, and any other result is an error.
                    ResourceProxy.GetJobPropatyInfo(this._jobInfoDict, (getJobPropatyInfoResult, jobPropatyInfo) =>
                    {
                        this.AddProgressStep();
                        if (this.ProgressStatus == StepStatus.Completed)
                        {
                            completed.Invoke(this.RIVParamLevel);
                            return;
                        }

                        // On OK, page count, page range mode and record settings are copied from
                        // the returned dictionary. These are the same four values
                        // OnUserAdjustNotFoundQuestionAnswered copies when this branch is skipped.
                        if (getJobPropatyInfoResult == ResourceResult.OK)
                        {
                            this.PageCount = jobPropatyInfo.Get<int>(PAGECOUNT_KEY);
                            this.PageRangeMode = jobPropatyInfo.Get<int>(PAGERANGEMODE_KEY);
                            this.RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                            this.Record = jobPropatyInfo.Get<int>(RECORD_KEY);

                            // When Sp toner is supported in a device, the front and back cmyk settings are identical.
                            if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupported)
                            {
                                this.SetCMYKSTTonerCheckedStatus();
                            }
                            // The colour concentration data is set up whether or not SP toner is
                            // supported. Only the CMYK/ST checked status depends on the device
                            // flag.
                            this.SetColorConcentrationItemData();

                            // The user TRC names come from the same jobPropatyInfo dictionary
                            // before DLP data is requested, so they are in place when the page is
                            // rendered.
                            this.GetUserTrcTempName(jobPropatyInfo);

                            // Get DLP external file information.
                            this.GetDlpInfoData(pageNum, (retDlpInfo) =>
                            {
                                // retDlpInfo reports whether the DLP data was obtained. The cancel
                                // state is checked again here because time has passed during the
                                // asynchronous DLP request.
                                if (retDlpInfo)
                                {
                                    // Check whether cancel button has been clicked.
                                    if (this.ProgressStatus == StepStatus.Completed)
                                    {
                                        completed.Invoke(this.RIVParamLevel);
                                        return;
                                    }

                                    // Create image by miniFinisher.
                                    this.ProgressStatus = StepStatus.GetMiniFinisherImage;
                                    // On this path the caller's miniFinisherAsyncCallback receives
                                    // the rendering result and completed is not invoked. Finishing
                                    // the load is therefore up to that callback.
                                    this.CreateMiniFinisherImageAsync(
                                        pageNum,
                                        miniFinisherAsyncCallback,
                                        false,
                                        true,
                                        false);
                                    return;
                                }

                                // Notification dialog box is not operational for downloaded values
                                if (this.IsDeviceLinkFileNotFound)
                                {
                                    // A missing device link file ends the load with Error and
                                    // marks _downLoadProFileResult as Error. Unlike the generic
                                    // failure below, _loadCompleted is not invoked here.
                                    this.ProgressStatus = StepStatus.Error;
                                    this._downLoadProFileResult = ServiceResult.Error;
                                    completed.Invoke(this.RIVParamLevel);
                                    return;
                                }

                                // For any other DLP failure, both completed and
                                // _loadCompleted(false) are notified, in that order.
                                Logger.Error("GetCmykCorrection failed: id={0}", this.JobId);
                                this.ProgressStatus = StepStatus.Error;
                                completed.Invoke(this.RIVParamLevel);
                                this._loadCompleted.Invoke(false);
                            });
                        }
                        else if (getJobPropatyInfoResult == ResourceResult.RscNotExist)
                        {
                            // Get DLP external file information.
                            this.GetDlpInfoData(pageNum, (retDlpInfo) =>
                            {
                                // When the resource set does not exist, the page is still rendered
                                // first. The user is only asked about the missing curves once
                                // rendering has succeeded.
                                if (retDlpInfo)
                                {
                                    // Create image by miniFinisher.
                                    this.ProgressStatus = StepStatus.GetMiniFinisherImage;
                                    this.CreateMiniFinisherImageAsync(
                                        pageNum,
                                        (sender, e) =>
                                        {
                                            this.AddProgressStep();
                                            // MiniFinisherAsyncResult holds whether the render
                                            // succeeded. Here it is read after AddProgressStep,
                                            // not passed in through e.
                                            if (this.MiniFinisherAsyncResult)
                                            {
                                                // This checks PageMoveProgressStatus rather than
                                                // ProgressStatus. A Completed value there ends the
                                                // load without showing the question.
                                                if (this.PageMoveProgressStatus == StepStatus.Completed)
                                                {
                                                    completed.Invoke(this.RIVParamLevel);
                                                    return;
                                                }

                                                // The missing resource set is logged only now.
                                                // Loading then pauses: CancelOpening closes the
                                                // progress view and the question is shown. The
                                                // answer handler receives jobPropatyInfo and
                                                // completed, so it can finish the load later.
                                                Logger.Error("GetJobPropatyInfo failed: id={0}", this.JobId);

                                                // Specify curve
                                                string curveName = this.GetNotExistCurveName(jobPropatyInfo);

                                                // RIVProgressFactory Close.
                                                this.factory.CancelOpening();

                                                // Does not exist ResourceSet
                                                AsyncMessage.ShowMessageQuestion(
                                                    (msg_sender, msg_e) => this.OnUserAdjustNotFoundQuestionAnswered(msg_e, jobPropatyInfo, completed),
                                                    "riv_user_adjust_not_found_question", // message id
                                                    curveName);
                                                return;
                                            }

                                            Logger.Error("CreateMiniFinisherImage failed: ID={0}", this.JobId.ToString());
                                            // When rendering fails, SetRivStatus derives the new
                                            // status from the current one before completed reports
                                            // RIVParamLevel.
                                            this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);
                                            completed.Invoke(this.RIVParamLevel);
                                        },
                                        false,
                                        true,
                                        false);
                                    return;
                                }

                                // On a DLP failure in the missing-resource branch there is no
                                // device-link check and no _loadCompleted notification, unlike the
                                // OK branch.
                                Logger.Error("GetCmykCorrection failed: ID={0}", this.JobId.ToString());
                                this.ProgressStatus = StepStatus.Error;
                                completed.Invoke(this.RIVParamLevel);
                            });
                        }
                        else
                        {
                            // Any result other than OK or RscNotExist ends the load as an error
                            // without rendering.
                            Logger.Error("GetJobPropatyInfo failed: id={0}", this.JobId);
                            this.ProgressStatus = StepStatus.Error;
                            completed.Invoke(this.RIVParamLevel);
                        }
                    });
                }
                else
                {
                    // Fail to GetJobProps.
                    Logger.Error("GetJobProps failed: id={0}", this.JobId);
                    // GetJobProps failed, so none of the later stages run.
                    this.ProgressStatus = StepStatus.Error;
                    completed.Invoke(this.RIVParamLevel);
                }
            };

            // Retrieve the properties of a job from Resource Manager
            ServiceLocator.Job.GetJobProps(this.JobId, this._memberId, getJobPropsCallback);
        }

        /// <summary>
        /// Retrieve the properties of the job and create the image of the selected page.
        /// </summary>
        /// <param name="pageNum">Page no.</param>
        /// <param name="completed">Method called after the task is done.</param>
        /// <param name="miniFinisherAsyncCallback">Method called after the image by miniFinisher is created.</param>
        private void OpenSelectedPage(int pageNum, Action<EndRasterImageViewerParam> completed, MiniFinisherAsyncDelegate miniFinisherAsyncCallback)
        {
            // This runs the same chain as OpenPage. The difference is the RscNotExist branch,
            // where the page is rendered without asking the user about missing curves.
            Action<ServiceResult, PropDict> getJobPropsCallback = (result, props) =>
            {
                this.AddProgressStep();
                // As in OpenPage, a Completed status after AddProgressStep stops the chain and
                // reports RIVParamLevel.
                if (this.ProgressStatus == StepStatus.Completed)
                {
                    completed.Invoke(this.RIVParamLevel);
                    return;
                }

                if (result == ServiceResult.OK)
                {
                    Logger.Info("GetJobProps succeeded: id={0}", this.JobId);

                    // Get the status of CMYK correction which should be reflected by the preview display
                    this.CmykAdjustmentSpotColor = props.Get<bool>(JobAttribute.CmykAdjustmentSpotColor);

                    // Get Preview Mode.
                    this.PrinterMode = props.Get<string>(JobAttribute.PrinterMode);

                    this.ImageEnhance = props.Get<bool>(JobAttribute.ImageEnhance);

                    if (props.Contains(JobAttribute.SpTonerOverlayModeFront))
                    {
                        this.SpTonerOverlayModeFront = props.Get<UInt32>(JobAttribute.SpTonerOverlayModeFront);
                    }

                    // The overwrite flags are refreshed only for JOINT jobs. For other job types
                    // they keep their previous values.
                    if (this.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
                    {
                        this.IsImageUserAdjustOverwrite = props.Get<bool>(JobAttribute.ImageUserAdjustOverwrite);
                        this.IsTextUserAdjustOverwrite = props.Get<bool>(JobAttribute.TextUserAdjustOverwrite);
                        this.IsBrightnessOverwrite = props.Get<bool>(JobAttribute.BrightnessOverwrite);
                    }

                    if ((props != null) && (props.Contains("MemoryCheck")))
                    {
                        this.memoryCheck = props.Get<bool>(JobAttribute.MemoryCheck);
                    }

                    // The status is set to STEPS_COUNT before the resource request, so the next
                    // AddProgressStep starts from it.
                    this.ProgressStatus = STEPS_COUNT;

                    // Retrieve the job infomation from Resource Manager
                    this._jobInfoDict.Set(JobAttribute.RsName, this.ResourceSet);

                    // The resource set name was just stored in _jobInfoDict, so this request reads
                    // it from there.
                    ResourceProxy.GetJobPropatyInfo(this._jobInfoDict, (getJobPropatyInfoResult, jobPropatyInfo) =>
                    {
                        this.AddProgressStep();
                        if (this.ProgressStatus == StepStatus.Completed)
                        {
                            completed.Invoke(this.RIVParamLevel);
                            return;
                        }

                        if (getJobPropatyInfoResult == ResourceResult.OK)
                        {
                            this.PageCount = jobPropatyInfo.Get<int>(PAGECOUNT_KEY);
                            this.PageRangeMode = jobPropatyInfo.Get<int>(PAGERANGEMODE_KEY);
                            this.RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                            this.Record = jobPropatyInfo.Get<int>(RECORD_KEY);
                            // SP toner support is read from the first entry of DeviceInfo.Items
                            // only.
                            if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupported)
                            {
                                // When Sp toner is supported in a device, the front and back cmyk settings are identical.
                                this.SetCMYKSTTonerCheckedStatus();
                            }
                            this.SetColorConcentrationItemData();

                            this.GetUserTrcTempName(jobPropatyInfo);

                            // Get DLP external file information.
                            this.GetDlpInfoData(pageNum, (retDlpInfo) =>
                            {
                                // Once DLP data is available, the cancel state is checked again
                                // before the render starts.
                                if (retDlpInfo)
                                {
                                    // Check whether cancel button has been clicked.
                                    if (this.ProgressStatus == StepStatus.Completed)
                                    {
                                        completed.Invoke(this.RIVParamLevel);
                                        return;
                                    }

                                    // Create image by miniFinisher.
                                    this.ProgressStatus = StepStatus.GetMiniFinisherImage;
                                    // The caller's miniFinisherAsyncCallback takes the rendering
                                    // result, so completed is not invoked on this path.
                                    this.CreateMiniFinisherImageAsync(
                                        pageNum,
                                        miniFinisherAsyncCallback,
                                        false,
                                        true,
                                        false);
                                    return;
                                }

                                // Notification dialog box is not operational for downloaded values
                                if (this.IsDeviceLinkFileNotFound)
                                {
                                    // When the device link file is missing, the load is marked as
                                    // an error and the download result as Error. _loadCompleted is
                                    // not called.
                                    this.ProgressStatus = StepStatus.Error;
                                    this._downLoadProFileResult = ServiceResult.Error;
                                    completed.Invoke(this.RIVParamLevel);
                                    return;
                                }

                                Logger.Error("GetCmykCorrection failed: id={0}", this.JobId);
                                this.ProgressStatus = StepStatus.Error;
                                completed.Invoke(this.RIVParamLevel);
                                // A generic DLP failure notifies completed first and then
                                // _loadCompleted(false).
                                this._loadCompleted.Invoke(false);
                            });
                        }
                        else if (getJobPropatyInfoResult == ResourceResult.RscNotExist)
                        {
                            // When the resource set is missing, no question is shown here. The
                            // page renders and the caller's callback handles the result, even
                            // though the TRC names were not loaded.
                            this.GetDlpInfoData(pageNum, (retDlpInfo) =>
                            {
                                if (retDlpInfo)
                                {
                                    // Create image by miniFinisher.
                                    this.ProgressStatus = StepStatus.GetMiniFinisherImage;
                                    this.CreateMiniFinisherImageAsync(
                                        pageNum,
                                        miniFinisherAsyncCallback,
                                        false,
                                        true,
                                        false);
                                    return;
                                }
                                else
                                {
                                    // A DLP failure here reports Error through completed only.
                                    Logger.Error("GetCmykCorrection failed: id={0}", this.JobId);
                                    this.ProgressStatus = StepStatus.Error;
                                    completed.Invoke(this.RIVParamLevel);
                                }
                            });
                        }
                        else
                        {
                            // Any other GetJobPropatyInfo result ends the load as an error.
                            Logger.Error("GetJobPropatyInfo failed: id={0}", this.JobId);
                            this.ProgressStatus = StepStatus.Error;
                            completed.Invoke(this.RIVParamLevel);
                        }
                    });
                }
                else
                {
                    // Fail to GetJobProps.
                    Logger.Error("GetJobProps failed: id={0}", this.JobId);
                    // GetJobProps failed, so no resource or DLP request is made.
                    this.ProgressStatus = StepStatus.Error;
                    completed.Invoke(this.RIVParamLevel);
                }
            };

            // Get JobId
            ServiceLocator.Job.GetJobProps(this.JobId, this._memberId, getJobPropsCallback);
        }

        /// <summary>
        /// Create the image of the changed page and check the user adjustment files.
        /// </summary>
        /// <param name="pageNum">Page no.</param>
        /// <param name="completed">Method called after the task is done.</param>
        private void ChangePage(int pageNum, Action<EndRasterImageViewerParam> completed)
        {
            // To check if there is missing file, get the status of user adjustment value
            Action<ResourceResult, PropDict> getTrcFileCallback = (getTrcFileResult, TrcFileInfo) =>
            {
                // This callback is reached only from CreatePageChangeImage, after the page
                // rendered and at least one curve name was set. It answers OK, or FINALIZE_NO_NEED
                // on any failure or refusal.
                if (getTrcFileResult == ResourceResult.OK)
                {
                    // The part that sets the file path to the name
                    this.GetUserTrcTempName(TrcFileInfo);
                    // The stored TRC file was found, so its names are applied and the page change
                    // succeeds.
                    completed.Invoke(EndRasterImageViewerParam.OK);
                    return;
                }
                else if (getTrcFileResult == ResourceResult.RscNotExist)
                {
                    // The stored user adjustment curve is missing. GetNotExistCurveName builds the
                    // curve name shown in the question from the returned dictionary.
                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");

                    // Specify curve
                    string curveName = this.GetNotExistCurveName(TrcFileInfo);

                    // RIVProgressFactory Close.
                    if (this.rivProgressFactory != null)
                    {
                        // The progress dialog is closed before the question appears. AutoClose is
                        // raised just for this Close call and then restored to false.
                        this.rivProgressFactory.AutoClose = true;
                        rivProgressFactory.DialogView.Close();
                        this.rivProgressFactory.AutoClose = false;
                    }

                    // Does not exist ResourceSet
                    AsyncMessage.ShowMessageQuestion(
                        (msg_sender, msg_e) =>
                        {
                            // "Yes" button clicked
                            if (msg_e.result == AsyncMessageResult.YesOrOk)
                            {
                                // Set the page adjustment flag.
                                this._isPageAdjustmentChecked = true;

                                // On "Yes", the original adjustment info is recorded and the TRC
                                // properties and point dictionary are reset to defaults before
                                // saving. The save therefore writes the default curves.
                                this.AddOrgAdjustInfo();
                                this.SetDefaultTrcProperty();
                                this.SetDefaultPointDict();

                                // Save modified Trc file into download area.
                                this.SaveTrcInfoWithMinifinisher(pageNum, (ret) =>
                                {
                                    // TRC store error
                                    if (!ret)
                                    {
                                        // If saving fails, the cancel flag is set and the page
                                        // change ends with FINALIZE_NO_NEED.
                                        Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", this.JobId, pageNum);
                                        this.IsCancelExecuteFlg = true;
                                        completed.Invoke(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                        return;
                                    }

                                    // Obtain mini finisher again.
                                    if (this.PageMoveGetMiniFinisherData())
                                    {
                                        // PageMoveGetMiniFinisherData runs synchronously and
                                        // returns a bool. Only success reports OK.
                                        completed.Invoke(EndRasterImageViewerParam.OK);
                                    }
                                    else
                                    {
                                        Logger.Error("GetMiniFinisherData failed: ID={0}", this.JobId.ToString());
                                        this.IsCancelExecuteFlg = true;
                                        completed.Invoke(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                    }
                                });
                            }
                            else
                            {
                                // Any answer other than "Yes" cancels the page change.
                                this.IsCancelExecuteFlg = true;
                                completed.Invoke(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                            }
                        },
                        "riv_user_adjust_not_found_question", // message id
                        curveName);
                }
                else
                {
                    // For other TRC results the cancel flag is not set. The change just ends with
                    // FINALIZE_NO_NEED.
                    Logger.Error("ResourceProxy.GetTrcFile: Error");
                    completed.Invoke(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                }
            };

            // ChangePage itself only builds the callback. CreatePageChangeImage calls it only if
            // rendering succeeds and at least one curve name is non-empty.
            this.CreatePageChangeImage(pageNum, completed, getTrcFileCallback);
        }

        /// <summary>
        /// Create the image of the changed page by miniFinisher and get the stored TRC file.
        /// </summary>
        /// <param name="pageNum">Page no.</param>
        /// <param name="completed">Method called after the task is done.</param>
        /// <param name="getTrcFileCallback">Method called after the TRC file is retrieved.</param>
        private void CreatePageChangeImage(int pageNum, Action<EndRasterImageViewerParam> completed, Action<ResourceResult, PropDict> getTrcFileCallback)
        {
            // Get DLP external file information.
            this.GetDlpInfoData(pageNum, (retDlpInfo) =>
            {
                // retDlpInfo false skips rendering and goes straight to the failure handling at
                // the bottom.
                if (retDlpInfo)
                {
                    // Create image by miniFinisher.
                    this.ProgressStatus = StepStatus.GetMiniFinisherImage;
                    // The first flag is true here, whereas the Open methods pass false, so page
                    // changes call the renderer with a different first option.
                    this.CreateMiniFinisherImageAsync(
                        pageNum,
                        (sender, e) =>
                        {
                            this.AddProgressStep();
                            if (this.MiniFinisherAsyncResult)
                            {
                                // If both the photo and text curve names in _trcInfoStruct are
                                // empty, there is no stored file to fetch. SetTrcProperty is
                                // applied, OK is reported, and getTrcFileCallback never runs.
                                if (string.IsNullOrEmpty(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName))
                                    && string.IsNullOrEmpty(this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName)))
                                {
                                    this.SetTrcProperty();
                                    completed.Invoke(EndRasterImageViewerParam.OK);
                                    return;
                                }

                                // Obtaining stored file
                                PropDict props = new PropDict();

                                // Job ID
                                props.Set(JOBID_KEY, this.JobId);

                                // Page no
                                props.Set(PAGENO_KEY, this.PageNo);

                                // Base information
                                props.Set(BASEDIR_KEY, string.Concat(BASEDIR_PATH, SystemConfiguration.Current.ClientUniqueID.ToString()));

                                // Name of color adjustment curve for photo
                                props.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName));

                                // Name of curve for adjusting the color of the text part
                                props.Set(USERADJUSTMENTTEXTCURVENAME_KEY, this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName));

                                // Photo Color adjustment curve application (0: not applied, 1: applied)
                                props.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.imgUacApply));

                                // Apply color adjustment curve to photo / text part
                                props.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.colorImgSettingToText));

                                // Color adjustment curve for text part (0: not applied, 1: applied)
                                props.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(this._trcInfoStruct.textUacApply));

                                // The request carries the job id, the PageNo property (not the
                                // pageNum argument), a base directory made of BASEDIR_PATH plus
                                // this client's unique ID, both curve names and three apply flags.
                                // Server sources add the ServiceRIV directory and ServerType; all
                                // other sources add TempFolderName instead.
                                if (this.SourceType == RIVSourceType.Server)
                                {
                                    // "ServiceRIV" directory specification
                                    props.Set(SERVERPC_BASEDIR_KEY, SERVICE_RIV_PATH);
                                    props.Set("ServerType", true);
                                }
                                else
                                {
                                    props.Set("TempFolderName", LOCAL_RIV_PATH);
                                }

                                // ResourceSet name
                                props.Set(JobAttribute.RsName, this.ResourceSet);

                                // Get TRC file
                                ResourceProxy.GetTrcFile(props, getTrcFileCallback);
                                // The result arrives in getTrcFileCallback, which invokes
                                // completed itself, so nothing more is done here.
                                return;
                            }

                            Logger.Error("CreateMiniFinisherImage failed: ID={0}", this.JobId.ToString());
                            // On a render failure, SetRivStatus derives the status from the
                            // current value and the page change ends with FINALIZE_NO_NEED.
                            this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);
                            completed.Invoke(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                        },
                        true,
                        true,
                        false);
                    return;
                }

                Logger.Error("GetCmykCorrection failed: ID={0}", this.JobId.ToString());
                this.ProgressStatus = StepStatus.Error;
                // A missing device link file additionally sets the cancel flag. Other DLP failures
                // leave the flag unchanged.
                if (this.IsDeviceLinkFileNotFound)
                {
                    this.IsCancelExecuteFlg = true;
                }

                completed.Invoke(EndRasterImageViewerParam.FINALIZE_NO_NEED);
            });
        }

        /// <summary>
        /// Reset the user adjustment to the default values and obtain mini finisher again when "Yes" is clicked.
        /// </summary>
        /// <param name="msg_e">Result of the question.</param>
        /// <param name="jobPropatyInfo">Job information.</param>
        /// <param name="completed">Method called after the task is done.</param>
        private void OnUserAdjustNotFoundQuestionAnswered(AsyncMessageNotifyEventArgs msg_e, PropDict jobPropatyInfo, Action<EndRasterImageViewerParam> completed)
        {
            // "Yes" button clicked
            if (msg_e.result == AsyncMessageResult.YesOrOk)
            {
                // StartOpening reopens the progress view that OpenPage closed with CancelOpening
                // before showing the question.
                this.factory.StartOpening();

                this.AddOrgAdjustInfo();
                this.SetDefaultTrcProperty();
                this.SetDefaultPointDict();
                // On top of the resets done in ChangePage's "Yes" path, the job info dictionary is
                // also returned to defaults here.
                this.SetDefaultJobInfoDict();

                // The page range and record settings are copied here because OpenPage skipped its
                // OK branch when the resource set was missing.
                this.PageCount = jobPropatyInfo.Get<int>(PAGECOUNT_KEY);
                this.PageRangeMode = jobPropatyInfo.Get<int>(PAGERANGEMODE_KEY);
                this.RecordSpecified = jobPropatyInfo.Get<bool>(RECORDSPECIFIEDE_KEY);
                this.Record = jobPropatyInfo.Get<int>(RECORD_KEY);
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupported)
                {
                    // When Sp toner is supported in a device, the front and back cmyk settings are identical.
                    this.SetCMYKSTTonerCheckedStatus();
                }
                this.SetColorConcentrationItemData();

                // Obtain mini finisher again.
                this.ProgressStatus = StepStatus.GetMiniFinisherData;
                // GetMiniFinisherData runs synchronously. The status is set first so that
                // SetRivStatus can derive the error state from it on failure.
                if (this.GetMiniFinisherData())
                {
                    // Check whether cancel button has been clicked.
                    if (this.ProgressStatus == StepStatus.Completed)
                    {
                        // A cancelled load reports REMOVEEVENT here rather than RIVParamLevel.
                        completed.Invoke(EndRasterImageViewerParam.REMOVEEVENT);
                        return;
                    }

                    // On success, the viewer colours and cursor are applied, joint members are
                    // loaded and _loadCompleted(true) is raised. completed is not invoked on this
                    // path.
                    this.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                    this.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                    this.RIVPageCursor = Cursors.Arrow;
                    this.GetJointJobMember();
                    this._loadCompleted.Invoke(true);
                    return;
                }

                Logger.Error("GetMiniFinisherData failed: id={0}", this.JobId);
                // On failure, SetRivStatus derives the status from GetMiniFinisherData and
                // completed reports RIVParamLevel.
                this.ProgressStatus = this.SetRivStatus(this.ProgressStatus);
                completed.Invoke(this.RIVParamLevel);
                return;
            }

            // Declining the question ends the load with Error and marks the download result as
            // Error, the same outcome as a missing device link file in OpenPage.
            this.ProgressStatus = StepStatus.Error;
            this._downLoadProFileResult = ServiceResult.Error;
            completed.Invoke(this.RIVParamLevel);
        }
    }
}
