/*
 * Compares the viewer's colour-adjustment settings with what the mini-finisher and the job hold,
 * writes per-page adjustment data through the mini-finisher, saves changed options back as job
 * properties and loads the viewer's starting state. The change checks fetch a joint job's member
 * list, append member id 0 and store it in _buildMemberArray. SaveJobProps later walks that stored
 * list, so for a joint job a change check has to complete before saving. Page writes copy the
 * dialog properties into the shared _trcInfoStruct after mapping the viewer page to an output page
 * number. Most work finishes in service callbacks, and failures are logged, shown through
 * AsyncMessage and often close the dialog.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
    using VELDEVAN.Foundation;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// RasterImageViewer ModelClass
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Current page change.
        /// return ture:Current Page context is changed
        /// return false:otherwise.
        /// </summary>
        /// <returns>Adjust Result</returns>
        public bool AdjustCurrentPageChanged()
        {
            // Returns true as soon as any dialog setting differs from the values last held in
            // _trcInfoStruct: the photo and text apply flags, both curve names, the photo-to-text
            // flag and the brightness. Brightness is stored with an offset of 5, so an adjustment
            // of 2 matches a stored 7 and an adjustment of -5 matches 0. The per-page flag and the
            // physical page number are not part of this comparison.
            if (Convert.ToBoolean(this._trcInfoStruct.imgUacApply) != this.IsUserAdjustmentPhotoChecked ||
                !ConvertSbyteToString(this._trcInfoStruct.imgUacRscName).Equals(this.UserAdjustmentPhotoCurveName) ||
                Convert.ToBoolean(this._trcInfoStruct.colorImgSettingToText) != this.IsUserAdjustmentPhotoAndTextChecked ||
                Convert.ToBoolean(this._trcInfoStruct.textUacApply) != this.IsUserAdjustmentTextChecked ||
                !ConvertSbyteToString(this._trcInfoStruct.textUacRscName).Equals(this.UserAdjustmentTextCurveName) ||
                this._trcInfoStruct.brightnessNum != this.BrightnessAdjustment + 5)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 结合作业是否有options变化.
        /// has change, on end call {changed.Invoke(ChangeOptionResult.OPTION_CHANGED)}
        /// </summary>
        /// <param name="changed">change result.</param>
        public void JointJobChangeOption(Action<ChangeOptionResult> changed)
        {
            // Fetches the joint job's member list, then reads each member's change options in
            // order. The first member whose options show a change ends the check with
            // OPTION_CHANGED, and OPTION_UNCHANGED is reported only after every member has been
            // read.
            ResourceProxy.GetBuildMemberListInfo(this._jobInfoDict, (PropArray array, ServiceResult result) =>
            {
                if (result == ServiceResult.OK)
                {
                    // The list is kept for SaveJobProps, which rebuilds its report-number list
                    // from it; because the 0 below is appended to this same object, the stored
                    // list includes member 0 as well.
                    this._buildMemberArray = array;
                    // Member id 0 is appended so the loop also checks the options kept under id 0,
                    // the id the non-joint paths use; with members 3 and 7 the loop reads 3, then
                    // 7, then 0.
                    array.Add((ushort)0);

                    for (int i = 0; i < array.Length;  i++)
                    {
                        var memberId = array.Get<ushort>(i);
                        // The three name buffers are created at COMM_RSC_NAME_SIZE_INCL elements
                        // before the struct is passed by ref, and a fresh struct is built for each
                        // member so values from one member do not carry over to the next.
                        var getOptionStruct = new XYZ_RIVMINIFINISHER_CHANGE_OPTION
                        {
                            imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                            textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                            deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL]
                        };

                        // GetChangeOption reports through its bool return whether the options for
                        // this member id could be read into the struct.
                        if (this.GetChangeOption(memberId, ref getOptionStruct))
                        {
                            var adjustChangeName = string.Empty;
                            // adjustChangeName is required by the ref signature but not used
                            // afterwards here; only the bool result decides the outcome.
                            if (this.AdjustChangeOptionIsChanged(getOptionStruct.changeOption, ref adjustChangeName))
                            {
                                changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                                return; // 获得成功并检查了变化
                            }
                        }
                        else
                        {
                            // 获得失败
                            Logger.Error("GetChangeOption failed: reportNo=0");
                            // A failed read stops the loop at once; when a dialog view is open,
                            // the error message's handler reports MINIFINISHERERROR and then
                            // closes the dialog.
                            if (this.factory.DialogView != null)
                            {
                                AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                                {
                                    changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                                    this.factory.DialogView.Close();
                                }, "RasterImageViewer_ImageData_Error");
                            }

                            return; // 检查出错
                        }
                    }

                    changed.Invoke(ChangeOptionResult.OPTION_UNCHANGED); // 检查正常完成
                }
                else
                {
                    Logger.Error("Get build member list Info is failed: JobId={0}.", this.JobId);
                    // A failed member-list request reports SERVICE_ERRO without reading any
                    // options from the mini-finisher.
                    changed.Invoke(ChangeOptionResult.SERVICE_ERRO); // 获得作业出错
                }
            });
        }

        /// <summary>
        /// adjust any options is changed
        /// </summary>
        /// <param name="changed">change result.</param>
        public void AdjustChangeOption(Action<ChangeOptionResult> changed)
        {
            // The mini-finisher's current per-page flag is read into _isAfterAdjustPerPage first,
            // because IsAdjustPerPageChanged and the later saves compare and write that value. A
            // nonzero return stops the check before any options are examined.
            var flag = Convert.ToInt32(miniFinisherGetAdjustPerPage(this._miniFinisherInstance, out this._isAfterAdjustPerPage));
            if (flag != 0)
            {
                Logger.Error("miniFinisherGetAdjustPerPage failed: Result={0}", flag.ToString());
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                        this.factory.DialogView.Close();
                    }, "RasterImageViewer_ImageData_Error");
                }

                return; // 检查出错
            }

            // Joint jobs check the per-page dictionary and then every member plus id 0; other jobs
            // do the same per-page check and then read only id 0, with no service round-trip.
            if (this.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
            {
                ResourceProxy.GetBuildMemberListInfo(this._jobInfoDict, (PropArray array, ServiceResult result) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // The member list is stored before the per-page shortcut, so
                        // _buildMemberArray is set even when this check returns early with
                        // OPTION_CHANGED.
                        this._buildMemberArray = array;
                        array.Add((ushort)0);
                        // Any entry in the per-page dictionary counts as a change, so member
                        // options are not read at all in that case.
                        if (this.IsPerPageChanged())
                        {
                            changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                            return;
                        }

                        // Same loop as JointJobChangeOption: the first change found wins, a failed
                        // read stops the loop, and OPTION_UNCHANGED follows only after every
                        // member, id 0 included.
                        for (int i = 0; i < array.Length; i++)
                        {
                            var memberId = array.Get<ushort>(i);
                            var getOptionStruct = new XYZ_RIVMINIFINISHER_CHANGE_OPTION
                            {
                                imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                                textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                                deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL]
                            };

                            if (this.GetChangeOption(memberId, ref getOptionStruct))
                            {
                                var adjustChangeName = string.Empty;
                                if (this.AdjustChangeOptionIsChanged(getOptionStruct.changeOption, ref adjustChangeName))
                                {
                                    changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                                    return; // 获得成功并检查了变化
                                }
                            }
                            else
                            {
                                // 获得失败
                                Logger.Error("GetChangeOption failed: reportNo=0");
                                if (this.factory.DialogView != null)
                                {
                                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                                    {
                                        changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                                        this.factory.DialogView.Close();
                                    }, "RasterImageViewer_ImageData_Error");
                                }

                                return; // 检查出错
                            }
                        }

                        changed.Invoke(ChangeOptionResult.OPTION_UNCHANGED); // 检查正常完成
                    }
                    else
                    {
                        Logger.Error("Get build member list Info is failed: JobId={0}.", this.JobId);
                        changed.Invoke(ChangeOptionResult.SERVICE_ERRO); // 获得作业出错
                    }
                });
            }
            else
            {
                // Non-joint path: the same per-page shortcut, then a single option read for id 0.
                if (this.IsPerPageChanged())
                {
                    changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                    return; // 获得成功并检查了变化
                }

                var getOptionStructt = new XYZ_RIVMINIFINISHER_CHANGE_OPTION
                {
                    imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                    textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                    deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL]
                };

                if (this.GetChangeOption(0, ref getOptionStructt))
                {
                    var adjustChangeName = string.Empty;
                    if (this.AdjustChangeOptionIsChanged(getOptionStructt.changeOption, ref adjustChangeName))
                    {
                        changed.Invoke(ChangeOptionResult.OPTION_CHANGED);
                        return; // 获得成功并检查了变化
                    }

                    changed.Invoke(ChangeOptionResult.OPTION_UNCHANGED); // 检查正常完成
                }
                else
                {
                    // 获得失败
                    Logger.Error("GetChangeOption failed: reportNo={0}", 0);
                    // Unlike the joint loops, this path reports MINIFINISHERERROR directly when no
                    // dialog view is open.
                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                            this.factory.DialogView.Close();
                        }, "RasterImageViewer_ImageData_Error");
                    }
                    else
                    {
                        changed.Invoke(ChangeOptionResult.MINIFINISHERERROR);
                    }
                }
            }
        }

        /// <summary>
        /// 是否每一页都要保存文件
        /// </summary>
        /// <returns> true : 需要保存
        /// false : 不需要保存 </returns>
        public bool IsPerPageChanged()
        {
            // Reports whether per-page colour adjustments were recorded: a null or empty
            // _orgColorAdjustDic gives false, and one or more entries give true whatever they
            // contain.
            if (this._orgColorAdjustDic == null || this._orgColorAdjustDic.Count == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// PageMoveSaveTrcInfoInTemp
        /// </summary>
        /// <param name="pageNo">Page No</param>
        /// <param name="complete">on complete.</param>
        public void PageMoveSaveTrcInfoInTemp(int pageNo, Action<bool> complete)
        {
            // flage is only written inside the callback; it stays 0 if the output-page request
            // fails.
            var flage = 0;
            var paraDic = new PropDict();
            // The request maps a viewer page number to an output page number for this client,
            // keyed by ClientUniqueID and RivPageNo.
            paraDic.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            paraDic.Add<uint>("RivPageNo", (uint)pageNo);
            ResourceProxy.GetRivOutputPageNumber(paraDic, (PropDict dict, ResourceResult ret) =>
            {
                // On success, the returned OutputPageNo and the dialog's current settings are
                // copied into the shared _trcInfoStruct, so a later AdjustCurrentPageChanged
                // compares against what was just written.
                if (ret == ResourceResult.OK)
                {
                    // 链接变换
                    this._trcInfoStruct.physicalNo = dict.Get<uint>("OutputPageNo");
                    this._trcInfoStruct.imgUacApply = Convert.ToByte(this.IsUserAdjustmentPhotoChecked);
                    this._trcInfoStruct.imgUacRscName = ConvertStringToSbyte(this.UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
                    this._trcInfoStruct.colorImgSettingToText = Convert.ToByte(this.IsUserAdjustmentPhotoAndTextChecked);
                    this._trcInfoStruct.textUacApply = Convert.ToByte(this.IsUserAdjustmentTextChecked);

                    this._trcInfoStruct.textUacRscName = ConvertStringToSbyte(this.UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
                    // Here the per-page flag follows the dialog checkbox; SaveJobTrcInfoInTemp
                    // writes the same struct with this flag forced to false.
                    this._trcInfoStruct.adjustPerPage = Convert.ToByte(this.IsPageAdjustmentChecked);
                    // Brightness is stored with a +5 offset, so an adjustment of -3 becomes 2;
                    // Convert.ToByte throws OverflowException if the sum falls below 0 or above
                    // 255.
                    this._trcInfoStruct.brightnessNum = Convert.ToByte(this.BrightnessAdjustment + 5);

                    var beginTime = DateTime.Now;
                    // The viewer page number, not the mapped output number, is passed as the
                    // index; the output number travels inside the struct. TimeSpend logs the time
                    // from beginTime.
                    flage = miniFinisherSetTrc(this._miniFinisherInstance, pageNo, ref this._trcInfoStruct);
                    TimeSpend(beginTime, "miniFinisherSetTrc");
                    if (flage != 0)
                    {
                        // 错误
                        Logger.Error("miniFinisherSetTrc failed: Result={0}", flage.ToString());
                        if (this.rivProgressFactory != null)
                        {
                            // AutoClose is set to true only around Close and reset right after, so
                            // the progress dialog closes here without the flag staying changed for
                            // its next use.
                            this.rivProgressFactory.AutoClose = true;
                            this.rivProgressFactory.DialogView.Close();
                            this.rivProgressFactory.AutoClose = false;
                        }

                        // Result 4 is shown as a warning keyed by the over-maximum-elements
                        // message and then returns, so the generic image-data error below is not
                        // shown as well; both paths report false to complete.
                        if (flage == 4)
                        {
                            //// 超过最大链接数
                            AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                            {
                                complete.Invoke(false);
                            }, 1, "RIV_miniFinisherSetTrc_Over_Max_Elements");
                            return;
                        }

                        // Any other nonzero result reports false and then closes the main dialog.
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            complete.Invoke(false);
                            this.factory.DialogView.Close();
                        }, "RasterImageViewer_ImageData_Error");
                    }
                    else
                    {
                        // 正常
                        complete.Invoke(true);
                    }
                }
                else
                {
                    // 错误
                    Logger.Error("GetRivOutputPageNumber failed: Result={0}", ret.ToString());
                    // If mapping the page fails, the progress dialog is closed the same way and
                    // complete gets false, but the main dialog stays open.
                    if (this.rivProgressFactory != null)
                    {
                        this.rivProgressFactory.AutoClose = true;
                        this.rivProgressFactory.DialogView.Close();
                        this.rivProgressFactory.AutoClose = false;
                    }

                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        complete.Invoke(false);
                    }, "RIV_getOutputPageNumber_failed");
                }
            });
        }

        /// <summary>
        /// SaveJobTrcInfoInTemp
        /// </summary>
        /// <param name="pageNo">Page No</param>
        /// <param name="beginTime">Before Page Adjust Begin Time</param>
        public void SaveJobTrcInfoInTemp(int pageNo, DateTime beginTime)
        {
            // Same sequence as PageMoveSaveTrcInfoInTemp, but written through
            // miniFinisherSetTrcJob and with no completion callback, so failures are only logged
            // and shown.
            var flage = 0;
            var paraDic = new PropDict();
            paraDic.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            paraDic.Add<uint>("RivPageNo", (uint)pageNo);
            ResourceProxy.GetRivOutputPageNumber(paraDic, (PropDict dict, ResourceResult ret) =>
            {
                if (ret == ResourceResult.OK)
                {
                    // 链接变换
                    this._trcInfoStruct.physicalNo = dict.Get<uint>("OutputPageNo");
                    this._trcInfoStruct.imgUacApply = Convert.ToByte(this.IsUserAdjustmentPhotoChecked);
                    this._trcInfoStruct.imgUacRscName = ConvertStringToSbyte(this.UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
                    this._trcInfoStruct.colorImgSettingToText = Convert.ToByte(this.IsUserAdjustmentPhotoAndTextChecked);
                    this._trcInfoStruct.textUacApply = Convert.ToByte(this.IsUserAdjustmentTextChecked);

                    this._trcInfoStruct.textUacRscName = ConvertStringToSbyte(this.UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
                    // The per-page flag is always written as false here, whatever the dialog
                    // checkbox holds.
                    this._trcInfoStruct.adjustPerPage = Convert.ToByte(false);
                    this._trcInfoStruct.brightnessNum = Convert.ToByte(this.BrightnessAdjustment + 5);

                    var beginTime2 = DateTime.Now;
                    flage = miniFinisherSetTrcJob(this._miniFinisherInstance, pageNo, ref this._trcInfoStruct);
                    TimeSpend(beginTime2, "miniFinisherSetTrcJob");
                    if (flage != 0)
                    {
                        // 错误
                        Logger.Error("miniFinisherSetTrcJob failed: Result={0}", flage.ToString());
                        // On a nonzero result, the error message's handler closes the main dialog;
                        // the timing line below is still logged.
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            this.factory.DialogView.Close();
                        }, "RasterImageViewer_ImageData_Error");
                    }

                    // The logged time runs from the caller's beginTime, so it covers the
                    // page-number request as well as the mini-finisher call.
                    Logger.Debug("RasterImageViewer When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}", pageNo, (DateTime.Now - beginTime).TotalMilliseconds.ToString() + "ms");
                }
                else
                {
                    // 错误
                    Logger.Error("GetRivOutputPageNumber failed: Result={0}", ret.ToString());
                    // No handler is passed, so nothing in this method runs after the message.
                    AsyncMessage.ShowErrorMessage(null, "RIV_getOutputPageNumber_failed");
                }
            });
        }

        /// <summary>
        /// save joint job propertys
        /// </summary>
        /// <param name="_buildArray">reportno list</param>
        /// <param name="completeCallback">on complete</param>
        public void SaveJointJobProps(List<ushort> _buildArray, Action<JobPropServiceResult> completeCallback)
        {
            // The enumerator is handed along each asynchronous step so members are saved one at a
            // time in list order; _buildArrayCount keeps the full count for the first-member test
            // in SaveJointJobPropsStart.
            var enumerator = _buildArray.GetEnumerator();
            this._buildArrayCount = _buildArray.Count;
            this.SaveJointJobPropsStart(enumerator, completeCallback, _buildArray.Count);
        }

        /// <summary>
        /// save joint job propertys start
        /// </summary>
        /// <param name="enumerator">reportno Enumerator</param>
        /// <param name="completeCallback">on complete</param>
        /// <param name="listCount">list Count</param>
        public void SaveJointJobPropsStart(IEnumerator<ushort> enumerator, Action<JobPropServiceResult> completeCallback, int listCount)
        {
            // Each call handles one report number and moves to the next either directly, when
            // nothing needs writing, or from the SetJobProps callback, so only one save request is
            // in flight at a time. The first non-OK save result ends the chain and goes to
            // completeCallback; OK is reported once the enumerator is exhausted.
            if (enumerator.MoveNext())
            {
                // listCount counts the members left after this one, so it equals _buildArrayCount
                // - 1 only for the first member.
                listCount--;

                // ReportNo
                var reportNo = enumerator.Current;
                var getOptionStruct = new XYZ_RIVMINIFINISHER_CHANGE_OPTION
                {
                    imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                    textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                    deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL]
                };

                if (this.GetChangeOption(reportNo, ref getOptionStruct))
                {
                    // 判断调整
                    var adjustChangeName = string.Empty;
                    var jobPropsDict = new PropDict();
                    var uacIsChange = this.AdjustChangeOptionIsChanged(getOptionStruct.changeOption, ref adjustChangeName);
                    if (uacIsChange == true)
                    {
                        // When options changed, the properties built from the mini-finisher's
                        // options and the change name are merged in, and TemplateStatus is set to
                        // true.
                        jobPropsDict.Merge(this.SetJobPropsDict(getOptionStruct, adjustChangeName.ToCharArray()));
                        jobPropsDict.Set<bool>("TemplateStatus", true);
                    }

                    // 判断是否有页调整
                    var isAdjustPerPage = this.IsAdjustPerPageChanged() && (this._buildArrayCount - 1 == listCount || reportNo == 0);
                    // JobAdjustPerPage is written only if the per-page flag changed, and then only
                    // for the first member and for member 0. With list 3, 7, 0 and
                    // _buildArrayCount 3, listCount becomes 2, 1 and 0, so 3 matches by position,
                    // 0 matches by id, and 7 is skipped.
                    if (isAdjustPerPage == true)
                    {
                        jobPropsDict.Add<bool>("JobAdjustPerPage", this._isAfterAdjustPerPage);
                    }

                    if (uacIsChange || isAdjustPerPage)
                    {
                        // Properties are written for this report number, and the next member
                        // starts only after this result arrives.
                        ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, this.JobId, reportNo, jobPropsDict, 0, (result) =>
                        {
                            Logger.Debug("SaveJointJobPropsStart finish: job.SetJobProps", false);
                            if (result != JobPropServiceResult.OK)
                            {
                                completeCallback.Invoke(result);
                                return;
                            }

                            this.SaveJointJobPropsStart(enumerator, completeCallback, listCount);
                        });
                    }
                    else
                    {
                        // Members with nothing to write recurse straight away without a service
                        // call, so a run of unchanged members is handled within a single call
                        // chain.
                        this.SaveJointJobPropsStart(enumerator, completeCallback, listCount);
                        return;
                    }
                }
                else
                {
                    // 获得失败
                    if (this.factory.DialogView != null)
                    {
                        // A failed option read stops the chain; with a dialog view open, the error
                        // message's handler closes it, and without one completeCallback gets
                        // Error.
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            this.factory.DialogView.Close();
                        }, "RasterImageViewer_ImageData_Error");
                    }
                    else
                    {
                        completeCallback.Invoke(JobPropServiceResult.Error);
                    }
                }
            }
            else
            {
                Logger.Debug("SaveJointJobPropsStart all completed");
                completeCallback.Invoke(JobPropServiceResult.OK);
            }
        }

        /// <summary>
        /// 保存作业属性
        /// </summary>
        /// <param name="saveResult">保存作业属性结果.
        /// JobPropServiceResult 0：保存成功, 1：保存失败.</param>
        public void SaveJobProps(Action<JobPropServiceResult> saveResult)
        {
            // Joint jobs copy the stored member list, which already ends with id 0 from the change
            // check, into a List and save each member in turn.
            if (this.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
            {
                List<ushort> buildList = new List<ushort>();
                // _buildMemberArray is set only in the change checks' member-list callbacks, so
                // one of them has to have succeeded before a joint job is saved here.
                for (int i = 0; i < this._buildMemberArray.Length; i++)
                {
                    buildList.Add(this._buildMemberArray.Get<ushort>(i));
                }

                this.SaveJointJobProps(buildList, (jobPropsResult) =>
                {
                    saveResult.Invoke(jobPropsResult);
                });
            }
            else
            {
                // Other jobs read the options for id 0 and write any changes under MEM_ID_DUMMY in
                // a single request.
                var getOptionStruct = new XYZ_RIVMINIFINISHER_CHANGE_OPTION
                {
                    imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                    textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL],
                    deviceLinkProfileName = new sbyte[COMM_RSC_NAME_SIZE_INCL]
                };

                if (this.GetChangeOption(0, ref getOptionStruct))
                {
                    // 判断调整
                    var adjustChangeName = string.Empty;
                    var jobPropsDict = new PropDict();
                    var uacIsChange = this.AdjustChangeOptionIsChanged(getOptionStruct.changeOption, ref adjustChangeName);
                    if (uacIsChange == true)
                    {
                        jobPropsDict.Merge(this.SetJobPropsDict(getOptionStruct, adjustChangeName.ToCharArray()));
                        jobPropsDict.Set<bool>("TemplateStatus", true);
                    }

                    // 判断是否有页调整
                    var isAdjustPerPage = this.IsAdjustPerPageChanged();
                    // isPerPageChanged matters only when no job property changed: then, on an
                    // engine other than UPDENGINE_EPRINT, a warning keyed by the raster-deletion
                    // message is shown before OK is reported.
                    var isPerPageChanged = this.IsPerPageChanged();
                    if (isAdjustPerPage == true)
                    {
                        jobPropsDict.Add<bool>("JobAdjustPerPage", this._isAfterAdjustPerPage);
                    }

                    if (uacIsChange || isAdjustPerPage)
                    {
                        // The SetJobProps result is passed on to saveResult unchanged.
                        ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, this.JobId, MEM_ID_DUMMY, jobPropsDict, 0, (result) =>
                        {
                            saveResult.Invoke(result);
                        });
                    }
                    else if (isPerPageChanged && Framework.Printer.DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPDENGINE_EPRINT)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            saveResult.Invoke(JobPropServiceResult.OK);
                        }, 12, "jobProps_setJobProps_DeleteRaster");
                    }
                    else
                    {
                        saveResult.Invoke(JobPropServiceResult.OK);
                    }
                }
                else
                {
                    // 获得失败
                    Logger.Error("GetChangeOption failed: reportNo={0}", 0);
                    // With a dialog view open, the error message's handler closes it; otherwise
                    // saveResult gets Error.
                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            this.factory.DialogView.Close();
                        }, "RasterImageViewer_ImageData_Error");
                    }
                    else
                    {
                        saveResult.Invoke(JobPropServiceResult.Error);
                    }
                }
            }
        }

        /// <summary>
        /// IsAdjustPerPageChanged
        /// </summary>
        /// <returns>Result</returns>
        public bool IsAdjustPerPageChanged()
        {
            var result = false;
            // True when the per-page flag read from the mini-finisher in AdjustChangeOption
            // differs from _isBeforeAdjustPerPage.
            if (this._isBeforeAdjustPerPage != this._isAfterAdjustPerPage)
            {
                result = true;
            }

            return result;
        }
        /// <summary>
        /// Save Trc Info
        /// </summary>
        /// <param name="saveTrcInfoResult">Save Trc Info Result</param>
        public void SaveTrcInfo(Action<SaveTrcFileResult, string> saveTrcInfoResult)
        {
            // GetTrcFilePath fills trcFilePath by ref; a false return is reported as
            // SAVE_RESULT_MINIFINISHERERROR with no file name.
            var trcFilePath = string.Empty;

            // 保存Page调整信息
            if (this.GetTrcFilePath(ref trcFilePath))
            {
                // If no file exists at that path there is nothing to save, and success is reported
                // straight away.
                if (this.AdjudgementFileExist(trcFilePath))
                {
                    // 如果是从服务器查看，则直接操作
                    if (this.SourceType == RIVSourceType.Server)
                    {
                        // 设定Page调整信息
                        this.SavePageTrcInfo(trcFilePath, (bool savePageTrcInfoResult) =>
                        {
                            // Server-sourced viewers save the page adjustment directly from the
                            // local path, and the result maps to success or SAVE_RESULT_ERRO with
                            // no file name.
                            if (savePageTrcInfoResult)
                            {
                                saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_SUCCESS, string.Empty);
                            }
                            else
                            {
                                //// Save Page Trc_Info Failed
                                saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                                return;
                            }
                        });
                    }
                    else
                    {
                        // 从拷贝文件进行查看，先上传到服务器
                        this.UpLoadTrcFile(trcFilePath, (UpLoadResult, trcFileName) =>
                         {
                             // Local copies are uploaded first, and the page data is then saved
                             // from the server path built from _servicePath, a slash and the
                             // uploaded file name.
                             if (UpLoadResult == CEP_FSTREAM_EXCEPTION.OK)
                             {
                                 this.SavePageTrcInfo(this._servicePath + "/" + trcFileName, (bool savePageTrcInfoResult) =>
                                 {
                                     if (savePageTrcInfoResult)
                                     {
                                         saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_SUCCESS, string.Empty);
                                     }
                                     else
                                     {
                                        //// Save Page Trc_Info Failed
                                        saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                                         return;
                                     }
                                 });
                             }
                             else if (UpLoadResult == CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION)
                             {
                                 //// 无权限
                                 saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_UACCESSEXCEPTION, trcFileName.Replace("/", @"\"));
                             }
                             else if (UpLoadResult == CEP_FSTREAM_EXCEPTION.ERROR)
                             {
                                 // Access and general upload failures return the file name with
                                 // forward slashes turned into backslashes, so jobs/a.trc comes
                                 // back as jobs\a.trc; any other failure returns no name.
                                 saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_EXCEPTION, trcFileName.Replace("/", @"\"));
                             }
                             else
                             {
                                 //// UpLoad Failed
                                 saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                                 return;
                             }
                         });
                    }
                }
                else
                {
                    saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_SUCCESS, string.Empty);
                }
            }
            else
            {
                //// Get TrcFilePath Failed
                saveTrcInfoResult.Invoke(SaveTrcFileResult.SAVE_RESULT_MINIFINISHERERROR, string.Empty);
                return;
            }
        }

        /// <summary>
        /// Load the model data.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // 获取JobPropDic
            this._jobInfoDict = this.InitJobInfoDict();

            // 设置色差空间
            this.SetAppSettingSTColor();

            // The job info dictionary is built before any request because BeginPageInfo here, and
            // the member-list requests elsewhere, pass _jobInfoDict. completed is kept in
            // _loadCompleted for use outside this method, and WaitBeginPageInfo is registered for
            // the BeginPageInfoResult server event before the request starts.
            this._loadCompleted = completed;
            ServiceLocator.Event.AddEventHandler("BeginPageInfoResult", new Action<ServerEventArgs>(WaitBeginPageInfo));

            // ProgressStatus starts at 5; after AddProgressStep in the BeginPageInfo callback, a
            // value of 2 is treated as a time-out.
            this.ProgressStatus = 5;
            ServiceLocator.Job.GetJobProps(this.JobId, this._memberId, (ServiceResult res, PropDict props1) =>
            {
                // JobRscSetName, when present, becomes ResourceSet; a missing key leaves
                // ResourceSet as it was.
                if (res == ServiceResult.OK)
                {
                    // 设置ResourceSet
                    if (props1 != null && props1.Contains("JobRscSetName"))
                    {
                        this.ResourceSet = props1.Get<string>("JobRscSetName");
                    }

                    ResourceProxy.BeginPageInfo(this._jobInfoDict, (PropDict dict, CmsResResult beginPageInfoResult) =>
                    {
                        // 标志位更新
                        this.AddProgressStep();

                        // On time-out or failure the event handler is removed, the viewer is ended
                        // at RIVParamLevel and completed gets false. Removal with a new delegate
                        // works because delegates with the same target and method compare equal.
                        if (this.ProgressStatus == 2)
                        {
                            // Time-Out
                            ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", new Action<ServerEventArgs>(WaitBeginPageInfo));
                            this.EndRasterImageViewer(this.RIVParamLevel);
                            completed.Invoke(false);
                            return;
                        }
                        else
                        {
                            if (beginPageInfoResult != CmsResResult.OK)
                            {
                                // page count error
                                if (dict != null && dict.Contains(PAGECOUNT_KEY) && dict.Get<int>(PAGECOUNT_KEY) <= 0)
                                {
                                    // A reported page count of zero or less sets CreateImageResult
                                    // to 3 and ProgressStatus to 1 before the failure path; other
                                    // failures leave both unchanged.
                                    this.CreateImageResult = 3;
                                    this.ProgressStatus = 1; // 进度条关闭
                                }

                                Logger.Error("BeginPageInfo failed: id={0}", this.JobId);

                                ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", new Action<ServerEventArgs>(WaitBeginPageInfo));
                                this.EndRasterImageViewer(this.RIVParamLevel);
                                completed.Invoke(false);
                                return;
                            }

                            // 接收Raster点阵RasterizeMode
                            if (dict != null && dict.Contains("RasterizeMode"))
                            {
                                // RasterizeMode is taken from the response only when the key is
                                // present.
                                this.RasterizeMode = dict.Get<int>("RasterizeMode");
                            }
                        }

                        // In standalone mode completed(true) is invoked here once BeginPageInfo has
                        // succeeded.
                        if (AppSettings.Current.IsStandaloneMode)
                        {
                            // Outside standalone mode this callback does not invoke completed on
                            // success; the callback stays stored in _loadCompleted.
                            completed.Invoke(true);
                        }
                    });
                }
                else
                {
                    // A failed job-property read ends the viewer and reports false without calling
                    // BeginPageInfo.
                    Logger.Error("GetJobRscSetName failed: id={0}", this.JobId);
                    this.EndRasterImageViewer(this.RIVParamLevel);
                    completed.Invoke(false);
                }
            });
        }
    }
}
