/*
 * Fetches preview images and per-pixel tag information for the raster image viewer dialog from a
 * native mini-finisher instance, in synchronous, background-worker and page-move variants.
 * Modified images come from miniFinisherGetImage, which takes color, tag, a shifted brightness
 * value and UTF-8 profile names; original images come from miniFinisherGetOriginalImage, and only
 * while the color setting is checked. Apart from the anchor variants, each fetch keeps the largest
 * measured call time in _miniFinisherCompletedTimeList, using slot 0 for modified images and slot
 * 1 for originals, treats a nonzero result as failure, and passes the returned buffer and size to
 * CheckImageMemorySetPreView. Asynchronous runs carry InputImageInfo into a worker and
 * OutputImageData back through ProgressChanged, where a null UserState is a timing tick and a
 * non-null one is the final result written to MiniFinisherAsyncResult. Failures log the result and
 * show an error message whose callback closes the dialog view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FeederModule;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Raster Image Viewer Modelbase
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Gets mini finisher data do work.
        /// </summary>
        /// <param name="inputImageInfo">Input image information</param>
        /// <returns>Output image data</returns>
        private OutputImageData GetMiniFinisherData_DoWork(InputImageInfo inputImageInfo)
        {
            Logger.Info("***** start GetMiniFinisherData_DoWork()");

            // Runs on a worker thread. It copies the start time and page-move flag into the result
            // so the UI-side ProgressChanged handler can time the call and decide whether to
            // cancel the progress factory without reading shared model state. The output fields
            // start zeroed, so a caller sees IntPtr.Zero and a size of 0 unless the native call
            // fills them.
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            outputImageData.imageDataSize = 0;
            outputImageData.previewImage = IntPtr.Zero;
            outputImageData.previewImageWidth = 0;
            outputImageData.previewImageHeight = 0;
            // The length passed is the UTF-8 byte count, not the character count, so a name
            // containing a two-byte character such as "é" is sized one byte longer than its string
            // length.
            sbyte[] sb_PhotoProfileName = ConvertStringToSbyte(inputImageInfo.photoProfileName, Encoding.UTF8.GetBytes(inputImageInfo.photoProfileName).Length);
            sbyte[] sb_TextProfileName = ConvertStringToSbyte(inputImageInfo.textProfileName, Encoding.UTF8.GetBytes(inputImageInfo.textProfileName).Length);

            Logger.Info("===== InputImageInfo =====");
            Logger.Info("sb_PhotoProfileName={0}", new object[] { sb_PhotoProfileName.ToString() });
            Logger.Info("sb_TextProfileName={0}", new object[] { sb_TextProfileName.ToString() });
            Logger.Info("inColor={0}", new object[] { inputImageInfo.inColor });
            Logger.Info("inTag={0}", new object[] { inputImageInfo.inTag });
            Logger.Info("inBrightnessAdjustment={0}", new object[] { inputImageInfo.inBrightnessAdjustment });
            Logger.Info("==========================");

            // The native call fills size, pointer and dimensions through out parameters, and its
            // return code is kept in result, where 0 means success to every handler in this class.
            outputImageData.result = miniFinisherGetImage(
                inputImageInfo._miniFinisherInstance,
                ref inputImageInfo.inColor,
                ref inputImageInfo.inTag,
                sb_PhotoProfileName,
                sb_TextProfileName,
                ref inputImageInfo.inBrightnessAdjustment,
                out outputImageData.imageDataSize,
                out outputImageData.previewImage,
                out outputImageData.previewImageWidth,
                out outputImageData.previewImageHeight);

            Logger.Info("***** end GetMiniFinisherData_DoWork() ret={0}, imageDataSize={1}, previewImage={2}, previewImageWidth={3}, previewImageHeight={4}", new object[] { outputImageData.result, outputImageData.imageDataSize, outputImageData.previewImage.ToString(), outputImageData.previewImageWidth, outputImageData.previewImageHeight });

            // The RIV_STATUS event is dispatched after the native call whatever its result, so
            // listeners learn that the call finished even when it failed.
            Logger.Info("*****sent event RIV_STATUS");
            PrintService.ServerEvent serverEvent = new PrintService.ServerEvent()
            {
                type = "RIV_STATUS"
            };
            Services.ServiceLocator.Event.DispatchEvent(serverEvent);

            return outputImageData;
        }

        /// <summary>
        /// Gets mini finisher data asynchronous progress changed.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        public void GetMiniFinisherDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Once the progress bar has reached the cycle-timeout state, every report, including
            // the final one that carries the image, is dropped and the run is marked failed.
            if (this.ProgressStatus == (int)ProgressBarStatusType.STATUS_CYCLE_TIMEOUT)
            {
                this.MiniFinisherAsyncResult = false;
                return;
            }

            Logger.Info("***** start GetMiniFinisherDataAsync_ProgressChanged()");
            // A null UserState marks an intermediate tick whose ProgressPercentage carries elapsed
            // milliseconds rather than a percentage; only the final report carries
            // OutputImageData.
            if (e.UserState == null)
            {
                // The bar is moved only while the elapsed time stays below 95% of MaxTime, so it
                // never reaches its end before the result arrives. With MaxTime 10000, ticks up to
                // 9499 are shown and later ones are ignored. A missing progress factory is
                // tolerated here.
                if (this.rivProgressFactory != null && e.ProgressPercentage < this.rivProgressFactory.Model.MaxTime * 0.95)
                {
                    this.rivProgressFactory.setProgressStep(e.ProgressPercentage);
                }

                return;
            }

            // The elapsed time is measured here on the UI side from the worker's start time, so it
            // also includes the delay before this report is handled.
            var outImgData = (OutputImageData)e.UserState;
            int fIntTime = TimeSpend(outImgData.startTime, "miniFinisherGetImage");
            // Slot 0 keeps only the largest time seen for miniFinisherGetImage: with a stored 1200
            // and a new 900 the slot stays at 1200.
            if (_miniFinisherCompletedTimeList[0] < fIntTime)
            {
                _miniFinisherCompletedTimeList[0] = fIntTime;
            }

            // A nonzero native result ends the run as failed. Nothing is passed to
            // CheckImageMemorySetPreView, so the returned pointer is not used on this path.
            if (outImgData.result != 0)
            {
                Logger.Error("miniFinisherGetImage failed: Result={0}", new object[] { outImgData.result.ToString() });
                // The progress factory is cancelled only for page-move runs, which are the runs
                // flagged to own that progress display.
                if (outImgData.isPageMoveFlg)
                {
                    this.CancelRIVProgressFactory();
                }

                // Without a dialog view the error is only logged, and MiniFinisherAsyncResult is
                // still set to false below.
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        ((Window)this.factory.DialogView).Close();
                    }, this.GetErrorMessage(outImgData.result));
                }

                this.MiniFinisherAsyncResult = false;
            }
            else
            {
                Logger.Debug("miniFinisherGetImage end, ret={0}", new object[] { outImgData.result });

                // In this asynchronous path the timestamp passed is the time the result is
                // handled, not the native call's start time as in the synchronous variants. On a
                // false return the message is built from CreateImageResult rather than from the
                // native result, which was 0 here.
                if (!this.CheckImageMemorySetPreView(outImgData.imageDataSize, DateTime.Now, outImgData.previewImage, outImgData.previewImageWidth, outImgData.previewImageHeight))
                {
                    if (outImgData.isPageMoveFlg)
                    {
                        this.CancelRIVProgressFactory();
                    }

                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            ((Window)this.factory.DialogView).Close();
                        }, this.GetErrorMessage(CreateImageResult));
                    }

                    this.MiniFinisherAsyncResult = false;
                    return;
                }

                // MiniFinisherAsyncResult is set true only when the native call succeeded and the
                // preview was accepted.
                this.MiniFinisherAsyncResult = true;
            }
        }

        /// <summary>
        /// Gets mini finisher data file channge.
        /// </summary>
        /// <returns>Result</returns>
        public bool PageMoveGetMiniFinisherData()
        {
            Logger.Info("***** start PageMoveGetMiniFinisherData()");

            // Synchronous counterpart of the worker path, used when moving between pages. It
            // blocks the calling thread for the whole native call and reports through its bool
            // return instead of MiniFinisherAsyncResult.
            IntPtr image = IntPtr.Zero;

            int result = 0;
            int imageDataSize = 0;

            uint inColor = this.InColor;
            uint inTag = this.InTag;
            // The brightness sent to the native call is the stored adjustment offset by 5, so a
            // stored -2 is sent as 3 and a stored 0 as 5. The anchor methods below use the same
            // offset.
            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            // A profile name is passed through SetProfileName with "UAC" only when it is
            // non-empty. An empty name stays empty and is converted with a byte length of 0.
            string photoProfileName = this.CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = this.SetProfileName(photoProfileName, "UAC");
            }

            string textProfileName = this.CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = this.SetProfileName(textProfileName, "UAC");
            }

            System.Windows.Media.PixelFormat pixelFormat = PixelFormats.Bgr24;
            int previewImageWidth = 0;
            int previewImageHeight = 0;

            Logger.Debug("miniFinisherGetImage begin");

            sbyte[] sb_PhotoProfileName = ConvertStringToSbyte(photoProfileName, Encoding.UTF8.GetBytes(photoProfileName).Length);
            sbyte[] sb_TextProfileName = ConvertStringToSbyte(textProfileName, Encoding.UTF8.GetBytes(textProfileName).Length);

            Logger.Info("===== InputImageInfo =====");
            Logger.Info("sb_PhotoProfileName={0}", new object[] { sb_PhotoProfileName.ToString() });
            Logger.Info("sb_TextProfileName={0}", new object[] { sb_TextProfileName.ToString() });
            Logger.Info("inColor={0}", new object[] { inColor });
            Logger.Info("inTag={0}", new object[] { inTag });
            Logger.Info("inBrightnessAdjustment={0}", new object[] { inBrightnessAdjustment });
            Logger.Info("==========================");

            // The start time is taken just before the native call, so the measured time covers the
            // call alone. The same value is later passed to CheckImageMemorySetPreView.
            DateTime startTime = DateTime.Now;
            result = miniFinisherGetImage(
                _miniFinisherInstance,
                ref inColor,
                ref inTag,
                sb_PhotoProfileName,
                sb_TextProfileName,
                ref inBrightnessAdjustment,
                out imageDataSize,
                out image,
                out previewImageWidth,
                out previewImageHeight);

            Logger.Info("***** end PageMoveGetMiniFinisherData() ret={0} imageDataSize={1}, image={2}, previewImageWidth={3}, previewImageHeight={4}", new object[] { result, imageDataSize, image.ToString(), previewImageWidth, previewImageHeight });

            // The synchronous path updates the same slot 0 maximum as the worker path, so both
            // kinds of call feed one shared worst-case time for miniFinisherGetImage.
            int fIntTime = TimeSpend(startTime, "miniFinisherGetImage");
            if (_miniFinisherCompletedTimeList[0] < fIntTime)
            {
                _miniFinisherCompletedTimeList[0] = fIntTime;
            }

            // Unlike the worker path, this page-move path always cancels the progress factory on
            // failure, since it has no flag to check.
            if (result != 0)
            {
                Logger.Error("miniFinisherGetImage failed: Result={0}", new object[] { result.ToString() });
                this.CancelRIVProgressFactory();
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        ((Window)this.factory.DialogView).Close();
                    }, this.GetErrorMessage(result));
                }

                return false;
            }

            Logger.Debug("miniFinisherGetImage end, ret={0}", new object[] { result });
            // On failure the message uses CreateImageResult, as in the worker path, because the
            // native result was 0 at this point.
            if (!this.CheckImageMemorySetPreView(imageDataSize, startTime, image, previewImageWidth, previewImageHeight))
            {
                this.CancelRIVProgressFactory();
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        ((Window)this.factory.DialogView).Close();
                    }, this.GetErrorMessage(CreateImageResult));
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets mini finisher original data.
        /// </summary>
        /// <returns>Result</returns>
        public bool GetMiniFinisherOrgData()
        {
            // Fetches the unmodified image synchronously, and only when the color setting is
            // checked. Otherwise it clears PagePreviewOrginalImage and returns true, so an
            // unchecked setting never counts as failure.
            Logger.Info("***** start GetMiniFinisherOrgData()");

            // Retrieve original image from MiniFinisher
            if (this._isColorSettingChecked)
            {
                // The original-image call takes no profile names or brightness; only color and tag
                // go in by reference.
                IntPtr image = IntPtr.Zero;

                int result = 0;
                int imageDataSize = 0;

                uint inColor = this.InColor;
                uint inTag = this.InTag;

                // setInfo and pixelFormat are filled here but are not passed to
                // miniFinisherGetOriginalImage.
                XYZ_RIVMINIFINISHER_SETINFO_T setInfo;
                setInfo.resolutionX = (uint)this.CurrentRIVImageResolution;
                setInfo.resolutionY = (uint)this.CurrentRIVImageResolution;

                PixelFormat pixelFormat = PixelFormats.Bgr24;
                int previewImageWidth = 0;
                int previewImageHeight = 0;

                DateTime startTime = DateTime.Now;
                result = miniFinisherGetOriginalImage(
                    this._miniFinisherInstance,
                    ref inColor,
                    ref inTag,
                    out imageDataSize,
                    out image,
                    out previewImageWidth,
                    out previewImageHeight);

                // Slot 1 of _miniFinisherCompletedTimeList keeps the largest time seen for
                // miniFinisherGetOriginalImage, separate from slot 0 for modified images.
                int fIntTime = this.TimeSpend(startTime, "miniFinisherGetOriginalImage");
                if (this._miniFinisherCompletedTimeList[1] < fIntTime)
                {
                    this._miniFinisherCompletedTimeList[1] = fIntTime;
                }

                // This non-page-move variant does not cancel the progress factory on failure.
                if (result != 0)
                {
                    Logger.Error("miniFinisherGetOrgImage failed: Result={0}", new object[] { result.ToString() });

                    // With a dialog view the error is shown and the dialog closes on
                    // acknowledgment. Without one the failure is only recorded in
                    // _getOriginalImageError, so later code has to check that flag.
                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            ((Window)this.factory.DialogView).Close();
                        }, this.GetErrorMessage(result));
                        return false;
                    }
                    else
                    {
                        this._getOriginalImageError = true;
                        return false;
                    }
                }

                // The two extra arguments, false and true, are ones the modified-image calls leave
                // at their defaults; the original image is handed over with them set.
                if (!this.CheckImageMemorySetPreView(imageDataSize, startTime, image, previewImageWidth, previewImageHeight, false, true))
                {
                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            ((Window)this.factory.DialogView).Close();
                        }, this.GetErrorMessage(CreateImageResult));
                        return false;
                    }
                    else
                    {
                        this._getOriginalImageError = true;
                        return false;
                    }
                }
            }
            else
            {
                //NotShowPreviewImageWithOutgoingPaper
                this.PagePreviewOrginalImage = null;
            }

            // True covers both a successful fetch and the unchecked case where the original
            // preview was cleared.
            return true;
        }

        /// <summary>
        /// Gets mini finisher original data asynchronous.
        /// </summary>
        /// <param name="complete">Delegate method</param>
        /// <param name="isPageMoveFlg">Page move flag</param>
        /// <param name="isHaveInitStartTime">Have init start time or not</param>
        public void GetMiniFinisherOrgDataAsync(MiniFinisherAsyncDelegate complete, bool isPageMoveFlg = false, bool isHaveInitStartTime = false)
        {
            // With the applied preview shown and color setting "3", no original image is fetched.
            // The run is marked successful and complete is invoked directly with null sender and
            // arguments, so that callback has to accept nulls.
            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied.Equals(this.CurrentPreView)
                && (this.SelectedColorSettingValue == "3"))
            {
                this.MiniFinisherAsyncResult = true;
                complete(null, null);
                return;
            }

            // When the color setting is unchecked, the InputImageInfo stays at its default values.
            // It is still passed to the worker, but DoWork then skips the native call.
            InputImageInfo inputImageInfo = new InputImageInfo();

            // Retrieve original image from MiniFinisher
            if (this._isColorSettingChecked)
            {
                inputImageInfo._miniFinisherInstance = this._miniFinisherInstance;
                inputImageInfo.inColor = this.InColor;
                inputImageInfo.inTag = this.InTag;
                inputImageInfo.isPageMoveFlg = isPageMoveFlg;
                // Reusing _initStartTime makes the progress ticks count from an earlier start
                // rather than from this call. DateTime.MinValue is the marker DoWork reads as
                // "measure from startTime".
                if (isHaveInitStartTime)
                {
                    inputImageInfo.initStartTime = _initStartTime;
                }
                else
                {
                    inputImageInfo.initStartTime = DateTime.MinValue;
                }
                // startTime is always the moment of this request. It is what ProgressChanged uses
                // to time the native call, even when the ticks count from initStartTime.
                inputImageInfo.startTime = DateTime.Now;
            }
            else
            {
                //NotShowPreviewImageWithOutgoingPaper
                this.PagePreviewOrginalImage = null;
            }

            // A fresh BackgroundWorker replaces BackgroundWorkerObj on every call. The handlers
            // attached below belong to this new worker only.
            Logger.Debug("miniFinisherGetOriginalImage begin");
            BackgroundWorkerObj = new BackgroundWorker();
            BackgroundWorkerObj.WorkerSupportsCancellation = true;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(this.GetMiniFinisherOrgDataAsync_DoWork);
            BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(this.GetMiniFinisherOrgDataAsync_ProgressChanged);
            // complete is attached as the RunWorkerCompleted handler, so it runs after the
            // worker's last progress report has been queued.
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);

            if (!BackgroundWorkerObj.IsBusy)
                BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
        }

        /// <summary>
        /// Gets mini finisher original data asynchronous.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        public void GetMiniFinisherOrgDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker argument must be the InputImageInfo passed to RunWorkerAsync. The cast
            // throws for anything else.
            BackgroundWorker worker = sender as BackgroundWorker;
            InputImageInfo inputImageInfo = (InputImageInfo)e.Argument;

            OutputImageData outputImageData = new OutputImageData();

            // The native call runs on a separate delegate invocation so this worker thread stays
            // free to poll and report elapsed time while waiting.
            if (this._isColorSettingChecked)
            {
                Delegate_MiniFinisher_DoWork delegate_MiniFinisher_DoWork = new Delegate_MiniFinisher_DoWork(this.GetMiniFinisherOrgData_DoWork);
                // BeginInvoke runs GetMiniFinisherOrgData_DoWork asynchronously, and the returned
                // IAsyncResult is polled below instead of being waited on.
                IAsyncResult result = delegate_MiniFinisher_DoWork.BeginInvoke(inputImageInfo, null, null);
                // Every 50 ms, while the call is still running, the elapsed milliseconds are sent
                // as a progress tick with a null UserState.
                while (!result.IsCompleted)
                {
                    System.Threading.Thread.Sleep(50);
                    DateTime endTime = DateTime.Now;
                    // Elapsed time counts from initStartTime when one was supplied, otherwise from
                    // startTime. For example, a start 3000 ms ago gives a tick of 3000.
                    DateTime timeDivision = inputImageInfo.initStartTime == DateTime.MinValue ? inputImageInfo.startTime : inputImageInfo.initStartTime;
                    double t = (endTime - timeDivision).TotalMilliseconds;
                    // The cast truncates to int, so 1234.9 ms is reported as 1234.
                    worker.ReportProgress((int)t);
                }

                // EndInvoke returns the OutputImageData and would rethrow an exception raised
                // inside the native call wrapper.
                outputImageData = delegate_MiniFinisher_DoWork.EndInvoke(result);
            }

            // The final report uses percentage 0 with the result in UserState. ProgressChanged
            // tells it apart from ticks by the non-null UserState, not by the number.
            worker.ReportProgress(0, outputImageData);
        }

        /// <summary>
        /// Gets mini finisher original data do work.
        /// </summary>
        /// <param name="inputImageInfo">Input image information</param>
        /// <returns>OutputImageData</returns>
        private OutputImageData GetMiniFinisherOrgData_DoWork(InputImageInfo inputImageInfo)
        {
            // This method mirrors GetMiniFinisherData_DoWork for the original image: zeroed
            // outputs, copied start time and page-move flag, and no profile names or brightness.
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            outputImageData.imageDataSize = 0;
            outputImageData.previewImage = IntPtr.Zero;
            outputImageData.previewImageWidth = 0;
            outputImageData.previewImageHeight = 0;

            // The color setting is checked again here. If it is unchecked, result keeps its
            // default value, which ProgressChanged would read as success, although that handler
            // returns earlier in this case.
            if (this._isColorSettingChecked)
            {
                outputImageData.result = miniFinisherGetOriginalImage(
                    inputImageInfo._miniFinisherInstance,
                    ref inputImageInfo.inColor,
                    ref inputImageInfo.inTag,
                    out outputImageData.imageDataSize,
                    out outputImageData.previewImage,
                    out outputImageData.previewImageWidth,
                    out outputImageData.previewImageHeight);
            }

            return outputImageData;
        }

        /// <summary>
        /// Gets mini finisher original data asynchronous progress changed.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        public void GetMiniFinisherOrgDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // As with the modified-image handler, a cycle timeout discards every report and marks
            // the run failed.
            if (this.ProgressStatus == (int)ProgressBarStatusType.STATUS_CYCLE_TIMEOUT)
            {
                this.MiniFinisherAsyncResult = false;
                return;
            }
            Logger.Info("***** start GetMiniFinisherOrgDataAsync_ProgressChanged()");

            // An unchecked color setting counts as success at once, before any tick or result is
            // examined.
            if (!this._isColorSettingChecked)
            {
                MiniFinisherAsyncResult = true;
                return;
            }

            // Intermediate tick: elapsed milliseconds are shown only below 95% of MaxTime. This
            // handler uses rivProgressFactory without a null check.
            if (e.UserState == null)
            {
                if (e.ProgressPercentage < this.rivProgressFactory.Model.MaxTime * 0.95)
                {
                    this.rivProgressFactory.setProgressStep(e.ProgressPercentage);
                }

                return;
            }

            // Time is measured from the worker's startTime, not from initStartTime, so slot 1
            // reflects this call alone.
            var outImgData = (OutputImageData)e.UserState;
            int fIntTime = TimeSpend(outImgData.startTime, "miniFinisherGetOriginalImage");
            if (this._miniFinisherCompletedTimeList[1] < fIntTime)
            {
                this._miniFinisherCompletedTimeList[1] = fIntTime;
            }

            // On failure the page-move flag decides whether the progress factory is cancelled. The
            // dialog-view check then decides between showing the error and only setting
            // _getOriginalImageError; both branches set MiniFinisherAsyncResult to false.
            if (outImgData.result != 0)
            {
                Logger.Error("miniFinisherGetOrgImage failed: Result={0}", new object[] { outImgData.result.ToString() });
                if (outImgData.isPageMoveFlg)
                {
                    this.CancelRIVProgressFactory();
                }

                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        ((Window)this.factory.DialogView).Close();
                    }, this.GetErrorMessage(outImgData.result));

                    this.MiniFinisherAsyncResult = false;
                    return;
                }
                else
                {
                    this._getOriginalImageError = true;
                    this.MiniFinisherAsyncResult = false;
                    return;
                }
            }

            // The original-image handover uses the extra arguments false and true and the current
            // time, as in the synchronous original fetch, but timed at handling.
            if (!this.CheckImageMemorySetPreView(outImgData.imageDataSize, DateTime.Now, outImgData.previewImage, outImgData.previewImageWidth, outImgData.previewImageHeight, false, true))
            {
                if (outImgData.isPageMoveFlg)
                {
                    this.CancelRIVProgressFactory();
                }

                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        ((Window)this.factory.DialogView).Close();
                    }, this.GetErrorMessage(CreateImageResult));

                    this.MiniFinisherAsyncResult = false;
                    return;
                }
                else
                {
                    this._getOriginalImageError = true;
                    this.MiniFinisherAsyncResult = false;
                    return;
                }
            }

            // MiniFinisherAsyncResult is set true only after the native call succeeded and the
            // preview was accepted.
            this.MiniFinisherAsyncResult = true;
        }

        /// <summary>
        /// Page Move Get Mini Finisher Org Data
        /// </summary>
        /// <returns>Result</returns>
        public bool PageMoveGetMiniFinisherOrgData()
        {
            // This is the page-move form of GetMiniFinisherOrgData. It matches that method except
            // that both failure branches cancel the progress factory before reporting.
            Logger.Info("***** start PageMoveGetMiniFinisherOrgData()");

            // Retrieve original image from MiniFinisher
            if (this._isColorSettingChecked)
            {
                // Like the non-page-move form, it fetches only while the color setting is checked
                // and otherwise clears the original preview and returns true.
                IntPtr image = IntPtr.Zero;

                int result = 0;
                int imageDataSize = 0;

                uint inColor = this.InColor;
                uint inTag = this.InTag;

                XYZ_RIVMINIFINISHER_SETINFO_T setInfo;
                setInfo.resolutionX = (uint)this.CurrentRIVImageResolution;
                setInfo.resolutionY = (uint)this.CurrentRIVImageResolution;

                System.Windows.Media.PixelFormat pixelFormat = PixelFormats.Bgr24;
                int previewImageWidth = 0;
                int previewImageHeight = 0;

                DateTime startTime = DateTime.Now;
                result = miniFinisherGetOriginalImage(
                    this._miniFinisherInstance,
                    ref inColor,
                    ref inTag,
                    out imageDataSize,
                    out image,
                    out previewImageWidth,
                    out previewImageHeight);

                int fIntTime = this.TimeSpend(startTime, "miniFinisherGetOriginalImage");
                if (this._miniFinisherCompletedTimeList[1] < fIntTime)
                {
                    this._miniFinisherCompletedTimeList[1] = fIntTime;
                }

                if (result != 0)
                {
                    Logger.Error("miniFinisherGetOrgImage failed: Result={0}", new object[] { result.ToString() });
                    // Cancelling happens before the dialog check, so the progress display is
                    // stopped even when there is no dialog view and the error is only flagged.
                    this.CancelRIVProgressFactory();

                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            ((Window)this.factory.DialogView).Close();
                        }, this.GetErrorMessage(result));
                        return false;
                    }
                    else
                    {
                        this._getOriginalImageError = true;
                        return false;
                    }
                }

                // On a rejected preview the same cancellation and error handling follow, using
                // CreateImageResult for the message.
                if (!this.CheckImageMemorySetPreView(imageDataSize, startTime, image, previewImageWidth, previewImageHeight, false, true))
                {
                    this.CancelRIVProgressFactory();

                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            ((Window)this.factory.DialogView).Close();
                        }, this.GetErrorMessage(CreateImageResult));
                        return false;
                    }
                    else
                    {
                        this._getOriginalImageError = true;
                        return false;
                    }
                }
            }
            else
            {
                //NotShowPreviewImageWithOutgoingPaper
                this.PagePreviewOrginalImage = null;
            }

            // True here does not mean an image was fetched when the color setting is unchecked.
            return true;
        }

        /// <summary>
        /// Get Pixel Information
        /// </summary>
        /// <param name="position">position</param>
        /// <param name="orginal">Original Color information</param>
        /// <param name="modified">Modified Color information</param>
        /// <returns>Pixel Information</returns>
        public string GetPixelInfo(XYZ_RIVMINIFINISHER_POSITION position, ref XYZ_RIVMINIFINISHER_COLORINFO orginal, ref XYZ_RIVMINIFINISHER_COLORINFO modified)
        {
            // Returns an empty string for positions that are out of range or have an unrecognized
            // tag, and null when the native call fails, so callers can tell the two apart.
            string pixelInfo = string.Empty;

            uint tag = 0;

            // When the current resolution is below the old one, the preview bounds shrink by the
            // ratio current/old. For example, width 1000 with current 300 and old 600 gives a
            // bound of 500; otherwise the full preview width is used.
            double minifinisherOrgPreViewImageWidth = this.CurrentRIVImageResolution < this.OldRIVImageResolution ? this.PagePreViewImageWidth * this.CurrentRIVImageResolution / this.OldRIVImageResolution : this.PagePreViewImageWidth;
            double minifinisherOrgPreViewImageHeight = this.CurrentRIVImageResolution < this.OldRIVImageResolution ? this.PagePreViewImageHeight * this.CurrentRIVImageResolution / this.OldRIVImageResolution : this.PagePreViewImageHeight;

            // Coordinate 0 on either axis and anything at or past the scaled bound are rejected
            // before the native call. With a bound of 500, x from 1 to 499 is accepted.
            if (position.x >= (uint)minifinisherOrgPreViewImageWidth
                || position.x == 0
                || position.y >= (uint)minifinisherOrgPreViewImageHeight
                || position.y == 0)
            {
                Logger.Debug("miniFinisherGetPixelInfo skipped: Positon.x={0} ; Positon.y={1}", new object[] { position.x, position.y });
                return string.Empty;
            }

            // On success the native call fills the two color structures through out parameters and
            // returns the pixel's tag.
            DateTime startTime = DateTime.Now;
            int result = 0;

            result = miniFinisherGetPixelInfo(
                this._miniFinisherInstance,
                ref position,
                out orginal,
                out modified,
                out tag);

            TimeSpend(startTime, "miniFinisherGetPixelInfo");

            // On failure the method returns null, and the color structures hold whatever the
            // native call wrote.
            if (result != 0)
            {
                Logger.Error("miniFinisherGetPixelInfo failed: Result={0}", new object[] { result.ToString() });
                return null;
            }
            else
            {
                // Edge and main-body variants of the same kind map to the same label, so only the
                // kind of pixel is reported.
                switch (tag)
                {
                    case 0x0001:    // B'0001 : Photo(Main Body)
                    case 0x0009:    // B'1001 : Photo(Edge Ss part in Main Body)
                        pixelInfo = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo;
                        break;
                    case 0x0002:    // B'0010 : Text(Main Body)
                    case 0x000A:    // B'1010 : Text(Edge Ss part in Main Body)
                        pixelInfo = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text;
                        break;
                    case 0x0005:    // B'0101 : Spot Color(Main Body)
                    case 0x0006:    // B'0110 : Spot Color(Edge Ss part in Main Body)
                        pixelInfo = ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor;
                        break;
                    // Any other tag yields an empty label and a warning, while the colors filled
                    // by the call stay in the ref arguments.
                    default:
                        pixelInfo = string.Empty;
                        Logger.Warn("miniFinisherGetPixelInfo has retruned an unexpected taginfo:{0}", new object[] { tag.ToString() });
                        break;
                }
            }

            return pixelInfo;
        }

        /// <summary>
        /// Reset Modeless
        /// </summary>
        public void ResetModeless()
        {
            // Collects the visibility of every open application window whose title equals
            // UserTrcProp_Title.
            List<System.Windows.Visibility> windowsVisibleList = new List<System.Windows.Visibility>();
            System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().Where(win => ApplicationStrings.UserTrcProp_Title.Equals(win.Title)).ToList().ForEach(win => windowsVisibleList.Add(win.Visibility));
            // The dialog counts as modeless only when at least one such window is currently
            // Visible. Hidden or collapsed ones, or no matching window at all, give false.
            this.IsModeless = (windowsVisibleList.Count != 0 && windowsVisibleList.Contains(System.Windows.Visibility.Visible));
        }

        /// <summary>
        /// Get Image From Image Anchor
        /// </summary>
        public void GetImageFromImgAnchor()
        {
            // Each of the three anchor fetches below runs synchronously, returns nothing and
            // records no completion time. A failure is visible only through the logged result and
            // the error message.
            Logger.Info("***** start GetImageFromImgAnchor()");

            int result = 0;
            int imageDataSize = 0;

            // setInfo starts from default and is then filled by GetUacAnchorPointData, so any
            // fields that method leaves untouched stay zero.
            XYZ_RIVMINIFINISHER_ANCHOR_T setInfo;
            setInfo = default(XYZ_RIVMINIFINISHER_ANCHOR_T);
            this.GetUacAnchorPointData(ref setInfo);

            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            uint inColor = this.InColor;
            uint inTag = this.InTag;

            IntPtr image = IntPtr.Zero;
            int previewImageWidth = 0;
            int previewImageHeight = 0;

            // This image-anchor variant sends only the text profile name, mapped through
            // SetProfileName with "UAC" when it is non-empty.
            string textProfileName = this.CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = this.SetProfileName(textProfileName, "UAC");
            }

            Logger.Debug("miniFinisherGetImageFromImgAnchor begin");
            DateTime startTime = DateTime.Now;
            // The start time is taken before the profile-name conversion, so the conversion is
            // included in the measured time.
            sbyte[] sb_textProfileName = ConvertStringToSbyte(textProfileName, Encoding.UTF8.GetBytes(textProfileName).Length);
            // The result is checked against 0, like the other native calls; size, pointer and
            // dimensions come back through out parameters.
            result = miniFinisherGetImageFromImgAnchor(
                 this._miniFinisherInstance,
                 ref inColor,
                 ref inTag,
                 ref setInfo,
                 sb_textProfileName,
                 ref inBrightnessAdjustment,
                 out imageDataSize,
                 out image,
                 out previewImageWidth,
                 out previewImageHeight);
            TimeSpend(startTime, "miniFinisherGetImageFromImgAnchor");

            if (result == 0)
            {
                Logger.Debug("miniFinisherGetImageFromImgAnchor end, ret={0}", new object[] { result });
                // A rejected preview shows the CreateImageResult message, and its callback closes
                // the dialog only if a dialog view exists at acknowledgment time.
                if (!this.CheckImageMemorySetPreView(imageDataSize, startTime, image, previewImageWidth, previewImageHeight))
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        if (this.factory.DialogView != null)
                        {
                            ((Window)this.factory.DialogView).Close();
                        }
                    }, this.GetErrorMessage(CreateImageResult));

                    return;
                }
            }
            else
            {
                // On native failure the message uses the native result, and its callback closes
                // the dialog view.
                Logger.Error("miniFinisherGetImageFromImgAnchor failed: Result={0}", new object[] { result.ToString() });
                AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                {
                    ((Window)this.factory.DialogView).Close();
                }, this.GetErrorMessage(result));
            }
        }

        /// <summary>
        /// Get Image From Text Anchor
        /// </summary>
        public void GetImageFromTextAnchor()
        {
            // Text-anchor variant: identical flow to the image-anchor method, but it sends the
            // photo profile name instead of the text one.
            Logger.Info("***** start GetImageFromTextAnchor()");

            int result = 0;
            int imageDataSize = 0;

            XYZ_RIVMINIFINISHER_ANCHOR_T setInfo;
            setInfo = default(XYZ_RIVMINIFINISHER_ANCHOR_T);
            // The anchor point data is gathered the same way as for the image anchor, starting
            // from a default structure.
            this.GetUacAnchorPointData(ref setInfo);

            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            uint inColor = this.InColor;
            uint inTag = this.InTag;

            IntPtr image = IntPtr.Zero;
            int previewImageWidth = 0;
            int previewImageHeight = 0;

            // Only the photo profile is prepared here, and the "UAC" mapping applies only to a
            // non-empty name.
            string photoProfileName = this.CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = this.SetProfileName(photoProfileName, "UAC");
            }

            Logger.Debug("miniFinisherGetImageFromTextAnchor begin");
            DateTime startTime = DateTime.Now;
            sbyte[] sb_photoProfileName = ConvertStringToSbyte(photoProfileName, Encoding.UTF8.GetBytes(photoProfileName).Length);
            // The argument order differs from the image-anchor call: the profile name comes before
            // the anchor structure.
            result = miniFinisherGetImageFromTextAnchor(
                 this._miniFinisherInstance,
                 ref inColor,
                 ref inTag,
                 sb_photoProfileName,
                 ref setInfo,
                 ref inBrightnessAdjustment,
                 out imageDataSize,
                 out image,
                 out previewImageWidth,
                 out previewImageHeight);
            TimeSpend(startTime, "miniFinisherGetImageFromTextAnchor");

            // Success still requires CheckImageMemorySetPreView to accept the buffer; otherwise
            // the CreateImageResult message is shown.
            if (result == 0)
            {
                Logger.Debug("miniFinisherGetImageFromTextAnchor end, ret={0}", new object[] { result });
                if (!this.CheckImageMemorySetPreView(imageDataSize, startTime, image, previewImageWidth, previewImageHeight))
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        if (this.factory.DialogView != null)
                        {
                            ((Window)this.factory.DialogView).Close();
                        }
                    }, this.GetErrorMessage(CreateImageResult));

                    return;
                }
            }
            else
            {
                Logger.Error("miniFinisherGetImageFromTextAnchor failed: Result={0}", new object[] { result.ToString() });
                AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                {
                    ((Window)this.factory.DialogView).Close();
                }, this.GetErrorMessage(result));
            }
        }

        /// <summary>
        /// Get Image From Anchor
        /// </summary>
        public void GetImageFromAnchor()
        {
            // Anchor variant without profile names: only color, tag, anchor data and the shifted
            // brightness go to the native call.
            Logger.Info("***** start GetImageFromAnchor()");

            int result = 0;
            int imageDataSize = 0;

            XYZ_RIVMINIFINISHER_ANCHOR_T setInfo;
            setInfo = default(XYZ_RIVMINIFINISHER_ANCHOR_T);
            // The anchor structure is filled by GetUacAnchorPointData, as in the two
            // profile-specific variants.
            this.GetUacAnchorPointData(ref setInfo);

            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            uint inColor = this.InColor;
            uint inTag = this.InTag;

            IntPtr image = IntPtr.Zero;
            int previewImageWidth = 0;
            int previewImageHeight = 0;

            Logger.Debug("miniFinisherGetImageFromAnchor begin");
            DateTime startTime = DateTime.Now;
            // The result is checked against 0 as for every other native call in this class.
            result = miniFinisherGetImageFromAnchor(
                 this._miniFinisherInstance,
                 ref inColor,
                 ref inTag,
                 ref setInfo,
                 ref inBrightnessAdjustment,
                 out imageDataSize,
                 out image,
                 out previewImageWidth,
                 out previewImageHeight);
            TimeSpend(startTime, "miniFinisherGetImageFromAnchor");

            if (result == 0)
            {
                Logger.Debug("miniFinisherGetImageFromAnchor end, ret={0}", new object[] { result });
                // Unlike the other two anchor methods, this one has no early return after a
                // rejected preview; it falls through to the closing log line.
                if (!this.CheckImageMemorySetPreView(imageDataSize, startTime, image, previewImageWidth, previewImageHeight))
                {
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        if (this.factory.DialogView != null)
                        {
                            ((Window)this.factory.DialogView).Close();
                        }
                    }, this.GetErrorMessage(CreateImageResult));
                }
            }
            else
            {
                // A native failure is logged and shown using the native result code.
                Logger.Error("miniFinisherGetImageFromAnchor failed: Result={0}", new object[] { result.ToString() });
                AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                {
                    ((Window)this.factory.DialogView).Close();
                }, this.GetErrorMessage(result));
            }

            // This end line is logged on success and on both failure paths.
            Logger.Info("***** end GetImageFromAnchor()");
        }
    }
}
