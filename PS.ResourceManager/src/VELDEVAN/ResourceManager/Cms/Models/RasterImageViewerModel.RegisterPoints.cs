/*
 * Builds the raster image viewer's preview and its color-adjustment rows by calling the
 * miniFinisher native functions. The two image methods read the UAC anchor data and call a native
 * image routine with an offset brightness. They hand the returned image memory to the preview, and
 * on failure they show an error message that closes the dialog. The three update methods rebuild
 * one registered point's block of rows: a header row followed by per-ink density rows, taken from
 * the pixel at the chosen position. UpdateRegisterPointData and UpdateCorrectedColorInfo build a
 * copy of AllColorAdjustmentData and write it back only on success, while UpdateEditPointData
 * edits ColorAdjustmentData and the hidden-row list in place.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// ラスタ画像ビューアのモデルです。
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// テキスト用アンカーポイントから画像を取得します。
        /// </summary>
        public void GetImageFromTextAnchor()
        {
            Logger.Info("***** start GetImageFromTextAnchor()");

            var anchorPoint = default(XYZ_RIVMINIFINISHER_ANCHOR_T);
            // The anchor struct starts zeroed and is filled here, before the native call receives
            // it by reference.
            GetUacAnchorPointData(ref anchorPoint);
            // The stored adjustment is passed with an offset of 5, so an adjustment of -2 is sent
            // as 3 and 0 as 5.
            int brightness = _brightnessAdjustment + 5;
            uint color = InColor;
            uint tag = InTag;
            uint imageSize;
            IntPtr imageMemory;
            int imageWidth;
            int imageHeight;

            // This method takes its profile name from CheckPhotoProfileName. The name gets the
            // "UAC" treatment only when it is non-empty, and an empty name still goes on to the
            // conversion below.
            string profileName = CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(profileName))
            {
                profileName = SetProfileName(profileName, "UAC");
            }

            Logger.Debug("miniFinisherGetImageFromTextAnchor begin");
            DateTime startTime = DateTime.Now;
            // The length argument is the UTF-8 byte count, not the character count: "abc" gives 3,
            // but a single "あ" gives 3 on its own, so multibyte names produce longer buffers.
            sbyte[] profilePath = ConvertStringToSbyte(profileName, Encoding.UTF8.GetBytes(profileName).Length);
            // A non-zero return means failure. The out parameters are only used after the result
            // check below.
            int result = miniFinisherGetImageFromTextAnchor(_miniFinisherInstance, ref color, ref tag, profilePath,
                ref anchorPoint, ref brightness, out imageSize, out imageMemory, out imageWidth, out imageHeight);
            // Logs the time elapsed since startTime for this native call.
            TimeSpend(startTime, "miniFinisherGetImageFromTextAnchor");

            if (result != 0)
            {
                Logger.Error("miniFinisherGetImageFromTextAnchor failed: Result={0}", result.ToString());
                // The error text is looked up from the native result code, and closing the message
                // closes the whole dialog, so a failed image fetch ends the viewer session.
                AsyncMessage.ShowErrorMessage((sender, args) =>
                {
                    factory.DialogView.Close();
                }, GetErrorMessage(result));
                return;
            }

            Logger.Debug("miniFinisherGetImageFromTextAnchor end, ret={0}", result);
            // The last two flags are passed as true and false, the same pair GetImageFromAnchor
            // uses. A false return means the preview could not be set, and the reason is then read
            // from CreateImageResult.
            if (!CheckImageMemorySetPreView(imageSize, startTime, imageMemory, imageWidth, imageHeight, true, false))
            {
                ShowCreateImageError();
            }
        }

        /// <summary>
        /// アンカーポイントから画像を取得します。
        /// </summary>
        public void GetImageFromAnchor()
        {
            Logger.Info("***** start GetImageFromAnchor()");

            var anchorPoint = default(XYZ_RIVMINIFINISHER_ANCHOR_T);
            GetUacAnchorPointData(ref anchorPoint);
            // Uses the same +5 brightness offset as GetImageFromTextAnchor.
            int brightness = _brightnessAdjustment + 5;
            uint color = InColor;
            uint tag = InTag;
            uint imageSize;
            IntPtr imageMemory;
            int imageWidth;
            int imageHeight;

            Logger.Debug("miniFinisherGetImageFromAnchor begin");
            DateTime startTime = DateTime.Now;
            // Unlike the text-anchor variant, no profile path is sent, and only the anchor data
            // identifies how the image is made.
            int result = miniFinisherGetImageFromAnchor(_miniFinisherInstance, ref color, ref tag, ref anchorPoint,
                ref brightness, out imageSize, out imageMemory, out imageWidth, out imageHeight);
            TimeSpend(startTime, "miniFinisherGetImageFromAnchor");

            // The success and failure branches are the reverse of GetImageFromTextAnchor's early
            // return, but they have the same effect. The end log below is written on both paths.
            if (result == 0)
            {
                Logger.Debug("miniFinisherGetImageFromAnchor end, ret={0}", result);
                if (!CheckImageMemorySetPreView(imageSize, startTime, imageMemory, imageWidth, imageHeight, true, false))
                {
                    ShowCreateImageError();
                }
            }
            else
            {
                Logger.Error("miniFinisherGetImageFromAnchor failed: Result={0}", result.ToString());
                // Closing the error message closes the dialog without a null check on DialogView.
                AsyncMessage.ShowErrorMessage((sender, args) =>
                {
                    factory.DialogView.Close();
                }, GetErrorMessage(result));
            }

            Logger.Info("***** end GetImageFromAnchor()");
        }

        /// <summary>
        /// 登録ポイントのデータを更新します。
        /// </summary>
        /// <param name="pointNo">ポイント番号</param>
        /// <param name="registerPoint">選択位置</param>
        /// <param name="updateDataItem">更新対象</param>
        public void UpdateRegisterPointData(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem)
        {
            // Page is read before any rows are removed, so it still reflects the item being
            // replaced.
            string page = updateDataItem.Page;
            // Fallback insertion point when no existing row has this point number: each point
            // takes five rows, so point 3 starts at index 10. It is overwritten as soon as a
            // matching row is found.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // Works on a copy, so AllColorAdjustmentData is left untouched if any later step
            // returns early.
            var colorData = new ObservableCollection<ColorAdjustmentItemModel>(AllColorAdjustmentData.ToList());
            // Iterates a snapshot because rows are removed during the loop. When a point's rows
            // are contiguous, each removal finds the same index, so the index ends where the block
            // began.
            foreach (var item in colorData.ToList())
            {
                if (item.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = colorData.IndexOf(item);
                    colorData.Remove(item);
                }
            }

            // The new header row always uses UP_ARROW, meaning the rebuilt point is shown
            // expanded.
            ColorAdjustmentItemModel pointItem = CreatePointItem(pointNo, UP_ARROW);

            var originalColorInfo = default(XYZ_RIVMINIFINISHER_COLORINFO);
            var pixelColorInfo = default(XYZ_RIVMINIFINISHER_COLORINFO);
            var position = default(XYZ_RIVMINIFINISHER_POSITION);
            // Convert.ToUInt32 rounds to the nearest integer with ties to even (10.5 gives 10,
            // 11.5 gives 12). It throws OverflowException for a coordinate below -0.5.
            position.x = Convert.ToUInt32(registerPoint.X);
            position.y = Convert.ToUInt32(registerPoint.Y);
            // Fills the original and pixel color structs for that position and returns the
            // attribute text. A null return is the failure signal.
            string attribute = GetPixelInfo(position, ref originalColorInfo, ref pixelColorInfo);
            if (attribute == null)
            {
                // The error path returns before AllColorAdjustmentData is touched, because only
                // the copy has been changed so far.
                AsyncMessage.ShowErrorMessage((sender, args) =>
                {
                    if (factory.DialogView != null)
                    {
                        factory.DialogView.Close();
                    }
                }, "RasterImageViewer_ImageData_Error");
                return;
            }
            pointItem.Attribute = attribute;

            // The correction here uses a fixed brightness of 5, not _brightnessAdjustment + 5 as
            // in the image methods.
            int brightness = 5;
            var anchorPoint = default(XYZ_RIVMINIFINISHER_ANCHOR_T);
            GetUacAnchorPointData(ref anchorPoint);
            DateTime startTime = DateTime.Now;
            XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo;
            // The corrected color comes from the anchor data, not from a profile. This is the
            // difference from UpdateCorrectedColorInfo.
            int result = miniFinisherGetCorrectColorInfoFromAnchor(_miniFinisherInstance, ref originalColorInfo, JobId,
                (uint)JobType, ref anchorPoint, ref brightness, out correctedColorInfo);
            TimeSpend(startTime, "miniFinisherGetCorrectColorInfoFromAnchor");
            if (result != 0)
            {
                AsyncMessage.ShowErrorMessage((sender, args) =>
                {
                    factory.DialogView.Close();
                }, "RasterImageViewer_ImageData_Error");
                return;
            }

            pointItem.UserTrcName = updateDataItem.UserTrcName;
            pointItem.Page = page;
            pointItem.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
            // The header goes at the block start, and each pre-increment puts the C, M, Y and K
            // rows directly after it. For a start of 10 that gives rows 10 to 14.
            colorData.Insert(colorAdjustmentIndex, pointItem);
            // Each ink row carries the corrected density as the first value and the original
            // density as the second, along with the header's page, TRC name and page-adjustment
            // flag.
            colorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], correctedColorInfo.densityC, originalColorInfo.densityC, pointItem.Attribute));
            colorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], correctedColorInfo.densityM, originalColorInfo.densityM, pointItem.Attribute));
            colorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], correctedColorInfo.densityY, originalColorInfo.densityY, pointItem.Attribute));
            colorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], correctedColorInfo.densityK, originalColorInfo.densityK, pointItem.Attribute));

            // Clear and Add refill the existing collection instead of replacing it, so anything
            // holding a reference to AllColorAdjustmentData sees the rebuilt rows.
            AllColorAdjustmentData.Clear();
            foreach (var item in colorData.ToList())
            {
                AllColorAdjustmentData.Add(item);
            }
        }

        /// <summary>
        /// 補正後の色情報を更新します。
        /// </summary>
        /// <param name="pointNo">ポイント番号</param>
        /// <param name="registerPoint">選択位置</param>
        /// <param name="updateDataItem">更新対象</param>
        /// <param name="cType">プロファイル種別</param>
        /// <returns>更新に成功した場合true</returns>
        public bool UpdateCorrectedColorInfo(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem, int cType)
        {
            string page = updateDataItem.Page;
            // Same five-rows-per-point fallback as UpdateRegisterPointData.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // As before, changes go to a copy that is written back only after every step succeeds.
            var colorData = new ObservableCollection<ColorAdjustmentItemModel>(AllColorAdjustmentData.ToList());
            foreach (var item in colorData.ToList())
            {
                if (item.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = colorData.IndexOf(item);
                    colorData.Remove(item);
                }
            }

            ColorAdjustmentItemModel pointItem = CreatePointItem(pointNo, UP_ARROW);

            var originalColorInfo = default(XYZ_RIVMINIFINISHER_COLORINFO);
            var pixelColorInfo = default(XYZ_RIVMINIFINISHER_COLORINFO);
            var position = default(XYZ_RIVMINIFINISHER_POSITION);
            position.x = Convert.ToUInt32(registerPoint.X);
            position.y = Convert.ToUInt32(registerPoint.Y);
            string attribute = GetPixelInfo(position, ref originalColorInfo, ref pixelColorInfo);
            if (attribute == null)
            {
                // Shows the generic image-data error and returns false. The source collection is
                // still unchanged at this point.
                ShowImageDataError();
                return false;
            }
            pointItem.Attribute = attribute;

            // cType 0 or 2 selects the photo profile; any other value selects the text profile.
            string profileName = (cType == 0 || cType == 2) ? CheckPhotoProfileName() : CheckTextProfileName();
            if (!string.IsNullOrEmpty(profileName))
            {
                profileName = SetProfileName(profileName, "UAC");
            }

            int brightness = 5;
            // The profile name is converted to a byte buffer by its UTF-8 length even when it is
            // empty and was not given the "UAC" treatment.
            sbyte[] profilePath = ConvertStringToSbyte(profileName, Encoding.UTF8.GetBytes(profileName).Length);
            DateTime startTime = DateTime.Now;
            XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo;
            // Corrects the original color through the chosen profile path instead of the anchor
            // data. Brightness is again fixed at 5.
            int result = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref originalColorInfo, JobId,
                (uint)JobType, profilePath, ref brightness, out correctedColorInfo);
            TimeSpend(startTime, "miniFinisherGetCorrectColorInfo");
            if (result != 0)
            {
                ShowImageDataError();
                return false;
            }

            pointItem.UserTrcName = updateDataItem.UserTrcName;
            pointItem.Page = page;
            pointItem.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
            // Always inserts all four ink rows, whatever the engine type, unlike
            // UpdateEditPointData.
            colorData.Insert(colorAdjustmentIndex, pointItem);
            colorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], correctedColorInfo.densityC, originalColorInfo.densityC, pointItem.Attribute));
            colorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], correctedColorInfo.densityM, originalColorInfo.densityM, pointItem.Attribute));
            colorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], correctedColorInfo.densityY, originalColorInfo.densityY, pointItem.Attribute));
            colorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], correctedColorInfo.densityK, originalColorInfo.densityK, pointItem.Attribute));

            AllColorAdjustmentData.Clear();
            foreach (var item in colorData.ToList())
            {
                AllColorAdjustmentData.Add(item);
            }
            // True is returned only after AllColorAdjustmentData has been refilled.
            return true;
        }

        /// <summary>
        /// 編集したポイントのデータを更新します。
        /// </summary>
        /// <param name="pointNo">ポイント番号</param>
        /// <param name="registerPoint">選択位置</param>
        /// <param name="updateDataItem">更新対象</param>
        /// <returns>更新に成功した場合true</returns>
        public bool UpdateEditPointData(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem)
        {
            bool hiddenFlag = false;
            string page = updateDataItem.Page;
            // Same five-rows-per-point fallback index as the other update methods.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // Rows are removed from the live ColorAdjustmentData and hidden list, not from a copy.
            // If the pixel lookup then fails and returns false, the point has no rows left in
            // either collection.
            foreach (var item in ColorAdjustmentData.ToList())
            {
                if (item.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(item);
                    ColorAdjustmentData.Remove(item);
                }
            }
            // A point whose ink rows sit in the hidden list is treated as collapsed. Those rows
            // are dropped here and the point is rebuilt collapsed.
            foreach (var item in _hidenColorAdjustmentItemList.ToList())
            {
                if (item.PointNum == updateDataItem.PointNum)
                {
                    hiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(item);
                }
            }

            // Built by hand instead of through CreatePointItem so it can keep OrgInfo,
            // BuildMemberId, BrightnessAdjustment and ProfileName from the replaced item.
            var pointItem = new ColorAdjustmentItemModel(new PropDict());
            pointItem.OrgInfo = updateDataItem.OrgInfo;
            pointItem.BuildMemberId = updateDataItem.BuildMemberId;
            pointItem.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            pointItem.ProfileName = updateDataItem.ProfileName;
            // A collapsed point gets DOWN_ARROW and an expanded one gets UP_ARROW, keeping its
            // previous expanded or collapsed state.
            SetPointItemHeader(pointItem, pointNo, hiddenFlag ? DOWN_ARROW : UP_ARROW);

            var originalColorInfo = default(XYZ_RIVMINIFINISHER_COLORINFO);
            var pixelColorInfo = default(XYZ_RIVMINIFINISHER_COLORINFO);
            var position = default(XYZ_RIVMINIFINISHER_POSITION);
            position.x = Convert.ToUInt32(registerPoint.X);
            position.y = Convert.ToUInt32(registerPoint.Y);
            string attribute = GetPixelInfo(position, ref originalColorInfo, ref pixelColorInfo);
            if (attribute == null)
            {
                ShowImageDataError();
                return false;
            }
            pointItem.Attribute = attribute;
            pointItem.UserTrcName = updateDataItem.UserTrcName;
            pointItem.Page = page;
            pointItem.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
            // The header row always goes into ColorAdjustmentData, even for a collapsed point, so
            // the point stays listed.
            ColorAdjustmentData.Insert(colorAdjustmentIndex, pointItem);

            // Chooses where the ink rows go: appended to the hidden list for a collapsed point, or
            // inserted after the header for an expanded one.
            Action<ColorAdjustmentItemModel> addColorKindItem;
            if (hiddenFlag)
            {
                addColorKindItem = item => _hidenColorAdjustmentItemList.Add(item);
            }
            else
            {
                // The lambda captures colorAdjustmentIndex, so each call advances the shared
                // index. For a header at 10, the calls insert at 11, 12, 13 and then 14.
                addColorKindItem = item => ColorAdjustmentData.Insert(++colorAdjustmentIndex, item);
            }

            // Only the first device's engine type is checked. A mono engine gets just the K row,
            // and other engines also get C, M and Y.
            if (Framework.Printer.DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO)
            {
                // This method sends the pixel density from GetPixelInfo with the original density,
                // not a native-corrected value.
                addColorKindItem(SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], pixelColorInfo.densityC, originalColorInfo.densityC, pointItem.Attribute));
                addColorKindItem(SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], pixelColorInfo.densityM, originalColorInfo.densityM, pointItem.Attribute));
                addColorKindItem(SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], pixelColorInfo.densityY, originalColorInfo.densityY, pointItem.Attribute));
            }
            addColorKindItem(SetPointColorKind(pointNo, pointItem.Page, pointItem.UserTrcName, pointItem.IsPageAdjustmentChecked,
                _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], pixelColorInfo.densityK, originalColorInfo.densityK, pointItem.Attribute));

            return true;
        }

        /// <summary>
        /// 画像作成失敗時のメッセージを表示します。
        /// </summary>
        private void ShowCreateImageError()
        {
            // A DPI warning result is handled separately: the warning callback closes the dialog
            // only when the check reports false, so the viewer can stay open.
            if (CreateImageResult == Const_RESULT.RESULT_RUN_CREATE_IMAGE_WARNING_ERROR_DPI)
            {
                CheckDPIShowWarning(RIV_STATUS.RIV_START_OPENED_ERROR, checkRet =>
                {
                    if (factory.DialogView != null && !checkRet)
                    {
                        factory.DialogView.Close();
                    }
                });
                return;
            }

            // Any other result shows the message for CreateImageResult, and dismissing it closes
            // the dialog if one exists.
            AsyncMessage.ShowErrorMessage((sender, args) =>
            {
                if (factory.DialogView != null)
                {
                    factory.DialogView.Close();
                }
            }, GetErrorMessage(CreateImageResult));
        }

        /// <summary>
        /// 画像データ取得エラーのメッセージを表示します。
        /// </summary>
        private void ShowImageDataError()
        {
            // Shares one message key for every pixel-lookup or correction failure, and closing the
            // message closes the dialog.
            AsyncMessage.ShowErrorMessage((sender, args) =>
            {
                if (factory.DialogView != null)
                {
                    factory.DialogView.Close();
                }
            }, "RasterImageViewer_ImageData_Error");
        }

        /// <summary>
        /// ポイント行の項目を作成します。
        /// </summary>
        /// <param name="pointNo">ポイント番号</param>
        /// <param name="treeUrl">ツリー画像のURL</param>
        /// <returns>ポイント行の項目</returns>
        private ColorAdjustmentItemModel CreatePointItem(int pointNo, string treeUrl)
        {
            // Starts from an empty property dictionary, so only the header fields set below carry
            // values.
            var pointItem = new ColorAdjustmentItemModel(new PropDict());
            SetPointItemHeader(pointItem, pointNo, treeUrl);
            return pointItem;
        }

        /// <summary>
        /// ポイント行の表示項目を設定します。
        /// </summary>
        /// <param name="pointItem">ポイント行の項目</param>
        /// <param name="pointNo">ポイント番号</param>
        /// <param name="treeUrl">ツリー画像のURL</param>
        private void SetPointItemHeader(ColorAdjustmentItemModel pointItem, int pointNo, string treeUrl)
        {
            // The header row shows the point number, its image and the tree arrow, and hides the
            // color swatch that ink rows use.
            pointItem.PointNumTreeUrl = treeUrl;
            pointItem.PointNumTreeVisibility = Visibility.Visible;
            pointItem.PointNumVisibility = Visibility.Visible;
            pointItem.PointNumImgVisibility = Visibility.Visible;
            // The number color is looked up by point number, so pointNo has to be a key that
            // _pointNumColorDict holds.
            pointItem.PointNumColor = _pointNumColorDict[pointNo];
            pointItem.PointNum = pointNo;
            pointItem.PointColorVisibility = Visibility.Collapsed;
            // A WPF Color with all four channels 0 formats as "#00000000", which is fully
            // transparent.
            pointItem.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
            pointItem.PointColorKindName = string.Empty;
            // The unapplied and applied texts are cleared and their values zeroed, because those
            // columns belong to the ink rows.
            pointItem.Unapplied = string.Empty;
            pointItem.UnappliedValue = 0d;
            pointItem.Applied = string.Empty;
            pointItem.AppliedValue = 0d;
        }
    }
}
