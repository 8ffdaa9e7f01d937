/*
 * Handles two jobs for the raster image viewer: choosing which color-adjustment entry belongs to
 * each registered point, and moving the viewer to a new page. The Find methods filter
 * ColorAdjustmentData by point number, Photo/Text attribute, page-adjustment flag, current page
 * and, for split jobs, build member id. The Update methods go through every key of the model's
 * _registerPointDict, change the first matching entry and push it to the model. ChangPageInfo
 * starts a chain of callbacks: DLP data or a page reload, then GetTrcFile, then either
 * SetNewPageProperty (server source) or the profile download (local source). Each failure or stop
 * in that chain resets the cursor and page buttons and calls completed(false).
 */
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Services;
using System.ComponentModel;
using ApplicationStrings = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings;
namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// The checks run in a fixed order. Page-adjustment mode wins over a split job. In that
        /// mode the result can hold entries of either attribute, but only for the current page.
        /// Outside page mode, split jobs go to the build-member-aware lookup. Other jobs take Photo
        /// and Text entries when photo-and-text is checked, and Photo entries only when it is not.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForPhoto(int key)
        {
            List<ColorAdjustmentItemModel> updataDataList = new List<ColorAdjustmentItemModel>();
            if (this.IsPageAdjustmentChecked)
            {
                // The page match compares strings, so PageNo 3 matches an entry whose Page is "3".
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && cad.Page.Equals(this.PageNo.ToString()) && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                  select cad).ToList<ColorAdjustmentItemModel>();
            }
            else if (this._model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.CEP_JOB_INFO_SPLIT)
            {
                updataDataList = this.FindJointJobListForPhotoChecked(key);
            }
            else if (this.IsUserAdjustmentPhotoAndTextChecked)
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                  select cad).ToList<ColorAdjustmentItemModel>();
            }
            else
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute))
                                  select cad).ToList<ColorAdjustmentItemModel>();
            }
            return updataDataList;
        }

        /// <summary>
        /// Lookup for split jobs. With the image overwrite flag set, entries of every build member
        /// count. Otherwise only entries with the model's BuildMemberId are taken.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindJointJobListForPhotoChecked(int key)
        {
            List<ColorAdjustmentItemModel> updataDataList = new List<ColorAdjustmentItemModel>();
            if (this._model.IsImageUserAdjustOverwrite)
            {
                updataDataList = this.FindListAfterUserOverwriteForPhoto(key);
            }
            else
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && cad.BuildMemberId == this._model.BuildMemberId && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute))
                                  select cad).ToList<ColorAdjustmentItemModel>();
                // Text entries are a fallback here. They are used only when this build member has
                // no Photo entry for the point and photo-and-text is checked.
                if (updataDataList.Count == 0 && this.IsUserAdjustmentPhotoAndTextChecked)
                {
                    updataDataList = (from cad in this.ColorAdjustmentData
                                      where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && cad.BuildMemberId == this._model.BuildMemberId && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))
                                      select cad).ToList<ColorAdjustmentItemModel>();
                }
            }
            return updataDataList;
        }

        /// <summary>
        /// Photo entries come first, from any build member. Text entries are the fallback, and they
        /// are kept only if the page of the first one allows the image setting to apply to text.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindListAfterUserOverwriteForPhoto(int key)
        {
            List<ColorAdjustmentItemModel> updataDataList = new List<ColorAdjustmentItemModel>();
            updataDataList = (from cad in this.ColorAdjustmentData
                              where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute))
                              select cad).ToList<ColorAdjustmentItemModel>();
            if (updataDataList.Count == 0)
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))
                                  select cad).ToList<ColorAdjustmentItemModel>();
                // Example: point 4 has no Photo entry but has a Text entry on page "2". If
                // GetColorImgSettingToTextFlg("2") is false, the list is emptied and the point is
                // skipped. An entry with an empty or null Page keeps its list.
                if (updataDataList.Count > 0 && !string.IsNullOrEmpty(updataDataList[0].Page) && !this._model.GetColorImgSettingToTextFlg(updataDataList[0].Page))
                {
                    updataDataList.Clear();
                }
            }
            return updataDataList;
        }

        /// <summary>
        /// Loads mini-finisher data first, then updates every registered point. Unlike the
        /// text-only loop, this loop keeps going when a point has no entry or its edit fails.
        /// </summary>
        private void UpdatePointInfoForPhotoAndTextChecked(bool value)
        {
            base.Model.GetMiniFinisherData();
            foreach (int pointNum in base.Model._registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> updataDataList = this.FindListFromColorDataForPhotoAndText(pointNum);
                this.UpdateColorInfoForPhotoAndText(value, pointNum, updataDataList);
            }
        }

        /// <summary>
        /// Same work as the synchronous version, but the point loop runs inside the completion
        /// callback of the asynchronous data fetch. The progress factory is cancelled once every
        /// point has been handled.
        /// </summary>
        private void UpdatePointInfoForPhotoAndTextCheckedAsync(bool value)
        {
            base.Model.GetMiniFinisherDataAsync(delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                foreach (int pointNum in base.Model._registerPointDict.Keys)
                {
                    List<ColorAdjustmentItemModel> updataDataList = this.FindListFromColorDataForPhotoAndText(pointNum);
                    this.UpdateColorInfoForPhotoAndText(value, pointNum, updataDataList);
                }
                base.Model.CancelRIVProgressFactory();
            }, true, false, false);
        }

        /// <summary>
        /// Only Text entries are selected here, even though the Photo curve may be applied to them.
        /// The selection rules are the same as in FindListFromColorDataForText.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForPhotoAndText(int key)
        {
            List<ColorAdjustmentItemModel> updataDataList = new List<ColorAdjustmentItemModel>();
            if (this.IsPageAdjustmentChecked)
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && cad.Page.Equals(this.PageNo.ToString()) && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))
                                  select cad).ToList<ColorAdjustmentItemModel>();
            }
            else if (this._model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.CEP_JOB_INFO_SPLIT)
            {
                updataDataList = this.FindJointJobListForTextChecked(key);
            }
            else
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))
                                  select cad).ToList<ColorAdjustmentItemModel>();
            }
            return updataDataList;
        }

        /// <summary>
        /// Only the first entry in the list is changed, and an empty list does nothing. value true
        /// gives the entry the Photo curve name and profile index 2. false gives it the Text curve
        /// name and profile index 1. Corrected color info is always recalculated with type 2.
        /// </summary>
        private void UpdateColorInfoForPhotoAndText(bool value, int key, List<ColorAdjustmentItemModel> updateData)
        {
            if (updateData.Count > 0)
            {
                if (value)
                {
                    updateData[0].UserTrcName = this.UserAdjustmentPhotoCurveName;
                    updateData[0].ProfileName = base.Model.GetProfileName(2);
                }
                else
                {
                    updateData[0].UserTrcName = this.UserAdjustmentTextCurveName;
                    updateData[0].ProfileName = base.Model.GetProfileName(1);
                }
                bool isSuccessEditPoint = false;
                // In page-adjustment mode only this page's point is edited. Otherwise the edit
                // goes through UpdateEditPointDataForAllPoint, with false as its last argument.
                if (this.IsPageAdjustmentChecked)
                {
                    isSuccessEditPoint = base.Model.UpdateEditPointData(key, base.Model._registerPointDict[key], updateData[0]);
                }
                else
                {
                    isSuccessEditPoint = base.Model.UpdateEditPointDataForAllPoint(key, base.Model._registerPointDict[key], updateData[0], false);
                }
                // If the edit fails, the entry keeps its new curve and profile names, but the
                // corrected color info is not refreshed.
                if (isSuccessEditPoint)
                {
                    base.Model.UpdateCorrectedColorInfo(key, base.Model._registerPointDict[key], updateData[0], 2);
                }
            }
        }

        /// <summary>
        /// Text-only update with profile type 1. The loop stops at the first point that has no Text
        /// entry or whose edit fails, so later points are left unchanged.
        /// </summary>
        private void UpdatePointInfoForTextChecked()
        {
            base.Model.GetMiniFinisherData();
            foreach (int pointNum in base.Model._registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> updataDataList = this.FindListFromColorDataForText(pointNum);
                if (!this.UpdateColorInfoForPhotoOrText(pointNum, updataDataList, 1))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Asynchronous form of the text-only update. CancelRIVProgressFactory runs after the loop,
        /// including when the loop stopped early.
        /// </summary>
        private void UpdatePointInfoForTextCheckedAsync()
        {
            base.Model.GetMiniFinisherDataAsync(delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                foreach (int pointNum in base.Model._registerPointDict.Keys)
                {
                    List<ColorAdjustmentItemModel> updataDataList = this.FindListFromColorDataForText(pointNum);
                    if (!this.UpdateColorInfoForPhotoOrText(pointNum, updataDataList, 1))
                    {
                        break;
                    }
                }
                base.Model.CancelRIVProgressFactory();
            }, true, false, false);
        }

        /// <summary>
        /// Selection is the same as FindListFromColorDataForPhotoAndText. Page mode filters by the
        /// current page, split jobs use the build-member lookup, and other jobs take non-page Text
        /// entries.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForText(int key)
        {
            List<ColorAdjustmentItemModel> updataDataList = new List<ColorAdjustmentItemModel>();
            if (this.IsPageAdjustmentChecked)
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && cad.Page.Equals(this.PageNo.ToString()) && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))
                                  select cad).ToList<ColorAdjustmentItemModel>();
            }
            else if (this._model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.CEP_JOB_INFO_SPLIT)
            {
                updataDataList = this.FindJointJobListForTextChecked(key);
            }
            else
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))
                                  select cad).ToList<ColorAdjustmentItemModel>();
            }
            return updataDataList;
        }

        /// <summary>
        /// Unlike UpdateColorInfoForPhotoAndText, this leaves UserTrcName unchanged and uses type
        /// for both the profile lookup and the corrected-info update. It returns false for an empty
        /// list as well as for a failed edit, which is what ends the text loops.
        /// </summary>
        private bool UpdateColorInfoForPhotoOrText(int key, List<ColorAdjustmentItemModel> updateData, int type)
        {
            bool isSuccessEditPoint = false;
            if (updateData.Count > 0)
            {
                updateData[0].ProfileName = base.Model.GetProfileName(type);
                if (this.IsPageAdjustmentChecked)
                {
                    isSuccessEditPoint = base.Model.UpdateEditPointData(key, base.Model._registerPointDict[key], updateData[0]);
                }
                else
                {
                    isSuccessEditPoint = base.Model.UpdateEditPointDataForAllPoint(key, base.Model._registerPointDict[key], updateData[0], false);
                }
                if (isSuccessEditPoint)
                {
                    base.Model.UpdateCorrectedColorInfo(key, base.Model._registerPointDict[key], updateData[0], type);
                }
            }
            return isSuccessEditPoint;
        }

        /// <summary>
        /// The text overwrite flag lets entries of every build member count. Without it, only
        /// entries with the model's BuildMemberId match. No page filter is applied.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindJointJobListForTextChecked(int key)
        {
            List<ColorAdjustmentItemModel> updataDataList = new List<ColorAdjustmentItemModel>();
            if (this._model.IsTextUserAdjustOverwrite)
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))
                                  select cad).ToList<ColorAdjustmentItemModel>();
            }
            else
            {
                updataDataList = (from cad in this.ColorAdjustmentData
                                  where (cad.PointNum == key && !cad.IsPageAdjustmentChecked && cad.BuildMemberId == this._model.BuildMemberId && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))
                                  select cad).ToList<ColorAdjustmentItemModel>();
            }
            return updataDataList;
        }

        /// <summary>
        /// Fresh 50-element buffers replace the defaulted struct's name arrays. This way GetTrcFile
        /// reads buffers, not null, when no DLP data filled them. The data file name is
        /// "&lt;JobId&gt;_&lt;PageNo&gt;_PAGE.dat": for job 12 and page 3 that is "12_3_PAGE.dat".
        /// When that file exists, DLP info is loaded; otherwise the page is reloaded first.
        /// </summary>
        public void ChangPageInfo(Action<bool> completed)
        {
            this._model._trcInfoStruct = default(XYZ_PAGETRC_INFO_T);
            this._model._trcInfoStruct.imgUacRscName = new sbyte[50];
            this._model._trcInfoStruct.textUacRscName = new sbyte[50];
            StringBuilder dlpInfoDataFile = new StringBuilder();
            dlpInfoDataFile.Append(this.JobId);
            dlpInfoDataFile.Append("_");
            dlpInfoDataFile.Append(this.PageNo);
            dlpInfoDataFile.Append("_PAGE.dat");
            this._model.ViewResolutionMsgStatus = RIV_STATUS.RIV_CHANGED_PAGE;
            bool getDlpInfoData = this._model.AdjudgementCollectPageDataExist(dlpInfoDataFile.ToString());
            if (getDlpInfoData)
            {
                int pageNum = this.PageNo;
                // Turns off the progress dialog's button while the page data loads.
                if (this._model.rivProgressFactory != null)
                {
                    this._model.rivProgressFactory.SetButtonEnable(false);
                }
                // A PageMoveProgressStatus of 2 ends the chain before any loading. This check is
                // repeated after each later asynchronous step, with the same cleanup as a failure.
                if (this._model.PageMoveProgressStatus == 2)
                {
                    this.RIVPageCursor = Cursors.Arrow;
                    this.SetPageButtonCommand();
                    completed(false);
                }
                else
                {
                    // A false flag logs and ends the chain. A true flag goes on to the TRC file
                    // request.
                    base.Model.GetDlpInfoData(pageNum, delegate (bool dlpFlag)
                    {
                        if (!dlpFlag)
                        {
                            Logger.Error("Get DlpInfoData Failed!", new object[0]);
                            this.RIVPageCursor = Cursors.Arrow;
                            this.SetPageButtonCommand();
                            completed(false);
                        }
                        else
                        {
                            this.GetTrcFile(completed);
                        }
                    });
                }
            }
            else
            {
                // The TRC request is made only when the reload callback reports true.
                this.PageReload(delegate (bool ret)
                {
                    if (ret)
                    {
                        this.GetTrcFile(completed);
                    }
                    else
                    {
                        Logger.Error("ChangPageInfo  RIV Reload() Error", new object[0]);
                        this.RIVPageCursor = Cursors.Arrow;
                        this.SetPageButtonCommand();
                        completed(false);
                    }
                });
            }
        }

        /// <summary>
        /// The reload passes the button name, click time, page number and 20 to the model. A failed
        /// result calls completed(false). A successful one clears the cached edit data and
        /// visible-point dictionary and, if the resolution command exists, runs it with "1".
        /// </summary>
        private void PageReload(Action<bool> completed)
        {
            var ret = true;
            this._model.Reload(this._model.ButtonName, this._model.ButtonBeginTime, this.PageNo, 20, delegate (bool result)
            {
                Logger.Debug("RasterImageViewerVM.PageReload: {0}", "PageReload Time end");
                if (!result)
                {
                    completed(false);
                    return;
                }
                this.MiniFinisherEditDatasEntity = null;
                this._visiblePointDict = null;
                if (this.SettingResolutionCommand != null)
                {
                    (this.SettingResolutionCommand as RelayCommand<string>).Execute("1");
                }
                // ret is never reassigned, so PageReloadResult is set to true.
                base.Model.PageReloadResult = ret;
            });
        }

        /// <summary>
        /// Builds the request from the job, the page and the curve names and apply flags in
        /// _trcInfoStruct. The base directory is made per client from SystemConfiguration's
        /// ClientUniqueID. Sources on the server get the server path and ServerType. Local sources
        /// get the local temp folder that the profile download later reads.
        /// </summary>
        private void GetTrcFile(Action<bool> completed)
        {
            PropDict TRCInfoDict = new PropDict();
            TRCInfoDict.Set<uint>("JobId", this._model.JobId);
            TRCInfoDict.Set<int>("PageNo", this.PageNo);
            TRCInfoDict.Set<string>("BaseDir", ("UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString()));
            TRCInfoDict.Set<string>("UserAdjustmentPhotoCurveName", this._model.ConvertSbyteToString(this._model._trcInfoStruct.imgUacRscName));
            TRCInfoDict.Set<string>("UserAdjustmentTextCurveName", this._model.ConvertSbyteToString(this._model._trcInfoStruct.textUacRscName));
            // Convert.ToBoolean turns any nonzero struct field into true.
            TRCInfoDict.Set<bool>("IsUserAdjustmentPhotoChecked", Convert.ToBoolean(this._model._trcInfoStruct.imgUacApply));
            TRCInfoDict.Set<bool>("IsUserAdjustmentPhotoAndTextChecked", Convert.ToBoolean(this._model._trcInfoStruct.colorImgSettingToText));
            TRCInfoDict.Set<bool>("IsUserAdjustmentTextChecked", Convert.ToBoolean(this._model._trcInfoStruct.textUacApply));
            if (this._model.SourceType == RIVSourceType.Server)
            {
                TRCInfoDict.Set<string>("ServerPC_BaseDir", RasterImageViewerModel.SERVICE_RIV_PATH);
                TRCInfoDict.Set<bool>("ServerType", true);
            }
            else
            {
                TRCInfoDict.Set<string>("TempFolderName", RasterImageViewerModel.LOCAL_RIV_PATH);
            }
            TRCInfoDict.Set<string>("RsName", base.Model.ResourceSet);
            ResourceProxy.GetTrcFile(TRCInfoDict, delegate (ResourceResult getTrcFileResult, PropDict TrcFileInfo)
            {
                // The progress step is counted before any result check, so it advances even when
                // the request fails.
                this._model.AddProgressStep();
                if (this._model.PageMoveProgressStatus == 2)
                {
                    this.RIVPageCursor = Cursors.Arrow;
                    this.SetPageButtonCommand();
                    completed(false);
                    return;
                }
                if (getTrcFileResult == ResourceResult.OK)
                {
                    // Server sources skip the profile download and go straight to
                    // SetNewPageProperty.
                    if (this._model.SourceType == RIVSourceType.Server)
                    {
                        this.SetNewPageProperty(completed);
                        return;
                    }
                    // Local sources take the temp names from the result and pass the decoded
                    // struct names to RevertImgTxtUserTrcTempName. Only a true return goes on to
                    // the profile download, which reuses the same request dictionary.
                    this._model.GetUserTrcTempName(TrcFileInfo);
                    bool reValue = this._model.RevertImgTxtUserTrcTempName(this._model.ConvertSbyteToString(this._model._trcInfoStruct.imgUacRscName), this._model.ConvertSbyteToString(this._model._trcInfoStruct.textUacRscName));
                    if (reValue)
                    {
                        this.GetProfileFromFileService(completed, TRCInfoDict);
                        return;
                    }
                    Logger.Error("RevertUserAdjustTempName failed in the UpdatePageAdustmentInfo", new object[0]);
                    this.RIVPageCursor = Cursors.Arrow;
                    this.SetPageButtonCommand();
                    completed(false);
                    return;
                }
                else if (getTrcFileResult == ResourceResult.RscNotExist)
                {
                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error", new object[0]);
                    this.ShowMessageQuestion(completed, TrcFileInfo);
                }
                else
                {
                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error", new object[0]);
                    this.RIVPageCursor = Cursors.Arrow;
                    this.SetPageButtonCommand();
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Gets the missing curve's name for the question text. The progress dialog is closed with
        /// AutoClose set to true only around the Close call, and false is restored afterwards.
        /// </summary>
        private void ShowMessageQuestion(Action<bool> completed, PropDict TrcFileInfo)
        {
            string userAdjustFileName = base.Model.GetNotExistCurveName(TrcFileInfo);
            if (this._model.rivProgressFactory != null)
            {
                this._model.rivProgressFactory.AutoClose = true;
                _model.rivProgressFactory.DialogView.Close();
                this._model.rivProgressFactory.AutoClose = false;
            }
            AsyncMessage.ShowMessageQuestion(delegate (object msg_sender, AsyncMessageNotifyEventArgs msg_e)
            {
                // Any answer other than Yes sets IsCancelExecuteFlg, re-enables the color-adjust
                // commands and ends with completed(false).
                if (msg_e.result != AsyncMessageResult.Yes)
                {
                    this.IsCancelExecuteFlg = true;
                    this.SetColorAdjustCommandsSelectable();
                    completed(false);
                    return;
                }
                // On Yes, default TRC properties are set and mini-finisher data is fetched before
                // the page view is rebuilt.
                this._model.SetDefaultTrcProperty();
                this._model.GetMiniFinisherData();
                // The log shows the time since the button click, in milliseconds. For example, a
                // click 1.25 s earlier logs "1250ms".
                DateTime _ButtonEndTime = DateTime.Now;
                Logger.Debug("RasterImageViewer When [{0}]Button Is Clicked, And PageNo Is {1} Spend Time: {2}", new object[]
                {
                        this._model.ButtonName,
                        this.PageNo,
                        (_ButtonEndTime - this._model.ButtonBeginTime).TotalMilliseconds.ToString() + "ms"
                });
                this._model.GetMiniFinisherOrgData();
                this.InitRasterImageViewerButtonStatus();
                // The visible-point dictionary, which a successful reload nulls, is rebuilt here.
                // The register point properties are then set from it, so this order matters.
                this._visiblePointDict = this.SetRegisterPointVisibility();
                this.SetRegisterPointProperty(this._visiblePointDict);
                this.SetNavigatorRegisterMargin();
                this.ChangePagePreViewMagnification(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                this.SetNavigatorMagnification(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                // Each navigator step uses values the step before it just set: the image size from
                // the preview size, then the canvas from the navigator image size, then the
                // rectangle.
                this.SetNavigatorImageSize(this.PagePreViewImageWidth, this.PagePreViewImageHeight);
                this.SetNavigatorCanvasSize(this.NavigatorImageWidth, this.NavigatorImageHeight);
                this.SetNavigatorRectangleSize();
                this.SetPreViewImageRotationAngle(false);
                // The second margin call comes after the navigator sizes and rotation have been
                // set between the two calls.
                this.SetNavigatorRegisterMargin();
                this.RIVPageCursor = Cursors.Arrow;
                this.SetPageButtonCommand();
                this.SetColorAdjustCommandsSelectable();
                completed(true);
            }, "riv_user_adjust_not_found_question", new object[]
            {
                userAdjustFileName
            });
        }

        /// <summary>
        /// TempFolderName is added only when the dictionary does not already hold it. The download
        /// callback counts a progress step, checks for a stop, unzips the profile, counts a second
        /// step, checks again, and then reapplies the curve temp names before SetNewPageProperty.
        /// </summary>
        private void GetProfileFromFileService(Action<bool> completed, PropDict TRCInfoDict)
        {
            if (!TRCInfoDict.Contains("TempFolderName"))
            {
                TRCInfoDict.Set<string>("TempFolderName", RasterImageViewerModel.LOCAL_RIV_PATH);
            }
            ServiceLocator.File.GetProfile(TRCInfoDict, null, delegate (ServiceResult downLoadProFileResult, string proFileName)
            {
                this._model.AddProgressStep();
                if (this._model.PageMoveProgressStatus == 2)
                {
                    this.RIVPageCursor = Cursors.Arrow;
                    this.SetPageButtonCommand();
                    completed(false);
                    return;
                }
                if (downLoadProFileResult == ServiceResult.OK)
                {
                    // A failed unzip logs and ends the chain, and no second progress step is
                    // counted.
                    bool unZipFile = this._model.UnZipFile(proFileName);
                    if (unZipFile)
                    {
                        this._model.AddProgressStep();
                        if (this._model.PageMoveProgressStatus == 2)
                        {
                            this.RIVPageCursor = Cursors.Arrow;
                            this.SetPageButtonCommand();
                            completed(false);
                            return;
                        }
                        // When the name step here returns false, the chain ends with no log entry,
                        // unlike the matching step in GetTrcFile.
                        bool reValue = this._model.RevertImgTxtUserTrcTempName(this._model.ConvertSbyteToString(this._model._trcInfoStruct.imgUacRscName), this._model.ConvertSbyteToString(this._model._trcInfoStruct.textUacRscName));
                        if (reValue)
                        {
                            this.SetNewPageProperty(completed);
                        }
                        else
                        {
                            this.RIVPageCursor = Cursors.Arrow;
                            this.SetPageButtonCommand();
                            completed(false);
                        }
                    }
                    else
                    {
                        Logger.Error("ChangPageInfo UnZipFile: Error", new object[0]);
                        this.RIVPageCursor = Cursors.Arrow;
                        this.SetPageButtonCommand();
                        completed(false);
                    }
                }
                else
                {
                    // A download result other than OK logs the error and ends the chain with the
                    // usual cleanup.
                    Logger.Error("ChangPageInfo ServiceLocator.File.GetProfile: Error", new object[0]);
                    this.RIVPageCursor = Cursors.Arrow;
                    this.SetPageButtonCommand();
                    completed(false);
                }
            });
        }
    }
}
