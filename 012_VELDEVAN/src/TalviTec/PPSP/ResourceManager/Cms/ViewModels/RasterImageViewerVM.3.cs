using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using System.Windows;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Extensions;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Utility;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region "Methods"
        private void RemoveExistPage(Action<bool> complete)
        {
            // When the current settings differ from the recorded original for this page, the entry
            // is kept and the caller is told to continue, so a save can run first; a missing entry
            // for PageNo throws KeyNotFoundException at the indexer.
            if (IsPageColorAdjustChanged(_model._orgColorAdjustDic[PageNo].pageTrcInfo))
            {
                complete(true);
                return;
            }

            //If Color Adjustment Data had changed, RIV will ask save then return to here to clear data
            //Clear the data for current page.
            _model._orgColorAdjustDic.Remove(PageNo);

            // The earlier Remove already dropped PageNo, so this second check finds nothing for a
            // build job; Remove on a missing key only returns false.
            if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_BUILD_JOB_TYPE0101)
            {
                if (_model._orgColorAdjustDic.ContainsKey(PageNo))
                {
                    _model._orgColorAdjustDic.Remove(PageNo);
                }
            }
            // The callback is always called with true, whether the entry was kept or removed.
            complete(true);
        }

        //change to build job by tree cmd 
        private void AddNewPage(Action<bool> complete)
        {
            // The page number is captured once so the data read and the dictionary key refer to
            // the same page.
            int page = PageNo;
            ORG_PAGETRC_INFO_T tebp;
            // An original entry is recorded only when the TRC data can be read and differs from
            // the current view settings; unchanged pages add nothing.
            if (_model.GetTrcInfoData(page) && IsPageColorAdjustChanged(_model._trcInfoStruct))
            {
                tebp = new ORG_PAGETRC_INFO_T();
                tebp.pageTrcInfo = _model._trcInfoStruct;
                if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_BUILD_JOB_TYPE0101)
                {
                    // For a build job the entry also records which member the page belongs to; for
                    // other job types memberID keeps its default.
                    tebp.memberID = BuildMemberId;
                }
                // Dictionary.Add throws ArgumentException if PageNo already has an entry, so this
                // runs only when no entry for the page exists yet.
                _model._orgColorAdjustDic.Add(PageNo, tebp);
            }
            // Completion is reported as true even when no entry was added.
            complete(true);
        }


        /// <summary>
        /// check page adjustment values have changed
        /// </summary>
        /// <param name="colorAdjustStruct"></param>
        /// <returns></returns>
        public bool IsPageColorAdjustChanged(XYZ_PAGETRC_INFO_T colorAdjustStruct)
        {
            // The first field that differs decides the result, so the order of these checks only
            // matters for speed, not for the answer.
            if (IsPageAdjustmentChecked != Convert.ToBoolean(colorAdjustStruct.adjustPerPage))
            {
                return true;
            }
            if (IsUserAdjustmentPhotoChecked != Convert.ToBoolean(colorAdjustStruct.imgUacApply))
            {
                return true;
            }

            // The curve names compare ordinally and by case, so names that differ only in letter
            // case count as a change; a null view name would throw here.
            if (!UserAdjustmentPhotoCurveName.Equals(_model.ConvertSbyteToString(colorAdjustStruct.imgUacRscName)))
            {
                return true;
            }
            if (IsUserAdjustmentPhotoAndTextChecked != Convert.ToBoolean(colorAdjustStruct.colorImgSettingToText))
            {
                return true;
            }
            if (IsUserAdjustmentTextChecked != Convert.ToBoolean(colorAdjustStruct.textUacApply))
            {
                return true;
            }

            if (!UserAdjustmentTextCurveName.Equals(_model.ConvertSbyteToString(colorAdjustStruct.textUacRscName)))
            {
                return true;
            }
            // brightnessNum is stored with an offset of 5, so the stored value minus 5 gives the
            // signed adjustment shown in the view; a stored 5 means BrightnessAdjustment 0, and a
            // stored 8 means +3.
            if (BrightnessAdjustment != Convert.ToInt32(colorAdjustStruct.brightnessNum) - 5)
            {
                return true;
            }
            return false;
        }

        public void CheckUserAdjustment(Action<bool> completed)
        {
            // A photo or text adjustment that is switched on but has no curve selected is
            // incomplete, and the user must confirm before going on.
            if ((IsUserAdjustmentPhotoChecked && string.IsNullOrEmpty(UserAdjustmentPhotoCurveName)) ||
                (IsUserAdjustmentTextChecked && string.IsNullOrEmpty(UserAdjustmentTextCurveName)))
            {

                // The reply comes back asynchronously, so the caller learns the outcome only
                // through completed, never by the return value.
                AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    // No means the user accepts turning off the incomplete adjustments; only the
                    // ones that are still incomplete are switched off.
                    if (e.result == AsyncMessageResult.No)
                    {
                        if (IsUserAdjustmentPhotoChecked && string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
                        {
                            // The flag is written on the model directly, so this view model raises
                            // no property change for it; only the command states are refreshed.
                            _model.IsUserAdjustmentPhotoChecked = false;
                            this.PhotoSelectCmd.RaiseCanExecuteChanged();
                            this.PhotoEditCmd.RaiseCanExecuteChanged();
                        }
                        if (IsUserAdjustmentTextChecked && string.IsNullOrEmpty(UserAdjustmentTextCurveName))
                        {
                            _model.IsUserAdjustmentTextChecked = false;
                            this._textSelectCmd.RaiseCanExecuteChanged();
                            this._textEditCmd.RaiseCanExecuteChanged();
                        }
                        completed(true);
                    }
                    else
                    {
                        //rivProgressFactory need to be taken care here,
                        //if called from ColorAdjustment Dialog close event 
                        if (_model.rivProgressFactory != null)
                        {
                            // AutoClose is set only around the Close call so the progress dialog
                            // may close now, then reset so later closes are still held back.
                            _model.rivProgressFactory.AutoClose = true;
                            ((Window)_model.rivProgressFactory.DialogView).Close();
                            _model.rivProgressFactory.AutoClose = false;
                        }
                        // false tells the caller to stop, since the user chose to go back and pick
                        // a curve.
                        completed(false);
                    }

                }, "RasterImageViewer_Save_Msg");

                // The CMYK check below is skipped while a photo or text question is open; its
                // answer alone decides completion.
                return;
            }

            //For CMYK Color Correction
            if (this.IsCMYKColorCorrectionChecked &&
                string.IsNullOrEmpty(this.CmykDeviceLinkProfile)
                && base.Model.CmykProfileType == 0)
            {
                // CMYK correction that is on without a device link profile counts as incomplete
                // only when CmykProfileType is 0.
                AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.No)
                    {
                        //registered points must be cleared before the correction is turned off
                        if (base.Model._registerPointDict.Count > 0)
                        {
                            // A second question asks before registered points are deleted, because
                            // turning correction off this way clears all of them.
                            AsyncMessage.ShowMessageQuestion(delegate(object registerSender, AsyncMessageNotifyEventArgs registerEvt)
                            {
                                if (registerEvt.result == AsyncMessageResult.No)
                                {
                                    // Points are deleted before the flag is cleared and
                                    // SetCmykCorrection is sent, so the device is never left with
                                    // points for a correction that is off.
                                    DeleteRegisterPointList(this);
                                    base.Model._isCMYKColorCorrectionChecked = false;
                                    OnPropertyChanged("IsCMYKColorCorrectionChecked");
                                    if (!base.Model.SetCmykCorrection(this.PageNo))
                                    {
                                        Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", JobId.ToString());
                                        // After a failure completed(false) is called, and the code
                                        // then goes on to call completed(true) as well, so the
                                        // callback can run twice.
                                        completed(false);
                                    }
                                    DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                                    DeviceLinkEditCmd.RaiseCanExecuteChanged();
                                    completed(true);
                                }
                                else
                                {
                                    if (_model.rivProgressFactory != null)
                                    {
                                        _model.rivProgressFactory.AutoClose = true;
                                        ((Window)_model.rivProgressFactory.DialogView).Close();
                                        _model.rivProgressFactory.AutoClose = false;
                                    }
                                    completed(false);
                                }
                            }, "rasterImageViewer_RegisterPoint_ClearAll");
                            // The plain turn-off path below must not run as well; the nested
                            // answer finishes the work.
                            return;
                        }

                        // With no registered points there is nothing to clear, so correction is
                        // turned off at once.
                        base.Model._isCMYKColorCorrectionChecked = false;
                        OnPropertyChanged("IsCMYKColorCorrectionChecked");
                        if (!base.Model.SetCmykCorrection(this.PageNo))
                        {
                            Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", JobId.ToString());
                            completed(false);
                        }
                        DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                        DeviceLinkEditCmd.RaiseCanExecuteChanged();
                        completed(true);
                    }
                    else
                    {
                        //rivProgressFactory need to be taken care here,
                        //if called from ColorAdjustment Dialog close event 
                        if (_model.rivProgressFactory != null)
                        {
                            _model.rivProgressFactory.AutoClose = true;
                            ((Window)_model.rivProgressFactory.DialogView).Close();
                            _model.rivProgressFactory.AutoClose = false;
                        }
                        completed(false);
                    }

                }, "RasterImageViewer_Save_CMYK_Msg");
            }
            else
            {
                // Nothing is incomplete, so the caller may go on right away.
                completed(true);
            }
        }

        public void ShowNotExistQuestion(String notExistCurveName)
        {
            AsyncMessage.ShowMessageQuestion(delegate(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
            {
                if (msg_e.result == AsyncMessageResult.No)
                {
                    // No means falling back to default TRC settings and default points because the
                    // named curve no longer exists.
                    base.Model.SetDefaultTrcProperty();
                    base.Model.SetDefaultPointDict();
                    this.IsPageAreaEnabled = true;
                    this.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                    IsFromlUserTrcProp = true;
                    IsModeless = false;
                    // Fresh finisher data is loaded before the points are recomputed against the
                    // default settings.
                    base.Model.GetMiniFinisherData();
                    foreach (int key in base.Model._registerPointDict.Keys)
                    {
                        //find info from list
                        List<ColorAdjustmentItemModel> colorAdjustmentItem = new List<ColorAdjustmentItemModel>();
                        // Only the first item found for a point is used; points with no item are
                        // skipped.
                        colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => cad.PointNum == key).ToList();

                        if (colorAdjustmentItem.Count > 0)
                        {
                            //if update miniFinisher information is failed, stop there
                            if (!base.Model.UpdateEditPointDataForAllPoint(key, base.Model._registerPointDict[key], colorAdjustmentItem[0], false))
                            {
                                // A failed finisher update stops the loop, so the remaining points
                                // keep their old data.
                                break;
                            }

                            //just prepare colorinfo data, because miniFinisher infomation has been updated just now. We don't need update it again.
                            if (!base.Model.UpdateCorrectedColorInfo(key, base.Model._registerPointDict[key], colorAdjustmentItem[0], 0))
                            {
                                break;
                            }
                        }
                    }

                    //Clear the curvename data in model
                    base.Model.UserAdjustmentCurveName = string.Empty;
                    // Both branches leave the page area enabled and no dialog open, then refresh
                    // which adjustment commands can be used.
                    SetColorAdjustCommandsSelectable();
                }
                else
                {
                    // Yes keeps the current settings and only closes the opening state.
                    this.IsPageAreaEnabled = true;
                    this.OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                    IsFromlUserTrcProp = true;
                    IsModeless = false;
                    SetColorAdjustCommandsSelectable();
                }
            }, "riv_user_adjust_not_found_question", notExistCurveName);

        }

        /// <summary>
        /// Commands are refreshed only for adjustments that are now off, so their select and edit
        /// buttons turn disabled.
        /// </summary>
        private void UserAdjustmentIsOffRefreshButtonStatus()
        {
            if (!IsUserAdjustmentPhotoChecked)
            {
                PhotoSelectCmd.RaiseCanExecuteChanged();
                PhotoEditCmd.RaiseCanExecuteChanged();
            }
            if (!IsUserAdjustmentTextChecked)
            {
                this._textSelectCmd.RaiseCanExecuteChanged();
                this._textEditCmd.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// A snapshot is taken so the settings can be restored if the environment change is
        /// rejected.
        /// </summary>
        public EnvironmentSettingSaved SaveEnvironmentSettingVaule(RasterImageViewerVM vm)
        {
            EnvironmentSettingSaved settingSavedInfo = new EnvironmentSettingSaved()
            {
                OldResolution = AppSettings.Current.RIVImageResolution,
                OldBackGroundColor = AppSettings.Current.RIVPreviewBackgroundColor,
                OldNavigatorColor = AppSettings.Current.RIVNavigatorBorderColor,
                OldSpTonerColorFront = vm.Model.RivSTColorFront,
                OldSpTonerColorBack = vm.Model.RivSTColorBack
            };

            return settingSavedInfo;
        }

        public void GetSavedEnvironmentSettingVaule(RasterImageViewerVM vm, EnvironmentSettingSaved settingSavedInfo)
        {
            // Resolution is always put back; the colours are restored only after the
            // environment-setting error status.
            AppSettings.Current.RIVImageResolution = settingSavedInfo.OldResolution;

            if (vm.Model.MemoryMsgErrorResult == RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING_ERROR)
            {
                AppSettings.Current.RIVPreviewBackgroundColor = settingSavedInfo.OldBackGroundColor;
                AppSettings.Current.RIVNavigatorBorderColor = settingSavedInfo.OldNavigatorColor;
                vm.Model.RivSTColorFront = settingSavedInfo.OldSpTonerColorFront;
                vm.Model.RivSTColorBack = settingSavedInfo.OldSpTonerColorBack;

                // The view copies are set from AppSettings after restoring, so the preview shows
                // the restored colours.
                vm.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                vm.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
            }
        }
        #endregion
        #region Property
        public bool IsPageAdjustmentChecked
        {
            get
            {
                return base.Model.IsPageAdjustmentChecked;
            }
            set
            {
                // Switching page adjustment on first sets the user adjustment flags, then stores
                // the page flag.
                if (value)
                {
                    SetUserAdjustmentChecked();
                }
                base.Model.IsPageAdjustmentChecked = value;
                SetColorAdjustCommandsSelectable();
            }
        }


        public bool IsUserAdjustmentPhotoAndTextChecked
        {
            get
            {
                return _model.IsUserAdjustmentPhotoAndTextChecked;

            }
            set
            {
                // A progress dialog is shown before the work; every path must call
                // CancelRIVProgressFactory or reach an async update that closes it.
                base.Model.ShowRIVProgressFactory(0, false);
                _model.IsUserAdjustmentPhotoAndTextChecked = value;
                _textSelectCmd.RaiseCanExecuteChanged();
                _textEditCmd.RaiseCanExecuteChanged();
                // Text adjustment can be edited only while the combined photo-and-text mode is
                // off.
                IsUserAdjustmentTextEnable = !value;

                // Leaving combined mode with a text curve selected needs a check that the text
                // curve still exists on the device.
                if (!value && IsUserAdjustmentTextChecked && !string.IsNullOrEmpty(this.UserAdjustmentTextCurveName))
                {
                    // Get profile type info
                    PropDict param = new PropDict();
                    // The first device in DeviceInfo.Items is queried; an empty list would throw
                    // here.
                    param.Set<uint>("iotId", DeviceInfo.Items[0].Id);
                    param.Set<string>("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID);
                    param.Set<string>("ProfileName", this.UserAdjustmentTextCurveName);

                    ResourceProxy.GetProfilePathInfo(param, (getProfilePathInfoResult, propDict) =>
                        {
                            if (getProfilePathInfoResult == ResourceResult.ProfileNotExist)
                            {
                                // The progress dialog is closed before the question so it does not
                                // hide the message.
                                base.Model.CancelRIVProgressFactory();
                                AsyncMessage.ShowMessageQuestion(delegate(object msg_sender, AsyncMessageNotifyEventArgs msg_e)
                                {
                                    if (msg_e.result == AsyncMessageResult.No)
                                    {
                                        base.Model.SetDefaultTrcProperty();
                                        base.Model.SetDefaultPointDict();
                                        // The synchronous update is used here because the progress
                                        // dialog is already closed.
                                        UpdatePointInfoForPhotoAndTextChecked(value);

                                        //refresh button status
                                        SetColorAdjustCommandsSelectable();
                                    }
                                    else
                                    {
                                        // Yes keeps combined mode on and the text controls
                                        // disabled, undoing the setter's change.
                                        _model.IsUserAdjustmentPhotoAndTextChecked = true;
                                        IsUserAdjustmentTextEnable = false;
                                        SetColorAdjustCommandsSelectable();
                                    }
                                }, "riv_user_adjust_not_found_question", this.UserAdjustmentTextCurveName);
                            }
                            else
                            {
                                UpdatePointInfoForPhotoAndTextCheckedAsync(value);
                            }
                        });
                }
                else
                {
                    // Any other case recomputes the points asynchronously, and the progress dialog
                    // closes when that ends.
                    UpdatePointInfoForPhotoAndTextCheckedAsync(value);
                }
            }
        }

        /// <summary>
        /// print and preview
        /// for update textbox content
        /// </summary>
        public string UserAdjustmentPhotoCurveName
        {
            get
            {
                // Reading the name clears the changed flag once and refreshes the edit command, so
                // the bound text box also drives the button state.
                if (IsUserAdjustmentPhotoCurveNameChanged)
                {
                    IsUserAdjustmentPhotoCurveNameChanged = false;
                    _photoEditCmd.RaiseCanExecuteChanged();
                }
                return _model.UserAdjustmentPhotoCurveName;
            }
            set
            {
                _model.UserAdjustmentPhotoCurveName = value;
                OnPropertyChanged("UserAdjustmentPhotoCurveName");

            }
        }
        public string UserAdjustmentTextCurveName
        {
            get
            {
                if (IsUserAdjustmentTextCurveNameChanged)
                {
                    IsUserAdjustmentTextCurveNameChanged = false;
                    _textEditCmd.RaiseCanExecuteChanged();
                }
                return _model.UserAdjustmentTextCurveName;
            }
            set
            {
                _model.UserAdjustmentTextCurveName = value;
                OnPropertyChanged("UserAdjustmentTextCurveName");
            }
        }

        public double PagePreViewImageWidth { get { return _model.PagePreViewImageWidth; } }
        public double PagePreViewImageHeight { get { return _model.PagePreViewImageHeight; } }
        public BitmapSource PagePreViewImage { get { return _model.PagePreViewImage; } }

        public Cursor RIVPageCursor
        {
            get
            {
                return base.Model.RIVPageCursor;
            }
            set
            {
                base.Model.RIVPageCursor = value;
            }
        }

        public BitmapScalingMode PreviewScalingMode
        {
            get { return _previewScalingMode; }
            set
            {
                _previewScalingMode = value;
                OnPropertyChanged("PreviewScalingMode");
            }
        }

        public PointNumTreeCommand PointNumTreeCmd
        {
            get
            {
                // Commands are created lazily on first access and then reused.
                return _pointNumTreeCmd ?? (this._pointNumTreeCmd = new PointNumTreeCommand());
            }
        }

        public PointNumCommand PointNumCmd
        {
            get
            {
                return _pointNumCmd ?? (this._pointNumCmd = new PointNumCommand());
            }
        }

        public DeletePointCommand DeletePointCmd
        {
            get
            {
                return _deletePointCmd ?? (this._deletePointCmd = new DeletePointCommand());
            }
        }

        public RegistPointCommand RegistPointCmd
        {
            get
            {
                return _registPointCmd ?? (this._registPointCmd = new RegistPointCommand());
            }
        }
        #endregion

        #region Private Method

        /// <summary>
        /// Photo Checked, Text non Checked. Update point for photo adjustment to map
        /// </summary>
        private void UpdatePointInfoForPhotoChecked()
        {

            //Get miniFinisher data
            if (!base.Model.GetMiniFinisherData())
            {
                return;
            }

            foreach (int key in base.Model._registerPointDict.Keys)
            {

                //find info from list
                List<ColorAdjustmentItemModel> colorAdjustmentItem = FindListFromColorDataForPhoto(key);

                //update colorinfo failed. stop common update process
                if (!UpdateColorInfoForPhotoOrText(key, colorAdjustmentItem, 0))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Photo Checked, Text non Checked. Update point for photo adjustment to map. It's async task 
        /// </summary>
        private void UpdatePointInfoForPhotoCheckedAsync()
        {
            //Get miniFinisher data Async
            base.Model.GetMiniFinisherDataAsync(delegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                // When the async read fails the progress dialog is not cancelled here.
                if (!base.Model.MiniFinisherAsyncResult)
                {
                    return;
                }

                // The loop stops at the first failed point, and later points are not updated.
                foreach (int key in base.Model._registerPointDict.Keys)
                {

                    //find info from list
                    List<ColorAdjustmentItemModel> colorAdjustmentItem = FindListFromColorDataForPhoto(key);

                    //update colorinfo failed. stop common update process
                    if (!UpdateColorInfoForPhotoOrText(key, colorAdjustmentItem, 0))
                    {
                        break;
                    }
                }
                // The progress dialog is closed only after every point is processed or the loop
                // has stopped.
                base.Model.CancelRIVProgressFactory();
            }
            , true, false, false);
        }

        /// <summary>
        /// Find point for photo adjustment 
        /// </summary>
        /// <param name="key">points num</param>
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForPhoto(int key)
        {
            //find info from list
            List<ColorAdjustmentItemModel> colorAdjustmentItem = new List<ColorAdjustmentItemModel>();

            // Page adjustment matches items of the current page with either photo or text
            // attribute; the other branches match non-page items only.
            if (this.IsPageAdjustmentChecked)
            {
                colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => (
                    cad.PointNum == key
                    && (cad.Page.Equals(PageNo.ToString()))
                    && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute)
                    || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))).ToList();
            }
            else if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_BUILD_JOB_TYPE0101)
            {
                // if build job, need to find right page information.
                colorAdjustmentItem = FindBuildJobListForPhotoChecked(key);
            }
            else if (this.IsUserAdjustmentPhotoAndTextChecked)
            {
                colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => (
                    cad.PointNum == key
                    && !cad.IsPageAdjustmentChecked
                    && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute)
                    || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))).ToList();
            }
            else
            {
                colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => (
                    cad.PointNum == key
                    && !cad.IsPageAdjustmentChecked
                    && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute))).ToList();
            }
            return colorAdjustmentItem;
        }

        /// <summary>
        ///  Find point list for buildjob when photo checked only
        /// </summary>
        /// <param name="key">points number</param>
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindBuildJobListForPhotoChecked(int key)
        {
            List<ColorAdjustmentItemModel> colorAdjustmentItem = new List<ColorAdjustmentItemModel>();
            //if user click "overwrite" button, only list the Photo image items
            if (_model.IsImageUserAdjustOverwrite)
            {
                colorAdjustmentItem = FindListAfterUserOverwriteForPhoto(key);
            }
            else
            {
                colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => (
                    cad.PointNum == key
                    && !cad.IsPageAdjustmentChecked
                    && cad.BuildMemberId == _model.BuildMemberId
                    && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute))).ToList();

                // In combined mode text items count as a fallback only when no photo item exists
                // for this member.
                if (colorAdjustmentItem.Count == 0 && this.IsUserAdjustmentPhotoAndTextChecked)
                {
                    colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => (
                        cad.PointNum == key
                        && !cad.IsPageAdjustmentChecked
                        && cad.BuildMemberId == _model.BuildMemberId
                        && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))).ToList();
                }
            }

            return colorAdjustmentItem;
        }


        /// <summary>
        /// Find point list for buildjob when photo checked only, and user click 'overwrite' button.
        /// </summary>
        /// <param name="key">points num</param> 
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindListAfterUserOverwriteForPhoto(int key)
        {
            //find photo info after user's overwrite
            List<ColorAdjustmentItemModel> colorAdjustmentItem = new List<ColorAdjustmentItemModel>();
            colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => (
                cad.PointNum == key
                && !cad.IsPageAdjustmentChecked
                && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute))).ToList();

            // Text items are used only when no photo item exists.
            if (colorAdjustmentItem.Count == 0)
            {
                colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => (
                    cad.PointNum == key
                    && !cad.IsPageAdjustmentChecked
                    && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))).ToList();

                //color image mode is photo mode. remove text image point
                if (colorAdjustmentItem.Count > 0 && !string.IsNullOrEmpty(colorAdjustmentItem[0].Page)
                    && !_model.GetColorImgSettingToTextFlg(colorAdjustmentItem[0].Page))
                {
                    colorAdjustmentItem.Clear();
                }
            }
            return colorAdjustmentItem;
        }


        /// <summary>
        /// Photo Checked and Text checked, Update point for photo and text adjustment to map
        /// </summary>
        /// <param name="value">index for method's action; 0:add; 1:delete</param>
        private void UpdatePointInfoForPhotoAndTextChecked(bool value)
        {

            //Get miniFinisher data
            base.Model.GetMiniFinisherData();

            foreach (int key in base.Model._registerPointDict.Keys)
            {
                //find info from list for Photo Or Text
                List<ColorAdjustmentItemModel> colorAdjustmentItem = FindListFromColorDataForPhotoAndText(key);

                UpdateColorInfoForPhotoAndText(value, key, colorAdjustmentItem);
            }
        }

        /// <summary>
        /// Photo Checked and Text checked, Update point for photo and text adjustment to map. It's async task 
        /// </summary>
        /// <param name="value">index for method's action; 0:add; 1:delete</param>
        private void UpdatePointInfoForPhotoAndTextCheckedAsync(bool value)
        {
            //Get miniFinisher data Async
            base.Model.GetMiniFinisherDataAsync(delegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                // Every point is processed whether the async read worked or not, and failures do
                // not stop the loop.
                foreach (int key in base.Model._registerPointDict.Keys)
                {
                    //find info from list for Photo Or Text
                    List<ColorAdjustmentItemModel> colorAdjustmentItem = FindListFromColorDataForPhotoAndText(key);

                    UpdateColorInfoForPhotoAndText(value, key, colorAdjustmentItem);
                }
                base.Model.CancelRIVProgressFactory();
            }
            , true, false, false);
        }
        #endregion
    }
}
