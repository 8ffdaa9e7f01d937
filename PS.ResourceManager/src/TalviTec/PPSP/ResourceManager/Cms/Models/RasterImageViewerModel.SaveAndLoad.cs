/*
 * Saves and restores the raster image viewer's adjustment state for a print job.
 * BuildJobChangeOption and AdjustChangeOption fetch the build member list asynchronously. They
 * pass each report number through GetChangeOption and AdjustChangeOptionIsChanged and report a
 * ChangeOptionResult through a callback. SaveJobProps then writes changed settings back per report
 * through ServiceLocator.Job.SetJobProps, saving build members one at a time. The two TRC methods
 * resolve an output page number, fill the shared _trcInfoStruct from the current UI properties,
 * and hand it to the mini finisher, while SaveTrcInfo uploads or directly records the TRC file.
 * Load registers the BeginPageInfoResult handler and starts page info retrieval.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Locator;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region Public Method
        /// <summary>
        /// BuildJobChangeOption
        /// </summary>
        /// <param name="changed">The change option result callback</param>
        public void BuildJobChangeOption(Action<ChangeOptionResult> changed)
        {
            // The member list arrives asynchronously and every invocation of changed happens
            // inside this callback, so the method returns before any result is reported.
            ResourceProxy.GetBuildMemberListInfo(_jobInfoDict, (array, result) =>
            {
                if (result == ServiceResult.Success)
                {
                    // Kept in a field so SaveJobProps can later iterate the same members without
                    // fetching the list again.
                    _buildMemberArray = array;
                    // Appends report number 0 so the loop also checks entry 0 after the build
                    // members; for members 3 and 7 the reports are checked in the order 3, 7, then
                    // 0.
                    array.Add<ushort>((ushort)0);
                    for (int i = 0; i < array.Length; i++)
                    {
                        string _changeMethodInfo = string.Empty;
                        int _reportNo = array.Get<ushort>(i);
                        XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOptionInfo = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                        // The three name fields get COMM_RSC_NAME_SIZE_INCL-length sbyte arrays
                        // before the value is passed by ref, so GetChangeOption works with name
                        // buffers of that fixed length.
                        changeOptionInfo.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                        changeOptionInfo.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                        changeOptionInfo.deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                        // GetChangeOption fills changeOptionInfo for this report number; a false
                        // result aborts the whole scan instead of skipping the member.
                        bool _result = GetChangeOption(_reportNo, ref changeOptionInfo);
                        if ( _result == true)
                        {
                            // The first report whose change option differs ends the scan with
                            // OPTION_CHANGED, and the remaining reports are not queried.
                            if (AdjustChangeOptionIsChanged(changeOptionInfo.changeOption, ref _changeMethodInfo))
                            {
                                changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                                return;
                            }
                        }
                        else
                        {
                            Logger.Error("GetChangeOption failed: reportNo=0");
                            if (this.factory.DialogView != null)
                            {
                                // The error result is delivered only when the message callback
                                // runs, and that callback also closes the dialog view.
                                AsyncMessage.ShowErrorMessage(delegate(object sendr, AsyncMessageNotifyEventArgs ex)
                                {
                                    changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                                    this.factory.DialogView.Close();
                                }, "RasterImageViewer_ImageData_Error", new object[0]);
                            }
                            return;
                        }
                    }
                    // Reached only when every entry, including the appended 0, was read
                    // successfully and none reported a change.
                    changed.Invoke(ChangeOptionResult.OPTION_UNCHANGED);
                }
                else
                {
                    // A failed member list fetch reports SERVICE_ERRO directly, without showing a
                    // message to the user.
                    Logger.Error("Get build member list Info is failed: JobId={0}.", new object[] { (object)JobId });
                    changed.Invoke(ChangeOptionResult.SERVICE_ERRO);
                    return;
                }
            });
        }

        /// <summary>
        ///AdjustChangeOption
        /// </summary>
        /// <param name="changed">if changed paras or not</param>
        public void AdjustChangeOption(Action<ChangeOptionResult> changed)
        {
            // Reads the finisher's current per-page flag into _isAfterAdjustPerPage first;
            // IsAdjustPerPageChanged and both save paths compare or store that field, so this read
            // has to happen before SaveJobProps to reflect the current state.
            int result = miniFinisherGetAdjustPerPage(_miniFinisherInstance, out _isAfterAdjustPerPage);
            if (result != (int)RIVResult.SUCCESS)
            {
                Logger.Error("miniFinisherGetAdjustPerPage failed: Result={0}", new object[] { result.ToString() });
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(delegate(object sendr, AsyncMessageNotifyEventArgs ex)
                    {
                        changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                        this.factory.DialogView.Close();
                    }, "RasterImageViewer_ImageData_Error", new object[0]);
                }
                return;
            }
            else
            {
                // Build jobs scan every member plus report 0, while other jobs check report 0
                // alone.
                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_BUILD)
                {
                    #region Build Job Check
                    ResourceProxy.GetBuildMemberListInfo(_jobInfoDict, (array, BuildResult) =>
                    {
                        if (BuildResult == ServiceResult.Success)
                        {
                            _buildMemberArray = array;
                            // Same member list handling as BuildJobChangeOption: the list is
                            // stored for SaveJobProps and report 0 is appended last.
                            array.Add<ushort>((ushort)0);

                            // Any stored per-page colour adjustment counts as a change, so in that
                            // case OPTION_CHANGED is reported without reading a single member's
                            // change option.
                            if (IsPerPageChanged())
                            {
                                changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                                return;
                            }
                            else
                            {
                                // Same per-report scan as BuildJobChangeOption: the first changed
                                // report returns OPTION_CHANGED and the first failed read aborts
                                // with an error message.
                                for (int i = 0; i < array.Length; i++)
                                {
                                    string _changeMethodInfo = string.Empty;
                                    int _reportNo = array.Get<ushort>(i);
                                    XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOptionInfo = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                                    changeOptionInfo.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                                    changeOptionInfo.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                                    changeOptionInfo.deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                                    bool _result = GetChangeOption(_reportNo, ref changeOptionInfo);
                                    if (_result == true)
                                    {
                                        if (AdjustChangeOptionIsChanged(changeOptionInfo.changeOption, ref _changeMethodInfo))
                                        {
                                            changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        Logger.Error("GetChangeOption failed: reportNo=0");
                                        if (this.factory.DialogView != null)
                                        {
                                            AsyncMessage.ShowErrorMessage(delegate(object sendr, AsyncMessageNotifyEventArgs ex)
                                            {
                                                changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                                                this.factory.DialogView.Close();
                                            }, "RasterImageViewer_ImageData_Error", new object[0]);
                                        }
                                        return;
                                    }

                                }
                                // Reached only after every report, including 0, was read
                                // successfully without a change.
                                changed.Invoke(ChangeOptionResult.OPTION_UNCHANGED);
                            }
                        }
                        else
                        {
                            Logger.Error("Get build member list Info is failed: JobId={0}.", new object[] { (object)JobId });
                            changed.Invoke(ChangeOptionResult.SERVICE_ERRO);
                            return;
                        }
                    });
                    #endregion
                }
                else
                {
                    // Non-build path with the same precedence: per-page entries are checked first,
                    // then the single change option of report 0.
                    if (IsPerPageChanged())
                    {
                        changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                    }
                    else
                    {
                        // Check change option
                        string _changeMethodInfo = string.Empty;
                        XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOptionInfo = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                        // reportNo is "0" when it it not build
                        changeOptionInfo.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                        changeOptionInfo.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                        changeOptionInfo.deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                        bool _result = GetChangeOption(0, ref changeOptionInfo);
                        if (_result == true)
                        {
                            // Both outcomes are reported synchronously here, since no service call
                            // is involved on this path.
                            if (AdjustChangeOptionIsChanged(changeOptionInfo.changeOption, ref _changeMethodInfo))
                            {
                                changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                            }
                            else
                            {
                                changed.Invoke(ChangeOptionResult.OPTION_UNCHANGED);
                            }
                        }
                        else
                        {
                            // Get the node info is failed
                            Logger.Error("GetChangeOption failed: reportNo=0");
                            if (this.factory.DialogView != null)
                            {
                                AsyncMessage.ShowErrorMessage(delegate(object sendr, AsyncMessageNotifyEventArgs ex)
                                {
                                    changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                                    this.factory.DialogView.Close();
                                }, "RasterImageViewer_ImageData_Error", new object[0]);
                            }
                            else
                            {
                                // Without a dialog view to host the message, MINIFINISHERERROR is
                                // reported at once.
                                changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        ///IsPerPageChanged
        /// </summary>
        /// <returns>per page is changed or not</returns>
        public bool IsPerPageChanged()
        {
            // Returns true as soon as _orgColorAdjustDic holds at least one entry; the entries'
            // values are not compared, so a null or empty dictionary is the only unchanged case.
            if (this._orgColorAdjustDic == null || this._orgColorAdjustDic.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///PageMoveSaveTrcInfoInTemp
        /// </summary>
        /// <param name="pageNo">page number</param>
        /// <param name="complete">The result of save succeed or failed</param>
        public void PageMoveSaveTrcInfoInTemp(int pageNo, Action<bool> complete)
        {
            int dllResult = (int)RIVResult.SUCCESS;

            PropDict dict = new PropDict();
            // The request is keyed by the client's unique ID and the viewer page number, and the
            // service answers with OutputPageNo, which becomes physicalNo in the TRC struct.
            dict.Add(CLINETUNIQUEID_KEY, SystemConfiguration.Current.ClientUniqueID);
            dict.Add("RivPageNo", (uint)pageNo); // RIV pageNo

            ResourceProxy.GetRivOutputPageNumber(dict, (d, ret) =>
            {
                if (ret == ResourceResult.Success)
                {
                    this._trcInfoStruct.physicalNo = d.Get<uint>("OutputPageNo");
                    // Convert.ToByte turns each checkbox bool into 1 or 0 for the byte fields of
                    // the struct.
                    this._trcInfoStruct.imgUacApply = Convert.ToByte(this.IsUserAdjustmentPhotoChecked);
                    // Curve names are converted to sbyte arrays of COMM_RSC_NAME_SIZE_INCL, the
                    // same length used for the change option name buffers.
                    this._trcInfoStruct.imgUacRscName = this.ConvertStringToSbyte(this.UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
                    this._trcInfoStruct.colorImgSettingToText = Convert.ToByte(this.IsUserAdjustmentPhotoAndTextChecked);
                    this._trcInfoStruct.textUacApply = Convert.ToByte(this.IsUserAdjustmentTextChecked);
                    this._trcInfoStruct.textUacRscName = this.ConvertStringToSbyte(this.UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
                    this._trcInfoStruct.adjustPerPage = Convert.ToByte(this.IsPageAdjustmentChecked);
                    // Brightness is stored with an offset of 5, so an adjustment of -2 is written
                    // as 3 and 0 as 5; a sum outside 0..255 would make Convert.ToByte throw
                    // OverflowException.
                    this._trcInfoStruct.brightnessNum = Convert.ToByte(this.BrightnessAdjustment + 5);

                    DateTime beginTime = DateTime.Now;
                    // _trcInfoStruct is a field shared with SaveJobTrcInfoInTemp; it is passed by
                    // ref with the page number to set this page's TRC, and TimeSpend records how
                    // long the call took.
                    dllResult = miniFinisherSetTrc(this._miniFinisherInstance, pageNo, ref this._trcInfoStruct);
                    TimeSpend(beginTime, "miniFinisherSetTrc");

                    if (dllResult != (int)RIVResult.SUCCESS)
                    {
                        Logger.Error("miniFinisherSetTrc failed: Result={0}", new object[] { dllResult.ToString() });
                        if (this.rivProgressFactory != null)
                        {
                            // AutoClose is set to true only for the duration of Close and reset
                            // right after, so the progress factory is left with AutoClose false.
                            this.rivProgressFactory.AutoClose = true;
                            this.rivProgressFactory.DialogView.Close();
                            this.rivProgressFactory.AutoClose = false;
                        }
                        // OVER_MAX_ELEMENT shows a warning and reports false but leaves the main
                        // dialog open; any other error also closes factory.DialogView once the
                        // message is handled.
                        if (dllResult == (int)RIVResult.OVER_MAX_ELEMENT)
                        {
                            AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                complete.Invoke(false);
                            }, 1, "RIV_miniFinisherSetTrc_Over_Max_Elements", new object[0]);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(delegate(object sendr, AsyncMessageNotifyEventArgs ex)
                            {
                                complete.Invoke(false);
                                this.factory.DialogView.Close();
                            }, "RasterImageViewer_ImageData_Error", new object[0]);
                        }
                    }
                    else
                    {
                        // Success is reported directly inside the service callback, with no
                        // message shown.
                        complete.Invoke(true);
                    }

                }
                else
                {
                    Logger.Error("GetRivOutputPageNumber failed: Result={0}", new object[] { ret.ToString() });
                    // A failed page number lookup never reaches the mini finisher; the progress
                    // dialog is closed the same way and false is reported after the message,
                    // leaving the main dialog open.
                    if (this.rivProgressFactory != null)
                    {
                        this.rivProgressFactory.AutoClose = true;
                        this.rivProgressFactory.DialogView.Close();
                        this.rivProgressFactory.AutoClose = false;
                    }
                    AsyncMessage.ShowErrorMessage(delegate(object sendr, AsyncMessageNotifyEventArgs ex)
                    {
                        complete.Invoke(false);
                    }, "RIV_getOutputPageNumber_failed", new object[0]);
                }
            });
        }

        /// <summary>
        /// SaveJobTrcInfoInTemp
        /// </summary>
        /// <param name="pageNo">page number</param>
        public void SaveJobTrcInfoInTemp(int pageNo, DateTime beginTime)
        {
            // Takes no callback, so the caller gets no result; beginTime comes from the caller, so
            // the debug log below measures the whole operation from the caller's start, not just
            // this call.
            int dllResult = (int)RIVResult.SUCCESS;

            PropDict dict = new PropDict();
            dict.Add(CLINETUNIQUEID_KEY, SystemConfiguration.Current.ClientUniqueID);
            dict.Add("RivPageNo", (uint)pageNo); // RIV pageNo

            ResourceProxy.GetRivOutputPageNumber(dict, (d, e) =>
             {
                 if (e == ResourceResult.Success)
                 {
                     // Fills the same struct fields as PageMoveSaveTrcInfoInTemp, from the same UI
                     // properties.
                     this._trcInfoStruct.physicalNo = d.Get<uint>("OutputPageNo");
                     this._trcInfoStruct.imgUacApply = Convert.ToByte(this.IsUserAdjustmentPhotoChecked);
                     this._trcInfoStruct.imgUacRscName = this.ConvertStringToSbyte(this.UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
                     this._trcInfoStruct.colorImgSettingToText = Convert.ToByte(this.IsUserAdjustmentPhotoAndTextChecked);
                     this._trcInfoStruct.textUacApply = Convert.ToByte(this.IsUserAdjustmentTextChecked);
                     this._trcInfoStruct.textUacRscName = this.ConvertStringToSbyte(this.UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
                     // adjustPerPage is written as 0 here regardless of IsPageAdjustmentChecked,
                     // and the struct goes to miniFinisherSetTrcJob instead of the per-page
                     // setter.
                     this._trcInfoStruct.adjustPerPage = Convert.ToByte(false);
                     this._trcInfoStruct.brightnessNum = Convert.ToByte(this.BrightnessAdjustment + 5);

                     DateTime callTime = DateTime.Now;
                     dllResult = miniFinisherSetTrcJob(this._miniFinisherInstance, pageNo, ref this._trcInfoStruct);
                     TimeSpend(callTime, "miniFinisherSetTrcJob");

                     if (dllResult != (int)RIVResult.SUCCESS)
                     {
                         Logger.Error("miniFinisherSetTrcJob failed: Result={0}", new object[] { dllResult.ToString() });
                         // On failure the dialog view is closed after the message; nothing else is
                         // signalled to the caller.
                         AsyncMessage.ShowErrorMessage(delegate(object sendr, AsyncMessageNotifyEventArgs ex)
                         {
                             this.factory.DialogView.Close();
                         }, "RasterImageViewer_ImageData_Error", new object[0]);
                     }
                     // Logged after both success and failure of the job-level call, giving the
                     // milliseconds since the caller's beginTime.
                     Logger.Debug(
                            "RasterImageViewer When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}",
                            pageNo,
                            (DateTime.Now - beginTime).TotalMilliseconds.ToString() + "ms");
                 }
                 else
                 {
                     Logger.Error("GetRivOutputPageNumber failed: Result={0}", new object[] { e.ToString() });
                     // The message has no callback attached, so it only informs the user and the
                     // dialog stays open.
                     AsyncMessage.ShowErrorMessage(null, "RIV_getOutputPageNumber_failed", new object[0]);
                 }
             });
        }

        /// <summary>
        ///SaveBuildJobProps
        /// </summary>
        /// <param name="_buildArray">Build Member List Number</param>
        /// <param name="completeCallback">The result of save succeed or failed</param>
        public void SaveBuildJobProps(List<ushort> _buildArray, Action<JobPropServiceResult> completeCallback)
        {
            // The enumerator carries the position between asynchronous callbacks, so
            // SaveBuildJobPropsStart can continue with the next member from inside the previous
            // save's result.
            IEnumerator<ushort> enumerator = _buildArray.GetEnumerator();
            // _buildArrayCount keeps the original length, which SaveBuildJobPropsStart compares
            // against the countdown to recognise the first member.
            _buildArrayCount = _buildArray.Count;
            this.SaveBuildJobPropsStart(enumerator, completeCallback, _buildArray.Count);
        }

        /// <summary>
        /// Sequentially save job properties
        /// </summary>
        /// <param name="enumerator">Build Member List Number</param>
        /// <param name="completeCallback">The result of save succeed or failed</param>
        /// <param name="listCount">Remaining build member count</param>
        public void SaveBuildJobPropsStart(IEnumerator<ushort> enumerator, Action<JobPropServiceResult> completeCallback, int listCount)
        {
            // Each call consumes one member; the next call is made only from the SetJobProps
            // success callback or directly when nothing changed, so saves run strictly in sequence
            // and the first failure stops the chain.
            if (enumerator.MoveNext())
            {
                // listCount counts down after each MoveNext; with 3 members it is 2 for the first,
                // 1 for the second and 0 for the third.
                listCount--;
                var reportNo = enumerator.Current;
                XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOptionInfo = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                changeOptionInfo.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOptionInfo.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOptionInfo.deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                // The change option is read again here for each member, independently of the
                // earlier change check.
                bool _result = GetChangeOption(reportNo, ref changeOptionInfo);
                if (_result == true)
                {
                    string _changeMethodInfo = string.Empty;
                    var jobPropsDict = new PropDict();
                    var _adjustChangeOptionIsChanged = AdjustChangeOptionIsChanged(changeOptionInfo.changeOption, ref _changeMethodInfo);
                    if (_adjustChangeOptionIsChanged)
                    {
                        // SetJobPropsDict builds the properties from the change option and the
                        // change method characters, and TemplateStatus true is set next to them.
                        jobPropsDict.Merge(this.SetJobPropsDict(changeOptionInfo, _changeMethodInfo.ToCharArray()));
                        jobPropsDict.Set("TemplateStatus", true);
                    }
                    // The per-page flag is written at most once per sequence: for the first
                    // member, where _buildArrayCount - 1 equals listCount (3 - 1 == 2 in the
                    // example above), or for report number 0.
                    var isAdjustPerPageChanged = IsAdjustPerPageChanged() && (_buildArrayCount - 1 == listCount || reportNo == 0);
                    if (isAdjustPerPageChanged)
                    {
                        jobPropsDict.Add("JobAdjustPerPage", this._isAfterAdjustPerPage);
                    }
                    if (_adjustChangeOptionIsChanged || isAdjustPerPageChanged)
                    {
                        // Each report is saved under its own report number; a non-success result
                        // goes straight to completeCallback and the remaining members are skipped.
                        ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, JobId, reportNo, jobPropsDict, 0, result =>
                        {
                            if (result != JobPropServiceResult.Success)
                            {
                                Logger.Error("SaveBuildJobPropsStart SetJobProps failed: JobId={0}, ReportNo={1}", JobId, reportNo);
                                completeCallback.Invoke(result);
                            }
                            else
                            {
                                SaveBuildJobPropsStart(enumerator, completeCallback, listCount);
                            }
                        });
                    }
                    else
                    {
                        // A member with nothing to save moves on at once, without a service call.
                        SaveBuildJobPropsStart(enumerator, completeCallback, listCount);
                    }
                }
                else
                {
                    // A failed change option read ends the sequence; Fail is reported when the
                    // error message is handled, and the dialog is closed with it.
                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage(delegate(object sendr, AsyncMessageNotifyEventArgs ex)
                        {
                            completeCallback.Invoke(JobPropServiceResult.Fail);
                            this.factory.DialogView.Close();
                        }, "RasterImageViewer_ImageData_Error", new object[0]);
                    }
                }
            }
            else
            {
                Logger.Debug("SaveBuildJobPropsStart all completed");
                // Reached when the enumerator is exhausted, including for an empty list, which
                // reports Success without any SetJobProps call.
                completeCallback.Invoke(JobPropServiceResult.Success);
            }
        }

        /// <summary>
        /// SaveJobProps
        /// </summary>
        /// <param name="saveResult">The result of save succeed or failed</param>
        public void SaveJobProps(Action<JobPropServiceResult> saveResult)
        {
            // Job Type is Build Job
            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_BUILD)
            {
                // Copies _buildMemberArray, set earlier by BuildJobChangeOption or
                // AdjustChangeOption, into a list, so one of those methods has to run before this
                // one for a build job.
                List<ushort> _buildMemberList = new List<ushort>();
                for (int i = 0; i < _buildMemberArray.Length; i++)
                {
                    _buildMemberList.Add(_buildMemberArray.Get<ushort>(i));
                } 

                SaveBuildJobProps(_buildMemberList, (e) =>
                {
                    saveResult.Invoke(e);
                });
            }
            else
            { 
                // Single Job
                XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOptionInfo = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                changeOptionInfo.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOptionInfo.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOptionInfo.deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                // A non-build job reads its change option as report 0 but is saved below under
                // MEM_ID_DUMMY.
                bool _result = GetChangeOption(0, ref changeOptionInfo);
                if (_result == true)
                {
                    string _changeMethodInfo = string.Empty;
                    var jobPropsDict = new PropDict();
                    var _adjustChangeOptionIsChanged = AdjustChangeOptionIsChanged(changeOptionInfo.changeOption, ref _changeMethodInfo);
                    if (_adjustChangeOptionIsChanged)
                    {
                        jobPropsDict.Merge(this.SetJobPropsDict(changeOptionInfo, _changeMethodInfo.ToCharArray()));
                        jobPropsDict.Set("TemplateStatus", true);
                    }
                    // With only one target, the per-page flag is attached whenever it differs,
                    // with no first-member condition.
                    var isAdjustPerPageChanged = IsAdjustPerPageChanged();
                    if (isAdjustPerPageChanged)
                    {
                        jobPropsDict.Add("JobAdjustPerPage", this._isAfterAdjustPerPage);
                    }
                    // SetJobProps is called only when something differs; otherwise Success is
                    // reported without a service call.
                    if (_adjustChangeOptionIsChanged || isAdjustPerPageChanged)
                    {
                        // Save Job Props
                        ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, JobId, MEM_ID_DUMMY, jobPropsDict, 0, (e) =>
                        {
                            // A failed save passes the service's own result to saveResult, not a
                            // generic Fail.
                            if (e != JobPropServiceResult.Success)
                            {
                                Logger.Error("SaveJobPropsStart SetJobProps failed: JobId={0}, ReportNo={1}", JobId, "0");
                                saveResult.Invoke(e);
                            }
                            else
                            {
                                saveResult.Invoke(JobPropServiceResult.Success);
                            }
                        });
                    }
                    else
                    {
                        saveResult.Invoke(JobPropServiceResult.Success);
                    }
                }
                else
                {
                    Logger.Error("GetChangeOption failed: reportNo=0");
                    if (this.factory.DialogView != null)
                    {
                        // Fail is reported once the error message is handled, and the dialog view
                        // is closed with it.
                        AsyncMessage.ShowErrorMessage(delegate(object sendr, AsyncMessageNotifyEventArgs ex)
                        {
                            saveResult.Invoke(JobPropServiceResult.Fail);
                            this.factory.DialogView.Close();
                        }, "RasterImageViewer_ImageData_Error", new object[0]);
                    }
                    else
                    {
                        saveResult.Invoke(JobPropServiceResult.Fail);
                    }
                }
            }
        }

        /// <summary>
        ///IsAdjustPerPageChanged
        /// </summary>
        /// <returns>Click of the Adjust Per Page is chnaged or not</returns>
        public bool IsAdjustPerPageChanged()
        {
            bool isChange = false;

            // Compares the flag held in _isBeforeAdjustPerPage with _isAfterAdjustPerPage, which
            // AdjustChangeOption reads from the finisher.
            if (this._isBeforeAdjustPerPage != this._isAfterAdjustPerPage)
            {
                isChange = true;
            }

            return isChange;
        }

        /// <summary>
        /// save trc to upload trc file
        /// </summary>
        /// <param name="saveTrcInfoResult">save result</param>
        public void SaveTrcInfo(Action<SaveTrcFileResult, string> saveTrcInfoResult)
        {
            string _trcFilePath = string.Empty;
            // A false result means no path could be obtained, which is reported as
            // SAVE_RESULT_MINIFINISHERERROR without touching any file.
            bool _pathResult = GetTrcFilePath(ref _trcFilePath);
            if (_pathResult)
            {
                // Check Resource File Exists
                if (AdjudgementFileExist(_trcFilePath))
                {
                    // Server-sourced images record the TRC file at its current path; other sources
                    // upload the file first and record the uploaded location.
                    if (this.SourceType == RIVSourceType.Server)
                    {
                        SavePageTrcInfo(_trcFilePath, (_result) =>
                        {
                            if (_result)
                            {
                                saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_SUCCESS, string.Empty);
                            }
                            else
                            {
                                saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                            }
                        });
                    }
                    else
                    {
                        UpLoadTrcFile(_trcFilePath, (_uploadResult, _uploadedFilePath) =>
                        {
                            if (_uploadResult == CEP_FSTREAM_EXCEPTION.CEP_FSTREAM_E_SUCCESS)
                            {
                                // The uploaded relative path is joined to _servicePath with a
                                // forward slash, so a service path "svc" and an upload path
                                // "trc/a.trc" give "svc/trc/a.trc".
                                string _uploadedTrcFilePath = this._servicePath + "/" + _uploadedFilePath;
                                SavePageTrcInfo(_uploadedTrcFilePath, (_result) =>
                                {
                                    if (_result)
                                    {
                                        saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_SUCCESS, string.Empty);
                                    }
                                    else
                                    {
                                        saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                                    }
                                });
                            }
                            else if (_uploadResult == CEP_FSTREAM_EXCEPTION.CEP_FSTREAM_E_ACCESSEXCEPTION)
                            {
                                // Access and logon failures return the uploaded path with
                                // backslashes instead of forward slashes, so "dir/file" becomes
                                // "dir\file"; other upload failures return an empty string.
                                saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_UACCESSEXCEPTION, _uploadedFilePath.Replace("/", "\\"));
                            }
                            else if (_uploadResult == CEP_FSTREAM_EXCEPTION.CEP_FSTREAM_E_LOGONEXCEPTION)
                            {
                                saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_EXCEPTION, _uploadedFilePath.Replace("/", "\\"));
                            }
                            else
                            {
                                saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                            }
                        });
                    }
                }
                else
                {
                    // Don'need save trc to upload trc file
                    saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_SUCCESS, string.Empty);
                }
            }
            else
            {
                saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_MINIFINISHERERROR, string.Empty);
            }
        }
        #endregion

        #region Public Overrides Methods
        /// <summary>
        /// RasterImageViewerModel
        /// </summary>
        /// <param name="completed">Load Completed Callback</param>
        public override void Load(Action<bool> completed)
        {
            // _jobInfoDict built here is reused by the later GetBuildMemberListInfo calls, so Load
            // has to run before the change option checks.
            _jobInfoDict = InitJobInfoDict();

            // Get the original setAppsetting trc
            SetAppSettingSTColor();

            // The callback is kept in _loadCompleted so code outside this lambda can finish
            // loading; on a successful BeginPageInfo this method does not invoke completed itself.
            this._loadCompleted = completed;
            // The handler is registered before BeginPageInfo starts, so a BeginPageInfoResult
            // event raised during the request reaches WaitBeginPageInfo.
            ServiceLocator.Event.AddEventHandler("BeginPageInfoResult", new Action<ServerEventArgs>(WaitBeginPageInfo));
            // ProgressStatus starts at 5 before the request; AddProgressStep in the callback
            // updates it, and a value of 2 afterwards ends the viewer instead of continuing.
            ProgressStatus = 5;
            ResourceProxy.BeginPageInfo(_jobInfoDict, (dict, beginPageInfoResult) =>
            {
                AddProgressStep();
                if (ProgressStatus == 2)
                {
                    // The handler is removed with a fresh Action over the same method; delegates
                    // with the same target and method compare equal.
                    ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", new Action<ServerEventArgs>(WaitBeginPageInfo));
                    // Each early exit detaches the handler, ends the viewer at RIVParamLevel and
                    // reports false, in that order.
                    EndRasterImageViewer(RIVParamLevel);
                    completed.Invoke(false);
                    return;
                }

                // Only a non-positive page count in the returned dictionary changes
                // CreateImageResult and ProgressStatus; other failures leave both unchanged.
                if (beginPageInfoResult != CmsResResult.Success)
                {
                    // When total page count is 0 set ProgressStatus to 1.
                    if (dict != null && dict.Contains(PAGECOUNT_KEY) && dict.Get<int>(PAGECOUNT_KEY) <= 0)
                    {
                        CreateImageResult = 3;
                        ProgressStatus = 1;
                    }
                    Logger.Error("BeginPageInfo failed: id={0}", new object[] { (object)JobId });
                    ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", new Action<ServerEventArgs>(WaitBeginPageInfo));
                    EndRasterImageViewer(RIVParamLevel);
                    completed.Invoke(false);
                    return;
                }
            });
        }
        #endregion
    }
}
