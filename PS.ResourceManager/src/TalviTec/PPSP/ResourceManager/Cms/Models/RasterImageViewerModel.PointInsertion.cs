/*
 * Rebuilds the rows of the point colour-adjustment table for one registered point. It removes that
 * point's old rows, asks the native mini-finisher correction routines for corrected densities, and
 * inserts a header row followed by one child row per ink, either into ColorAdjustmentData or into
 * _hidenColorAdjustmentItemList when the point was collapsed. UpdateEditPointDataForAllPoint
 * chooses the correction call and the job-type branch, the four Insert helpers choose the ink set
 * by engine type, and SetPointColorKind or SetPointColorKindForBuildJob build each child row,
 * scaling densities against 255 through GetDensityToDouble and GetDensityToPercent. The same class
 * also ends the page-info job on the resource service and reports whether the stored trc settings
 * differ from the dialog's current values.
 */
using TalviTec.PPSP.PrintService.Protocol;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Print;
using TalviTec.PPSP.Imaging.Utility;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Imaging.Utility;
using TalviTec.PPSP.ResourceManager.Imaging.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using System.Windows.Input;
using TalviTec.PPSP.Services.Preview;
using TalviTec.PPSP.ResourceManager.Cms.Services;
using System.Diagnostics;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Views;
using System.Linq;
using TalviTec.PPSP.Resource.Proxy;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// update ColorAdjustmentData by register point
        /// </summary>
        /// <param name="pointNo">point number : from 1 to 9</param>
        /// <param name="registerPoint">the register point</param>
        /// <param name="updateDataItem">data to update : ColorAdjustmentItemModel</param>
        /// <param name="isUsedToUserTrc">used to update user trc data</param>
        /// <returns>true : no failure, false : error occured</returns>
        public bool UpdateEditPointDataForAllPoint(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem, bool isUsedToUserTrc = false)
        {
            // Set when the point had rows in the hidden list, meaning it was collapsed. The
            // rebuilt point is then collapsed again, so its expand state survives the update.
            bool hiddenFlag = false;
            // Page is read before any rows are removed. It goes onto the new header row, and each
            // child row then copies it from that header.
            string pageStringBackup = updateDataItem.Page;

            // This is the default slot when the point has no rows yet. It is placed after every
            // visible row that belongs to a lower point number. If old rows
            // exist, the index of the last matching row removed is used instead.
            int colorAdjustmentIndex = ColorAdjustmentData.Count(cad => cad.PointNum < updateDataItem.PointNum);

            // remove old data
            ColorAdjustmentData.ToList().ForEach(cad =>
            {
                // The loop runs over a ToList copy, so removing from ColorAdjustmentData inside
                // the loop does not disturb the enumeration.
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    // Example: point 1 owns indices 0–4 and point 2 owns 5–9, and point 2 is
                    // updated. The default is 5. Each point-2 row is found at index 5 when it is
                    // removed, because the earlier removals shift the rest down, so the index
                    // stays 5 and the new rows take the old place.
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(cad);
                    ColorAdjustmentData.Remove(cad);
                }
            });
            //remove old hidden point
            _hidenColorAdjustmentItemList.ToList().ForEach(hcai =>
            {
                // Matching hidden rows are dropped so that the hidden branch below can append a
                // fresh set without leaving duplicates for this point number.
                if (hcai.PointNum == updateDataItem.PointNum)
                {
                    hiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(hcai);
                }
            });
            


            // The new header row for the point. Its ink child rows are built later from the
            // corrected colour info.
            var pointData = new ColorAdjustmentItemModel(new PropDict());
            pointData.BuildMemberId = updateDataItem.BuildMemberId;
            pointData.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            pointData.ProfileName = updateDataItem.ProfileName;
            // A separate colour-info instance holding the six original densities; this is what
            // both correction calls receive by ref.
            XYZ_RIVMINIFINISHER_COLORINFO _orgColorTmp = new XYZ_RIVMINIFINISHER_COLORINFO();
            _orgColorTmp.densityC = updateDataItem.OrgInfo.densityC;
            _orgColorTmp.densityST_Back = updateDataItem.OrgInfo.densityST_Back;
            _orgColorTmp.densityST_Front = updateDataItem.OrgInfo.densityST_Front;
            _orgColorTmp.densityK = updateDataItem.OrgInfo.densityK;
            _orgColorTmp.densityM = updateDataItem.OrgInfo.densityM;
            _orgColorTmp.densityY = updateDataItem.OrgInfo.densityY;
            if (hiddenFlag == false)
            {
                // Expanded header: down arrow and visible number cells; its child rows go straight
                // into the visible table below it.
                pointData.PointNumTreeUrl = DOWN_ARROW;
                pointData.PointNumTreeVisibility = Visibility.Visible;
                pointData.PointNumVisibility = Visibility.Visible;
                pointData.PointNumImgVisibility = Visibility.Visible;

                // The marker colour for the header comes from _pointNumColorDict, keyed by
                // pointNo.
                pointData.PointNumColor = _pointNumColorDict[pointNo];
                pointData.PointNum = pointNo;

                // A header row carries no ink data: transparent colour kind, empty texts and zero
                // values, which only child rows fill.
                pointData.PointColorVisibility = Visibility.Collapsed;
                pointData.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                pointData.PointColorKindName = string.Empty;
                pointData.Unapplied = string.Empty;
                pointData.UnappliedValue = 0;
                pointData.Applied = string.Empty;
                pointData.AppliedValue = 0;

                pointData.OrgInfo = updateDataItem.OrgInfo;
                pointData.Attribute = updateDataItem.Attribute;

                // The correction routines take brightness with an offset of 5, so an adjustment of
                // -2 is passed as 3 and 0 as 5. AdjustCurrentPageChanged compares brightnessNum
                // with the same offset.
                int correctionNum = updateDataItem.BrightnessAdjustment + 5;
                // The length passed is the UTF-8 byte count, not the character count, so a name
                // with multibyte characters gets one slot per byte.
                sbyte[] inPxTrcName = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.UTF8.GetBytes(updateDataItem.ProfileName).Length);

                XYZ_RIVMINIFINISHER_COLORINFO tmpColor = new XYZ_RIVMINIFINISHER_COLORINFO();
                int Ret = 0;
                // Without a user trc the correction uses the profile name; with one it uses
                // anchor-point data instead, and the profile name is not passed.
                if (!isUsedToUserTrc)
                {
                    // The start time and the routine's name are handed to TimeSpend after the call
                    // returns.
                    DateTime tmp1 = System.DateTime.Now;
                    Ret = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref _orgColorTmp, JobId, (uint)JobType, inPxTrcName, ref correctionNum, out tmpColor);
                    TimeSpend(tmp1, "miniFinisherGetCorrectColorInfo");
                }
                else
                {
                    // GetUacAnchorPointData fills the anchor structure before it is passed to the
                    // correction routine.
                    XYZ_RIVMINIFINISHER_ANCHOR_T uacAnchorData = new XYZ_RIVMINIFINISHER_ANCHOR_T();
                    GetUacAnchorPointData(ref uacAnchorData);

                    DateTime tmp2 = System.DateTime.Now;
                    Ret = miniFinisherGetCorrectColorInfoFromAnchor(_miniFinisherInstance, ref _orgColorTmp, JobId, (uint)JobType, ref uacAnchorData, ref correctionNum, out tmpColor);
                    TimeSpend(tmp2, "miniFinisherGetCorrectColorInfoFromAnchor");
                }

                // A non-zero return code counts as failure. The error message's callback closes
                // the dialog window, and the method returns false. By then the point's old rows
                // have already been removed and no new header has been inserted.
                if (Ret != 0)
                {
                    AsyncMessage.ShowErrorMessage((sender, ex) =>
                    {
                        ((Window)factory.DialogView).Close();
                    }, "RasterImageViewer_ImageData_Error");

                    return false;
                }

                // These fields are set only after a successful correction, right before the header
                // enters the table.
                pointData.UserTrcName = updateDataItem.UserTrcName;
                pointData.Page = pageStringBackup;
                pointData.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // The header goes in at the computed index. The child inserters then advance the
                // same index so that the ink rows follow it directly.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, pointData);

                // Collated-copy jobs use the build-job row builder, which decides whether to show
                // the Applied text from profile name and brightness rather than from the
                // per-attribute edit flags.
                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.COLLATED_COPY)
                {
                    InsertPointForBuildJob(pointNo, updateDataItem, ref colorAdjustmentIndex, pointData, ref tmpColor);
                }
                else
                {
                    InsertPointForCommonJob(pointNo, updateDataItem, ref colorAdjustmentIndex, pointData, ref tmpColor);
                }
            }
            else
            {
                // Collapsed header: right arrow. Its ink rows go to _hidenColorAdjustmentItemList
                // instead of the visible table, while the header itself still enters
                // ColorAdjustmentData.
                pointData.PointNumTreeUrl = RIGHT_ARROW;
                pointData.PointNumTreeVisibility = Visibility.Visible;
                pointData.PointNumVisibility = Visibility.Visible;
                pointData.PointNumImgVisibility = Visibility.Visible;

                pointData.PointNumColor = _pointNumColorDict[pointNo];
                pointData.PointNum = pointNo;

                pointData.PointColorVisibility = Visibility.Collapsed;
                pointData.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                pointData.PointColorKindName = string.Empty;
                pointData.Unapplied = string.Empty;
                pointData.UnappliedValue = 0;
                pointData.Applied = string.Empty;
                pointData.AppliedValue = 0;

                pointData.OrgInfo = updateDataItem.OrgInfo;
                pointData.Attribute = updateDataItem.Attribute;
                // Same brightness offset of 5 and UTF-8 byte length as in the expanded branch.
                int correctionNum = updateDataItem.BrightnessAdjustment + 5;
                sbyte[] inPxTrcName = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.UTF8.GetBytes(updateDataItem.ProfileName).Length);

                XYZ_RIVMINIFINISHER_COLORINFO tmpColor = new XYZ_RIVMINIFINISHER_COLORINFO();
                int Ret = 0;
                if (!isUsedToUserTrc)
                {
                    DateTime tmp6 = System.DateTime.Now;
                    Ret = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref _orgColorTmp, JobId, (uint)JobType, inPxTrcName, ref correctionNum, out tmpColor);
                    TimeSpend(tmp6, "miniFinisherGetCorrectColorInfo");
                }
                else
                {
                    XYZ_RIVMINIFINISHER_ANCHOR_T hiddenUacAnchorData = new XYZ_RIVMINIFINISHER_ANCHOR_T();
                    GetUacAnchorPointData(ref hiddenUacAnchorData);

                    DateTime tmp7 = System.DateTime.Now;
                    Ret = miniFinisherGetCorrectColorInfoFromAnchor(_miniFinisherInstance, ref _orgColorTmp, JobId, (uint)JobType, ref hiddenUacAnchorData, ref correctionNum, out tmpColor);
                    TimeSpend(tmp7, "miniFinisherGetCorrectColorInfoFromAnchor");
                }
                // Same failure handling as the expanded branch: close the dialog through the
                // error-message callback and return false before anything is inserted.
                if (Ret != 0)
                {
                    AsyncMessage.ShowErrorMessage((sender, ex) =>
                    {
                        ((Window)factory.DialogView).Close();
                    }, "RasterImageViewer_ImageData_Error");

                    return false;
                }

                pointData.UserTrcName = updateDataItem.UserTrcName;
                pointData.Page = pageStringBackup;
                pointData.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // Even for a collapsed point the header is inserted into the visible table, so the
                // point stays listed and can be expanded.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, pointData);

                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.COLLATED_COPY)
                {
                    // The hidden inserters return the colour info they were given, unchanged.
                    tmpColor = InsertPointToHiddenForBuildJob(pointNo, updateDataItem, pointData, tmpColor);
                }
                else
                {
                    tmpColor = InsertPointToHiddenForCommonJob(pointNo, updateDataItem, pointData, tmpColor);
                }
            }

            return true;
        }

        /// <summary>
        /// Appends the point's ink rows to the end of the hidden list, not at a table index, using
        /// the common-job row builder. The returned value is the outCorrectedColorInfo argument
        /// itself.
        /// </summary>
        private XYZ_RIVMINIFINISHER_COLORINFO InsertPointToHiddenForCommonJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ColorAdjustmentItemModel colorAdjustmentItemModel, XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            // The engine type of the first device item decides the ink set: this engine type gets
            // only a K row, while every other type gets C, M, Y and K.
            if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.DOCUPRINT_210_157_ART)
            {
                _hidenColorAdjustmentItemList.Add(SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.K],
                    _pointColorKind[ColorKind.K],
                    outCorrectedColorInfo.densityK,
                    updateDataItem.OrgInfo.densityK,
                    colorAdjustmentItemModel.Attribute));
            }
            else
            {
                // Each child row pairs the corrected density from outCorrectedColorInfo (applied)
                // with the original density from updateDataItem.OrgInfo (unapplied) for the same
                // ink.
                _hidenColorAdjustmentItemList.Add(SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.C],
                    _pointColorKind[ColorKind.C],
                    outCorrectedColorInfo.densityC,
                    updateDataItem.OrgInfo.densityC,
                    colorAdjustmentItemModel.Attribute));

                _hidenColorAdjustmentItemList.Add(SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.M],
                    _pointColorKind[ColorKind.M],
                    outCorrectedColorInfo.densityM,
                    updateDataItem.OrgInfo.densityM,
                    colorAdjustmentItemModel.Attribute));

                _hidenColorAdjustmentItemList.Add(SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.Y],
                    _pointColorKind[ColorKind.Y],
                    outCorrectedColorInfo.densityY,
                    updateDataItem.OrgInfo.densityY,
              colorAdjustmentItemModel.Attribute));

                _hidenColorAdjustmentItemList.Add(SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.K],
                    _pointColorKind[ColorKind.K],
                    outCorrectedColorInfo.densityK,
                    updateDataItem.OrgInfo.densityK,
                    colorAdjustmentItemModel.Attribute));
            }
            return outCorrectedColorInfo;
        }

        /// <summary>
        /// The index is incremented before each insert, so the children land right after the header
        /// and the caller's index ends on the last child. Example: header at 5 gives C at 6, M at
        /// 7, Y at 8 and K at 9, leaving the index at 9.
        /// </summary>
        private void InsertPointForCommonJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ref int colorAdjustmentIndex, ColorAdjustmentItemModel colorAdjustmentItemModel, ref XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            // Same engine-type rule as the hidden variant: only K for this engine type, C, M, Y
            // and K in that order otherwise.
            if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.DOCUPRINT_210_157_ART)
            {
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.K],
                    _pointColorKind[ColorKind.K],
                    outCorrectedColorInfo.densityK,
                    updateDataItem.OrgInfo.densityK,
                    colorAdjustmentItemModel.Attribute));
            }
            else
            {
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.C],
                    _pointColorKind[ColorKind.C],
                    outCorrectedColorInfo.densityC,
                    updateDataItem.OrgInfo.densityC,
                    colorAdjustmentItemModel.Attribute));

                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.M],
                    _pointColorKind[ColorKind.M],
                    outCorrectedColorInfo.densityM,
                    updateDataItem.OrgInfo.densityM,
                    colorAdjustmentItemModel.Attribute));

                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.Y],
                    _pointColorKind[ColorKind.Y],
                    outCorrectedColorInfo.densityY,
                    updateDataItem.OrgInfo.densityY,
                    colorAdjustmentItemModel.Attribute));

                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.K],
                    _pointColorKind[ColorKind.K],
                    outCorrectedColorInfo.densityK,
                    updateDataItem.OrgInfo.densityK,
                    colorAdjustmentItemModel.Attribute));
            }
        }



        /// <summary>
        /// Build-job counterpart of InsertPointToHiddenForCommonJob. It also passes the header's
        /// profile name and brightness so that each row can decide whether to show its Applied
        /// text.
        /// </summary>
        private XYZ_RIVMINIFINISHER_COLORINFO InsertPointToHiddenForBuildJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ColorAdjustmentItemModel colorAdjustmentItemModel, XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.DOCUPRINT_210_157_ART)
            {
                _hidenColorAdjustmentItemList.Add(SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.K],
                    _pointColorKind[ColorKind.K],
                    outCorrectedColorInfo.densityK,
                    updateDataItem.OrgInfo.densityK,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));
            }
            else
            {
                _hidenColorAdjustmentItemList.Add(SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.C],
                    _pointColorKind[ColorKind.C],
                    outCorrectedColorInfo.densityC,
                    updateDataItem.OrgInfo.densityC,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));

                _hidenColorAdjustmentItemList.Add(SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.M],
                    _pointColorKind[ColorKind.M],
                    outCorrectedColorInfo.densityM,
                    updateDataItem.OrgInfo.densityM,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));

                _hidenColorAdjustmentItemList.Add(SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.Y],
                    _pointColorKind[ColorKind.Y],
                    outCorrectedColorInfo.densityY,
                    updateDataItem.OrgInfo.densityY,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));
                _hidenColorAdjustmentItemList.Add(SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.K],
                    _pointColorKind[ColorKind.K],
                    outCorrectedColorInfo.densityK,
                    updateDataItem.OrgInfo.densityK,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));
            }
            return outCorrectedColorInfo;
        }

        /// <summary>
        /// Build-job counterpart of InsertPointForCommonJob, with the same index advance before
        /// each insert and the same engine-type ink selection.
        /// </summary>
        private void InsertPointForBuildJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ref int colorAdjustmentIndex, ColorAdjustmentItemModel colorAdjustmentItemModel, ref XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.DOCUPRINT_210_157_ART)
            {
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.K],
                    _pointColorKind[ColorKind.K],
                    outCorrectedColorInfo.densityK,
                    updateDataItem.OrgInfo.densityK,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));
            }
            else
            {
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.C],
                    _pointColorKind[ColorKind.C],
                    outCorrectedColorInfo.densityC,
                    updateDataItem.OrgInfo.densityC,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));

                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.M],
                    _pointColorKind[ColorKind.M],
                    outCorrectedColorInfo.densityM,
                    updateDataItem.OrgInfo.densityM,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));

                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.Y],
                    _pointColorKind[ColorKind.Y],
                    outCorrectedColorInfo.densityY,
                    updateDataItem.OrgInfo.densityY,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));

                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForBuildJob(
                    pointNo,
                    colorAdjustmentItemModel.Page,
                    colorAdjustmentItemModel.UserTrcName,
                    colorAdjustmentItemModel.IsPageAdjustmentChecked,
                    _pointBackGroundColor[ColorKind.K],
                    _pointColorKind[ColorKind.K],
                    outCorrectedColorInfo.densityK,
                    updateDataItem.OrgInfo.densityK,
                    colorAdjustmentItemModel.Attribute,
                    colorAdjustmentItemModel.ProfileName,
                    colorAdjustmentItemModel.BrightnessAdjustment));
            }
        }

        /// <summary>
        /// Builds one ink child row: header cells collapsed, number colour transparent, ink colour
        /// cell visible. The unapplied and applied densities are turned into percent text and
        /// numeric values.
        /// </summary>
        public ColorAdjustmentItemModel SetPointColorKind(int pointNo,
            string pageNo,
            string userTrcName,
            bool IsPageAdjustmentChecked,
            string pointBackGroundColor,
            string pointColorKind,
            uint applied,
            uint unapplied,
            string Attribute)
        {
            var pointData = new ColorAdjustmentItemModel(new PropDict());
            pointData.PointNumTreeUrl = DOWN_ARROW;
            pointData.PointNumTreeVisibility = Visibility.Collapsed;
            pointData.PointNumVisibility = Visibility.Collapsed;
            pointData.PointNumImgVisibility = Visibility.Collapsed;

            pointData.PointNumColor = Color.FromArgb(0, 0, 0, 0).ToString();
            pointData.PointNum = pointNo;

            pointData.PointColorVisibility = Visibility.Visible;
            pointData.PointColorKind = pointBackGroundColor;
            pointData.PointColorKindName = pointColorKind;/* K or Y or M or C */
            // The unapplied text and value are always filled, whatever the attribute.
            pointData.Unapplied = GetDensityToPercent(unapplied);
            pointData.UnappliedValue = GetDensityToDouble(unapplied);
            
            // The Applied text is shown only for photo, text or spot-colour attributes, and only
            // when the matching IsNot…Edit flag is false. Any other attribute gets an empty text.
            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(Attribute))
            {
                pointData.Applied = IsNotPhotoEdit == true ? string.Empty : GetDensityToPercent(applied);
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(Attribute))
            {
                pointData.Applied = IsNotTextEdit == true ? string.Empty : GetDensityToPercent(applied);
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(Attribute))
            {
                pointData.Applied = IsNotSpotEdit == true ? string.Empty : GetDensityToPercent(applied);
            }
            else
            {
                pointData.Applied = string.Empty;
            }

            // AppliedValue is filled even when the Applied text was left empty.
            pointData.AppliedValue = GetDensityToDouble(applied);

            pointData.Page = pageNo;
            pointData.UserTrcName = userTrcName;
            pointData.IsPageAdjustmentChecked = IsPageAdjustmentChecked;
            
            return pointData;
        }

        /// <summary>
        /// Converts a density scaled against 255 into a percent value with one decimal. Small
        /// nonzero densities never show as 0 and densities just below full never show as 100.
        /// </summary>
        public double GetDensityToDouble(uint inDensity)
        {
            double densityValue = 0;
            double rate = Convert.ToDouble(inDensity) / Convert.ToDouble(255);

            // Densities 1 and 2 give rates up to 0.01, and Ceiling of such a fraction is 1, so
            // they show as 1 rather than 0.4 or 0.8. Density 0 skips this branch and gives 0.
            if (rate > 0 && rate <= 0.01)
            {
                densityValue = Math.Ceiling(rate);
            }
            else if (rate >= 0.99 && rate < 1)
            {
                densityValue = Math.Floor(rate * 100);
            }
            else
            {
                // Example: 128 / 255 = 0.50196, and 50.196 rounds to 50.2. Density 255 gives
                // exactly 100.
                densityValue = Math.Round(rate * 100, 1, MidpointRounding.AwayFromZero);
            }

            return densityValue;
        }

        /// <summary>
        /// Both paths produce a fraction for the "P0" format. Values from the mini-finisher go
        /// through the 255-based conversion first, while other values are taken as already being a
        /// percent.
        /// </summary>
        public string GetDensityToPercent(uint inDensity, bool dataIsfromMiniFinisher = true)
        {
            double densityPercentValue;
            if (dataIsfromMiniFinisher)
            {
                densityPercentValue = (GetDensityToDouble(inDensity) / 100);
            }
            else
            {
                // Here inDensity is treated as a percent number, so 45 becomes 0.45 and formats as
                // 45 percent.
                densityPercentValue = (inDensity / 100d);
            }

            // "P0" multiplies by 100 and prints no decimals in the current culture's percent form,
            // so 50.2 becomes 0.502 and prints as 50 percent.
            return densityPercentValue.ToString("P0");
        }

        /// <summary>
        /// set point's info for build job
        /// </summary>
        public ColorAdjustmentItemModel SetPointColorKindForBuildJob(int pointNo,
            string pageNo,
            string userTrcName,
            bool IsPageAdjustmentChecked,
            string pointBackGroundColor,
            string pointColorKind,
            uint applied,
            uint unapplied,
            string Attribute,
            string profileName,
            int brightnessAdjustment)
        {
            // Same layout as SetPointColorKind. Only the rule for showing the Applied text
            // differs.
            var pointData = new ColorAdjustmentItemModel(new PropDict());
            pointData.PointNumTreeUrl = DOWN_ARROW;
            pointData.PointNumTreeVisibility = Visibility.Collapsed;
            pointData.PointNumVisibility = Visibility.Collapsed;
            pointData.PointNumImgVisibility = Visibility.Collapsed;

            pointData.PointNumColor = Color.FromArgb(0, 0, 0, 0).ToString();
            pointData.PointNum = pointNo;

            pointData.PointColorVisibility = Visibility.Visible;
            pointData.PointColorKind = pointBackGroundColor;
            pointData.PointColorKindName = pointColorKind;/* K or Y or M or C */
            pointData.Unapplied = GetDensityToPercent(unapplied);
            pointData.UnappliedValue = GetDensityToDouble(unapplied);

            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(Attribute) || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(Attribute) || ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(Attribute))
            {
                // For photo, text or spot-colour attributes, the Applied text stays empty only
                // when there is no profile name and brightness is 0. Any other attribute always
                // gets an empty text.
                pointData.Applied = (string.IsNullOrEmpty(profileName) && brightnessAdjustment == 0) ? string.Empty : GetDensityToPercent(applied);
            }
            else
            {
                pointData.Applied = string.Empty;
            }

            pointData.AppliedValue = GetDensityToDouble(applied);

            pointData.Page = pageNo;
            pointData.UserTrcName = userTrcName;
            pointData.IsPageAdjustmentChecked = IsPageAdjustmentChecked;

            return pointData;
        }

        /// <summary>
        /// Asks the resource service to end page info for the current job. The request carries the
        /// job id, the client's unique id, the secure-delete setting and a base directory formed
        /// from BASEDIR_PATH plus the client id. A failed result is only logged.
        /// </summary>
        public void EndJob()
        {
            PropDict _EndJobProp = new PropDict();
            _EndJobProp.Add<UInt32>("JobID", JobId);
            _EndJobProp.Add<Int32>(CLINETUNIQUEID_KEY, _clientUniqueID);
            Logger.Info("Delete temporary files by EndPageInfo");
            _EndJobProp.Add<bool>("SecureDelete", SystemConfiguration.Current.SecureDelete);
            Logger.Info("SecureDelete:{0}", SystemConfiguration.Current.SecureDelete.ToString());
            // The base directory is BASEDIR_PATH with the client unique id appended as text, and
            // the same string is logged.
            _EndJobProp.Add<String>(BASEDIR_KEY, BASEDIR_PATH + _clientUniqueID.ToString());
            Logger.Info("BaseDir:{0}", BASEDIR_PATH + _clientUniqueID.ToString());
            // The callback only logs a non-success result. No state below depends on it.
            ResourceProxy.EndPageInfo(_EndJobProp, (result) =>
            {
                if (result != CmsResResult.SUCCESS)
                {
                    Logger.Error("EndPageInfo failed");
                }
            });

            // The cursor reset and the level change follow the EndPageInfo call directly rather
            // than being inside its callback.
            RIVPageCursor = Cursors.Arrow;

            // Subtracts the job-start flag from RIVParamLevel. A second call for the same job
            // start subtracts it again, so this should run once per job start.
            RIVParamLevel -= (int)EndRasterImageViewerParam.IsJobStart;
            Logger.Debug("*****ENDJOB: RIVParamLevel={0}", RIVParamLevel);
        }

        /// <summary>
        /// Same request as EndJob(), but it also notifies the caller through the completion
        /// callback.
        /// </summary>
        public void EndJob(Action<bool> completed)
        {
            PropDict _EndJobProp = new PropDict();
            _EndJobProp.Add<UInt32>("JobID", JobId);
            _EndJobProp.Add<Int32>(CLINETUNIQUEID_KEY, _clientUniqueID);
            Logger.Info("Delete temporary files by EndPageInfo");
            _EndJobProp.Add<bool>("SecureDelete", SystemConfiguration.Current.SecureDelete);
            Logger.Info("SecureDelete:{0}", SystemConfiguration.Current.SecureDelete.ToString());
            _EndJobProp.Add<String>(BASEDIR_KEY, BASEDIR_PATH + _clientUniqueID.ToString());
            Logger.Info("BaseDir:{0}", BASEDIR_PATH + _clientUniqueID.ToString());
            ResourceProxy.EndPageInfo(_EndJobProp, (result) =>
            {
                if (result != CmsResResult.SUCCESS)
                {
                    Logger.Error("EndPageInfo failed");
                }
                // completed always receives true, whether or not EndPageInfo succeeded; the
                // failure is only logged.
                completed(true);
            });

            RIVPageCursor = Cursors.Arrow;

            RIVParamLevel -= (int)EndRasterImageViewerParam.IsJobStart;
            Logger.Debug("*****ENDJOB: RIVParamLevel={0}", RIVParamLevel);
        }

        /// <summary>
        /// Returns true when any stored trc setting differs from the dialog's current values: photo
        /// and text apply flags, their curve names, the photo-to-text setting, or brightness.
        /// </summary>
        public bool AdjustCurrentPageChanged()
        {
            // Brightness is compared with the same offset of 5 used for the correction calls, so a
            // stored brightnessNum of 5 matches BrightnessAdjustment 0.
            return Convert.ToBoolean(_trcInfoStruct.imgUacApply) != IsUserAdjustmentPhotoChecked ||
                    !ConvertSbyteToString(_trcInfoStruct.imgUacRscName).Equals(UserAdjustmentPhotoCurveName) ||


                    Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText) != IsUserAdjustmentPhotoAndTextChecked ||
                    Convert.ToBoolean(_trcInfoStruct.textUacApply) != IsUserAdjustmentTextChecked ||
                    !ConvertSbyteToString(_trcInfoStruct.textUacRscName).Equals(UserAdjustmentTextCurveName) ||
                    _trcInfoStruct.brightnessNum != BrightnessAdjustment + 5;
        }

    }
}
