/*
 * Runs the raster image viewer dialog's colour work for the current page: it checks the user
 * settings, records page colour adjustments, saves the raster image, backs up and restores viewer
 * settings and refreshes the preview. Apply chains CheckUserAdjustment, SaveColorAdjust and
 * SaveRasterImage through completion callbacks, and a stage runs only when the stage before it
 * reports true. Any refusal, failure or "No" answer ends in completed(false). State lives in the
 * shared model: the per-page original-adjustment dictionary, the registered points, the progress
 * dialog factory and the async fetch result. Commands and properties mostly pass through to that
 * model and refresh command can-execute state when flags change.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using Microsoft.VisualBasic.Devices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Raster Image Viewer
    /// ViewModel
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RasterImageViewerVM(RasterImageViewerModel model)
            : base(model)
        {
            // The commands come first: InitVariable checks the colour setting, whose setter
            // refreshes the switch command.
            this.InitButtonCommand();
            this.InitVariable(model);
            this.SetPointColorDict();
            this.SetPointNumColorDict();
            this.InitMagnificationDict();
            this.InitMagnificationSelectionDict();
            this.InitPreViewImageRotationAngleDict();
        }

        /// <summary>
        /// 適用
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // モードレス
            if (this.IsModeless)
            {
                // ユーザー調整の画面を開いている場合
                if (OPENING_DIALOG_TYPE.USER_TRC_OPENING == this.OpeningType)
                {
                    // エラーメッセージを表示する
                    AsyncMessage.ShowErrorMessage(null, "rasterImageViewer_userTrcNoClose_error");
                }
                else if (OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING == this.OpeningType)
                {
                    // エラーメッセージを表示する
                    AsyncMessage.ShowErrorMessage(null, "rasterImageViewer_deviceLinkNoClose_error");
                }
                // 適用しない
                completed(false);
                // In modeless mode the save chain never runs: the request is refused even when the
                // opening type matches neither branch, and in that case no message is shown.
                return;
            }

            // Order matters: CheckUserAdjustment may ask the user and switch off user adjustments
            // with no curve, or switch off CMYK correction, before SaveColorAdjust compares the
            // page settings, so the recorded state reflects those changes.
            CheckUserAdjustment((res) =>
            {
                // 有効
                if (res == true)
                {
                    // 適用
                    SaveColorAdjust((result) =>
                    {
                        // 有効
                        if (result == true)
                        {
                            // ラスター画像を保存する
                            SaveRasterImage((ret) =>
                            {
                                // Three outcomes: a changed save shows an information message and
                                // reports true only after that message is dismissed; an unchanged
                                // save depends on the model's delete result; any other status
                                // refuses the apply.
                                if(ret == RIV_STATUS.RIV_END_CHANGE)
                                {
                                    // 処理が終了した旨のメッセージを表示する
                                    AsyncMessage.ShowInformationMessage((sender, e) =>
                                    {
                                        // 適用する
                                        completed(true);
                                    }
                                    , "RasterImageViewer_Save_Finish");
                                }
                                else if (ret == RIV_STATUS.RIV_END_UNCHANGE)
                                {
                                    // SaveRasterDeleteResult is read through the model type, not
                                    // the instance, so it is shared state that outlives this call.
                                    if (RasterImageViewerModel.SaveRasterDeleteResult == JobPropServiceResult.STOP)
                                    {
                                        completed(false);
                                        // Reset to OK only after the callback has run, so the
                                        // callback still sees STOP, and the next Apply is not
                                        // blocked by a stale STOP.
                                        RasterImageViewerModel.SaveRasterDeleteResult = JobPropServiceResult.OK;
                                    }
                                    else
                                    {
                                        completed(true);
                                    }
                                }
                                else
                                {
                                    // 適用しない
                                    completed(false);
                                }
                            });
                        }
                        // 適用しない
                        else
                        {
                            completed(false);
                        }
                    });
                }
                // 適用しない
                else
                {
                    completed(false);
                }
                return;
            });
        }

        /// <summary>
        /// ページごとの色調整情報の保持を更新する
        /// </summary>
        public void SaveColorAdjust(Action<bool> complete)
        {
            // Created on first use; it maps page number to that page's stored original adjustment
            // record.
            if (_model._orgColorAdjustDic == null)
                _model._orgColorAdjustDic = new Dictionary<int, ORG_PAGETRC_INFO_T>();

            // A page that already has an entry is handed to RemoveExistPage. A new entry is added
            // only when page adjustment is on, so a page with no entry and adjustment off records
            // nothing and still succeeds.
            if (_model._orgColorAdjustDic.ContainsKey(PageNo))
                RemoveExistPage(complete);
            else
            {
                if (IsPageAdjustmentChecked)
                    AddNewPage(complete);
                else
                    complete(true);
            }
        }

        private void RemoveExistPage(Action<bool> complete)
        {
            // An existing entry is kept when the current UI settings differ from its stored
            // pageTrcInfo. It is removed only when they match again. Example: page 3 is stored
            // with brightness 7 and the slider shows 2, so the values match and the entry for page
            // 3 is dropped.
            if (IsPageColorAdjustChanged(_model._orgColorAdjustDic[PageNo].pageTrcInfo))
            {
                complete(true);
                return;
            }

            _model._orgColorAdjustDic.Remove(PageNo);

            if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_ACCOUNT_TYPE_GENERAL &&
                _model._orgColorAdjustDic.ContainsKey(PageNo))
            {
                _model._orgColorAdjustDic.Remove(PageNo);
            }
            // Every path of RemoveExistPage reports success.
            complete(true);
        }

        private void AddNewPage(Action<bool> complete)
        {
            int tmpPageNo = PageNo;

            // GetTrcInfoData must return true before _trcInfoStruct is read; the page is stored
            // only when that fetch succeeds and the current settings differ from it.
            if (_model.GetTrcInfoData(tmpPageNo) && IsPageColorAdjustChanged(_model._trcInfoStruct))
            {
                ORG_PAGETRC_INFO_T item = new ORG_PAGETRC_INFO_T();
                item.pageTrcInfo = _model._trcInfoStruct;
                // The member ID is filled in only for general account jobs; for other job types it
                // stays at the struct default.
                if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_ACCOUNT_TYPE_GENERAL)
                    item.memberID = BuildMemberId;

                // Add would throw on a duplicate key, but SaveColorAdjust only calls AddNewPage
                // when the page is absent.
                _model._orgColorAdjustDic.Add(PageNo, item);
            }

            // Reports success even when the fetch failed or nothing changed, so the save chain
            // continues.
            complete(true);
        }

        /// <summary>
        /// ページ色調整の必要・不要を判断するメソッド
        /// </summary>
        /// <returns>判定結果</returns>
        public bool IsPageColorAdjustChanged(XYZ_PAGETRC_INFO_T colorAdjustStruct)
        {
            // ページ色調整
            if (IsPageAdjustmentChecked != Convert.ToBoolean(colorAdjustStruct.adjustPerPage))
            {
                // Stored integer flags go through Convert.ToBoolean, so any nonzero value counts
                // as on. The checks run in a fixed order and return at the first difference.
                return true;
            }
            // ユーザー調整適用(写真)
            if (IsUserAdjustmentPhotoChecked != Convert.ToBoolean(colorAdjustStruct.imgUacApply))
            {
                return true;
            }
            // ユーザー調整(写真)
            if (!UserAdjustmentPhotoCurveName.Equals(_model.ConvertSbyteToString(colorAdjustStruct.imgUacRscName)))
            {
                // The stored name is an sbyte buffer that the model turns into a string, and
                // string.Equals compares ordinally and case-sensitively.
                return true;
            }
            // ユーザー調整を写真と文字の両方に適用
            if (IsUserAdjustmentPhotoAndTextChecked != Convert.ToBoolean(colorAdjustStruct.colorImgSettingToText))
            {
                return true;
            }
            // ユーザー調整適用(文字)
            if (IsUserAdjustmentTextChecked != Convert.ToBoolean(colorAdjustStruct.textUacApply))
            {
                return true;
            }
            // ユーザー調整(文字)
            if (!UserAdjustmentTextCurveName.Equals(_model.ConvertSbyteToString(colorAdjustStruct.textUacRscName)))
            {
                return true;
            }
            // 明暗
            if (BrightnessAdjustment != Convert.ToInt32(colorAdjustStruct.brightnessNum) - 5)
            {
                // The stored brightness is offset by 5 from the slider value: a stored 5 matches a
                // slider value of 0, and a stored 8 matches 3. Any other pairing counts as
                // changed.
                return true;
            }

            // False only when all seven compared fields match the stored record.
            return false;
        }

        /// <summary>
        /// ユーザー調整とCMYK補正の調整データ新規保持・クリアを判断するメソッド
        /// </summary>
        /// <param name="completed">判断結果の通知先</param>
        public void CheckUserAdjustment(Action<bool> completed)
        {
            // ユーザー調整(写真・文字)有効
            if ((IsUserAdjustmentPhotoChecked && (string.IsNullOrEmpty(UserAdjustmentPhotoCurveName)))
                || (IsUserAdjustmentTextChecked && (string.IsNullOrEmpty(UserAdjustmentTextCurveName))))
            {
                // メッセージを表示して確認する
                AsyncMessage.ShowMessageQuestion((sender, e) =>
                {
                    // Reached when a photo or text user adjustment is on with no curve name. "Yes"
                    // turns off the empty adjustments and continues; "No" aborts the save.
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // Each side is tested again, so only the side that is on with an empty
                        // name is cleared. Example: photo on with no name and text on with a curve
                        // means only photo is switched off. The flag is written on the model, not
                        // through this view model's property.
                        if (IsUserAdjustmentPhotoChecked && (string.IsNullOrEmpty(UserAdjustmentPhotoCurveName)))
                        {
                            _model.IsUserAdjustmentPhotoChecked = false;
                            PhotoSelectCmd.RaiseCanExecuteChanged();
                            PhotoEditCmd.RaiseCanExecuteChanged();
                        }
                        if (IsUserAdjustmentTextChecked && (string.IsNullOrEmpty(UserAdjustmentTextCurveName)))
                        {
                            _model.IsUserAdjustmentTextChecked = false;
                            _textSelectCmd.RaiseCanExecuteChanged();
                            _textEditCmd.RaiseCanExecuteChanged();
                        }

                        completed(true);
                    }
                    else
                    {
                        // AutoClose is set true only around Close and then set back to false, so
                        // the progress dialog can be closed here without changing its later
                        // behaviour.
                        if (this._model?.rivProgressFactory != null)
                        {
                            this._model.rivProgressFactory.AutoClose = true;
                            _model.rivProgressFactory.DialogView.Close();
                            this._model.rivProgressFactory.AutoClose = false;
                        }

                        completed(false);
                        return;
                    }
                }
                , "RasterImageViewer_Save_Msg");
            }
            // CMYK補正有効
            else if (IsCMYKColorCorrectionChecked && string.IsNullOrEmpty(CmykDeviceLinkProfile) && _model.CmykProfileType == 0)
            {
                // メッセージを表示して確認する
                AsyncMessage.ShowMessageQuestion((sender, e) =>
                {
                    // Reached only when no empty user adjustment is found, CMYK correction is on,
                    // no device-link profile name is set and the profile type is 0. At most one of
                    // the two questions is asked per call.
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // レジストポイントが登録済
                        if (_model._registerPointDict.ToList().Count > 0)
                        {
                            // With registered points present, a second confirmation is needed
                            // because turning correction off clears all of them.
                            AsyncMessage.ShowMessageQuestion((registerSender, registerEvt) =>
                            {
                                if (registerEvt.result == AsyncMessageResult.Yes)
                                {
                                    // 登録されているレジストポイントを削除する
                                    DeleteRegisterPointList(this);
                                    // 登録ポイントがないので、無効
                                    _model._isCMYKColorCorrectionChecked = false;
                                    // UI更新
                                    OnPropertyChanged("IsCMYKColorCorrectionChecked");

                                    // CMYK補正を設定する
                                    if (_model.SetCmykCorrection(PageNo) != true)
                                    {
                                        // If the model cannot apply the correction for this page,
                                        // the save stops with the checkbox already off; the error
                                        // is logged with the job ID.
                                        Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", JobId.ToString());
                                        // Raster Image Viewerを表示する
                                        completed(false);
                                        return;
                                    }

                                    // コマンド実施可否文制御
                                    DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                                    // Device-link commands depend on the correction flag, so they
                                    // are re-evaluated after it is cleared.
                                    DeviceLinkEditCmd.RaiseCanExecuteChanged();
                                    // 更新反映
                                    completed(true);
                                    return;
                                }
                                else
                                {
                                    // Declining the clear-all question closes the progress dialog
                                    // the same way as the outer "No" and aborts the save.
                                    if (this._model?.rivProgressFactory != null)
                                    {
                                        this._model.rivProgressFactory.AutoClose = true;
                                        _model.rivProgressFactory.DialogView.Close();
                                        this._model.rivProgressFactory.AutoClose = false;
                                    }

                                    completed(false);
                                    return;
                                }
                            }
                            , "rasterImageViewer_RegisterPoint_ClearAll");
                        }
                        else
                        {
                            // 登録ポイントがないので、無効
                            _model._isCMYKColorCorrectionChecked = false;
                            // UI更新
                            OnPropertyChanged("IsCMYKColorCorrectionChecked");

                            // CMYK補正を設定する
                            if (_model.SetCmykCorrection(PageNo) != true)
                            {
                                // Same failure handling as the path with registered points; here
                                // no points existed to delete.
                                Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", JobId.ToString());
                                // Raster Image Viewerを表示する
                                completed(false);
                                return;
                            }

                            // コマンド実施可否文制御
                            DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                            // Same command refresh as the path with registered points, since the
                            // correction flag was cleared here too.
                            DeviceLinkEditCmd.RaiseCanExecuteChanged();
                            // 更新反映
                            completed(true);
                            return;
                        }
                    }
                    else
                    {
                        // Declining the CMYK question leaves correction on, closes the progress
                        // dialog and aborts the save.
                        if (this._model?.rivProgressFactory != null)
                        {
                            this._model.rivProgressFactory.AutoClose = true;
                            _model.rivProgressFactory.DialogView.Close();
                            this._model.rivProgressFactory.AutoClose = false;
                        }

                        completed(false);
                        return;
                    }
                }
                , "RasterImageViewer_Save_CMYK_Msg");
            }
            else
            {
                // 更新反映を
                completed(true);
            }
        }

        /// <summary>
        /// Asks whether to reset when a named user curve could not be found. Either answer leaves
        /// the opening mode and re-enables page editing. "Yes" also resets the curve and the
        /// points, reloads the page data and refreshes every registered point.
        /// </summary>
        public void ShowNotExistQuestion(string notExistCurveName)
        {
            AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
            {
                if (msg_e.result == AsyncMessageResult.Yes)
                {
                    // 第1トーンカーブ(プロパティ)を初期化する
                    _model.SetDefaultTrcProperty();
                    // レジストポイントを初期化する
                    _model.SetDefaultPointDict();

                    // ページ調整操作可能
                    IsPageAreaEnabled = true;
                    // This state reset is repeated in the "No" branch, so the dialog returns to
                    // normal modal page editing whatever the user answers.
                    OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                    IsFromlUserTrcProp = true;
                    IsModeless = false;
                    // ページ（現在ページ）の色調整情報を読み直し
                    _model.GetMiniFinisherData();

                    // Each registered point uses the first ColorAdjustmentData row with the same
                    // PointNum; points without a row are skipped. The first failed update stops
                    // the loop, and later points keep their old values.
                    foreach (int key in _model._registerPointDict.Keys)
                    {
                        // The empty list is replaced at once by the filtered result.
                        List<ColorAdjustmentItemModel> result = new List<ColorAdjustmentItemModel>();
                        result = ColorAdjustmentData.Where(cad => cad.PointNum == key).ToList();

                        if (result.Count > 0)
                        {
                            // 読み直した（QWの保持していたレジストポイントの色調整情報）、
                            // Rasterから取ってきたレジストポイントの値と色調整情報(alph・X・Y・Z)を更新
                            // 取得失敗でループ脱出
                            if (!_model.UpdateEditPointDataForAllPoint(key,
                                                                       _model._registerPointDict[key],
                                                                       result[0],
                                                                       false))
                                break;

                            // 読み直した（QWの保持していたレジストポイントの色調整情報）、
                            // Rasterから取ってきたレジストポイントの修正値を更新
                            // 取得失敗でループ脱出
                            if (!_model.UpdateCorrectedColorInfo(key,
                                                                 _model._registerPointDict[key],
                                                                 result[0],
                                                                 0))
                                break;
                        }
                    }
                    // ユーザー調整(参照ファイル名)を空にする
                    _model.UserAdjustmentCurveName = string.Empty;
                    // コマンド実施可否を更新
                    SetColorAdjustCommandsSelectable();
                }
                else
                {
                    // ページ調整操作可能
                    IsPageAreaEnabled = true;
                    // Declining keeps the current curve and point data and only leaves the opening
                    // mode.
                    OpeningType = OPENING_DIALOG_TYPE.NO_OPENING;
                    IsFromlUserTrcProp = true;
                    IsModeless = false;
                    // コマンド実施可否を更新
                    SetColorAdjustCommandsSelectable();
                }
            }
            , "riv_user_adjust_not_found_question", notExistCurveName);
        }

        /// <summary>
        /// ユーザ調整OFF時にボタン実施可否を更新する
        /// </summary>
        private void UserAdjustmentIsOffRefreshButtonStatus()
        {
            // Refreshes only the command pairs whose adjustment is off. The photo pair goes
            // through its properties; the text pair goes through the backing fields.
            if (!IsUserAdjustmentPhotoChecked)
            {
                PhotoSelectCmd.RaiseCanExecuteChanged();
                PhotoEditCmd.RaiseCanExecuteChanged();
            }

            if (!IsUserAdjustmentTextChecked)
            {
                _textSelectCmd.RaiseCanExecuteChanged();
                _textEditCmd.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// RIV起動時の環境設定を保存する
        /// </summary>
        /// <returns>保存結果</returns>
        public EnvironmentSettingSaved SaveEnvironmentSettingVaule(RasterImageViewerVM vm)
        {
            // RIVImageResolutionをバックアップ
            return new EnvironmentSettingSaved()
            {
                OldResolution = AppSettings.Current.RIVImageResolution,

                // まず、変更する前の色を保存する
                OldBackGroundColor = AppSettings.Current.RIVPreviewBackgroundColor,
                OldNavigatorColor = AppSettings.Current.RIVNavigatorBorderColor,
                OldSpTonerColorFront = vm.Model.RivSTColorFront,
                OldSpTonerColorBack = vm.Model.RivSTColorBack
            };
        }

        /// <summary>
        /// RIV起動時の環境設定を再取得する
        /// </summary>
        /// <param name="vm">RasterImageViewerVM</param>
        /// <param name="settingSavedInfo">保存された環境設定</param>
        public void GetSavedEnvironmentSettingVaule(RasterImageViewerVM vm, EnvironmentSettingSaved settingSavedInfo)
        {
            // 解像度を元に戻す
            AppSettings.Current.RIVImageResolution = settingSavedInfo.OldResolution;

            // The resolution is always restored, but the colours are restored only when the model
            // reports the environment-setting error status.
            if (vm.Model.MemoryMsgErrorResult == RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING_ERROR)
            {
                AppSettings.Current.RIVPreviewBackgroundColor = settingSavedInfo.OldBackGroundColor;
                AppSettings.Current.RIVNavigatorBorderColor = settingSavedInfo.OldNavigatorColor;
                vm.Model.RivSTColorFront = settingSavedInfo.OldSpTonerColorFront;
                vm.Model.RivSTColorBack = settingSavedInfo.OldSpTonerColorBack;
                // Reassigned from the restored settings so the view model's bound colours match
                // AppSettings again.
                vm.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                vm.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
            }
        }

        /// <summary>
        /// ページ色を更新する
        /// </summary>
        /// <param name="vm">RasterImageViewerVM</param>
        public void PageColorUpdate(RasterImageViewerVM vm)
        {
            // Progressダイアログを表示する
            vm.Model.ShowRIVProgressFactory(0, false);

            // CMYK補正が一度有効で、再び無効になったかどうか
            bool isThisCMYKCheckedChange = false;
            // Deviceリンク選択モード時
            if (vm.Model.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
            {
                // Deviceリンクの適用反映
                vm.Model.GetMiniFinisherImageFromDLPDataAsync(
                    new RasterImageViewerModel.MiniFinisherAsyncDelegate((_, e) =>
                    {
                        // Apply済みだった時のみ、Apply済み画像を描画する
                        if ((vm.Model.MiniFinisherAsyncResult == true) && (e.Cancelled == false) && (e.Error == null) &&
                            (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied.Equals(vm.CurrentPreView) == true))
                        {
                            // ページ状態 Apply済みを表示
                            vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                            // The Applied label is set again only when it was already Applied, so
                            // a successful fetch switches to the single preview only in Applied
                            // mode.
                            vm.PreViewShow = Visibility.Visible;
                            vm.PreviewsShow = Visibility.Collapsed;
                        }
                        // Progressダイアログを閉じる
                        vm.Model.CancelRIVProgressFactory();
                    }),
                    isThisCMYKCheckedChange
                    );
            }
            else
            {
                // 発色サンプルの画像及び仕上がり見本の情報を取得
                vm.Model.GetMiniFinisherDataAsync(
                    new RasterImageViewerModel.MiniFinisherAsyncDelegate((_, e) =>
                    {
                        // Apply済みだった時のみ、Apply済み画像を描画する
                        if ((vm.Model.MiniFinisherAsyncResult == true) && (e.Cancelled == false) && (e.Error == null) &&
                            (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied.Equals(vm.CurrentPreView) == true))
                        {
                            // ページ状態 Apply済みを表示
                            vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                            // Same as the device-link path. Both callbacks close the progress
                            // dialog whatever the result.
                            vm.PreViewShow = Visibility.Visible;
                            vm.PreviewsShow = Visibility.Collapsed;
                        }
                        // Progressダイアログを閉じる
                        vm.Model.CancelRIVProgressFactory();
                        return;
                    }),
                    true,
                    isThisCMYKCheckedChange,
                    false
                    );
            }

            // Unappliedモードだった場合
            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(vm.CurrentPreView) == true)
            {
                // ページレベルのIn/OUT テーブル用TRC情報を適用した表示用画像を取得
                string tempCurrentPreview = vm.CurrentPreView;
                // Assigns the value it already has; tempCurrentPreview holds it so the failure
                // path can put it back.
                vm.CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied;
                vm.Model.GetMiniFinisherOrgDataAsync(
                    new RasterImageViewerModel.MiniFinisherAsyncDelegate((_, e) =>
                    {
                        // 取得に成功した場、Unapplied画像を描画する
                        if ((vm.Model.MiniFinisherAsyncResult == true) &&
                            ((e == null) || ((e.Cancelled == false) && (e.Error == null))))
                        {
                            vm.PreViewShow = Visibility.Collapsed;
                            vm.PreviewsShow = Visibility.Visible;
                        }
                        else
                        {
                            // On failure the saved label is put back, and both preview
                            // visibilities stay as they were.
                            vm.CurrentPreView = tempCurrentPreview;
                        }

                        // Progressダイアログを閉じる
                        vm.Model.CancelRIVProgressFactory();
                        return;
                    }),
                    true,
                    isThisCMYKCheckedChange
                    );
            }
        }

        #region Prop / Cmd
        /// <summary>
        /// SpColorViewer起動ボタンの表示状態を取得する
        /// SpToner使用可能デバイスかつ64bit OSの場合に表示する
        /// </summary>
        public Visibility VisibleSpColorViewerCommand
        {
            get
            {
                // Uses only the first device entry, and both conditions must hold for the button
                // to show.
                if (DeviceInfo.Items[0].SpTonerSupported && Environment.Is64BitOperatingSystem)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// SpColorViewer起動ボタンコマンド
        /// </summary>
        private DelegateCommand _spColorViewerCmd;
        public DelegateCommand SpColorViewerCmd
        {
            get
            {
                // Created once on first read. It can execute only while special-toner use is
                // checked, and the warnings below each stop the launch.
                return this._spColorViewerCmd ?? (this._spColorViewerCmd = new DelegateCommand(
                    () =>
                    {
                        // 1200dpiモードの際は、SpColorViewerを起動せず、システム残容量不足のエラーメッセージを出す。
                        if (this.OldRIVImageResolution == RESOLUTION_1200)
                        {
                            // At 1200 dpi the launch is refused before any memory is measured.
                            AsyncMessage.ShowWarningMessage(null, 1, 1, "RasterImageViewer_spColorViewer_no_memory_warning");
                            return;
                        }

                        // 強制的にメモリ回収
                        System.GC.Collect();
                        // Collect, wait for finalizers, then collect again, so memory freed by
                        // finalizers is reclaimed before free memory is measured.
                        System.GC.WaitForPendingFinalizers();
                        System.GC.Collect();

                        // 画像サイズ
                        ulong pixelX = (ulong)this.Model.PagePreViewImage.PixelWidth;
                        ulong pixelY = (ulong)this.Model.PagePreViewImage.PixelHeight;
                        // Pixel count: for example, 10000 x 12000 gives 120,000,000, which is over
                        // the limit, so the launch is refused when the service address is
                        // loopback. Remote addresses skip this check.
                        ulong imageMemoryLength = pixelX * pixelY;
                        ulong limit = 110500504; // 画像サイズの上限値

                        // localhostで画像サイズが上限値を超える場合は、エラーメッセージを表示する
                        if (ServiceBase.GetServerAddress().IsLoopback && imageMemoryLength > limit)
                        {
                            AsyncMessage.ShowWarningMessage(null, 1, 1, "RasterImageViewer_spColorViewer_no_memory_warning");
                            return;
                        }

                        // 必要メモリ容量の計算
                        long calcSize = Model.PagePreViewImage.PixelWidth * (long)this.Model.PagePreViewImage.PixelHeight * 36 + 104857600;

                        // システムの空きメモリと比較する
                        ComputerInfo clsComputerInfo = new ComputerInfo();
                        // The comparison uses >=, so memory exactly equal to the requirement is
                        // still refused.
                        if ((ulong)calcSize >= clsComputerInfo.AvailablePhysicalMemory)
                        {
                            AsyncMessage.ShowWarningMessage(null, 1, 1, "RasterImageViewer_spColorViewer_no_memory_warning");
                            return;
                        }

                        // すべての使用チャンネルを選択されていない時、起動失敗させる
                        if ((this.Model.SpTonerUseMode == 0
                            && (!this.IsCheckedC
                             || !this.IsCheckedM
                             || !this.IsCheckedY
                             || !this.IsCheckedK
                             || !this.IsCheckedSTBack
                             || !this.IsCheckedSTFront)
                            )
                        || (this.Model.SpTonerUseMode == 1
                            && !this.IsCheckedSTFront)
                        || (this.Model.SpTonerUseMode == 2
                            && !this.IsCheckedSTBack)
                         || (!this.IsCheckedPhoto
                            || !this.IsCheckedText
                            || !this.IsCheckedGraphic))
                        {
                            // Mode 0 needs all six of C, M, Y, K, ST back and ST front checked;
                            // mode 1 needs ST front; mode 2 needs ST back. In every mode, photo,
                            // text and graphic must all be checked.
                            AsyncMessage.ShowWarningMessage(null, 1, 1, "RasterImageViewer_spColorViewer_allChannel_not_enable_warning");
                            return;
                        }

                        // SpColorViewer起動
                        this.Model.LaunchSpColorViewer(this.ImageRotationAngle);
                    },
                    () =>
                    {
                        // Can-execute depends only on the special-toner flag; the memory and
                        // channel checks run on execute.
                        return this.Model.IsUseSpTonerChecked;
                    }
                    ));
            }
        }

        /// <summary>
        /// ページ色調整(有効)
        /// </summary>
        public bool IsPageAdjustmentChecked
        {
            get
            {
                return this.Model.IsPageAdjustmentChecked;
            }
            set
            {
                // ユーザー調整の状態を設定する
                if (value)
                {
                    // SetUserAdjustmentChecked runs only when turning on, and before the model
                    // flag is stored.
                    SetUserAdjustmentChecked();
                }
                this.Model.IsPageAdjustmentChecked = value;
                // Commands are re-evaluated on both on and off.
                SetColorAdjustCommandsSelectable();
            }
        }

        /// <summary>
        /// ユーザー調整を写真と文字の両方に適用(有効)
        /// </summary>
        public bool IsUserAdjustmentPhotoAndTextChecked
        {
            get
            {
                return this._model.IsUserAdjustmentPhotoAndTextChecked;
            }

            set
            {
                // プログレスダイアログを表示する
                this.Model.ShowRIVProgressFactory(0, false);
                // The progress dialog is shown before anything else. The "file not found" path
                // closes it at once.
                this._model.IsUserAdjustmentPhotoAndTextChecked = value;
                this._textSelectCmd.RaiseCanExecuteChanged();
                this._textEditCmd.RaiseCanExecuteChanged();
                // The separate text adjustment can be edited only while the combined option is
                // off.
                this.IsUserAdjustmentTextEnable = !value;
                // Only turning the combined option off while text adjustment is on with a named
                // curve triggers the existence check; every other case goes to the delayed update
                // below.
                if (false == value && this.IsUserAdjustmentTextChecked &&
                    false == string.IsNullOrEmpty(this.UserAdjustmentTextCurveName))
                {
                    PropDict profileDict = new PropDict();
                    profileDict.Set("iotId", DeviceInfo.Items[0].Id);
                    // The base directory is specific to this client's unique ID, so clients do not
                    // share the temporary folder.
                    profileDict.Set("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString());
                    profileDict.Set("ProfileName", this.UserAdjustmentTextCurveName);
                    profileDict.Set("RsName", this.Model.ResourceSet);

                    // Cep側で前もってファイルの存在確認
                    ResourceProxy.GetProfilePathInfo(
                        profileDict,
                        (getProfilePathInfoResult, propDict) =>
                        {
                            // 存在していない場合、リセットする
                            if (getProfilePathInfoResult == ResourceResult.RscNotExist)
                            {
                                this.Model.CancelRIVProgressFactory();
                                AsyncMessage.ShowMessageQuestion(
                                    (msg_sender, msg_e) =>
                                    {
                                        // "Yes" resets the curve and points and applies the new
                                        // value; "No" puts the combined flag back on the model
                                        // without going through this setter, so no new check
                                        // starts.
                                        if (msg_e.result == AsyncMessageResult.Yes)
                                        {
                                            // 第1トーンカーブ(プロパティ)を初期化する
                                            this.Model.SetDefaultTrcProperty();
                                            // レジストポイントを初期化する
                                            this.Model.SetDefaultPointDict();

                                            // ユーザー調整(写真+文字)は有効
                                            UpdatePointInfoForPhotoAndTextChecked(value);
                                            // コマンド実施可否文制御
                                            this.SetColorAdjustCommandsSelectable();
                                        }
                                        else
                                        {
                                            // ユーザー調整(写真+文字)
                                            this._model.IsUserAdjustmentPhotoAndTextChecked = true;
                                            // ユーザー調整(文字)は無効
                                            this.IsUserAdjustmentTextEnable = false;
                                            // コマンド実施可否文制御
                                            this.SetColorAdjustCommandsSelectable();
                                        }
                                    }
                                    , "riv_user_adjust_not_found_question", this.UserAdjustmentTextCurveName);
                                // Returning here skips the async point update, because the
                                // question's handlers have already set the state.
                                return;
                            }
                            // フラグ可否を設定し、色調整情報データを更新
                            UpdatePointInfoForPhotoAndTextCheckedAsync(value);
                        });
                }
                else
                {
                    // 未使用定義してあるカーブを使用していると、初期化して最初の反応が無視される。
                    DispatcherTimer _timer = new DispatcherTimer();
                    // The 5 ms one-shot timer ticks on the UI thread after this setter has
                    // returned, and stops itself after its first tick.
                    _timer.Interval = new TimeSpan(0, 0, 0, 0, 5);
                    _timer.Tick += (sender, e) =>
                    {
                        // フラグ可否を設定し、色調整情報データを更新
                        UpdatePointInfoForPhotoAndTextCheckedAsync(value);
                        _timer.Stop();
                    };
                    _timer.Start();
                }
            }
        }

        // ユーザー調整(写真)参照ファイル
        public string UserAdjustmentPhotoCurveName
        {
            get
            {
                // Reading the name consumes the changed flag, so the edit command is refreshed
                // once per change, on the first read.
                if (IsUserAdjustmentPhotoCurveNameChanged)
                {
                    IsUserAdjustmentPhotoCurveNameChanged = false;
                    _photoEditCmd.RaiseCanExecuteChanged();
                }
                return _model.UserAdjustmentPhotoCurveName;
            }

            set
            {
                // The setter refreshes no command; the edit command refresh happens on a later
                // read of the name.
                _model.UserAdjustmentPhotoCurveName = value;
                OnPropertyChanged("UserAdjustmentPhotoCurveName");
            }
        }

        // ユーザー調整(文字)参照ファイル
        public string UserAdjustmentTextCurveName
        {
            get
            {
                // Same consume-on-read refresh as the photo name, using the text edit command.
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

        /// <summary>
        /// プレビュー用画像幅
        /// </summary>
        public double PagePreViewImageWidth
        {
            get { return _model.PagePreViewImageWidth; }
        }

        /// <summary>
        /// プレビュー用画像高さ
        /// </summary>
        public double PagePreViewImageHeight
        {
            get { return _model.PagePreViewImageHeight; }
        }

        /// <summary>
        /// プレビュー用画像
        /// </summary>
        public BitmapSource PagePreViewImage
        {
            get { return _model.PagePreViewImage; }
        }

        /// <summary>
        /// プレビュー用画像マウス形状
        /// </summary>
        public Cursor RIVPageCursor
        {
            get { return this.Model.RIVPageCursor; }
            set { this.Model.RIVPageCursor = value; }
        }

        private BitmapScalingMode _previewScalingMode;
        public BitmapScalingMode PreviewScalingMode
        {
            get
            {
                return this._previewScalingMode;
            }
            set
            {
                // Held only in the view model, not in the model; the change notification updates
                // the bound preview.
                this._previewScalingMode = value;
                this.OnPropertyChanged("PreviewScalingMode");
            }
        }

        /// <summary>
        /// ポイント情報継承用クラス
        /// </summary>
        private PointNumTreeCommand _pointNumTreeCmd;
        public PointNumTreeCommand PointNumTreeCmd
        {
            // This and the following command objects are created on first read and reused for the
            // life of the view model.
            get { return this._pointNumTreeCmd ?? (this._pointNumTreeCmd = new PointNumTreeCommand()); }
        }

        /// <summary>
        /// ポイント情報継承用クラス
        /// </summary>
        private PointNumCommand _pointNumCmd;
        public PointNumCommand PointNumCmd
        {
            get { return this._pointNumCmd ?? (this._pointNumCmd = new PointNumCommand()); }
        }

        /// <summary>
        /// ポイント削除用クラス
        /// </summary>
        private DeletePointCommand _deletePointCmd;
        public DeletePointCommand DeletePointCmd
        {
            get { return this._deletePointCmd ?? (this._deletePointCmd = new DeletePointCommand()); }
        }

        /// <summary>
        /// ポイント情報継承・削除用クラス
        /// </summary>
        private RegistPointCommand _registPointCmd;
        public RegistPointCommand RegistPointCmd
        {
            get { return this._registPointCmd ?? (this._registPointCmd = new RegistPointCommand()); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// ユーザー調整(写真)を適用する時の色調整情報データを更新
        /// </summary>
        private void UpdatePointInfoForPhotoChecked()
        {
            // Nothing is updated if the page data fetch fails.
            if (!_model.GetMiniFinisherData())
            {
                return;
            }

            foreach (int key in _model._registerPointDict.Keys)
            {
                // データ更新
                List<ColorAdjustmentItemModel> result = FindListFromColorDataForPhoto(key);

                // The first point that fails to update ends the loop, so later points are left
                // unchanged.
                if (!UpdateColorInfoForPhotoOrText(key, result, 0))
                    break;
            }
        }

        /// <summary>
        /// ユーザー調整(写真)を適用する時の色調整情報非同期データを更新
        /// </summary>
        private void UpdatePointInfoForPhotoCheckedAsync()
        {
            // Points are updated and the progress dialog is closed only when the model reports the
            // fetch result as true.
            _model.GetMiniFinisherDataAsync((_, e) =>
            {
                // 警告の場合は、後処理を行わない
                if (!_model.MiniFinisherAsyncResult)
                {
                    return;
                }

                foreach (int key in _model._registerPointDict.Keys)
                {
                    // データ更新
                    List<ColorAdjustmentItemModel> result = FindListFromColorDataForPhoto(key);

                    if (!UpdateColorInfoForPhotoOrText(key, result, 0))
                        break;
                }

                // プログレスダイアログを閉じる
                _model.CancelRIVProgressFactory();
            }
            , true, false, false);
        }
        #endregion
    }
}
