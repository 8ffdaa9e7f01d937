/*
 * Decides which toner buttons start checked, whether a special-toner warning question must be
 * shown, and sets the media color on the mini finisher, returning false and closing dialogs when
 * that native call fails. It also restores user-adjustment temporary files in two steps.
 * GetUserTrcTempName first stores the image and text temporary names from a PropDict in
 * usertrcImgTempName and usertrcTxtTempName. RevertImgTxtUserTrcTempName later copies each one
 * back through RevertTempName and clears each name only after its copy succeeds.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager;
using System.IO;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Raster Image Viewerのビジネスロジック。
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region メソッド

        /// <summary>
        /// CMYKトナーSTトナーボタンのチェック状態を設定
        /// </summary>
        public void SetCMYKSTTonerCheckedStatus()
        {
            // All four CMYK flags are set on and both ST flags off first, so each case only has to
            // switch on what applies; with IsUseSpTonerChecked false every mode ends as CMYK on
            // and both ST off.
            _isCheckedC = true;
            _isCheckedM = true;
            _isCheckedY = true;
            _isCheckedK = true;
            _isCheckedSTFront = false;
            _isCheckedSTBack = false;
            // Mode 0 and the default branch act the same and turn on both sides. Modes 1 and 2
            // turn on only one side and then call SetCMYKTonerStatusIsNotChecked after the CMYK
            // flags were set above. For example, mode 2 with special toner gives front ST off and
            // back ST on.
            switch (SpTonerUseMode)
            {
                //0:SpTonerUse_Duplex_CMYKST
                case 0:
                    if (IsUseSpTonerChecked)
                    {
                        _isCheckedSTFront = true;
                        _isCheckedSTBack = true;
                    }
                    break;
                //1:SpTonerUse_Duplex_FrontST
                case 1:
                    if (IsUseSpTonerChecked)
                    {
                        _isCheckedSTFront = true;
                        SetCMYKTonerStatusIsNotChecked();
                    }
                    break;
                //2:SpTonerUse_Duplex_BackST
                case 2:
                    if (IsUseSpTonerChecked)
                    {
                        _isCheckedSTBack = true;
                        SetCMYKTonerStatusIsNotChecked();
                    }
                    break;
                default:
                    if (IsUseSpTonerChecked)
                    {
                        _isCheckedSTFront = true;
                        _isCheckedSTBack = true;
                    }
                    break;
            }
        }


        /// <summary>
        /// SetAppSettingSTColor
        /// </summary>        
        public void SetAppSettingSTColor()
        {
            // Both stored special-toner colors are overwritten every time, whatever they held
            // before.
            AppSettings.Current.RIVSpTonerColorFront = 0;
            AppSettings.Current.RIVSpTonerColorBack = 2;
        }

        /// <summary>
        /// 質問メッセージ表示判断
        /// </summary>
        public QuestionMsg_RESULT GetQuestionMsg(ref string questionMsgContent, bool isLoad)
        {
            // Stays NOT_SHOW unless the whole nested chain reaches the emboss or gloss branch;
            // otherwise questionMsgContent is left exactly as the caller passed it.
            var returnEnum = QuestionMsg_RESULT.QuestionMsg_NOT_SHOW;
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_PHASER)
            {
                Logger.Info("*****isLoad = {0}, JobType = {1}, IsPageMoveShowMsg ={2}, RivSTColorFront = {3}",
                    isLoad, JobType, IsPageMoveShowMsg, RivSTColorFront);
                // On load the check always goes on. Otherwise it needs a print job,
                // IsPageMoveShowMsg false and a front ST color other than zero.
                if (isLoad || (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PRINT
                    && !IsPageMoveShowMsg && RivSTColorFront != 0L))
                {
                    // Only a device reporting exactly six ink usages is checked, and only the
                    // sixth entry (index 5) is compared against the three toner colors.
                    if (DeviceInfo.Items[0].InkUsages.Count == 6)
                    {
                        if (DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_UVTONER
                            || DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_VTONER
                            || DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IOT_COL_WTONER)
                        {
                            if (IsUseSpTonerChecked)
                            {
                                if (SpTonerUseMode == 0 || SpTonerUseMode == 1)
                                {
                                    // Emboss is tested before gloss, so when both are checked the
                                    // emboss message is the one returned.
                                    if (IsEmbossChecked)
                                    {
                                        questionMsgContent = IS_EMBOSS_CHECKED_MSG;
                                        returnEnum = QuestionMsg_RESULT.QuestionMsg_SHOW;
                                    }
                                    else if (IsGlossChecked)
                                    {
                                        questionMsgContent = IS_GLOSS_CHECKED_MSG;
                                        returnEnum = QuestionMsg_RESULT.QuestionMsg_SHOW;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return returnEnum;
        }

        /// <summary>
        /// 回復テンポラリファイル
        /// </summary>
        public bool RevertTempName(string sourceFileName, string destFileName, string fileType = "UAC")
        {
            var result = false;
            // The source path is built outside the try block, so an exception from SetProfileName
            // reaches the caller instead of becoming a false result.
            var sourceFilePath = SetProfileName(sourceFileName, fileType);
            try
            {
                if (!File.Exists(sourceFilePath))
                {
                    Logger.Error("Temp file not found in RevertTempName");
                    // A missing temporary file is logged but still counts as success, so callers
                    // go on as if there were nothing to restore.
                    result = true;
                }
                else
                {
                    var destFilePath = SetProfileName(destFileName, fileType);
                    // The destination is overwritten, and the source is deleted only after the
                    // copy returns. If the delete throws, the destination has already been
                    // replaced but the method returns false.
                    File.Copy(sourceFilePath, destFilePath, true);
                    Logger.Debug("Copy success.");
                    Logger.Debug("sourceFilePath = {0}", sourceFilePath);
                    Logger.Debug("destFilePath = {0}", destFilePath);
                    File.Delete(sourceFilePath);
                    Logger.Debug("Delete success.");
                    result = true;
                }
            }
            catch
            {
                Logger.Error("Revert user adjust temp name error");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// ProgressStatusを設定処理
        /// </summary>
        private int SetRivStatus(int progressStatus)
        {
            // Any ProgressStatus other than 2 forces the result to 1. When it is 2 the argument
            // passes through unchanged, e.g. ProgressStatus 2 with argument 5 returns 5.
            if (ProgressStatus != 2)
            {
                progressStatus = 1;
            }
            return progressStatus;
        }

        /// <summary>
        /// for RevertTemp
        /// </summary>
        public void GetUserTrcTempName(PropDict dict)
        {
            // Only keys that are present replace the stored names; a missing key keeps whatever
            // name was stored before.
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
        /// for RevertTemp
        /// </summary>
        public bool RevertImgTxtUserTrcTempName(string imgUacRscName, string textUacRscName)
        {
            // With both names empty there is nothing to restore, so this counts as success.
            if (usertrcImgTempName.Equals(string.Empty)
                && usertrcTxtTempName.Equals(string.Empty))
            {
                return true;
            }
            // The image name is handled before the text name, and a failure here returns before
            // the text file is tried. An empty target resource name is treated as a failure too.
            if (!usertrcImgTempName.Equals(string.Empty))
            {
                if (!imgUacRscName.Equals(string.Empty))
                {
                    if (!RevertTempName(usertrcImgTempName, imgUacRscName, "UAC"))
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
                // The name is cleared only after a successful copy, so a failed run keeps it and a
                // later call can try again.
                usertrcImgTempName = string.Empty;
            }
            if (!usertrcTxtTempName.Equals(string.Empty))
            {
                if (!textUacRscName.Equals(string.Empty))
                {
                    if (!RevertTempName(usertrcTxtTempName, textUacRscName, "UAC"))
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
                usertrcTxtTempName = string.Empty;
            }
            Logger.Debug("RevertTempName success");
            return true;
        }

        /// <summary>
        ///  SetMediaColor
        /// </summary>
        public bool SetMediaColor()
        {
            // The default media color is opaque white (255,255,255 with transparent 0). It becomes
            // black only when special toner is in use and either the front or the back ST color is
            // 4.
            var ret = 0;
            var transparent = 0;
            var colorR = 255;
            var colorG = 255;
            var colorB = 255;
            if (IsUseSpTonerChecked)
            {
                if (RivSTColorFront == 4
                    || RivSTColorBack == 4)
                {
                    colorR = 0;
                    colorG = 0;
                    colorB = 0;
                }
            }
            var startTime = DateTime.Now;
            ret = miniFinisherSetMediaColor(_miniFinisherInstance, (byte)transparent, (byte)colorR, (byte)colorG, (byte)colorB);
            // Slot 7 of _miniFinisherCompletedTimeList keeps the longest time this call has taken
            // so far, measured from startTime.
            int compTime = TimeSpend(startTime, "miniFinisherSetMediaColor");
            if (_miniFinisherCompletedTimeList[7] < compTime)
            {
                _miniFinisherCompletedTimeList[7] = compTime;
            }
            if (ret != 0)
            {
                Logger.Error("miniFinisherSetMediaColor failed: Result={0}", ret.ToString());
                // AutoClose is set to true only around Close and then back to false, so the
                // progress dialog can be closed here without leaving that setting on.
                if (rivProgressFactory != null)
                {
                    rivProgressFactory.AutoClose = true;
                    rivProgressFactory.DialogView.Close();
                    rivProgressFactory.AutoClose = false;
                }
                if (factory.DialogView != null)
                {
                    // The error text comes from the native result code. The callback closes the
                    // main dialog once the message is dismissed, and no message is shown when the
                    // dialog view is null.
                    AsyncMessage.ShowErrorMessage((sender, e) => { factory.DialogView.Close(); }, GetErrorMessage(ret));
                }
                return false;
            }
            return true;
        }
        
        #endregion

        #region private static 定数フィールド

        // サーバー用PC相対パス
        private static string SERVERPC_BASEDIR_PATH = @"\RasterImageViewer_" + SystemConfiguration.Current.ClientUniqueID;
        /// <summary>
        /// Static fields start up in the order they are written, so SERVERPC_BASEDIR_PATH must stay
        /// above this line. If it moved below, this path would be built before it was set and would
        /// not include the client folder.
        /// </summary>
        public static string LOCAL_RIV_PATH = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + SERVERPC_BASEDIR_PATH;
        // SERVICE版
        public static string SERVICE_RIV_PATH = @"\tmp0\UI\ServiceTemp\" + SystemConfiguration.Current.ClientUniqueID + @"\";
        #endregion
    }
}
