/*
 * Produces the inspection editor's preview, original and pixel data by calling the miniFinisher
 * functions with the model's colour, tag, brightness and profile settings. Each successful image
 * call is passed to CheckImageMemorySetPreView. Failures are shown through AsyncMessage, whose
 * callback closes factory.DialogView. Synchronous methods make the call on the caller's thread.
 * GetMiniFinisherDataAsync instead packs an InputImageInfo for a BackgroundWorker. Its DoWork
 * reports elapsed milliseconds as progress and then sends the finished OutputImageData through the
 * same ProgressChanged channel, where the handler sets MiniFinisherAsyncResult. Handlers share
 * ProgressStatus for cancellation, ieProgressFactory for the bar, and CreateImageResult for
 * image-check failures.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using Microsoft.VisualBasic;
using Strings = System.String;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using static VELDEVAN.Foundation.Resources.Messages.ApplicationStrings;
using VELDEVAN.Framework.Views;
using System.Security.Cryptography.X509Certificates;
using Telerik.Windows.Controls.Extensions;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// 検品EditorModelクラス
    /// </summary>
    public partial class InspectionEditorModel : PropsDialogModel
    {
        #region ===画像生成(同期)処理 ===
        /// <summary>
        /// <para>
        /// 異常系処理
        /// </para>
        /// <para>
        /// 画像生成処理非同期
        /// </para>
        /// </summary>
        public void CreateMiniFinisherImageAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A cancel request wins over everything else: progress ticks and the final
            // OutputImageData are both dropped, and the outcome is recorded only as
            // MiniFinisherAsyncResult = false.
            if (ProgressStatus == (int)IE_STATUS.IE_START_CANCEL)
            {
                MiniFinisherAsyncResult = false;
                return;
            }

            Logger.Info("***** start CreateMiniFinisherImageAsync_ProgressChanged()");
            // A null UserState marks an interim tick whose ProgressPercentage holds elapsed
            // milliseconds; a non-null one carries the finished OutputImageData.
            if (e.UserState == null)
            {
                // The bar advances only while the elapsed time is below 95% of MaxTime; with
                // MaxTime 10000, ticks at 9500 and later are ignored, so the bar stalls short of
                // full until the result arrives.
                if (ieProgressFactory != null && e.ProgressPercentage < ieProgressFactory.Model.MaxTime * 0.95)
                {
                    ieProgressFactory.setProgressStep(e.ProgressPercentage);
                }
                return;
            }
            // The cast assumes every non-null UserState sent to this handler is an
            // OutputImageData.
            var pdi = (OutputImageData)e.UserState;
            TimeSpend(pdi.startTime, "miniFinisherCreateImage");
            if (pdi.result != 0)
            {
                Logger.Error("miniFinisherCreateImage failed: Result={0}", pdi.result.ToString());
                // For a page move, AutoClose is raised only around the Close call and then
                // restored, so the progress dialog is shut without leaving that flag set for later
                // dialogs.
                if (pdi.isPageMoveFlg)
                {
                    if (ieProgressFactory != null)
                    {
                        ieProgressFactory.AutoClose = true;
                        ieProgressFactory.DialogView.Close();
                        ieProgressFactory.AutoClose = false;
                    }
                }
                // With an open dialog the error is shown at once and closing the message closes
                // the dialog; without one, the code is kept in CreateImageResult for the caller to
                // act on.
                if (factory.DialogView != null)
                {
                    // メッセージ表示
                    AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); },
                        GetErrorMessage(pdi.result));
                }
                else
                {
                    CreateImageResult = pdi.result;
                }
                MiniFinisherAsyncResult = false;
                Logger.Info("***** end CreateMiniFinisherImageAsync_ProgressChanged() ret={0}",
                    MiniFinisherAsyncResult.ToString());
                return;
            }

            // The tag value is turned into a binary string so that its second-lowest bit (value 2)
            // can be read by position, the same bit GetPixelInfo tests for its text label; e.g. 6
            // gives "110", whose character at Length - 2 is "1", so text adjustment is enabled.
            string tagInfo = Convert.ToString(pdi.outTagInfo, 2);
            if (tagInfo.Length > 1)
            {
                // Values 0 or 1 give a one-character string and fall to the else branch below; 5
                // gives "101", whose character at Length - 2 is "0", so text adjustment stays off.
                if ("1".Equals(tagInfo.Substring(tagInfo.Length - 2, 1)))
                {
                    _isExistTextTag = true;
                    IsUserAdjustmentPhotoAndTextEnable = true;
                }
                else
                {
                    _isExistTextTag = false;
                    IsUserAdjustmentPhotoAndTextEnable = false;
                }
            }
            else
            {
                _isExistTextTag = false;
                IsUserAdjustmentPhotoAndTextEnable = false;
            }
            // Reached only when the result code is 0; the text-tag flags have already been set
            // from the returned tag bits.
            MiniFinisherAsyncResult = true;
            Logger.Info("***** end CreateMiniFinisherImageAsync_ProgressChanged() ret={0}",
                MiniFinisherAsyncResult.ToString());
        }
        /// <summary>
        /// <para>
        /// エラーメッセージの取得
        /// </para>
        /// </summary>
        public string GetErrorMessage(int miniFinisherResult)
        {
            // Maps a miniFinisher result code to the name of a resource string, not to the message
            // text. Any code not listed, including 0, falls back to the generic image-data key.
            string error = "InspectionEquipment_ImageData_Error";
            if (miniFinisherResult == -2001)
            {
                error = "RIV_MF_CI_createImageMem_error";
            }
            else if (miniFinisherResult == -2002)
            {
                // -2002 and -3200 share the same key, so both codes produce the same message.
                error = "IE_dpiOver_error";
            }
            else if (miniFinisherResult == -3200)
            {
                error = "IE_dpiOver_error";
            }
            else if (miniFinisherResult == -3002)
            {
                error = "IE_MF_CI_MemoryOver_error";
            }
            else
            {
                error = "InspectionEquipment_ImageData_Error";
            }
            return error;
        }
        /// <summary>
        /// <para>
        /// 処理内容：画像の生成処理
        /// </para>
        /// </summary>
        public bool GetMiniFinisherData()
        {
            // Synchronous counterpart of GetMiniFinisherDataAsync: it makes the same image call on
            // the caller's thread and returns true only if both the call and
            // CheckImageMemorySetPreView succeed. It does not call SetMediaColor, which the async
            // path does first.
            Logger.Info("***** start GetMiniFinisherData()");
            IntPtr outImage = IntPtr.Zero;
            int result = 0;
            uint imageDataSize = 0;
            uint inColor = this.InColor;
            uint inTag = this.InTag;
            // The brightness setting is shifted by 5 before it is sent, e.g. -5 becomes 0 and 0
            // becomes 5.
            int inBrightnessAdjustment = this._brightnessAdjustment + 5;
            // Profile names are passed through SetProfileName with "UAC" only when present; an
            // empty name is passed on unchanged and converted to an empty sbyte buffer.
            string photoProfileName = CheckPhotoProfileName();
            if (!Strings.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            string textProfileName = CheckTextProfileName();
            if (!Strings.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }
            PixelFormat pixelFormat = PixelFormats.Bgr24;
            int previewImageWidth = 0;
            int previewImageHeight = 0;
            Logger.Debug("miniFinisherGetImage begin");
            //##### Input param
            var sb_PhotoProfileName = ConvertStringToSbyte(photoProfileName, Encoding.UTF8.GetBytes(photoProfileName).Length);
            var sb_TextProfileName = ConvertStringToSbyte(textProfileName, Encoding.UTF8.GetBytes(textProfileName).Length);
            Logger.Info("===== InputImageInfo =====");
            Logger.Info("sb_PhotoProfileName={0}", sb_PhotoProfileName.ToString());
            Logger.Info("sb_TextProfileName={0}", sb_TextProfileName.ToString());
            Logger.Info("inColor={0}", inColor);
            Logger.Info("inTag={0}", inTag);
            Logger.Info("inBrightnessAdjustment={0}", inBrightnessAdjustment);
            Logger.Info("==========================");
            var startTime = DateTime.Now;
            // Colour, tag and brightness go in by ref, so the call may rewrite these locals; the
            // model's own InColor, InTag and _brightnessAdjustment are not touched.
            result = miniFinisherGetImage(_miniFinisherInstance, ref inColor, ref inTag, sb_PhotoProfileName, sb_TextProfileName, ref inBrightnessAdjustment, out imageDataSize, out outImage,
            out previewImageWidth, out previewImageHeight);
            Logger.Info("***** end GetMiniFinisherData() ret={0}, imageDataSize={1}, image={2}, previewImageWidth={3}, previewImageHeight={4}",
                            result, imageDataSize, outImage.ToString(), previewImageWidth, previewImageHeight);

            TimeSpend(startTime, "miniFinisherGetImage");

            // Any non-zero result stops here, before the preview is built; the message text comes
            // from GetErrorMessage(result).
            if (result != 0)
            {
                Logger.Error("miniFinisherGetImage failed: Result={0}", result.ToString());
                if (factory.DialogView != null)
                {
                    // メッセージ表示
                    AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); }, GetErrorMessage(result));
                }
                return false;
            }
            // If the preview step fails, the result is already 0, so the message is chosen from
            // CreateImageResult instead.
            Logger.Debug("miniFinisherGetImage end, ret={0}", result);
            // Image取得後の処理
            if (!CheckImageMemorySetPreView(imageDataSize, startTime, outImage, previewImageWidth, previewImageHeight, true))
            {
                if (factory.DialogView != null)
                {
                    // メッセージ表示
                    AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); },
                        GetErrorMessage(CreateImageResult));
                }
                return false;
            }
            Logger.Info("***** end GetMiniFinisherData() success");
            return true;
        }
        /// <summary>
        /// プログレスバーのカウントアップ
        /// </summary>
        public void AddProgressStep()
        {
            // A no-op when no progress dialog exists, so callers need not check for one.
            if (ieProgressFactory != null)
            {
                ieProgressFactory.addProgressStep();
            }
        }
        #endregion

        #region ===画像生成(非同期)処理 ===       
        /// <summary>
        /// <para>
        /// 画像生成処理非同期
        /// </para>
        /// </summary>
        /// <param name="complete">生成終了時のハンドル</param>
        /// <param name="isLoad">
        /// true:初期表示
        /// false:編集後の表示
        /// </param>
        /// <param name="isHaveInitStartTime">初期開始時間があるかどうか</param>
        public void GetMiniFinisherDataAsync(MiniFinisherAsyncDelegate complete, bool isPageMoveFlg = false, bool isLoad = false, bool isHaveInitStartTime = false)
        {
            // InputImageInfo is assigned field by field on a default value, so it is a value type;
            // the worker receives a boxed copy and later model changes do not reach it.
            InputImageInfo pdInfo = default(InputImageInfo);
            pdInfo._miniFinisherInstance = _miniFinisherInstance;
            pdInfo.inColor = InColor;
            pdInfo.inTag = InTag;
            pdInfo.isPageMoveFlg = isPageMoveFlg;
            pdInfo.isLoad = isLoad;
            // If the media colour cannot be set, no worker is started; complete runs at once on
            // this thread with null arguments, so callers must read MiniFinisherAsyncResult, not
            // the event args.
            if (!SetMediaColor())
            {
                MiniFinisherAsyncResult = false;
                complete(null, null);
                return;
            }
            int inBrightnessAdjustment = this._brightnessAdjustment + 5;
            pdInfo.inBrightnessAdjustment = inBrightnessAdjustment;
            // Photoプロファイル情報の取得
            string photoProfileName = CheckPhotoProfileName();
            if (!Strings.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            pdInfo.photoProfileName = photoProfileName;
            // Textプロファイル情報の取得
            string textProfileName = CheckTextProfileName();
            if (!Strings.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }
            pdInfo.textProfileName = textProfileName;

            Logger.Debug("miniFinisherGetImage begin");

            // DateTime.MinValue is a marker meaning that no initial start time was given; DoWork
            // then measures elapsed time from startTime instead.
            if (isHaveInitStartTime)
            {
                pdInfo.initStartTime = _initStartTime;
            }
            else
            {
                pdInfo.initStartTime = DateTime.MinValue;
            }
            pdInfo.startTime = DateTime.Now;

            // A new worker is made on each call, so a run already in progress keeps its own
            // handlers and cannot be cancelled or reused through this new object.
            BackgroundWorkerObj = new BackgroundWorker();
            BackgroundWorkerObj.WorkerSupportsCancellation = true;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(GetMiniFinisherDataAsync_DoWork);
            BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(GetMiniFinisherDataAsync_ProgressChanged);
            // complete is attached as RunWorkerCompleted, so it fires after DoWork returns and its
            // progress reports have been queued.
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete);
            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(pdInfo);
            }
        }
        /// <summary>
        /// <para>
        /// 処理内容：画像の生成処理（非同期）処理
        /// </para>
        /// <para>
        /// 第一引数(sender object) : RunWorkerAsyncメソッドを起動したSourceオブジェクトのreference 
        /// </para>
        /// <para>
        /// 第二引数(e DoWorkEventArgs) : ここではRunWorkerAsync引数にアクセス(e.Argument)
        /// </para>
        /// </summary> 
        public void GetMiniFinisherDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker's thread. The image call itself runs on another thread through
            // the delegate's BeginInvoke, while this loop polls for completion and reports elapsed
            // time.
            BackgroundWorker bw = sender as BackgroundWorker;
            InputImageInfo pdInfo = (InputImageInfo)e.Argument;
            Delegate_MiniFinisher_DoWork worker = new Delegate_MiniFinisher_DoWork(GetMiniFinisherData_DoWork);
            IAsyncResult result = worker.BeginInvoke(pdInfo, null, null);
            while (!result.IsCompleted)
            {
                // Join on the current thread with a timeout simply blocks for 50 ms, so polling
                // happens at most about every 50 ms.
                Thread.CurrentThread.Join(50);
                // On the initial load no ticks are sent; otherwise an extra 50 ms sleep makes each
                // tick about 100 ms apart.
                if (!pdInfo.isLoad)
                {
                    Thread.Sleep(50);
                    DateTime now = DateTime.Now;
                    // 初期表示の開始時間が未設定の場合
                    DateTime startTime = (pdInfo.initStartTime == DateTime.MinValue) ? pdInfo.startTime : pdInfo.initStartTime;
                    double milliseconds = (now - startTime).TotalMilliseconds;
                    // ProgressPercentage carries elapsed milliseconds, not a percentage; e.g. 2.5
                    // s after the start it reports 2500, which the handler compares with MaxTime.
                    bw.ReportProgress((int)milliseconds);
                }
            }
            // EndInvoke returns the worker's OutputImageData; it rethrows any exception the worker
            // left unhandled.
            OutputImageData outputData = worker.EndInvoke(result);
            // The result is sent as progress rather than as e.Result, so
            // GetMiniFinisherDataAsync_ProgressChanged handles it. It is queued before DoWork
            // returns, so on a single dispatcher it arrives ahead of the complete callback.
            bw.ReportProgress(0, outputData);
        }

        /// <summary>
        /// <para>
        /// 処理内容：画像の生成処理
        /// </para>
        /// </summary>
        /// <param name="inputImageInfoData">画像生成に必要なパラメータ情報</param>
        /// <returns>画像生成が完了時の情報</returns>
        private OutputImageData GetMiniFinisherData_DoWork(InputImageInfo inputImageInfoData)
        {
            // Runs on the delegate's thread. It performs the image call and the orientation call,
            // then returns everything the UI-thread handler needs in one OutputImageData.
            Logger.Info("***** start GetMiniFinisherData_DoWork()");
            // The outputs are cleared first so that a failing call still returns known values:
            // zero size, a null pointer and 0×0 dimensions.
            OutputImageData outputImageInfoData = default(OutputImageData);
            outputImageInfoData.startTime = inputImageInfoData.startTime;
            outputImageInfoData.isPageMoveFlg = inputImageInfoData.isPageMoveFlg;
            outputImageInfoData.imageDataSize = 0;
            outputImageInfoData.previewImage = IntPtr.Zero;
            outputImageInfoData.previewImageWidth = 0;
            outputImageInfoData.previewImageHeight = 0;
            //##### Input param
            var sb_PhotoProfileName = ConvertStringToSbyte(inputImageInfoData.photoProfileName, Encoding.UTF8.GetBytes(inputImageInfoData.photoProfileName).Length);
            var sb_TextProfileName = ConvertStringToSbyte(inputImageInfoData.textProfileName, Encoding.UTF8.GetBytes(inputImageInfoData.textProfileName).Length);
            Logger.Info("===== InputImageInfo =====");
            Logger.Info("sb_PhotoProfileName={0}", sb_PhotoProfileName.ToString());
            Logger.Info("sb_TextProfileName={0}", sb_TextProfileName.ToString());
            Logger.Info("inColor={0}", inputImageInfoData.inColor);
            Logger.Info("inTag={0}", inputImageInfoData.inTag);
            Logger.Info("inBrightnessAdjustment={0}", inputImageInfoData.inBrightnessAdjustment);
            Logger.Info("==========================");
            // The ref arguments here change only this method's copy of inputImageInfoData, never
            // the caller's data or the model.
            outputImageInfoData.result = miniFinisherGetImage(inputImageInfoData._miniFinisherInstance, ref inputImageInfoData.inColor, ref inputImageInfoData.inTag, sb_PhotoProfileName,
                sb_TextProfileName, ref inputImageInfoData.inBrightnessAdjustment, out outputImageInfoData.imageDataSize,
                out outputImageInfoData.previewImage, out outputImageInfoData.previewImageWidth, out outputImageInfoData.previewImageHeight);

            // The orientation call runs only after a successful image call, and its result then
            // replaces the image result. An exception here leaves the
            // image result and a default angle.
            try
            {
                if (outputImageInfoData.result == 0)
                {
                    outputImageInfoData.result = miniFinisherGetAngleToDocumentOrientation(_miniFinisherInstance, out outputImageInfoData.angle);
                }
            }
            catch (Exception ex)
            {
                // A failure of the orientation call is logged at Info level only and does not stop
                // the event dispatch and return below.
                Logger.Info("{0}", ex.ToString());
            }

            Logger.Info("***** end GetMiniFinisherData_DoWork() ret={0}, imageDataSize={1}, previewImage={2}, previewImageWidth={3}, previewImageHeight={4}, angle={5}",
                            outputImageInfoData.result, outputImageInfoData.imageDataSize, outputImageInfoData.previewImage.ToString(), outputImageInfoData.previewImageWidth, outputImageInfoData.previewImageHeight, outputImageInfoData.angle);
            Logger.Info("*****sent event IE_STATUS");
            // The IE_STATUS event is sent after every attempt, successful or not, and from this
            // background thread.
            var serverEvent = new ServerEvent { type = "IE_STATUS" };
            ServiceLocator.Event.DispatchEvent(serverEvent);
            return outputImageInfoData;
        }
        /// <summary>
        /// <para>
        /// プログレスバーの公開処理
        /// </para>
        /// </summary>
        public void GetMiniFinisherDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Same cancel and tick rules as CreateMiniFinisherImageAsync_ProgressChanged. Unlike
            // that handler, a failure here always shows a message when a dialog exists and never
            // stores the code in CreateImageResult.
            if (ProgressStatus == (int)IE_STATUS.IE_START_CANCEL)
            {
                MiniFinisherAsyncResult = false;
                return;
            }
            Logger.Info("***** start GetMiniFinisherDataAsync_ProgressChanged()");
            if (e.UserState == null)
            {
                // Elapsed milliseconds are compared with 95% of MaxTime, so the bar never fills
                // from time alone.
                if (ieProgressFactory != null && e.ProgressPercentage < ieProgressFactory.Model.MaxTime * 0.95)
                {
                    ieProgressFactory.setProgressStep(e.ProgressPercentage);
                }
                return;
            }
            // The final data, posted by GetMiniFinisherDataAsync_DoWork, arrives here.
            var pdi = (OutputImageData)e.UserState;
            TimeSpend(pdi.startTime, "miniFinisherGetImage");
            if (pdi.result != 0)
            {
                Logger.Error("miniFinisherGetImage failed: Result={0}", pdi.result.ToString());
                // On a page move, the progress dialog is cancelled before the error message is
                // shown.
                if (pdi.isPageMoveFlg)
                {
                    // ページ移動の場合、プログレスバーをキャンセルする
                    CancelIEProgressFactory();
                }
                if (factory.DialogView != null)
                {
                    // メッセージ表示
                    AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); }, GetErrorMessage(pdi.result));
                }
                MiniFinisherAsyncResult = false;
                return;
            }
            // The preview step gets DateTime.Now rather than the original start time, and also
            // receives the orientation angle from the worker.
            Logger.Debug("miniFinisherGetImage end, ret={0}", pdi.result);
            // Image取得後の処理
            if (!CheckImageMemorySetPreView(pdi.imageDataSize, DateTime.Now, pdi.previewImage, pdi.previewImageWidth, pdi.previewImageHeight, true, false, pdi.angle))
            {
                // The preview-step failure mirrors the call failure above, but takes its message
                // from CreateImageResult.
                if (pdi.isPageMoveFlg)
                {
                    // ページ移動の場合、プログレスバーをキャンセルする
                    CancelIEProgressFactory();
                }
                if (factory.DialogView != null)
                {
                    // メッセージ表示
                    AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); },
                        GetErrorMessage(CreateImageResult));
                }
                MiniFinisherAsyncResult = false;
                return;
            }
            // Success is signalled only through this property; the complete callback must read it.
            MiniFinisherAsyncResult = true;
        }
        /// <summary>
        /// <para>
        /// ページ移動時,プログレスバーキャンセル可能性ために同期処理必要
        /// </para>
        /// <para>
        /// 処理内容：画像の生成処理
        /// </para>
        /// </summary>
        /// <returns>true:正常,false:異常</returns>
        public bool PageMoveGetMiniFinisherData()
        {
            // Same steps as GetMiniFinisherData, but every failure also calls
            // CancelIEProgressFactory, since this path always runs during a page move.
            Logger.Info("***** start PageMoveGetMiniFinisherData()");
            IntPtr outImage = IntPtr.Zero;
            int result = 0;
            uint imageDataSize = 0;
            uint inColor = this.InColor;
            uint inTag = this.InTag;
            int inBrightnessAdjustment = this._brightnessAdjustment + 5;
            // Photoプロファイル情報の取得
            string photoProfileName = CheckPhotoProfileName();
            if (!Strings.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            string textProfileName = CheckTextProfileName();
            if (!Strings.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }
            PixelFormat pixelFormat = PixelFormats.Bgr24;
            int previewImageWidth = 0;
            int previewImageHeight = 0;
            Logger.Debug("miniFinisherGetImage begin");
            //##### Input param
            var sb_PhotoProfileName = ConvertStringToSbyte(photoProfileName, Encoding.UTF8.GetBytes(photoProfileName).Length);
            var sb_TextProfileName = ConvertStringToSbyte(textProfileName, Encoding.UTF8.GetBytes(textProfileName).Length);
            Logger.Info("===== InputImageInfo =====");
            Logger.Info("sb_PhotoProfileName={0}", sb_PhotoProfileName.ToString());
            Logger.Info("sb_TextProfileName={0}", sb_TextProfileName.ToString());
            Logger.Info("inColor={0}", inColor);
            Logger.Info("inTag={0}", inTag);
            Logger.Info("inBrightnessAdjustment={0}", inBrightnessAdjustment);
            Logger.Info("==========================");
            var startTime = DateTime.Now;
            result = miniFinisherGetImage(_miniFinisherInstance, ref inColor, ref inTag, sb_PhotoProfileName, sb_TextProfileName, ref inBrightnessAdjustment, out imageDataSize, out outImage,
            out previewImageWidth, out previewImageHeight);
            Logger.Info("***** end PageMoveGetMiniFinisherData() ret={0} imageDataSize={1}, image={2}, previewImageWidth={3}, previewImageHeight={4}",
                            result, imageDataSize, outImage.ToString(), previewImageWidth, previewImageHeight);

            TimeSpend(startTime, "miniFinisherGetImage");

            if (result != 0)
            {
                // The progress bar is cancelled before the message is shown, so the page-move bar
                // does not stay up behind the error.
                Logger.Error("miniFinisherGetImage failed: Result={0}", result.ToString());

                // ページ移動の場合、プログレスバーをキャンセルする
                CancelIEProgressFactory();
                if (factory.DialogView != null)
                {
                    // メッセージ表示
                    AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); }, GetErrorMessage(result));
                }
                return false;
            }
            // From here on, a failure is reported with CreateImageResult, because result is 0.
            Logger.Debug("miniFinisherGetImage end, ret={0}", result);
            // Image取得後の処理
            if (!CheckImageMemorySetPreView(imageDataSize, startTime, outImage, previewImageWidth, previewImageHeight, true))
            {
                // ページ移動の場合、プログレスバーをキャンセルする
                CancelIEProgressFactory();
                if (factory.DialogView != null)
                {
                    // メッセージ表示
                    AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); },
                        GetErrorMessage(CreateImageResult));
                }
                return false;
            }
            return true;
        }
        #endregion

        #region ===原稿画像生成(同期)処理 ===
        /// <summary>
        /// オリジナル画像(原稿)の取得
        /// </summary>
        /// <returns></returns>
        public bool GetMiniFinisherOrgData()
        {
            // Fetches the original image only when _isColorSettingChecked is set; otherwise it
            // clears PagePreviewOrginalImage and reports success. On failure with no dialog it
            // sets _getOriginalImageError instead of showing a message.
            Logger.Info("***** start GetMiniFinisherOrgData()");
            // 色のチェック
            if (_isColorSettingChecked)
            {
                IntPtr outOriginalImage = IntPtr.Zero;
                int result = 0;
                uint orgImageDataSize = 0;
                uint inColor = this.InColor;
                uint inTag = this.InTag;
                XYZ_IEMINIFINISHER_SETINFO_T _xyzIeMiniFinisherDataSymSetInfo = new XYZ_IEMINIFINISHER_SETINFO_T();
                _xyzIeMiniFinisherDataSymSetInfo.resolutionX = (uint)CurrentIEImageResolution;
                _xyzIeMiniFinisherDataSymSetInfo.resolutionY = (uint)CurrentIEImageResolution;
                PixelFormat pixelFormat = PixelFormats.Bgr24;
                int originalImageWidth = 0;
                int originalImageHeight = 0;

                //========================== miniFinisherGetOriginalImage
                var startTime = DateTime.Now;
                // No profile or brightness inputs are used here, unlike the preview calls; only
                // colour and tag go in by ref.
                result = miniFinisherGetOriginalImage(_miniFinisherInstance, ref inColor, ref inTag, out orgImageDataSize, out outOriginalImage,
                                                out originalImageWidth, out originalImageHeight);

                TimeSpend(startTime, "miniFinisherGetOriginalImage");

                if (result != 0)
                {
                    Logger.Error("miniFinisherGetOrgImage failed: Result={0}", result.ToString());
                    if (factory.DialogView != null)
                    {
                        // メッセージ表示
                        AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); }, GetErrorMessage(result));
                        return false;
                    }
                    else
                    {
                        // With no open dialog, the failure is only flagged for later code, and
                        // false is returned.
                        _getOriginalImageError = true;
                        return false;
                    }
                }
                //Image取得後の処理
                if (!CheckImageMemorySetPreView(orgImageDataSize, startTime, outOriginalImage, originalImageWidth, originalImageHeight, false, true))
                {
                    if (factory.DialogView != null)
                    {
                        // メッセージ表示
                        AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); }, GetErrorMessage(CreateImageResult));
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
                // Clearing the field means no original image is shown when the colour setting is
                // not checked; this still counts as success.
                PagePreviewOrginalImage = null;
            }
            return true;
        }
        #endregion

        #region ===原稿画像生成(非同期)処理 ===
        /// <summary>
        /// オリジナル画像(原稿)の取得(非同期)
        /// </summary>
        /// <param name="complete">非同期コールバック</param>
        /// <param name="isPageMoveFlg">ページ移動時処理かどうか</param>
        /// <param name="isHaveInitStartTime">初期表示時間あるかどうか</param>
        public void GetMiniFinisherOrgDataAsync(MiniFinisherAsyncDelegate complete, bool isPageMoveFlg = false, bool isHaveInitStartTime = false)
        {
            // Starts no worker: it sets MiniFinisherAsyncResult from SetMediaColor and runs
            // complete on the calling thread with null arguments in both cases. isPageMoveFlg and
            // isHaveInitStartTime do not affect this.
            if (!SetMediaColor())
            {
                MiniFinisherAsyncResult = false;
                complete(null, null);
                return;
            }
            MiniFinisherAsyncResult = true;
            complete(null, null);
        }
        #endregion

        #region ===検品 情報表示のPixelInfoを取得 ===
        /// <summary>
        /// 検品 情報表示のPixelInfoを取得
        /// </summary>
        /// <param name="position"></param>
        /// <param name="orginal"></param>
        /// <param name="modified"></param>
        /// <returns></returns>
        public string GetPixelInfo(XYZ_IEMINIFINISHER_POSITION position, ref XYZ_IEMINIFINISHER_COLORINFO orginal, ref XYZ_IEMINIFINISHER_COLORINFO modified)
        {
            // Returns a label for the pixel's tag: an empty string when the point is out of range
            // or the tag is unknown, and null when the native call fails, so callers can tell
            // these cases apart.
            var pixelIndo = string.Empty;
            uint tagInfo = 0;
            // When the current resolution is below the old one, the preview size is scaled down by
            // integer arithmetic; e.g. width 1200, current 300, old 600 gives 1200*300/600 = 600.
            var orginalImageWidth = CurrentIEImageResolution < OldIEImageResolution ? (PagePreViewImageWidth * CurrentIEImageResolution) / OldIEImageResolution : PagePreViewImageWidth;
            var orginalImageHeight = CurrentIEImageResolution < OldIEImageResolution ? (PagePreViewImageHeight * CurrentIEImageResolution) / OldIEImageResolution : PagePreViewImageHeight;
            // Row and column 0 are rejected as well as anything at or past the scaled size, so
            // valid x runs from 1 to width-1.
            if (position.x >= (uint)orginalImageWidth || position.x == 0
                || position.y >= (uint)orginalImageHeight || position.y == 0)
            {
                Logger.Debug("miniFinisherGetPixelInfo skipped: Positon.x={0} ; Positon.y={1}", position.x, position.y);
                return Strings.Empty;
            }

            var startTime = DateTime.Now;
            var result = 0;
            result = miniFinisherGetPixelInfo(_miniFinisherInstance, ref position, out orginal, out modified, out tagInfo);
            TimeSpend(startTime, "miniFinisherGetPixelInfo");
            if (result != 0)
            {
                Logger.Error("miniFinisherGetPixelInfo failed: Result={0}", result.ToString());
                // On failure, orginal and modified hold whatever the native call wrote to them.
                return null;
            }
            // The bits are tested in a fixed order (8, 4, 1, 2, 16), so the first match wins; e.g.
            // tagInfo 9 (8|1) gives the K100 label, and 3 (1|2) gives the photo label.
            if ((tagInfo & 8u) != 0u)
            {
                pixelIndo = ApplicationStrings.InspectionEquipment_Color_PixlInformation_K100;

            }
            else if ((tagInfo & 4u) != 0u)
            {
                pixelIndo = ApplicationStrings.InspectionEquipment_Color_PixlInformation_SpotColor;

            }
            else if ((tagInfo & 1u) != 0u)
            {
                pixelIndo = ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo;

            }
            else if ((tagInfo & 2u) != 0u)
            {
                pixelIndo = ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text;

            }
            else if ((tagInfo & 16u) != 0u)
            {
                pixelIndo = ApplicationStrings.InspectionEquipment_Color_PixlInformation_Graphic;

            }
            else
            {
                // Tag 0, or bits outside the tested set such as 32, fall through here: an empty
                // label and a warning.
                pixelIndo = Strings.Empty;
                Logger.Warn("miniFinisherGetPixelInfo has retruned an unexpected taginfo:{0}", tagInfo.ToString());
            }
            return pixelIndo;
        }
        #endregion 検品 情報表示のPixelInfoを取得

        #region ===検品 情報表示Modeless再判断 ===
        /// <summary>
        /// 検品 情報表示Modeless再判断
        /// </summary>
        public void ResetModeless()
        {
            // Collects the visibility of every open window whose title matches UserTrcProp_Title;
            // Application.Current.Windows is read, so this must run on the UI thread.
            var windowsVisibleList = new List<Visibility>();
            Application.Current.Windows.Cast<Window>()
                .Where(win => ApplicationStrings.UserTrcProp_Title.Equals(win.Title)).ToList()
                .ForEach(win => { windowsVisibleList.Add(win.Visibility); });
            // IsModeless becomes true if at least one matching window is visible; with none open,
            // or all hidden, it is false.
            IsModeless = windowsVisibleList.Count != 0 && windowsVisibleList.Contains(Visibility.Visible);
        }
        #endregion 検品 情報表示Modeless再判断

        #region === プロパティ画像生成 ===

        #region プロパティからのUAC画像生成
        /// <summary>
        /// プロパティからのUAC画像生成
        /// </summary>
        public void GetImageFromImgAnchor()
        {
            // Rebuilds the preview from anchor data filled by GetUacAnchorPointData, using only
            // the text profile. It returns nothing, so callers learn of failure only from the
            // message shown.
            Logger.Info("***** start GetImageFromImgAnchor()");
            int result = 0;
            uint imageDataSize = 0;
            XYZ_IEMINIFINISHER_ANCHOR_T anchor = new XYZ_IEMINIFINISHER_ANCHOR_T();
            GetUacAnchorPointData(ref anchor);
            int inBrightnessAdjustment = this._brightnessAdjustment + 5;
            uint inColor = this.InColor;
            uint inTag = this.InTag;           
            IntPtr outImage = IntPtr.Zero;
            var previewImageWidth = 0;
            var previewImageHeight = 0;
            //プロファイル名の取得
            string textProfileName = CheckTextProfileName();
            // Only the text profile is looked up here; no photo profile is sent on this path.
            if (!Strings.IsNullOrEmpty(textProfileName))
            {
                textProfileName = SetProfileName(textProfileName, "UAC");
            }
            //========================== miniFinisherGetImageFromImgAnchor
            Logger.Debug("miniFinisherGetImageFromImgAnchor begin");
            var startTime = DateTime.Now;

            var sb_TextProfileName = ConvertStringToSbyte(textProfileName, Encoding.UTF8.GetBytes(textProfileName).Length);
            // The anchor is passed by ref along with colour, tag and brightness; the native side
            // may update the local anchor, which is then discarded.
            result = miniFinisherGetImageFromImgAnchor(_miniFinisherInstance, ref inColor, ref inTag, ref anchor, sb_TextProfileName, ref inBrightnessAdjustment, out imageDataSize, out outImage,
            out previewImageWidth, out previewImageHeight);

            TimeSpend(startTime, "miniFinisherGetImageFromImgAnchor");
            // On success, the preview step can still fail. In that case the message callback
            // checks DialogView for null before closing it.
            if (result == 0)//正常
            {
                Logger.Debug("miniFinisherGetImageFromImgAnchor end, ret={0}", result);
                // Image取得後の処理
                if (!CheckImageMemorySetPreView(imageDataSize, startTime, outImage, previewImageWidth, previewImageHeight, true))
                {
                    // メッセージ表示
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        if (factory.DialogView != null)
                        {
                            factory.DialogView.Close();
                        }
                    }, GetErrorMessage(CreateImageResult));
                    return;
                }
            }
            else
            {
                // On a failed call, the callback closes factory.DialogView without the null check
                // used in the success branch.
                Logger.Error("miniFinisherGetImageFromImgAnchor failed: Result={0}", result.ToString());
                //メッセージ表示
                AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); }, GetErrorMessage(result));
            }

        }
        #endregion
        #region テキストプロパティからのUAC画像生成
        /// <summary>
        /// テキストプロパティからのUAC画像生成
        /// </summary>
        public void GetImageFromTextAnchor()
        {
            // Mirror of GetImageFromImgAnchor for the text anchor: only the photo profile is sent,
            // and the anchor comes from the same GetUacAnchorPointData.
            Logger.Info("***** start GetImageFromTextAnchor()");
            int result = 0;
            uint imageDataSize = 0;
            XYZ_IEMINIFINISHER_ANCHOR_T anchor = new XYZ_IEMINIFINISHER_ANCHOR_T();
            GetUacAnchorPointData(ref anchor);
            int inBrightnessAdjustment = this._brightnessAdjustment + 5;
            uint inColor = this.InColor;
            uint inTag = this.InTag;
            IntPtr outImage = IntPtr.Zero;
            var previewImageWidth = 0;
            var previewImageHeight = 0;
            //Photoプロファイル情報の取得
            string photoProfileName = CheckPhotoProfileName();
            // The photo profile gets the "UAC" form only when present; an empty name is sent as an
            // empty buffer.
            if (!Strings.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = SetProfileName(photoProfileName, "UAC");
            }
            Logger.Debug("miniFinisherGetImageFromTextAnchor begin");
            var startTime = DateTime.Now;
            var sb_PhotoProfileName = ConvertStringToSbyte(photoProfileName, Encoding.UTF8.GetBytes(photoProfileName).Length);
            // The argument order differs from the image-anchor call: the profile buffer comes
            // before the anchor here.
            result = miniFinisherGetImageFromTextAnchor(_miniFinisherInstance, ref inColor, ref inTag, sb_PhotoProfileName, ref anchor, ref inBrightnessAdjustment, out imageDataSize, out outImage,
                out previewImageWidth, out previewImageHeight);
    
            TimeSpend(startTime, "miniFinisherGetImageFromTextAnchor");
            if (result == 0) //正常
            {
                Logger.Debug("miniFinisherGetImageFromTextAnchor end, ret={0}", result);
                // Image取得後の処理
                if (!CheckImageMemorySetPreView(imageDataSize, startTime, outImage, previewImageWidth, previewImageHeight, true))
                {
                    //メッセージ表示
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        if (factory.DialogView != null)
                        {
                            factory.DialogView.Close();
                        }
                    }, GetErrorMessage(CreateImageResult));
                    return;
                }
            }
            else
            {
                // As in the image-anchor method, this failure callback closes factory.DialogView
                // without checking it for null.
                Logger.Error("miniFinisherGetImageFromTextAnchor failed: Result={0}", result.ToString());
                //メッセージ表示
                AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); }, GetErrorMessage(result));
            }
        }
        #endregion
        #endregion
    }
}
