/*
 * Prepares raster image viewer pages and keeps tone-curve and CMYK settings in step by chaining
 * mini finisher calls and reporting each outcome once through a bool callback. The image-loading
 * methods follow a fixed order. They create the image for the captured page, fetch the resulting
 * data and stop if the progress status has become Cancel. Then they apply preview colours and the
 * arrow cursor, read build member information and finally load the original data. Each step's
 * success is read from the shared MiniFinisherAsyncResult rather than from its event arguments.
 * GetDlpInfoData fills the CMYK colour tab and asks the user what to do when the chosen device
 * link profile is not found on the server. The TRC readers fill the shared _trcInfoStruct, which
 * SetTrcProperty and ResetJobInfoDict then copy into bindable fields and the job dictionary, while
 * two helpers convert between strings and fixed-length, zero-terminated sbyte buffers.
 */
using TalviTec.MIRILIX.Foundation;
using TalviTec.MIRILIX.Foundation.Resources.Messages;
using TalviTec.MIRILIX.Framework;
using TalviTec.MIRILIX.Framework.Models;
using TalviTec.MIRILIX.Framework.Printer;
using TalviTec.MIRILIX.Framework.ResourceSet;
using TalviTec.MIRILIX.Framework.Views;
using TalviTec.MIRILIX.PrintService;
using TalviTec.MIRILIX.ResourceManager.Cms.ViewModels;
using TalviTec.MIRILIX.ResourceManager.Cms.Views;
using TalviTec.MIRILIX.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Windows.Media.Animation;
using System.Windows.Controls;

namespace TalviTec.MIRILIX.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImageViewerModel
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// 第1読込優先ページ（CreateMiniFinisherJob成功した場合）
        /// サーバーよりソースイメージデータソース作成
        /// </summary>
        /// <param name="result"></param>
        public void CreateSourceImage(Action<bool> result)
        {
            // The page number is read once and passed only to the first request. A page change
            // while the chain is running therefore does not change which page is created.
            int pageNumber = PageNo;

            // プログレス画面のステータスを更新
            ProgressStatus = ProgressType.MiniFinisherCreateSourceImageSuccess;
            _initStartTime = DateTime.Now;

            // Each nested continuation runs after the previous request has called back. The
            // nesting fixes the order: source image, image data from the DLP, build members,
            // original data.
            CreateMiniFinisherSourceImageAsync(
                pageNumber,
                (sender, e) =>
                {
                    // Success is read from the shared MiniFinisherAsyncResult after the callback
                    // fires, not from e. Every branch of the chain ends by invoking result exactly
                    // once.
                    if (MiniFinisherAsyncResult == true)
                    {
                        // プログレス画面のステータスを更新
                        ProgressStatus = ProgressType.MiniFinisherGetSourceImageDataSuccess;

                        // ソースイメージの取得
                        GetMiniFinisherImageFromDLPDataAsync(
                            (senderFromDLP, eFromDLP) =>
                            {
                                if (MiniFinisherAsyncResult == true)
                                {
                                    if (ProgressStatus == ProgressType.Cancel)
                                    {
                                        // 終了処理
                                        EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);

                                        // 処理失敗
                                        result(false);
                                        return;
                                    }

                                    // Preview background, navigator border and cursor are applied
                                    // only once the data is ready, using the current AppSettings
                                    // values.
                                    PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                    NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                    RIVPageCursor = Cursors.Arrow;

                                    // ビルドインの情報（PDLジョブからビルドメンバーのみ取得）の取得
                                    GetBuildJobMember();

                                    // 原稿情報
                                    GetMiniFinisherOrgDataAsync(
                                        (senderOrgData, eOrgData) =>
                                        {
                                            // Only this innermost success reports true. A failure
                                            // at any level logs the job id and reports false.
                                            if (MiniFinisherAsyncResult == true)
                                            {
                                                // 処理成功
                                                result(true);
                                            }
                                            else
                                            {
                                                Logger.Error("GetMiniFinisherOrgDataAsync failed: id={0}", JobId);

                                                // 処理失敗
                                                result(false);
                                            }

                                        },
                                        true,
                                        true);  // GetMiniFinisherOrgDataAsync
                                }
                                else
                                {
                                    Logger.Error("GetMiniFinisherImageFromDLPData failed: id={0}", JobId);

                                    // 処理失敗
                                    result(false);
                                }

                            },
                            true);  // GetMiniFinisherImageFromDLPDataAsync
                    }
                    else
                    {
                        Logger.Error("CreateMiniFinisherSourceImage failed: ID={0}", JobId.ToString());

                        // Only a failure of this first step sets MiniFinisherJobCreateFailure.
                        // Failures in later steps leave ProgressStatus as it was.
                        ProgressStatus = ProgressType.MiniFinisherJobCreateFailure;

                        // 処理失敗
                        result(false);
                    }

                },
                true);  // CreateMiniFinisherSourceImageAsync
        }

        /// <summary>
        /// Applies the CMYK correction settings for the captured page, then rebuilds the page image
        /// unless the dialog was opened for a device link profile. The rebuild uses
        /// CreateMiniFinisherImageAsync and GetMiniFinisherDataAsync, followed by the same cancel
        /// check, display setup and original-data step as CreateSourceImage. result receives false
        /// if the correction cannot be set, if any later step fails or if the load is cancelled.
        /// </summary>
        public void UpdateDeviceLinkImageData(Action<bool> result)
        {
            int pageNumber = PageNo;

            // SetCmykCorrection runs synchronously before any asynchronous work. If it fails,
            // nothing is requested and ProgressStatus is left unchanged.
            if (SetCmykCorrection(pageNumber) == true)
            {
                // In device link profile opening mode, applying the correction is enough. True is
                // reported without rebuilding the image, and ProgressStatus stays untouched.
                if (OpeningType != OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                {
                    // プログレス画面のステータスを更新
                    ProgressStatus = ProgressType.MiniFinisherCreateSourceImageSuccess;

                    CreateMiniFinisherImageAsync(
                        pageNumber,
                        (sender, e) =>
                        {
                            // The progress step is advanced whether creation succeeded or not, so
                            // the progress screen moves on in both cases.
                            AddProgressStep();

                            if (MiniFinisherAsyncResult == true)
                            {
                                // プログレス画面のステータスを更新
                                ProgressStatus = ProgressType.MiniFinisherGetSourceImageDataSuccess;

                                // 変換済みデータの取得
                                GetMiniFinisherDataAsync(
                                    (senderGetMiniFinisherData, eGetMiniFinisherData) =>
                                    {
                                        if (MiniFinisherAsyncResult == true)
                                        {
                                            // A Cancel set while the converted data was being
                                            // fetched is noticed here. The viewer is ended with
                                            // REMOVEEVENT and the caller receives false.
                                            if (ProgressStatus == ProgressType.Cancel)
                                            {
                                                // 終了処理
                                                EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);

                                                // 処理失敗
                                                result(false);
                                                return;
                                            }

                                            PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                            NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                            RIVPageCursor = Cursors.Arrow;

                                            // ビルドインの情報（PDLジョブからビルドメンバーのみ取得）の取得
                                            GetBuildJobMember();

                                            // 原稿情報
                                            GetMiniFinisherOrgDataAsync(
                                                (senderOrgData, eOrgData) =>
                                                {
                                                    if (MiniFinisherAsyncResult == true)
                                                    {
                                                        // 処理成功
                                                        result(true);
                                                    }
                                                    else
                                                    {
                                                        Logger.Error("GetMiniFinisherOrgDataAsync failed: id={0}", JobId);

                                                        // 処理失敗
                                                        result(false);
                                                    }

                                                },
                                                true,
                                                true);  // GetMiniFinisherOrgDataAsync
                                        }
                                        else
                                        {
                                            Logger.Error("GetMiniFinisherData failed: id={0}", JobId);

                                            // 処理失敗
                                            result(false);
                                        }

                                    },
                                    true,
                                    false,
                                    true);  // GetMiniFinisherDataAsync
                            }
                            else
                            {
                                // Unlike CreateSourceImage, which sets a fixed failure status, the
                                // status here is derived from the current one by SetRivStatus.
                                Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());

                                // Create失敗。プログレスステータスの状況で閉じるようにする。
                                ProgressStatus = SetRivStatus(ProgressStatus);

                                // 処理失敗
                                result(false);
                            }

                        },
                        true,
                        false,
                        true);  // CreateMiniFinisherImageAsync
                }
                else
                {
                    result(true);
                }
            }
            else
            {
                Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", JobId.ToString());
    
                // 処理失敗
                result(false);
            }
        }

        /// <summary>
        /// 編集済みデータ作成、CMYK色補正確認データ更新
        /// </summary>
        /// <param name="result"></param>
        public void UpdateEditedDeviceLinkImageData(Action<bool> result)
        {
            // Runs the same chain as UpdateDeviceLinkImageData but skips SetCmykCorrection and the
            // opening-type check, so the image is always rebuilt for this captured page.
            int pageNumber = PageNo;

            // プログレス画面のステータスを更新
            ProgressStatus = ProgressType.MiniFinisherCreateSourceImageSuccess;

            CreateMiniFinisherImageAsync(
                pageNumber,
                (sender, e) =>
                {
                    // As in UpdateDeviceLinkImageData, the progress step advances before the
                    // result is checked.
                    AddProgressStep();

                    if (MiniFinisherAsyncResult == true)
                    {
                        // プログレス画面のステータスを更新
                        ProgressStatus = ProgressType.MiniFinisherGetSourceImageDataSuccess;

                        // 変換済みデータの取得
                        GetMiniFinisherDataAsync(
                            (senderGetMiniFinisherData, eGetMiniFinisherData) =>
                            {
                                if (MiniFinisherAsyncResult == true)
                                {
                                    if (ProgressStatus == ProgressType.Cancel)
                                    {
                                        // 終了処理
                                        EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);

                                        // 処理失敗
                                        result(false);
                                        return;
                                    }

                                    PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                    NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                    RIVPageCursor = Cursors.Arrow;

                                    // ビルドインの情報（PDLジョブからビルドメンバーのみ取得）の取得
                                    GetBuildJobMember();

                                    // 原稿情報
                                    GetMiniFinisherOrgDataAsync(
                                        (senderOrgData, eOrgData) =>
                                        {
                                            if (MiniFinisherAsyncResult == true)
                                            {
                                                // 処理成功
                                                result(true);
                                            }
                                            else
                                            {
                                                Logger.Error("GetMiniFinisherOrgDataAsync failed: id={0}", JobId);

                                                // 処理失敗
                                                result(false);
                                            }

                                        },
                                        true,
                                        true);  // GetMiniFinisherOrgDataAsync
                                }
                                else
                                {
                                    Logger.Error("GetMiniFinisherData failed: id={0}", JobId);

                                    // 処理失敗
                                    result(false);
                                }

                            },
                            true,
                            false,
                            true);  // GetMiniFinisherDataAsync
                    }
                    else
                    {
                        // Creation failure derives the next status from the current one through
                        // SetRivStatus, the same as in UpdateDeviceLinkImageData.
                        Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());

                        // Create失敗。プログレスステータスの状況で閉じるようにする。
                        ProgressStatus = SetRivStatus(ProgressStatus);

                        // 処理失敗
                        result(false);
                    }

                },
                true,
                false,
                true);  // CreateMiniFinisherImageAsync
        }

        /// <summary>
        /// Loads the caution count and the CMYK colour tab settings for pageNum and reports through
        /// completed. For a mono engine, both profile sections are hidden and true is reported at
        /// once. For the DLP profile type with a named profile, the method continues
        /// asynchronously. It checks that the profile exists in the selected resource set, reads
        /// its feedback status and then loads the profile's information. The other branches call
        /// completed synchronously before returning.
        /// </summary>
        public void GetDlpInfoData(int pageNum, Action<bool> completed)
        {
            // 対象外エンジンの場合はプロファイル表示を隠す
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO)
            {
                // Only the first entry of DeviceInfo.Items decides the engine type. In this case,
                // neither the caution count nor the CMYK data is read.
                IsCmykDeviceLinkShow = System.Windows.Visibility.Collapsed;
                IsInputProfileShow = System.Windows.Visibility.Collapsed;
                completed(true);
                return;
            }

            //注意行数の取得
            int cautionNum = 0;
            // GetWarningFeatureInfo writes the count through ref. WarningFeatureInfo changes only
            // on success, and a failure stops before any CMYK data is read.
            if (GetWarningFeatureInfo(pageNum, ref cautionNum))
            {
                WarningFeatureInfo = cautionNum;
            }
            else
            {
                Logger.Error("GetWarningFeatureInfo failed: id={0}", JobId);
                completed(false);
                return;
            }

            // CMYK Colorタブの情報を取得
            XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo = new XYZ_CMYKCORRECT_INFO_T();
            if (GetCmykCorrection(pageNum, ref cmykCorrectInfo))
            {
                // CMYK色補正
                _isCMYKColorCorrectionChecked = Convert.ToBoolean(cmykCorrectInfo.cmykImageCorrect);
                // The backing field is set and the change is raised by hand, so the
                // IsCMYKColorCorrectionChecked setter does not run here.
                this.OnPropertyChanged("IsCMYKColorCorrectionChecked");

                // CMYKプロファイルタイプ
                this.CmykProfileType = cmykCorrectInfo.cmykProfileType;

                // Only the DLP profile type reads the PDF/X, gray and device-dependent modes and
                // shows the device link section. Any other type shows the input profile name
                // instead.
                if (cmykCorrectInfo.cmykProfileType == (int)CMYK_PROFILE_TYPE.XYZ_CMYKPROFILE_TYPE_DLP)
                {
                    // Pdf/Xモード
                    UsePdfXProfile = Convert.ToBoolean(cmykCorrectInfo.usePdfXProfile);

                    // ガレーコンバートモード
                    GrayMode = Convert.ToBoolean(cmykCorrectInfo.grayMode);

                    //装置依存コンバートモード
                    CmykColorCorrectionSystem = Convert.ToBoolean(cmykCorrectInfo.cmykColorCorrectionSystem);

                    //Pdf/Xモード、ガレーコンバートモード、装置依存コンバートモードは排他の関係
                    if (UsePdfXProfile || GrayMode || CmykColorCorrectionSystem || IsModeless)
                    {
                        // Any one of the three modes, or a modeless opening, disables the CMYK
                        // controls. Example: GrayMode true with the other two false gives
                        // IsCMYKEnabled false; all four false gives true.
                        IsCMYKEnabled = false;
                    }
                    else
                    {
                        IsCMYKEnabled = true;
                    }

                    // CMYK色補正が選択されているかどうか
                    IsCMYKColorCorrectionUnitEnabled = true;

                    // デバイスリンクプロファイルが利用可能かどうか
                    IsCmykDeviceLinkEnabled = Convert.ToBoolean(cmykCorrectInfo.cmykImageCorrect);

                    // CMYKデバイスリンクプロファイル名
                    _cmykDeviceLinkProfile = ConvertSbyteToString(cmykCorrectInfo.deviceLinkProfileName);
                    // The name goes into the backing field with a manual notification, so the
                    // CmykDeviceLinkProfile setter does not run. Later code reads the same value
                    // back through the property.
                    this.OnPropertyChanged("CmykDeviceLinkProfile");

                    IsCmykDeviceLinkShow = System.Windows.Visibility.Visible;
                    IsInputProfileShow = System.Windows.Visibility.Collapsed;

                    // CMYKデバイスリンクプロファイル名が指定されている場合
                    if (string.IsNullOrEmpty(_cmykDeviceLinkProfile) == false)
                    {
                        // The profile list is looked up for the first device's id and the resource
                        // set currently selected.
                        PropDict props = new PropDict();
                        props.Add<int>("IotId", (int)DeviceInfo.Items[0].Id);
                        props.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

                        // デバイスリンクプロファイルリストの取得
                        ResourceProxy.GetDeviceLinkProfileResourceList(
                            props,
                            (resultInfo, array) =>
                            {
                                // A failed list request is treated the same as a profile that was
                                // not found.
                                if (resultInfo == CmsResResult.CMSRES_RESULT_SUCCEED)
                                {
                                    IsDeviceLinkFileNotFound = true;
                                    if (array.Length > 0)
                                    {
                                        // Marks the file as missing before each comparison and
                                        // clears it on a name match. If the list is empty, the
                                        // file counts as missing.
                                        foreach (DeviceLinkProfileItemModel _item in ((object[])array.item).Select(x => new DeviceLinkProfileItemModel((PropDict)x, false)))
                                        {
                                            IsDeviceLinkFileNotFound = true;
                                            // Names are compared with ==, which is an exact,
                                            // case-sensitive ordinal match.
                                            if (_item.Name == CmykDeviceLinkProfile)
                                            {
                                                IsDeviceLinkFileNotFound = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    IsDeviceLinkFileNotFound = true;
                                }

                                // When the profile is missing, the user is asked what to do.
                                // completed is called only from the answer callback, and the
                                // feedback status and profile information are not fetched.
                                if (IsDeviceLinkFileNotFound == true)
                                {
                                    // デバイスリンクファイルが見つかりませんでした。
                                    AsyncMessage.ShowMessageQuestion(
                                        (sender, evt) =>
                                        {
                                            // Yes turns CMYK correction off, clears the profile
                                            // name through its property and writes that state back
                                            // with SetCmykCorrection. Opening then continues
                                            // without a device link, but a failed write still
                                            // reports false.
                                            if (evt.result == AsyncMessageResult.Yes)
                                            {
                                                _isCMYKColorCorrectionChecked = false;
                                                this.OnPropertyChanged("IsCMYKColorCorrectionChecked");

                                                IsCmykDeviceLinkEnabled = false;
                                                CmykDeviceLinkProfile = string.Empty;

                                                if (!SetCmykCorrection(pageNum))
                                                {
                                                    Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", JobId.ToString());

                                                    // 処理失敗
                                                    completed(false);
                                                    return;
                                                }

                                                completed(true);
                                            }
                                            else
                                            {
                                                // Any answer other than Yes cancels the opening
                                                // through factory and reports false.
                                                factory.CancelOpening();

                                                completed(false);
                                            }
                                        },
                                        "riv_devicelink_not_found_question",
                                        CmykDeviceLinkProfile);

                                    return;
                                }

                                // DLP属性情報を取得
                                PropDict resultInfoDict = new PropDict();
                                // The feedback query names the profile by device id, the stored
                                // profile name and the selected resource set.
                                resultInfoDict.Add<int>("IotId", (int)DeviceInfo.Items[0].Id);
                                resultInfoDict.Add<string>("Name", _cmykDeviceLinkProfile);
                                resultInfoDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

                                ResourceProxy.GetFeedBackProfileList(
                                    resultInfoDict,
                                    (resultDict, getFeedBackProfileResult) =>
                                    {
                                        if (getFeedBackProfileResult == ResourceResult.CREST_RESULT_SUCCEED)
                                        {
                                            // On success, _dviceLinkFeedBackStatus takes the
                                            // FeedBackStatus value returned in resultDict. If the
                                            // query fails, it defaults to true.
                                            _dviceLinkFeedBackStatus = resultDict.Get<bool>("FeedBackStatus");
                                        }
                                        else
                                        {
                                            _dviceLinkFeedBackStatus = true;
                                        }

                                        // DLPファイル情報の取得 
                                        if (CmykDeviceLinkProfile != null && CmykDeviceLinkProfile != string.Empty)
                                        {
                                            // GetProfileInfo loads the DLP file information with
                                            // the type string "DLP". Its bool result is passed to
                                            // completed unchanged.
                                            GetProfileInfo(
                                                CmykDeviceLinkProfile,
                                                "DLP",          // ProfileTypeDLP
                                                (getProfileInfoResult) =>
                                                {
                                                    if (getProfileInfoResult)
                                                    {
                                                        completed(true);
                                                    }
                                                    else
                                                    {
                                                        completed(false);
                                                        return;
                                                    }
                                                });
                                        }
                                    });
                            });
                    }
                    else
                    {
                        // CMYK data was read but no profile name is set, so nothing is queried and
                        // loading succeeds.
                        completed(true);
                    }
                }
                else
                {
                    // For types other than DLP, the correction unit and input profile controls are
                    // disabled and only the input profile name is shown.
                    IsCMYKColorCorrectionUnitEnabled = false;
                    IsInputProfileEnabled = false;
                    CmykImageProfileName = ConvertSbyteToString(cmykCorrectInfo.inputProfileName);

                    IsCmykDeviceLinkShow = System.Windows.Visibility.Collapsed;
                    IsInputProfileShow = System.Windows.Visibility.Visible;

                    completed(true);
                }
            }
            else
            {
                // If the CMYK data cannot be read, the tab is left as it was and false is reported
                // after logging.
                Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                completed(false);
            }
        }

        //Tab3 調整プロパティ値を設定
        public void SetTrcProperty()
        {
            // Tab3 調整プロパティ初期化
            _isUserAdjustmentPhotoChecked = Convert.ToBoolean(_trcInfoStruct.imgUacApply);
            // Each value is copied from _trcInfoStruct into its backing field, followed by a
            // manual notification, so none of the property setters run. The values come from
            // whatever the last GetTrc call below stored in _trcInfoStruct.
            this.OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);

            _isUserAdjustmentPhotoAndTextChecked = Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText);
            this.OnPropertyChanged(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY);
            // The photo-and-text flag is also remembered per page under the page number as a
            // string. Example: page 3 is stored under "3", and a later call for the same page
            // replaces it.
            _pagePhotoAndTextCheckedInfoDict.Set<bool>(PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);

            _isUserAdjustmentTextChecked = Convert.ToBoolean(_trcInfoStruct.textUacApply);
            this.OnPropertyChanged(ISUSERADJUSTMENTTEXTCHECKED_KEY);

            _isPageAdjustmentChecked = Convert.ToBoolean(_trcInfoStruct.adjustPerPage);
            this.OnPropertyChanged("IsPageAdjustmentChecked");

            // Curve names are read from fixed buffers up to their first zero byte. An unset name
            // becomes an empty string.
            _userAdjustmentPhotoCurveName = ConvertSbyteToString(_trcInfoStruct.imgUacRscName);
            this.OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);

            _userAdjustmentTextCurveName = ConvertSbyteToString(_trcInfoStruct.textUacRscName);
            this.OnPropertyChanged(USERADJUSTMENTTEXTCURVENAME_KEY);

            // The stored brightness number is offset by 5. Example: a stored 5 becomes 0, 8
            // becomes 3 and 0 becomes -5.
            _brightnessAdjustment = _trcInfoStruct.brightnessNum - 5;
            this.OnPropertyChanged(BRIGHTNESSADJUSTMENT_KEY);
        }

        /// <summary>
        /// Reapplies curve names and registered point adjustments after image data changes. The
        /// photo and text curves are updated only when a user adjustment curve name is set, and
        /// each update stamps ToneCurveENDTime. Then, for every point in _registerPointDict, the
        /// first matching ColorAdjustmentData entry receives the current brightness and is updated.
        /// The loop stops at the first update that fails, leaving the remaining points unprocessed.
        /// </summary>
        public void UpdatePointListWithImage(string orgPhotoCurveName, string orgTextCurveName)
        {
            // オーバーライトされた場合，
            if (UserAdjustmentPhotoCurveName != null && UserAdjustmentPhotoCurveName != string.Empty)
            {
                UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo, orgPhotoCurveName, UserAdjustmentPhotoCurveName);
                ToneCurveENDTime = DateTime.Now;
            }
            if (UserAdjustmentTextCurveName != null && UserAdjustmentTextCurveName != string.Empty)
            {
                UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text, orgTextCurveName, UserAdjustmentTextCurveName);
                ToneCurveENDTime = DateTime.Now;
            }
            // Page adjustment selects entries for this point on the current page. Otherwise only
            // job-wide entries are used, narrowed to the current build member for PDL jobs unless
            // brightness is overwritten.
            foreach (int pointNum in _registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> items = new List<ColorAdjustmentItemModel>();
                if (IsPageAdjustmentChecked)
                {
                    items = ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && cad.Page.Equals(PageNo.ToString())).ToList();
                }
                else
                {
                    // Job -- Enabled
                    if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.CEP_JOB_INFO_JOB_TYPE_PDLJOB)
                    {
                        if (IsBrightnessOverwrite)
                        {
                            items = ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && !cad.IsPageAdjustmentChecked).ToList();
                        }
                        else
                        {
                            items = ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && cad.BuildMemberId == BuildMemberId && !cad.IsPageAdjustmentChecked).ToList();
                        }
                    }
                    else
                    {
                        items = ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && !cad.IsPageAdjustmentChecked).ToList();
                    }
                }

                // A point with no matching entry is skipped without counting as a failure, and the
                // loop continues.
                bool isResult = false;
                if (items.Count > 0)
                {
                    //BrightnessAdjustment Opening値を設定
                    items[0].BrightnessAdjustment = _brightnessAdjustment;

                    // Page mode updates this one point. Job mode uses the all-point variant with
                    // false as its last argument.
                    if (IsPageAdjustmentChecked)
                    {
                        isResult = this.UpdateEditPointData(pointNum, _registerPointDict[pointNum], items[0]);
                    }
                    else
                    {
                        isResult = UpdateEditPointDataForAllPoint(pointNum, _registerPointDict[pointNum], items[0], false);
                    }

                    if (isResult == false)
                    {
                        break;
                    }
                }
            }
        }

        #region for tone curve adjustment

        /// <summary>
        /// ビルドメンバーごとの設定をリセットする.
        /// </summary>
        private void ResetJobInfoDict()
        {
            // ビルドメンバーリストのJohInformationを初期化
            _jobInfoDict.Set<string>(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
            // Together with the line above, this restores the two curve names and three apply
            // flags in _jobInfoDict from _trcInfoStruct. It uses the same keys as the bound
            // properties, so after SetTrcProperty the dictionary and the view hold the same
            // values.
            _jobInfoDict.Set<string>(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
            _jobInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
            _jobInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
            _jobInfoDict.Set<bool>(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));
        }

        /// <summary>
        /// Get present Adjustment Setting.
        /// </summary>
        /// <param name="changeOption">ChangeOption</param>
        /// <param name="changedOption">ChangedOption</param>
        /// <returns>return jobMemberdDict</returns>
        private PropDict SetJobPropsDict(XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOption, char[] changedOption)
        {
            // Builds a dictionary holding only the options that changedOption marks as changed,
            // taking each value from changeOption.
            PropDict jobMemberdDict = new PropDict();
            for (int i = changedOption.Length - 1; i >= 0; i--)
            {
                // changedOption is read as a bit string whose last character is option 0. Example:
                // "00000101" has length 8; i=7 gives index 0 (Brightness) and i=5 gives index 2
                // (ImageUserAdjustName).
                int settingOptionIndex = changedOption.Length - (i + 1);
                // Only the character '1' marks a change; any other character is ignored.
                if ("1".Equals(changedOption[i].ToString()))
                {
                    switch (settingOptionIndex)
                    {
                        case 0:
                            jobMemberdDict.Add<int>("Brightness", (int)changeOption.brightness);
                            break;
                        case 1:
                            jobMemberdDict.Add<bool>("ImageUserAdjust", Convert.ToBoolean(changeOption.imageUserAdjust));
                            break;
                        case 2:
                            jobMemberdDict.Add<string>("ImageUserAdjustName", ConvertSbyteToString(changeOption.imageUserAdjustName));
                            break;
                        case 3:
                            jobMemberdDict.Add<bool>("TextUserAdjust", Convert.ToBoolean(changeOption.textUserAdjust));
                            break;
                        case 4:
                            jobMemberdDict.Add<string>("TextUserAdjustName", ConvertSbyteToString(changeOption.textUserAdjustName));
                            break;
                        case 5:
                            jobMemberdDict.Add<bool>("ColorImageSettingToText", Convert.ToBoolean(changeOption.colorImgSettingToText));
                            break;
                        case 6:
                            jobMemberdDict.Add<bool>("CmykColorCorrection", Convert.ToBoolean(changeOption.cmykImageCorrect));
                            break;
                        case 7:
                            jobMemberdDict.Add<string>("CmykDeviceLinkProfile", ConvertSbyteToString(changeOption.deviceLinkProfileName));
                            break;
                        // Positions beyond the eighth from the right have no mapping and are
                        // ignored. An empty array yields an empty dictionary.
                        default:
                            break;
                    }
                }
            }

            return jobMemberdDict;
        }

        /// <summary>
        /// convert sbyte[] to string
        /// </summary>
        /// <param name="target">sbyte[] type variable.</param>
        /// <returns>return string type data</returns>
        public string ConvertSbyteToString(sbyte[] target)
        {
            if (target != null)
            {
                // The sbyte array is reinterpreted as byte[] through an Array cast, which the
                // runtime allows between these element types. It is then decoded as UTF-8 and cut
                // at the first zero character. Example: 'A','B',0,0 gives "AB", and a buffer with
                // no zero is decoded in full.
                return Encoding.UTF8.GetString((byte[])(Array)target).Split('\0')[0];
            }
            // A null buffer yields an empty string rather than null.
            return string.Empty;
        }

        /// <summary>
        /// convert string to sbyte[]
        /// </summary>
        /// <param name="target">string variable.</param>
        /// <param name="sbyteLenth">sbytArray max length</param>
        /// <returns>return sbyte[] type data</returns>
        private sbyte[] ConvertStringToSbyte(string target, int sbyteLenth)
        {
            if (string.IsNullOrEmpty(target))
            {
                // A null or empty string yields an all-zero buffer of the requested length.
                return (sbyte[])new sbyte[sbyteLenth];
            }

            // The result is always exactly sbyteLenth long, and unused trailing bytes stay zero as
            // the terminator. A name whose UTF-8 form is longer than sbyteLenth is cut at
            // sbyteLenth bytes.
            sbyte[] result = new sbyte[sbyteLenth];
            byte[] chars = Encoding.UTF8.GetBytes(target);
            for (int i = 0; i < Math.Min(chars.Length, sbyteLenth); i++)
            {
                // Each byte keeps its bit pattern, so values above 127 become negative sbytes.
                result[i] = (sbyte)chars[i];
            }
            return result;
        }

        /// <summary>
        /// Get trc file path
        /// </summary>
        /// <param name="trcFilePath">return trc file path string</param>
        /// <returns>get trc file path success is true. fail is false</returns>
        private bool GetTrcFilePath(ref string trcFilePath)
        {
            sbyte[] path = new sbyte[100];
            DateTime start = DateTime.Now;

            // A 100-element buffer is passed together with its length, and the returned path is
            // read up to its first zero byte.
            int result = miniFinisherGetTrcFilePath(_miniFinisherInstance, path, 100);
            TimeSpend(start, "miniFinisherGetTrcFilePath");

            if (result == ERROR_OK)
            {
                trcFilePath = ConvertSbyteToString(path);
                return true;
            }
            Logger.Error("miniFinisherGetTrcFilePath failed: Result={0}", result.ToString());
            // On failure, an error message is shown and the dialog window closes when its callback
            // runs. The false return does not wait for that.
            AsyncMessage.ShowErrorMessage((sender, ex) => { ((System.Windows.Window)this.factory.DialogView).Close(); }, "RasterImageViewer_ImageData_Error");
            return false;
        }

        /// <summary>
        /// UpLoad trc file to cep server
        /// </summary>
        /// <param name="trcFilePath">trcFilePath</param>
        /// <param name="upLoadResult">upLoadResult</param>
        private void UpLoadTrcFile(string trcFilePath, Action<CEP_FSTREAM_EXCEPTION,string> upLoadResult)
        {
            FileInfo fileInfo = new FileInfo(trcFilePath);
            try
            {
                System.IO.FileStream fileStream = new System.IO.FileStream(trcFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The target is _servicePath with every "/tmp0" removed, then "/" and the file
                // name. Example: "/jobs/tmp0" with "a.trc" gives "/jobs/a.trc". The progress
                // callback is empty.
                ServiceLocator.File.Upload(_servicePath.Replace("/tmp0", string.Empty) + "/" + fileInfo.Name, fileStream, (progress, curr, total) =>
                    {
                    }, (result) =>
                    {
                        // The stream is disposed only in the completion callback, so it stays open
                        // for the whole upload.
                        fileStream.Dispose();
                        if (result == ServiceResult.SERVICE_RESULT_SUCCEED)
                        {
                            // Success passes back only the file name, not the full path. An upload
                            // failure passes back an empty string.
                            upLoadResult(CEP_FSTREAM_EXCEPTION.CEP_FSTREAM_NO_ERROR, fileInfo.Name);
                            return;
                        }
                        Logger.Error("ServiceLocator.File.Upload : Error");
                        upLoadResult(CEP_FSTREAM_EXCEPTION.CEP_FSTREAM_UPLOADERROR, string.Empty);
                        return;
                    }, 0, 0, null);
            }
            catch (System.UnauthorizedAccessException)
            {
                // Exceptions from opening the file or starting the upload are reported with the
                // local path. Access denial becomes a file access error; anything else is logged
                // with its stack trace and reported as CEP_FSTREAM_OTHERS.
                upLoadResult(CEP_FSTREAM_EXCEPTION.CEP_FSTREAM_FILEACCESSERROR, trcFilePath);
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                upLoadResult(CEP_FSTREAM_EXCEPTION.CEP_FSTREAM_OTHERS, trcFilePath);
            }
        }

        /// <summary>
        /// Save trc info of adjusting image.
        /// </summary>
        /// <param name="trcFilePath">trcFilePath</param>
        /// <param name="savePageTrcInfoResult">savePageTrcInfoResult</param>
        private void SavePageTrcInfo(string trcFilePath, Action<bool> savePageTrcInfoResult)
        {
            // The path is stored in the shared _jobInfoDict, which is sent whole. Entries placed
            // there earlier, for example by ResetJobInfoDict, are saved with it. The CmsResResult
            // is reduced to a bool.
            _jobInfoDict.Set<string>(TRCFILEPATH_KEY, trcFilePath);
            ResourceProxy.SavePageTrcInfo(_jobInfoDict, (saveResult) =>
            {
                if (saveResult == CmsResResult.CMSRES_RESULT_SUCCEED)
                {
                    savePageTrcInfoResult(true);
                }
                else
                {
                    savePageTrcInfoResult(false);
                }
            });
        }

        /// <summary>
        /// getChangeOption
        /// </summary>
        /// <param name="reportNo"> revision number</param>
        /// <param name="outChangeOption">XYZ_RIVMINIFINISHER_CHANGE_OPTION Inititalized data.</param>
        /// <returns>result is true</returns>
        private bool GetChangeOption(int reportNo, ref XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption)
        {
            DateTime start = DateTime.Now;
            // Unlike GetTrcFilePath, a failure here is only logged. No message is shown and the
            // dialog stays open.
            int result = miniFinisherGetChangeOption(_miniFinisherInstance, reportNo, out outChangeOption);
            TimeSpend(start, "miniFinisherGetChangeOption");

            if (result != ERROR_OK)
            {
                Logger.Error("miniFinisherGetChangeOption failed: Result={0}", result.ToString());
            }
                
            return result == ERROR_OK;
        }

        /// <summary>
        /// GetTrcInfoData
        /// </summary>
        /// <returns>result is True</returns>
        public bool GetTrcInfoData(int pageNo)
        {
            int result = 0;
            DateTime start = DateTime.Now;

            // The page's TRC settings for this job type land in the shared _trcInfoStruct, which
            // SetTrcProperty and ResetJobInfoDict read afterwards.
            result = miniFinisherGetTrc(
                _miniFinisherInstance,
                (uint)pageNo,
                (byte)this.JobType,
                out _trcInfoStruct);
            TimeSpend(start, "miniFinisherGetTrc");

            if (result == ERROR_OK)
            {
                return true;
            }

            Logger.Error("miniFinisherGetTrc failed: Result={0}", result.ToString());

            // On failure, an existing progress dialog is closed with AutoClose set to true only
            // around the Close call. An error message that closes the viewer when dismissed is
            // then shown, provided the viewer's view exists.
            if (rivProgressFactory != null)
            {
                rivProgressFactory.AutoClose = true;
                ((RasterImageViewerProgress)rivProgressFactory.DialogView).Close();
                rivProgressFactory.AutoClose = false;
            }

            if (factory.DialogView != null)
            {
                AsyncMessage.ShowErrorMessage((sender, ex) => { ((RasterImageViewer)this.factory.DialogView).Close(); }, "RasterImageViewer_ImageData_Error");
            }

            return false;
        }

        #endregion

        #region PageMove用のGetTrcInfo関数
        /// <summary>
        /// Performs the same page TRC read and failure handling as GetTrcInfoData, kept for moving
        /// between pages.
        /// </summary>
        public bool PageMoveGetTrcInfoData(int pageNo)
        {
            int result = 0;
            DateTime start = DateTime.Now;

            result = miniFinisherGetTrc(
                _miniFinisherInstance,
                (uint)pageNo,
                (byte)this.JobType,
                out _trcInfoStruct);
            TimeSpend(start, "miniFinisherGetTrc");

            if (result == ERROR_OK)
            {
                return true;
            }

            Logger.Error("miniFinisherGetTrc failed: Result={0}", result.ToString());

            if (rivProgressFactory != null)
            {
                rivProgressFactory.AutoClose = true;
                ((RasterImageViewerProgress)rivProgressFactory.DialogView).Close();
                rivProgressFactory.AutoClose = false;
            }

            if (factory.DialogView != null)
            {
                AsyncMessage.ShowErrorMessage((sender, ex) => { ((RasterImageViewer)this.factory.DialogView).Close(); }, "RasterImageViewer_ImageData_Error");
            }

            return false;
        }
        #endregion

        // Get current Job TRC Infomation, not page TRC Information
        // 現在のジョブの状態情報取得（ページ情報取得ではない）
        public bool GetJobTrcInfoData(int pageNo)
        {
            int result = 0;
            DateTime start = DateTime.Now;

            // The job-level read fills the same _trcInfoStruct, so it replaces any page settings
            // read earlier.
            result = miniFinisherGetTrcJob(
                _miniFinisherInstance,
                (uint)pageNo,
                (byte)this.JobType,
                out _trcInfoStruct);
            TimeSpend(start, "miniFinisherGetTrcJob");

            if (result == ERROR_OK)
            {
                return true;
            }

            Logger.Error("miniFinisherGetTrc failed: Result={0}", result.ToString());

            // Failure shows the error message without touching the progress dialog. The viewer
            // closes when the message is dismissed.
            AsyncMessage.ShowErrorMessage((sender, ex) => { ((RasterImageViewer)this.factory.DialogView).Close(); }, "RasterImageViewer_ImageData_Error");

            return false;
        }
    }
}
