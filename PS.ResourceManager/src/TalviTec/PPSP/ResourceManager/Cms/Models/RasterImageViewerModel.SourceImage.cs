/*
 * Wraps a native mini-finisher library for the raster image viewer model. It reads and writes a
 * page's CMYK correction, builds a page's source image, renders a preview through the device-link,
 * photo and text profiles, and samples the colour at a pixel. The synchronous wrappers time each
 * native call, treat any non-zero result as failure, log it and show an error message whose
 * callback closes the viewer dialog. The two asynchronous paths copy their inputs into an
 * InputImageInfo and run a BackgroundWorker. Its DoWork starts the native call through a delegate,
 * reports elapsed milliseconds as progress ticks, then reports the finished OutputImageData, and
 * the ProgressChanged handlers record the longest durations in _miniFinisherCompletedTimeList and
 * set MiniFinisherAsyncResult. Edit-point updates choose the colour adjustment entries for each
 * registered point from the job type, attribute and overwrite flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

using TalviTec.PPSP.Cms.Service.OutputCenter;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using ResourceManager.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImageViewerModel class.
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// miniFinisherGetCmykCorrection
        /// </summary>
        /// <param name="pageNo">set page no</param>
        /// <param name="cmykCorrectInfo">out xyz cmyk correct info</param>
        /// <returns>true or false</returns>
        public bool GetCmykCorrection(int pageNo, ref XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo)
        {
            int ret = 0;
            DateTime startTime = DateTime.Now;
            // The page number is cast to uint and JobType to byte to match the native signature.
            // The struct is filled through out, so anything the caller placed in the ref argument
            // is overwritten, even when the call fails.
            ret = miniFinisherGetCmykCorrection(
                _miniFinisherInstance,
                (uint)pageNo,
                (byte)JobType,
                out cmykCorrectInfo);
            // Timing is taken straight after the native call, so the logged duration covers only
            // the library work and not the error handling below.
            TimeSpend(startTime, "miniFinisherGetCmykCorrection");
            // Any non-zero return code counts as a failure. The numeric code is logged, but the
            // user sees only the fixed image-data error resource.
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetCmykCorrection failed: Result={0}", ret.ToString());
                // The message is shown asynchronously and false is returned at once. Its callback
                // closes the viewer dialog, so a failed read also ends the viewer window instead
                // of leaving it on partial data.
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        ((Window)factory.DialogView).Close();
                    },
                    "RasterImageViewer_ImageData_Error");
                return false;
            }

            return true;
        }

        /// <summary>
        /// miniFinisherGetWarningFeatureInfo
        /// </summary>
        /// <param name="pageNo">set page no</param>
        /// <param name="outWarningFeatureInfo">out object id</param>
        /// <returns>true or false</returns>
        public bool GetWarningFeatureInfo(int pageNo, ref int outWarningFeatureInfo)
        {
            int ret = 0;
            DateTime startTime = DateTime.Now;
            // Same pattern as GetCmykCorrection: the page is cast to uint, JobType to byte, and
            // the int result is written through out into the caller's ref variable.
            ret = miniFinisherGetWarningFeatureInfo(
                _miniFinisherInstance,
                (uint)pageNo,
                (byte)JobType,
                out outWarningFeatureInfo);
            TimeSpend(startTime, "miniFinisherGetWarningFeatureInfo");
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetWarningFeatureInfo failed: Result={0}", ret.ToString());
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        ((Window)factory.DialogView).Close();
                    },
                    "RasterImageViewer_ImageData_Error");
                return false;
            }

            return true;
        }

        /// <summary>
        /// miniFinisherSetCmykCorrection
        /// </summary>
        /// <param name="pageNo">set page no</param>
        /// <returns>true or false</returns>
        public bool SetCmykCorrection(int pageNo)
        {
            int ret = 0;

            // The struct is built from the current view state rather than read back from the
            // library. The checkbox flag becomes a byte (true gives 1, false gives 0), and the
            // profile type is always 0.
            XYZ_CMYKCORRECT_INFO_T CmykCorrectionInfo = new XYZ_CMYKCORRECT_INFO_T();
            CmykCorrectionInfo.cmykImageCorrect = Convert.ToByte(IsCMYKColorCorrectionChecked);
            CmykCorrectionInfo.cmykProfileType = Convert.ToByte(0);
            // The device-link profile name is converted to an sbyte buffer using the fixed
            // COMM_RSC_NAME_SIZE_INCL size, unlike the other conversions in this class, which pass
            // the string's UTF-8 byte length.
            CmykCorrectionInfo.deviceLinkProfileName =
                ConvertStringToSbyte(CmykDeviceLinkProfile, COMM_RSC_NAME_SIZE_INCL);
            DateTime startTime = DateTime.Now;

            // The page number goes to the native call as a plain int here, while the getters cast
            // it to uint. The struct is passed by ref, so the library may also write back into it.
            ret = miniFinisherSetCmykCorrection(_miniFinisherInstance, pageNo, ref CmykCorrectionInfo);
            TimeSpend(startTime, "miniFinisherSetCmykCorrection");
            if (ret != 0)
            {
                Logger.Error("miniFinisherSetCmykCorrection failed: Result={0}", ret.ToString());
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        ((Window)factory.DialogView).Close();
                    },
                    "RasterImageViewer_ImageData_Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// miniFinisherCreateSourceImage
        /// </summary>
        /// <param name="pageNo">set page no</param>
        /// <param name="complete">complete delegate</param>
        /// <param name="isHaveInitStartTime">isHaveInitStartTime</param>
        public void CreateMiniFinisherSourceImageAsync(
                                    int pageNo,
                                    MiniFinisherAsyncDelegate complete,
                                    bool isHaveInitStartTime = false)
        {
            // Everything the worker needs from the model is copied into InputImageInfo before the
            // thread starts. The image resolution is not copied; it is still read from the model
            // on the worker thread.
            InputImageInfo inputInfo = new InputImageInfo();
            inputInfo._miniFinisherInstance = _miniFinisherInstance;
            inputInfo.isPageMoveFlg = false;
            // With isHaveInitStartTime set, the progress ticks count from the earlier
            // _initStartTime, so the bar keeps growing across several chained calls.
            // DateTime.MinValue means "not set", and DoWork then falls back to startTime.
            if (isHaveInitStartTime) 
            {
                inputInfo.initStartTime = _initStartTime;
            }
            else 
            {
                inputInfo.initStartTime = DateTime.MinValue;
            }
            // startTime is also copied into OutputImageData and later used to time the native
            // call, independent of which base the progress ticks use.
            inputInfo.startTime = DateTime.Now;
            inputInfo.jobId = (int)JobId;
            inputInfo.pageNo = pageNo;
            inputInfo.tempPath = _tempPath;
            
            // A new worker replaces BackgroundWorkerObj on every call. Progress reporting must
            // stay enabled, because both the elapsed-time ticks and the final result travel
            // through ReportProgress.
            BackgroundWorkerObj = new BackgroundWorker();
            BackgroundWorkerObj.WorkerSupportsCancellation = false;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += CreateMiniFinisherSourceImageAsync_DoWork;
            BackgroundWorkerObj.ProgressChanged += CreateMiniFinisherSourceImageAsync_ProgressChanged;
            // The caller's delegate runs when DoWork returns. DoWork never sets e.Result, so the
            // outcome has to be read from MiniFinisherAsyncResult, which the progress handler
            // sets.
            BackgroundWorkerObj.RunWorkerCompleted += complete.Invoke;

            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(inputInfo);
            }
        }

        /// <summary>
        /// CreateMiniFinisherSourceImageAsync_DoWork
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DoWorkEventArgs</param>
        public void CreateMiniFinisherSourceImageAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bgw = sender as BackgroundWorker;
            InputImageInfo inputInfo = (InputImageInfo)e.Argument;

            // BeginInvoke runs the native call on a thread-pool thread, which leaves this worker
            // thread free to poll and send progress ticks while the call runs.
            Delegate_MiniFinisher_DoWork dlgtMiniFinisherStart = CreateMiniFinisherSourceImage_DoWork;
            IAsyncResult startAr = dlgtMiniFinisherStart.BeginInvoke(inputInfo, null, null);
            // The loop polls until the delegate finishes. Every 50 ms it reports the elapsed
            // milliseconds as ProgressPercentage with a null UserState. For example, 1200 ms after
            // the base time, ProgressPercentage is 1200.
            while (!startAr.IsCompleted)
            {
                // Ticks are sent only while isLoad is false. When it is true, the loop keeps
                // checking IsCompleted without sleeping or reporting.
                if (!inputInfo.isLoad)
                {
                    Thread.Sleep(50);
                    DateTime nowTime = DateTime.Now;
                    // The base time is initStartTime when one was supplied, otherwise this call's
                    // own startTime. The same MinValue marker is set in the Async method.
                    DateTime startTime = (inputInfo.initStartTime == DateTime.MinValue) ? inputInfo.startTime : inputInfo.initStartTime;
                    double time = (nowTime - startTime).TotalMilliseconds;
                    bgw.ReportProgress((int)time, null);
                }
            }
            // EndInvoke collects the OutputImageData. An exception thrown by the native wrapper
            // surfaces here, on the worker thread.
            OutputImageData outData = dlgtMiniFinisherStart.EndInvoke(startAr);
            // The final report carries progress 0 and the result object. A non-null UserState is
            // how the progress handler tells this report apart from the timing ticks.
            bgw.ReportProgress(0, outData);
        }

        /// <summary>
        /// CreateMiniFinisherSourceImage_DoWork
        /// </summary>
        /// <param name="inputImageInfo">inputImageInfo</param>
        /// <returns>OutputImageData</returns>
        private OutputImageData CreateMiniFinisherSourceImage_DoWork(InputImageInfo inputImageInfo)
        {
            OutputImageData outData = new OutputImageData();
            outData.startTime = inputImageInfo.startTime;
            outData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            XYZ_RIVMINIFINISHER_SETINFO_T optionInfo = new XYZ_RIVMINIFINISHER_SETINFO_T();
            // Both axes use the same resolution value, read from the model at the moment the
            // worker runs.
            optionInfo.resolutionX = (uint)CurrentRIVImageResolution;
            optionInfo.resolutionY = (uint)CurrentRIVImageResolution;
            // outTagInfo starts at 0 so it has a defined value before the native call writes to
            // it.
            outData.outTagInfo = 0;

            // The temp path is converted with its UTF-8 byte length as the size. For example, an
            // ASCII path of 6 characters gives a size of 6. A null tempPath would make GetBytes
            // throw.
            sbyte[] tempPath = ConvertStringToSbyte(
                                       inputImageInfo.tempPath,
                                       Encoding.UTF8.GetBytes(inputImageInfo.tempPath).Length);
            // The result code and tag information are written straight into the OutputImageData
            // fields. Failure is not handled here; it is judged later on the UI thread.
            outData.result = miniFinisherCreateSourceImage(
                                                   inputImageInfo._miniFinisherInstance,
                                                   inputImageInfo.jobId,
                                                   inputImageInfo.pageNo,
                                                   tempPath,
                                                   ref optionInfo,
                                                   out outData.outTagInfo);
            return outData;
        }

        /// <summary>
        /// CreateMiniFinisherSourceImageAsync_ProgressChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">ProgressChangedEventArgs</param>
        public void CreateMiniFinisherSourceImageAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // While ProgressStatus is 2, every report is dropped, including the final one carrying
            // the result, and the async result is forced to false.
            if (ProgressStatus == 2)
            {
                MiniFinisherAsyncResult = false;
                return;
            }

            // Timing ticks only move the progress dialog while the elapsed value is below 95% of
            // its MaxTime, compared directly in the same units. With a MaxTime of 10000, ticks up
            // to 9999 advance the bar, and later ticks leave it where it is until the work
            // finishes.
            if (e.UserState == null)
            {
                if ((rivProgressFactory != null) && (e.ProgressPercentage < rivProgressFactory.Model.MaxTime * 0.95))
                {
                    rivProgressFactory.setProgressStep(e.ProgressPercentage);
                }
                return;
            }
            OutputImageData outData = (OutputImageData)e.UserState;
            // The native call's duration is measured from the worker's startTime. Slot 3 of the
            // list keeps the longest source-image creation time seen.
            int miniFinisherTime = TimeSpend(outData.startTime, "miniFinisherCreateSourceImage");
            if (_miniFinisherCompletedTimeList[3] < miniFinisherTime)
            {
                _miniFinisherCompletedTimeList[3] = miniFinisherTime;
            }

            if (outData.result != 0)
            {
                Logger.Error("miniFinisherCreateSourceImage failed: Result={0}", outData.result.ToString());
                // The progress dialog is closed with AutoClose raised just for the Close call,
                // then lowered again so later closes behave normally.
                if (rivProgressFactory != null)
                {
                    rivProgressFactory.AutoClose = true;
                    ((Window)rivProgressFactory.DialogView).Close();
                    rivProgressFactory.AutoClose = false;
                }

                // With a dialog open, the mapped error message is shown and its callback closes
                // the dialog. Without one, the code is stored in CreateImageResult so the caller
                // can report it.
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        ((Window)factory.DialogView).Close();
                    }, GetErrorMessage(outData.result));
                }
                else
                {
                    // Update #301 : RIV Exception
                    CreateImageResult = outData.result; // Assign outdata result to createimageresult
                }

                MiniFinisherAsyncResult = false;
                return;
            }

            // True is set only on the final report when the result code is 0. Timing ticks never
            // change MiniFinisherAsyncResult.
            MiniFinisherAsyncResult = true;
        }

        /// <summary>
        /// miniFinisherGetImageFromDLP
        /// </summary>
        /// <returns>true or false</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Excessive Complexity Acceptable")]
        public bool GetMiniFinisherImageFromDLPData()
        {
            Logger.Info("***** start GetMiniFinisherImageFromDLPData()");
            IntPtr previewImage = default(IntPtr);
            int result = 0;
            int size = 0;
            // InColor and InTag are copied into locals because they are passed by ref. Anything
            // the library writes back stays in the locals and never reaches the properties.
            uint inColor = InColor;
            uint inTag = InTag;
            // The brightness setting is shifted by 5 before it is sent. For example, an adjustment
            // of -5 is sent as 0 and +5 as 10.
            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            string deviceLinkProfileName = CmykDeviceLinkProfile;
            // Each profile name goes through SetProfileName with its profile type only when it is
            // non-empty. An empty name is passed through unchanged.
            if (!string.IsNullOrEmpty(deviceLinkProfileName))
            {
                deviceLinkProfileName = SetProfileName(deviceLinkProfileName, ProfileType.DLP.ToString());
            }

            string photoProfileName = CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }

            string textProfileName = CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }

            int width = 0;
            int height = 0;
            Logger.Debug("miniFinisherGetImageFromDLP begin");
            DateTime startTime = DateTime.Now;

            // Each name is converted using its UTF-8 byte length. All three names must be non-null
            // here, because Encoding.UTF8.GetBytes throws on null.
            sbyte[] deviceLinkProfileNameSbytes = ConvertStringToSbyte(
                                                            deviceLinkProfileName,
                                                            Encoding.UTF8.GetBytes(deviceLinkProfileName).Length);
            sbyte[] photoProfileNameSbytes = ConvertStringToSbyte(
                                                            photoProfileName,
                                                            Encoding.UTF8.GetBytes(photoProfileName).Length);
            sbyte[] textProfileNameSbytes = ConvertStringToSbyte(
                                                            textProfileName,
                                                            Encoding.UTF8.GetBytes(textProfileName).Length);

            // The library returns the image data size, a pointer to the preview pixels, and the
            // preview width and height. All four are handed together to CheckImageMemorySetPreView
            // below.
            result = miniFinisherGetImageFromDLP(
                                                    _miniFinisherInstance,
                                                    ref inColor,
                                                    ref inTag,
                                                    deviceLinkProfileNameSbytes,
                                                    photoProfileNameSbytes,
                                                    textProfileNameSbytes,
                                                    ref inBrightnessAdjustment,
                                                    out size,
                                                    out previewImage,
                                                    out width,
                                                    out height);
            int miniFinisherTime = TimeSpend(startTime, "miniFinisherGetImageFromDLP");
            // Slot 4 of the list keeps the longest preview-rendering time, and the async handler
            // updates the same slot.
            if (_miniFinisherCompletedTimeList[4] < miniFinisherTime)
            {
                _miniFinisherCompletedTimeList[4] = miniFinisherTime;
            }

            if (result != 0)
            {
                Logger.Error("miniFinisherGetImageFromDLP failed: Result={0}", result.ToString());
                // The error message is shown only when a dialog view exists, but false is returned
                // in both cases.
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) =>
                        {
                            ((Window)factory.DialogView).Close();
                        },
                        GetErrorMessage(result));
                }

                return false;
            }

            Logger.Debug("miniFinisherGetImageFromDLP end, ret={0}", result);

                // L2070 fault2
            if (!CheckImageMemorySetPreView(size, startTime, previewImage, width, height, true, false))
            {
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) =>
                        {
                            ((Window)factory.DialogView).Close();
                        },
                        GetErrorMessage(CreateImageResult));
                }

                return false;
            }

            Logger.Info("***** end GetMiniFinisherImageFromDLPData()");
            return true;
        }

        /// <summary>
        /// miniFinisherGetImageFromDLP
        /// </summary>
        /// <param name="complete">complete delegate</param>
        /// <param name="isHaveInitStartTime">isHaveInitStartTime</param>
        public void GetMiniFinisherImageFromDLPDataAsync(MiniFinisherAsyncDelegate complete, bool isHaveInitStartTime = false)
        {
            // The same inputs as the synchronous version are computed here, but stored in
            // InputImageInfo so the worker thread uses fixed values. isLoad is cleared explicitly
            // so progress ticks are sent.
            InputImageInfo inputInfo = new InputImageInfo();
            inputInfo._miniFinisherInstance = _miniFinisherInstance;
            inputInfo.inColor = InColor;
            inputInfo.inTag = InTag;
            inputInfo.isPageMoveFlg = false;
            inputInfo.isLoad = false;
            // The same +5 brightness shift as the synchronous path. For example, an adjustment of
            // 0 is sent as 5.
            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            inputInfo.inBrightnessAdjustment = inBrightnessAdjustment;
            string deviceLinkProfileName = CmykDeviceLinkProfile;
            if (!string.IsNullOrEmpty(deviceLinkProfileName))
            {
                deviceLinkProfileName = SetProfileName(deviceLinkProfileName, ProfileType.DLP.ToString());
            }
            inputInfo.deviceLinkProfileName = deviceLinkProfileName;

            string photoProfileName = CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            inputInfo.photoProfileName = photoProfileName;

            string textProfileName = CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }
            inputInfo.textProfileName = textProfileName;
            Logger.Debug("miniFinisherGetImageFromDLP begin");

            if (isHaveInitStartTime)
            {
                inputInfo.initStartTime = _initStartTime;
            }
            else
            {
                inputInfo.initStartTime = DateTime.MinValue;
            }
            inputInfo.startTime = DateTime.Now;
            BackgroundWorkerObj = new BackgroundWorker();
            // Unlike the source-image path, this worker is created with cancellation support
            // enabled.
            BackgroundWorkerObj.WorkerSupportsCancellation = true;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += GetMiniFinisherImageFromDLPDataAsync_DoWork;
            BackgroundWorkerObj.ProgressChanged += GetMiniFinisherImageFromDLPDataAsync_ProgressChanged;
            BackgroundWorkerObj.RunWorkerCompleted += complete.Invoke;

            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(inputInfo);
            }
        }

        /// <summary>
        /// GetMiniFinisherImageFromDLPDataAsync_DoWork.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DoWorkEventArgs</param>
        public void GetMiniFinisherImageFromDLPDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bgw = sender as BackgroundWorker;
            InputImageInfo inputInfo = (InputImageInfo)e.Argument;
            // Same polling scheme as the source-image worker: 50 ms elapsed-time ticks while
            // isLoad is false, then one final report carrying the OutputImageData.
            Delegate_MiniFinisher_DoWork dlgtMiniFinisherStart = GetMiniFinisherImageFromDLPData_DoWork;
            IAsyncResult startAr = dlgtMiniFinisherStart.BeginInvoke(inputInfo, null, null);
            while (!startAr.IsCompleted)
            {
                if (!inputInfo.isLoad)
                {
                    Thread.Sleep(50);
                    DateTime nowTime = DateTime.Now;
                    DateTime startTime = (inputInfo.initStartTime == DateTime.MinValue) ? inputInfo.startTime : inputInfo.initStartTime;
                    double time = (nowTime - startTime).TotalMilliseconds;
                    bgw.ReportProgress((int)time, null);
                }
            }
            OutputImageData outData = dlgtMiniFinisherStart.EndInvoke(startAr);
            bgw.ReportProgress(0, outData);
        }

        /// <summary>
        /// GetMiniFinisherImageFromDLPData_DoWork
        /// </summary>
        /// <param name="inputImageInfo">inputImageInfo</param>
        /// <returns>OutputImageData</returns>
        private OutputImageData GetMiniFinisherImageFromDLPData_DoWork(InputImageInfo inputImageInfo)
        {
            OutputImageData outData = new OutputImageData();
            outData.startTime = inputImageInfo.startTime;
            outData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;

            // The outputs are reset before the call so the result object holds defined values even
            // if the library leaves some of them unset.
            outData.imageDataSize = 0;
            outData.previewImage = default(IntPtr);
            outData.previewImageWidth = 0;
            outData.previewImageHeight = 0;
            sbyte[] deviceLinkProfileNameSbytes = ConvertStringToSbyte(
                                                           inputImageInfo.deviceLinkProfileName,
                                                           Encoding.UTF8.GetBytes(inputImageInfo.deviceLinkProfileName).Length);
            sbyte[] photoProfileNameSbytes = ConvertStringToSbyte(
                                                           inputImageInfo.photoProfileName,
                                                           Encoding.UTF8.GetBytes(inputImageInfo.photoProfileName).Length);
            sbyte[] textProfileNameSbytes = ConvertStringToSbyte(
                                                           inputImageInfo.textProfileName,
                                                           Encoding.UTF8.GetBytes(inputImageInfo.textProfileName).Length);
            // inColor, inTag and the brightness value are passed by ref on the InputImageInfo
            // fields. Whatever the library writes back lands in that object, not in the model's
            // properties.
            outData.result = miniFinisherGetImageFromDLP(
                                                  inputImageInfo._miniFinisherInstance,
                                                  ref inputImageInfo.inColor,
                                                  ref inputImageInfo.inTag,
                                                  deviceLinkProfileNameSbytes,
                                                  photoProfileNameSbytes,
                                                  textProfileNameSbytes,
                                                  ref inputImageInfo.inBrightnessAdjustment,
                                                  out outData.imageDataSize,
                                                  out outData.previewImage,
                                                  out outData.previewImageWidth,
                                                  out outData.previewImageHeight);
            return outData;
        }

        /// <summary>
        /// GetMiniFinisherImageFromDLPDataAsync_ProgressChanged.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">ProgressChangedEventArgs</param>
        public void GetMiniFinisherImageFromDLPDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // As in the source-image handler, a ProgressStatus of 2 drops every report and leaves
            // the async result false.
            if (ProgressStatus == 2)
            {
                MiniFinisherAsyncResult = false;
                return;
            }

            Logger.Info("***** start GetMiniFinisherImageFromDLPDataAsync_ProgressChanged()");
            if (e.UserState == null)
            {
                if ((rivProgressFactory != null) && (e.ProgressPercentage < rivProgressFactory.Model.MaxTime * 0.95))
                {
                    rivProgressFactory.setProgressStep(e.ProgressPercentage);
                }
                return;
            }
            OutputImageData outData = (OutputImageData)e.UserState;
            // The duration is measured from the worker's startTime and kept in slot 4 only when it
            // is the longest seen.
            int miniFinisherTime = TimeSpend(outData.startTime, "miniFinisherGetImageFromDLP");
            if (_miniFinisherCompletedTimeList[4] < miniFinisherTime)
            {
                _miniFinisherCompletedTimeList[4] = miniFinisherTime;
            }

            if (outData.result != 0)
            {
                Logger.Error("miniFinisherGetImageFromDLP failed: Result={0}", outData.result.ToString());
                // On failure this path dismisses the progress dialog through
                // CancelRIVProgressFactory, not through the AutoClose sequence used by the
                // source-image handler.
                CancelRIVProgressFactory();
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) =>
                        {
                            ((Window)factory.DialogView).Close();
                        },
                        GetErrorMessage(outData.result));
                }

                MiniFinisherAsyncResult = false;
                return;
            }
            Logger.Debug("miniFinisherGetImageFromDLP end, ret={0}", outData.result);

            // L2070 fault2
            if (!CheckImageMemorySetPreView(
                                  outData.imageDataSize,
                                  outData.startTime,
                                  outData.previewImage,
                                  outData.previewImageWidth,
                                  outData.previewImageHeight,
                                  true,
                                  false))
            {
                CancelRIVProgressFactory();
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) =>
                        {
                            ((Window)factory.DialogView).Close();
                        },
                        GetErrorMessage(CreateImageResult));
                }

                MiniFinisherAsyncResult = false;
                return;
            }
            Logger.Info("***** end GetMiniFinisherImageFromDLPDataAsync_ProgressChanged()");
            // True is reached only when both the native call and the preview check succeed.
            MiniFinisherAsyncResult = true;
        }

        /// <summary>
        /// miniFinisherGetPixelInfoFromSource.
        /// </summary>
        /// <param name="position">position</param>
        /// <param name="sourceColorInfo">sourceColorInfo</param>
        /// <param name="originalColorInfo">originalColorInfo</param>
        /// <param name="correctedColorInfo">correctedColorInfo</param>
        /// <returns>true or false</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Excessive Complexity Acceptable")]
        public string GetPixelInfoFromSource(
                                XYZ_RIVMINIFINISHER_POSITION position,
                                ref XYZ_RIVMINIFINISHER_COLORINFO sourceColorInfo,
                                ref XYZ_RIVMINIFINISHER_COLORINFO originalColorInfo,
                                ref XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo)
        {
            string ret = string.Empty;
            uint outTagInfo = 0;
            // When the current resolution is lower than the old one, the preview size is scaled
            // down by their ratio. For example, a width of 2000 with an old resolution of 600 and
            // a current one of 300 gives 1000. Otherwise the stored size is used as is.
            double width = (CurrentRIVImageResolution < OldRIVImageResolution) ?
                                  (PagePreViewImageWidth * CurrentRIVImageResolution) / OldRIVImageResolution :
                                  PagePreViewImageWidth;
            double height = (CurrentRIVImageResolution < OldRIVImageResolution) ?
                                   (PagePreViewImageHeight * CurrentRIVImageResolution) / OldRIVImageResolution :
                                   PagePreViewImageHeight;

            // L2629 fault 4
            if ((position.x >= (uint)width) ||
                (position.x == 0) ||
                (position.y >= (uint)height) ||
                (position.y == 0))
            {
                Logger.Debug("miniFinisherGetPixelInfo skipped: Positon.x={0} ; Positon.y={1}", position.x, position.y);
                return string.Empty;
            }
            DateTime startTime = DateTime.Now;
            // Only the device-link profile is sent for pixel sampling. The photo and text profile
            // names are not used here.
            string deviceLinkProfileName = CmykDeviceLinkProfile;
            if (!string.IsNullOrEmpty(deviceLinkProfileName))
            {
                deviceLinkProfileName = SetProfileName(deviceLinkProfileName, ProfileType.DLP.ToString());
            }

            int result = 0;
            sbyte[] deviceLinkProfileNameSbytes = ConvertStringToSbyte(
                                                          deviceLinkProfileName,
                                                          Encoding.UTF8.GetBytes(deviceLinkProfileName).Length);
            // The position is passed by ref, the three colour structs are filled through out, and
            // the tag, which starts at 0, is passed by ref so the library can set it.
            result = miniFinisherGetPixelInfoFromSource(
                                                 _miniFinisherInstance,
                                                 ref position,
                                                 deviceLinkProfileNameSbytes,
                                                 out sourceColorInfo,
                                                 out originalColorInfo,
                                                 out correctedColorInfo,
                                                 ref outTagInfo);
            TimeSpend(startTime, "miniFinisherGetPixelInfo");
            if (result != 0)
            {
                Logger.Error("miniFinisherGetPixelInfo failed: Result={0}", result.ToString());
                // A native failure returns null, while a skipped position returns an empty string,
                // so callers can tell the two cases apart.
                return null;
            }

            // The tag is mapped to a label: 1 or 9 gives the photo label, 2 or 10 the text label,
            // and 5 or 6 the spot-colour label. Any other value, including an unchanged 0, logs a
            // warning and returns an empty string.
            switch (outTagInfo)
            {
                case 1:
                case 9:
                    ret = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo;
                    break;
                case 2:
                case 10:
                    ret = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text;
                    break;
                case 5:
                case 6:
                    ret = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor;
                    break;
                default:
                    ret = string.Empty;
                    Logger.Warn("miniFinisherGetPixelInfo has retruned an unexpected taginfo:{0}", outTagInfo.ToString());
                    break;
            }
            return ret;
        }

        /// <summary>
        /// GetColorImgSettingToTextFlg.
        /// </summary>
        /// <param name="pageNo">pageNo</param>
        /// <returns>bool.</returns>
        public bool GetColorImgSettingToTextFlg(string pageNo)
        {
            bool colorImgSettingToTextFlg = false;
            // A page with no entry in the dictionary counts as false, and so does a stored false.
            if (_pagePhotoAndTextCheckedInfoDict.Contains(pageNo))
            {
                colorImgSettingToTextFlg = _pagePhotoAndTextCheckedInfoDict.Get<bool>(pageNo);
            }
            return colorImgSettingToTextFlg;
        }

        /// <summary>
        /// Adjudgement file is exist.
        /// </summary>
        /// <param name="searchFileName">Searching file name.</param>
        /// <returns>bool.</returns>
        private bool AdjudgementFileExist(string searchFileName)
        {
            // Preparation of local storage Path.
            bool isFileExist = false;
            // Server-sourced viewers use SERVICE_RIV_PATH, and all other source types use
            // LOCAL_RIV_PATH.
            string rivPath = LOCAL_RIV_PATH;
            if (SourceType == RIVSourceType.Server)
            {
                rivPath = SERVICE_RIV_PATH;
            }

            // Judge refer to the path whether exist.
            DirectoryInfo rivDir = new DirectoryInfo(rivPath);
            // The result is true only when that directory exists and searchFileName exists as
            // given. The file name is not combined with rivPath.
            if (rivDir.Exists)
            {
                if (File.Exists(searchFileName))
                {
                    isFileExist = true;
                }
                else
                {
                    isFileExist = false;
                }
            }
            else
            {
                isFileExist = false;
            }

            return isFileExist;
        }

        /// <summary>
        /// Adjust change option is changed.
        /// </summary>
        /// <param name="changeOption">Change option.</param>
        /// <param name="convertedChangeOption">Change option string.</param>
        /// <returns>bool.</returns>
        private bool AdjustChangeOptionIsChanged(ushort changeOption, ref string convertedChangeOption)
        {
            // Convert change option to a binary string.
            convertedChangeOption = Convert.ToString((int)changeOption, 2);

            // The value is written to convertedChangeOption as a binary string, and the method
            // returns true if any bit is set. For example, 5 gives "101" and true, while 0 gives
            // "0" and false.
            return convertedChangeOption.Contains("1");
        }

        /// <summary>
        /// UpdateEditPointData
        /// </summary>
        /// <param name="attributeKind">attributeKind</param>
        /// <param name="strBeforeUserTrcName">strBeforeUserTrcName</param>
        /// <param name="strAfterUserTrcName">strAfterUserTrcName</param>
        private void UpdateEditPointData(string attributeKind, string strBeforeUserTrcName, string strAfterUserTrcName)
        {
            // For each registered point key, a list of candidate adjustment entries is chosen.
            // Only the first entry of that list is then updated.
            List<ColorAdjustmentItemModel> caModels = new List<ColorAdjustmentItemModel>();
            foreach (int key in _registerPointDict.Keys)
            {
                if (IsPageAdjustmentChecked)
                {
                    // With page adjustment on, the entries are those for this point whose Page
                    // matches the current page number, compared as strings, whatever their
                    // attribute.
                    caModels = ColorAdjustmentData
                                    .Where((cad) => (cad.PointNum == key) && cad.Page.Equals(PageNo.ToString()))
                                    .ToList<ColorAdjustmentItemModel>();
                }
                else
                {
                    // For print jobs, the photo and text attributes follow separate overwrite
                    // rules. For other job types, only the photo-and-text checkbox decides.
                    if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.COMM_JOB_TYPE_PRINT)
                    {
                        if (attributeKind == ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo)
                        {
                            if (IsImageUserAdjustOverwrite)
                            {
                                // With photo overwrite on, the match is any build member's
                                // non-page photo entry for this point.
                                caModels = ColorAdjustmentData
                                           .Where((cad) => (cad.PointNum == key) &&
                                                           ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) &&
                                                           (!cad.IsPageAdjustmentChecked))
                                           .ToList<ColorAdjustmentItemModel>();

                                // When no photo entry exists, a text entry for the same point is
                                // used instead.
                                if (0 == caModels.Count)
                                {
                                    // Create change text editpoint model.
                                    caModels = ColorAdjustmentData
                                               .Where((cad) => (cad.PointNum == key) &&
                                                               ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute) &&
                                                               (!cad.IsPageAdjustmentChecked))
                                               .ToList<ColorAdjustmentItemModel>();

                                    // Judge whether photo and text is continue.(Photo=true, Text=false)
                                    if (caModels.Count > 0
                                       && !string.IsNullOrEmpty(caModels[0].Page)
                                       && (false == GetColorImgSettingToTextFlg(caModels[0].Page)))
                                    {
                                        // That fallback is dropped when the text entry has a
                                        // non-empty Page whose photo-and-text flag is false or
                                        // missing. An empty Page keeps the fallback.
                                        caModels.Clear();
                                    }
                                }
                            }
                            else
                            {
                                // Without overwrite, entries are limited to the current
                                // BuildMemberId. A text entry is only used as a fallback when the
                                // photo-and-text checkbox is set.
                                caModels = ColorAdjustmentData
                                           .Where((cad) => (cad.PointNum == key) &&
                                                           (cad.BuildMemberId == BuildMemberId) &&
                                                           ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) &&
                                                           (false == cad.IsPageAdjustmentChecked))
                                           .ToList<ColorAdjustmentItemModel>();

                                if ((0 == caModels.Count) && IsUserAdjustmentPhotoAndTextChecked)
                                {
                                    // Create change text editpoint model.
                                    caModels = ColorAdjustmentData
                                               .Where((cad) => (cad.PointNum == key) &&
                                                               (cad.BuildMemberId == BuildMemberId) &&
                                                               ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute) &&
                                                               (false == cad.IsPageAdjustmentChecked))
                                               .ToList<ColorAdjustmentItemModel>();
                                }
                            }
                        }
                        else
                        {
                            // Any attributeKind other than the photo label takes this text branch.
                            // It never falls back to photo entries.
                            if (IsTextUserAdjustOverwrite)
                            {
                                caModels = ColorAdjustmentData
                                           .Where((cad) => (cad.PointNum == key) &&
                                                           ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute) &&
                                                           (!cad.IsPageAdjustmentChecked))
                                           .ToList<ColorAdjustmentItemModel>();
                            }
                            else
                            {
                                caModels = ColorAdjustmentData
                                           .Where((cad) => (cad.PointNum == key) &&
                                                           (cad.BuildMemberId == BuildMemberId) &&
                                                           ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute) &&
                                                           (false == cad.IsPageAdjustmentChecked))
                                           .ToList<ColorAdjustmentItemModel>();
                            }
                        }
                    }
                    else
                    {
                        // For non-print jobs, a set photo-and-text checkbox matches any attribute
                        // of the point. Otherwise the entry's Attribute must equal attributeKind.
                        if (IsUserAdjustmentPhotoAndTextChecked)
                        {
                            caModels = ColorAdjustmentData
                                       .Where((cad) => (cad.PointNum == key) &&
                                                       (false == cad.IsPageAdjustmentChecked))
                                       .ToList<ColorAdjustmentItemModel>();
                        }
                        else
                        {
                            caModels = ColorAdjustmentData
                                       .Where((cad) => (cad.PointNum == key) &&
                                                       (false == cad.IsPageAdjustmentChecked) &&
                                                       attributeKind.Equals(cad.Attribute))
                                       .ToList<ColorAdjustmentItemModel>();
                        }
                    }
                }

                // Solution: Only continue if model not empty
                if (caModels.Count > 0)
                {
                    // Only the first matching entry receives the new TRC name and a profile name,
                    // and strBeforeUserTrcName is not used.
                    caModels[0].UserTrcName = strAfterUserTrcName;
                    int inColor = 0;
                    // The photo label maps to color type 0 and everything else to 1. The same
                    // value picks the profile through GetProfileName and is passed on to
                    // UpdateCorrectedColorInfo.
                    if (attributeKind.Equals(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                    {
                        inColor = 0;
                    }
                    else
                    {
                        inColor = 1;
                    }

                    caModels[0].ProfileName = GetProfileName(inColor);

                    bool isSuccess = false;
                    // Page adjustment updates just this point's entry, while the other mode goes
                    // through the all-point update with false as its last argument.
                    if (IsPageAdjustmentChecked)
                    {
                        isSuccess = UpdateEditPointData(key, _registerPointDict[key], caModels[0]);
                    }
                    else
                    {
                        isSuccess = UpdateEditPointDataForAllPoint(key, _registerPointDict[key], caModels[0], false);
                    }

                    // The first failed update stops the loop, so points already processed stay
                    // changed and the remaining keys are left untouched.
                    if (false == isSuccess)
                    {
                        break;
                    }

                    // The corrected colour info is refreshed only after the edit-point update has
                    // succeeded for the same key and entry.
                    isSuccess = UpdateCorrectedColorInfo(key, _registerPointDict[key], caModels[0], inColor);
                    if (false == isSuccess)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// GetProfileName
        /// </summary>
        /// <param name="cType">0:photo,1:text,2:photo and text</param>
        /// <returns>ProfileName</returns>
        public string GetProfileName(int cType = 0)
        {
            string profileName = string.Empty;
            // Types 0 and 2 use the photo profile. Every other value, including 1, uses the text
            // profile.
            if (cType == 0 || cType == 2)
            {
                profileName = CheckPhotoProfileName();
                if (!string.IsNullOrEmpty(profileName))
                {
                    // A non-empty name gets SetProfileName's "UAC" treatment in both branches, and
                    // an empty name is returned unchanged.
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
    }
}
