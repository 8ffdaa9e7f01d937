/*
 * Rebuilds preview images through chained asynchronous mini finisher calls, reads and writes
 * per-page CMYK correction and TRC settings through native miniFinisher functions, and moves those
 * settings between native structs, view properties and a job dictionary. The three image methods
 * each run create, fetch and original-data steps in nested callbacks. They judge every step by the
 * shared MiniFinisherAsyncResult property and report once through their result delegate. The
 * synchronous TRC getters fill the shared _trcInfoStruct, which SetTrcProperty and
 * ResetJobInfoDict then read, so a successful get must come first. Small helpers convert between
 * strings and fixed-size, zero-padded sbyte buffers used by the native structs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Builds the source image for the current page in three chained asynchronous steps: create
        /// the source image, fetch the image from DLP data, then fetch original data. It calls
        /// result once with the outcome. Each callback decides success from MiniFinisherAsyncResult
        /// rather than from its event arguments, so each step starts only after the previous one
        /// has reported.
        /// </summary>
        public void CreateSourceImage(Action<bool> result)
        {
            // The page number is captured before the chain starts; only the first step takes it.
            int imagePageNo = this.PageNo;
            // SD画面なのでSD画面の時間を加算したいのでSD画面の開始時間を記載
            ProgressStatus = 9;
            _initStartTime = System.DateTime.Now;
            CreateMiniFinisherSourceImageAsync(imagePageNo, (sender, e) => 
            {
                bool resultData = MiniFinisherAsyncResult;
                if (resultData == true)
                {
                    // Reached only after the source image exists; the status moves from 9 to 15
                    // before the second step starts.
                    ProgressStatus = 15;
                    GetMiniFinisherImageFromDLPDataAsync((senderFromDLP, eFromDLP) =>
                    {
                        bool resultDataFromDLP = MiniFinisherAsyncResult;
                        if (resultDataFromDLP == true)
                        {
                            // The stop check is made only after the second step succeeds, so a
                            // stop pressed during either earlier step is noticed here. The viewer
                            // is then ended with its events removed, and the chain reports false
                            // without fetching original data.
                            if(ProgressStatus == 2)
                            {
                                // STOPボタンが同時に押下された場合
                                EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);
                                result(false);
                                return;
                            }                     
                            // Display colours and the arrow cursor are applied only once image
                            // data is ready and no stop is pending.
                            this.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                            this.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                            this.RIVPageCursor = Cursors.Arrow;
                            // 結合原稿において操作対象ページを取得する
                            GetJointJobMember(); 
                            // Last step of the chain; its outcome alone decides what result
                            // receives, since both earlier steps have already succeeded.
                            GetMiniFinisherOrgDataAsync(( senderOrgData, eOrgData) =>
                            {
                                bool resultOrgData = MiniFinisherAsyncResult;
                                if (resultOrgData == true)
                                {
                                    result(true);
                                    return;
                                }
                                else
                                {
                                    Logger.Error("GetMiniFinisherOrgDataAsync failed: id={0}", JobId);
                                    result(false);
                                    return;
                                }
                            }, true, true);
                        }
                        else
                        {
                            Logger.Error("GetMiniFinisherImageFromDLPData failed: id={0}", JobId);
                            result(false);
                            return;
                        }
                    },true);
                }
                else
                {
                    Logger.Error("CreateMiniFinisherSourceImage failed: ID={0}", JobId.ToString());
                    // Only this first-step failure sets the status back to 1; failures of the
                    // later steps in this method leave it unchanged.
                    ProgressStatus = 1;
                    result(false);
                    return;
                }
            },true);
        }

        /// <summary>
        /// Writes the current CMYK correction settings for the page synchronously, then rebuilds
        /// the preview with the same create, fetch and original-data chain as CreateSourceImage. It
        /// calls result exactly once on every path, and reports false at once if writing the
        /// settings fails.
        /// </summary>
        public void UpdateDeviceLinkImageData(Action<bool> result)
        {
            int imagePageNo = this.PageNo;
            if (SetCmykCorrection(imagePageNo))
            {
                if(OpeningType != OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                {
                    // MiniFinisher作成開始
                    ProgressStatus = 9;
                    // Each callback of this step records a progress step first, whatever the
                    // outcome, and only then reads MiniFinisherAsyncResult.
                    CreateMiniFinisherImageAsync(imagePageNo, (sender, e) =>
                    {
                        // [minifinisher::CreateRIVImage].Endを記録                        
                        AddProgressStep();
                        bool resultData = MiniFinisherAsyncResult;
                        if (resultData == true)
                        {
                            ProgressStatus = 15;
                            GetMiniFinisherDataAsync((senderGetMiniFinisherData, eGetMiniFinisherData) =>
                            {
                                bool resultDataImageData = MiniFinisherAsyncResult;
                                if (resultDataImageData == true)
                                {
                                    // Same stop check as in CreateSourceImage, made only after the
                                    // data fetch succeeds.
                                    if (ProgressStatus == 2)
                                    {
                                        // STOPボタンが同時に押下された場合
                                        EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);
                                        result(false);
                                        return;
                                    }
                                    this.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                    this.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                    this.RIVPageCursor = Cursors.Arrow;
                                    // 結合原稿において操作対象ページを取得する
                                    GetJointJobMember(); 
                                    GetMiniFinisherOrgDataAsync((senderOrgData, eOrgData) =>
                                    {
                                        bool resultOrgData = MiniFinisherAsyncResult;
                                        if (resultOrgData == true)
                                        {
                                            result(true);
                                            return;
                                        }
                                        else
                                        {
                                            Logger.Error("GetMiniFinisherOrgDataAsync failed: id={0}", JobId);
                                            result(false);
                                            return;
                                        }
                                    }, true, true);
                                }
                                else
                                {
                                    Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                                    result(false);
                                    return;
                                }
                            }, true, false, true);
                        }
                        else
                        {
                            Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());
                            // On a failed image creation the status is recomputed by SetRivStatus
                            // from its current value instead of being set to a fixed code.
                            ProgressStatus = SetRivStatus(ProgressStatus);
                            result(false);
                            return;
                        }
                    }, true, false, true);
                }
                else
                {
                    // When the dialog was opened for a device link profile, the settings are
                    // written but the preview image is not rebuilt.
                    result(true);
                    return;
                }             
            }
            else
            {
                // SetCmykCorrection has already logged and shown its own error message; this adds
                // a job-level log line and reports false.
                Logger.Error("miniFinisherSetCmykCorrection failed: ID={0}", JobId.ToString());
                result(false);
                return;
            }            
        }

        /// <summary>
        /// Runs the same create, fetch and original-data chain as UpdateDeviceLinkImageData. It
        /// never calls SetCmykCorrection and has no opening-type check, so it always rebuilds the
        /// image.
        /// </summary>
        public void UpdateEditedDeviceLinkImageData(Action<bool> result)
        {
            int imagePageNo = this.PageNo;

            ProgressStatus = 9;
            CreateMiniFinisherImageAsync(imagePageNo, (sender, e) =>
            {
                // [minifinisher::CreateRIVImage].Endを記録                
                AddProgressStep();
                bool resultData = MiniFinisherAsyncResult;
                if (resultData == true)
                {
                    ProgressStatus = 15;
                    GetMiniFinisherDataAsync((senderGetMiniFinisherData, eGetMiniFinisherData) =>
                    {
                        bool resultDataImageData = MiniFinisherAsyncResult;
                        if (resultDataImageData == true)
                        {
                            if (ProgressStatus == 2)
                            {
                                // STOPボタンが同時に押下された場合
                                EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);
                                result(false);
                                return;
                            }
                            this.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                            this.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                            this.RIVPageCursor = Cursors.Arrow;
                            // 結合原稿において操作対象ページを取得する
                            GetJointJobMember(); 
                            GetMiniFinisherOrgDataAsync((senderOrgData, eOrgData) =>
                            {
                                bool resultOrgData = MiniFinisherAsyncResult;
                                if (resultOrgData == true)
                                {
                                    result(true);
                                    return;
                                }
                                else
                                {
                                    Logger.Error("GetMiniFinisherOrgDataAsync failed: id={0}", JobId);
                                    result(false);
                                    return;
                                }
                            }, true, true);
                        }
                        else
                        {
                            Logger.Error("GetMiniFinisherData failed: id={0}", JobId);
                            result(false);
                            return;
                        }
                    }, true, false, true);
                }
                else
                {
                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", JobId.ToString());
                    ProgressStatus = SetRivStatus(ProgressStatus);
                    result(false);
                    return;
                }
            }, true, false, true);
        }

        /// <summary>
        /// Loads the page's warning feature flags and CMYK correction settings into view properties
        /// and decides which of the device link and input profile panels is visible. Every path
        /// ends with one call to completed; in the resource-list branch that call comes from inside
        /// the proxy's callback. A monochrome engine hides both panels and succeeds at once.
        /// </summary>
        public void GetDlpInfoData(int pageNum, Action<bool> completed)
        {
            int pageNo = pageNum;

            // Only the first entry of DeviceInfo.Items is consulted for the engine type.
            if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO)
            {
                IsCmykDeviceLinkShow = System.Windows.Visibility.Collapsed;
                IsInputProfileShow = System.Windows.Visibility.Collapsed;
                completed(true);
                return;
            }

            // 警告対象機能判定
            int warningFeatureInfo = 0;
            // Warning flags are read before CMYK settings. If this read fails, CMYK settings are
            // not read at all and WarningFeatureInfo keeps its earlier value.
            if (GetWarningFeatureInfo(pageNo, ref warningFeatureInfo))
            {
                WarningFeatureInfo = warningFeatureInfo;
            }
            else
            {
                Logger.Error("GetWarningFeatureInfo failed: id={0}", JobId);
                completed(false);
                return;
            }

            XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo = new XYZ_CMYKCORRECT_INFO_T();
            //CMYK色補正設定initial表示
            if (GetCmykCorrection(pageNo, ref cmykCorrectInfo))
            {
                // The backing field is set and the notification raised by hand, bypassing the
                // IsCMYKColorCorrectionChecked setter; a nonzero byte becomes true.
                this._isCMYKColorCorrectionChecked = Convert.ToBoolean(cmykCorrectInfo.cmykImageCorrect);
                this.OnPropertyChanged("IsCMYKColorCorrectionChecked");
                CmykProfileType = cmykCorrectInfo.cmykProfileType;
                // For a device link profile, the PDF/X, colour mode, spot colour and
                // correction-system flags are copied, the CMYK controls are enabled and the device
                // link panel is shown. Any other profile type takes the input profile branch.
                if (cmykCorrectInfo.cmykProfileType == (int)CommonInfoEnum.CMYK_PROFILE_TYPE.DEVICELINK_PROFILE)
                {
                    UsePdfXProfile = Convert.ToBoolean(cmykCorrectInfo.usePdfXProfile);
                    ColorMode = (CommonInfoEnum.COMM_COLOR_MODE)cmykCorrectInfo.colorMode;
                    SpotColorOverlapPriority = Convert.ToBoolean(cmykCorrectInfo.spotColorOverlapPriority);
                    CmykColorCorrectionSystem = Convert.ToBoolean(cmykCorrectInfo.cmykColorCorrectionSystem);

                    SetCMYKEnabled(true);
                    this.IsCMYKColorCorrectionUnitEnabled = true;
                    // The device link selector is enabled exactly when correction is switched on
                    // in the stored settings.
                    this.IsCmykDeviceLinkEnabled = Convert.ToBoolean(cmykCorrectInfo.cmykImageCorrect);
                    // The profile name is decoded from its fixed-size buffer up to the first NUL.
                    // Like the checkbox, it is written to the backing field with a manual
                    // notification.
                    this._cmykDeviceLinkProfile = ConvertSbyteToString(cmykCorrectInfo.deviceLinkProfileName);
                    this.OnPropertyChanged("CmykDeviceLinkProfile");

                    //表示する
                    IsCmykDeviceLinkShow = System.Windows.Visibility.Visible;
                    IsInputProfileShow = System.Windows.Visibility.Collapsed;

                    // When a profile name is present, the device link resource list is requested
                    // for the first device and this resource set. completed is called from the
                    // proxy callback whatever its result, so the caller waits for that round trip.
                    if (!string.IsNullOrEmpty(_cmykDeviceLinkProfile))
                    {
                        PropDict reqArgs = new PropDict();
                        reqArgs.Add(PropDictKeys.IotId, (int)VELDEVAN.Framework.Printer.DeviceInfo.Items[0].Id);
                        reqArgs.Add(PropDictKeys.RsName, this.ResourceSet);
                        ResourceProxy.GetDeviceLinkProfileResourceList(reqArgs, (rslt, data) =>
                        {
                            // エラーは無視して処理は継続
                            completed(true); // TRCパラメータ取得完了
                        });
                    }
                    else
                    {
                        completed(true); // TRCパラメータ取得完了
                    }
                }
                else
                {
                    // For other profile types, both the correction unit and the input profile
                    // selector are disabled, and only the input profile name is shown.
                    this.IsCMYKColorCorrectionUnitEnabled = false;
                    this.IsInputProfileEnabled = false;
                    this.CmykImageProfileName = ConvertSbyteToString(cmykCorrectInfo.inputProfileName);

                    //表示する
                    IsCmykDeviceLinkShow = System.Windows.Visibility.Collapsed;
                    IsInputProfileShow = System.Windows.Visibility.Visible;

                    completed(true); // TRCパラメータ取得完了
                }
            }
            else
            {
                Logger.Error("GetCmykCorrection failed: id={0}", JobId);
                completed(false);
                return;
            }

        }

        /// <summary>
        /// Copies the TRC struct last filled by GetTrcInfoData, PageMoveGetTrcInfoData or
        /// GetJobTrcInfoData into the view's backing fields and raises a change notification for
        /// each. It must therefore run after one of those succeeds. Byte flags become true when
        /// nonzero, and curve names are read up to their first NUL.
        /// </summary>
        public void SetTrcProperty()
        {
            // UACアプライ
            this._isUserAdjustmentPhotoChecked = Convert.ToBoolean(_trcInfoStruct.imgUacApply);
            this.OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);

            // 中間調写真調
            this._isUserAdjustmentPhotoAndTextChecked = Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText); 
            // Besides notifying, the photo-and-text flag is also recorded per page, keyed by the
            // page number as a string.
            this.OnPropertyChanged(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY);
            // initial表示時の各ページ保存対応
            _pagePhotoAndTextCheckedInfoDict.Set(this.PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);

            // UACをアプライ:文字（線画）
            this._isUserAdjustmentTextChecked = Convert.ToBoolean(_trcInfoStruct.textUacApply);
            this.OnPropertyChanged(ISUSERADJUSTMENTTEXTCHECKED_KEY);

            //ページ個別調整をアプライ
            this._isPageAdjustmentChecked = Convert.ToBoolean(_trcInfoStruct.adjustPerPage);
            this.OnPropertyChanged("IsPageAdjustmentChecked");
            // 写真画像ユーザーカーブ名称
            this._userAdjustmentPhotoCurveName = ConvertSbyteToString(_trcInfoStruct.imgUacRscName);
            this.OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);
            // 文字（線画）画像ユーザーカーブ名称
            this._userAdjustmentTextCurveName = ConvertSbyteToString(_trcInfoStruct.textUacRscName);
            this.OnPropertyChanged(USERADJUSTMENTTEXTCURVENAME_KEY);
            // 明るさ調整
            this._brightnessAdjustment = _trcInfoStruct.brightnessNum - 5;
            this.OnPropertyChanged(BRIGHTNESSADJUSTMENT_KEY);
        }


        /// <summary>
        /// Pushes edited tone curves first: the photo and text user curves are sent when a curve
        /// name is set, each paired with the name it had before editing. It then sends the
        /// brightness for every registered point. For each point it picks matching
        /// ColorAdjustmentData items, updates only the first match and stops at the first update
        /// that fails; points without a match are skipped.
        /// </summary>
        public void UpdatePointListWithImage( string orgPhotoCurveName, string orgTextCurveName)
        {
            // UAC変更時用パラメータ
            if (this.UserAdjustmentPhotoCurveName != null && this.UserAdjustmentPhotoCurveName != string.Empty)
            {
                UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo, orgPhotoCurveName, this.UserAdjustmentPhotoCurveName);       //写真／画像
                // ToneCurveENDTime is stamped after each curve update, so with both curves set it
                // ends with the time of the text update.
                this.ToneCurveENDTime=DateTime.Now;
            }

            if (this.UserAdjustmentTextCurveName != null && this.UserAdjustmentTextCurveName != string.Empty)
            {
                UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text, orgTextCurveName, this.UserAdjustmentTextCurveName);      //文字
                this.ToneCurveENDTime = DateTime.Now;
            }
            
            foreach (int pointNum in this._registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> itemList = new List<ColorAdjustmentItemModel>();
                // In per-page mode, items match when they belong to this point and to the current
                // page, compared as the page number's string.
                if (this.IsPageAdjustmentChecked)
                {
                    itemList = this.ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && cad.Page.Equals(this.PageNo.ToString())).ToList();
                }
                else if(JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
                {
                    // In a joint job outside per-page mode, IsBrightnessOverwrite widens the match
                    // to every member's non-page items for this point; otherwise only items of the
                    // current BuildMemberId are taken.
                    if (IsBrightnessOverwrite)
                    {
                        itemList = this.ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && !cad.IsPageAdjustmentChecked).ToList();
                    }
                    else
                    {
                        itemList = this.ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && cad.BuildMemberId == BuildMemberId && !cad.IsPageAdjustmentChecked).ToList();
                    }
                }
                else
                {
                    itemList = this.ColorAdjustmentData.Where(cad => cad.PointNum == pointNum && !cad.IsPageAdjustmentChecked).ToList();
                }

                bool result = false;
                if (itemList.Count > 0)
                {
                    // The current brightness is written into the first matched item before it is
                    // sent, so the model changes even when the update then fails.
                    itemList[0].BrightnessAdjustment = _brightnessAdjustment;
                    if (this.IsPageAdjustmentChecked)
                    {
                        result = UpdateEditPointData(pointNum, _registerPointDict[pointNum], itemList[0]);
                    }
                    else
                    {
                        // Outside per-page mode the all-point variant is used, with false as its
                        // last argument.
                        result = UpdateEditPointDataForAllPoint(pointNum, _registerPointDict[pointNum], itemList[0], false);
                    }
            
                    // A failure ends the loop, so points after it are not sent.
                    if (result == false)
                        break;
                }
            }
        }

        /// <summary>
        /// Restores the curve names and the three user adjustment flags in _jobInfoDict from
        /// _trcInfoStruct, using the same keys as the view property notifications. SavePageTrcInfo
        /// later sends this dictionary.
        /// </summary>
        private void ResetJobInfoDict()
        {
            this._jobInfoDict.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
            this._jobInfoDict.Set(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));

            this._jobInfoDict.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
            this._jobInfoDict.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
            this._jobInfoDict.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));
        }

        /// <summary>
        /// Builds a property dictionary holding only the options flagged as changed. changedOption
        /// is read as a bit string whose last character is position 0, so the loop walks from the
        /// end and maps each '1' to one option of changeOption. For example, "00000101" has '1' at
        /// positions 0 and 2 counted from the right, giving Brightness and ImageUserAdjustName.
        /// Characters other than '1', and positions above 7, add nothing.
        /// </summary>
        private PropDict SetJobPropsDict(XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOption, char[] changedOption)
        {
            PropDict reaArgs = new PropDict();
            for (int i = changedOption.Length - 1; i >= 0; i--)
            {
                // ii is the position counted from the right-hand end: for length 8, i = 7 gives 0
                // and i = 0 gives 7.
                int ii = changedOption.Length - i - 1;

                if ("1".Equals(changedOption[i].ToString()))
                {
                    switch (ii)
                    {
                        case 0:
                            // Brightness is passed as the raw struct value, without the minus 5
                            // offset that SetTrcProperty applies.
                            reaArgs.Add("Brightness", (int)changeOption.brightness);
                            break;
                        case 1: // UACアプライ
                            reaArgs.Add("ImageUserAdjust", Convert.ToBoolean(changeOption.imageUserAdjust));
                            break;
                        case 2:
                            reaArgs.Add("ImageUserAdjustName", ConvertSbyteToString(changeOption.imageUserAdjustName));
                            break;
                        case 3: // UACをアプライ:文字（線画）
                            reaArgs.Add("TextUserAdjust", Convert.ToBoolean(changeOption.textUserAdjust));
                            break;
                        case 4:
                            reaArgs.Add("TextUserAdjustName", ConvertSbyteToString(changeOption.textUserAdjustName));
                            break;
                        case 5:
                            reaArgs.Add("ColorImageSettingToText", Convert.ToBoolean(changeOption.colorImgSettingToText));
                            break;
                        case 6:
                            reaArgs.Add("CmykColorCorrection", Convert.ToBoolean(changeOption.cmykImageCorrect));
                            break;
                        case 7:
                            reaArgs.Add("CmykDeviceLinkProfile", ConvertSbyteToString(changeOption.deviceLinkProfileName));
                            break;
                        default:
                            break;
                    }
                }
            }
            return reaArgs;
        }
    
        /// <summary>
        /// Casts the signed buffer through Array to byte[], which the runtime allows for same-size
        /// element types, then decodes it as UTF-8. Only the text before the first NUL is kept, so
        /// trailing padding is dropped. A buffer with no NUL yields all of its decoded text, and
        /// null yields an empty string.
        /// </summary>
        public string ConvertSbyteToString(sbyte[] target)
        {
            if(target != null)
            {
                string targetString = Encoding.UTF8.GetString((byte[])(Array)target).Split('\0')[0];
                return targetString;
            }
            return String.Empty;
        }

        /// <summary>
        /// Encodes text as UTF-8 into a zero-filled buffer of exactly sbyteLenth bytes for the
        /// native structs; null or empty text gives an untouched zero-filled buffer. For example,
        /// "AB" with length 5 yields 65, 66, 0, 0, 0.
        /// </summary>
        private static sbyte[] ConvertStringToSbyte(string target, int sbyteLenth)
        {
            if (string.IsNullOrEmpty(target))
            {
                return new sbyte[sbyteLenth];
            }
            
            sbyte[] convertSbyte = new sbyte[sbyteLenth];
            byte[] convertByte = Encoding.UTF8.GetBytes(target);

            // Text whose encoded form is longer than the buffer is cut at sbyteLenth bytes.
            for (int conIndex = 0; conIndex < Math.Min(convertByte.Length, sbyteLenth); conIndex++)
            {
                convertSbyte[conIndex] = (sbyte)convertByte[conIndex];
            }
            return convertSbyte;
        }

        /// <summary>
        /// Asks the mini finisher for the TRC file path through a 100-byte buffer and returns it
        /// decoded up to the first NUL. A nonzero result is logged, an error message is shown whose
        /// callback closes the dialog, and false is returned with trcFilePath left as passed in.
        /// </summary>
        private bool GetTrcFilePath(ref string trcFilePath)
        {
            sbyte[] sbyteTrcAdjFileName = new sbyte[100];
            DateTime startTime = DateTime.Now;
            int outResult = miniFinisherGetTrcFilePath(_miniFinisherInstance, sbyteTrcAdjFileName, 100);
            // TimeSpend receives the start time and the native function name around every native
            // call in this file.
            TimeSpend(startTime, "miniFinisherGetTrcFilePath");
            if (outResult == 0)
            {
                trcFilePath = ConvertSbyteToString(sbyteTrcAdjFileName);
                return true;
            }
            else
            {
                Logger.Error("miniFinisherGetTrcFilePath failed: Result={0}",outResult.ToString());
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) => factory.DialogView.Close(),
                    "RasterImageViewer_ImageData_Error",
                    new object[0]
                    );
                return false;
            }
            
        }

        /// <summary>
        /// Uploads the local TRC file under its own name to the service path with every "/tmp0"
        /// removed. For example, a service path of "/job/tmp0" and a file "C:\w\a.trc" upload to
        /// "/job/a.trc". upLoadResult receives OK with the file name on success and ERROR with an
        /// empty string on a failed upload. It receives UACCESSEXCEPTION or EXCEPTION with the
        /// local path when opening or starting the upload throws; upload progress is ignored.
        /// </summary>
        private void UpLoadTrcFile(string trcFilePath, Action<CEP_FSTREAM_EXCEPTION, string> upLoadResult)
        {
            FileStream trcFile;
            FileInfo trcInfo = new FileInfo(trcFilePath);

            try
            {
                // The stream stays open while the upload runs and is disposed in the completion
                // callback, before the result is reported.
                trcFile = new FileStream(trcFilePath, FileMode.Open, FileAccess.Read);
                ServiceLocator.File.Upload(
                    this._servicePath.Replace("/tmp0", string.Empty) + "/" + trcInfo.Name,
                    trcFile,
                    (progress, curr, total) =>
                    {
                    },
                    (result) =>
                    {
                        trcFile.Dispose();
                        // アップロード成功!
                        if (result == ServiceResult.OK)
                        {
                            upLoadResult(CEP_FSTREAM_EXCEPTION.OK, trcInfo.Name);
                        }
                        // アップロード失敗!
                        else
                        {
                            Logger.Error("ServiceLocator.File.Upload : Error");
                            upLoadResult(CEP_FSTREAM_EXCEPTION.ERROR, string.Empty);
                        }
                    }
                    );
            }
            catch (UnauthorizedAccessException)
            {
                // Access denial is reported separately from other failures and is not logged here.
                upLoadResult(CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION, trcFilePath);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace);
                upLoadResult(CEP_FSTREAM_EXCEPTION.EXCEPTION, trcFilePath);
            }
        }

        /// <summary>
        /// Stores the TRC file path in _jobInfoDict and saves the whole dictionary through the
        /// resource proxy, mapping CmsResResult.OK to true and any other result to false.
        /// </summary>
        private void SavePageTrcInfo(string trcFilePath, Action<bool> savePageTrcInfoResult)
        {
            this._jobInfoDict.Set(TRCFILEPATH_KEY, trcFilePath);
            ResourceProxy.SavePageTrcInfo(this._jobInfoDict, (saveResult) =>
            {
                if(saveResult == CmsResResult.OK)
                {
                    // 色補正設定DBへの保存 成功!
                    savePageTrcInfoResult(true);
                }
                else
                {
                    // 色補正設定DBへの保存 失敗!
                    savePageTrcInfoResult(false);
                }
            }
            );
        }

        /// <summary>
        /// Reads the change options for a report number from the mini finisher. Unlike the other
        /// getters here, a failure is only logged and no message is shown.
        /// </summary>
        private bool GetChangeOption(int reportNo, ref XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption)
        {
            DateTime startTime = DateTime.Now;
            int outResult = miniFinisherGetChangeOption(_miniFinisherInstance, reportNo, out outChangeOption);
            TimeSpend(startTime, "miniFinisherGetChangeOption");
            if (outResult != 0)
            {
                Logger.Error("miniFinisherGetChangeOption failed: Result={0}",outResult.ToString());
            }
            return outResult == 0;
        }

        // TRC取得
        public bool GetTrcInfoData(int pageNo)
        {
            // Fills the shared _trcInfoStruct for the page and job type. On failure it logs the
            // code and closes the progress dialog if one exists. It then shows an error that
            // closes the main dialog, but only when that dialog view is present.
            int outResult = 0;
            DateTime startTime = DateTime.Now;
            outResult = miniFinisherGetTrc(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out _trcInfoStruct);
            TimeSpend(startTime, "miniFinisherGetTrc");

            if (outResult == PPSResult.SUCCESS)
            {
                return true;
            }
            else
            {
                Logger.Error("miniFinisherGetTrc failed: Result={0}", outResult.ToString());
                // NGだったら、プログレスバーを閉じて処理を終了する
                if (this.rivProgressFactory != null)
                {
                    // AutoClose is set only around Close and cleared right after, so the flag is
                    // false again once Close returns.
                    this.rivProgressFactory.AutoClose = true;
                    rivProgressFactory.DialogView.Close();
                    this.rivProgressFactory.AutoClose = false;
                }
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) => factory.DialogView.Close(),
                        "RasterImageViewer_ImageData_Error",
                        new object[0]
                        );
                }
                return false;
            }
        }

        public bool PageMoveGetTrcInfoData(int pageNo)
        {
            // Same native call, shared struct and failure handling as GetTrcInfoData.
            int outResult = 0;
            DateTime startTime = DateTime.Now;
            outResult = miniFinisherGetTrc(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out _trcInfoStruct);
            TimeSpend(startTime, "miniFinisherGetTrc");

            if (outResult == PPSResult.SUCCESS)
            {
                return true;
            }
            else
            {
                Logger.Error("miniFinisherGetTrc failed: Result={0}", outResult.ToString());
                // NGだったら、プログレスバーを閉じて処理を終了する
                if (this.rivProgressFactory != null)
                {
                    this.rivProgressFactory.AutoClose = true;
                    rivProgressFactory.DialogView.Close();
                    this.rivProgressFactory.AutoClose = false;
                }
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) => factory.DialogView.Close(),
                        "RasterImageViewer_ImageData_Error",
                        new object[0]
                        );
                }
                return false;
            }
        }

        /// <summary>
        /// Reads the job-level TRC settings with miniFinisherGetTrcJob into the same
        /// _trcInfoStruct, overwriting any page settings read before. Unlike the page getters, it
        /// does not close the progress dialog and shows its error without checking that the dialog
        /// view exists.
        /// </summary>
        public bool GetJobTrcInfoData(int pageNo)
        {
            int outResult = 0;
            DateTime startTime = DateTime.Now;
            // ジョブ設定情報取得
            outResult = miniFinisherGetTrcJob(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out _trcInfoStruct);
            TimeSpend(startTime, "miniFinisherGetTrcJob");
            if (outResult == PPSResult.SUCCESS)
            {
                return true;
            }
            else
            {
                Logger.Error("miniFinisherGetTrc failed: Result={0}", outResult.ToString());
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) => factory.DialogView.Close(),
                    "RasterImageViewer_ImageData_Error",
                    new object[0]
                    );
                return false;
            }
        }
        /// <summary>
        /// Reads the page's CMYK correction settings into cmykCorrectInfo. On failure it logs the
        /// code, shows the error message whose callback closes the dialog, and returns false.
        /// </summary>
        public bool GetCmykCorrection(int pageNo, ref XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo)
        {
            int outResult = 0;
            DateTime startTime = DateTime.Now;
            outResult = miniFinisherGetCmykCorrection(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out cmykCorrectInfo);
            TimeSpend(startTime, "miniFinisherGetCmykCorrection");
            if (outResult == PPSResult.SUCCESS)
            {
                return true;
            }
            else
            {
                Logger.Error("miniFinisherGetCmykCorrection failed: Result={0}", outResult.ToString());
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) => factory.DialogView.Close(),
                    "RasterImageViewer_ImageData_Error",
                    new object[0]
                    );
                return false;
            }
        }

        /// <summary>
        /// Reads the warning feature flags for the page into outWarningFeatureInfo; GetDlpInfoData
        /// copies the value into WarningFeatureInfo only when this returns true.
        /// </summary>
        public bool GetWarningFeatureInfo(int pageNo, ref int outWarningFeatureInfo)
        {
            int outResult = 0;
            DateTime startTime = DateTime.Now;
            outResult = miniFinisherGetWarningFeatureInfo(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out outWarningFeatureInfo);
            TimeSpend(startTime, "miniFinisherGetWarningFeatureInfo");

            if (outResult == PPSResult.SUCCESS)
            {
                return true;
            }
            else
            {
                Logger.Error("miniFinisherGetWarningFeatureInfo failed: Result={0}", outResult.ToString());
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) => factory.DialogView.Close(),
                    "RasterImageViewer_ImageData_Error",
                    new object[0]
                    );
                return false;
            }
        }

        /// <summary>
        /// Writes the current checkbox state and device link profile name for the page to the mini
        /// finisher. The profile type is always sent as device link, and the name is padded or cut
        /// to COMM_RSC_NAME_SIZE_INCL bytes; other fields of the new struct keep their default
        /// values.
        /// </summary>
        public bool SetCmykCorrection(int pageNo)
        {
            int outResult = 0;
            XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo = new XYZ_CMYKCORRECT_INFO_T();
            cmykCorrectInfo.cmykImageCorrect = Convert.ToByte(IsCMYKColorCorrectionChecked);
            cmykCorrectInfo.cmykProfileType = Convert.ToByte(CommonInfoEnum.CMYK_PROFILE_TYPE.DEVICELINK_PROFILE);
            cmykCorrectInfo.deviceLinkProfileName = ConvertStringToSbyte(CmykDeviceLinkProfile, COMM_RSC_NAME_SIZE_INCL);
            DateTime startTime = DateTime.Now;
            // Unlike the getters, the page number is passed here as int, not cast to uint.
            outResult = miniFinisherSetCmykCorrection(_miniFinisherInstance, pageNo, ref cmykCorrectInfo);
            TimeSpend(startTime, "miniFinisherSetCmykCorrection");
            if (outResult != PPSResult.SUCCESS)
            {
                Logger.Error("miniFinisherSetCmykCorrection failed: Result={0}", outResult.ToString());
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) => factory.DialogView.Close(),
                    "RasterImageViewer_ImageData_Error",
                    new object[0]
                    );
                return false;
            }
            return true;
        }

    }
}
