using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using System.Windows.Threading;


using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;

// telerik grid control
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// RasterImageViewerVM 
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// get colorAdjustmentList for color photo and text according to registerPointKey
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForPhotoAndText(int key)
        {
            List<ColorAdjustmentItemModel> resultList = new List<ColorAdjustmentItemModel>();
            // Render the selected Color Image when Page Adjust
            if (IsPageAdjustmentChecked)
            {
                resultList = ColorAdjustmentData.
                    Where(cad => cad.PointNum == key &&
                                cad.Page.Equals(PageNo.ToString()) &&
                                ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).
                                    ToList();
            }
            else // Render the selected Color Image when Doc Adjust
            {
                if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD_JOB)                //Build Job
                {
                    resultList = FindBuildJobListForTextChecked(key);
                }
                else
                {
                    resultList = ColorAdjustmentData.
                        Where(cad => cad.PointNum == key &&
                                    !cad.IsPageAdjustmentChecked &&
                                    ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).
                                        ToList();
                }
            }
            return resultList;
        }

        /// <summary>
        /// Update Color Information for color photo and text according to registerPointKey
        /// </summary>
        /// <param name="value"></param>
        /// <param name="key"></param>
        /// <param name="updateData"></param>
        private void UpdateColorInfoForPhotoAndText(bool value, int key, List<ColorAdjustmentItemModel> updateData)
        {
            // An empty list means no matching row for this point, so nothing is written and no
            // point data is touched.
            if (updateData.Count <= 0)
            {
                return;
            }

            if (value)
            {
                // True selects the photo curve with profile type 2; false selects the text curve
                // with profile type 1.
                updateData[0].UserTrcName = UserAdjustmentPhotoCurveName;
                updateData[0].ProfileName = _model.GetProfileName(2);
            }
            else
            {
                updateData[0].UserTrcName = UserAdjustmentTextCurveName;
                updateData[0].ProfileName = _model.GetProfileName(1);
            }
            bool flg = false;
            if (IsPageAdjustmentChecked)
            {
                // Page adjustment writes only this page's point; document adjustment goes through
                // the all-point update with the trailing flag false.
                flg = _model.UpdateEditPointData(key, _model._registerPointDict[key], updateData[0]);
            }
            else
            {
                flg = _model.UpdateEditPointDataForAllPoint(key, (_model._registerPointDict[key]), updateData[0], false);
            }
            // Corrected colour info is refreshed only after the edit-point update reports success.
            // The type passed is always 2 here, whichever curve was chosen above.
            if (flg)
            {
                _model.UpdateCorrectedColorInfo(key, _model._registerPointDict[key], updateData[0], 2);
            }
        }

        /// <summary>
        /// update the colorCorrectionInfo of registerpoint when  pageAdjustmentCheckbox changed
        /// for afterUsercurve and colorcorrection correspond to textCheckbox
        /// </summary>
        private void UpdatePointInfoForTextChecked()
        {
            // Preview data is fetched once before the loop so every point is updated against the
            // same image.
            _model.GetMiniFinisherData();
            foreach (int key in _model._registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> updateDataText = FindListFromColorDataForText(key);
                // The loop stops at the first point whose update fails or has no matching row, so
                // later points keep their old values.
                if (!UpdateColorInfoForPhotoOrText(key, updateDataText, 1))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// update Point Info For Text Checked Async
        /// </summary>
        private void UpdatePointInfoForTextCheckedAsync()
        {
            // Same work as UpdatePointInfoForTextChecked, but the loop runs in the completion
            // callback, after the asynchronous fetch finishes.
            _model.GetMiniFinisherDataAsync((sender, e) =>
            {
                foreach (int key in _model._registerPointDict.Keys)
                {
                    List<ColorAdjustmentItemModel> updateDataText = FindListFromColorDataForText(key);
                    if (!UpdateColorInfoForPhotoOrText(key, updateDataText, 1))
                    {
                        break;
                    }
                }
                // The progress factory is cancelled only after all points are handled, or after
                // the loop stops early.
                _model.CancelRIVProgressFactory();
            }, true, false, false);
        }

        /// <summary>
        /// get colorAdjustmentList for color text according to registerPointKey
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForText(int key)
        {
            List<ColorAdjustmentItemModel> resultList = new List<ColorAdjustmentItemModel>();
            // Render the selected Color Image when Page Adjust
            if (IsPageAdjustmentChecked)
            {
                // In page mode a row must match this page; Page is stored as text, so PageNo is
                // compared through ToString, e.g. page 3 matches "3".
                resultList = ColorAdjustmentData.
                    Where(cad => cad.PointNum == key &&
                                cad.Page.Equals(PageNo.ToString()) &&
                                ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).
                                    ToList();
            }
            else  // Create Image with Document Settings
            {
                if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD_JOB)        //Build Job
                {
                    resultList = FindBuildJobListForTextChecked(key);
                }
                else
                {
                    // In document mode only rows not marked as page adjustments count, whatever
                    // page they were recorded on.
                    resultList = ColorAdjustmentData.
                        Where(cad => cad.PointNum == key &&
                                    !cad.IsPageAdjustmentChecked &&
                                    ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).
                                        ToList();
                }
            }
            return resultList;
        }

        /// <summary>
        /// Update Color Information for colorphoto or colortext according to registerPointKey
        /// </summary>
        /// <param name="key"></param>
        /// <param name="updateData"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool UpdateColorInfoForPhotoOrText(int key, List<ColorAdjustmentItemModel> updateData, int type)
        {
            // Stays false when updateData is empty, and callers stop their point loop on false.
            bool result = false;
            if (updateData.Count > 0)
            {
                // type picks both the profile and the corrected-info kind passed below: 1 for
                // text, 2 for photo.
                updateData[0].ProfileName = _model.GetProfileName(type);
                if (IsPageAdjustmentChecked)
                {
                    result = _model.UpdateEditPointData(key, _model._registerPointDict[key], updateData[0]);
                }
                else
                {
                    result = _model.UpdateEditPointDataForAllPoint(key, (_model._registerPointDict[key]), updateData[0], false);
                }
                if (result)
                {
                    _model.UpdateCorrectedColorInfo(key, _model._registerPointDict[key], updateData[0], type);
                }
            }
            return result;
        }

        /// <summary>
        /// get colorAdjustmentList for color text according to registerPointKey when is Buildjob
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindBuildJobListForTextChecked(int key)
        {
            List<ColorAdjustmentItemModel> resultList = new List<ColorAdjustmentItemModel>();
            // When text user adjustment is set to overwrite, rows from any build member are taken;
            // otherwise only rows of the current build member.
            if (_model.IsTextUserAdjustOverwrite)
            {
                resultList = ColorAdjustmentData.
                    Where(cad => cad.PointNum == key &&
                                    !cad.IsPageAdjustmentChecked &&
                                    ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).
                                    ToList();
            }
            else
            {
                resultList = ColorAdjustmentData.
                    Where(cad => cad.PointNum == key &&
                                    !cad.IsPageAdjustmentChecked &&
                                    cad.BuildMemberId == _model.BuildMemberId &&
                                    ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).
                                    ToList();
            }
            return resultList;
        }
        #region page changed

        /// <summary>
        /// change page
        /// </summary>
        public void ChangPageInfo(Action<bool> completed)
        {
            // reset the page's trc infomation struct
            _model._trcInfoStruct = new XYZ_PAGETRC_INFO_T();
            // The two resource-name buffers hold 50 sbytes each and are reset with the struct, so
            // GetTrcFile never reads names left over from the previous page.
            _model._trcInfoStruct.imgUacRscName = new sbyte[50];
            _model._trcInfoStruct.textUacRscName = new sbyte[50];

            // Cache file name is JobId_PageNo_PAGE.dat, e.g. job 12, page 3 gives "12_3_PAGE.dat".
            StringBuilder fileNameBuilder = new StringBuilder();
            fileNameBuilder.Append(JobId);
            fileNameBuilder.Append("_");
            fileNameBuilder.Append(PageNo);
            fileNameBuilder.Append("_PAGE.dat");

            //Set the status of showing Viewer.
            _model.ViewResolutionMsgStatus = RIV_STATUS.RIV_CHANGED_PAGE;

            // judge the dat file is exist in local pc
            if (false == _model.AdjudgementCollectPageDataExist(fileNameBuilder.ToString()))
            {
                // page reload
                PageReload((resultPageReload) =>
                {
                    completed.Invoke(resultPageReload);
                });
            }
            else
            {
                // if collect page data is exist,not execute to PageReload
                int collentPage = PageNo;
                if (null != _model.rivProgressFactory)
                {
                    _model.rivProgressFactory.SetButtonEnable(false);
                }
                // PageMoveProgressStatus 2 ends the page move here; the cursor and page buttons
                // are restored and the caller gets false.
                if (2 == _model.PageMoveProgressStatus)
                {
                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                }
                else
                {
                    // read data from the collection page dat
                    _model.GetDlpInfoData(collentPage, (resultGetDlpInfo) =>
                    {
                        if (resultGetDlpInfo)
                        {
                            _model.ClearMiniFinisherCompletedTimeList();

                            // The progress bar restarts at DefPageNumber on the cached path; the
                            // reload path sets 15 in SetNewPageProperty.
                            ProgressStatus = DefPageNumber;
                            // get preview image asynchronous.
                            GetPreviewImageAsync((result) =>
                            {
                                _model.AddProgressStep();
                                if (result)
                                {
                                    // The finished-image streams are disposed and set to null
                                    // after the new preview is fetched, so the old page's streams
                                    // are not reused.
                                    if (null != _model.miniFinisherSourceMStream)
                                    {
                                        _model.miniFinisherSourceMStream.Flush();
                                        _model.miniFinisherSourceMStream.Dispose();
                                        _model.miniFinisherSourceMStream = null;
                                    }

                                    if (null != _model.miniFinisherSourceOrgMStream)
                                    {
                                        _model.miniFinisherSourceOrgMStream.Flush();
                                        _model.miniFinisherSourceOrgMStream.Dispose();
                                        _model.miniFinisherSourceOrgMStream = null;
                                    }

                                    // The point list is cloned before button status and point
                                    // visibility are rebuilt from it.
                                    _model.ClonePointList();
                                    // PageAdjustmentChecked is true , UpdateTRCProperty to render when the Cookie isn't recorded.
                                    if (IsPageAdjustmentChecked)
                                    {
                                        // Curve properties are set only in page adjustment mode.
                                        _model.SetTrcProperty();
                                    }

                                    // page changed init color corrction
                                    InitRasterImageViewerButtonStatus();

                                    // Point visibility is set before magnification and navigator
                                    // sizing, and the register margin is set again after the
                                    // navigator is resized.
                                    _visiblePointDict = SetRegisterPointVisibility();
                                    SetRegisterPointProperty(_visiblePointDict);
                                    SetNavigatorRegisterMargin();

                                    ChangePagePreViewMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);

                                    // for navigator init
                                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                                    SetNavigatorRectangleSize();
                                    SetPreViewImageRotationAngle(false);
                                    SetNavigatorRegisterMargin();

                                    RIVPageCursor = Cursors.Arrow;
                                    SetPageButtonCommand();
                                }
                                else
                                {
                                    RIVPageCursor = Cursors.Arrow;
                                    SetPageButtonCommand();
                                    completed.Invoke(false);
                                }
                                // On success, completion is signalled only from the
                                // progress-dialog close callback. With no progress factory,
                                // completed is not invoked on success.
                                if (null != _model.rivProgressFactory)
                                {
                                    // close progress dialog async
                                    _model.CloseProgressDialogAsync((send, e) =>
                                    {
                                        // Checked again because the factory may have been cleared
                                        // before this asynchronous close callback runs.
                                        if (_model.rivProgressFactory != null)
                                        {
                                            _model.rivProgressFactory.AutoClose = true;
                                            _model.rivProgressFactory.DialogView.Close();
                                            _model.rivProgressFactory.AutoClose = false;
                                        }
                                        completed.Invoke(true);
                                    });
                                }
                            });
                        }
                        else
                        {
                            RIVPageCursor = Cursors.Arrow;
                            SetPageButtonCommand();
                            completed.Invoke(false);
                            return;
                        }
                    });
                }

            }
        }
        /// <summary>
        /// Page Reload
        /// </summary>
        /// <param name="completed"></param>
        private void PageReload(Action<bool> completed)
        {
            // The 20 is passed unchanged to Reload.
            _model.Reload(_model.ButtonName, _model.ButtonBeginTime, PageNo, 20, (resultReload) =>
            {
                if (resultReload)
                {
                    GetTrcFile((result) =>
                    {
                        completed.Invoke(result);
                    });
                    return;
                }
                else
                {
                    completed.Invoke(false);
                    return;
                }
            });
        }

        /// <summary>
        /// get trc file
        /// </summary>
        /// <param name="completed"></param>
        private void GetTrcFile(Action<bool> completed)
        {
            PropDict TRCInfoDict = new PropDict();
            TRCInfoDict.Set<uint>("JobId", _model.JobId);
            TRCInfoDict.Set<int>("PageNo", PageNo);
            // Base directory is per client: "UI/ServiceTemp/" followed by the client's unique ID.
            TRCInfoDict.Set<string>("BaseDir",
                    "UI/ServiceTemp/" +
                    TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID.ToString());
            TRCInfoDict.Set<string>("UserAdjustmentPhotoCurveName",
                _model.ConvertSbyteToString(_model._trcInfoStruct.imgUacRscName));
            TRCInfoDict.Set<string>("UserAdjustmentTextCurveName",
                _model.ConvertSbyteToString(_model._trcInfoStruct.textUacRscName));
            TRCInfoDict.Set<bool>("IsUserAdjustmentPhotoChecked",
                Convert.ToBoolean(_model._trcInfoStruct.imgUacApply));
            TRCInfoDict.Set<bool>("IsUserAdjustmentPhotoAndTextChecked",
                Convert.ToBoolean(_model._trcInfoStruct.colorImgSettingToText));
            TRCInfoDict.Set<bool>("IsUserAdjustmentTextChecked",
                Convert.ToBoolean(_model._trcInfoStruct.textUacApply));
            // Server sources send a server base path and a ServerType flag; local sources send
            // only the temp folder name.
            if (_model.SourceType == RIVSourceType.Server)
            {
                // for service
                string serverBasePath = RasterImageViewerModel.SERVICE_RIV_PATH;
                TRCInfoDict.Set<string>("ServerPC_BaseDir", serverBasePath);
                TRCInfoDict.Set<bool>("ServerType", true);
            }
            else
            {
                // for local
                TRCInfoDict.Set<string>("TempFolderName", RasterImageViewerModel.LOCAL_RIV_PATH);
            }

            ResourceProxy.GetTrcFile(TRCInfoDict, (getTrcFileResult, TrcFileInfo) =>
            {
                _model.AddProgressStep();
                // Checked after each asynchronous step so a page move that has ended stops the
                // remaining work.
                if (2 == _model.PageMoveProgressStatus)
                {
                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                    return;
                }
                if (ResourceResult.Success == getTrcFileResult)
                {
                    if (_model.SourceType == RIVSourceType.Server)
                    {
                        // Set new page property with server trc 
                        SetNewPageProperty(completed);
                    }
                    else
                    {
                        // Local sources rename the fetched curves and then download profiles
                        // through the file service; server sources go straight to
                        // SetNewPageProperty.
                        _model.GetUserTrcTempName(TrcFileInfo);
                        if (false == _model.RevertImgTxtUserTrcTempName(
                            _model.ConvertSbyteToString(_model._trcInfoStruct.imgUacRscName),
                            _model.ConvertSbyteToString(_model._trcInfoStruct.textUacRscName)))
                        {
                            Logger.Error("RevertUserAdjustTempName failed in the UpdatePageAdustmentInfo");
                            RIVPageCursor = Cursors.Arrow;
                            SetPageButtonCommand();
                            completed.Invoke(false);
                            return;
                        }
                        // get profile from GetProfile , similar to SetNewPageProperty
                        GetProfileFromFileService(completed, TRCInfoDict);
                    }
                }
                else if (ResourceResult.ZERO_SIZE_FILE_EXIST == getTrcFileResult)
                {
                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                    ShowMessageQuestion(completed, TrcFileInfo);
                }
                else
                {
                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                    return;
                }
            });
        }

        /// <summary>
        /// Show Message Question
        /// </summary>
        /// <param name="completed"></param>
        /// <param name="TrcFileInfo"></param>
        private void ShowMessageQuestion(Action<bool> completed, PropDict TrcFileInfo)
        {
            string notExistCurveName = _model.GetNotExistCurveName(TrcFileInfo);
            // The progress dialog is closed before the question is shown, with AutoClose on only
            // for that close.
            if (null != _model.rivProgressFactory)
            {
                _model.rivProgressFactory.AutoClose = true;
                _model.rivProgressFactory.DialogView.Close();
                _model.rivProgressFactory.AutoClose = false;
            }
            AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
            {
                if (msg_e.result == AsyncMessageResult.Ok)
                {
                    // restore previous data
                    _model.SetDefaultTrcProperty();

                    // Call TRC APIs
                    _model.GetMiniFinisherData();

                    Logger.Debug("RasterImageViewer When [{0}]Button Is Clicked, And PageNo Is {1} Spend Time: {2}",
                        _model.ButtonName,
                        PageNo,
                        (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds.ToString() + "ms");
                    //If change page when current operator is creating orgImage.
                    _model.GetMiniFinisherOrgData();
                    // page changed init color corrction
                    InitRasterImageViewerButtonStatus();

                    _visiblePointDict = SetRegisterPointVisibility();
                    SetRegisterPointProperty(_visiblePointDict);
                    SetNavigatorRegisterMargin();

                    ChangePagePreViewMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);

                    // for navigator init
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                    SetNavigatorRectangleSize();
                    SetPreViewImageRotationAngle(false);
                    SetNavigatorRegisterMargin();

                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    // if the message shows ,has page is call , so it is exe first.
                    SetColorAdjustCommandsSelectable();
                    completed.Invoke(true);
                }
                else
                {
                    IsCancelExecuteFlg = true;
                    // if the message shows ,has page is call , so it is exe first.
                    SetColorAdjustCommandsSelectable();
                    completed.Invoke(false);
                }
            }, "riv_user_adjust_not_found_question", notExistCurveName);
        }

        /// <summary>
        /// get profile from file service
        /// </summary>
        /// <param name="completed"></param>
        /// <param name="TRCInfoDict"></param>
        private void GetProfileFromFileService(Action<bool> completed, PropDict TRCInfoDict)
        {
            // Server-sourced calls may reach here without a temp folder, so the local path is
            // added if absent.
            if (!TRCInfoDict.Contains("TempFolderName"))
            {
                TRCInfoDict.Set<string>("TempFolderName", RasterImageViewerModel.LOCAL_RIV_PATH);
            }
            ServiceLocator.File.GetProfile(TRCInfoDict, null, (downLoadProFileResult, proFileName) =>
            {
                _model.AddProgressStep();
                if (2 == _model.PageMoveProgressStatus)
                {
                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                }
                else
                {
                    if (ServiceResult.Success == downLoadProFileResult)
                    {
                        if (false == _model.UnZipFile(proFileName))
                        {
                            Logger.Error("ChangPageInfo UnZipFile: Error");
                            RIVPageCursor = Cursors.Arrow;
                            SetPageButtonCommand();
                            completed.Invoke(false);
                            return;
                        }
                        else
                        {
                            // Counted as a separate progress step after unzipping succeeds.
                            _model.AddProgressStep();
                            if (2 == _model.PageMoveProgressStatus)
                            {
                                RIVPageCursor = Cursors.Arrow;
                                SetPageButtonCommand();
                                completed.Invoke(false);
                            }
                            else
                            {
                                if (_model.RevertImgTxtUserTrcTempName(
                                    _model.ConvertSbyteToString(_model._trcInfoStruct.imgUacRscName),
                                    _model.ConvertSbyteToString(_model._trcInfoStruct.textUacRscName)))
                                {
                                    // Set new page property with server trc 
                                    SetNewPageProperty(completed);
                                }
                                else
                                {
                                    RIVPageCursor = Cursors.Arrow;
                                    SetPageButtonCommand();
                                    completed.Invoke(false);
                                }
                            }
                        }
                    }
                    else
                    {
                        Logger.Error("ChangPageInfo ServiceLocator.File.GetProfile: Error");
                        RIVPageCursor = Cursors.Arrow;
                        SetPageButtonCommand();
                        completed.Invoke(false);
                        return;
                    }
                }
            });
        }

        /// <summary>
        /// set new page property
        /// </summary>
        /// <param name="completed"></param>
        private void SetNewPageProperty(Action<bool> completed)
        {
            // Backup the page System TRC info
            string orgPhotoCurveName = UserAdjustmentPhotoCurveName;
            string orgTextCurveName = UserAdjustmentTextCurveName;
            _model.SetTrcProperty();
            Logger.Debug("RasterImageViewer When [{0}]Button Is Clicked, And PageNo Is {1} Spend Time: {2}",
                _model.ButtonName,
                PageNo,
                (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds.ToString() + "ms");
            _model.ClearMiniFinisherCompletedTimeList();

            // Completion of the page decompression, progress bar
            ProgressStatus = 15;
            // get priview image from Async
            GetPreviewImageAsync((resultGetPreview) =>
            {
                _model.AddProgressStep();
                if (resultGetPreview)
                {
                    _model.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);
                    // Set page preview
                    InitRasterImageViewerButtonStatus();

                    _visiblePointDict = SetRegisterPointVisibility();
                    SetRegisterPointProperty(_visiblePointDict);
                    SetNavigatorRegisterMargin();

                    ChangePagePreViewMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);

                    // for navigator init
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                    SetNavigatorRectangleSize();
                    SetPreViewImageRotationAngle(false);
                    SetNavigatorRegisterMargin();

                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                }
                else
                {
                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                }
                if (null != _model.rivProgressFactory)
                {
                    // close progress dialog async
                    _model.CloseProgressDialogAsync((send, e) =>
                    {
                        // Unlike ChangPageInfo, the factory is not checked again inside the
                        // callback.
                        _model.rivProgressFactory.AutoClose = true;
                        _model.rivProgressFactory.DialogView.Close();
                        _model.rivProgressFactory.AutoClose = false;
                        completed.Invoke(true);
                    });
                }
            });
        }
        #endregion

        #region preview refresh
        /// <summary>
        /// get priview image
        /// </summary>
        private bool GetPreviewImage()
        {
            int colorSettingType = 0;
            if (int.TryParse(SelectedColorSettingValue, out colorSettingType))
            {
                switch (colorSettingType)
                {
                    case 1:
                    case 2:
                        // get original minifinisher source
                        _model.PageMoveGetMiniFinisherData();
                        // A ProgressStatus of 2 after any fetch makes the method return false and
                        // skip the rest.
                        if (2 == ProgressStatus)
                        {
                            return false;
                        }
                        _model.PageMoveGetMiniFinisherOrgData();
                        if (2 == ProgressStatus)
                        {
                            return false;
                        }
                        break;
                    case 3:
                        // get original minifinisher source
                        _model.PageMoveGetMiniFinisherData();
                        if (2 == ProgressStatus)
                        {
                            return false;
                        }
                        // Setting 3 fetches the original, unapplied image only when the unapplied
                        // preview is shown.
                        if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(CurrentPreView))
                        {
                            // get orginal minifinisher source
                            _model.PageMoveGetMiniFinisherOrgData();
                            if (2 == ProgressStatus)
                            {
                                return false;
                            }
                        }
                        break;
                }
            }
            return true;
        }
        #endregion

        #region preview refresh Async
        /// <summary>
        /// get preview image by Async
        /// </summary>
        /// <param name="completed"></param>
        private void GetPreviewImageAsync(Action<bool> completed)
        {
            // add the devicelink operation modle
            if (RasterImageViewerModel.OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING == OpeningType)
            {
                // anyway to complete, get srcimage and devicelinkprofilecolorpage
                _model.CreateSourceImage((resultCreateSourceImage) =>
                {
                    completed.Invoke(resultCreateSourceImage);
                });
                return;
            }
            int colorSettingType = 0;
            if (int.TryParse(SelectedColorSettingValue, out colorSettingType))
            {
                switch (colorSettingType)
                {
                    case 1:
                    case 2:
                        // get drawing source Async
                        _model.GetMiniFinisherDataAsync((miniFinisherSenders, miniFinisherSenderse) =>
                        {
                            _model.GetMiniFinisherOrgDataAsync((miniFinisherSenderOrgs, miniFinisherSenderOrge) =>
                            {
                                completed.Invoke(true);
                            }, true, false);
                        }, true, false, false);
                        break;
                    case 3:
                        _model.GetMiniFinisherDataAsync((miniFinisherSenders, miniFinisherSenderse) =>
                        {
                            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(CurrentPreView))
                            {
                                _model.GetMiniFinisherOrgDataAsync((miniFinisherSenderOrgs, miniFinisherSenderOrge) =>
                                {
                                    completed.Invoke(true);
                                }, true, false);
                            }
                            else
                            {
                                completed.Invoke(true);
                            }
                        }, true, false, false);
                        break;
                    // Unknown or unparsable settings report success without fetching anything.
                    default:
                        completed.Invoke(true);
                        break;
                }
            }
            else
            {
                completed.Invoke(true);
            }
        }
        #endregion
        #region imageSetting

        /// <summary>
        /// magnification selection changed
        /// </summary>
        public void Magnification_SelChange()
        {
            int viewMagKey = 0;
            // combo selection changed
            if (_selectedMagnificationChanged && int.TryParse(SelectedMagnification, out viewMagKey))
            {
                // Takes the combo value only after a combo change that parses; otherwise the
                // current magnification is kept.
                _viewMagnificationValue = _magnificationDict[(MagnificationEnum)viewMagKey];
            }

            PagePreViewImageViewWidth = PagePreViewImageWidth * _viewMagnificationValue;
            PagePreViewImageViewHeight = PagePreViewImageHeight * _viewMagnificationValue;
            // At 100% or more, nearest-neighbour keeps pixels sharp; below that, high-quality
            // scaling smooths the reduced image.
            if (_viewMagnificationValue >= 1d)
            {
                PreviewScalingMode = BitmapScalingMode.NearestNeighbor;
            }
            else
            {
                PreviewScalingMode = BitmapScalingMode.HighQuality;
            }

            SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);
            _visiblePointDict = SetRegisterPointVisibility();
            SetRegisterPointProperty(_visiblePointDict);
            SetNavigatorRegisterMargin();
        }

        /// <summary>
        /// magnification input changed
        /// </summary>
        public void Magnification_InputChange()
        {
            // The last character, the percent sign, is dropped, e.g. "150%" gives 1.5. If parsing
            // fails, TryParse sets the value to 0 and the view width becomes 0.
            double.TryParse(_viewMagnification.Substring(0, _viewMagnification.Length - 1), out _viewMagnificationValue);
            _viewMagnificationValue = _viewMagnificationValue / 100d;

            PagePreViewImageViewWidth = PagePreViewImageWidth * _viewMagnificationValue;
            PagePreViewImageViewHeight = PagePreViewImageHeight * _viewMagnificationValue;
            if (_viewMagnificationValue >= 1d)
            {
                PreviewScalingMode = BitmapScalingMode.NearestNeighbor;
            }
            else
            {
                PreviewScalingMode = BitmapScalingMode.HighQuality;
            }

            SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);
            _visiblePointDict = SetRegisterPointVisibility();
            SetRegisterPointProperty(_visiblePointDict);
            SetNavigatorRegisterMargin();

            // The combo selection is cleared so typed input and combo choice do not conflict.
            SelectedMagnification = string.Empty;
        }

        /// <summary>
        /// check usercurve condition and set photoandtext checked status
        /// </summary>
        private void SetUserAdjustmentChecked()
        {
            // A checked user adjustment with no curve name is unchecked. The text check is left
            // alone while the photo curve also covers text.
            if (IsUserAdjustmentPhotoChecked && string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
            {
                _model.IsUserAdjustmentPhotoChecked = false;
                OnPropertyChanged("IsUserAdjustmentPhotoChecked");
            }
            if (!IsUserAdjustmentPhotoAndTextChecked && IsUserAdjustmentTextChecked
                && string.IsNullOrEmpty(UserAdjustmentTextCurveName))
            {
                _model.IsUserAdjustmentTextChecked = false;
                OnPropertyChanged("IsUserAdjustmentTextChecked");
            }
        }
        #endregion

        #region selectionEdit

        public TextSelectCommand TextSelectCmd
        {
            get { return _textSelectCmd = _textSelectCmd ?? new TextSelectCommand(); }
        }

        public TextEditCommand TextEditCmd
        {
            get { return _textEditCmd = _textEditCmd ?? new TextEditCommand(); }
        }

        public PhotoSelectCommand PhotoSelectCmd
        {
            get { return _photoSelectCmd = _photoSelectCmd ?? new PhotoSelectCommand(); }
        }

        public PhotoEditCommand PhotoEditCmd
        {
            get { return _photoEditCmd = _photoEditCmd ?? new PhotoEditCommand(); }
        }
        #endregion
    }
}
