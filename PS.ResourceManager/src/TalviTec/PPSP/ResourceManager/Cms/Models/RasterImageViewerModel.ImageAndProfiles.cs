/*
 * Loads the data that the raster image viewer shows for one job page, and fetches the profile
 * files it needs. Profile archives are downloaded through the file service, unzipped, and have
 * their temporary user-adjustment names reverted. CreatImageData then runs a staged pipeline: it
 * can set up the mini finisher, reads the special-toner settings and may ask about them, loads TRC
 * data, and then reads either job properties with mini-finisher image data or DLP data. Each stage
 * sets ProgressStatus, advances the progress bar and checks for INIT_CANCEL before going on. Each
 * branch ends in a single call of the completion callback. The shared state is _jobInfoDict, which
 * every service request reads, along with _trcInfoStruct, RIVParamLevel and the two progress
 * status fields.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
  using System;
  using System.Collections.ObjectModel;
  using System.IO;
  using System.Text;
  using System.Windows;
  using System.Windows.Input;
  using System.Windows.Threading;
  using TalviTec.PPSP.Framework;
  using TalviTec.PPSP.Framework.Models;
  using TalviTec.PPSP.Framework.Printer;
  using TalviTec.PPSP.Framework.UserTrc;
  using TalviTec.PPSP.Framework.Views;
  using TalviTec.PPSP.Foundation;
  using TalviTec.PPSP.PrintService;
  using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Behaviors;
  using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
  using TalviTec.PPSP.Services;
  using UPD_ENGINE = TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE;

  public partial class RasterImageViewerModel : PropsDialogModel
  {
    #region Private Method
    /// <summary>
    /// 询价特别色
    /// </summary>
    private void QuestionSetSTColor(Action<RIV_STATUS> completed)
    {
      // 设定值保存
      // 改变之前特别色的值
      // 色調・彩度情報
      int beforeSpTonerUseMode = this.SpTonerUseMode;

      //特别色情报
      //特別色
      bool bakIsUseSpTonerChecked = this.IsUseSpTonerChecked;
      //表面
      bool beforeIsSpColorFrontOverLay = this.IsSpColorFrontOverLay;
      // Front and back each keep an overlay flag, a specify-colour flag and a colour number. The
      // emboss and gloss flags are kept too. All of them are captured before GetSTColor runs, so a
      // No answer can put them back exactly as they were.
      bool beforeIsSpTonerSpecifyColorFront = this.IsSpTonerSpecifyColorFront;
      int beforeRivSpTonerColorFront = this.RivSTColorFront;
      //背面
      bool beforeIsSpColorBackOverLay = this.IsSpColorBackOverLay;
      bool beforeIsSpTonerSpecifyColorBack = this.IsSpTonerSpecifyColorBack;
      int beforeRivSpTonerColorBack = this.RivSTColorBack;
      //诗歌仕上げ
      bool beforeEmbossChecked = this.IsEmbossChecked;
      bool beforeGlossChecked = this.IsGlossChecked;

      //获取RIV页面的参数
      this.GetSTColor(this.PageNo, (uint)this.JobType);

      // str is filled through ref by GetQuestionMsg and becomes the text of the question box. This
      // method passes false as the second argument, while CreatImageData passes true.
      string str = string.Empty;
      // A question is shown only for YN_YES. Any other pattern goes straight to the else branch,
      // which applies the settings with SetSpTonerVaule(false) and asks nothing.
      if (this.GetQuestionMsg(ref str, false) == OperationEndPattern.YN_YES)
      {
        // The answer arrives in this delegate, so completed is called from inside it and not after
        // ShowMessageQuestion returns. Callers must not assume the result is known when this
        // method returns.
        AsyncMessage.ShowMessageQuestion(
          delegate(object s, AsyncMessageNotifyEventArgs ex)
          {
            if (ex.result == AsyncMessageResult.Yes)
            {
              // 询问时选择“是”
              this.SetSpTonerVaule(true);
              // The boolean from SetSTColor alone chooses between RIV_END_CHANGE and
              // RIV_END_ERROR. Nothing is rolled back when it fails.
              if (this.SetSTColor())
              {
                completed(RIV_STATUS.RIV_END_CHANGE);
              }
              else
              {
                completed(RIV_STATUS.RIV_END_ERROR);
              }
            }
            else
            {
              // Any result other than Yes lands here. Every captured value is written back, which
              // undoes whatever GetSTColor loaded into these properties.
              this.SpTonerUseMode = beforeSpTonerUseMode;

              this.IsUseSpTonerChecked = bakIsUseSpTonerChecked;
              this.IsSpColorFrontOverLay = beforeIsSpColorFrontOverLay;
              this.IsSpTonerSpecifyColorFront = beforeIsSpTonerSpecifyColorFront;
              this.RivSTColorFront = beforeRivSpTonerColorFront;
              this.IsSpColorBackOverLay = beforeIsSpColorBackOverLay;
              this.IsSpTonerSpecifyColorBack = beforeIsSpTonerSpecifyColorBack;
              this.RivSTColorBack = beforeRivSpTonerColorBack;
              this.IsEmbossChecked = beforeEmbossChecked;
              this.IsGlossChecked = beforeGlossChecked;

              // The progress dialog may not exist. When it does, AutoClose is raised only around
              // the Close call and then lowered again, so later closes behave as before.
              if (this.rivProgressFactory != null)
              {
                this.rivProgressFactory.AutoClose = true;
                this.rivProgressFactory.DialogView.Close();
                this.rivProgressFactory.AutoClose = false;
              }

              // These three flags are the same ones the load and page-move pipelines test at each
              // stage (INIT_CANCEL and PMPS_CANCELINIT). Setting them here makes any running step
              // report cancellation.
              this.IsCancelExecuteFlg = true;
              this.PageMoveProgressStatus = PMPS_CANCELINIT;
              this.ProgressStatus = INIT_CANCEL;
              // RIV_END_UNCHANGE tells the caller that the earlier special-toner settings are back
              // in force.
              completed(RIV_STATUS.RIV_END_UNCHANGE);
            }
          },
          12,
          str);
      }
      else
      {
        // 设定为不询问
        this.SetSpTonerVaule(false);
        // This path is the same as the Yes answer except that SetSpTonerVaule receives false.
        if (this.SetSTColor())
        {
          completed(RIV_STATUS.RIV_END_CHANGE);
        }
        else
        {
          completed(RIV_STATUS.RIV_END_ERROR);
        }
      }
    }

    /// <summary>
    /// 通过Service取得所有文件
    /// </summary>
    /// <param name="isload"></param>
    /// <param name="isFirst"></param>
    /// <param name="completed"></param>
    private void GetAllFileWithService(bool isload, bool isFirst,Action<EndRasterImageViewerParam> completed)
    {
      //取得服务时间
      DateTime startTime = DateTime.Now;

      // TempFolderName is written only when it is absent, so a folder already chosen in
      // _jobInfoDict is kept. GetProfile receives the whole dictionary.
      if (!this._jobInfoDict.Contains(JobInfoKey.TempFolderName))
      {
        this._jobInfoDict.Set(JobInfoKey.TempFolderName,LOCAL_RIV_PATH);
      }

      // GetProfile reports a ServiceResult and the downloaded file name. All of the work below
      // runs inside that callback.
      ServiceLocator.File.GetProfile(this._jobInfoDict, null, (result, fileName) =>
      {
        // The download counts as one progress step whatever its outcome.
        this.AddProgressStep();

        //输出服务处理时间
        this.TimeSpend(startTime, "GetProfile(AllFile)");
        // The cancel test depends on the caller. A load (isload true) watches ProgressStatus and
        // reports the current RIVParamLevel. A page move watches PageMoveProgressStatus and
        // reports FINALIZE_NO_NEED. The error branches below use the same pairing.
        if (isload && this.ProgressStatus == INIT_CANCEL)
        {
          completed(this.RIVParamLevel);
        }
        else if (!isload && this.PageMoveProgressStatus == PMPS_CANCELINIT)
        {
          completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
        }
        else
        {
          if (result == ServiceResult.Success)
          {
            // ProgressStatus moves to INIT_PROCTRC before unzipping, even on a page move.
            this.ProgressStatus = INIT_PROCTRC;
            if (this.UnZipFile(fileName))
            {
              // The image and text user-adjustment resource names are held in _trcInfoStruct as
              // sbyte arrays. They are converted to strings first, then renamed back from their
              // temporary names.
              if (this.RevertImgTxtUserTrcTempName(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName), this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName)) == false)
              {
                Logger.Error("RevertUserAdjustTempName failed in the UpdatePageAdustmentInfo");
                if (isload)
                {
                  completed(this.RIVParamLevel);
                }
                else
                {
                  completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                }

                // The return skips the second progress step and the success report.
                return;
              }

              // A second progress step marks the end of unzip and rename. Cancellation is checked
              // again because it may have been requested during this work.
              this.AddProgressStep();
              if (isload && this.ProgressStatus == INIT_CANCEL)
              {
                completed(this.RIVParamLevel);
                return;
              }
              else if (!isload && this.PageMoveProgressStatus == PMPS_CANCELINIT)
              {
                completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
              }
              else
              {
                // OK is reported only when download, unzip and rename all succeeded and no cancel
                // was seen.
                completed(EndRasterImageViewerParam.OK);
                return;
              }
            }
            else
            {
              // An unzip failure is logged with the job id and then reported like a cancel for the
              // given caller.
              Logger.Error(string.Format("UnZipFile failed: ID={0}", this.JobId.ToString()));
              if (isload)
              {
                completed(this.RIVParamLevel);
              }
              else
              {
                completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
              }
            }
          }
          else if (result == ServiceResult.FileLockError)
          {
            // A locked file is always logged. A message box appears only on a page move whose
            // isFirst is true.
            Logger.Error("ServiceLocator.File.GetProfile: ServiceResult.FileLockError");
            if (isload)
            {
              completed(this.RIVParamLevel);
            }
            else
            {
              completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
              // completed runs before the message is queued, so the caller's clean-up does not
              // wait for the user.
              if (isFirst)
              {
                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fileName);
              }
            }
          }
          else if (result == ServiceResult.Error && fileName != string.Empty)
          {
            // An Error result counts here only when a file name came back. An Error with an empty
            // name falls to the generic branch, which shows no message.
            Logger.Error("ServiceLocator.File.GetProfile: ServiceResult.Error");
            if (isload)
            {
              completed(this.RIVParamLevel);
            }
            else
            {
              completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
              if (isFirst)
              {
                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fileName);
              }
            }
          }
          else
          {
            // Every other result is only logged and reported like a cancel.
            Logger.Error("ServiceLocator.File.GetProfile: Other Error");
            if (isload)
            {
              completed(this.RIVParamLevel);
            }
            else
            {
              completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
            }
          }
          return;
        }
      });
    }

    /// <summary>
    /// 创建RasterImageViewer显示数据
    /// </summary>
    private void CreatImageData(bool doInitMinifinisher,Action<EndRasterImageViewerParam> completed)
    {
      // 如果图像得到取消，请退出。
      if (this.PageMoveProgressStatus == PMPS_CANCELINIT || this.ProgressStatus == INIT_CANCEL)
      {
        // If either pipeline was cancelled before this call, nothing is built. A load reports
        // RIVParamLevel and a page move reports FINALIZE_NO_NEED.
        if (doInitMinifinisher)
        {
          completed(this.RIVParamLevel);
        }
        else
        {
          completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
        }
        return;
      }

      // doInitMinifinisher selects the full first-load path. That path creates the mini finisher,
      // handles special-toner settings and reads job properties. The else branch only reloads TRC
      // and DLP data for a page.
      if (doInitMinifinisher)
      {
        this.ProgressStatus = INIT_CREARTE_MF;
        // When InitMiniFinisher fails, the level is reported unchanged, because RIVParamLevel is
        // raised only after success.
        if (!this.InitMiniFinisher())
        {
          Logger.Error(string.Format("InitMiniFinisher failed: id={0}", this.JobId));
          completed(this.RIVParamLevel);
          return;
        }

        // From here on, every completion on this path reports the raised level. The caller can
        // therefore tell a run that got past InitMiniFinisher from one that did not.
        this.RIVParamLevel = this.RIVParamLevel + 1;
        this.AddProgressStep();
        // GetSTColor loads the special-toner values for the current page and job type.
        // GetQuestionMsg reads them to decide whether to ask the user.
        this.ProgressStatus = INIT_GETSTCOLOR;
        string str = string.Empty;
        this.GetSTColor(this.PageNo, (uint)this.JobType);
        this.AddProgressStep();
        // A cancel during GetSTColor ends the run before any question is shown.
        if (this.ProgressStatus == INIT_CANCEL)
        {
          completed(this.RIVParamLevel);
        }
        else if (this.GetQuestionMsg(ref str, true) == OperationEndPattern.YN_YES)
        {
          // The Yes answer, the No answer and the no-question path all run the same sequence:
          // SetSpTonerVaule, SetSTColor, GetTrcInfoData, job properties, mini-finisher data and
          // image. The only differences are the flag passed to SetSpTonerVaule and the
          // ProgressStatus recorded.
          AsyncMessage.ShowMessageQuestion(
              delegate(object s, AsyncMessageNotifyEventArgs ex)
              {
                if (ex.result == AsyncMessageResult.Yes)
                {
                  // 询问时选择“是”
                  this.ProgressStatus = INIT_GETSTCOLOR_YES;
                  // Yes is recorded as INIT_GETSTCOLOR_YES before the settings are applied with
                  // true.
                  this.SetSpTonerVaule(true);
                  if (this.SetSTColor())
                  {
                    // One progress step is counted per successful stage, and cancellation is
                    // tested after each one.
                    AddProgressStep();
                    if (this.ProgressStatus == INIT_CANCEL)
                    {
                      completed(this.RIVParamLevel);
                      return;
                    }

                    // The page number is captured once, before the asynchronous calls. TRC,
                    // job-property and mini-finisher steps then all use the same page even if
                    // PageNo changes while waiting.
                    int pageNum = this.PageNo;
                    this.ProgressStatus = INIT_CREARTE_TRC;
                    // If TRC data cannot be read, ProgressStatus becomes INIT_FAILED and no
                    // further service call is made.
                    if (this.GetTrcInfoData(pageNum))
                    {
                      AddProgressStep();
                      if (this.ProgressStatus == INIT_CANCEL)
                      {
                        completed(this.RIVParamLevel);
                        return;
                      }

                      if (doInitMinifinisher)
                      {
                        // The TRC properties are set and _jobInfoDict is reset before job
                        // properties are requested. That reset dictionary is the state later
                        // service calls read.
                        this.SetTrcProperty();
                        this.ProgressStatus = INIT_GET_JOBPROP;
                        this.ResetJobInfoDict();
    
                        // Job properties are fetched for this job and member. The rest of the
                        // pipeline continues inside the callback.
                        ServiceLocator.Job.GetJobProps(this.JobId, this._memberId,
                          (res, prop) =>
                          {
                            if (res == ServiceResult.Success)
                            {
                              // _progProp is replaced only on success. On failure the value it
                              // already held is passed on to SetMiniFinisherData, and the failure
                              // is logged only at debug level.
                              this._progProp = prop;
                            }
                            else
                            {
                              Logger.Debug("Get Job Property failed.");
                            }

                            // INIT_SETMF_DATA is set before the cancel test, so a cancel here
                            // leaves that status overwritten by whoever set INIT_CANCEL.
                            this.ProgressStatus = INIT_SETMF_DATA;
                            AddProgressStep();
                            if (this.ProgressStatus == INIT_CANCEL)
                            {
                              completed(this.RIVParamLevel);
                            }
                            else if (this.SetMiniFinisherData(pageNum, this._progProp))
                            {
                              AddProgressStep();
                              if (this.ProgressStatus == INIT_CANCEL)
                              {
                                completed(this.RIVParamLevel);
                                return;
                              }

                              // The image request is asynchronous. Its callback is the last stage
                              // of this path.
                              this.GetMiniFinisherImageData(
                                (result) =>
                                {
                                  // INIT_FINALIZE is set whatever the image result is, and both
                                  // outcomes report RIVParamLevel. A failure is only logged.
                                  this.ProgressStatus = INIT_FINALIZE;
                                  if (result == true)
                                  {
                                    completed(this.RIVParamLevel);
                                  }
                                  else
                                  {
                                    Logger.Error(string.Format("GetMiniFinisherImageData failed: id={0}", this.JobId));
                                    completed(this.RIVParamLevel);
                                  }
                                });
                            }
                            else
                            {
                              Logger.Error(string.Format("SetMiniFinisherData failed: id={0}", this.JobId));
                              completed(this.RIVParamLevel);
                            }
                          });
                      }
                      else
                      {
                        // This DLP path records INIT_CREARTE_DLP and finalizes only on success. On
                        // failure it logs and reports the level while leaving ProgressStatus at
                        // INIT_CREARTE_DLP.
                        this.GetDlpInfoData(pageNum,
                          (result) =>
                          {
                            this.ProgressStatus = INIT_CREARTE_DLP;
                            AddProgressStep();
                            if (this.ProgressStatus == INIT_CANCEL)
                            {
                              completed(this.RIVParamLevel);
                            }
                            else
                            {
                              if (result)
                              {
                                this.ProgressStatus = INIT_FINALIZE;
                                completed(this.RIVParamLevel);
                              }
                              else
                              {
                                Logger.Error(String.Format("GetDlpInfoData failed: id={0}", this.JobId));
                                completed(this.RIVParamLevel);
                              }
                            }
                          });
                      }
                    }
                    else
                    {
                      // The failure is logged with the job id. Whether the level or
                      // FINALIZE_NO_NEED is reported again depends on doInitMinifinisher.
                      Logger.Error(string.Format("GetTrcInfoData failed: id={0}", this.JobId));

                      this.ProgressStatus = INIT_FAILED;
                      if (doInitMinifinisher)
                      {
                        completed(this.RIVParamLevel);
                      }
                      else
                      {
                        completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                      }
                    }
                  }
                  else
                  {
                    // When SetSTColor fails, the run is marked INIT_FAILED and the progress dialog
                    // is closed here, because no later stage will close it.
                    this.ProgressStatus = INIT_FAILED;

                    // 关闭“正在看完”对话框。
                    if (this.rivProgressFactory != null)
                    {
                      this.rivProgressFactory.AutoClose = true;
                      this.rivProgressFactory.DialogView.Close();
                      this.rivProgressFactory.AutoClose = false;
                    }
                    completed(this.RIVParamLevel);
                  }
                }
                else
                {
                  // No, or any result other than Yes, is recorded as INIT_GETSTCOLOR_NO. The
                  // settings are then applied with false.
                  this.ProgressStatus = INIT_GETSTCOLOR_NO;

                  // 设定为不询问
                  this.SetSpTonerVaule(false);
                  if (this.SetSTColor())
                  {
                    AddProgressStep();
                    if (this.ProgressStatus == INIT_CANCEL)
                    {
                      completed(this.RIVParamLevel);
                      return;
                    }

                    // The page is captured as in the Yes branch, so the asynchronous steps below
                    // stay on one page.
                    int pageNum = this.PageNo;
                    this.ProgressStatus = INIT_CREARTE_TRC;
                    if (this.GetTrcInfoData(pageNum))
                    {
                      AddProgressStep();
                      if (this.ProgressStatus == INIT_CANCEL)
                      {
                        completed(this.RIVParamLevel);
                        return;
                      }

                      if (doInitMinifinisher)
                      {
                        this.SetTrcProperty();
                        this.ProgressStatus = INIT_GET_JOBPROP;
                        this.ResetJobInfoDict();

                        // The job-property callback matches the Yes branch, except that it returns
                        // early after completing on cancel.
                        ServiceLocator.Job.GetJobProps(this.JobId, this._memberId,
                          (res, prop) =>
                          {
                            if (res == ServiceResult.Success)
                            {
                              this._progProp = prop;
                            }
                            else
                            {
                              Logger.Debug("Get Job Property failed.");
                            }

                            this.ProgressStatus = INIT_SETMF_DATA;
                            AddProgressStep();
                            if (this.ProgressStatus == INIT_CANCEL)
                            {
                              completed(this.RIVParamLevel);
                              return;
                            }

                            // SetMiniFinisherData combines the page number with the job
                            // properties. When it returns false, the image is never requested.
                            if (this.SetMiniFinisherData(pageNum, this._progProp))
                            {
                              AddProgressStep();
                              if (this.ProgressStatus == INIT_CANCEL)
                              {
                                completed(this.RIVParamLevel);
                                return;
                              }

                              // This image callback completes with the same level whether it
                              // succeeds or fails.
                              this.GetMiniFinisherImageData(
                                (result) =>
                                {
                                  this.ProgressStatus = INIT_FINALIZE;
                                  if (result == true)
                                  {
                                    completed(this.RIVParamLevel);
                                  }
                                  else
                                  {
                                    Logger.Error(String.Format("GetMiniFinisherImageData failed: id={0}", this.JobId));
                                    completed(this.RIVParamLevel);
                                  }
                                });
                            }
                            else
                            {
                              Logger.Error(String.Format("SetMiniFinisherData failed: id={0}", this.JobId));
                              completed(this.RIVParamLevel);
                            }
                          }
                        );
                      }
                      else
                      {
                        // DLP data is requested for the captured page. Its callback marks
                        // INIT_CREARTE_DLP before testing for cancel.
                        this.GetDlpInfoData(pageNum,
                          (result) =>
                          {
                            this.ProgressStatus = INIT_CREARTE_DLP;
                            AddProgressStep();
                            if (this.ProgressStatus == INIT_CANCEL)
                            {
                              completed(this.RIVParamLevel);
                            }
                            else
                            {
                              if (result)
                              {
                                this.ProgressStatus = INIT_FINALIZE;
                                completed(this.RIVParamLevel);
                              }
                              else
                              {
                                Logger.Error(String.Format("GetDlpInfoData failed: id={0}", this.JobId));
                                completed(this.RIVParamLevel);
                              }
                            }
                          });

                      }
                    }
                    else
                    {
                      // A TRC read failure on this branch mirrors the Yes branch.
                      Logger.Error(string.Format("GetTrcInfoData failed: id={0}", this.JobId));

                      this.ProgressStatus = INIT_FAILED;
                      if (doInitMinifinisher)
                      {
                        completed(this.RIVParamLevel);
                      }
                      else
                      {
                        completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                      }
                    }
                  }
                  else
                  {
                    // A failed SetSTColor after No also marks INIT_FAILED and closes the progress
                    // dialog.
                    this.ProgressStatus = INIT_FAILED;
                    // 关闭“正在看完”对话框。
                    if (this.rivProgressFactory != null)
                    {
                      this.rivProgressFactory.AutoClose = true;
                      this.rivProgressFactory.DialogView.Close();
                      this.rivProgressFactory.AutoClose = false;
                    }
                    completed(this.RIVParamLevel);
                  }
                }
              },
              12,
              str);
        }
        else
        {
          // 设定为不询问
          this.ProgressStatus = INIT_GETSTCOLOR_NO;
          // No question was needed, so the settings are applied directly with false.
          // ProgressStatus reads INIT_GETSTCOLOR_NO, as after a No answer.
          this.SetSpTonerVaule(false);
          // From here the stages are identical to the No-answer branch, but they run synchronously
          // up to the first service call instead of inside a message callback.
          if (this.SetSTColor())
          {
            AddProgressStep();
            if (this.ProgressStatus == INIT_CANCEL)
            {
              completed(this.RIVParamLevel);
              return;
            }

            // The page is captured once for the asynchronous calls below.
            int pageNum = this.PageNo;
            this.ProgressStatus = INIT_CREARTE_TRC;
            if (this.GetTrcInfoData(pageNum))
            {
              AddProgressStep();
              if (this.ProgressStatus == INIT_CANCEL)
              {
                completed(this.RIVParamLevel);
                return;
              }

              if (doInitMinifinisher)
              {
                this.SetTrcProperty();
                this.ProgressStatus = INIT_GET_JOBPROP;
                this.ResetJobInfoDict();
    
                // Job properties are requested. A failure still goes on with the _progProp already
                // held.
                ServiceLocator.Job.GetJobProps(this.JobId, this._memberId,
                  (res, prop) =>
                  {
                    if (res == ServiceResult.Success)
                    {
                      this._progProp = prop;
                    }
                    else
                    {
                      Logger.Debug("Get Job Property failed.");
                    }

                    this.ProgressStatus = INIT_SETMF_DATA;
                    AddProgressStep();
                    if (this.ProgressStatus == INIT_CANCEL)
                    {
                      completed(this.RIVParamLevel);
                      return;
                    }

                    // The mini-finisher data is built from the captured page and the job
                    // properties.
                    if (this.SetMiniFinisherData(pageNum, this._progProp))
                    {
                      AddProgressStep();
                      if (this.ProgressStatus == INIT_CANCEL)
                      {
                        completed(this.RIVParamLevel);
                        return;
                      }

                      // Image retrieval is the final stage. Either result is reported with
                      // RIVParamLevel after ProgressStatus becomes INIT_FINALIZE.
                      this.GetMiniFinisherImageData(
                        (result) =>
                        {
                          this.ProgressStatus = INIT_FINALIZE;
                          if (result == true)
                          {
                            completed(this.RIVParamLevel);
                          }
                          else
                          {
                            Logger.Error(String.Format("GetMiniFinisherImageData failed: id={0}", this.JobId));
                            completed(this.RIVParamLevel);
                          }
                        });
                    }
                    else
                    {
                      Logger.Error(String.Format("SetMiniFinisherData failed: id={0}", this.JobId));
                      completed(this.RIVParamLevel);
                    }
                  });
              }
              else
              {
                // This DLP request finalizes only on success, as in the other branches.
                this.GetDlpInfoData(pageNum,
                  (result) =>
                  {
                    this.ProgressStatus = INIT_CREARTE_DLP;
                    AddProgressStep();
                    if (this.ProgressStatus == INIT_CANCEL)
                    {
                      completed(this.RIVParamLevel);
                    }
                    else
                    {
                      if (result)
                      {
                        this.ProgressStatus = INIT_FINALIZE;
                        completed(this.RIVParamLevel);
                      }
                      else
                      {
                        Logger.Error(String.Format("GetDlpInfoData failed: id={0}", this.JobId));
                        completed(this.RIVParamLevel);
                      }
                    }
                  });
              }
            }
            else
            {
              // The TRC failure is logged, and the run is marked INIT_FAILED.
              Logger.Error(string.Format("GetTrcInfoData failed: id={0}", this.JobId));

              this.ProgressStatus = INIT_FAILED;
              if (doInitMinifinisher)
              {
                completed(this.RIVParamLevel);
              }
              else
              {
                completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
              }
            }
          }
          else
          {
            // The progress dialog is closed when SetSTColor fails, because no callback will run
            // afterwards to close it.
            this.ProgressStatus = INIT_FAILED;
            // 关闭“正在看完”对话框。
            if (this.rivProgressFactory != null)
            {
              this.rivProgressFactory.AutoClose = true;
              this.rivProgressFactory.DialogView.Close();
              this.rivProgressFactory.AutoClose = false;
            }
            completed(this.RIVParamLevel);
          }
        }
      }
      else
      {
        // Without mini-finisher init, the special-toner question is skipped entirely, and the
        // pipeline starts at TRC data for the current page.
        int pageNum = this.PageNo;

        this.ProgressStatus = INIT_CREARTE_TRC;
        // GetTrcInfoData fills _trcInfoStruct. The SortSim records below read their resource names
        // from that struct.
        if (this.GetTrcInfoData(pageNum))
        {
          AddProgressStep();
          if (this.ProgressStatus == INIT_CANCEL)
          {
            completed(this.RIVParamLevel);
            return;
          }

          // doInitMinifinisher is tested again on this branch, using the same job-property and
          // mini-finisher sequence as above.
          if (doInitMinifinisher)
          {
            this.SetTrcProperty();
            this.ProgressStatus = INIT_GET_JOBPROP;
            this.ResetJobInfoDict();

            // Job properties are fetched again for this page. On failure the earlier _progProp is
            // reused.
            ServiceLocator.Job.GetJobProps(this.JobId, this._memberId,
              (res, prop) =>
              {
                if (res == ServiceResult.Success)
                {
                  this._progProp = prop;
                }
                else
                {
                  Logger.Debug("Get Job Property failed.");
                }

                // The cancel test after the job-property step returns before any mini-finisher
                // work starts.
                this.ProgressStatus = INIT_SETMF_DATA;
                AddProgressStep();
                if (this.ProgressStatus == INIT_CANCEL)
                {
                  completed(this.RIVParamLevel);
                  return;
                }

                // The mini-finisher data must be built before GetMiniFinisherImageData can be
                // called.
                if (this.SetMiniFinisherData(pageNum, this._progProp))
                {
                  AddProgressStep();
                  if (this.ProgressStatus == INIT_CANCEL)
                  {
                    completed(this.RIVParamLevel);
                    return;
                  }

                  this.GetMiniFinisherImageData(
                    (result) =>
                    {
                      // INIT_FINALIZE is set before completed runs, on both success and failure.
                      this.ProgressStatus = INIT_FINALIZE;
                      if (result == true)
                      {
                        completed(this.RIVParamLevel);

                        // For SortSim sources, the page's record is appended after completed has
                        // returned. Code run synchronously inside completed does not yet see this
                        // page's entry.
                        if (this.sourceType == RIVSourceType.SortSim)
                        {
                          // 得到所有页面追加在ListSaveUacSeries
                          this._listSaveUacSeries.Add(new string[]{
                            ConvertSbyteToString(this._trcInfoStruct.outTrcName),
                            ConvertSbyteToString(this._trcInfoStruct.imgUacRscName),
                            ConvertSbyteToString(this._trcInfoStruct.textUacRscName),
                            pageNum.ToString(),
                            this._jobInfoDict.Contains(JobInfoKey.Default1ummf2)?
                              this._jobInfoDict.Get<string>(JobInfoKey.Default1ummf2):string.Empty
                          });
                        }
                      }
                      else
                      {
                        Logger.Error(String.Format("GetMiniFinisherImageData failed: id={0}", this.JobId));
                        completed(this.RIVParamLevel);
                      }
                    }
                    );
                }
                else
                {
                  Logger.Error(String.Format("SetMiniFinisherData failed: id={0}", this.JobId));
                  completed(this.RIVParamLevel);
                }
              });
          }
          else
          {
            // Only the first entry of DeviceInfo.Items is checked. For a CTP engine, the CMYK
            // special-toner checkboxes and the concentration option items are refreshed, and
            // ColorConcentrationData is cleared, before DLP data is read.
            if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_CTP_ENGINE)
            {
              //检查特定色的CMYK已检查标记，并设置checkbox状态
              this.SetCMYKSTTonerCheckedStatus();
              //设定浓度选項图形数据
              this.SetColorConcentrationItemData();
              //初始化浓度数据
              this.ColorConcentrationData = null;
            }

            // The DLP request is the last stage of a page reload. Its callback alone decides the
            // outcome.
            this.GetDlpInfoData(pageNum,
              (result) =>
              {
                // This callback counts one progress step and checks for cancel, but never sets
                // INIT_CREARTE_DLP.
                AddProgressStep();
                if (this.ProgressStatus == INIT_CANCEL)
                {
                  completed(this.RIVParamLevel);
                }
                else
                {
                  if (result)
                  {
                    // The SortSim record has five strings: output TRC name, image UAC name, text
                    // UAC name, page number, and the Default1ummf2 entry of _jobInfoDict (or an
                    // empty string when that key is absent). Here it is added before completed
                    // runs.
                    if (this.sourceType == RIVSourceType.SortSim)
                    {
                      // 得到所有页面追加在ListSaveUacSeries
                      this._listSaveUacSeries.Add(new string[]{
                        ConvertSbyteToString(this._trcInfoStruct.outTrcName),
                        ConvertSbyteToString(this._trcInfoStruct.imgUacRscName),
                        ConvertSbyteToString(this._trcInfoStruct.textUacRscName),
                        pageNum.ToString(),
                        this._jobInfoDict.Contains(JobInfoKey.Default1ummf2)?
                        this._jobInfoDict.Get<string>(JobInfoKey.Default1ummf2):string.Empty
                      });
                    }
                  }
                  else
                  {
                    // A DLP failure is only logged.
                    Logger.Error(String.Format("GetDlpInfoData failed: id={0}", this.JobId));
                  }
                  // Success and failure both end in INIT_FINALIZE and report the same level, so
                  // neither ProgressStatus nor the reported value tells them apart.
                  this.ProgressStatus = INIT_FINALIZE;
                  completed(this.RIVParamLevel);
                }
              });
          }
        }
        else
        {
          // A TRC failure marks INIT_FAILED. The reported value follows doInitMinifinisher as
          // elsewhere.
          Logger.Error(string.Format("GetTrcInfoData failed: id={0}", this.JobId));

          this.ProgressStatus = INIT_FAILED;
          if (doInitMinifinisher)
          {
            completed(this.RIVParamLevel);
          }
          else
          {
            completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
          }
        }
      }
    }
    #endregion

    #region Public Method
    /// <summary>
    /// 调整配置文件名是否存在
    /// </summary>
    /// <param name="searchFileName"></param>
    /// <returns></returns>
    public bool AdjudgementCollectPageDataExist(string searchFileName)
    {
      // The result is false unless both the root folder and the composed file exist.
      bool res = false;
      //取临时文件路径下面所有的目录
      string rootpath = LOCAL_RIV_PATH;
      // For Server sources, SERVICE_RIV_PATH is both the folder checked and the path prefix. For
      // other sources, LOCAL_RIV_PATH is the folder checked, but the file is looked up under
      // RIVFilePath.
      if(this.SourceType == RIVSourceType.Server)
      {
        rootpath = SERVICE_RIV_PATH;
      }
      //取临时文件路径下面所有的目录
      DirectoryInfo theFolder = new DirectoryInfo(rootpath);

      // A missing root folder returns false without the file ever being checked.
      if (theFolder.Exists)
      {
        // The full path is built by plain concatenation.
        StringBuilder sb = new StringBuilder();
        //菜询配置文件的绝对路径
        if (this.SourceType == RIVSourceType.Server)
        {
          sb.Append(rootpath);
        }
        else
        {
          sb.Append(this.RIVFilePath);
        }
        // searchFileName is appended with no separator added. For example, prefix P and name "x"
        // give "Px", so either the prefix must end with a separator or the name must start with
        // one.
        sb.Append(searchFileName);
        //当配置文件名存在的时候
        if (File.Exists(sb.ToString()))
        {
          // File.Exists returns false for an invalid path or one that cannot be accessed, so those
          // cases also report that the data does not exist.
          res = true;
        }
        else
        {
          res = false;
        }
      }
      else
      {
        res = false;
      }
      return res;
    }

    #endregion

    #region Private Method
    /// <summary>
    /// 检查图像配置文件名是否存在
    /// </summary>
    /// <returns></returns>
    private string CheckPhotoProfileName()
    {
      // The photo curve name counts only while its checkbox is set. Otherwise an empty string
      // signals that no profile applies.
      if (this.IsUserAdjustmentPhotoChecked)
      {
        // 出力设定中调整配置文件名取得
        return this.UserAdjustmentPhotoCurveName;
      }

      return string.Empty;
    }

    /// <summary>
    /// 检查文本配置文件名是否存在
    /// </summary>
    /// <returns></returns>
    private string CheckTextProfileName()
    {
      // The text profile applies only while the photo-and-text option is enabled. When disabled,
      // the result is empty whatever the checkboxes say.
      if (this.IsUserAdjustmentPhotoAndTextEnable)
      {
        // When photo and text share one curve, the photo curve name is used. That name is itself
        // empty if the photo checkbox is clear.
        if (this.IsUserAdjustmentPhotoAndTextChecked)
        {
          //检查图像配置文件名是否存在
          return this.CheckPhotoProfileName();
        }
        else if (this.IsUserAdjustmentTextChecked)
        {
          // 出力设定中调整配置文件名取得
          return this.UserAdjustmentTextCurveName;
        }
        else
        {
          // Neither checkbox being set means no text profile applies.
          return string.Empty;
        }
      }
      else
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// 从筛子获取配置文件的相对路径到配置文件的绝对路径
    /// </summary>
    /// <param name="profileName"></param>
    /// <param name="fileType"></param>
    /// <returns></returns>
    private string SetProfileName(string profileName, string fileType = FILE_TYPE_UAC)
    {
      // Builds RIVFilePath + fileType + PATH_SEPARATOR + profileName + FILE_EXT_DAT. For example,
      // profile "A" with the default type gives RIVFilePath, FILE_TYPE_UAC, PATH_SEPARATOR, "A"
      // and FILE_EXT_DAT joined in that order.
      StringBuilder sb = new StringBuilder();
      if (this.SourceType == RIVSourceType.Server)
      {
        // This assignment changes RIVFilePath itself for Server sources. Later users of
        // RIVFilePath, including AdjudgementCollectPageDataExist, see SERVICE_RIV_PATH afterwards.
        this.RIVFilePath = SERVICE_RIV_PATH;
      }
      sb.Append(this.RIVFilePath);
      sb.Append(fileType + PATH_SEPARATOR);
      sb.Append(profileName);
      sb.Append(FILE_EXT_DAT);
      return sb.ToString();
    }

    /// <summary>
    /// 取得用户定义的锚数据
    /// </summary>
    /// <param name="uacAnchorPoint">用户自定义的锚定数据如下：
    /// anchorPoint1  I入力， O出力，R <-> I, G <-> C, B <-> Y
    /// anchorPoint2  CIがI, G, BのI入力,CO出力, M==Y==0
    /// anchorPoint3  MIがI, R, BのI入力,MO出力, C==Y==0
    /// anchorPoint4  YIがI, R, GのI入力,YO出力, C==M==0
    /// anchorPoint5  Kが0%～49%の範囲までKI入力,KO出力
    /// anchorPoint6  Kが51%～100%の範囲までKI入力,KO出力
    /// </param>
    private void GetUacAnchorPointData(ref XYZ_RIVMINIFINISHER_ANCHOR_T uacAnchorPoint)
    {
      // EDIT pages map curve collections 0 to 3 onto anchor sets 1 to 4 in order. Other pages
      // rotate the mapping: collection 1 goes to set 1, 2 to set 2, 3 to set 3 and 0 to set 4.
      // UserTrcPropModel.Collection must hold at least four curves.
      if (this.UserTrcPropModel.PageKind == ShowPageKind.EDIT)
      {
      // 用户自定义的锚定数据如下：
        // anchorPoint1  I入力， O出力，R <-> I, G <-> C, B <-> Y
        // 得到RGB情报[Start]
        uacAnchorPoint.anchorCount1 = ushort.Parse(this.UserTrcPropModel.Collection[0].ControlPointCollection.Count.ToString());
        // Each anchor array is allocated at MF_ANCH_MAX entries, and only the first Count entries
        // are written. The rest keep zero values, and a curve with more than MF_ANCH_MAX control
        // points throws IndexOutOfRangeException.
        uacAnchorPoint.anchorPoint1 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        for (int index = 0; index < uacAnchorPoint.anchorCount1; index++)
        {
          // Values are scaled by ten and truncated toward zero. For example, InValue 12.34 becomes
          // x = 123, and OutValue 50 becomes y = 500.
          uacAnchorPoint.anchorPoint1[index].x = (short)(this.UserTrcPropModel.Collection[0].ControlPointCollection[index].InValue * 10d);
          uacAnchorPoint.anchorPoint1[index].y = (short)(this.UserTrcPropModel.Collection[0].ControlPointCollection[index].OutValue * 10d);
        }

        // The count is the curve's control-point count, passed through a string round trip into a
        // ushort.
        uacAnchorPoint.anchorCount2 = ushort.Parse(this.UserTrcPropModel.Collection[1].ControlPointCollection.Count.ToString());
        uacAnchorPoint.anchorPoint2 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        for (int index = 0; index < uacAnchorPoint.anchorCount2; index++)
        {
          uacAnchorPoint.anchorPoint2[index].x = (short)(this.UserTrcPropModel.Collection[1].ControlPointCollection[index].InValue * 10d);
          uacAnchorPoint.anchorPoint2[index].y = (short)(this.UserTrcPropModel.Collection[1].ControlPointCollection[index].OutValue * 10d);
        }

        uacAnchorPoint.anchorCount3 = ushort.Parse(this.UserTrcPropModel.Collection[2].ControlPointCollection.Count.ToString());
        uacAnchorPoint.anchorPoint3 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        for (int index = 0; index < uacAnchorPoint.anchorCount3; index++)
        {
          uacAnchorPoint.anchorPoint3[index].x = (short)(this.UserTrcPropModel.Collection[2].ControlPointCollection[index].InValue * 10d);
          uacAnchorPoint.anchorPoint3[index].y = (short)(this.UserTrcPropModel.Collection[2].ControlPointCollection[index].OutValue * 10d);
        }

        uacAnchorPoint.anchorCount4 = ushort.Parse(this.UserTrcPropModel.Collection[3].ControlPointCollection.Count.ToString());
        uacAnchorPoint.anchorPoint4 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        for (int index = 0; index < uacAnchorPoint.anchorCount4; index++)
        {
          uacAnchorPoint.anchorPoint4[index].x = (short)(this.UserTrcPropModel.Collection[3].ControlPointCollection[index].InValue * 10d);
          uacAnchorPoint.anchorPoint4[index].y = (short)(this.UserTrcPropModel.Collection[3].ControlPointCollection[index].OutValue * 10d);
        }
      }
      else
      {
        //AnchorPoint1 = C I, G I,YIのとき：Y出力CO,MO,YO
        uacAnchorPoint.anchorCount1 = ushort.Parse(this.UserTrcPropModel.Collection[1].ControlPointCollection.Count.ToString());
        // In the non-EDIT case, anchor set 1 comes from collection 1 instead of 0.
        uacAnchorPoint.anchorPoint1 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        for (int index = 0; index < uacAnchorPoint.anchorCount1; index++)
        {
          uacAnchorPoint.anchorPoint1[index].x = (short)(this.UserTrcPropModel.Collection[1].ControlPointCollection[index].InValue * 10d);
          uacAnchorPoint.anchorPoint1[index].y = (short)(this.UserTrcPropModel.Collection[1].ControlPointCollection[index].OutValue * 10d);
        }

        //AnchorPoint2 = M I, R I,YIのとき：Y出力CO,MO,YO
        uacAnchorPoint.anchorCount2 = ushort.Parse(this.UserTrcPropModel.Collection[2].ControlPointCollection.Count.ToString());
        uacAnchorPoint.anchorPoint2 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        for (int index = 0; index < uacAnchorPoint.anchorCount2; index++)
        {
          uacAnchorPoint.anchorPoint2[index].x = (short)(this.UserTrcPropModel.Collection[2].ControlPointCollection[index].InValue * 10d);
          uacAnchorPoint.anchorPoint2[index].y = (short)(this.UserTrcPropModel.Collection[2].ControlPointCollection[index].OutValue * 10d);
        }

        //AnchorPoint3 = R I, G I,BIのとき：Y出力CO,MO,YO
        uacAnchorPoint.anchorCount3 = ushort.Parse(this.UserTrcPropModel.Collection[3].ControlPointCollection.Count.ToString());
        uacAnchorPoint.anchorPoint3 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        for (int index = 0; index < uacAnchorPoint.anchorCount3; index++)
        {
          uacAnchorPoint.anchorPoint3[index].x = (short)(this.UserTrcPropModel.Collection[3].ControlPointCollection[index].InValue * 10d);
          uacAnchorPoint.anchorPoint3[index].y = (short)(this.UserTrcPropModel.Collection[3].ControlPointCollection[index].OutValue * 10d);
        }

        // Collection 0 fills the last anchor set in the rotated mapping.
        uacAnchorPoint.anchorCount4 = ushort.Parse(this.UserTrcPropModel.Collection[0].ControlPointCollection.Count.ToString());
        uacAnchorPoint.anchorPoint4 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        for (int index = 0; index < uacAnchorPoint.anchorCount4; index++)
        {
          uacAnchorPoint.anchorPoint4[index].x = (short)(this.UserTrcPropModel.Collection[0].ControlPointCollection[index].InValue * 10d);
          uacAnchorPoint.anchorPoint4[index].y = (short)(this.UserTrcPropModel.Collection[0].ControlPointCollection[index].OutValue * 10d);
        }
      }

      //AnchorPoint5 = BLACK(0～49）I Kのとき：Y出力KO 
      uacAnchorPoint.anchorPoint5 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
      //AnchorPoint6 = BLACK(51～100）I Kのとき：Y出力KO 
      uacAnchorPoint.anchorPoint6 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
    }

    /// <summary>
    /// 取得用户使用的配置方法信息
    /// </summary>
    /// <param name="profileName">获取用户使用的配置方法信息</param>
    /// <param name="type">图像形态</param>
    /// <param name="getProfileInfoResult">得到profile的结果</param>
    public void GetProfileInfo(string profileName, string type, Action<bool> getProfileInfoResult)
    {
      // ProfileName and ProfileType are written into the shared _jobInfoDict. Both
      // GetProfilePathInfo and the later GetProfile download read them from there, and they stay
      // set for later requests.
      this._jobInfoDict.Set(JobInfoKey.ProfileName, profileName);
      this._jobInfoDict.Set(JobInfoKey.ProfileType, type);
      // Path lookup comes first. Its callback receives a property dictionary that may name
      // temporary DLP or user-adjust files.
      this.ResourceProxy.GetProfilePathInfo(this._jobInfoDict, (result, propDict) =>
      {
        if (result == ResourceResult.Success)
        {
          // Server sources report success right after the path lookup, without downloading or
          // unzipping anything.
          if (this.SourceType == RIVSourceType.Server)
          {
            getProfileInfoResult(true);
          }
          else
          {
            //取得服务时间
            DateTime startTime = DateTime.Now;

            // The temp folder defaults to LOCAL_RIV_PATH only when no folder is set yet.
            if (!this._jobInfoDict.Contains(JobInfoKey.TempFolderName))
            {
              this._jobInfoDict.Set(JobInfoKey.TempFolderName, LOCAL_RIV_PATH);
            }
            // The archive is downloaded, and its processing time is logged under
            // "GetProfile(GetProfileInfo)".
            ServiceLocator.File.GetProfile(this._jobInfoDict, null, (downLoadFileResult, fileName) =>
            {
              //输出服务处理时间
              this.TimeSpend(startTime, "GetProfile(GetProfileInfo)");
              if (downLoadFileResult == ServiceResult.Success)
              {
                if (this.UnZipFile(fileName))
                {
                  // The image and text user-TRC names are reverted first, giving the initial
                  // result.
                  bool userTrcres = this.RevertImgTxtUserTrcTempName(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName), this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName));
                  // When a DLP temp name is present, its rename result replaces the earlier
                  // result, so the callback reports only the last rename performed.
                  if (propDict.Contains(JobInfoKey.DLPTempName))
                  {
                    string dlpTempFileName = string.Empty;
                    dlpTempFileName = propDict.Get<string>(JobInfoKey.DLPTempName);

                    userTrcres = this.RevertTempName(dlpTempFileName, profileName, type);
                  }
                  if (propDict.Contains(JobInfoKey.UserAdjustTempName))
                  {
                    string userAdjustTempFileName = string.Empty;
                    userAdjustTempFileName = propDict.Get<string>(JobInfoKey.UserAdjustTempName);

                    // A user-adjust temp name, when present, is renamed last, and its result
                    // decides what is reported.
                    userTrcres = this.RevertTempName(userAdjustTempFileName, profileName, type);
                  }

                  // The callback receives the result of whichever rename ran last.
                  getProfileInfoResult(userTrcres);
                }
                else
                {
                  Logger.Error("UnZip File Is Failed.");
                  getProfileInfoResult(false);
                }
              }
              else if (downLoadFileResult == ServiceResult.FileLockError)
              {
                // A locked file reports false and shows the unauthorized-access message.
                Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.FileLockError");
                getProfileInfoResult(false);
                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fileName);
              }
              else if (downLoadFileResult == ServiceResult.Error && fileName != string.Empty)
              {
                // An Error that carries a file name shows the general-exception message. An Error
                // with an empty name only logs.
                Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.Error");
                getProfileInfoResult(false);
                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fileName);
              }
              else
              {
                Logger.Error("Get Profile Is Failed.");
                getProfileInfoResult(false);
              }
            });
          }
        }
        else
        {
          // A failed path lookup reports false without attempting any download.
          Logger.Error("Get ProfilePathInfo Is Failed.");
          getProfileInfoResult(false);
        }
      });
    }

    /// <summary>
    /// 获取设备链接编辑配置文件信息
    /// </summary>
    /// <param name="profileName"></param>
    /// <param name="type"></param>
    /// <param name="deviceLinkEditFilePath"></param>
    /// <param name="getProfileInfoResult"></param>
    public void GetProfileDeviceLinkEditFileInfo(string profileName, string type, string deviceLinkEditFilePath, Action<bool> getProfileInfoResult)
    {
      // This variant also sets DeviceLinkEditFilePath in _jobInfoDict before the path lookup.
      this._jobInfoDict.Set(JobInfoKey.ProfileName, profileName);
      this._jobInfoDict.Set(JobInfoKey.ProfileType, type);
      this._jobInfoDict.Set(JobInfoKey.DeviceLinkEditFilePath, deviceLinkEditFilePath);
      // The flow matches GetProfileInfo, except that DLP temp names are not handled.
      this.ResourceProxy.GetProfilePathInfo(this._jobInfoDict, (result, propDict) =>
      {
        if (result == ResourceResult.Success)
        {
          // Server sources again report true with no download.
          if (this.SourceType == RIVSourceType.Server)
          {
            getProfileInfoResult(true);
          }
          else
          {
            //取得服务时间
            DateTime startTime = DateTime.Now;

            if (!this._jobInfoDict.Contains(JobInfoKey.TempFolderName))
            {
              this._jobInfoDict.Set(JobInfoKey.TempFolderName, LOCAL_RIV_PATH);
            }
            ServiceLocator.File.GetProfile(this._jobInfoDict, null, (downLoadFileResult, fileName) =>
            {
              //输出服务处理时间
              this.TimeSpend(startTime, "GetProfile(GetProfileInfo)");
              if (downLoadFileResult == ServiceResult.Success)
              {
                if (this.UnZipFile(fileName))
                {
                  // The user-TRC revert result is reported unless a user-adjust temp name is
                  // present.
                  bool userTrcres = this.RevertImgTxtUserTrcTempName(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName), this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName));
                  if (propDict.Contains(JobInfoKey.UserAdjustTempName))
                  {
                    string userAdjustTempFileName = string.Empty;
                    userAdjustTempFileName = propDict.Get<string>(JobInfoKey.UserAdjustTempName);

                    // The user-adjust file is reverted as FILE_TYPE_UAC whatever type was passed
                    // in.
                    userTrcres = this.RevertTempName(userAdjustTempFileName, profileName, FILE_TYPE_UAC);
                  }

                  // Only the last rename's result reaches the caller.
                  getProfileInfoResult(userTrcres);
                }
                else
                {
                  Logger.Error("UnZip File Is Failed.");
                  getProfileInfoResult(false);
                }
              }
              else if (downLoadFileResult == ServiceResult.FileLockError)
              {
                Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.FileLockError");
                getProfileInfoResult(false);
                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fileName);
              }
              else if (downLoadFileResult == ServiceResult.Error && fileName != string.Empty)
              {
                Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.Error");
                getProfileInfoResult(false);
                // Error with a file name shows the general-exception message.
                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fileName);
              }
              else
              {
                Logger.Error("Get Profile Is Failed.");
                getProfileInfoResult(false);
              }
            });
          }
        }
        else
        {
          // A path lookup failure reports false and logs.
          Logger.Error("Get ProfilePathInfo Is Failed.");
          getProfileInfoResult(false);
        }
      });
    }

    /// <summary>
    /// 获取设备链路编辑预览图像数据
    /// </summary>
    /// <param name="result"></param>
    public void GetDeviceLinkEditImageData(Action<bool> result)
    {
      // Unlike the methods above, this one runs synchronously. The callback is invoked before the
      // method returns.
      if (this.GetMiniFinisherImageFromDLPData())
      {
        // On cancel, the viewer is ended with REMOVEEVENT before false is reported.
        if (this.ProgressStatus == INIT_CANCEL)
        {
          this.EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);
          result(false);
          return;
        }
        else
        {
          // The preview background and navigator border colours are taken from the current
          // application settings each time the data loads.
          this.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
          this.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;

          // The cursor is reset to an arrow once the image is ready.
          this.RIVPageCursor = Cursors.Arrow;

          // get build job member
          this.GetBuildJobMember();

          // true is reported only after the build job member has been fetched.
          result(true);
        }
      }
      else
      {
        // A failure is logged with the job id, and the viewer is left open.
        Logger.Error(string.Format("GetMiniFinisherImageFromDLPData failed: id={0}", this.JobId));
        result(false);
      }
    }
    #endregion
  }
}
