/*
 * Turns raw BGR pixel memory into WPF preview bitmaps, and drives the special-toner and
 * media-color settings through the mini-finisher calls, prompting the user where a special-toner
 * choice conflicts with emboss, gloss or pink-for-magenta options. GetSTColor loads the page's
 * special-toner options into the model, SetSpTonerVaule and the checkpinkForMagenta prompt derive
 * IeSTColorFront and IeSTColorBack from them, and SetSTColor pushes those two values and then
 * calls SetMediaColor. Failures from the finisher calls close the progress dialog, show an error
 * and close the editor dialog. Temporary user-adjustment files are moved back to their resource
 * names, and the window-close handler finalizes the finisher and removes the job-status handler
 * once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using static VELDEVAN.Services.CepJobInformationEnum;
using static VELDEVAN.Services.UPRTStructuresSABAEnum;
using System.Windows.Controls;
using System.Windows.Interop;
using Telerik.Windows.Data;
using System.Reflection.Emit;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.Controls;
using System.Windows.Media.Effects;
using Telerik.Windows.Controls.Diagrams;
using System.Diagnostics;
using Microsoft.Win32;
using System.Xml.Serialization;
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// InspectionEditorModel
    /// </summary>
    public partial class InspectionEditorModel : PropsDialogModel
    {
        /// <summary>
        /// Server PC base directory
        /// </summary>
        private static string SERVERPC_BASEDIR_PATH = "\\InspectionEquipment_" + SystemConfiguration.Current.ClientUniqueID.ToString();

        /// <summary>
        /// Local inspection equipment path
        /// </summary>
        public static string LOCAL_IE_PATH = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + SERVERPC_BASEDIR_PATH;

        /// <summary>
        /// Service inspection equipment path
        /// </summary>
        public static string SERVICE_IE_PATH = "\\tmp0\\UI\\ServiceTemp\\" + SystemConfiguration.Current.ClientUniqueID.ToString() + "\\";

        /// <summary>
        /// CheckImageMemorySetPreView
        /// </summary>
        /// <param name="DataSize">DataSize</param>
        /// <param name="time">time</param>
        /// <param name="image">image</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <param name="isSetPreView">isSetPreView</param>
        /// <param name="isOrginal">isOrginal</param>
        /// <param name="angle">angle</param>
        /// <returns>flag</returns>
        private bool CheckImageMemorySetPreView(uint DataSize, DateTime time, IntPtr image, int width, int height, bool isSetPreView = true, bool isOrginal = false, uint angle = 0)
        {
            // The unsigned size is narrowed to int because BitmapSource.Create takes an int buffer
            // size; anything above int.MaxValue is rejected with result -1 before any bitmap work.
            int imageDataSize = 0;
            if (DataSize > int.MaxValue)
            {
                CreateImageResult = -1;
                Logger.Error("CheckImageMemorySetPreView is failed.DataSize exceeds the Int maximum.");
                return false;
            }
            imageDataSize = (int)DataSize;
            Logger.Info("CheckImageMemorySetPreView begin. imageDataSize={0}, time={1}, image={2}, width={3}, height={4}, isSetPreView={5}, isOrginal={6}", imageDataSize, time.ToString(), image, width, height, isSetPreView.ToString(), isOrginal.ToString());
            // The incoming time is only logged; it is reset here so the later TimeSpend call
            // measures the bitmap creation from this point.
            time = DateTime.Now;
            // When IsMemoryOver reports true the method stops without touching the preview
            // properties or setting CreateImageResult here.
            if (IsMemoryOver(imageDataSize, 1))
            {
                return false;
            }
            // Each Bgr24 row is padded up to a multiple of 4 bytes, so the source memory must use
            // the same padding. Example: width 5 gives 15 bytes, 15 % 4 = 3, so stride = 15 + 4 -
            // 3 = 16; width 4 gives 12 with no padding. The test on width % 4 works because width
            // * 3 is a multiple of 4 exactly when width is.
            int stride = width % 4 != 0 ? width * 3 + 4 - (width * 3 % 4) : width * 3;
            double resolution = CurrentIEImageResolution;
            try
            {
                // The original-image branch stores the bitmap unrotated and leaves the view sizes
                // alone; only the preview branch applies a rotation and sets
                // PagePreViewImageViewWidth and PagePreViewImageViewHeight.
                if (isOrginal)
                {
                    try
                    {
                        // Each inner catch maps out-of-memory to -3002 and any other failure to -1
                        // and returns, so the outer catches only see exceptions thrown after the
                        // bitmap is built.
                        PagePreviewOrginalImage = BitmapSource.Create(width, height, resolution, resolution, PixelFormats.Bgr24, null, image, imageDataSize, stride);
                    }
                    catch (OutOfMemoryException ex)
                    {
                        CreateImageResult = -3002;
                        Logger.Error("PagePreviewOrginalImage is OutOfMemoryException. Error is {0}", ex.Message);
                        return false;
                    }
                    catch (Exception ex)
                    {
                        CreateImageResult = -1;
                        Logger.Error("CheckImageMemorySetPreView is failed. Error is {0}", ex.Message);
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        // TransformedBitmap needs Source and Transform assigned between BeginInit
                        // and EndInit; the bitmap is built from the image memory and rotated as it
                        // is initialized.
                        TransformedBitmap tb = new TransformedBitmap();
                        tb.BeginInit();
                        tb.Source = BitmapSource.Create(width, height, resolution, resolution, PixelFormats.Bgr24, null, image, imageDataSize, stride);
                        if (IsLcdsJob && LcdsPageList != null && LcdsPageList.item != null)
                        {
                            // For LCDS jobs the page's own "Rotate" value is found by matching
                            // PAGENO_KEY against PageNo and added to the caller's angle;
                            // FirstOrDefault yields 0 when no entry matches, leaving the angle
                            // unchanged.
                            uint start = LcdsPageList.item.Where(x => (int)(x as PropDict).Get<uint>(PAGENO_KEY) == PageNo).Select(y => (y as PropDict).Get<uint>("Rotate")).FirstOrDefault();
                            angle += start;
                            // Sums above 360 are wrapped. Example: angle 270 plus a page rotation
                            // of 180 gives 450, and 450 % 360 = 90. A sum of exactly 360 is kept,
                            // and a rotation of -360 draws the same as 0.
                            if (angle > 360)
                            {
                                angle = angle % 360;
                            }
                        }
                        // The angle is negated, so the image turns counterclockwise by that many
                        // degrees, since a positive WPF RotateTransform turns clockwise.
                        tb.Transform = new RotateTransform(-angle);
                        tb.EndInit();
                        PagePreViewImage = tb;
                        // Quarter turns swap the displayed dimensions. Example: a 2000 x 1000
                        // image at 90 degrees is shown 1000 wide and 2000 high; every other angle
                        // keeps the source sizes.
                        if (angle == 90 || angle == 270)
                        {
                            PagePreViewImageViewWidth = height;
                            PagePreViewImageViewHeight = width;
                        }
                        else
                        {
                            PagePreViewImageViewWidth = width;
                            PagePreViewImageViewHeight = height;
                        }
                    }
                    catch (OutOfMemoryException ex)
                    {
                        CreateImageResult = -3002;
                        Logger.Error("PagePreViewImage is OutOfMemoryException. Error is {0}", ex.Message);
                        return false;
                    }
                    catch (Exception ex)
                    {
                        CreateImageResult = -1;
                        Logger.Error("CheckImageMemorySetPreView is failed. Error is {0}", ex.Message);
                        return false;
                    }

                }
                ProgressStatus = 16;
                TimeSpend(time, "Set BitmapImage Source");
                // The same quarter-turn swap is applied to the preview size only on request. In
                // the original-image path the angle is the caller's value, because the LCDS page
                // rotation is added only in the preview branch.
                if (isSetPreView)
                {
                    if (angle == 90 || angle == 270)
                    {
                        PagePreViewImageWidth = height;
                        PagePreViewImageHeight = width;
                    }
                    else
                    {
                        PagePreViewImageWidth = width;
                        PagePreViewImageHeight = height;
                    }
                }

                Logger.Info("CheckImageMemorySetPreView is completed!");
                return true;
            }
            catch (OutOfMemoryException ex)
            {
                CreateImageResult = -3002;
                Logger.Error("CheckImageMemorySetPreView is failed. Error is {0}", ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                // Any failure after the bitmap is built, such as in TimeSpend or a property
                // setter, is reported as -1, or as -3002 for out-of-memory, through
                // CreateImageResult.
                CreateImageResult = -1;
                Logger.Error("CheckImageMemorySetPreView is failed. Error is {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// GetOperatingSystemBits
        /// </summary>
        /// <returns>result</returns>
        private int GetOperatingSystemBits()
        {
            // Returns 1 on a 64-bit operating system and 0 otherwise; the result follows the OS,
            // not the bitness of the running process.
            int OperatingSystemBits;
            if (Environment.Is64BitOperatingSystem)
            {
                OperatingSystemBits = 1; //64bit
            }
            else
            {
                OperatingSystemBits = 0;//32bit
            }
            return OperatingSystemBits;
        }

        /// <summary>
        /// Set special coloring Method
        /// </summary>
        /// <returns>result</returns>
        public bool SetSTColor()
        {
            // Only the first device entry decides whether special toner is handled. Without
            // support nothing is sent to the finisher and the result is true, with
            // MiniFinisherAsyncResult set to true.
            int ret = 0;
            if (DeviceInfo.Items[0].SpTonerSupported)
            {
                DateTime time = DateTime.Now;
                // The front and back color values are truncated to bytes for the finisher call; a
                // non-zero return counts as failure.
                ret = miniFinisherSetSTColor(_miniFinisherInstance, (byte)this.IeSTColorFront, (byte)this.IeSTColorBack);
                TimeSpend(time, "miniFinisherSetSTColor");
                if (ret != 0)
                {
                    Logger.Error("miniFinisherSetSTColor failed: Result={0}", ret.ToString());
                    // AutoClose is raised only around the Close call on the progress dialog and
                    // then reset to false, so it affects only this close.
                    if (null != ieProgressFactory)
                    {
                        ieProgressFactory.AutoClose = true;
                        ieProgressFactory.DialogView.Close();
                        ieProgressFactory.AutoClose = false;
                    }
                    if (null != factory.DialogView)
                    {
                        // The editor dialog is closed only after the user dismisses the error
                        // message, from inside the message callback.
                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            factory.DialogView.Close();
                        }, "riv_page_move_error");
                    }
                    MiniFinisherAsyncResult = false;
                    return false;
                }
                // The media color is set only after the special-toner colors succeed, and its
                // result becomes both the return value and MiniFinisherAsyncResult.
                if (this.SetMediaColor())
                {
                    MiniFinisherAsyncResult = true;
                    return true;
                }
                MiniFinisherAsyncResult = false;
                return false;
            }
            MiniFinisherAsyncResult = true;
            return true;
        }

        /// <summary>
        /// Get SetSTStatus
        /// </summary>
        /// <param name="pageNum">pageNum</param>
        /// <param name="jobType">jobType</param>
        /// <returns>result</returns>
        public int GetSTColor(int pageNum, uint jobType)
        {
            int ret = 0;
            // Returns 0 without querying when the first device does not support special toner.
            if (DeviceInfo.Items[0].SpTonerSupported)
            {
                DateTime time = DateTime.Now;
                XYZ_STOPTION_INFO_T xYZ_STOPTION_INFO_T = new XYZ_STOPTION_INFO_T();
                // The option struct is copied into the model properties whether or not the call
                // succeeded, so on failure the properties reflect whatever the struct holds after
                // the call. Flags map to true only when equal to 1.
                ret = miniFinisherGetSTOption(_miniFinisherInstance, pageNum, (byte)jobType, ref xYZ_STOPTION_INFO_T);
                TimeSpend(time, "miniFinisherGetSTColor");
                this.SpTonerUseMode = (int)xYZ_STOPTION_INFO_T.tonerUseMode;
                this.IsUseSpTonerChecked = xYZ_STOPTION_INFO_T.useSpToner == 1 ? true : false;
                this.IsEmbossChecked = xYZ_STOPTION_INFO_T.emboss == 1 ? true : false;
                this.IsGlossChecked = xYZ_STOPTION_INFO_T.gloss == 1 ? true : false;
                this.IsSpColorFrontOverLay = xYZ_STOPTION_INFO_T.front.overlay == 1 ? true : false;
                this.IsSpTonerSpecifyColorFront = xYZ_STOPTION_INFO_T.front.specifyColor == 1 ? true : false;
                this.SpTonerColorFront = xYZ_STOPTION_INFO_T.front.color;
                this.IsPinkForMagentaFront = xYZ_STOPTION_INFO_T.front.pinkForMagenta == 1 ? true : false;
                this.IsSpColorBackOverLay = xYZ_STOPTION_INFO_T.back.overlay == 1 ? true : false;
                this.IsSpTonerSpecifyColorBack = xYZ_STOPTION_INFO_T.back.specifyColor == 1 ? true : false;
                // A back color of 0 is replaced by 2, the same back value that
                // SetAppSettingSTColor writes; a front color of 0 is kept.
                if (xYZ_STOPTION_INFO_T.back.color == 0)
                {
                    this.SpTonerColorBack = 2;
                }
                else
                {
                    this.SpTonerColorBack = xYZ_STOPTION_INFO_T.back.color;
                }
                this.IsPinkForMagentaBack = xYZ_STOPTION_INFO_T.back.pinkForMagenta == 1 ? true : false;

                // A return of -3001 raises no error dialog, but it is still returned to the caller
                // along with every other non-zero code.
                if (ret != 0 && ret != -3001)
                {
                    Logger.Error("miniFinisherGetSTOption failed: Result={0}", ret.ToString());
                    if (null != ieProgressFactory)
                    {
                        ieProgressFactory.AutoClose = true;
                        ieProgressFactory.DialogView.Close();
                        ieProgressFactory.AutoClose = false;
                    }
                    if (null != factory.DialogView)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            factory.DialogView.Close();
                        }, "serviceCall_error");
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Set SetCMYKTonerStatusIsNotChecked
        /// </summary>
        private void SetCMYKTonerStatusIsNotChecked()
        {
            // Assigns the backing fields directly; used by the single-side special-toner modes to
            // clear all four process colors.
            _isCheckedC = false;
            _isCheckedM = false;
            _isCheckedY = false;
            _isCheckedK = false;
        }

        /// <summary>
        /// Set SetCMYKSTTonerCheckedStatus
        /// </summary>
        public void SetCMYKSTTonerCheckedStatus()
        {
            // The process colors start checked and both special-toner sides unchecked; the mode
            // then decides what changes, and only when IsUseSpTonerChecked is true.
            _isCheckedC = true;
            _isCheckedM = true;
            _isCheckedY = true;
            _isCheckedK = true;
            _isCheckedSTFront = false;
            _isCheckedSTBack = false;
            switch (this.SpTonerUseMode)
            {
                case 0:
                    {
                        if (this.IsUseSpTonerChecked)
                        {
                            _isCheckedSTFront = true;
                            _isCheckedSTBack = true;
                        }
                    }
                    break;
                // Mode 1 checks only the front special toner and clears C, M, Y and K; mode 2 does
                // the same for the back. Modes 0 and any other value check both sides and keep the
                // process colors.
                case 1:
                    {
                        if (this.IsUseSpTonerChecked)
                        {
                            _isCheckedSTFront = true;
                            SetCMYKTonerStatusIsNotChecked();
                        }
                    }
                    break;
                case 2:
                    {
                        if (this.IsUseSpTonerChecked)
                        {
                            _isCheckedSTBack = true;
                            SetCMYKTonerStatusIsNotChecked();
                        }
                    }
                    break;
                default:
                    {
                        if (this.IsUseSpTonerChecked)
                        {
                            _isCheckedSTFront = true;
                            _isCheckedSTBack = true;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Set setIESTColorValue
        /// </summary>
        /// <param name="isShowQuestionMsg">isShowQuestionMsg</param>
        public void SetSpTonerVaule(bool isShowQuestionMsg)
        {
            // When a question message is to be shown, the front color is reset to 0 and
            // IsPageMoveShowMsg is set so later prompts are skipped; otherwise the front color is
            // copied from SpTonerColorFront only for modes 0 or 1 with a specified front color.
            if (isShowQuestionMsg)
            {
                this.IeSTColorFront = 0;
                this.IsPageMoveShowMsg = true;
            }
            else
            {
                if (IsUseSpTonerChecked)
                {
                    //Set FrontColor
                    if (SpTonerUseMode == 0 || SpTonerUseMode == 1)
                    {
                        if (IsSpTonerSpecifyColorFront)
                        {
                            this.IeSTColorFront = (int)this.SpTonerColorFront;
                        }
                    }
                }
            }
            //Set BackColor
            if (IsUseSpTonerChecked)
            {
                if (SpTonerUseMode == 0 || SpTonerUseMode == 2)
                {
                    if (this.IsSpTonerSpecifyColorBack)
                    {
                        this.IeSTColorBack = (int)this.SpTonerColorBack;
                    }
                }
            }
        }

        /// <summary>
        /// edit option set value when user select application report
        /// </summary>
        public void SetAppSettingSTColor()
        {
            // Writes to the shared InspectionCommon instance, not to this model, using 0 for the
            // front and 2 for the back.
            InspectionCommon.Current.IESpTonerColorFront = 0;
            InspectionCommon.Current.IESpTonerColorBack = 2;
        }

        /// <summary>
        /// Get QuestionMsg
        /// </summary>
        /// <param name="questionMsgContent">questionMsgContent</param>
        /// <param name="isLoad">isLoad</param>
        /// <returns>result</returns>
        public QuestionMsg_RESULT GetQuestionMsg(ref string questionMsgContent, bool isLoad)
        {
            QuestionMsg_RESULT result = QuestionMsg_RESULT.QuestionMsg_NOT_SHOW;
            // A prompt is possible only when the first device supports special toner and reports
            // at least one ink usage, since the last ink entry is indexed below.
            if (DeviceInfo.Items[0].SpTonerSupported && DeviceInfo.Items[0].InkUsages.Count > 0)
            {
                Logger.Info("*****isLoad = {0}, JobType = {1}, IsPageMoveShowMsg ={2}, IeSTColorFront = {3}",isLoad,JobType,IsPageMoveShowMsg,IeSTColorFront);
                // On load the checks always run. Otherwise they run only for page jobs that have
                // not yet shown the page-move prompt and whose front color is non-zero.
                if (isLoad == true || (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PAGE && IsPageMoveShowMsg == false && IeSTColorFront != 0))
                {
                    if (DeviceInfo.Items[0].SpTonerSupportedFront)
                    {
                        // Only the last ink usage entry is examined, so the prompt depends on the
                        // color of that entry alone.
                        int colorInkCnt = DeviceInfo.Items[0].InkUsages.Count - 1;
                        if (DeviceInfo.Items[0].InkUsages[colorInkCnt].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.R
                            || DeviceInfo.Items[0].InkUsages[colorInkCnt].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.G
                            || DeviceInfo.Items[0].InkUsages[colorInkCnt].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.B
                            || DeviceInfo.Items[0].InkUsages[colorInkCnt].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.Wh
                            || DeviceInfo.Items[0].InkUsages[colorInkCnt].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.T
                            || DeviceInfo.Items[0].InkUsages[colorInkCnt].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.P)
                        {
                            if (IsUseSpTonerChecked)
                            {
                                if (SpTonerUseMode == 0 || SpTonerUseMode == 1)
                                {
                                    // Emboss is checked first. With emboss checked and a front
                                    // color other than 5 the emboss message wins; with front color
                                    // 5 the emboss case is skipped and gloss may still trigger.
                                    // isLoad selects the load-time or per-page wording.
                                    if (IeSTColorFront != 5 && IsEmbossChecked)
                                    {
                                        if (isLoad)
                                        {
                                            questionMsgContent = IS_EMBOSS_CHECKED_MSG;
                                        }
                                        else
                                        {
                                            questionMsgContent = IS_EMBOSS_CHECKED_MSG_FOR_PAGE;
                                        }

                                        result = QuestionMsg_RESULT.QuestionMsg_SHOW;
                                    }
                                    else if (IsGlossChecked)
                                    {
                                        if (isLoad)
                                        {
                                            questionMsgContent = IS_GLOSS_CHECKED_MSG;
                                        }
                                        else
                                        {
                                            questionMsgContent = IS_GLOSS_CHECKED_MSG_FOR_PAGE;
                                        }

                                        result = QuestionMsg_RESULT.QuestionMsg_SHOW;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// checkpinkForMagenta
        /// </summary>
        /// <param name="isContinue">isContinue</param>
        /// <param name="isLoad">isLoad</param>
        /// <param name="jobType">jobType</param>
        /// <param name="IsPageMoveShowMsg ">IsPageMoveShowMsg</param>
        /// <param name="completed">completed</param>
        public void checkpinkForMagenta(bool isContinue, bool isLoad, CepJobInformationEnum.JOB_INFO_JOB_TYPE jobType, bool IsPageMoveShowMsg, Action<bool> completed)
        {
            // The completed callback is invoked exactly once on every path: false here, or from
            // the answer, or true when no prompt is needed.
            if (!isContinue)
            {
                completed(false);
                return;
            }
            //Is the PinkForMagenta option checked?
            string message = string.Empty;
            // The back check runs first and the front check second, so when both sides need
            // pink-for-magenta the front message is the one shown. Non-page jobs outside load get
            // no message.
            if (IsPinkForMagentaBack && IeSTColorBack != 6)
            {
                if (isLoad)
                {
                    message = IS_PINKBACK_CHECKED_MSG;
                }
                else if (jobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PAGE)
                {
                    message = IS_PINKBACK_CHECKED_FORPAGE_MSG;
                }
            }
            if (IsPinkForMagentaFront && IeSTColorFront != 6)
            {
                if (isLoad)
                {
                    message = IS_PINKFRONT_CHECKED_MSG;
                }
                else if (jobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PAGE)
                {
                    message = IS_PINKFRONT_CHECKED_FORPAGE_MSG;
                }
            }
            // The parameter IsPageMoveShowMsg shadows the property of the same name; the prompt is
            // skipped when the parameter is true, while a Yes answer sets the property through
            // this.
            if (message != string.Empty && !IsPageMoveShowMsg)
            {
                AsyncMessage.ShowMessageQuestion((s, ex) =>
                {
                    if (ex.result == AsyncMessageResult.Yes)
                    {
                        // The conditions are rechecked inside the callback, and only sides still
                        // flagged and not already 6 are set to 6.
                        if (IsPinkForMagentaBack && IeSTColorBack != 6)
                        {
                            IeSTColorBack = 6;
                        }
                        if (IsPinkForMagentaFront && IeSTColorFront != 6)
                        {
                            IeSTColorFront = 6;
                        }
                        this.IsPageMoveShowMsg = true;
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                }, 12, message);
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// Copy User adjet temp name 
        /// </summary>
        /// <param name="sourceFileName">sourceFileName</param>
        /// <param name="destFileName">destFileName</param>
        /// <returns>result</returns>
        public bool RevertTempName(string sourceFileName, string destFileName, string fileType = "UAC")
        {
            bool copyFileResult = false;
            // SetProfileName runs outside the try block, so an exception while building the source
            // path reaches the caller rather than returning false.
            string sourceFilePath = SetProfileName(sourceFileName, fileType);
            try
            {
                // A missing source file is logged as an error but still reported as success, so
                // callers proceed as if the revert happened.
                if (File.Exists(sourceFilePath) == false)
                {
                    Logger.Error("Temp file not found in RevertTempName");
                    copyFileResult = true;
                    return copyFileResult;
                }
                string destFilePath = SetProfileName(destFileName, fileType);
                // Copy with overwrite followed by deleting the source acts as a move that replaces
                // any existing destination. If the delete fails after the copy, the method returns
                // false even though the destination was already written.
                File.Copy(sourceFilePath, destFilePath, true);
                Logger.Debug("Copy success.");
                Logger.Debug("sourceFilePath = {0}", sourceFilePath);
                Logger.Debug("destFilePath = {0}", destFilePath);
                File.Delete(sourceFilePath);
                Logger.Debug("Delete success.");
                copyFileResult = true;
            }
            catch
            {
                Logger.Error("Revert user adjust temp name error");
                copyFileResult = false;
            }
            return copyFileResult;
        }

        /// <summary>
        /// Update IEStatus
        /// </summary>
        /// <param name="progressStatus">progressStatus</param>
        private int SetIeStatus(int progressStatus)
        {
            // Any status other than STEPS_FINISHED is reported as 1; only a finished state passes
            // the given value through.
            if (this.ProgressStatus != STEPS_FINISHED)
            {
                progressStatus = 1;
            }
            return progressStatus;
        }

        /// <summary>
        /// Get page imageTrcAdjust txt tempName
        /// </summary>
        /// <param name="dict">dict</param>
        public void GetUserTrcTempName(PropDict dict)
        {
            // Each name is updated only when its key is present, so a missing key keeps the value
            // from an earlier call.
            if (dict.Contains("ImgOutFileName"))
            {
                usertrcImgTempName = dict.Get<string>("ImgOutFileName");
            }

            if (dict.Contains("TextOutFileName"))
            {
                usertrcTxtTempName = dict.Get<string>("TextOutFileName");
            }

        }

        /// <summary>
        /// Copy Img and txt User adjet temp name
        /// </summary>
        /// <param name="imgUacRscName">imgUacRscName</param>
        /// <param name="textUacRscName">textUacRscName</param>
        /// <returns>result</returns>
        public bool RevertImgTxtUserTrcTempName(string imgUacRscName, string textUacRscName)
        {
            // With no pending temp names there is nothing to revert and the result is true.
            if (this.usertrcImgTempName.Equals(string.Empty) && this.usertrcTxtTempName.Equals(string.Empty))
            {
                return true;
            }
            // The image file is handled before the text file. A pending temp name with an empty
            // target resource name counts as failure, and a failure returns at once with the temp
            // name still set.
            if (!this.usertrcImgTempName.Equals(string.Empty))
            {
                if (!imgUacRscName.Equals(string.Empty))
                {
                    if (!RevertTempName(this.usertrcImgTempName, imgUacRscName))
                    {
                        Logger.Error("Revert img useradjust temp name failed in the UpdatePageAdustmentInfo");
                        return false;
                    }
                }
                else
                {
                    Logger.Error("Revert img useradjust temp name failed in the UpdatePageAdustmentInfo");
                    return false;
                }
                // The image temp name is cleared once its file is reverted, so a later retry after
                // a text failure skips the image step.
                this.usertrcImgTempName = string.Empty;
            }
            if (!this.usertrcTxtTempName.Equals(string.Empty))
            {
                if (!textUacRscName.Equals(string.Empty))
                {
                    if (!RevertTempName(this.usertrcTxtTempName, textUacRscName))
                    {
                        Logger.Error("Revert txt useradjust temp name failed in the UpdatePageAdustmentInfo");
                        return false;
                    }
                }
                else
                {
                    Logger.Error("Revert txt useradjust temp name failed in the UpdatePageAdustmentInfo");
                    return false;
                }
                this.usertrcTxtTempName = string.Empty;
            }
            Logger.Debug("RevertTempName success");
            return true;
        }

        /// <summary>
        /// SetMediaColor
        /// </summary>
        /// <returns>result</returns>
        public bool SetMediaColor()
        {
            int ret = 0;

            // The media is sent as color type 0 with white (255, 255, 255) by default, switching
            // to black (0, 0, 0) when special toner is in use and either side's color value is 4.
            int colorType = 0;
            int red = 255;
            int green = 255;
            int blue = 255;
            if (IsUseSpTonerChecked && (IeSTColorFront == 4 || IeSTColorBack == 4))
            {
                red = 0;
                green = 0;
                blue = 0;
            }
            DateTime time = DateTime.Now;
            ret = miniFinisherSetMediaColor(_miniFinisherInstance, (byte)colorType, (byte)red, (byte)green, (byte)blue);
            TimeSpend(time, "miniFinisherSetMediaColor");
            if (ret != 0)
            {
                Logger.Error("miniFinisherSetMediaColor failed: Result={0}", ret.ToString());
                if (null != ieProgressFactory)
                {
                    ieProgressFactory.AutoClose = true;
                    ieProgressFactory.DialogView.Close();
                    ieProgressFactory.AutoClose = false;
                }
                if (null != factory.DialogView)
                {
                    // Unlike SetSTColor, the error text comes from GetErrorMessage for the
                    // returned code.
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        factory.DialogView.Close();
                    }, GetErrorMessage(ret));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// InspectionEditorViewWindowClose
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public void InspectionEditorViewWindowClose(object sender, EventArgs e)
        {
            // The flag makes the handler run once even if the close event fires again; it is set
            // before the teardown starts.
            if (_closeFlag)
            {
                return;
            }
            else
            {
                _closeFlag = true;
            }
            // When FinalizeMiniFinisher succeeds, EndJob and the handler removal wait until the
            // data-file deletion calls back; otherwise they run at once with no deletion.
            if (FinalizeMiniFinisher())
            {
                //Delete datafile
                DeleteInspectionEditorDataFile(completed =>
                {
                    this.EndJob();
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                });
            }
            else
            {
                this.EndJob();
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
            }
        }
    }
}
