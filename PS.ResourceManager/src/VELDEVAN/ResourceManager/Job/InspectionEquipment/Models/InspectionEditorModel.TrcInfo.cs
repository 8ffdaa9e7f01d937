/*
 * Connects the inspection editor model to the native mini finisher calls. It reads tone-curve
 * (TRC) data, CMYK correction, warning features and change options for a page or job, converts
 * between fixed-length sbyte buffers and strings, uploads a TRC file and saves its path, and
 * renders a preview image from the device link profile on a BackgroundWorker. Native calls write
 * into shared fields such as _trcInfoStruct, which ResetJobInfoDict later copies into
 * _jobInfoDict, and _jobInfoDict is then saved by SavePageTrcInfo. Each native call returns an int
 * that is zero on success. Most callers log a nonzero code, show an error whose callback closes
 * the editor dialog, and return false.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CepJobInformationEnum;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
using VELDEVAN.ResourceManager.Job.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        #region public method


        /// <summary>
        /// Applies the photo and text user-adjustment curves to the edit point data, then pushes
        /// the current brightness into the adjustment entry that matches each registered point. The
        /// original curve names are passed along with the new ones, and ToneCurveENDTime is stamped
        /// after each curve that is applied.
        /// </summary>
        public void UpdatePointListWithImage(string orgPhotoCurveName, string orgTextCurveName)
        {

            // A null or empty curve name skips that curve entirely. In that case ToneCurveENDTime
            // is not touched by this branch.
            if (UserAdjustmentPhotoCurveName != null && UserAdjustmentPhotoCurveName != string.Empty)
            {
                UpdateEditPointData(ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo, orgPhotoCurveName, UserAdjustmentPhotoCurveName);
                this.ToneCurveENDTime = System.DateTime.Now;
            }

            if (UserAdjustmentTextCurveName != null && UserAdjustmentTextCurveName != string.Empty)
            {
                UpdateEditPointData(ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text, orgTextCurveName, UserAdjustmentTextCurveName);
                this.ToneCurveENDTime = System.DateTime.Now;
            }

            List<ColorAdjustmentItemModel> adjustmentData;

            // Each key is a point number, and its value in _registerPointDict is the registered
            // point data passed to the update calls below.
            foreach (int pointKey in _registerPointDict.Keys) {
                // There are three selection modes. With page adjustment on, only entries for the
                // current PageNo (compared as a string) are taken. For a PACE job,
                // non-page-adjusted entries are taken, narrowed to the current BuildMemberId
                // unless IsBrightnessOverwrite is set. Otherwise all non-page-adjusted entries for
                // the point are taken.
                if (IsPageAdjustmentChecked) {
                    // Target Page Bitmap Info
                    adjustmentData = this.ColorAdjustmentData.Where(cad => ((cad.PointNum == pointKey) && (cad.Page.Equals(PageNo.ToString())))).ToList<ColorAdjustmentItemModel>();
                } else if (JobType == JOB_INFO_JOB_TYPE._FS_GET_ATTR_I_JOB_TYPE_PACE) {
                    if (IsBrightnessOverwrite) {
                        // Target Cover Bitmap Info
                        adjustmentData = this.ColorAdjustmentData.Where(cad => ((cad.PointNum == pointKey) && (!cad.IsPageAdjustmentChecked))).ToList<ColorAdjustmentItemModel>();
                    } else {
                        // Target TwoSided Cover Page(LHS)Bitmap Info
                        adjustmentData = this.ColorAdjustmentData.Where(cad => ((cad.PointNum == pointKey) && (cad.BuildMemberId == BuildMemberId) && (!cad.IsPageAdjustmentChecked))).ToList<ColorAdjustmentItemModel>();
                    }
                } else {
                    // Target Page Bitmap Info
                    adjustmentData = this.ColorAdjustmentData.Where(cad => ((cad.PointNum == pointKey) && (!cad.IsPageAdjustmentChecked))).ToList<ColorAdjustmentItemModel>();
                }

                bool ret = false;
                // A point with no matching entry is skipped without any update. When several
                // entries match, only the first one receives the brightness and is updated.
                if (0 < adjustmentData.Count) {
                    //開いているタブの情報を追加
                    adjustmentData[0].BrightnessAdjustment = this._brightnessAdjustment;

                    // Page adjustment updates the single point only. Otherwise the all-point
                    // variant is called with false as its last argument.
                    if (IsPageAdjustmentChecked) {
                        ret = UpdateEditPointData(pointKey, this._registerPointDict[pointKey], adjustmentData[0]);
                    } else {
                        ret = UpdateEditPointDataForAllPoint(pointKey, this._registerPointDict[pointKey], adjustmentData[0], false);
                    }
                    // The first failed update ends the loop, so points after it keep their old
                    // data. The method itself still returns normally.
                    if (!ret) {
                        // 調整値情報更新エラー
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the TRC fields just read by a GetTrc call into _jobInfoDict under the
        /// user-adjustment keys. It must run after _trcInfoStruct is filled. Resource names are
        /// decoded up to their first zero byte. Flags go through Convert.ToBoolean, so any nonzero
        /// byte becomes true.
        /// </summary>
        private void ResetJobInfoDict()
        {
            this._jobInfoDict.Set<string>(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
            this._jobInfoDict.Set<string>(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
            this._jobInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOCHECKED_KEY, System.Convert.ToBoolean(_trcInfoStruct.imgUacApply));
            this._jobInfoDict.Set<bool>(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, System.Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
            this._jobInfoDict.Set<bool>(ISUSERADJUSTMENTTEXTCHECKED_KEY, System.Convert.ToBoolean(_trcInfoStruct.textUacApply));
        }

        /// <summary>
        /// Builds a property dictionary holding only the options whose change bit is set.
        /// changedOption is a binary string with the most significant bit first, as produced by
        /// AdjustChangeOptionIsChanged.
        /// </summary>
        private PropDict SetJobPropsDict(XYZ_IEMINIFINISHER_CHANGE_OPTION changeOption, char[] changedOption)
        {
            // The order of changedOption.Substring is diferent from ChangeOption Bit
            PropDict propsDict = new PropDict();
            // The loop walks from the last character so that adjustOptionChangedIndex is the bit
            // number. For example, for "101" (value 5): i=2 gives bit 0 (Brightness), i=1 gives
            // bit 1 (clear, skipped), and i=0 gives bit 2 (ImageUserAdjustName).
            for(int i = changedOption.Length - 1; i >= 0; i--)
            {
                int adjustOptionChangedIndex = changedOption.Length - i - 1;
                // Only the character '1' adds an entry. Bits numbered 8 and above match no case
                // and are ignored.
                if(changedOption[i].ToString().Equals("1"))
                {
                   switch(adjustOptionChangedIndex)
                    {
                        // Output PageInfo-Bit0  Brightness
                        case 0:
                            propsDict.Add("Brightness", (int)changeOption.brightness);
                            break;
                        // Output PageInfo-Bit1 ImageUserAdjust
                        case 1:
                            propsDict.Add("ImageUserAdjust", Convert.ToBoolean(changeOption.imageUserAdjust));
                            break;
                        // Output PageInfo-Bit2 ImageUserAdjustName
                        case 2:
                            propsDict.Add("ImageUserAdjustName", ConvertSbyteToString(changeOption.imageUserAdjustName));
                            break;
                        // Output PageInfo-Bit3 TextUserAdjust
                        case 3:
                            propsDict.Add("TextUserAdjust", Convert.ToBoolean(changeOption.textUserAdjust));
                            break;
                        // Output PageInfo-Bit4 TextUserAdjustName
                        case 4:
                            propsDict.Add("TextUserAdjustName", ConvertSbyteToString(changeOption.textUserAdjustName));
                            break;
                        // Output PageInfo-Bit5 ColorImageSettingToText
                        case 5:
                            propsDict.Add("ColorImageSettingToText", Convert.ToBoolean(changeOption.colorImgSettingToText));
                            break;
                        // Output PageInfo-Bit6 CmykColorCorrection
                        case 6:
                            propsDict.Add("CmykColorCorrection", Convert.ToBoolean(changeOption.cmykImageCorrect));
                            break;
                        // Output PageInfo-Bit7 CmykDeviceLinkProfile, read from the device link
                        // profile name buffer.
                        case 7:
                            propsDict.Add("CmykDeviceLinkProfile", ConvertSbyteToString(changeOption.deviceLinkProfileName));
                            break;
                    }
                }
            }
            return propsDict;
        }

        /// <summary>
        /// Turns a zero-padded native name buffer into a string. The sbyte array is cast to byte[]
        /// through Array, decoded as UTF-8, and cut at the first NUL. For example, {0x41, 0x42, 0,
        /// 0x43} gives "AB". A buffer with no NUL yields all of its decoded text. A null buffer
        /// gives an empty string.
        /// </summary>
        public string ConvertSbyteToString(sbyte[] target)
        {
            if (target == null)
            {
                return string.Empty;
            }

            return System.Text.Encoding.UTF8.GetString((byte[])(Array)target).Split((char)0)[0];
        }

        /// <summary>
        /// Returns a zero-filled buffer of exactly sbyteLenth bytes with the UTF-8 text at the
        /// front. Encoded text longer than sbyteLenth bytes is cut at sbyteLenth bytes. An empty or
        /// null string gives an all-zero buffer of that length.
        /// </summary>
        private sbyte[] ConvertStringToSbyte(string target, int sbyteLenth)
        {
            if (string.IsNullOrEmpty(target))
            {
                sbyte[] sbyteEmpty = new sbyte[sbyteLenth];
                return sbyteEmpty;
            }
            sbyte[] sbyteSrc = new sbyte[sbyteLenth];
            byte[] byteTemp = System.Text.Encoding.UTF8.GetBytes(target);
            // The copy stops at whichever length is smaller. When the encoded text fills the whole
            // buffer, no zero byte is left after it.
            for (int i = 0; i < Math.Min(byteTemp.Length, sbyteLenth); i++)
            {
                sbyteSrc[i] = (sbyte)byteTemp[i];
            }

            return sbyteSrc;

        }

        /// <summary>
        /// Asks the native side for the TRC file path, using a 100-byte buffer, and logs how long
        /// the call took. On success the text up to the first NUL is stored in trcFilePath. On
        /// failure trcFilePath is left as it was, and an error is shown whose callback closes the
        /// editor dialog.
        /// </summary>
        private bool GetTrcFilePath(ref string trcFilePath)
        {
            var outPath = new sbyte[100];
            var begin = System.DateTime.Now;
            int result = miniFinisherGetTrcFilePath(_miniFinisherInstance, outPath, 100);
            TimeSpend(begin, "miniFinisherGetTrcFilePath");
            if (result != 0)
            {
                Logger.Error("miniFinisherGetTrcFilePath failed: Result={0}", result.ToString());
                AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) => {
                    factory.DialogView.Close();
                }, "InspectionEquipment_ImageData_Error");

                return false;
            }
            trcFilePath = ConvertSbyteToString(outPath);
            return true;
        }

        /// <summary>
        /// Uploads a local TRC file and reports the outcome through upLoadResult. Success passes
        /// the bare file name. A failed upload passes an empty string. An exception thrown while
        /// opening the file or starting the upload passes the local path instead. An
        /// UnauthorizedAccessException is reported as UACCESSEXCEPTION, and any other exception is
        /// logged and reported as ERROR.
        /// </summary>
        private void UpLoadTrcFile(string trcFilePath, Action<CEP_FSTREAM_EXCEPTION, string> upLoadResult)
        {
            var fileInfo = new FileInfo(trcFilePath);
            try
            {
                var fileStrem = new System.IO.FileStream(trcFilePath, FileMode.Open, FileAccess.Read);
                // The target is _servicePath with every "/tmp0" removed, followed by the file
                // name. For example, "/jobs/tmp0" and "p1.trc" give "/jobs/p1.trc". Upload
                // progress is ignored.
                Services.ServiceLocator.File.Upload(
                    _servicePath.Replace("/tmp0", string.Empty) + "/" + fileInfo.Name,
                    fileStrem,
                    (progress, curr, total) => { },
                (VELDEVAN.PrintService.ServiceResult result) => {
                    //  file stream close
                    fileStrem.Dispose();

                    // The stream is disposed before the result is checked, so it is released on
                    // both outcomes of the completion callback.
                    if (result == PrintService.ServiceResult.OK) {
                        upLoadResult.Invoke(CEP_FSTREAM_EXCEPTION.OK, fileInfo.Name);
                    } else {
                        Logger.Error("ServiceLocator.File.Upload : Error");
                        upLoadResult.Invoke(CEP_FSTREAM_EXCEPTION.ERROR, string.Empty);
                    }
                });
            }
            catch (UnauthorizedAccessException )
            {
                upLoadResult.Invoke(CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION, trcFilePath);
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                upLoadResult.Invoke(CEP_FSTREAM_EXCEPTION.ERROR, trcFilePath);
            }
        }

        /// <summary>
        /// Stores the path in _jobInfoDict and then saves the whole dictionary. Any user-adjustment
        /// values placed there earlier, for example by ResetJobInfoDict, are saved in the same
        /// call. The callback receives true only for CmsResResult.OK.
        /// </summary>
        private void SavePageTrcInfo(string trcFilePath, Action<bool> savePageTrcInfoResult)
        {
            this._jobInfoDict.Set<string>(TRCFILEPATH_KEY, trcFilePath);
            ResourceProxy.SavePageTrcInfo(_jobInfoDict, (CmsResResult saveResult) =>
            {
                if (saveResult == PrintService.CmsResResult.OK)
                {
                    savePageTrcInfoResult.Invoke(true);
                }
                else
                {
                    savePageTrcInfoResult.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Reads the change option record for a report number into outChangeOption. Unlike the
        /// other native wrappers here, a failure is only logged and no error dialog is shown. The
        /// return value is true exactly when the native result is zero.
        /// </summary>
        private bool GetChangeOption(int reportNo, ref XYZ_IEMINIFINISHER_CHANGE_OPTION outChangeOption)
        {
            var begin = System.DateTime.Now;
            int result = miniFinisherGetChangeOption(_miniFinisherInstance, reportNo, out outChangeOption);
            TimeSpend(begin, "miniFinisherGetChangeOption");
            if (result != 0)
            {
                Logger.Error("miniFinisherGetChangeOption failed: Result={0}", result.ToString());
            }
            return (result == 0);
        }

        /// <summary>
        /// Fills _trcInfoStruct for the page and current job type. On failure it first closes the
        /// progress dialog, if there is one, and then shows the error only if the editor dialog
        /// view still exists.
        /// </summary>
        public bool GetTrcInfoData(int pageNo)
        {
            int ret = 0;

            var begin = System.DateTime.Now;
            ret = miniFinisherGetTrc(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out _trcInfoStruct);
            TimeSpend(begin, "miniFinisherGetTrc");
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetTrc failed: Result={0}", ret.ToString());
                // 異常発生時は、プログレスを閉じてエラーダイアログを表示
                if (ieProgressFactory != null)
                {
                    // AutoClose is true only for this Close call and is set back to false right
                    // after, so later closes of the same progress dialog see false again.
                    ieProgressFactory.AutoClose = true;
                    ieProgressFactory.DialogView.Close();
                    ieProgressFactory.AutoClose = false;
                }
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) => {
                        factory.DialogView.Close();
                    }, "InspectionEquipment_ImageData_Error");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same steps and failure handling as GetTrcInfoData, and it also overwrites _trcInfoStruct
        /// for the given page.
        /// </summary>
        public bool PageMoveGetTrcInfoData(int pageNo)
        {
            int ret = 0;

            var begin = System.DateTime.Now;
            ret = miniFinisherGetTrc(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out _trcInfoStruct);
            TimeSpend(begin, "miniFinisherGetTrc");
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetTrc failed: Result={0}", ret.ToString());
                // 異常発生時は、プログレスを閉じてエラーダイアログを表示
                if (ieProgressFactory != null)
                {
                    ieProgressFactory.AutoClose = true;
                    ieProgressFactory.DialogView.Close();
                    ieProgressFactory.AutoClose = false;
                }
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) => {
                        factory.DialogView.Close();
                    }, "InspectionEquipment_ImageData_Error");
                }
                return false;
            }
            return true;
        }



        /// <summary>
        /// Reads job-level TRC data into _trcInfoStruct through the job variant of the native call.
        /// On failure it shows the error directly, without closing the progress dialog or checking
        /// DialogView.
        /// </summary>
        public bool GetJobTrcInfoData(int pageNo)
        {
            int ret = 0;

            var begin = System.DateTime.Now;
            ret = miniFinisherGetTrcJob(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out _trcInfoStruct);
            TimeSpend(begin, "miniFinisherGetTrcJob");
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetTrc failed: Result={0}", ret.ToString());
                AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) => {
                    factory.DialogView.Close();
                }, "InspectionEquipment_ImageData_Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the page's CMYK correction data through cmykCorrectInfo. The value is only
        /// meaningful when the method returns true.
        /// </summary>
        public bool GetCmykCorrection(int pageNo, ref XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo)
        {
            int ret = 0;
            var begin = DateTime.Now;
            ret = miniFinisherGetCmykCorrection(_miniFinisherInstance, (uint)pageNo, (byte)this.JobType, out cmykCorrectInfo);
            TimeSpend(begin, "miniFinisherGetCmykCorrection");
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetCmykCorrection failed: Result={0}", ret.ToString());
                AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) => {
                    factory.DialogView.Close();
                }, "InspectionEquipment_ImageData_Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the page's warning-feature value through outWarningFeatureInfo. The value is
        /// only valid when the method returns true.
        /// </summary>
        public bool GetWarningFeatureInfo(int pageNo, ref int outWarningFeatureInfo)
        {
            int ret = 0;
            var begin = DateTime.Now;
            ret = miniFinisherGetWarningFeatureInfo(_miniFinisherInstance, (uint)pageNo, (byte)this.JobType, out outWarningFeatureInfo);
            TimeSpend(begin, "miniFinisherGetWarningFeatureInfo");
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetWarningFeatureInfo failed: Result={0}", ret.ToString());
                AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) => {
                    factory.DialogView.Close();
                }, "InspectionEquipment_ImageData_Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends a CMYK correction record for the page with correction switched off and profile
        /// type 0. The current CmykDeviceLinkProfile name is zero-padded into a buffer of
        /// COMM_RSC_NAME_SIZE_INCL bytes.
        /// </summary>
        public bool SetCmykCorrection(int pageNo)
        {
            int ret = 0;
            XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo = new XYZ_CMYKCORRECT_INFO_T();
            cmykCorrectInfo.cmykImageCorrect = Convert.ToByte(false);
            cmykCorrectInfo.cmykProfileType = Convert.ToByte(0);
            cmykCorrectInfo.deviceLinkProfileName = ConvertStringToSbyte(this.CmykDeviceLinkProfile, COMM_RSC_NAME_SIZE_INCL);

            var begin = DateTime.Now;
            ret = miniFinisherSetCmykCorrection(_miniFinisherInstance, pageNo, ref cmykCorrectInfo);
            TimeSpend(begin, "miniFinisherSetCmykCorrection");
            if (ret != 0)
            {
                Logger.Error("miniFinisherSetCmykCorrection failed: Result={0}", ret.ToString());
                AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) => {
                    factory.DialogView.Close();
                }, "InspectionEquipment_ImageData_Error");
                return false;
            }
            return true;
        }



        /// <summary>
        /// Collects the colour, tag, brightness and profile names, then starts a BackgroundWorker
        /// that renders the preview. Elapsed time goes to the progress dialog and the result goes
        /// to the ProgressChanged handler. complete runs when the worker finishes. If SetMediaColor
        /// fails, complete is instead called at once with null arguments and
        /// MiniFinisherAsyncResult is false.
        /// </summary>
        public void GetMiniFinisherImageFromDLPDataAsync(MiniFinisherAsyncDelegate complete, bool isHaveInitStartTime = false)
        {
            // 非同期クラスに引き渡す引数クラス
            InputImageInfo inputImageInfo = default(InputImageInfo);

            // 初期化
            inputImageInfo._miniFinisherInstance    = _miniFinisherInstance;    // miniFinisherインスタンス
            inputImageInfo.inColor                  = InColor;                  // Color属性
            inputImageInfo.inTag                    = InTag;                    // Tag属性
            inputImageInfo.isPageMoveFlg            = false;                    // ページ移動フラグ
            inputImageInfo.isLoad                   = false;                    // ロード中フラグ

            if (SetMediaColor() == false)
            {
               MiniFinisherAsyncResult = false;
               complete(null, null);
               return;
            }
            // Image Brightness Adjust
            int brightnessAdjust = this._brightnessAdjustment + 5;
            inputImageInfo.inBrightnessAdjustment = brightnessAdjust;

            // DLP設定
            string deviceLinkProfileName = this.CmykDeviceLinkProfile;
            // An empty device link profile leaves the field at its default. The photo and text
            // names below are always assigned, whatever the check methods return.
            if (!string.IsNullOrEmpty(deviceLinkProfileName))
            {
                    deviceLinkProfileName = this.SetProfileName(deviceLinkProfileName, ProfileType.DLP.ToString());
                    inputImageInfo.deviceLinkProfileName = deviceLinkProfileName;
            }

            // Photo UAC設定
            string photoProfileName = this.CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                   photoProfileName = this.SetProfileName(photoProfileName, "UAC");
            }
            inputImageInfo.photoProfileName = photoProfileName;

            // Text UAC設定
            string textProfileName = this.CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                    textProfileName = this.SetProfileName(textProfileName, "UAC");
            }
            inputImageInfo.textProfileName = textProfileName;

            Logger.Debug("miniFinisherGetImageFromDLP begin");
            // initStartTime is read by DoWork: when it is DateTime.MinValue, elapsed time is
            // measured from startTime instead. This lets the progress continue a timer that was
            // started earlier.
            if (isHaveInitStartTime)
            {
                inputImageInfo.initStartTime = this._initStartTime;
            }
            else
            {
                inputImageInfo.initStartTime = DateTime.MinValue;
            }
            inputImageInfo.startTime = DateTime.Now;
            // A new worker is created on each call with its own handlers, and complete is attached
            // to its RunWorkerCompleted event.
            this.BackgroundWorkerObj = new System.ComponentModel.BackgroundWorker();
            this.BackgroundWorkerObj.WorkerSupportsCancellation = true;
            this.BackgroundWorkerObj.WorkerReportsProgress = true;
            this.BackgroundWorkerObj.DoWork += new DoWorkEventHandler(this.GetMiniFinisherImageFromDLPDataAsync_DoWork);
            this.BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(this.GetMiniFinisherImageFromDLPDataAsync_ProgressChanged);
            this.BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);
            if (!this.BackgroundWorkerObj.IsBusy)
            {
                this.BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }
        }

        /// <summary>
        /// Runs the native render on a delegate thread and polls until it ends. Each poll reports
        /// elapsed milliseconds as the progress value with a null UserState. When the render
        /// finishes, one last report carries the OutputImageData, and ProgressChanged uses
        /// UserState to tell the two kinds apart.
        /// </summary>
        public void GetMiniFinisherImageFromDLPDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            InputImageInfo inputImageInfo = (InputImageInfo)e.Argument;

            // バックグラント処理
            var miniFinisherAsyncDel = new Delegate_MiniFinisher_DoWork(GetMiniFinisherImageFromDLPData_DoWork);
            IAsyncResult asyncResult = miniFinisherAsyncDel.BeginInvoke(inputImageInfo, null, null);

            // バックグラント処理完了まで待機
            while (!asyncResult.IsCompleted)
            {
                // Joining the current thread with a timeout simply blocks it for about 50 ms.
                Thread.CurrentThread.Join(50);      // ロード中の経過時間更新のメソッドへ復帰するため、50msec仮止め。
                if (!inputImageInfo.isLoad)      // ページ取得中は、経過時間の更新回避。
                {
                    System.Threading.Thread.Sleep(50);      // 更新頻度を抑えるため

                    DateTime endTime = System.DateTime.Now;
                    DateTime startTime;
                    if (inputImageInfo.initStartTime == DateTime.MinValue)
                    {
                        startTime = inputImageInfo.startTime;
                    }
                    else
                    {
                        startTime = inputImageInfo.initStartTime;
                    }
                    // This is the elapsed time since the chosen start. For example, starting at
                    // 10:00:00.000 and reaching 10:00:02.500 reports 2500, truncated to int.
                    double totalMilliseconds = (endTime - startTime).TotalMilliseconds;

                    worker.ReportProgress((int)totalMilliseconds, null);
                }
            }

            // 戻り値を受け取る
            var result = miniFinisherAsyncDel.EndInvoke(asyncResult);

            // Progress 0 with a non-null UserState marks the final result rather than a timing
            // tick.
            worker.ReportProgress(0, result);

        }
        /// <summary>
        /// Calls the native render with the profile names as byte buffers, then returns the result
        /// code, image size, preview pointer and preview dimensions together with the original
        /// start time.
        /// </summary>
        private OutputImageData GetMiniFinisherImageFromDLPData_DoWork(InputImageInfo inputImageInfo)
        {
            // 戻り値クラス
            OutputImageData outputImaegInfo = default(OutputImageData);

            outputImaegInfo.startTime           = inputImageInfo.startTime;      // 処理開始時間
            outputImaegInfo.isPageMoveFlg       = inputImageInfo.isPageMoveFlg;  // ページ移動フラグ
            // これらの値は GetImageFromDLP にて値が返却されます
            outputImaegInfo.imageDataSize       = 0;
            outputImaegInfo.previewImage        = (IntPtr)0;
            outputImaegInfo.previewImageWidth   = 0;
            outputImaegInfo.previewImageHeight  = 0;

            // Each buffer is sized to the exact UTF-8 byte count of its name, so the whole name is
            // copied with no zero padding after it.
            sbyte[] deviceLinkProfileName 	    = ConvertStringToSbyte(inputImageInfo.deviceLinkProfileName, System.Text.Encoding.UTF8.GetBytes(inputImageInfo.deviceLinkProfileName).Length);
            sbyte[] imgPhotoAdjustmentRscName   = ConvertStringToSbyte(inputImageInfo.photoProfileName, System.Text.Encoding.UTF8.GetBytes(inputImageInfo.photoProfileName).Length);
            sbyte[] imgTextAdjustmentRscName    = ConvertStringToSbyte(inputImageInfo.textProfileName, System.Text.Encoding.UTF8.GetBytes(inputImageInfo.textProfileName).Length);

            // 第4引数にCMYKデバイスリンクプロファイル、第5,6引数UAC設定
            outputImaegInfo.result = miniFinisherGetImageFromDLP(inputImageInfo._miniFinisherInstance, ref inputImageInfo.inColor, ref inputImageInfo.inTag, deviceLinkProfileName, imgPhotoAdjustmentRscName,
                imgTextAdjustmentRscName, ref inputImageInfo.inBrightnessAdjustment, out outputImaegInfo.imageDataSize, out outputImaegInfo.previewImage, out outputImaegInfo.previewImageWidth, out outputImaegInfo.previewImageHeight);

            return outputImaegInfo;
        }

        /// <summary>
        /// Runs on the worker's progress context for both timing ticks and the final result. Once
        /// ProgressStatus is STEPS_FINISHED, every report is ignored and MiniFinisherAsyncResult is
        /// forced to false.
        /// </summary>
        public void GetMiniFinisherImageFromDLPDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.ProgressStatus == STEPS_FINISHED)
            {
                this.MiniFinisherAsyncResult = false;
                return;
            }

            Logger.Info("***** start GetMiniFinisherImageFromDLPDataAsync_ProgressChanged()");

            if (e.UserState == null)
            {
                // Ticks move the bar only while they stay under 95% of MaxTime. For example, with
                // MaxTime 10000, ticks from 9500 on are dropped, so the bar never fills from
                // elapsed time alone.
                if (ieProgressFactory != null && e.ProgressPercentage < (ieProgressFactory.Model.MaxTime * 0.95))
                {
                    // プログレスバー更新
                    ieProgressFactory.setProgressStep(e.ProgressPercentage);
                }

                return;
            }


            var outputData = ((OutputImageData)e.UserState);
            TimeSpend(outputData.startTime, "miniFinisherGetImageFromDLP");

            // A nonzero native result cancels the progress dialog and shows the message mapped
            // from that code. It also marks the async result false.
            if (outputData.result != 0)
            {
                Logger.Error("miniFinisherGetImageFromDLP failed: Result={0}", outputData.result.ToString());
                CancelIEProgressFactory();
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) => {
                        factory.DialogView.Close();
                    }, GetErrorMessage(outputData.result));
                }

                this.MiniFinisherAsyncResult = false;

                return;
            }
            Logger.Debug("miniFinisherGetImageFromDLP end, ret={0}", outputData.result);

            // Builds the preview from the returned image memory. If that fails, the message comes
            // from CreateImageResult rather than from the native result.
            if (!CheckImageMemorySetPreView(outputData.imageDataSize, outputData.startTime,
                    outputData.previewImage, outputData.previewImageWidth, outputData.previewImageHeight, true, false, 0))
            {
                CancelIEProgressFactory();
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) => {
                        factory.DialogView.Close();
                    }, GetErrorMessage(CreateImageResult));
                }

                this.MiniFinisherAsyncResult = false;
            }
            else
            {
                Logger.Info("***** end GetMiniFinisherImageFromDLPDataAsync_ProgressChanged()");
                this.MiniFinisherAsyncResult = true;
            }

        }


        /// <summary>
        /// Looks up the per-page photo-and-text flag by the page key. A page that is not in the
        /// dictionary gives false.
        /// </summary>
        public bool GetColorImgSettingToTextFlg(string pageNo)
        {
            bool ret = false;
            if (_pagePhotoAndTextCheckedInfoDict.Contains(pageNo))
            {
                ret = _pagePhotoAndTextCheckedInfoDict.Get<bool>(pageNo);
            }
            return ret;
        }
        #endregion

        #region private method

        /// <summary>
        /// Picks the local or server editor folder according to SourceType. The result is true only
        /// when that folder exists and searchFileName exists. searchFileName is checked exactly as
        /// given and is not combined with the folder path.
        /// </summary>
        private bool AdjudgementFileExist(string searchFileName)
        {
            bool ret = false;
            string localPath = LOCAL_IE_PATH;
            if (this.SourceType == IESourceType.Server)
            {
                localPath = SERVICE_IE_PATH;
            }

            // ImageEditorフォルダ存在確認
            var ieDirectory = new DirectoryInfo(localPath);

            if (ieDirectory.Exists)
            {
                if (File.Exists(searchFileName))
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Writes the option bits as a binary string with no leading zeros, for example 0x0A gives
        /// "1010" and 0 gives "0". It returns whether any bit is set. The string is most
        /// significant bit first, which is the layout SetJobPropsDict reads.
        /// </summary>
        private bool AdjustChangeOptionIsChanged(ushort changeOption, ref string convertedChangeOption)
        {
            // ushort tyep changeOption convert to string type 2
            convertedChangeOption = System.Convert.ToString(changeOption, 2);
            return convertedChangeOption.Contains("1");

        }
        #endregion

    }
}
