/*
 * Holds the inspection editor's save, load and teardown steps. Saving writes changed profile and
 * adjust-per-page settings back as job properties: joint jobs go one member at a time, other jobs
 * in a single call. Loading starts BeginPageInfo, then waits for a "BeginPageInfoResult" server
 * event. The event's handler chains file transfer, image creation and mini-finisher data, and
 * reports through the callback kept in _loadCompleted. After each AddProgressStep, ProgressStatus
 * is checked against STEPS_FINISHED to stop early. Teardown runs through EndInspectionEquipment
 * flags, and the file also has per-page reset helpers and a 32-bit memory check.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CepJobInformationEnum;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms;


namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        #region public method

        /// <summary>
        /// Execute the save job props start.
        /// </summary>
        /// <param name="enumerator">User interative when saving job info.</param>
        /// <param name="completeCallback">If save the finish, use this call back.
        /// <para>arg1 success:true, false:false</para></param>
        public  void SaveJointJobPropsStart(IEnumerator<ushort> enumerator, Action<JobPropServiceResult> completeCallback, int listCount)
        {
            // Each call handles one report number and then recurses from the SetJobProps callback,
            // so members are saved one at a time, in order. completeCallback(Success) is reached
            // only once the enumerator is exhausted; a failed SetJobProps ends the chain with its
            // result.
            if (enumerator.MoveNext())
            {
                // listCount is passed by value and drops by one per member, which keeps the check
                // below true only for the first member. Example: listCount 3 and _buildArrayCount
                // 3 give 2 == 3-1 on the first call, then 1 on the second call, so later members
                // fail that test.
                listCount--;
                int reportNo = enumerator.Current;
                // The three name buffers are allocated at COMM_RSC_NAME_SIZE_INCL before
                // GetChangeOption fills the struct by ref.
                XYZ_IEMINIFINISHER_CHANGE_OPTION changeOption = new XYZ_IEMINIFINISHER_CHANGE_OPTION();
                changeOption.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOption.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOption.deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                // A failed read stops the whole chain: members after this one are not saved and
                // the callback gets Error.
                if (GetChangeOption(reportNo, ref changeOption))
                {
                    string assetManageID = string.Empty;
                    PropDict jobPropsDict = new PropDict();
                    // Besides its result, AdjustChangeOptionIsChanged fills assetManageID by ref.
                    // That ID is then passed to SetJobPropsDict as a char array.
                    bool isChangeProfile = this.AdjustChangeOptionIsChanged(changeOption.changeOption, ref assetManageID);
                    if (isChangeProfile)
                    {
                        jobPropsDict.Merge(SetJobPropsDict(changeOption, assetManageID.ToCharArray()));
                        // TemplateStatus is sent as true whenever profile properties are merged
                        // in.
                        jobPropsDict.Set<bool>("TemplateStatus", true);
                    }
                    // Adjust-per-page is a job-wide flag, so it is sent with only one member: the
                    // first one enumerated, or report number 0.
                    bool isChangeAdjust = (IsAdjustPerPageChanged() && ((_buildArrayCount - 1 == listCount) || (reportNo == 0)));
                    if (isChangeAdjust)
                    {
                        jobPropsDict.Add<bool>("JobAdjustPerPage", this._isAfterAdjustPerPage);
                    }
                    // The service is called only when there is something to write. Otherwise the
                    // chain moves straight to the next member.
                    if (isChangeProfile || isChangeAdjust)
                    {
                        ServiceLocator.Job.SetJobProps(
                            SystemConfiguration.Current.ClientUniqueID,
                            this.JobId,
                            (uint)reportNo,
                            jobPropsDict,
                            0,
                            (pcResult) =>
                            {
                                if (pcResult != JobPropServiceResult.OK)
                                {
                                    completeCallback(pcResult);
                                    return;
                                }
                                // The enumerator has already advanced, so this recursive call
                                // picks up the next report number.
                                SaveJointJobPropsStart(enumerator, completeCallback, listCount);
                            });
                    }
                    else
                    {
                        SaveJointJobPropsStart(enumerator, completeCallback, listCount);
                    }
                    return;
                }
                else
                {
                    // With a dialog open, the error is reported only after the user closes the
                    // message box. Without one, it is reported at once.
                    if (factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                completeCallback(JobPropServiceResult.Error);
                            },
                            "InspectionEquipment_ImageData_Error");
                    }
                    else
                    {
                        completeCallback(JobPropServiceResult.Error);
                    }
                }
            }
            else
            {
                // An empty enumerator reaches this branch on the first call and reports OK without
                // any service call.
                Logger.Debug("SaveJointJobPropsStart all completed");
                completeCallback(JobPropServiceResult.OK);
                return;
            }
        }

        /// <summary>
        /// Execute the save job props.
        /// </summary>
        /// <param name="saveResult">arg1 success:true, false:false</param>
        public  void SaveJobProps(Action<JobPropServiceResult> saveResult)
        {
            // Joint jobs collect report numbers from _buildMemberArray in array order and hand
            // them to SaveJointJobProps. The single-job path below is skipped.
            if (JobType == JOB_INFO_JOB_TYPE.JOINT)
            {
                List<ushort> reportNoList = new List<ushort>();
                for (int i = 0; i < _buildMemberArray.Length; i++)
                {
                    reportNoList.Add(_buildMemberArray.Get<ushort>(i));
                }
                this.SaveJointJobProps(reportNoList, (bRet) =>
                {
                    saveResult(bRet);
                });
                return;
            }
            XYZ_IEMINIFINISHER_CHANGE_OPTION changeOption = new XYZ_IEMINIFINISHER_CHANGE_OPTION();
            changeOption.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
            changeOption.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
            changeOption.deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

            // The non-joint path reads options for report number 0 but writes with MEM_ID_DUMMY as
            // the member number.
            if (GetChangeOption(0, ref changeOption))
            {
                string assetManageID = string.Empty;
                PropDict jobPropsDict = new PropDict();
                bool isChangeProfile = this.AdjustChangeOptionIsChanged(changeOption.changeOption, ref assetManageID);
                if (isChangeProfile)
                {
                    jobPropsDict.Merge(SetJobPropsDict(changeOption, assetManageID.ToCharArray()));
                    jobPropsDict.Set<bool>("TemplateStatus", true);
                }
                // Unlike the joint path, adjust-per-page is sent whenever it changed, with no
                // member filter.
                bool isChangeAdjust = IsAdjustPerPageChanged();
                if (isChangeAdjust)
                {
                    jobPropsDict.Add<bool>("JobAdjustPerPage", this._isAfterAdjustPerPage);
                }
                if (isChangeProfile || isChangeAdjust)
                {
                    ServiceLocator.Job.SetJobProps
                    (
                        SystemConfiguration.Current.ClientUniqueID,
                        this.JobId,
                        MEM_ID_DUMMY,
                        jobPropsDict,
                        0,
                        (pcResult) =>
                        {
                            saveResult(pcResult);
                        }
                    );
                }
                else
                {
                    // Nothing changed, so OK is reported without contacting the job service.
                    saveResult(JobPropServiceResult.OK);
                }
            }
            else
            {
                // A failed read is reported here as IllegalState, whereas the joint path reports
                // Error for the same case.
                Logger.Error("GetChangeOption failed: reportNo=0");
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            saveResult(JobPropServiceResult.IllegalState);
                        },
                        "InspectionEquipment_ImageData_Error");
                }
                else
                {
                    saveResult(JobPropServiceResult.IllegalState);
                }

            }
        }

        /// <summary>
        /// Determines whether this instance is adjust per page changed.
        /// </summary>
        /// <returns><c>true</c> if this instance is adjust per page changed; otherwise, <c>false</c>.</returns>
        public  bool IsAdjustPerPageChanged()
        {
            bool isChange = false;
            // The change is measured against the value captured before editing, so toggling the
            // flag back to its original value counts as no change.
            if (this._isBeforeAdjustPerPage != this._isAfterAdjustPerPage)
            {
                isChange = true;
            }
            return isChange;
        }

        /// <summary>
        /// Loads the image.
        /// </summary>
        /// <param name="completed"></param>
        public  void LoadImg(Action<bool> completed)
        {
            // _jobInfoDict is rebuilt on each load and is the request sent to BeginPageInfo below.
            _jobInfoDict = this.InitJobInfoDict();
            this.SetAppSettingSTColor();
            // The caller's callback is kept in a field because the final result arrives through
            // WaitBeginPageInfo, not through the BeginPageInfo callback.
            _loadCompleted = completed;
            // The handler is registered before the request goes out, so it is already in place
            // when the result event arrives.
            ServiceLocator.Event.AddEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
            ProgressStatus = 5;

            ResourceProxy.BeginPageInfo(_jobInfoDict, (dict, beginPageInfoResult) =>
            {
                // Each callback advances the progress. Once ProgressStatus reaches STEPS_FINISHED,
                // the handler is removed and the load ends with false.
                AddProgressStep();
                if (ProgressStatus == STEPS_FINISHED)
                {
                    ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
                    EndInspectionEquipment(IEParamLevel);
                    completed(false);
                    return;
                }
                if (beginPageInfoResult != CmsResResult.OK)
                {
                    if (dict != null)
                    {
                        // A failed result whose dictionary reports a page count of zero or less
                        // sets CreateImageResult to 3 and ProgressStatus to 1 before cleanup.
                        if ((dict.Contains(PAGECOUNT_KEY)) && (dict.Get<int>(PAGECOUNT_KEY) <= 0))
                        {
                            CreateImageResult = 3;
                            ProgressStatus = 1;
                        }
                    }
                    Logger.Error("BeginPageInfo failed: id={0}", JobId);
                    ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
                    EndInspectionEquipment(IEParamLevel);
                    completed(false);
                }
                // RasterizeMode is read whenever the dictionary carries it, on failed results as
                // well as OK ones.
                if (dict != null && dict.Contains("RasterizeMode")) { RasterizeMode = dict.Get<int>("RasterizeMode"); }
            });
        }
        /// <summary>
        /// Handles the "BeginPageInfoResult" server event and drives the rest of the load. Every
        /// branch ends by calling _loadCompleted, except the path still waiting on an async step.
        /// </summary>
        private void WaitBeginPageInfo(ServerEventArgs e)
        {
            AddProgressStep();
            int id = e.args.Get<int>("ClientID");
            // The handler removes itself on the first event, so a later event of the same name
            // does not restart the load chain.
            ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
            // Only a Result of 0 continues loading; any other value ends the load with cleanup.
            int result = e.args.Get<int>("Result");
            //begin page infoが正常終了して場合
            if (result == 0)
            {
                Logger.Debug("begin page info succeeded");
                // IEParamLevel is raised by 8 here and by 4 below. Failures after these points
                // therefore pass a different EndInspectionEquipment value than failures before
                // them.
                IEParamLevel = IEParamLevel + 8;

                if (ProgressStatus == STEPS_FINISHED)
                {
                    EndInspectionEquipment(IEParamLevel);
                    _loadCompleted(false);
                    return;
                }
                _servicePath = e.args.Get<string>(TEMPPATH_KEY);
                _logPath = Logger.LogFolder;
                ProgressStatus = 6;
                IEParamLevel = IEParamLevel + 4;
                // Server sources use the event's temp path as is and work in SERVICE_IE_PATH.
                // Client sources copy files locally before and after image creation.
                if (SourceType == IESourceType.Server)
                {
                    //マルチ対応
                    _tempPath = e.args.Get<string>(TEMPPATH_KEY);
                    Logger.Info("Server PC IE tempPath=" + _tempPath);
                    SERVICE_IE_PATH = _servicePath + "/";
                    Logger.Info("Server PC IE WorkPath=" + SERVICE_IE_PATH);
                    this.CreatImageData(true, (res) =>
                    {
                        if (res == EndInspectionEquipmentParam.OK)
                        {
                            ProgressStatus = 15;
                            this.GetMiniFinisherDataAsync(
                                (sender, eGetMiniFinisher) =>
                                {
                                    AddProgressStep();
                                    // The result is taken from MiniFinisherAsyncResult rather than
                                    // from the event arguments.
                                    if (MiniFinisherAsyncResult)
                                    {
                                        if (ProgressStatus == STEPS_FINISHED)
                                        {
                                            // Stopping at this point passes only REMOVEEVENT, not
                                            // the current IEParamLevel.
                                            EndInspectionEquipment(EndInspectionEquipmentParam.REMOVEEVENT);
                                            _loadCompleted(false);
                                            return;
                                        }
                                        IEPageCursor = Cursors.Arrow;
                                        // GetJointJobMember only starts a request, and
                                        // BuildMemberId is set when that request answers. This may
                                        // happen after _loadCompleted(true) has run.
                                        GetJointJobMember();
                                        _loadCompleted(true);
                                    }
                                    else
                                    {
                                        Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                        EndInspectionEquipment(IEParamLevel);
                                        _loadCompleted(false);
                                    }
                                },
                                false, false, false);
                        }
                        else
                        {
                            EndInspectionEquipment(res);
                            _loadCompleted(false);
                        }
                    });
                }
                else
                {
                    //マルチ対応
                    _tempPath = LOCAL_IE_PATH + e.args.Get<string>(TEMPPATH_KEY);
                    Logger.Info("Client PC IE tempPath=" + _tempPath);
                    IEFilePath = _tempPath + "\\";
                    _servicePath = "/tmp0/UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString();
                    // The client path transfers files once before CreatImageData and once after
                    // it, with different second arguments. The two calls differ only in that
                    // second argument.
                    this.GetAllFileWithService(true, true, (result_getall) =>
                    {
                        if (result_getall == EndInspectionEquipmentParam.OK)
                        {
                            this.CreatImageData(true, (res) =>
                            {
                                if (res == EndInspectionEquipmentParam.OK)
                                {
                                    this.GetAllFileWithService(true, false, (result_serviceGetall) =>
                                    {
                                        if (result_serviceGetall == EndInspectionEquipmentParam.OK)
                                        {
                                            ProgressStatus = 15;
                                            this.GetMiniFinisherDataAsync(
                                                (sender, eGetMiniFinisher) =>
                                                {
                                                    AddProgressStep();
                                                    if (MiniFinisherAsyncResult)
                                                    {
                                                        // On the client path progress advances twice on
                                                        // success, whereas the server path advances once.
                                                        AddProgressStep();
                                                        if (ProgressStatus == STEPS_FINISHED)
                                                        {
                                                            EndInspectionEquipment(EndInspectionEquipmentParam.REMOVEEVENT);
                                                            _loadCompleted(false);
                                                            return;
                                                        }
                                                        IEPageCursor = Cursors.Arrow;
                                                        GetJointJobMember();
                                                        _loadCompleted(true);
                                                    }
                                                    else
                                                    {
                                                        Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                                        EndInspectionEquipment(IEParamLevel);
                                                        _loadCompleted(false);
                                                    }
                                                },
                                                false, false, false);
                                        }
                                        else
                                        {
                                            EndInspectionEquipment(result_serviceGetall);
                                            _loadCompleted(false);
                                        }
                                    });
                                }
                                else
                                {
                                    EndInspectionEquipment(res);
                                    _loadCompleted(false);
                                }
                            });
                        }
                        else
                        {
                            EndInspectionEquipment(result_getall);
                            _loadCompleted(false);
                        }
                    });
                }
            }
            else
            {
                //begin page infoが失敗した場合の共通処理EndJob
                // PDLで同時にメモリ不足になったときの200201対策
                if (result == -3200)
                {
                    Logger.Error("BeginPageInfo failed: id={0}", JobId);
                    EndInspectionEquipment(IEParamLevel);
                    CollectPageResult = result;
                    _loadCompleted(false);
                }
                else
                {
                    Logger.Error("BeginPageInfo failed: id={0}", JobId);
                    EndInspectionEquipment(IEParamLevel);
                    _loadCompleted(false);
                }
            }
        }

        /// <summary>
        /// Builds display text from the photo and text curve names found in the dictionary.
        /// Example: photo "A" and text "" give "A"; "A" and "B" give "A\nB"; two empty or missing
        /// names give "\n".
        /// </summary>
        public  string GetNotExistCurveName(PropDict rstProfileDictInfo)
        {
            string ret = string.Empty;
            string photoCurveName = string.Empty;
            string textCurveName = string.Empty;
            if (rstProfileDictInfo.Contains(USERADJUSTMENTPHOTOCURVENAME_KEY)) { photoCurveName = rstProfileDictInfo.Get<string>(USERADJUSTMENTPHOTOCURVENAME_KEY); }
            if (rstProfileDictInfo.Contains(USERADJUSTMENTTEXTCURVENAME_KEY)) { textCurveName = rstProfileDictInfo.Get<string>(USERADJUSTMENTTEXTCURVENAME_KEY); }
            if (photoCurveName.Equals(string.Empty) && !textCurveName.Equals(string.Empty)) { ret = textCurveName; }
            else if (!photoCurveName.Equals(string.Empty) && textCurveName.Equals(string.Empty)) { ret = photoCurveName; }
            else { ret = photoCurveName + "\n" + textCurveName; }
            return ret;
        }

        /// <summary>
        /// Resets the page's adjustment fields to their defaults, with photo-and-text as the only
        /// checked option. Backing fields are set directly, so each change raises OnPropertyChanged
        /// by hand.
        /// </summary>
        public  void SetDefaultTrcProperty()
        {
            _isUserAdjustmentPhotoChecked = false;
            this.OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);
            _isUserAdjustmentPhotoAndTextChecked = true;
            this.OnPropertyChanged(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY);
            // The photo-and-text choice is also recorded per page, keyed by PageNo as a string.
            _pagePhotoAndTextCheckedInfoDict.Set(PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);
            _isUserAdjustmentTextChecked = false;
            this.OnPropertyChanged(ISUSERADJUSTMENTTEXTCHECKED_KEY);
            _isPageAdjustmentChecked = false;
            this.OnPropertyChanged("IsPageAdjustmentChecked");
            _userAdjustmentPhotoCurveName = string.Empty;
            this.OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);
            _userAdjustmentTextCurveName = string.Empty;
            this.OnPropertyChanged(USERADJUSTMENTTEXTCURVENAME_KEY);
            _brightnessAdjustment = 0;
            this.OnPropertyChanged(BRIGHTNESSADJUSTMENT_KEY);
        }
        /// <summary>
        /// For each registered point, clears the current page's adjustment check. It then resets
        /// the trc name, profile and brightness of the first entry whose check is off.
        /// </summary>
        public  void SetDefaultPointDict()
        {
            List<ColorAdjustmentItemModel> colorAdjustmentDataList = new List<ColorAdjustmentItemModel>();
            foreach (int key in _registerPointDict.Keys)
            {
                // This query is limited to the current page; the later queries are not. The first
                // match there follows ColorAdjustmentData order and need not be this page's entry.
                colorAdjustmentDataList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Page.Equals(PageNo.ToString())).ToList();
                if (colorAdjustmentDataList.Count > 0)
                {
                    colorAdjustmentDataList[0].IsPageAdjustmentChecked = false;
                }
                if (JobType == JOB_INFO_JOB_TYPE.JOINT)
                {
                    if (IsImageUserAdjustOverwrite)
                    {
                        colorAdjustmentDataList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.IsPageAdjustmentChecked == false).ToList();
                    }
                    else
                    {
                        // For joint jobs that are not overwriting, only entries of the current
                        // BuildMemberId are eligible for reset.
                        colorAdjustmentDataList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.BuildMemberId == this.BuildMemberId && cad.IsPageAdjustmentChecked == false).ToList();
                    }
                }
                else
                {
                    colorAdjustmentDataList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.IsPageAdjustmentChecked == false).ToList();
                }
                // Coverityチェック
                if (colorAdjustmentDataList.Count > 0)
                {
                    colorAdjustmentDataList[0].IsPageAdjustmentChecked = false;
                    colorAdjustmentDataList[0].UserTrcName = string.Empty;
                    colorAdjustmentDataList[0].ProfileName = string.Empty;
                    colorAdjustmentDataList[0].BrightnessAdjustment = 0;
                }
            }
        }
        /// <summary>
        /// Copies the current curve names and check states into _jobInfoDict. After
        /// SetDefaultTrcProperty, this makes the dictionary hold the reset values.
        /// </summary>
        public void SetDefaultJobInfoDict()
        {
            _jobInfoDict.Set<string>(USERADJUSTMENTPHOTOCURVENAME_KEY, this._userAdjustmentPhotoCurveName);
            _jobInfoDict.Set<string>(USERADJUSTMENTTEXTCURVENAME_KEY, this._userAdjustmentTextCurveName);
            _jobInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOCHECKED_KEY, _isUserAdjustmentPhotoChecked);
            _jobInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, _isUserAdjustmentPhotoAndTextChecked);
            _jobInfoDict.Set<bool>(ISUSERADJUSTMENTTEXTCHECKED_KEY, _isUserAdjustmentTextChecked);
        }
        /// <summary>
        /// 位置補正　結合Jobメンバー取得
        /// </summary>
        public void GetJointJobMember()
        {
            // Only joint jobs are queried. A non-OK reply leaves _jointJobMemberInfoArray and
            // BuildMemberId as they were.
            if (JobType == JOB_INFO_JOB_TYPE.JOINT)
            {
                ServiceLocator.Job.GetJointJob
                (
                    this.JobId,
                    (ServiceResult result, PropArray jointJobInfoArray) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            _jointJobMemberInfoArray = jointJobInfoArray;
                            SetCurrentJointJobMemberId();
                        }
                    }
                );
            }
        }
        /// <summary>
        /// 位置補正　結合Jobのメンバーを設定する
        /// </summary>
        public void SetCurrentJointJobMemberId()
        {
            // Finds the member that owns PageNo by summing each member's PagesNumber in array
            // order. Example: counts 3 and 5 with PageNo 4 give 3, then 8, so the second member's
            // LinkedId is used.
            if ((JobType == JOB_INFO_JOB_TYPE.JOINT) && (_jointJobMemberInfoArray != null) && (_jointJobMemberInfoArray.item != null))
            {
                // BuildMemberId starts at 0 and stays 0 when PageNo is beyond the total page
                // count.
                BuildMemberId = 0;
                int pages = 0;
                foreach (PropDict dict in _jointJobMemberInfoArray.item)
                {
                    pages += dict.Get<int>("PagesNumber");
                    if (PageNo <= pages)
                    {
                        BuildMemberId = dict.Get<uint>("LinkedId");
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 位置補正　一時ファイルの削除処理(CMS Job個別用)
        /// </summary>
        public  void DeleteInspectionEditorDataFile(Action<bool> completed)
        {
            Logger.Info("InspectionEquipment delete temporary data start");
            // On server sources this only logs which clear mode is configured; no files are
            // removed here.
            if (this.SourceType == IESourceType.Server)
            {
                Logger.Info("Server UI");
                if (SystemConfiguration.Current.SecureDelete)
                {
                    Logger.Info("Secure Clear");
                }
                else
                {
                    Logger.Info("Normal Clear");
                }
                // completed is always given true, including when the client folder delete fails
                // inside DelClientFile.
                completed(true);
            }
            else
            {
                Logger.Info("Client UI");
                Logger.Info("Normal Clear");
                DelClientFile();
                completed(true);
            }
        }
        /// <summary>
        /// クライアント一時フォルダのデリートメソッド
        /// </summary>
        private void DelClientFile()
        {
            // Removes the whole LOCAL_IE_PATH tree. Any exception is caught and logged so that
            // teardown continues.
            Logger.Info("Directory delete start.");
            String filepath = LOCAL_IE_PATH;
            Logger.Info("FilePath:" + LOCAL_IE_PATH);
            DirectoryInfo LogDirInfo = new DirectoryInfo(filepath);
            if (LogDirInfo.Exists)
            {
                try
                {
                    Directory.Delete(filepath, true);//指定したフォルダ以下を全て削除 
                    Logger.Info("Directory delete completed");
                }
                catch
                {
                    Logger.Error("Delete Client Temp Folder Field");
                }
            }
        }
        /// <summary>
        /// Inspection Equipment終了処理
        /// </summary>
        public  void EndInspectionEquipment(EndInspectionEquipmentParam endInspectionEquipmentParam)
        {
            // Each flag is tested on its own in a fixed order: finalize, delete files, end the
            // job, then drop the JobStatus handler.
            if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.FINALIZE_MINIFINISHER) != 0)
            {
                FinalizeMiniFinisher();
            }
            if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.DELETEFILE) != 0)
            {
                // With DELETEFILE set, EndJob runs from inside the delete callback. File removal
                // is therefore requested before the job is ended.
                DeleteInspectionEditorDataFile((ret) =>
                {
                    if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.ENDJOB) != 0)
                    {
                        EndJob();
                    }
                });
            }
            else if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.ENDJOB) != 0)
            {
                EndJob();
            }
            if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.REMOVEEVENT) != 0)
            {
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
            }
        }
        /// <summary>
        /// Inspection Equipment終了処理
        /// </summary>
        public  void EndInspectionEquipment(EndInspectionEquipmentParam endInspectionEquipmentParam, Action<bool> completed)
        {
            // The completed callback and the REMOVEEVENT handling run only inside the EndJob
            // callback. Callers must include ENDJOB, or completed is never invoked.
            if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.FINALIZE_MINIFINISHER) != 0)
            {
                FinalizeMiniFinisher();
            }
            if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.DELETEFILE) != 0)
            {
                DeleteInspectionEditorDataFile((ret) =>
                {
                    if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.ENDJOB) != 0)
                    {
                        EndJob(
                            (endRet) =>
                            {
                                if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.REMOVEEVENT) != 0)
                                {
                                    Logger.Debug("*****Remove JobStatus Event");
                                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                }
                                completed(endRet);
                            });
                    }
                });
            }
            else
            {
                if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.ENDJOB) != 0)
                {
                    EndJob(
                        (endRet) =>
                        {
                            if ((endInspectionEquipmentParam & EndInspectionEquipmentParam.REMOVEEVENT) != 0)
                            {
                                Logger.Debug("*****Remove JobStatus Event");
                                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                            }
                            completed(endRet);
                        });
                }
            }
        }
        //位置補正
        /// <summary>
        /// 調整値保存、ミニフィニッシャ上でのページ移動を行う
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="completed"></param>
        public void SaveTrcInfoWithMinifinisher(int pageNum, Action<bool> completed)
        {
            // A PageMoveProgressStatus of 2 turns the result into failure even when the temp save
            // itself succeeded.
            PageMoveSaveTrcInfoInTemp(pageNum, (complete) =>
            {
                if (PageMoveProgressStatus == 2)
                {
                    complete = false;
                }
                if (complete == false)
                {
                    this.IEPageCursor = Cursors.Arrow;
                    if (this.ieProgressFactory != null)
                    {
                        // AutoClose is switched on only around Close and then reset, so the
                        // progress dialog keeps its normal behaviour when reused.
                        this.ieProgressFactory.AutoClose = true;
                        ieProgressFactory.DialogView.Close();
                        this.ieProgressFactory.AutoClose = false;
                    }
                    Logger.Error("PageMoveSaveTrcInfoInTemp Is Failed: JobId={0}, PageNo={1}.", JobId, pageNum);
                    completed(false);
                }
                else
                {
                    completed(true);
                }
            }
            );
        }
        /// <summary>
        /// タイム計測完了時ログに出力
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="apiName"></param>
        public int TimeSpend(DateTime startTime, string apiName)
        {
            // Elapsed time is logged with its fractions but returned truncated. Example: 12.7 ms
            // logs "12.7ms" and returns 12.
            double spendTime = (DateTime.Now - startTime).TotalMilliseconds;
            Logger.Info(string.Format("InspectionEquipment's API({0}) Spend Time: {1}", apiName, spendTime.ToString() + "ms"));
            return (int)spendTime;
        }
        /// <summary>
        /// 位置補正予碼のデータをオリジ画像調整用で再保存する
        /// </summary>
        public void AddOrgAdjustInfo()
        {
            // Each page is recorded once, the first time it is seen with page adjustment checked.
            // Later edits to the same page do not replace the stored entry.
            if (!_orgColorAdjustDic.ContainsKey(PageNo) && IsPageAdjustmentChecked)
            {
                ORG_PAGETRC_INFO_T orgPageTrcInfo = new ORG_PAGETRC_INFO_T();
                orgPageTrcInfo.pageTrcInfo = _trcInfoStruct;
                if (JobType == JOB_INFO_JOB_TYPE.JOINT)
                {
                    // memberID is set only for joint jobs; otherwise the struct keeps its default
                    // value.
                    orgPageTrcInfo.memberID = BuildMemberId;
                }
                _orgColorAdjustDic.Add(PageNo, orgPageTrcInfo);
            }
        }
        #endregion
        #region メモリサイズの判定処理
        /// <summary>
        /// 32bitOSの際により専有メモリサイズ判定処理
        /// </summary>
        /// <param name="imageDataSize">圧縮後サイズ</param>
        /// <param name="memoryMultiple">倍数</param>
        /// <returns></returns>
        private bool IsMemoryOver(int imageDataSize, int memoryMultiple = 2)
        {
            // Returns true only when a 32-bit OS lacks memory; the 64-bit case always returns
            // false.
            bool ret = true;
            const int KB_TO_MB = 1024;
            //64bitOSの場合は判定を行わない
            if (Environment.Is64BitOperatingSystem)
            {
                Logger.Info("***** Is 64 Bit Operating System.");
                ret = false;
                return ret;
            }
            else
            {
                //32bitOSの場合の判定処理
                Logger.Info("***** Is 32 Bit Operating System.");
                PerformanceCounter[] perfCounter = { new PerformanceCounter() };
                perfCounter[0].CategoryName = "Memory";
                perfCounter[0].CounterName = "Available KBytes";

                // The counter reports kilobytes, and the need is computed with integer division.
                // Example: imageDataSize 409600 with multiple 2 needs 400*2 = 800; 700 available
                // gives true and sets CreateImageResult to -2002.
                int availablePhysicalMemory = (int)perfCounter[0].NextValue();
                int iNeedMem = ((imageDataSize / KB_TO_MB) * memoryMultiple);
                if (availablePhysicalMemory < iNeedMem)
                {
                    Logger.Error(string.Format("InspectionEquipment stopped due to insufficient memory. Available:{0} ImageNeedMemory:{1}", availablePhysicalMemory, iNeedMem));
                    CreateImageResult = -2002;
                    return ret;
                }
                else
                {
                    Logger.Info(string.Format("InspectionEquipment's memory is enough. Available:{0} ImageNeedMemory:{1}", availablePhysicalMemory, iNeedMem));
                }
            }
            return false;
        }
        #endregion
    }
}
