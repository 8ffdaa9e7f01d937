/*
 * Fetches processed and original raster previews from the native mini-finisher calls for the
 * viewer dialog, either synchronously during page moves or on a BackgroundWorker whose progress
 * handler turns the result into a preview or an error dialog. On the async paths an InputImageInfo
 * goes to a DoWork method that returns an OutputImageData; the final progress report carries that
 * object, while earlier reports carry only elapsed milliseconds for the progress bar. Successful
 * native calls feed CheckImageMemorySetPreView, and when the image buffer is exceeded several
 * paths offer a lower resolution through CheckDPIShowWarning. Outcomes are shared through
 * MiniFinisherAsyncResult, _getOriginalImageError and the slowest timings kept in
 * _miniFinisherCompletedTimeList. Per-pixel tag lookup, anchor-based image fetching and a
 * modeless-window visibility check sit alongside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Windows.Resources;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Worker-side body for the processed image: it calls the native miniFinisherGetImage with
        /// the settings captured in inputImageInfo and packs every output into one OutputImageData,
        /// so that nothing on this thread touches the view and the UI-thread progress handler can
        /// do all the follow-up work.
        /// </summary>
        private OutputImageData GetMiniFinisherData_DoWork(InputImageInfo inputImageInfo)
        {
            Logger.Info("***** start GetMiniFinisherData_DoWork()");
            OutputImageData ret = new OutputImageData();
            // startTime and isPageMoveFlg are copied through so the progress handler can time the
            // call and decide whether it must cancel the progress dialog after a failure.
            ret.startTime = inputImageInfo.startTime;
            ret.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            ret.imageDataSize = 0;
            ret.previewImage = new IntPtr();
            ret.previewImageWidth = 0;
            ret.previewImageHeight = 0;

            //sbyte init
            sbyte[] sb_PhotoProfileName =
                ConvertStringToSbyte(inputImageInfo.photoProfileName, Encoding.UTF8.GetBytes(inputImageInfo.photoProfileName).Length);
            sbyte[] sb_TextProfileName =
                ConvertStringToSbyte(inputImageInfo.textProfileName, Encoding.UTF8.GetBytes(inputImageInfo.textProfileName).Length);

            // Create Input Parameter
            Logger.Info("===== InputImageInfo =====");
            Logger.Info("sb_PhotoProfileName={0}", sb_PhotoProfileName.ToString());
            Logger.Info("sb_TextProfileName={0}", sb_TextProfileName.ToString());
            Logger.Info("inColor={0}", inputImageInfo.inColor);
            Logger.Info("inTag={0}", inputImageInfo.inTag);
            Logger.Info("inBrightnessAdjustment={0}", inputImageInfo.inBrightnessAdjustment);
            Logger.Info("==========================");
            // The color, tag and brightness values are passed by ref out of inputImageInfo, and
            // the size, buffer pointer and dimensions are written straight into the fields of ret.
            ret.result = miniFinisherGetImage(
                inputImageInfo._miniFinisherInstance,
                ref inputImageInfo.inColor,
                ref inputImageInfo.inTag,
                sb_PhotoProfileName,
                sb_TextProfileName,
                ref inputImageInfo.inBrightnessAdjustment,
                out ret.imageDataSize,
                out ret.previewImage,
                out ret.previewImageWidth,
                out ret.previewImageHeight);

            Logger.Info("***** end GetMiniFinisherData_DoWork() ret={0}, imageDataSize={1}, " +
                "previewImage={2}, previewImageWidth={3}, previewImageHeight={4}",
                ret.result,
                ret.imageDataSize,
                ret.previewImage.ToString(),
                ret.previewImageWidth,
                ret.previewImageHeight);

            //XDSDK-8934
            Logger.Info("*****sent event RIV_STATUS");
            // The RIV_STATUS event is dispatched after every native call, whether it succeeded or
            // not, and before the result is handed back to the worker.
            ServerEvent data = new ServerEvent();
            data.type = "RIV_STATUS";
            ServiceLocator.Event.DispatchEvent(data);

            return ret;
        }

        /// <summary>
        /// Handles both kinds of report from the processed-image worker: a report with UserState
        /// set is the finished OutputImageData, and one without it is a progress tick whose
        /// ProgressPercentage carries elapsed milliseconds.
        /// </summary>
        public void GetMiniFinisherDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The cancel check comes first, so after a cancel even the final result report is
            // dropped, no preview is built and the async result is false.
            if (ProgressStatus == (int)(RIVProgressStatus.Canceled))
            {
                MiniFinisherAsyncResult = false;
                return;
            }

            Logger.Info("***** start GetMiniFinisherDataAsync_ProgressChanged()");
            if (e.UserState != null)
            {
                OutputImageData RetOut = (OutputImageData)e.UserState;
                int span = TimeSpend(RetOut.startTime, "miniFinisherGetImage");
                // Only the slowest duration is kept in slot 0, the slot for miniFinisherGetImage;
                // a faster call leaves the stored maximum unchanged.
                if (this._miniFinisherCompletedTimeList[0] < span) { this._miniFinisherCompletedTimeList[0] = span; }

                if (RetOut.result != 0)
                {
                    Logger.Error("miniFinisherGetImage failed: Result={0}", RetOut.result.ToString());

                    // The progress dialog is canceled here only for page-move runs; other runs
                    // leave it to the caller.
                    if (RetOut.isPageMoveFlg)
                    {
                        CancelRIVProgressFactory();
                    }

                    if (this.factory.DialogView != null)
                    {
                        // The error message is shown without blocking, and its callback closes the
                        // dialog once the message returns, so a native failure ends the viewer
                        // session.
                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            this.factory.DialogView.Close();
                        }, GetErrorMessage(RetOut.result));
                    }
                    MiniFinisherAsyncResult = false;
                    return;
                }

                Logger.Debug("miniFinisherGetImage end, ret={0}", RetOut.result);
                // The pointer, size and dimensions returned by the native call are turned into the
                // preview here; on failure the code reads CreateImageResult to decide which
                // message to show.
                if (!CheckImageMemorySetPreView(RetOut.imageDataSize,
                    DateTime.Now,
                    RetOut.previewImage, RetOut.previewImageWidth, RetOut.previewImageHeight,
                    true, false))
                {
                    if (this.factory.DialogView != null)
                    {
                        // When the buffer was exceeded, the handler returns false without showing
                        // any message and without canceling progress, which leaves the follow-up
                        // to whoever reads MiniFinisherAsyncResult.
                        if (CreateImageResult == (int)XYZ_RIVMINIFINISHER_ERR_T.XYZ_RIVMINIFINISHER_ERR_BUFFER_EXCEEDED)
                        {
                            MiniFinisherAsyncResult = false;
                            return;
                        }

                        if (RetOut.isPageMoveFlg)
                        {
                            CancelRIVProgressFactory();
                        }

                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            this.factory.DialogView.Close();
                        }, GetErrorMessage(CreateImageResult));
                    }
                    MiniFinisherAsyncResult = false;
                    return;
                }
                MiniFinisherAsyncResult = true;
            }
            else
            {
                // Progress-tick path: it only runs while a progress dialog exists, and the tick
                // never carries an image.
                if (this.rivProgressFactory != null)
                {
                    // Updates stop at 95% of MaxTime, so the bar cannot reach its end before the
                    // real result arrives; with MaxTime 10000, a tick of 9400 still moves the bar
                    // but a tick of 9600 is ignored.
                    if (e.ProgressPercentage < this.rivProgressFactory.Model.MaxTime * 0.95)
                    {
                        this.rivProgressFactory.setProgressStep(e.ProgressPercentage);
                    }
                }
            }
        }



        /// <summary>
        /// Offers to drop the viewer resolution one step after an image was too large for the
        /// buffer, then reports the user's choice through callerback: true means a lower resolution
        /// was stored and the image can be fetched again, false means nothing changed.
        /// </summary>
        public void CheckDPIShowWarning(RIV_STATUS status, Action<bool> callerback)
        {
            int currentResolution = AppSettings.Current.RIVImageResolution;
            int dpi = RESOLUTION_200;
            // Picks the next tier below the current setting, not the nearest one: 1000 gives 600,
            // 1200 gives 600 because it is not above 1200, 600 gives 300, and 300 falls through to
            // RESOLUTION_200.
            if (currentResolution > 1200)
            {
                dpi = 1200;
            }
            else if (currentResolution > 600)
            {

                dpi = 600;
            }
            else if (currentResolution > 300)
            {
                dpi = 300;
            }
            else
            {
                dpi = RESOLUTION_200;
            }

            // Only a setting that is not already RESOLUTION_200 has a lower tier to offer; at
            // RESOLUTION_200 an error is shown instead.
            if (currentResolution != RESOLUTION_200)
            {
                // The status only chooses which message key is used; RIV_START_OPENED_ERROR and
                // any unlisted status share the same key.
                string warningMsg = "RIV_dpiOver_changeDpi_warning";
                // check save DPI
                switch (status)
                {
                    case RIV_STATUS.RIV_START_OPENED_ERROR:
                        warningMsg = "RIV_dpiOver_changeDpi_warning";
                        break;
                    case RIV_STATUS.RIV_CHANGED_PAGE_ERROR:
                        warningMsg = "RIV_dpiOver_pageMove_changeDpi_warning";
                        break;
                    case RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING_ERROR:
                        warningMsg = "RIV_dpiOver_setReturn_changeDpi_warning";
                        break;
                    default:
                        warningMsg = "RIV_dpiOver_changeDpi_warning";
                        break;
                }
                // The message receives the current and the proposed resolution as its two format
                // arguments, in that order.
                AsyncMessage.ShowWarningMessage((s, ex) =>
                {
                    if (ex.result == AsyncMessageResult.Yes)
                    {
                        Logger.Info("***** MF_SIZE_OVER_CHANGE_DPI AsyncMessageResult.Yes");
                        // On Yes, the persisted setting and the model's current resolution are
                        // both set to the lower tier, so the next fetch uses it.
                        AppSettings.Current.RIVImageResolution = dpi;
                        CurrentRIVImageResolution = dpi;
                        callerback(true);
                    }
                    else
                    {
                        Logger.Info("***** MF_SIZE_OVER_CHANGE_DPI AsyncMessageResult.No");
                        // On No, both values are set back to OldRIVImageResolution rather than
                        // left at the setting that overflowed.
                        AppSettings.Current.RIVImageResolution = OldRIVImageResolution;
                        CurrentRIVImageResolution = OldRIVImageResolution;
                        callerback(false);
                    }

                }, (int)ASyncMessageButtons.YesNo, warningMsg, currentResolution.ToString(), dpi.ToString());
            }
            else
            {
                Logger.Info("***** MF_SIZE_OVER_CHANGE_DPI 200 dpi");
                // With no lower tier left, callerback always gets false, once the error message
                // returns.
                AsyncMessage.ShowErrorMessage((sendr, evt) => { callerback(false); }, "RasterImageViewer_ImageData_Error");
            }
        }

        /// <summary>
        /// Synchronous processed-image fetch used on page moves; it blocks the calling thread for
        /// the whole native call and returns true only when the preview was built.
        /// </summary>
        public bool PageMoveGetMiniFinisherData()
        {
            Logger.Info("***** start PageMoveGetMiniFinisherData()");

            IntPtr priviewPicBuffer = new IntPtr();
            int ret = 0;
            uint imageDataSize = 0;
            uint inColor = InColor;
            uint inTag = InTag;
            // The brightness adjustment is shifted by 5 before it is passed on, so an adjustment
            // of -5 is sent as 0 and 5 is sent as 10.
            int inBrightnessAdjustment = this._brightnessAdjustment + 5;
            //Profile name get
            string photoProfileName = CheckPhotoProfileName();
            // The profile name is only passed through SetProfileName when it is non-empty;
            // otherwise the name from CheckPhotoProfileName is used unchanged.
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            string textProfileName = CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }

            PixelFormat privPicFormat = PixelFormats.Bgr24;
            int ret_privPicWidth = 0;
            int ret_privPicHeight = 0;


            Logger.Debug("miniFinisherGetImage begin");

            sbyte[] sb_PhotoProfileName =
                ConvertStringToSbyte(photoProfileName, Encoding.UTF8.GetBytes(photoProfileName).Length);
            sbyte[] sb_TextProfileName =
                ConvertStringToSbyte(textProfileName, Encoding.UTF8.GetBytes(textProfileName).Length);


            // Create Input Parameter
            Logger.Info("===== InputImageInfo =====");
            Logger.Info("sb_PhotoProfileName={0}", sb_PhotoProfileName.ToString());
            Logger.Info("sb_TextProfileName={0}", sb_TextProfileName.ToString());
            Logger.Info("inColor={0}", inColor);
            Logger.Info("inTag={0}", inTag);
            Logger.Info("inBrightnessAdjustment={0}", inBrightnessAdjustment);
            Logger.Info("==========================");
            // The start time is taken right before the native call, so the recorded span covers
            // only the call and the work after it.
            DateTime startTime = DateTime.Now;
            ret = miniFinisherGetImage(_miniFinisherInstance,
                                   ref inColor,
                                   ref inTag,
                                   sb_PhotoProfileName,
                                   sb_TextProfileName,
                                   ref inBrightnessAdjustment,
                                   out imageDataSize,
                                   out priviewPicBuffer,
                                   out ret_privPicWidth,
                                   out ret_privPicHeight);

            Logger.Info("***** end PageMoveGetMiniFinisherData() ret={0} imageDataSize={1}, image={2}, previewImageWidth={3}, previewImageHeight={4}",
                ret, imageDataSize, priviewPicBuffer.ToString(), ret_privPicWidth, ret_privPicHeight);
            int span = TimeSpend(startTime, "miniFinisherGetImage");

            // Slot 0 keeps the slowest miniFinisherGetImage duration seen so far, the same slot
            // that the async handler updates.
            if (this._miniFinisherCompletedTimeList[0] < span) { this._miniFinisherCompletedTimeList[0] = span; }

            if (ret != 0)
            {
                Logger.Error("miniFinisherGetImage failed: Result={0}", ret.ToString());

                // Unlike the async handler, this path always cancels the progress dialog on
                // failure, because every call to it is a page move.
                CancelRIVProgressFactory();

                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        this.factory.DialogView.Close();
                    }, GetErrorMessage(ret));
                }
                return false;
            }
            Logger.Debug("miniFinisherGetImage end, ret={0}", ret);
            // Unlike the async handler, this path passes the measured startTime instead of
            // DateTime.Now.
            if (!CheckImageMemorySetPreView(imageDataSize,
                startTime,
                priviewPicBuffer, ret_privPicWidth, ret_privPicHeight,
                true, false))
            {
                CancelRIVProgressFactory();

                if (this.factory.DialogView != null)
                {
                    // A buffer overflow leads to the resolution offer; the dialog closes only if
                    // the user refuses, and the method still returns false either way.
                    if (CreateImageResult == (int)XYZ_RIVMINIFINISHER_ERR_T.XYZ_RIVMINIFINISHER_ERR_BUFFER_EXCEEDED)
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
                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            this.factory.DialogView.Close();
                        }, GetErrorMessage(CreateImageResult));
                    }
                }

                return false;
            }
            return true;
        }


        /// <summary>
        /// UIAD_02_13_01.24(Ticket #1016211)
        /// </summary>
        public bool GetMiniFinisherOrgData()
        {
            // Synchronous fetch of the unprocessed original image, done only when color settings
            // are checked; without that flag the stored original preview is cleared and the method
            // reports success.
            Logger.Info("***** start GetMiniFinisherOrgData()");
            if (_isColorSettingChecked == true)
            {
                IntPtr priviewPicBuffer = new IntPtr();
                int ret = 0;
                uint imageDataSize = 0;
                uint inColor = InColor;
                uint inTag = InTag;
                XYZ_RIVMINIFINISHER_SETINFO_T setInfo = new XYZ_RIVMINIFINISHER_SETINFO_T();
                setInfo.resolutionX = (uint)CurrentRIVImageResolution;
                setInfo.resolutionY = (uint)CurrentRIVImageResolution;
                PixelFormat privPicFormat = PixelFormats.Bgr24;
                int ret_privPicWidth = 0;
                int ret_privPicHeight = 0;

                DateTime startTime = DateTime.Now;
                // The original-image call takes only color and tag, with no profile names or
                // brightness, because it returns the image before those adjustments.
                ret = miniFinisherGetOriginalImage(_miniFinisherInstance,
                                       ref inColor,
                                       ref inTag,
                                       out imageDataSize,
                                       out priviewPicBuffer,
                                       out ret_privPicWidth,
                                       out ret_privPicHeight);
                int span = TimeSpend(startTime, "miniFinisherGetOriginalImage");
                // Slot 1 of the timing list holds the slowest original-image call, kept apart from
                // slot 0 for the processed image.
                if (this._miniFinisherCompletedTimeList[1] < span) { this._miniFinisherCompletedTimeList[1] = span; }

                if (ret != 0)
                {
                    Logger.Error("miniFinisherGetOrgImage failed: Result={0}", ret.ToString());
                    if (this.factory.DialogView != null)
                    {
                        // This branch checks the native return value in ret, not the last
                        // image-creation outcome held in CreateImageResult.
                        if (ret == (int)XYZ_RIVMINIFINISHER_ERR_T.XYZ_RIVMINIFINISHER_ERR_BUFFER_EXCEEDED)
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
                            AsyncMessage.ShowErrorMessage((sendr, ex) =>
                            {
                                this.factory.DialogView.Close();
                            }, GetErrorMessage(ret));
                        }
                        return false;
                    }
                    else
                    {
                        // With no dialog open, the failure is only recorded in
                        // _getOriginalImageError, and nothing is shown to the user.
                        _getOriginalImageError = true;
                        return false;
                    }
                }


                Logger.Debug("miniFinisherGetOrgImage end, ret={0}", ret);
                // The flag pair passed here is (false, true), the reverse of the processed-image
                // calls, so the same helper stores the result for the original image.
                if (!CheckImageMemorySetPreView(imageDataSize,
                    startTime,
                    priviewPicBuffer, ret_privPicWidth, ret_privPicHeight,
                    false, true))
                {
                    if (this.factory.DialogView != null)
                    {
                        // In this path a preview failure always shows the generic error message;
                        // unlike the page-move variant, there is no buffer-overflow branch that
                        // offers a lower resolution.
                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            this.factory.DialogView.Close();
                        }, GetErrorMessage(CreateImageResult));
                        return false;
                    }
                    else
                    {
                        _getOriginalImageError = true;
                        return false;
                    }
                }
            }
            else
            {
                // Clearing the original preview while the flag is off keeps an earlier original
                // image from being shown with unchecked settings.
                PagePreviewOrginalImage = null;
            }

            return true;
        }

        /// <summary>
        /// UIAD_02_13_01.24
        /// </summary>
        public void GetMiniFinisherOrgDataAsync(MiniFinisherAsyncDelegate complete, bool isPageMoveFlg = false, bool isHaveInitStartTime = false)
        {
            //XDSDK-11093
            if (!SetMediaColor(SelectedPageColor))
            {
                // If the media color cannot be set, complete is invoked synchronously with null
                // arguments and no worker starts, so the completion handler must accept a null
                // sender and null event args.
                MiniFinisherAsyncResult = false;
                complete.Invoke(null, null);
                return;
            }

            // With the applied preview already showing and setting value "3", no original image is
            // fetched and the run counts as a success.
            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied.Equals(CurrentPreView) && SelectedColorSettingValue == "3")
            {
                MiniFinisherAsyncResult = true;
                complete.Invoke(null, null);
                return;
            }
            // 色設定
            InputImageInfo inputImageInfo = new InputImageInfo();
            // InputImageInfo is only filled when color settings are checked; otherwise the worker
            // receives the default object and skips the native call.
            if (_isColorSettingChecked == true)
            {
                inputImageInfo._miniFinisherInstance = _miniFinisherInstance;
                inputImageInfo.inColor = InColor;
                inputImageInfo.inTag = InTag;
                inputImageInfo.isPageMoveFlg = isPageMoveFlg;
                if (isHaveInitStartTime)
                {
                    // DateTime.MinValue acts as a marker for no init time; the worker then
                    // measures progress from startTime.
                    inputImageInfo.initStartTime = _initStartTime;
                }
                else
                {
                    inputImageInfo.initStartTime = DateTime.MinValue;
                }
                inputImageInfo.startTime = DateTime.Now;
            }
            else
            {
                PagePreviewOrginalImage = null;
            }
            Logger.Debug("miniFinisherGetOriginalImage begin");
            // A new worker is created on each call, and complete is attached as its
            // RunWorkerCompleted handler after the progress handler.
            BackgroundWorkerObj = new System.ComponentModel.BackgroundWorker();
            BackgroundWorkerObj.WorkerSupportsCancellation = true;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(GetMiniFinisherOrgDataAsync_DoWork);
            BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(GetMiniFinisherOrgDataAsync_ProgressChanged);
            // The final ReportProgress in DoWork is posted before the worker finishes, so on a
            // dispatcher thread the result handler has set MiniFinisherAsyncResult by the time
            // complete runs.
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);

            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }
        }

        /// <summary>
        /// UIAD_02_13_01.24
        /// </summary>
        public void GetMiniFinisherOrgDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and ends with one report whose UserState holds the result;
            // ticks before that carry null, which is how the progress handler tells them apart.
            BackgroundWorker worker = sender as BackgroundWorker;
            InputImageInfo input = (InputImageInfo)e.Argument;
            OutputImageData ret = new OutputImageData();
            if (_isColorSettingChecked == true)
            {
                Delegate_MiniFinisher_DoWork del = new Delegate_MiniFinisher_DoWork(this.GetMiniFinisherOrgData_DoWork);
                // The native call runs on a thread-pool thread through the delegate's BeginInvoke,
                // so this thread stays free to poll it and report progress while it waits.
                IAsyncResult res = del.BeginInvoke(input, null, null);
                while (!res.IsCompleted)
                {
                    Thread.Sleep(50);
                    DateTime endTime = DateTime.Now;
                    // Elapsed time counts from the init start time when one was given; if it was
                    // set 2 seconds before the call, the first poll reports about 2050 ms instead
                    // of about 50.
                    DateTime startTime = input.initStartTime == DateTime.MinValue ? input.startTime : input.initStartTime; // XDSDK-8190
                    double timeSpan = (endTime - startTime).TotalMilliseconds;
                    worker.ReportProgress((int)timeSpan, null);
                }
                ret = del.EndInvoke(res);
            }
            // This final report is sent even when color settings are off, and its UserState is
            // then an OutputImageData with none of the native outputs filled in.
            worker.ReportProgress(0, ret);
        }
        /// <summary>
        /// Worker-side body for the original image; it mirrors GetMiniFinisherData_DoWork but makes
        /// no profile conversion and dispatches no event.
        /// </summary>
        private OutputImageData GetMiniFinisherOrgData_DoWork(InputImageInfo inputImageInfo)
        {
            OutputImageData ret = new OutputImageData();
            ret.startTime = inputImageInfo.startTime;
            ret.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            ret.imageDataSize = 0;
            ret.previewImage = new IntPtr();
            ret.previewImageWidth = 0;
            ret.previewImageHeight = 0;

            // The flag is read again on the worker thread, so its value at run time, not at
            // launch, decides whether the native call happens.
            if (_isColorSettingChecked == true)
            {
                ret.result = miniFinisherGetOriginalImage(inputImageInfo._miniFinisherInstance,
                                       ref inputImageInfo.inColor,
                                       ref inputImageInfo.inTag,
                                       out ret.imageDataSize,
                                       out ret.previewImage,
                                       out ret.previewImageWidth,
                                       out ret.previewImageHeight);
            }
            return ret;
        }

        /// <summary>
        /// UI-thread handler for the original-image worker; it follows the same result/tick split
        /// as the processed-image handler and also sets _getOriginalImageError when no dialog is
        /// open.
        /// </summary>
        public void GetMiniFinisherOrgDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (ProgressStatus == (int)(RIVProgressStatus.Canceled))
            {
                MiniFinisherAsyncResult = false;
                return;
            }
            Logger.Info("***** start GetMiniFinisherOrgDataAsync_ProgressChanged()");
            // With color settings off there is no original image to build, so every report counts
            // as success, including a progress tick.
            if (_isColorSettingChecked == false)
            {
                MiniFinisherAsyncResult = true;
                return;
            }
            if (e.UserState != null)
            {
                OutputImageData RetOut = (OutputImageData)e.UserState;
                int span = TimeSpend(RetOut.startTime, "miniFinisherGetOriginalImage");
                if (this._miniFinisherCompletedTimeList[1] < span) { this._miniFinisherCompletedTimeList[1] = span; }

                if (RetOut.result != 0)
                {
                    Logger.Error("miniFinisherGetOrgImage failed: Result={0}", RetOut.result.ToString());

                    // As in the processed-image handler, the progress dialog is canceled only when
                    // the run was a page move.
                    if (RetOut.isPageMoveFlg)
                    {
                        CancelRIVProgressFactory();
                    }

                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) => { this.factory.DialogView.Close(); }, GetErrorMessage(RetOut.result));
                        MiniFinisherAsyncResult = false;
                        return;
                    }
                    else
                    {
                        _getOriginalImageError = true;
                        MiniFinisherAsyncResult = false;
                        return;
                    }
                }

                // The preview is built with the original-image flag pair (false, true) and the
                // current time as its timestamp.
                if (!CheckImageMemorySetPreView(RetOut.imageDataSize,
                    DateTime.Now,
                    RetOut.previewImage, RetOut.previewImageWidth, RetOut.previewImageHeight,
                    false, true))
                {
                    if (RetOut.isPageMoveFlg)
                    {
                        CancelRIVProgressFactory();
                    }

                    if (this.factory.DialogView != null)
                    {
                        // For the original image, a buffer overflow in this path leads to the
                        // resolution offer, and the async result is set to false before the user
                        // has answered.
                        if (CreateImageResult == (int)XYZ_RIVMINIFINISHER_ERR_T.XYZ_RIVMINIFINISHER_ERR_BUFFER_EXCEEDED)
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
                            AsyncMessage.ShowErrorMessage((sendr, ex) =>
                            {
                                this.factory.DialogView.Close();
                            }, GetErrorMessage(CreateImageResult));
                        }

                        MiniFinisherAsyncResult = false;
                        return;
                    }
                    else
                    {
                        _getOriginalImageError = true;
                        MiniFinisherAsyncResult = false;
                        return;
                    }

                }
                MiniFinisherAsyncResult = true;
            }
            else
            {
                // Progress tick: the bar is updated with elapsed milliseconds, up to 95% of
                // MaxTime.
                if (e.ProgressPercentage < this.rivProgressFactory.Model.MaxTime * 0.95)
                {
                    this.rivProgressFactory.setProgressStep(e.ProgressPercentage);
                }
            }
        }

        /// <summary>
        /// Page-move counterpart of GetMiniFinisherOrgData: it has the same flow, but it cancels
        /// the progress dialog on either failure and offers a lower resolution when the preview
        /// overflows the buffer.
        /// </summary>
        public bool PageMoveGetMiniFinisherOrgData()
        {
            Logger.Info("***** start PageMoveGetMiniFinisherOrgData()");
            if (_isColorSettingChecked == true)
            {
                IntPtr priviewPicBuffer = new IntPtr();
                int ret = 0;
                uint imageDataSize = 0;
                uint inColor = InColor;
                uint inTag = InTag;
                XYZ_RIVMINIFINISHER_SETINFO_T setInfo = new XYZ_RIVMINIFINISHER_SETINFO_T();
                setInfo.resolutionX = (uint)CurrentRIVImageResolution;
                setInfo.resolutionY = (uint)CurrentRIVImageResolution;
                PixelFormat privPicFormat = PixelFormats.Bgr24;
                int ret_privPicWidth = 0;
                int ret_privPicHeight = 0;

                DateTime startTime = DateTime.Now;
                ret = miniFinisherGetOriginalImage(_miniFinisherInstance,
                                       ref inColor,
                                       ref inTag,
                                       out imageDataSize,
                                       out priviewPicBuffer,
                                       out ret_privPicWidth,
                                       out ret_privPicHeight);
                int span = TimeSpend(startTime, "miniFinisherGetOriginalImage");
                if (this._miniFinisherCompletedTimeList[1] < span) { this._miniFinisherCompletedTimeList[1] = span; }

                if (ret != 0)
                {
                    Logger.Error("miniFinisherGetOrgImage failed: Result={0}", ret.ToString());

                    // The progress dialog is canceled before the dialog check, so it is dismissed
                    // even when no viewer dialog is open.
                    CancelRIVProgressFactory();

                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) => { this.factory.DialogView.Close(); }, GetErrorMessage(ret));
                        return false;
                    }
                    else
                    {
                        _getOriginalImageError = true;
                        return false;
                    }
                }
                // When creating the preview fails, the failure reason is read afterwards from
                // CreateImageResult and not from ret, which is 0 at this point.
                if (!CheckImageMemorySetPreView(imageDataSize,
                    startTime,
                    priviewPicBuffer, ret_privPicWidth, ret_privPicHeight,
                    false, true))
                {
                    CancelRIVProgressFactory();

                    if (this.factory.DialogView != null)
                    {
                        if (CreateImageResult == (int)XYZ_RIVMINIFINISHER_ERR_T.XYZ_RIVMINIFINISHER_ERR_BUFFER_EXCEEDED)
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
                            AsyncMessage.ShowErrorMessage((sendr, ex) =>
                            {
                                this.factory.DialogView.Close();
                            }, GetErrorMessage(CreateImageResult));
                        }

                        return false;
                    }
                    else
                    {
                        _getOriginalImageError = true;
                        return false;
                    }
                }
            }
            else
            {
                PagePreviewOrginalImage = null;
            }
            return true;
        }

        /// <summary>
        /// pixcel ==> UIAD_02_06_02.32
        /// </summary>
        public string GetPixelInfo(XYZ_RIVMINIFINISHER_POSITION position, ref XYZ_RIVMINIFINISHER_COLORINFO orginal, ref XYZ_RIVMINIFINISHER_COLORINFO modified)
        {
            // Looks up the color information and tag class of one pixel; it returns an empty
            // string for a position outside the usable area or an unknown tag, and null when the
            // native call fails.
            string returnValue = string.Empty;
            uint tagInfo = 0;
            // When the resolution was lowered, the stored preview size is scaled by the ratio of
            // the two resolutions, multiplying before dividing; for example 2000 wide at 600
            // scaled to 300 gives 2000 * 300 / 600 = 1000.
            double tmpWidth = (CurrentRIVImageResolution < OldRIVImageResolution)
                ? PagePreViewImageWidth * CurrentRIVImageResolution / OldRIVImageResolution
                : PagePreViewImageWidth;
            double tmpHeight = (CurrentRIVImageResolution < OldRIVImageResolution)
                ? PagePreViewImageHeight * CurrentRIVImageResolution / OldRIVImageResolution
                : PagePreViewImageHeight;

            // Row and column 0 are rejected along with anything at or beyond the scaled size, so
            // only positions 1 to size-1 on each axis reach the native call.
            if ((position.x >= (uint)tmpWidth) || (position.x == 0) || (position.y >= (uint)tmpHeight) || (position.y == 0))
            {
                Logger.Debug("miniFinisherGetPixelInfo skipped: Positon.x={0} ; Positon.y={1}", position.x, position.y);
                return string.Empty;
            }
            DateTime startTime = DateTime.Now;
            int ret = 0;
            // orginal and modified are passed through as out, so the caller's structures receive
            // the pixel's color values only when the lookup goes ahead.
            ret = miniFinisherGetPixelInfo(_miniFinisherInstance, ref position, out orginal, out modified, out tagInfo);

            TimeSpend(startTime, "miniFinisherGetPixelInfo");
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetPixelInfo failed: Result={0}", ret.ToString());
                // null here, as opposed to the empty string for a skipped or unknown pixel, lets
                // the caller tell a failed lookup from one that had nothing to show.
                return null;
            }

            // The tag bits are tested in a fixed order and the first set bit decides the label:
            // K100, then spot, graphic, image, text; a pixel tagged both SPOT and TEXT is shown as
            // spot color.
            if ((tagInfo & (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.K100) != 0)
            {
                returnValue = ApplicationStrings.RasterImageViewer_Color_PixlInformation_K100;
            }
            else if ((tagInfo & (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.SPOT) != 0)
            {
                returnValue = ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor;
            }
            else if ((tagInfo & (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.GRAPHIC) != 0)
            {
                returnValue = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic;
            }
            else if ((tagInfo & (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.IMAGE) != 0)
            {
                returnValue = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo;
            }
            else if ((tagInfo & (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_TAG.TEXT) != 0)
            {
                returnValue = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text;
            }
            else
            {
                returnValue = string.Empty;
                Logger.Warn("miniFinisherGetPixelInfo has retruned an unexpected taginfo:{0}", tagInfo.ToString());
            }
            return returnValue;
        }
        /// <summary>
        /// Sets IsModeless to true only when at least one open window with the UserTrcProp title is
        /// Visible; hidden or collapsed windows with that title don't count. It reads
        /// Application.Current.Windows, so it must run on the application's thread.
        /// </summary>
        public void ResetModeless()
        {
            List<Visibility> windowsVisibleList = new List<Visibility>();
            Application.Current.Windows.Cast<Window>()
                .Where(win => ApplicationStrings.UserTrcProp_Title.Equals(win.Title))
                .ToList<Window>()
                .ForEach(win =>
                {
                    windowsVisibleList.Add(win.Visibility);
                });
            IsModeless = windowsVisibleList.Count != 0 && windowsVisibleList.Contains(Visibility.Visible);

        }

        /// <summary>
        /// Fetches the processed image through the anchor point taken from GetUacAnchorPointData;
        /// unlike the other fetches it returns nothing, so failures reach the user only through the
        /// messages shown here.
        /// </summary>
        public void GetImageFromImgAnchor()
        {
            Logger.Info("***** start GetImageFromImgAnchor()");
            int retGetImageFromImAnchor = 0;
            uint imageDataSize = 0;
            XYZ_RIVMINIFINISHER_ANCHOR_T imageAnchorptr = new XYZ_RIVMINIFINISHER_ANCHOR_T();
            // The anchor structure is filled before the call and passed by ref, together with the
            // text profile only; no photo profile is passed.
            GetUacAnchorPointData(ref imageAnchorptr);
            // Same brightness shift as the page-move fetch: the stored adjustment plus 5.
            int inBrightnessAdjustment = this._brightnessAdjustment + 5;
            uint inColor = InColor;
            uint inTag = InTag;
            IntPtr priviewPicBuffer = new IntPtr();
            int ret_privPicWidth = 0;
            int ret_privPicHeight = 0;
            //Profile name get
            string textProfileName = CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }

            Logger.Debug("miniFinisherGetImageFromImgAnchor begin");
            DateTime startTime = DateTime.Now;
            sbyte[] sb_TextProfileName =
                ConvertStringToSbyte(textProfileName, Encoding.UTF8.GetBytes(textProfileName).Length);

            retGetImageFromImAnchor = miniFinisherGetImageFromImgAnchor(_miniFinisherInstance,
                                       ref inColor,
                                       ref inTag,
                                       ref imageAnchorptr,
                                       sb_TextProfileName,
                                       ref inBrightnessAdjustment,
                                       out imageDataSize,
                                       out priviewPicBuffer,
                                       out ret_privPicWidth,
                                       out ret_privPicHeight);
            TimeSpend(startTime, "miniFinisherGetImageFromImgAnchor");
            if (retGetImageFromImAnchor == 0)
            {
                Logger.Debug("miniFinisherGetImageFromImgAnchor end, ret={0}", retGetImageFromImAnchor);

                if (!CheckImageMemorySetPreView(imageDataSize,
                    startTime,
                    priviewPicBuffer, ret_privPicWidth, ret_privPicHeight,
                    true, false))
                {
                    // On a buffer overflow the dialog closes only if it still exists and the user
                    // declines the lower resolution.
                    if (CreateImageResult == (int)XYZ_RIVMINIFINISHER_ERR_T.XYZ_RIVMINIFINISHER_ERR_BUFFER_EXCEEDED)
                    {
                        CheckDPIShowWarning(RIV_STATUS.RIV_START_OPENED_ERROR, (checkRet) =>
                        {
                            if (this.factory.DialogView != null && !checkRet)
                            {
                                this.factory.DialogView.Close();
                            }
                        });
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            if (this.factory.DialogView != null)
                            {
                                this.factory.DialogView.Close();
                            }
                        }, GetErrorMessage(CreateImageResult));
                    }
                }
            }
            else
            {
                // Native failure: the dialog is closed once the message returns, and this branch
                // does not check DialogView for null the way the branches above do.
                Logger.Error("miniFinisherGetImageFromImgAnchor failed: Result={0}", retGetImageFromImAnchor.ToString());
                AsyncMessage.ShowErrorMessage((sendr, ex) => { this.factory.DialogView.Close(); }, GetErrorMessage(retGetImageFromImAnchor));
            }
        }

    }
}
