/*
 * Builds and refreshes the rows of the colour-adjustment list for measurement points, using the
 * native mini-finisher functions that share _miniFinisherInstance together with JobId and JobType.
 * GetImageFromAnchor asks the native side for a preview image at the UAC anchor point and passes
 * the returned memory on for display. The three Update methods each replace the row group for one
 * point: a header row followed by one density row per ink. UpdateCorrectedColorInfo works on a
 * copy of AllColorAdjustmentData, while the other two edit ColorAdjustmentData and
 * _hidenColorAdjustmentItemList in place, so an expanded or collapsed point keeps its state. When
 * a native call or pixel read fails, the methods show an asynchronous error whose callback closes
 * the dialog view, and the Update methods then return false.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using Microsoft.Win32;
using static VELDEVAN.Services.CepJobInformationEnum;
using static VELDEVAN.ResourceManager.Job.InspectionEquipment.InspectionEditorFactory;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
using System.Runtime.CompilerServices;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        #region 【GetImageFromAnchor】

        /// <summary>
        /// Fetches the preview image at the current anchor point. There is no return value; success
        /// or failure is shown only through the preview and the error message.
        /// </summary>
        public void GetImageFromAnchor()
        {
            Logger.Info("***** start GetImageFromAnchor()");

            int retCode = 0;
            //Data
            UInt32 size = 0;
            // GetUacAnchorPointData fills the anchor struct by ref, so it must run before the
            // native call reads it.
            XYZ_IEMINIFINISHER_ANCHOR_T inUacAnchorPoint = new XYZ_IEMINIFINISHER_ANCHOR_T();
            GetUacAnchorPointData(ref inUacAnchorPoint);

            // The stored brightness adjustment is shifted by 5 before it is passed, so an
            // adjustment of -3 is sent as 2 and an adjustment of 0 is sent as 5.
            int brightnessNum = _brightnessAdjustment + 5;
            // InColor and InTag are copied into locals because the native call takes them by ref.
            // Any value it writes back stays in the local and never reaches the properties.
            UInt32 inColor = this.InColor;
            UInt32 inTag = this.InTag;
            IntPtr dataMemory = IntPtr.Zero;
            int imgWidth = 0;
            int imgHeight = 0;

            Logger.Debug("miniFinisherGetImageFromAnchor begin");
            var tBegin = DateTime.Now;
            // Size, data pointer, width and height are out values from the native side, and they
            // mean something only when retCode is 0.
            retCode = miniFinisherGetImageFromAnchor(_miniFinisherInstance, ref inColor, ref inTag, ref inUacAnchorPoint, ref brightnessNum,
                out size, out dataMemory, out imgWidth, out imgHeight);
            // TimeSpend gets the start time and the call name so that the native call can be
            // timed.
            TimeSpend(tBegin, "miniFinisherGetImageFromAnchor");

            if (retCode == 0)
            {
                Logger.Debug("miniFinisherGetImageFromAnchor end, ret={0}", retCode);
                // The native call succeeded but the image could not be turned into a preview. The
                // error text therefore comes from CreateImageResult and not from retCode.
                if (!CheckImageMemorySetPreView(size, tBegin, dataMemory, imgWidth, imgHeight, true))
                {

                    // The delegate runs when the message is handled and closes the dialog view
                    // only if one still exists.
                    AsyncMessage.ShowErrorMessage(delegate (object sendr, AsyncMessageNotifyEventArgs ex)
                    {
                        if (this.factory.DialogView != null)
                        {
                            this.factory.DialogView.Close();
                        }
                    }, GetErrorMessage(CreateImageResult));
                }
            }
            else
            {
                // On a non-zero result the native code itself is turned into the user-facing
                // message, and the dialog closes from the callback.
                Logger.Error("miniFinisherGetImageFromAnchor failed: Result={0}", retCode.ToString());

                AsyncMessage.ShowErrorMessage(delegate (object sendr, AsyncMessageNotifyEventArgs ex)
                {
                    this.factory.DialogView.Close();
                }, GetErrorMessage(retCode));
            }

            Logger.Info("***** end GetImageFromAnchor()");
        }

        #endregion

        #region 【根据选取点、补正数据，创建颜色补正表】

        /// <summary>
        /// Rebuilds the five rows for one point from a fresh pixel read at registerPoint, with the
        /// correction computed from the photo or text profile that cType selects. All edits happen
        /// on a copy, so AllColorAdjustmentData changes only when every step has succeeded.
        /// </summary>
        public Boolean UpdateCorrectedColorInfo(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem, int cType)
        {
            String pageName = updateDataItem.Page;

            // Each point takes five rows, a header followed by C, M, Y and K. PointNum 3 therefore
            // defaults to index 10, and that default is used only when no existing row for the
            // point is found below.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // A working copy is built so the shared collection stays untouched until the end.
            ObservableCollection<ColorAdjustmentItemModel> ColorData = new ObservableCollection<ColorAdjustmentItemModel>();


            AllColorAdjustmentData.ToList().ForEach(cd =>
            {
                ColorData.Add(cd);
            });

            // The loop iterates a ToList snapshot, so removing from ColorData inside it is
            // allowed. IndexOf is read at each removal, and every removal shifts the next row into
            // the same slot, so a contiguous group at 10..14 leaves the index at 10.
            ColorData.ToList().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorData.IndexOf(cad);
                    ColorData.Remove(cad);
                }
            });

            // The new header row has an empty colour name and zeroed applied and unapplied values;
            // the density rows inserted later carry the numbers.
            ColorAdjustmentItemModel tempItemKind = new ColorAdjustmentItemModel(new PropDict());

            tempItemKind.PointNumTreeUrl = DOWN_ARROW;
            tempItemKind.PointNumTreeVisibility = Visibility.Visible;
            tempItemKind.PointNumVisibility = Visibility.Visible;
            tempItemKind.PointNumImgVisibility = Visibility.Visible;
            // pointNo must be a key in _pointNumColorDict. The header takes pointNo, while the old
            // rows were matched by updateDataItem.PointNum.
            tempItemKind.PointNumColor = _pointNumColorDict[pointNo];
            tempItemKind.PointNum = pointNo;
            tempItemKind.PointColorVisibility = Visibility.Collapsed;
            // The header's colour swatch is fully transparent, with alpha 0.
            tempItemKind.PointColorKind = Color.FromArgb(0x00, 0x00, 0x00, 0x00).ToString();
            tempItemKind.PointColorKindName = string.Empty;
            tempItemKind.Unapplied = string.Empty;
            tempItemKind.UnappliedValue = 0;
            tempItemKind.Applied = string.Empty;
            tempItemKind.AppliedValue = 0;

            XYZ_IEMINIFINISHER_COLORINFO inOriginalColorInfo = new XYZ_IEMINIFINISHER_COLORINFO();
            XYZ_IEMINIFINISHER_COLORINFO orgColorInfo = new XYZ_IEMINIFINISHER_COLORINFO();
            XYZ_IEMINIFINISHER_POSITION registerPosition = new XYZ_IEMINIFINISHER_POSITION();
            // Convert.ToUInt32 rounds a double to the nearest integer, with halves going to the
            // even number, so 12.5 becomes 12 and 13.5 becomes 14. A coordinate that rounds below
            // zero throws OverflowException.
            registerPosition.x = Convert.ToUInt32(registerPoint.X);
            registerPosition.y = Convert.ToUInt32(registerPoint.Y);

            // GetPixelInfo fills both colour-info structs for that pixel and returns the attribute
            // text, and a null return means the read failed.
            String tempPixelInfo = GetPixelInfo(registerPosition, ref inOriginalColorInfo, ref orgColorInfo);
            if (tempPixelInfo != null)
            {
                tempItemKind.Attribute = tempPixelInfo;
            }
            else
            {
                // AllColorAdjustmentData has not been touched yet, so returning false here leaves
                // the shared list as it was.
                AsyncMessage.ShowErrorMessage(delegate (object sendr, AsyncMessageNotifyEventArgs ex)
                {
                    if (this.factory.DialogView != null)
                    {
                        this.factory.DialogView.Close();
                    }
                }, "InspectionEquipment_ImageData_Error");
                return false;
            }

            String profileName = string.Empty;
            // A cType of 0 or 2 selects the photo profile and any other value selects the text
            // profile. A non-empty name is then passed through SetProfileName with "UAC", and an
            // empty name is sent as it is.
            if (cType == 0 || cType == 2)
            {
                profileName = CheckPhotoProfileName();
                if (!String.IsNullOrEmpty(profileName))
                {
                    profileName = SetProfileName(profileName, "UAC");
                }
            }
            else
            {
                profileName = CheckTextProfileName();
                if (!String.IsNullOrEmpty(profileName))
                {
                    profileName = SetProfileName(profileName, "UAC");
                }
            }
            // 调整数
            int brightnessNum = 5;
            // The length given is the UTF-8 byte count, not the character count, so a name with
            // non-ASCII characters passes more bytes than characters.
            var convertinString = ConvertStringToSbyte(profileName, Encoding.UTF8.GetBytes(profileName).Length);
            XYZ_IEMINIFINISHER_COLORINFO inCorrctColorInfo = new XYZ_IEMINIFINISHER_COLORINFO();


            var tBegin = DateTime.Now;
            // brightnessNum is fixed at 5 here, which is the value for an adjustment of 0 under
            // the +5 shift used elsewhere. The native call returns the corrected densities in
            // inCorrctColorInfo.
            var ret = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref inOriginalColorInfo, this.JobId, (UInt32)this.JobType,
                convertinString, ref brightnessNum, out inCorrctColorInfo);
            TimeSpend(tBegin, "miniFinisherGetCorrectColorInfo");

            if (ret != 0)
            {
                // A failed correction also returns before the shared collection is replaced.
                AsyncMessage.ShowErrorMessage(delegate (object sendr, AsyncMessageNotifyEventArgs ex)
                {
                    if (this.factory.DialogView != null)
                    {
                        this.factory.DialogView.Close();
                    }
                }, "InspectionEquipment_ImageData_Error");
                return false;
            }

            tempItemKind.UserTrcName = updateDataItem.UserTrcName;
            tempItemKind.Page = pageName;
            tempItemKind.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
            // The header goes in at the found index, and each pre-increment puts the next ink
            // right after the one before. Starting at 10, that gives the header at 10, then C at
            // 11, M at 12, Y at 13 and K at 14.
            ColorData.Insert(colorAdjustmentIndex, tempItemKind);
            // SetPointColorKind receives the corrected density first and the original density
            // second, together with the ink's background colour and kind.
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C],
                inCorrctColorInfo.densityC, inOriginalColorInfo.densityC, tempItemKind.Attribute));
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M],
                inCorrctColorInfo.densityM, inOriginalColorInfo.densityM, tempItemKind.Attribute));
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y],
                inCorrctColorInfo.densityY, inOriginalColorInfo.densityY, tempItemKind.Attribute));
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K],
                inCorrctColorInfo.densityK, inOriginalColorInfo.densityK, tempItemKind.Attribute));
            // The shared collection is cleared and refilled from the working copy only after every
            // step has succeeded.
            AllColorAdjustmentData.Clear();

            ColorData.ToList().ForEach(cad =>
            {
                AllColorAdjustmentData.Add(cad);
            });


            return true;
        }



        /// <summary>
        /// Rebuilds one point's rows from a pixel read at registerPoint, without calling the
        /// correction function. It edits ColorAdjustmentData and _hidenColorAdjustmentItemList
        /// directly and keeps the point expanded or collapsed as it was.
        /// </summary>
        public Boolean UpdateEditPointData(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem)
        {
            Boolean HiddenFlag = false;
            String pageName = updateDataItem.Page;

            // This is the same five-rows-per-point default as above, and the scan below replaces
            // it with the position of the existing rows.
            int colorAdjustmentIndex = ((updateDataItem.PointNum - 1) * 5);

            // The visible rows for the point are removed from a snapshot loop, and the index ends
            // at the first slot the group held.
            ColorAdjustmentData.ToList().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(cad);
                    ColorAdjustmentData.Remove(cad);
                }
            });

            // If any of the point's child rows sit in the hidden list, the point was collapsed.
            // HiddenFlag records this, and those rows are dropped so they can be rebuilt.
            _hidenColorAdjustmentItemList.ToList().ForEach(hcai =>
            {
                if (hcai.PointNum == updateDataItem.PointNum)
                {
                    HiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(hcai);
                }
            });

            ColorAdjustmentItemModel tempItemKind = new ColorAdjustmentItemModel(new PropDict());

            // OrgInfo, build member, brightness and profile name are carried over unchanged so
            // that a later recalculation can reuse them.
            tempItemKind.OrgInfo = updateDataItem.OrgInfo;
            tempItemKind.BuildMemberId = updateDataItem.BuildMemberId;
            tempItemKind.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            tempItemKind.ProfileName = updateDataItem.ProfileName;

            // For an expanded point, the header shows the down arrow and the child rows go into
            // the visible list just after it.
            if (!HiddenFlag)
            {
                tempItemKind.PointNumTreeUrl = DOWN_ARROW;
                tempItemKind.PointNumTreeVisibility = Visibility.Visible;
                tempItemKind.PointNumVisibility = Visibility.Visible;
                tempItemKind.PointNumImgVisibility = Visibility.Visible;
                tempItemKind.PointNumColor = _pointNumColorDict[pointNo];
                tempItemKind.PointNum = pointNo;
                tempItemKind.PointColorVisibility = Visibility.Collapsed;
                tempItemKind.PointColorKind = Color.FromArgb(0x00, 0x00, 0x00, 0x00).ToString();
                tempItemKind.PointColorKindName = string.Empty;
                tempItemKind.Unapplied = string.Empty;
                tempItemKind.UnappliedValue = 0;
                tempItemKind.Applied = string.Empty;
                tempItemKind.AppliedValue = 0;

                // Position is in pixels. GetPixelInfo fills its first struct and then its second,
                // and here the second one (orgColorInfo) is passed first to SetPointColorKind.
                XYZ_IEMINIFINISHER_COLORINFO inOriginalColorInfo = new XYZ_IEMINIFINISHER_COLORINFO();
                XYZ_IEMINIFINISHER_COLORINFO orgColorInfo = new XYZ_IEMINIFINISHER_COLORINFO();
                XYZ_IEMINIFINISHER_POSITION registerPosition = new XYZ_IEMINIFINISHER_POSITION();//单位是 pixel
                registerPosition.x = Convert.ToUInt32(registerPoint.X);
                registerPosition.y = Convert.ToUInt32(registerPoint.Y);

                //CMYK
                String tempPixelInfo = GetPixelInfo(registerPosition, ref inOriginalColorInfo, ref orgColorInfo);
                if (tempPixelInfo != null)
                {
                    tempItemKind.Attribute = tempPixelInfo;
                }
                else
                {
                    // The point's old rows were removed above, so a false return here leaves the
                    // point with no rows in either list.
                    AsyncMessage.ShowErrorMessage(delegate (object sendr, AsyncMessageNotifyEventArgs ex)
                    {
                        if (this.factory.DialogView != null)
                        {
                            this.factory.DialogView.Close();
                        }
                    }, "InspectionEquipment_ImageData_Error");
                    return false;
                }

                tempItemKind.UserTrcName = updateDataItem.UserTrcName;
                tempItemKind.Page = pageName;
                tempItemKind.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // The header is inserted where the old group began.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, tempItemKind);

                // Only the first device entry is checked, so DeviceInfo.Items must hold at least
                // one item. That engine type gets a single K row, which makes the group two rows
                // instead of five.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_AURIGA_COMETS)
                {
                    // This is the same argument order as the four-ink case: orgColorInfo density
                    // first, then inOriginalColorInfo.
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K],
                    orgColorInfo.densityK, inOriginalColorInfo.densityK, tempItemKind.Attribute));
                }
                else
                {
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C],
                    orgColorInfo.densityC, inOriginalColorInfo.densityC, tempItemKind.Attribute));
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M],
                    orgColorInfo.densityM, inOriginalColorInfo.densityM, tempItemKind.Attribute));
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y],
                    orgColorInfo.densityY, inOriginalColorInfo.densityY, tempItemKind.Attribute));
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K],
                    orgColorInfo.densityK, inOriginalColorInfo.densityK, tempItemKind.Attribute));
                }
            }
            else
            {
                // For a collapsed point, the header shows the right arrow and stays in the visible
                // list, while its child rows go to the hidden list.
                tempItemKind.PointNumTreeUrl = RIGHT_ARROW;
                tempItemKind.PointNumTreeVisibility = Visibility.Visible;
                tempItemKind.PointNumVisibility = Visibility.Visible;
                tempItemKind.PointNumImgVisibility = Visibility.Visible;
                tempItemKind.PointNumColor = _pointNumColorDict[pointNo];
                tempItemKind.PointNum = pointNo;
                tempItemKind.PointColorVisibility = Visibility.Collapsed;
                tempItemKind.PointColorKind = Color.FromArgb(0x00, 0x00, 0x00, 0x00).ToString();
                tempItemKind.PointColorKindName = string.Empty;
                tempItemKind.Unapplied = string.Empty;
                tempItemKind.UnappliedValue = 0;
                tempItemKind.Applied = string.Empty;
                tempItemKind.AppliedValue = 0;

                // The ref arguments are swapped compared with the expanded branch, and the
                // SetPointColorKind arguments below are swapped too. The net mapping is the same:
                // the struct GetPixelInfo fills second is passed first.
                XYZ_IEMINIFINISHER_COLORINFO inOriginalColorInfo = new XYZ_IEMINIFINISHER_COLORINFO();
                XYZ_IEMINIFINISHER_COLORINFO orgColorInfo = new XYZ_IEMINIFINISHER_COLORINFO();
                XYZ_IEMINIFINISHER_POSITION registerPosition = new XYZ_IEMINIFINISHER_POSITION();//单位是 pixel
                registerPosition.x = Convert.ToUInt32(registerPoint.X);
                registerPosition.y = Convert.ToUInt32(registerPoint.Y);

                //CMYK
                String tempPixelInfo = GetPixelInfo(registerPosition, ref orgColorInfo, ref inOriginalColorInfo);
                if (tempPixelInfo != null)
                {
                    tempItemKind.Attribute = tempPixelInfo;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(delegate (object sendr, AsyncMessageNotifyEventArgs ex)
                    {
                        if (this.factory.DialogView != null)
                        {
                            this.factory.DialogView.Close();
                        }
                    }, "InspectionEquipment_ImageData_Error");

                    return false;
                }

                tempItemKind.UserTrcName = updateDataItem.UserTrcName;
                tempItemKind.Page = pageName;
                tempItemKind.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // The header is inserted into the visible list, so a collapsed point still shows
                // its header row.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, tempItemKind);

                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_AURIGA_COMETS)
                {
                    // Hidden child rows are appended to the end of the hidden list and are matched
                    // later by PointNum, not by position.
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K],
                    inOriginalColorInfo.densityK, orgColorInfo.densityK, tempItemKind.Attribute));
                }
                else
                {
                    // Four hidden rows are added here in C, M, Y, K order, mirroring the visible
                    // insertion order.
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C],
                    inOriginalColorInfo.densityC, orgColorInfo.densityC, tempItemKind.Attribute));
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M],
                    inOriginalColorInfo.densityM, orgColorInfo.densityM, tempItemKind.Attribute));
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y],
                    inOriginalColorInfo.densityY, orgColorInfo.densityY, tempItemKind.Attribute));
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, tempItemKind.Page, tempItemKind.UserTrcName, tempItemKind.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K],
                    inOriginalColorInfo.densityK, orgColorInfo.densityK, tempItemKind.Attribute));
                }
            }
            // Returns true once the header and all child rows have been placed.
            return true;
        }

        /// <summary>
        /// Rebuilds one point's rows without reading the image. It recomputes corrected densities
        /// from the point's stored OrgInfo, and isUsedToUserTrc switches to the anchor-based native
        /// call. The collapsed or expanded state is kept, as in UpdateEditPointData.
        /// </summary>
        public Boolean UpdateEditPointDataForAllPoint(
            int pointNo,
            Point registerPoint,
            ColorAdjustmentItemModel updateDataItem,
            Boolean isUsedToUserTrc = false)
        {
            Boolean HiddenFlag = false;
            String pageName = updateDataItem.Page;

            // This is the five-rows-per-point default, replaced by the position of any existing
            // visible rows.
            int colorAdjustmentIndex = ((updateDataItem.PointNum - 1) * 5);

            ColorAdjustmentData.ToList().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(cad);
                    ColorAdjustmentData.Remove(cad);
                }
            });

            // A match in the hidden list marks the point as collapsed before its stale hidden rows
            // are removed.
            _hidenColorAdjustmentItemList.ToList().ForEach(hcai =>
            {
                if (hcai.PointNum == updateDataItem.PointNum)
                {
                    HiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(hcai);
                }
            });

            ColorAdjustmentItemModel tempItemKind = new ColorAdjustmentItemModel(new PropDict());

            // OrgInfo is not copied at this point; each branch below assigns it together with
            // Attribute.
            tempItemKind.BuildMemberId = updateDataItem.BuildMemberId;
            tempItemKind.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            tempItemKind.ProfileName = updateDataItem.ProfileName;

            XYZ_IEMINIFINISHER_COLORINFO inCorctColorInfo = new XYZ_IEMINIFINISHER_COLORINFO();

            //originalColorInfo
            XYZ_IEMINIFINISHER_COLORINFO originalColorInfo = new XYZ_IEMINIFINISHER_COLORINFO();
            // The native input is built field by field from the stored OrgInfo, and any other
            // fields of the struct keep their default values.
            originalColorInfo.densityC = updateDataItem.OrgInfo.densityC;
            originalColorInfo.densityST_Back = updateDataItem.OrgInfo.densityST_Back;
            originalColorInfo.densityST_Front = updateDataItem.OrgInfo.densityST_Front;
            originalColorInfo.densityK = updateDataItem.OrgInfo.densityK;
            originalColorInfo.densityM = updateDataItem.OrgInfo.densityM;
            originalColorInfo.densityY = updateDataItem.OrgInfo.densityY;


            // The expanded branch can use either native call, depending on isUsedToUserTrc.
            if (!HiddenFlag)
            {
                tempItemKind.PointNumTreeUrl = DOWN_ARROW;
                tempItemKind.PointNumTreeVisibility = Visibility.Visible;
                tempItemKind.PointNumVisibility = Visibility.Visible;
                tempItemKind.PointNumImgVisibility = Visibility.Visible;
                tempItemKind.PointNumColor = _pointNumColorDict[pointNo];
                tempItemKind.PointNum = pointNo;
                tempItemKind.PointColorVisibility = Visibility.Collapsed;
                tempItemKind.PointColorKind = Color.FromArgb(0x00, 0x00, 0x00, 0x00).ToString();
                tempItemKind.PointColorKindName = string.Empty;
                tempItemKind.Unapplied = string.Empty;
                tempItemKind.UnappliedValue = 0;
                tempItemKind.Applied = string.Empty;
                tempItemKind.AppliedValue = 0;
                tempItemKind.OrgInfo = updateDataItem.OrgInfo;
                tempItemKind.Attribute = updateDataItem.Attribute;
                // The stored adjustment is shifted by 5, so an adjustment of -2 is sent as 3.
                int brightnessNum = updateDataItem.BrightnessAdjustment + 5;
                // The converted profile name is used only by the non-anchor call; the anchor call
                // does not take a profile.
                var convertedSbyte = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.UTF8.GetBytes(updateDataItem.ProfileName).Length);

                int ret = 0;

                // Without the flag, the correction uses the job and profile; with it, the anchor
                // data from GetUacAnchorPointData is used instead of the profile.
                if (isUsedToUserTrc == false)
                {
                    var tBegin = DateTime.Now;
                    ret = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref originalColorInfo, this.JobId, (UInt32)this.JobType,
                        convertedSbyte, ref brightnessNum, out inCorctColorInfo);
                    TimeSpend(tBegin, "miniFinisherGetCorrectColorInfo");
                }
                else
                {
                    //Anchor Point
                    XYZ_IEMINIFINISHER_ANCHOR_T inUacAnchorPoint = new XYZ_IEMINIFINISHER_ANCHOR_T();
                    // Anchor data must be filled before the native call reads it by ref.
                    GetUacAnchorPointData(ref inUacAnchorPoint);

                    var tBegin = DateTime.Now;
                    ret = miniFinisherGetCorrectColorInfoFromAnchor(_miniFinisherInstance,
                        ref originalColorInfo,
                        this.JobId,
                        (UInt32)this.JobType,
                        ref inUacAnchorPoint,
                        ref brightnessNum,
                        out inCorctColorInfo);
                    TimeSpend(tBegin, "miniFinisherGetCorrectColorInfoFromAnchor");
                }

                // Any non-zero result shows the error and returns false. The point's old rows have
                // already been removed by then.
                if (ret != 0)
                {
                    AsyncMessage.ShowErrorMessage(delegate (object sendr, AsyncMessageNotifyEventArgs ex)
                    {
                        this.factory.DialogView.Close();
                    }, "InspectionEquipment_ImageData_Error");
                    return false;
                }

                tempItemKind.UserTrcName = updateDataItem.UserTrcName;
                tempItemKind.Page = pageName;
                tempItemKind.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // The header is inserted first, and the helpers below receive the index by ref to
                // place the child rows after it.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, tempItemKind);

                // Combined jobs use the joint-job insertion helper, and every other job type uses
                // the common one.
                if (this.JobType == JOB_INFO_JOB_TYPE.JOB_TYPE_COMBINEDJOB)
                {
                    InsertPointForJointJob(pointNo, updateDataItem, ref colorAdjustmentIndex, tempItemKind, ref inCorctColorInfo);
                }
                else
                {
                    InsertPointForCommonJob(pointNo, updateDataItem, ref colorAdjustmentIndex, tempItemKind, ref inCorctColorInfo);
                }
            }
            else
            {
                // The collapsed branch always uses the profile-based call, whatever the value of
                // isUsedToUserTrc.
                tempItemKind.PointNumTreeUrl = RIGHT_ARROW;
                tempItemKind.PointNumTreeVisibility = Visibility.Visible;
                tempItemKind.PointNumVisibility = Visibility.Visible;
                tempItemKind.PointNumImgVisibility = Visibility.Visible;
                tempItemKind.PointNumColor = _pointNumColorDict[pointNo];
                tempItemKind.PointNum = pointNo;
                tempItemKind.PointColorVisibility = Visibility.Collapsed;
                tempItemKind.PointColorKind = Color.FromArgb(0x00, 0x00, 0x00, 0x00).ToString();
                tempItemKind.PointColorKindName = string.Empty;
                tempItemKind.Unapplied = string.Empty;
                tempItemKind.UnappliedValue = 0;
                tempItemKind.Applied = string.Empty;
                tempItemKind.AppliedValue = 0;
                tempItemKind.OrgInfo = updateDataItem.OrgInfo;
                tempItemKind.Attribute = updateDataItem.Attribute;
                int brightnessNum = updateDataItem.BrightnessAdjustment + 5;
                var convertedSbyte = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.UTF8.GetBytes(updateDataItem.ProfileName).Length);

                var tBegin = DateTime.Now;
                var ret = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref originalColorInfo, this.JobId, (UInt32)this.JobType,
                    convertedSbyte, ref brightnessNum, out inCorctColorInfo);
                TimeSpend(tBegin, "miniFinisherGetCorrectColorInfo");

                // A failure here returns false in the same way as the expanded branch, with the
                // old rows already removed.
                if (ret != 0)
                {
                    AsyncMessage.ShowErrorMessage(delegate (object sendr, AsyncMessageNotifyEventArgs ex)
                    {
                        this.factory.DialogView.Close();
                    }, "InspectionEquipment_ImageData_Error");
                    return false;
                }

                tempItemKind.UserTrcName = updateDataItem.UserTrcName;
                tempItemKind.Page = pageName;
                tempItemKind.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // The header stays visible, and the helpers below put the point's child rows into
                // the hidden list.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, tempItemKind);
                if (this.JobType == JOB_INFO_JOB_TYPE.JOB_TYPE_COMBINEDJOB)
                {
                    // Combined jobs use the joint-job hidden helper, which receives the corrected
                    // densities and returns a colour-info value.
                    inCorctColorInfo = InsertPointToHiddenForJointJob(pointNo, updateDataItem, tempItemKind, inCorctColorInfo);
                }
                else
                {
                    inCorctColorInfo = InsertPointToHiddenForCommonJob(pointNo, updateDataItem, tempItemKind, inCorctColorInfo);
                }
            }
            // Reaching this line means the native call succeeded and the header and its child rows
            // were placed.
            return true;
        }

        #endregion

    }
}
