/*
 * Finishes opening the raster image viewer and handles its teardown. WaitBeginPageInfo receives
 * the service's BeginPageInfoResult event and builds the image data. For server sources it does
 * this directly; for client sources it first copies files from the service. It then loads
 * mini-finisher data and reports the outcome through _loadCompleted. Failure paths end in
 * EndRasterImageViewer, whose flags select, in order, mini-finisher finalization, temporary-file
 * deletion, ending the job and detaching the JobStatus handler. Other helpers reset per-page trc
 * adjustment state, read and write special-toner options through native mini-finisher calls, and
 * turn raw Bgr24 buffers into preview bitmaps after a free-memory check.
 */
#region using

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

//++ Enhancement of User Adjustment for Photo and Text
using VELDEVAN.ResourceManager.Cms.Views;

//-- Enhancement of User Adjustment for Photo and Text

#endregion using

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImageViewerModel
    /// </summary>
    ///
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region Event

        /// <summary>
        /// Receive EventHandler for Filter
        /// </summary>
        /// <param name="e"></param>
        private void WaitBeginPageInfo(ServerEventArgs e)
        {
            // The progress step is counted before the ClientID filter, so results addressed to
            // other clients also advance the progress indicator.
            AddProgressStep();

            // The event is broadcast to every client; only the result carrying this client's
            // unique ID is handled, and the handler stays registered until it arrives.
            if (e.args.Get<int>("ClientID") != SystemConfiguration.Current.ClientUniqueID)
            {
                return;
            }

            // The handler detaches itself once its own result arrives, so later
            // BeginPageInfoResult events are never processed twice for this load.
            ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
            // A result of 0 means success, -3200 is recorded in CollectPageResult before cleanup,
            // and any other value is a plain failure.
            int result = e.args.Get<int>("Result");

            if (result == 0)
            {
                Logger.Debug("begin page info succeeded");
                // RIVParamLevel collects the cleanup flags for the stages reached so far; from
                // here on, any failure that passes it also detaches the JobStatus handler.
                RIVParamLevel = RIVParamLevel + (int)EndRasterImageViewerParam.REMOVEEVENT;

                // ProgressStatus is rechecked after each asynchronous stage; when it has been set
                // to 2 in the meantime, the load stops with only the cleanups gathered so far.
                if (ProgressStatus == 2)
                {
                    EndRasterImageViewer(RIVParamLevel);
                    _loadCompleted(false);
                    return;
                }

                // _servicePath is filled here for both source types, and the client branch
                // overwrites it below with a per-client path on the service side.
                _servicePath = e.args.Get<string>(TEMPPATH_KEY);
                _logPath = Logger.LogFolder;
                // The numeric ProgressStatus values (6 here, 15 and 16 later) mark how far the
                // load has got, and the cancellation checks compare against them.
                ProgressStatus = 6;

                // From this point the mini-finisher is considered started, so later failures
                // passing RIVParamLevel also finalize it.
                RIVParamLevel = RIVParamLevel + (int)EndRasterImageViewerParam.FINALIZE_MINIFINISHER;

                // Server sources read their data straight from the service's temporary folder,
                // while client sources first copy files to a local folder.
                if (this.SourceType == RIVSourceType.Server)
                {
                    _tempPath = e.args.Get<string>(TEMPPATH_KEY);
                    Logger.Info("Server PC RIV tempPath={0}", _tempPath);
                    // SERVICE_RIV_PATH gets a trailing forward slash because it is a path on the
                    // service side; the client branch builds a local path with a backslash
                    // instead.
                    SERVICE_RIV_PATH = _servicePath + "/";
                    Logger.Info("Server PC RIV WorkPath={0}", SERVICE_RIV_PATH);

                    // The steps run as nested callbacks, and each one starts only after the
                    // previous one has reported OK.
                    CreatImageData(true, res =>
                    {
                        if (res == EndRasterImageViewerParam.OK)
                        {
                            ProgressStatus = 15;
                            // The handler below reads the outcome from MiniFinisherAsyncResult,
                            // not from its event arguments.
                            GetMiniFinisherDataAsync(
                                (sender, eGetMiniFinisher) =>
                                {
                                    AddProgressStep();
                                    if (this.MiniFinisherAsyncResult)
                                    {
                                        if (ProgressStatus == 2)
                                        {
                                            // This cancellation passes only REMOVEEVENT, so the
                                            // mini-finisher is not finalized and no files are
                                            // deleted on this path.
                                            EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);
                                            _loadCompleted(false);
                                            return;
                                        }

                                        // The preview colours and cursor are applied only after
                                        // all data has loaded, just before the viewer is reported
                                        // ready.
                                        PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                        NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                        RIVPageCursor = Cursors.Arrow;

                                        // GetJointJobMember starts an asynchronous lookup, so
                                        // BuildMemberId may still be unset when
                                        // _loadCompleted(true) runs.
                                        GetJointJobMember();

                                        //It is completed treating of RasterImageViewer start.
                                        _loadCompleted(true);
                                    }
                                    else
                                    {
                                        Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                        EndRasterImageViewer(RIVParamLevel);
                                        _loadCompleted(false);
                                        return;
                                    }
                                }
                                , false, false, false);
                        }
                        else
                        {
                            // The failing stage's own result code is passed as the cleanup flags,
                            // so the stage chooses what is undone.
                            EndRasterImageViewer(res);
                            _loadCompleted(false);
                            return;
                        }
                    });
                }
                else
                {
                    // The service returns a relative folder name, which is appended to
                    // LOCAL_RIV_PATH to form the client's working folder.
                    _tempPath = LOCAL_RIV_PATH + e.args.Get<string>(TEMPPATH_KEY);
                    Logger.Info("Client PC RIV tempPath={0}", _tempPath);
                    // RIVFilePath ends with a backslash so file names can be appended to it
                    // directly.
                    RIVFilePath = _tempPath + "\\";

                    // The service-side working folder is fixed per client, keyed by the client's
                    // unique ID.
                    _servicePath = "/tmp0/UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString();
                    //Import the file of the Service.
                    GetAllFileWithService(true, true, (EndRasterImageViewerParam result) =>
                    {
                        if (result == EndRasterImageViewerParam.OK)
                        {
                            CreatImageData(true, res =>
                            {
                                if (res == EndRasterImageViewerParam.OK)
                                {
                                    // A second file transfer with different flags runs only after
                                    // the image data has been created.
                                    GetAllFileWithService(true, false, (EndRasterImageViewerParam ret) =>
                                        {
                                            if (ret == EndRasterImageViewerParam.OK)
                                            {
                                                ProgressStatus = 15;
                                                GetMiniFinisherDataAsync(
                                                    (sender, eGetMiniFinisher) =>
                                                    {
                                                        AddProgressStep();
                                                        if (this.MiniFinisherAsyncResult)
                                                        {
                                                            // The client path counts one extra progress step
                                                            // here compared with the server path.
                                                            AddProgressStep();
                                                            if (ProgressStatus == 2)
                                                            {
                                                                EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);
                                                                _loadCompleted(false);
                                                                return;
                                                            }

                                                            PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                                            NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                                            RIVPageCursor = Cursors.Arrow;

                                                            GetJointJobMember();

                                                            //It is completed treating of RasterImageViewer start.
                                                            _loadCompleted(true);
                                                        }
                                                        else
                                                        {
                                                            Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                                            EndRasterImageViewer(RIVParamLevel);
                                                            _loadCompleted(false);
                                                            return;
                                                        }
                                                    }
                                                    , false, false, false);
                                            }
                                            else
                                            {
                                                EndRasterImageViewer(ret);
                                                _loadCompleted(false);
                                                return;
                                            }
                                        }
                                    );
                                }
                                else
                                {
                                    EndRasterImageViewer(res);
                                    _loadCompleted(false);
                                    return;
                                }
                            });
                        }
                        else
                        {
                            EndRasterImageViewer(result);
                            _loadCompleted(false);
                            return;
                        }
                    });
                }
            }
            else if (result == -3200)
            {
                //Logging start failure of MiniFinisher.
                Logger.Error("BeginPageInfo failed: id={0}", JobId);

                EndRasterImageViewer(RIVParamLevel);
                // CollectPageResult keeps the -3200 code for callers; the generic failure branch
                // below leaves it untouched.
                CollectPageResult = result;
                _loadCompleted(false);
            }
            else
            {
                Logger.Error("BeginPageInfo failed: id={0}", JobId);
                EndRasterImageViewer(RIVParamLevel);
                _loadCompleted(false);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Returns the name of original curve is not existed.
        /// </summary>
        /// <param name="rstProfileDictInfo">rstProfileDictInfo</param>
        /// <returns>GetNotExistCurveName</returns>

        public string GetNotExistCurveName(PropDict rstProfileDictInfo)
        {
            // Builds the text listing the curve names found in the profile dictionary, separated
            // by a newline when both are present.
            string curveNames = string.Empty;
            string photoCurveName = string.Empty;
            string textCurveName = string.Empty;

            if (rstProfileDictInfo.Contains(USERADJUSTMENTPHOTOCURVENAME_KEY))
            {
                photoCurveName = rstProfileDictInfo.Get<string>(USERADJUSTMENTPHOTOCURVENAME_KEY);
            }

            if (rstProfileDictInfo.Contains(USERADJUSTMENTTEXTCURVENAME_KEY))
            {
                textCurveName = rstProfileDictInfo.Get<string>(USERADJUSTMENTTEXTCURVENAME_KEY);
            }

            // Examples: photo "P" and no text gives "P"; no photo and text "T" gives "T"; both
            // give "P\nT". When both are empty the final branch returns a lone "\n".
            if (photoCurveName.Equals(string.Empty) && !textCurveName.Equals(string.Empty))
            {
                curveNames = textCurveName;
            }
            else if (!photoCurveName.Equals(string.Empty) && textCurveName.Equals(string.Empty))
            {
                curveNames = photoCurveName;
            }
            else
            {
                curveNames = photoCurveName + "\n" + textCurveName;
            }

            return curveNames;
        }

        /// <summary>
        /// Set trc property to default
        /// </summary>
        public void SetDefaultTrcProperty()
        {
            // Writes the backing fields and raises each change notification itself instead of
            // going through the property setters; each notification follows its field.
            _isUserAdjustmentPhotoChecked = false;
            OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);
            _isUserAdjustmentPhotoAndTextChecked = true;
            OnPropertyChanged(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY);
            // The per-page dictionary is keyed by the page number as a string and records that
            // photo-and-text is selected for the current page.
            _pagePhotoAndTextCheckedInfoDict.Set<bool>(PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);
            _isUserAdjustmentTextChecked = false;
            OnPropertyChanged(ISUSERADJUSTMENTTEXTCHECKED_KEY);
            _isPageAdjustmentChecked = false;
            OnPropertyChanged("IsPageAdjustmentChecked");
            _userAdjustmentPhotoCurveName = string.Empty;
            OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);
            _userAdjustmentTextCurveName = string.Empty;
            OnPropertyChanged(USERADJUSTMENTTEXTCURVENAME_KEY);
            // The brightness adjustment is reset to 0 together with the curve names, so the page
            // carries no trc adjustment afterwards.
            _brightnessAdjustment = 0;
            OnPropertyChanged(BRIGHTNESSADJUSTMENT_KEY);
        }

        /// <summary>
        /// Set PointDict to default
        /// </summary>
        public void SetDefaultPointDict()
        {
            // For each registered point, clears the current page's adjustment entry and then
            // resets the first unchecked entry for that point.
            List<ColorAdjustmentItemModel> colorData = new List<ColorAdjustmentItemModel>();

            foreach (var item in _registerPointDict.Keys)
            {
                // Only the first entry matching this point on the current page is unchecked.
                colorData = ColorAdjustmentData.Where(cad => cad.PointNum == item &&
                                                             cad.Page.Equals(PageNo.ToString())).ToList();
                if (colorData.Count > 0)
                {
                    colorData[0].IsPageAdjustmentChecked = false;
                }

                // The second query is not limited to the current page. For joint jobs without
                // overwrite it is limited to the current member's BuildMemberId.
                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
                {
                    if (IsImageUserAdjustOverwrite)
                    {
                        colorData = ColorAdjustmentData.Where(cad => cad.PointNum == item &&
                                                                     cad.IsPageAdjustmentChecked == false).ToList();
                    }
                    else
                    {
                        colorData = ColorAdjustmentData.Where(cad => cad.PointNum == item &&
                                                                     cad.BuildMemberId == BuildMemberId &&
                                                                     cad.IsPageAdjustmentChecked == false).ToList();
                    }
                }
                else
                {
                    colorData = ColorAdjustmentData.Where(cad => cad.PointNum == item &&
                                                                 cad.IsPageAdjustmentChecked == false).ToList();
                }

                // The entry unchecked above now has IsPageAdjustmentChecked false, so when it
                // comes first in ColorAdjustmentData it is also the one reset here.
                if (colorData.Count > 0)
                {
                    colorData[0].IsPageAdjustmentChecked = false;
                    colorData[0].UserTrcName = string.Empty;
                    colorData[0].ProfileName = string.Empty;
                    colorData[0].BrightnessAdjustment = 0;
                }
            }
        }

        /// <summary>
        /// Set JobInfoDict to default
        /// </summary>
        public void SetDefaultJobInfoDict()
        {
            // Copies the current field values, not fixed defaults, into _jobInfoDict. Calling it
            // after SetDefaultTrcProperty is what stores the defaults.
            _jobInfoDict.Set<string>(USERADJUSTMENTPHOTOCURVENAME_KEY, _userAdjustmentPhotoCurveName);
            _jobInfoDict.Set<string>(USERADJUSTMENTTEXTCURVENAME_KEY, _userAdjustmentTextCurveName);
            _jobInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOCHECKED_KEY, _isUserAdjustmentPhotoChecked);
            _jobInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, _isUserAdjustmentPhotoAndTextChecked);
            _jobInfoDict.Set<bool>(ISUSERADJUSTMENTTEXTCHECKED_KEY, _isUserAdjustmentTextChecked);
        }

        /// <summary>
        /// Get Build Jon Member
        /// </summary>
        public void GetJointJobMember()
        {
            // Non-joint jobs make no request and leave BuildMemberId and the member array
            // unchanged.
            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
            {
                ServiceLocator.Job.GetJointJob(JobId,
                (ServiceResult result, PropArray ary) =>
                {
                    // On any result other than OK the previous member array is kept and
                    // BuildMemberId is not recalculated.
                    if (result == ServiceResult.OK)
                    {
                        _buildJobMemberInfoArray = ary;
                        SetCurrentJointJobMemberId();
                    }
                });
            }
        }

        /// <summary>
        /// Maps the current page to the joint-job member that owns it, by adding up each member's
        /// page count in array order.
        /// </summary>
        public void SetCurrentJointJobMemberId()
        {
            if  (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT &&
                _buildJobMemberInfoArray != null && _buildJobMemberInfoArray.item != null)
            {
                // BuildMemberId stays 0 when PageNo is beyond the total page count of all members.
                BuildMemberId = 0;
                int pageCount = 0;

                foreach (PropDict item in _buildJobMemberInfoArray.item)
                {
                    // Example: members with 3 and 5 pages and PageNo 4. After the first, the count
                    // is 3 and 4 > 3; after the second it is 8 and 4 <= 8, so the second member's
                    // LinkedId is used.
                    pageCount += item.Get<int>("PagesNumber");
                    if (PageNo <= pageCount)
                    {
                        BuildMemberId = item.Get<uint>("LinkedId");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Delete RasterImageViewer Temporary Data
        /// </summary>
        /// <param name="completed">completed</param>
        public void DeleteRasterImageViewerDataFile(Action<bool> completed)
        {
            // Reports through completed synchronously before returning, so callers' follow-up
            // steps run inline.
            Logger.Info("RasterImageViewer delete temporary data start");
            if (this.SourceType == RIVSourceType.Server)
            {
                Logger.Info("Server UI");
                // For server sources only the SecureDelete mode is logged; no files are removed in
                // this method for that source.
                if (SystemConfiguration.Current.SecureDelete == true)
                {
                    Logger.Info("Secure Clear");
                }
                else
                {
                    Logger.Info("Normal Clear");
                }

                completed(true);
            }
            else
            {
                Logger.Info("Client UI");
                Logger.Info("Normal Clear");
                // Client deletion failures are logged inside DelClientFile, so completed still
                // receives true.
                DelClientFile();
                completed(true);
            }
        }


        /// <summary>
        ///　Delete Client Temporary File
        /// </summary>
        private void DelClientFile()
        {
            // Removes the whole local working folder recursively, including every job's files
            // under LOCAL_RIV_PATH.
            Logger.Info("Directory delete start.");

            //Delete RIV folder
            string dir = LOCAL_RIV_PATH;
            Logger.Info("FilePath:{0}", LOCAL_RIV_PATH);
            DirectoryInfo dirInfo = new DirectoryInfo(dir);

            // A folder that does not exist is skipped without logging completion.
            if (dirInfo.Exists)
            {
                try
                {
                    Directory.Delete(dir, true);
                    Logger.Info("Directory delete completed");
                }
                catch
                {
                    Logger.Error("Delete Client Temp Folder Field");
                }
            }
        }


        /// <summary>
        /// End RasterImageViewer Data
        /// </summary>
        /// <param name="endRasterImageViewerParam">endRasterImageViewerParam</param>
        public void EndRasterImageViewer(EndRasterImageViewerParam endRasterImageViewerParam)
        {
            // Each flag is tested on its own, so any combination can be requested; the steps run
            // in the order finalize, delete files, end job, remove handler.
            if ((endRasterImageViewerParam & EndRasterImageViewerParam.FINALIZE_MINIFINISHER) != 0)
            {
                FinalizeMiniFinisher();
            }
            //Deletion of a temporary file
            if ((endRasterImageViewerParam & EndRasterImageViewerParam.DELETEFILE) != 0)
            {
                // DeleteRasterImageViewerDataFile calls back synchronously, so EndJob runs before
                // the JobStatus handler is removed below.
                DeleteRasterImageViewerDataFile(
                    ret =>
                    {
                        if ((endRasterImageViewerParam & EndRasterImageViewerParam.ENDJOB) != 0)
                        {
                            EndJob();
                        }
                    });
            }
            //In the case of a temporary file excepting deletion. 
            else
            {
                if ((endRasterImageViewerParam & EndRasterImageViewerParam.ENDJOB) != 0)
                {
                    EndJob();
                }
            }
            // The JobStatus handler is removed last, whether or not EndJob was requested.
            if ((endRasterImageViewerParam & EndRasterImageViewerParam.REMOVEEVENT) != 0)
            {
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
            }
        }

        /// <summary>
        /// End RasterImageViewer Data
        /// </summary>
        /// <param name="endRasterImageViewerParam">endRasterImageViewerParam</param>
        /// <param name="completed">completed</param>
        public void EndRasterImageViewer(EndRasterImageViewerParam endRasterImageViewerParam, Action<bool> completed)
        {
            // Unlike the overload above, this one reports completion and removes the JobStatus
            // handler only after EndJob has called back.
            if ((endRasterImageViewerParam & EndRasterImageViewerParam.FINALIZE_MINIFINISHER) != 0)
            {
                FinalizeMiniFinisher();
            }
            //Deletion of a temporary file
            if ((endRasterImageViewerParam & EndRasterImageViewerParam.DELETEFILE) != 0)
            {
                DeleteRasterImageViewerDataFile(
                    ret =>
                    {
                        // When DELETEFILE is set without ENDJOB, completed is never invoked;
                        // callers that pass this overload must include ENDJOB.
                        if ((endRasterImageViewerParam & EndRasterImageViewerParam.ENDJOB) != 0)
                        {
                            EndJob(
                                endRet =>
                                {
                                    // REMOVEEVENT is honoured only inside the EndJob callback
                                    // here, so it has no effect without ENDJOB.
                                    if ((endRasterImageViewerParam & EndRasterImageViewerParam.REMOVEEVENT) != 0)
                                    {
                                        Logger.Debug("*****Remove JobStatus Event");
                                        ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                    }
                                    // The caller receives EndJob's own result, not the deletion
                                    // result.
                                    completed(endRet);
                                });
                        }
                    });
            }
            //In the case of a temporary file excepting deletion. 
            else
            {
                if ((endRasterImageViewerParam & EndRasterImageViewerParam.ENDJOB) != 0)
                {
                    EndJob(
                        endRet =>
                        {
                            if ((endRasterImageViewerParam & EndRasterImageViewerParam.REMOVEEVENT) != 0)
                            {
                                Logger.Debug("*****Remove JobStatus Event");
                                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                            }
                            completed(endRet);
                        });
                }
            }

        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // Reports success immediately; it takes no other action and saves nothing.
            completed(true);
        }

        /// <summary>
        /// PageMove-SaveTrcInfoInTemp
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="completed"></param>
        public void SaveTrcInfoWithMinifinisher(int pageNum, Action<bool> completed)
        {
            //Save TrcInfo
            PageMoveSaveTrcInfoInTemp(
                pageNum,
                (complete) =>
                {
                    // When PageMoveProgressStatus has been set to 2, the save is treated as failed
                    // even if it succeeded.
                    if (PageMoveProgressStatus == 2)
                    {
                        complete = false;
                    }

                    if (complete)
                    {
                        completed(true);
                    }
                    else
                    {
                        RIVPageCursor = Cursors.Arrow;
                        if (rivProgressFactory != null)
                        {
                            // AutoClose is raised only around the Close call and set back to false
                            // afterwards, so the progress factory can be used again.
                            rivProgressFactory.AutoClose = true;
                            rivProgressFactory.DialogView.Close();
                            rivProgressFactory.AutoClose = false;
                        }

                        Logger.Error("PageMoveSaveTrcInfoInTemp Is Failed: JobId={0}, PageNo={1}.", JobId, pageNum);
                        completed(false);
                     }
             });
        }

        /// <summary>
        /// Get ProcessSpeend
        /// </summary>
        /// <param name="startTime">start time</param>
        /// <param name="apiName">API Name</param>
        /// <returns></returns>
        public int TimeSpend(DateTime startTime, string apiName)
        {
            // Logs the elapsed milliseconds since startTime and returns them truncated to int;
            // callers use this to keep per-call maximums.
            double timeSpend = (DateTime.Now - startTime).TotalMilliseconds;
            Logger.Info("RasterImageViewer's API({0}) Spend Time: {1}", apiName, timeSpend.ToString() + "ms");
            return (int)timeSpend;
        }

        /// <summary>
        /// Get ColorAdjust PerPage
        /// </summary>
        /// <returns></returns>
        public void GetAdjustPerPage(Action<bool> complete)
        {
            // The native call writes the page's current per-page adjustment flag straight into
            // _isAfterAdjustPerPage, which IsAdjustPerPageCheck later compares with
            // _isBeforeAdjustPerPage.
            int result = miniFinisherGetAdjustPerPage(_miniFinisherInstance, out _isAfterAdjustPerPage);
            if (result != (int)MINIFINISHER_RESULT_CODE.MINIFINISHER_RESULT_CODE_SUCCESS)
            {
                Logger.Error("miniFinisherGetAdjustPerPage failed: Result={0}", result.ToString());

                // When the call fails and no dialog view exists, complete is never called.
                // Otherwise it is called with false only after the user dismisses the error
                // message.
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        complete(false);
                        factory.DialogView.Close();
                    }, "RasterImageViewer_ImageData_Error");
                }
            }
            else
            {
                complete(true);
            }
        }

        /// <summary>
        /// Check ColorAdjust PerPage
        /// </summary>
        /// <returns></returns>
        public bool IsAdjustPerPageCheck()
        {
            // Returns false only when per-page adjustment was off both before and after; any other
            // combination, including on before and off after, returns true.
            if (_isBeforeAdjustPerPage == _isAfterAdjustPerPage &&
                _isAfterAdjustPerPage == false)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Add OriginalColorAdjustInfo
        /// </summary>
        public void AddOrgAdjustInfo()
        {
            //Exception PageAdjustIsNotChecked
            if (!_orgColorAdjustDic.ContainsKey(PageNo) && IsPageAdjustmentChecked == true)
            {
                ORG_PAGETRC_INFO_T originalAdjust = new ORG_PAGETRC_INFO_T();
                originalAdjust.pageTrcInfo = _trcInfoStruct;
                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
                {
                    // memberID is set only for joint jobs and keeps the struct's default value
                    // otherwise.
                    originalAdjust.memberID = BuildMemberId;
                }

                _orgColorAdjustDic.Add(PageNo, originalAdjust);
            }
        }

        /// <summary>
        ///  Check Memory
        /// </summary>
        /// <returns></returns>
        private bool IsMemoryOver(int imageDataSize, int memoryMultiple = 2)
        {
            // On 64-bit systems no check is made and memory is always reported as sufficient.
            if (Environment.Is64BitOperatingSystem)
            {
                Logger.Info("***** Is 64 Bit Operating System.");
                return false;
            }
            else
            {
                Logger.Info("***** Is 32 Bit Operating System.");

                // Reads the system "Available KBytes" performance counter, so the comparison below
                // is in kilobytes.
                var wmiObject = new PerformanceCounter[] {new PerformanceCounter {CategoryName = "Memory",CounterName = "Available KBytes"}};
                int freeMemory = (int)wmiObject[0].NextValue();// KByte
                // Integer division truncates. Example: 30,000,000 bytes gives 29,296 KB, and with
                // the default multiple of 2 it needs 58,592 KB.
                int imageNeedMemory = (imageDataSize / 1024) * memoryMultiple;
                if (freeMemory < imageNeedMemory)
                {
                    Logger.Error("RasterImageViewer stopped due to insufficient memory. Available:{0} ImageNeedMemory:{1}", freeMemory, imageNeedMemory);
                    // Records the memory error code for callers that read CreateImageResult after
                    // a false return.
                    CreateImageResult = Const_RESULT.RESULT_CREATE_IMAGE_MEMORY_ERROR_DPI;
                    return true;
                }

                Logger.Info("RasterImageViewer's memory is enough. Available:{0} ImageNeedMemory:{1}", freeMemory, imageNeedMemory);
                return false;
            }
        }

        /// <summary>
        /// Check memory,set BitmapImage
        /// </summary>
        /// <param name="imageDataSize">image data size(byte)</param>
        /// <param name="time">DateTime now</param>
        /// <param name="image">binary data</param>
        /// <param name="width">image width</param>
        /// <param name="height">image height</param>
        /// <param name="isSetPreView">isSetPreView</param>
        /// <param name="isOrginal">isOrginal</param>
        /// <returns></returns>
        private bool CheckImageMemorySetPreView(uint imageDataSize,
            DateTime time,
            IntPtr image,
            int width,
            int height,
            bool isSetPreView = true,
            bool isOrginal = false)
        {
            // Turns a native Bgr24 pixel buffer into a frozen-size BitmapSource for the preview or
            // original image. It returns false, with CreateImageResult set, on any failure.
            Logger.Info("CheckImageMemorySetPreView begin. imageDataSize={0}, time={1}, image={2}, width={3}, height={4}, isSetPreView={5}, isOrginal={6}"
              , imageDataSize, time.ToString(), image, width, height, isSetPreView.ToString(), isOrginal.ToString());

            // The incoming time is only logged; timing is measured from this point instead.
            time = DateTime.Now;
            // The multiple of 1 asks for only the buffer's own size in free memory, not twice the
            // size.
            if (IsMemoryOver((int)imageDataSize, 1))
            {
                return false;
            }

            double preScale;
            int stride;
            // Bgr24 uses 3 bytes per pixel and each row is padded to a 4-byte boundary. Width 5
            // gives 15 bytes, padded to 15 + 4 - 3 = 16; width 4 gives 12 with no padding.
            if (width % 4 != 0)
            {
                stride = width * 3 + 4 - (width * 3) % 4;
            }
            else
            {
                stride = width * 3;
            }

            // The current viewer resolution is used as both horizontal and vertical DPI.
            preScale = CurrentRIVImageResolution;

            try
            {
                // isOrginal chooses which bitmap property is filled; the other one keeps its
                // previous image.
                if (isOrginal)
                {
                    try
                    {
                        PagePreviewOrginalImage = BitmapSource.Create(
                            width,
                            height,
                            preScale,
                            preScale,
                            PixelFormats.Bgr24,
                            null,
                            image,
                            (int)imageDataSize,
                            stride);
                    }
                    catch (Exception ex)
                    {
                        // The inner handlers catch every exception from BitmapSource.Create,
                        // including out-of-memory. The outer handlers therefore only see failures
                        // from the steps after it.
                        CreateImageResult = -1;
                        Logger.Error("CheckImageMemorySetPreView is failed. Error is {0}", ex.Message);
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        PagePreViewImage = BitmapSource.Create(
                            width,
                            height,
                            preScale,
                            preScale,
                            PixelFormats.Bgr24,
                            null,
                            image,
                            (int)imageDataSize,
                            stride);
                    }
                    catch (Exception ex)
                    {
                        CreateImageResult = -1;
                        Logger.Error("CheckImageMemorySetPreView is failed. Error is {0}", ex.Message);
                        return false;
                    }
                }

                ProgressStatus = 16;
                TimeSpend(time, "Set BitmapImage Source");

                // The preview dimensions are updated only when asked, so an image can be stored
                // without changing the displayed size.
                if (isSetPreView)
                {
                    PagePreViewImageWidth = width;
                    PagePreViewImageHeight = height;
                }

                Logger.Info("CheckImageMemorySetPreView is completed!");
                return true;

            }
            catch (OutOfMemoryException ex)
            {
                CreateImageResult = Const_RESULT.RESULT_GETIMAGE_MEMORY_ERROR;
                Logger.Error("CheckImageMemorySetPreView is failed. Error is {0}", ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                CreateImageResult = -1;
                Logger.Error("CheckImageMemorySetPreView is failed. Error is {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Get Operating System Bits
        /// </summary>
        /// <returns></returns>
        private int GetOperatingSystemBits()
        {
            int operatingBits;
            if (Environment.Is64BitOperatingSystem)
            {
                // Returns a flag rather than a bit count: 1 for a 64-bit operating system and 0
                // otherwise.
                operatingBits = 1;
            }
            else
            {
                operatingBits = 0;
            }

            return operatingBits;

        }

        /// <summary>
        /// Set ST_Color
        /// </summary>
        /// <returns></returns>
        public bool SetSTColor()
        {
            // Devices without special-toner support skip the native call and report success.
            int result = (int)MINIFINISHER_RESULT_CODE.MINIFINISHER_RESULT_CODE_SUCCESS;

            // Only the first device entry is checked for special-toner support.
            if (DeviceInfo.Items[0].SpTonerSupported)
            {
                //Measure the conversion time of the MiniFinisher
                DateTime startTime = DateTime.Now;
                result = miniFinisherSetSTColor(_miniFinisherInstance, (byte)RivSTColorFront, (byte)RivSTColorBack);
                int PastTime = TimeSpend(startTime, "miniFinisherSetSTColor");
                // Slot 5 of _miniFinisherCompletedTimeList keeps the longest time seen for this
                // call.
                if (_miniFinisherCompletedTimeList[5] < PastTime)
                {
                    _miniFinisherCompletedTimeList[5] = PastTime;
                }

                if (result != (int)MINIFINISHER_RESULT_CODE.MINIFINISHER_RESULT_CODE_SUCCESS)
                {
                    Logger.Error("miniFinisherSetSTColor failed: Result={0}", result.ToString());

                    // On failure the progress dialog is closed first, then the error message is
                    // shown; the main dialog closes once the message is dismissed.
                    if (rivProgressFactory != null)
                    {
                        rivProgressFactory.AutoClose = true;
                        rivProgressFactory.DialogView.Close();
                        rivProgressFactory.AutoClose = false;
                    }

                    if (factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage(
                        (sendr, ex) =>
                        {
                            factory.DialogView.Close();
                        }, "riv_page_move_error");
                    }

                    MiniFinisherAsyncResult = false;
                    return false;
                }

                // After the special-toner colours are set, the overall result depends on
                // SetMediaColor. MiniFinisherAsyncResult always mirrors the return value.
                if (SetMediaColor())
                {
                    MiniFinisherAsyncResult = true;
                    return true;
                }
                else
                {
                    MiniFinisherAsyncResult = false;
                    return false;
                }
            }
            else
            {
                MiniFinisherAsyncResult = true;
                return true;
            }
        }

        /// <summary>
        /// Get ST_Color
        /// </summary>
        /// <param name="pageNum">pageNum</param>
        /// <param name="jobType">jobType</param>
        /// <returns></returns>
        public int GetSTColor(int pageNum, UInt32 jobType)
        {
            // Returns the raw native result code. When special toner is unsupported it returns
            // success and leaves all special-toner properties unchanged.
            int result = (int)MINIFINISHER_RESULT_CODE.MINIFINISHER_RESULT_CODE_SUCCESS;

            if (DeviceInfo.Items[0].SpTonerSupported)
            {
                //Measure the conversion time of the MiniFinisher
                DateTime startTime = DateTime.Now;

                XYZ_STOPTION_INFO_T stOptionInfo = new XYZ_STOPTION_INFO_T();
                result = miniFinisherGetSTOption(_miniFinisherInstance, pageNum, (byte)jobType, ref stOptionInfo);
                int PastTime = TimeSpend(startTime, "miniFinisherGetSTColor");
                // Slot 6 of the timing list keeps the longest time seen for this call.
                if (_miniFinisherCompletedTimeList[6] < PastTime)
                {
                    _miniFinisherCompletedTimeList[6] = PastTime;
                }

                // The properties are filled from the struct before the result is checked, so on
                // failure they take whatever values the struct holds.
                SpTonerUseMode = (int)stOptionInfo.tonerUseMode;

                // Each native flag counts as checked only when it equals 1; any other value reads
                // as unchecked.
                IsUseSpTonerChecked = (stOptionInfo.useSpToner == 1 ? true : false);

                IsEmbossChecked = (stOptionInfo.emboss == 1 ? true : false);
                IsGlossChecked = (stOptionInfo.gloss == 1 ? true : false);

                IsSpColorFrontOverLay = (stOptionInfo.front.overlay == 1 ? true : false);
                IsSpTonerSpecifyColorFront = (stOptionInfo.front.specifyColor == 1 ? true : false);

                SpTonerColorFront = stOptionInfo.front.color;

                IsSpColorBackOverLay = (stOptionInfo.back.overlay == 1 ? true : false);
                IsSpTonerSpecifyColorBack = (stOptionInfo.back.specifyColor == 1 ? true : false);

                // A back colour of 0 is replaced by 2; any other value is taken as returned.
                SpTonerColorBack = (stOptionInfo.back.color == 0) ? 2u : stOptionInfo.back.color;

                // NO_CCM_CURVE is accepted like success and shows no error; any other failure
                // closes the progress dialog and shows an error.
                if (result != (int)MINIFINISHER_RESULT_CODE.MINIFINISHER_RESULT_CODE_SUCCESS &&
                    result != (int)MINIFINISHER_RESULT_CODE.MINIFINISHER_RESULT_CODE_NO_CCM_CURVE)
                {
                    Logger.Error("miniFinisherGetSTOption failed: Result={0}", result.ToString());

                    if (rivProgressFactory != null)
                    {
                        rivProgressFactory.AutoClose = true;
                        rivProgressFactory.DialogView.Close();
                        rivProgressFactory.AutoClose = false;
                    }

                    if (factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage(
                         (sendr, ex) =>
                         {
                             factory.DialogView.Close();
                         }, "serviceCall_error");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Clears the four toner check flags by writing the backing fields directly, so no change
        /// notifications are raised.
        /// </summary>
        private void SetCMYKTonerStatusIsNotChecked()
        {
            _isCheckedC = false;
            _isCheckedM = false;
            _isCheckedY = false;
            _isCheckedK = false;
        }
        #endregion

    }

}
