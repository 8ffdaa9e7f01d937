using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.Framework.Models;
using Telerik.Windows.Controls.Navigation;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region Create minifinisher source for RIV 
        /// <summary>
        /// create source
        /// </summary>
        /// <param name="pageNo">page no</param>
        public void CreateMiniFinisherSourceImageAsync(int pageNo, MiniFinisherAsyncDelegate complete, bool isHaveInitStartTime = false)
        {
            // Everything the worker needs is copied into InputImageInfo here, on the calling
            // thread, so the background call reads this snapshot rather than the model's fields;
            // pageNo goes to the native call unchanged.
            var inputImageInfo = new InputImageInfo();
            inputImageInfo._miniFinisherInstance = this._miniFinisherInstance;
            inputImageInfo.isPageMoveFlg = false;

            // With isHaveInitStartTime the progress clock runs from the earlier _initStartTime
            // instead of from now, so elapsed time keeps counting across steps; DateTime.MinValue
            // is the marker that makes the DoWork loop fall back to startTime.
            if (isHaveInitStartTime)
            {
                inputImageInfo.initStartTime = this._initStartTime;
            }
            else
            {
                inputImageInfo.initStartTime = DateTime.MinValue;
            }

            inputImageInfo.startTime = DateTime.Now;
            inputImageInfo.jobId = (int)this.JobId;
            inputImageInfo.pageNo = pageNo;
            inputImageInfo.tempPath = this._tempPath;

            // A fresh worker is created on every call and the handlers are attached to it alone,
            // so earlier workers keep their own subscriptions. Cancellation is not enabled here;
            // the handlers check ProgressStatus instead.
            this.BackgroundWorkerObj = new BackgroundWorker();
            this.BackgroundWorkerObj.WorkerSupportsCancellation = false;
            this.BackgroundWorkerObj.WorkerReportsProgress = true;
            this.BackgroundWorkerObj.DoWork += new DoWorkEventHandler(this.CreateMiniFinisherSourceImageAsync_DoWork);
            this.BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(this.CreateMiniFinisherSourceImageAsync_ProgressChanged);

            // complete is attached to RunWorkerCompleted, so it runs after DoWork returns; the
            // outcome is carried in MiniFinisherAsyncResult, set by the final progress report, not
            // in the completion event's Result.
            this.BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete.Invoke);
            if (!this.BackgroundWorkerObj.IsBusy)
            {
                this.BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }

        }

        /// <summary>
        /// Runs on the worker thread. The native call is started on a second thread through the
        /// delegate's BeginInvoke, which leaves this thread free to poll it and report elapsed
        /// time.
        /// </summary>
        public void CreateMiniFinisherSourceImageAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            InputImageInfo inputImageInfo = (InputImageInfo)e.Argument;
            var del = new Delegate_MiniFinisher_DoWork(this.CreateMiniFinisherSourceImage_DoWork);
            IAsyncResult result = del.BeginInvoke(inputImageInfo, null, null);
            while (!result.IsCompleted)
            {
                // Each pass waits about 50 ms, plus another 50 ms while isLoad is false, so
                // progress is posted roughly every 100 ms. The reported value is elapsed
                // milliseconds, not a percentage: with a start time 3.2 seconds ago it is 3200.
                System.Threading.Thread.CurrentThread.Join(50);
                if (!inputImageInfo.isLoad)
                {
                    System.Threading.Thread.Sleep(50);
                    var currentTime = DateTime.Now;
                    var startTime = inputImageInfo.initStartTime == DateTime.MinValue ? inputImageInfo.startTime : inputImageInfo.initStartTime;
                    var overTime = (currentTime - startTime).TotalMilliseconds;

                    worker.ReportProgress((int)overTime);
                }
            }
            // EndInvoke returns the native result and rethrows any exception raised by the call.
            // The last report uses percentage 0 and carries the OutputImageData as UserState,
            // which is how ProgressChanged recognises completion.
            var outputImageData = del.EndInvoke(result);
            worker.ReportProgress(0, outputImageData);
        }

        /// <summary>
        /// Executes on the delegate's thread. Both X and Y resolution are taken from
        /// CurrentRIVImageResolution; outTagInfo starts at zero and is then overwritten through the
        /// native out parameter.
        /// </summary>
        private OutputImageData CreateMiniFinisherSourceImage_DoWork(InputImageInfo inputImageInfo)
        {
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;

            var miniFinisherSetInfoTagt = new XYZ_RIVMINIFINISHER_SETINFO_T();
            miniFinisherSetInfoTagt.resolutionX = (uint)this.CurrentRIVImageResolution;
            miniFinisherSetInfoTagt.resolutionY = (uint)this.CurrentRIVImageResolution;
            outputImageData.outTagInfo = 0x00000000;

            // The length passed is the UTF-8 byte count, not the character count, so a path with
            // multi-byte characters gets its full byte length: three two-byte characters give 6.
            var FilePath = ConvertStringToSbyte(inputImageInfo.tempPath, Encoding.UTF8.GetBytes(inputImageInfo.tempPath).Length);

            outputImageData.result = RasterImageViewerModel.miniFinisherCreateSourceImage(inputImageInfo._miniFinisherInstance, inputImageInfo.jobId, inputImageInfo.pageNo, FilePath, ref miniFinisherSetInfoTagt, out outputImageData.outTagInfo);

            return outputImageData;
        }

        /// <summary>
        /// Runs on the thread that started the worker. A Canceled ProgressStatus short-circuits
        /// every report, including the final one, so neither timing nor errors are processed and
        /// the result stays false.
        /// </summary>
        public void CreateMiniFinisherSourceImageAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.ProgressStatus == (int)RIVProgressStatus.Canceled)
            {
                this.MiniFinisherAsyncResult = false;
                return;
            }
            // A null UserState marks an elapsed-time tick. The bar advances only while the tick is
            // below 95% of MaxTime, in the same units, so with a MaxTime of 20000 it stops at
            // 19000 until the completion report arrives.
            if (e.UserState == null)
            {
                if (rivProgressFactory != null)
                {
                    if (e.ProgressPercentage < rivProgressFactory.Model.MaxTime * 0.95) // Pro bar below 95% 
                    {
                        rivProgressFactory.setProgressStep(e.ProgressPercentage);
                    }
                }
                return;
            }
            var outputImageData = (OutputImageData)e.UserState;

            // TimeSpend measures from the startTime carried in the output, and slot 3 keeps the
            // longest duration seen for creating a source image.
            int spend = TimeSpend(outputImageData.startTime, "miniFinisherCreateSourceImage");
            if (this._miniFinisherCompletedTimeList[3] < spend)
            {
                this._miniFinisherCompletedTimeList[3] = spend;
            }

            // Any non-zero native result is a failure. The progress dialog is closed with
            // AutoClose raised only for the Close call. Then, if the viewer dialog is open, an
            // error message is shown whose callback closes it; otherwise the code is kept in
            // CreateImageResult.
            if (outputImageData.result != 0)
            {
                Logger.Error("miniFinisherCreateSourceImage failed: Result={0}", outputImageData.result.ToString());

                if (rivProgressFactory != null)
                {
                    rivProgressFactory.AutoClose = true;
                    rivProgressFactory.DialogView.Close();
                    rivProgressFactory.AutoClose = false;
                }

                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) => this.factory.DialogView.Close(), GetErrorMessage(outputImageData.result));
                }
                else
                {
                    this.CreateImageResult = outputImageData.result;
                }

                this.MiniFinisherAsyncResult = false;
                return;
            }
            this.MiniFinisherAsyncResult = true;
        }

        #endregion

        #region Update TRC methods
        /// <summary>
        /// 原稿色再現調整した
        /// </summary>
        public bool GetMiniFinisherImageFromDLPData()
        {
            // Synchronous counterpart of GetMiniFinisherImageFromDLPDataAsync: it makes the same
            // native call on the calling thread and hands the returned image to
            // CheckImageMemorySetPreView, returning true only if both succeed. Color and tag are
            // copied into locals because they go by ref and the native call may change them; the
            // properties themselves are not updated.
            Logger.Info("***** start GetMiniFinisherImageFromDLPData()");
            IntPtr outImageData = new IntPtr();
            Int32 getImageResult = 0;
            UInt32 size = 0;
            UInt32 inColor = this.InColor;
            UInt32 inTag = this.InTag;

            // The brightness setting is passed with an offset of 5, so a setting of -3 is sent as
            // 2 and 0 is sent as 5.
            Int32 inBrightnessAdjustment = this._brightnessAdjustment + 5;
            var deviceLinkProfile = this.CmykDeviceLinkProfile;

            // The device-link name gets the DLP profile type and the two user-adjustment names get
            // UAC, each only when set; an unset name is passed on empty.
            if (!string.IsNullOrEmpty(deviceLinkProfile))
            {
                deviceLinkProfile = SetProfileName(deviceLinkProfile, ProfileType.DLP.ToString());
            }

            var photoUserAdjustPath = this.CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoUserAdjustPath))
            {
                photoUserAdjustPath = SetProfileName(photoUserAdjustPath, "UAC");
            }

            var textUserAdjustPath = CheckTextProfileName();
            if (!string.IsNullOrEmpty(textUserAdjustPath))
            {
                textUserAdjustPath = SetProfileName(textUserAdjustPath, "UAC");
            }

            var format = PixelFormats.Bgr24;
            Int32 width = 0;
            Int32 height = 0;

            Logger.Debug("miniFinisherGetImageFromDLP begin");
            var startTime = DateTime.Now;
            var imagDeviceLinkProfilePath = RasterImageViewerModel.ConvertStringToSbyte(deviceLinkProfile, Encoding.UTF8.GetBytes(deviceLinkProfile).Length);
            var imgUacProfilePath = RasterImageViewerModel.ConvertStringToSbyte(photoUserAdjustPath, Encoding.UTF8.GetBytes(photoUserAdjustPath).Length);
            var textUacProfilePath = RasterImageViewerModel.ConvertStringToSbyte(textUserAdjustPath, Encoding.UTF8.GetBytes(textUserAdjustPath).Length);
            getImageResult = miniFinisherGetImageFromDLP(this._miniFinisherInstance, ref inColor, ref inTag, imagDeviceLinkProfilePath, imgUacProfilePath, textUacProfilePath, ref inBrightnessAdjustment, out size, out outImageData, out width, out height);
            // startTime was taken before the strings were converted, so the recorded duration
            // includes that conversion; slot 4 keeps the longest time seen for this call.
            var spend = TimeSpend(startTime, "miniFinisherGetImageFromDLP");
            if (this._miniFinisherCompletedTimeList[4] < spend)
            {
                this._miniFinisherCompletedTimeList[4] = spend;
            }
        
            // On a native failure the error message appears only when the dialog exists; either
            // way the method returns false without touching CreateImageResult or the preview.
            if (getImageResult != 0)
            {
                Logger.Error("miniFinisherGetImageFromDLP failed: Result={0}", getImageResult.ToString());
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) => this.factory.DialogView.Close(), GetErrorMessage(getImageResult));
                }
                return false;
            }
            Logger.Debug("miniFinisherGetImageFromDLP end, ret={0}", getImageResult);
            // The returned buffer, its size and dimensions go to CheckImageMemorySetPreView. If
            // that fails, CreateImageResult decides the reaction: the profile-creation error shows
            // a DPI warning that closes the dialog only when its callback reports false, and any
            // other code shows an error message whose callback closes the dialog.
            if (!CheckImageMemorySetPreView(size, startTime, outImageData, width, height, true))
            {
                if (this.factory.DialogView != null)
                {
                    if (CreateImageResult == (int)MiniFinisherResultEnum.ERR_CREATE_STRAN_PROFILE)
                    {
                        CheckDPIShowWarning(RIV_STATUS.RIV_START_OPENED_ERROR, (checkRet) =>
                        {
                            if (!checkRet)
                            {
                                this.factory.DialogView.Close();
                            }
                        });
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex)=> this.factory.DialogView.Close(), GetErrorMessage(CreateImageResult));
                    }
                }
                return false;
            }
            Logger.Info("***** end GetMiniFinisherImageFromDLPData()");
            return true;
        }

        /// <summary>
        /// 原稿色再現調整する
        /// </summary>
        public void GetMiniFinisherImageFromDLPDataAsync(MiniFinisherAsyncDelegate complete, bool isHaveInitStartTime = false)
        {
            // Color, tag, brightness and the three profile names are captured here on the calling
            // thread, so the worker's native call uses the values current at this moment.
            var inputImageInfo = new InputImageInfo();
            inputImageInfo._miniFinisherInstance = this._miniFinisherInstance;
            inputImageInfo.inColor = this.InColor;
            inputImageInfo.inTag = this.InTag;
            inputImageInfo.isPageMoveFlg = false;
            inputImageInfo.isLoad = false;

            // If SetMediaColor fails, no worker is started: MiniFinisherAsyncResult becomes false
            // and complete is invoked directly and synchronously with a null sender and null
            // arguments, so completion delegates must accept null event arguments.
            if (!this.SetMediaColor(this.SelectedPageColor))
            {
                this.MiniFinisherAsyncResult = false;
                complete(null, null);
                return;
            }

            // Same +5 brightness offset as in the synchronous path.
            int inBrightnessAdjustment = this._brightnessAdjustment + 5;
            inputImageInfo.inBrightnessAdjustment = inBrightnessAdjustment;
            var deviceLinkProfile = this.CmykDeviceLinkProfile;
            // As in the synchronous path, an unset (empty) name is passed on unchanged; the worker
            // hands it to Encoding.UTF8.GetBytes, which takes an empty string but not null.
            if (!string.IsNullOrEmpty(deviceLinkProfile))
            {
                deviceLinkProfile = SetProfileName(deviceLinkProfile, ProfileType.DLP.ToString());
            }
            inputImageInfo.deviceLinkProfileName = deviceLinkProfile;

            var photoUserAdjustPath = this.CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoUserAdjustPath))
            {
                photoUserAdjustPath = SetProfileName(photoUserAdjustPath, "UAC");
            }
            inputImageInfo.photoProfileName = photoUserAdjustPath;

            var textUserAdjustPath = this.CheckTextProfileName();
            if (!string.IsNullOrEmpty(textUserAdjustPath))
            {
                textUserAdjustPath = SetProfileName(textUserAdjustPath, "UAC");
            }
            inputImageInfo.textProfileName = textUserAdjustPath;

            Logger.Debug("miniFinisherGetImageFromDLP begin");
            if (isHaveInitStartTime)
            {
                inputImageInfo.initStartTime = this._initStartTime;
            }
            else
            {
                inputImageInfo.initStartTime = DateTime.MinValue;
            }

            inputImageInfo.startTime = DateTime.Now;

            // Unlike the source-image path, this worker enables cancellation; the handlers still
            // rely on ProgressStatus to ignore a canceled run.
            this.BackgroundWorkerObj = new BackgroundWorker();
            this.BackgroundWorkerObj.WorkerSupportsCancellation = true;
            this.BackgroundWorkerObj.WorkerReportsProgress = true;
            this.BackgroundWorkerObj.DoWork += new DoWorkEventHandler(this.GetMiniFinisherImageFromDLPDataAsync_DoWork);
            this.BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(this.GetMiniFinisherImageFromDLPDataAsync_ProgressChanged);
            this.BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete.Invoke);

            if (!this.BackgroundWorkerObj.IsBusy)
            {
                this.BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }
        }

        /// <summary>
        /// Same polling scheme as CreateMiniFinisherSourceImageAsync_DoWork, but it calls
        /// GetMiniFinisherImageFromDLPData_DoWork: elapsed-millisecond ticks while the native call
        /// runs, then one report with percentage 0 and the output as UserState.
        /// </summary>
        public void GetMiniFinisherImageFromDLPDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            InputImageInfo inputImageInfo = (InputImageInfo)e.Argument;
            var del = new Delegate_MiniFinisher_DoWork(this.GetMiniFinisherImageFromDLPData_DoWork);
            IAsyncResult result = del.BeginInvoke(inputImageInfo, null, null);
            while (!result.IsCompleted)
            {
                System.Threading.Thread.CurrentThread.Join(50);
                if (!inputImageInfo.isLoad)
                {
                    System.Threading.Thread.Sleep(50);
                    var currentTime = DateTime.Now;
                    var startTime = inputImageInfo.initStartTime == DateTime.MinValue ? inputImageInfo.startTime : inputImageInfo.initStartTime;
                    var overTime = (currentTime - startTime).TotalMilliseconds;

                    worker.ReportProgress((int)overTime);
                }
            }
            var outputImageData = del.EndInvoke(result);
            worker.ReportProgress(0, outputImageData);
        }

        /// <summary>
        /// Runs on the delegate's thread and reads only the InputImageInfo snapshot; color, tag and
        /// brightness are passed by ref from that snapshot's fields, not from the model. Output
        /// fields are zeroed first, and the buffer pointer, size and dimensions then come from the
        /// native out parameters.
        /// </summary>
        private OutputImageData GetMiniFinisherImageFromDLPData_DoWork(InputImageInfo inputImageInfo)
        {
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            outputImageData.imageDataSize = 0;
            outputImageData.previewImage = new IntPtr();
            outputImageData.previewImageWidth = 0;
            outputImageData.previewImageHeight = 0;

            var imagDeviceLinkProfilePath = RasterImageViewerModel.ConvertStringToSbyte(inputImageInfo.deviceLinkProfileName, Encoding.UTF8.GetBytes(inputImageInfo.deviceLinkProfileName).Length);
            var imgUacProfilePath = RasterImageViewerModel.ConvertStringToSbyte(inputImageInfo.photoProfileName, Encoding.UTF8.GetBytes(inputImageInfo.photoProfileName).Length);
            var textUacProfilePath = RasterImageViewerModel.ConvertStringToSbyte(inputImageInfo.textProfileName, Encoding.UTF8.GetBytes(inputImageInfo.textProfileName).Length);
            outputImageData.result = miniFinisherGetImageFromDLP(inputImageInfo._miniFinisherInstance, ref inputImageInfo.inColor, ref inputImageInfo.inTag, imagDeviceLinkProfilePath, imgUacProfilePath, textUacProfilePath, ref inputImageInfo.inBrightnessAdjustment, out outputImageData.imageDataSize, out outputImageData.previewImage, out outputImageData.previewImageWidth, out outputImageData.previewImageHeight);

            return outputImageData;
        }
        /// <summary>
        /// Handles both the elapsed-time ticks and the final report, like the source-image handler.
        /// On failure, however, it cancels the progress dialog through CancelRIVProgressFactory and
        /// never stores the native code in CreateImageResult.
        /// </summary>
        public void GetMiniFinisherImageFromDLPDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.ProgressStatus == (int)RIVProgressStatus.Canceled)
            {
                this.MiniFinisherAsyncResult = false;
                return;
            }

            Logger.Info("***** start GetMiniFinisherImageFromDLPDataAsync_ProgressChanged()");
            if (e.UserState == null)
            {
                if (rivProgressFactory != null)
                {
                    if (e.ProgressPercentage < rivProgressFactory.Model.MaxTime * 0.95) // Pro bar below 95% 
                    {
                        rivProgressFactory.setProgressStep(e.ProgressPercentage);
                    }
                }
                return;
            }

            var outputImageData = (OutputImageData)e.UserState;

            // Slot 4 is shared with the synchronous path, so it holds the longest time seen by
            // either.
            int spend = TimeSpend(outputImageData.startTime, "miniFinisherGetImageFromDLP");
            if (this._miniFinisherCompletedTimeList[4] < spend)
            {
                this._miniFinisherCompletedTimeList[4] = spend;
            }

            // A non-zero native result ends here: the progress dialog is cancelled, an error
            // message closes the viewer dialog if it exists, and the result is false without the
            // buffer reaching the preview.
            if (outputImageData.result != 0)
            {
                Logger.Error("miniFinisherGetImageFromDLP failed: Result={0}", outputImageData.result.ToString());
                this.CancelRIVProgressFactory();
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) => this.factory.DialogView.Close(), GetErrorMessage(outputImageData.result));
                }
                this.MiniFinisherAsyncResult = false;
                return;
            }
            Logger.Debug("miniFinisherGetImageFromDLP end, ret={0}", outputImageData.result);
            // The preview is built here, on the handler's thread, from the native buffer. On
            // failure the progress dialog is cancelled first, and then the same CreateImageResult
            // branching as in the synchronous method chooses between the DPI warning and an error
            // message.
            if (!CheckImageMemorySetPreView(outputImageData.imageDataSize, outputImageData.startTime, outputImageData.previewImage, outputImageData.previewImageWidth, outputImageData.previewImageHeight, true))
            {
                this.CancelRIVProgressFactory();
                if (this.factory.DialogView != null)
                {
                    if (CreateImageResult == (int)MiniFinisherResultEnum.ERR_CREATE_STRAN_PROFILE)
                    {
                        CheckDPIShowWarning(RIV_STATUS.RIV_START_OPENED_ERROR, (checkRet) =>
                        {
                            if (!checkRet)
                            {
                                this.factory.DialogView.Close();
                            }
                        });
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) => this.factory.DialogView.Close(), GetErrorMessage(CreateImageResult));
                    }
                }
                this.MiniFinisherAsyncResult = false;
                return;
            }
            Logger.Info("***** end GetMiniFinisherImageFromDLPDataAsync_ProgressChanged()");
            this.MiniFinisherAsyncResult = true;
        }

        // Get pixel information that corresponds to the specified screen position
        public string GetPixelInfoFromSource(XYZ_RIVMINIFINISHER_POSITION position, ref XYZ_RIVMINIFINISHER_COLORINFO sourceColorInfo, ref XYZ_RIVMINIFINISHER_COLORINFO originalColorInfo, ref XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo)
        {
            // Returns the localized attribute name of the pixel. The result is an empty string
            // when the position is rejected or no known tag bit is set, and null when the native
            // call fails. The three color structures are filled by the native call and keep the
            // caller's values when the position is rejected.
            string attribute = string.Empty;
            UInt32 outTag = 0;
            double modifiedPagePreViewImageWidth = 0;
            double modifiedPagePreViewImageHeight = 0;

            // When the current resolution is below the one the preview size belongs to, the bounds
            // are scaled down in proportion: a 2000 by 1400 preview at 600 viewed at 300 gives
            // 1000 by 700.
            if (this.CurrentRIVImageResolution < this.OldRIVImageResolution)
            {
                modifiedPagePreViewImageWidth = this.PagePreViewImageWidth * this.CurrentRIVImageResolution / this.OldRIVImageResolution;
                modifiedPagePreViewImageHeight = this.PagePreViewImageHeight * this.CurrentRIVImageResolution / this.OldRIVImageResolution;
            }
            else
            {
                modifiedPagePreViewImageWidth = this.PagePreViewImageWidth;
                modifiedPagePreViewImageHeight = this.PagePreViewImageHeight;
            }

            // Skip positions outside the image to avoid an out of array range crash
            if (position.x >= (uint)modifiedPagePreViewImageWidth || position.x == 0 || position.y >= (uint)modifiedPagePreViewImageHeight || position.y == 0)
            {
                Logger.Debug("miniFinisherGetPixelInfo skipped: Positon.x={0} ; Positon.y={1}", position.x, position.y);
                return string.Empty;
            }

            var timer = DateTime.Now;

            // Only the device-link profile is sent for the pixel lookup; the user-adjustment
            // profiles are not.
            var deviceLinkProfile = this.CmykDeviceLinkProfile;
            if (!string.IsNullOrEmpty(deviceLinkProfile))
            {
                deviceLinkProfile = SetProfileName(deviceLinkProfile, ProfileType.DLP.ToString());
            }

            Int32 ret = 0;
            var imgDeviceLinkProfilePath = RasterImageViewerModel.ConvertStringToSbyte(deviceLinkProfile, Encoding.UTF8.GetBytes(deviceLinkProfile).Length);
            ret = miniFinisherGetPixelInfoFromSource(this._miniFinisherInstance, ref position, imgDeviceLinkProfilePath, out sourceColorInfo, out originalColorInfo, out correctedColorInfo, ref outTag);
            // The duration is measured by TimeSpend but not recorded in
            // _miniFinisherCompletedTimeList.
            TimeSpend(timer, "miniFinisherGetPixelInfo");

            if (ret != 0)
            {
                Logger.Error("miniFinisherGetPixelInfo failed: Result={0}", ret.ToString());
                return null;
            }

            // The tag is a bit mask, and the first matching bit in this order names the pixel:
            // K100, spot, graphic, image, text. A tag with both the graphic and text bits
            // therefore reports Graphic.
            if ((outTag & (UInt32)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.K100) != 0)
            {
                attribute = ApplicationStrings.RasterImageViewer_Color_PixlInformation_K100;
            }
            else if ((outTag & (UInt32)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.SPOT) != 0)
            {
                attribute = ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor;
            }
            else if ((outTag & (UInt32)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.GRAPHIC) != 0)
            {
                attribute = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic;
            }
            else if ((outTag & (UInt32)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.IMAGE) != 0)
            {
                attribute = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo;
            }
            else if ((outTag & (UInt32)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.TEXT) != 0)
            {
                attribute = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text;
            }
            else
            {
                attribute = string.Empty; // 属性不明
                Logger.Warn("miniFinisherGetPixelInfo has retruned an unexpected taginfo:{0}", outTag.ToString());
            }

            return attribute;
        }

        /// <summary>
        /// Get photoAndText checked info on Dictionary by page no.
        /// </summary>
        /// <param name="pageNo">pageNo</param>
        /// <returns>PhotoAndText checked bool value</returns>
        public bool GetColorImgSettingToTextFlg(string pageNo)
        {
            // A page with no entry in _pagePhotoAndTextCheckedInfoDict yields false, which
            // UpdateEditPointData uses to discard photo rows from other pages whose setting is
            // false or absent.
            var photoAndTextCheckedInfo = false;

            // if pageNo not exist, page click on first time.
            if (this._pagePhotoAndTextCheckedInfoDict.Contains(pageNo))
            {
                photoAndTextCheckedInfo = this._pagePhotoAndTextCheckedInfoDict.Get<bool>(pageNo);
            }

            return photoAndTextCheckedInfo;
        }
        #endregion

        /// <summary>
        /// 探索して、ファイルは存在するか
        /// </summary>
        private bool AdjudgementFileExist(string searchFileName)
        {
            // The directory checked is the local RIV path, or the service path for a Server
            // source, but searchFileName is tested as given. The result is true only if both
            // exist, so a missing directory gives false even for an existing file.
            bool isExist = false;
            string searchPath = @LOCAL_RIV_PATH;
            if (this.SourceType == RIVSourceType.Server)
                searchPath = @SERVICE_RIV_PATH;
            var directory = new DirectoryInfo(searchPath);
            //directory exist
            if (directory.Exists)
            {
                if (File.Exists(searchFileName))
                {
                    isExist = true;
                }
                else
                {
                    isExist = false;
                }
            }
            else
            {
                isExist = false;
            }

            return isExist;
        }

        /// <summary>
        /// 変換して、補正する可能は存在フラグ
        /// </summary>
        private bool AdjustChangeOptionIsChanged(ushort changeOption, ref string convertedChangeOption)
        {
            // Converts the flags to a binary string, returned through convertedChangeOption, and
            // reports whether any bit is set: 5 becomes "101" and true, 0 becomes "0" and false.
            convertedChangeOption = Convert.ToString(changeOption, 2);
            return convertedChangeOption.Contains("1");
        }

        /// <summary>
        /// 変更データの取得　補正済みのユーザ名　名称を更新する
        /// </summary>
        private void UpdateEditPointData(string attributeKind, string strBeforeUserTrcName, string strAfterUserTrcName)
        {
            // For each registered point, picks the adjustment rows that match and sets the user
            // TRC name and profile name on the first one. The change is then pushed through
            // UpdateEditPointData or UpdateEditPointDataForAllPoint, followed by
            // UpdateCorrectedColorInfo.
            var pointNums = this._registerPointDict.Keys;
            var editPointDataList = new List<ColorAdjustmentItemModel>();

            foreach (var key in pointNums)
            {
                //case 1:行編集しない場合
                //case 2:行編集する場合、ページ補正した場合、指定ページの写真、文字属性
                //case 3:行編集する場合、写真、文字属性を補正した場合、指定ページの各属性
                //case 4:行編集する場合、ページ、写真、文字属性を補正しない場合..
                //例えば：ページ、写真色補正で、SUCだけ選択したが他色補正を行わない、指定ページの写真属性、写真属性補正設定は上記でSUCチェックボックス選択制御で
                if (this.IsPageAdjustmentChecked)
                {
                    editPointDataList = this.ColorAdjustmentData.Where(cad => cad.Page.Equals(this.PageNo.ToString())).ToList<ColorAdjustmentItemModel>(); //上書きで補正する、常用（常用は右クリックで補正しない）
                }
                else
                {
                    // For print jobs the choice follows the attribute and the overwrite setting:
                    // overwrite limits rows to the current page, otherwise rows of any page at
                    // this point match. Any attributeKind other than the photo string is handled
                    // as text.
                    if (this.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PRINT)
                    {
                        if (attributeKind == ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo)//写真属性　
                        {
                            if (this.IsImageUserAdjustOverwrite)
                            {
                                //写真属性　上書き：指定行、（指定ページ、指定属性）の位置補正する
                                editPointDataList = this.ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Page.Equals(this.PageNo.ToString()) && cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo)).ToList<ColorAdjustmentItemModel>();
                                // When overwriting finds no photo row on this page, a photo row
                                // from another page is kept unless that page is named and its
                                // photo-and-text flag is false or absent.
                                if (editPointDataList.Count == 0)
                                {
                                    //他ページの写真属性補正したものを補正しない
                                    editPointDataList = this.ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo)).ToList<ColorAdjustmentItemModel>();
                                    if (editPointDataList.Count > 0 && !string.IsNullOrEmpty(editPointDataList[0].Page) && !GetColorImgSettingToTextFlg(editPointDataList[0].Page))
                                    {
                                        editPointDataList.Clear();
                                    }
                                }
                            }
                            else
                            {
                                //写真属性　保持：指定行、（同じ点、写真属性）の位置補正する 
                                editPointDataList = this.ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo)).ToList<ColorAdjustmentItemModel>();
                                // Keeping photo rows falls back to photo-and-text rows at this
                                // point only when no photo row exists and photo-and-text is
                                // checked.
                                if (editPointDataList.Count == 0 && this.IsUserAdjustmentPhotoAndTextChecked)
                                {
                                    //同じ点、写真・文字属性の場合、写真属性補正設定の一番上にあるものを右クリックメニューからの写真属性の色補正は同じ点、写真・文字属性の上に表記している。
                                    //写真属性で編集ボタンをクリックで、同じ点、写真・文字属性の補正データが存在時に、写真と文字の属性ポイント選気用点が一致する場合フィルム上の位置点補正を行わない
                                    editPointDataList = this.ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo_Text)).ToList<ColorAdjustmentItemModel>();
                                }
                            }
                        }
                        else
                        {
                            if (this.IsTextUserAdjustOverwrite)
                            {
                                //文字属性　上書き：指定行、（指定ページ、指定属性）の位置補正する
                                editPointDataList = this.ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Page.Equals(this.PageNo.ToString()) && cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text)).ToList<ColorAdjustmentItemModel>();
                            }
                            else
                            {
                                //文字属性　保持：指定行、（同じ点、文字属性）の位置補正する 
                                editPointDataList = this.ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text)).ToList<ColorAdjustmentItemModel>();
                            }
                        }
                    }
                    else
                    {
                        //blt要件
                        if (this.IsUserAdjustmentPhotoAndTextChecked)
                        {
                            // Other job types match photo-and-text rows when that option is
                            // checked and graphic rows otherwise, whatever the attributeKind.
                            editPointDataList = this.ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo_Text)).ToList<ColorAdjustmentItemModel>();
                        }
                        else
                        {
                            //常用ファイル
                            editPointDataList = this.ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic)).ToList<ColorAdjustmentItemModel>();
                        }
                    }
                }

                // Only the first matching row is updated, even if several match.
                if (editPointDataList.Count > 0)
                {
                    //補正済みのユーザ名　名称を更新する
                    editPointDataList[0].UserTrcName = strAfterUserTrcName;
                    // cType is 0 for the photo attribute and 1 otherwise. GetProfileName returns
                    // the photo profile only when the value equals CheckType.Photo or
                    // CheckType.PhotoAndText, and the text profile in every other case.
                    int cType = 0;
                    if (attributeKind.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                    {
                        cType = 0;
                    }
                    else
                    {
                        cType = 1;
                    }
                    editPointDataList[0].ProfileName = this.GetProfileName(cType);
                    bool isUpdatePostData = false;
                    
                    // Page adjustment updates through the single-point UpdateEditPointData
                    // overload; otherwise UpdateEditPointDataForAllPoint is called with false.
                    if (this.IsPageAdjustmentChecked)
                    {
                        isUpdatePostData = UpdateEditPointData(key, _registerPointDict[key], editPointDataList[0]);
                    }
                    else
                    {
                        isUpdatePostData = UpdateEditPointDataForAllPoint(key, _registerPointDict[key], editPointDataList[0], false);
                    }

                    // A false return from either update leaves the whole method, so points after a
                    // failing one keep their old data.
                    if (!isUpdatePostData)
                    {
                        return;
                    }

                    isUpdatePostData = UpdateCorrectedColorInfo(key, _registerPointDict[key], editPointDataList[0], cType);
                    if (!isUpdatePostData)
                    {
                        return;
                    }
                }

            }
        }

        public string GetProfileName(int cType = 0)
        {
            // Both branches pass the name through SetProfileName with UAC only when it is
            // non-empty, so an unset profile comes back as an empty string.
            var profileName = string.Empty;
            if (cType == (int)CheckType.Photo || cType == (int)CheckType.PhotoAndText)
            {
                profileName = CheckPhotoProfileName();
                if (!string.IsNullOrEmpty(profileName))
                {
                    profileName = SetProfileName(profileName, "UAC");
                }
            }
            else
            {
                profileName = CheckTextProfileName();
                if (!string.IsNullOrEmpty(profileName))
                {
                    profileName = SetProfileName(profileName, "UAC");
                }
            }

            return profileName;
        }

        /// <summary>
        /// Update IsPageAdjustmentCheck for each point. 
        /// </summary>
       private void UpdatePointIsPageAdjustCheckData(bool IsPageAdjustmentChecked)
        {
            // For each registered point, the first adjustment row of the current page gets the new
            // page-adjustment flag, the raw brightness setting without the +5 offset used for
            // native calls, and the profile chosen by the check boxes. The row is then pushed
            // through UpdateEditPointData and UpdateCorrectedColorInfo, and the first failure
            // stops the loop.
            List<ColorAdjustmentItemModel> editPointDataList = new List<ColorAdjustmentItemModel>();
            var keys = this._registerPointDict.Keys;
            foreach (var key in keys)
            {
                editPointDataList = this.ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Page.Equals(this.PageNo.ToString())).ToList<ColorAdjustmentItemModel>();
                if (editPointDataList.Count > 0)
                {
                    // Update isPagdAdustmentCheck
                    editPointDataList[0].IsPageAdjustmentChecked = IsPageAdjustmentChecked;
                    int cType = 0;
                    // Photo checked without photo-and-text gives Photo; otherwise a checked text
                    // box gives Text; every remaining case gives PhotoAndText.
                    if (this.IsUserAdjustmentPhotoChecked && !IsUserAdjustmentPhotoAndTextChecked)
                    {
                        cType = (int)CheckType.Photo;
                    }
                    else if (this.IsUserAdjustmentTextChecked)
                    {
                        cType = (int)CheckType.Text;
                    }
                    else
                    {
                        cType = (int)CheckType.PhotoAndText;
                    }  
                    editPointDataList[0].BrightnessAdjustment = _brightnessAdjustment;
                    editPointDataList[0].ProfileName = this.GetProfileName(cType);

                    bool isUpdatePostData = UpdateEditPointData(key, _registerPointDict[key], editPointDataList[0]);
                    if (!isUpdatePostData)
                    {
                        return;
                    }

                    isUpdatePostData = UpdateCorrectedColorInfo(key, _registerPointDict[key], editPointDataList[0], cType);
                    if (!isUpdatePostData)
                    {
                        return;
                    }
                }
            }
        }
    }
}
