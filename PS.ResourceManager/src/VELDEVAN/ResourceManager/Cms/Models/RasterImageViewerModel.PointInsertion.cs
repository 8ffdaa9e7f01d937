/*
 * Rebuilds the colour-adjustment rows for one measured point after its data changes, and ends the
 * job on the resource service. ColorAdjustmentData holds each point as a header row followed by
 * its ink rows, and _hidenColorAdjustmentItemList holds the ink rows of collapsed points.
 * UpdateEditPointDataForAllPoint removes the point's old rows from both lists and gets corrected
 * densities from a mini-finisher correction call, which works from either the profile or anchor
 * points. It then reinserts a header and ink rows, either below the header or into the hidden
 * list. SetPointColorKind and its joint-job twin build each ink row, turning raw densities into
 * percentages through GetDensityToDouble and GetDensityToPercent. EndJob sends an end-page-info
 * request for the job, then resets the cursor and RIVParamLevel.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Services;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel: PropsDialogModel
    {
        /// <summary>
        /// Replaces the rows of the point found by updateDataItem.PointNum with a fresh header
        /// numbered pointNo and new ink rows built from corrected densities. It returns false when
        /// the correction call returns non-zero, after raising an error message whose callback
        /// closes the dialog. Otherwise it returns true. isUsedToUserTrc selects the anchor-point
        /// correction instead of the profile correction. Old rows are matched by the item's
        /// PointNum, but new rows carry pointNo, so a call can also renumber a point.
        /// </summary>
        public bool UpdateEditPointDataForAllPoint(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem, bool isUsedToUserTrc = false)
        {
            // Becomes true when the point had rows in the hidden list, meaning it was collapsed.
            // The rebuilt ink rows then go back into the hidden list, so the point stays
            // collapsed.
            bool hiddenFlag = false;
            // Captured before any row is removed and given to the new header; the ink rows later
            // copy Page from that header.
            var oldPage = updateDataItem.Page;
            // Fallback insert position for when no visible row of the point is found, counting
            // five rows (a header and four inks) per earlier point: point 3 gives (3 - 1) * 5 =
            // 10. The loop below overwrites it when a visible row matches.
            var colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // ToList enumerates a snapshot, so rows can be removed from ColorAdjustmentData inside
            // the loop without breaking the enumeration of the live collection.
            ColorAdjustmentData.ToList().ForEach((ColorAdjustmentItemModel cad) => {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    // IndexOf runs after the earlier removals, so every row of a contiguous block
                    // reports the block's first index. For rows at 10 to 14, each reports 10 in
                    // turn, which leaves colorAdjustmentIndex at 10, where the new header goes.
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(cad);
                    ColorAdjustmentData.Remove(cad);
                }
            });
            // Same snapshot-and-remove pass on the hidden list; any match marks the point as
            // collapsed. One call can therefore take rows out of both lists.
            _hidenColorAdjustmentItemList.ToList().ForEach((ColorAdjustmentItemModel hcai) => {
                if (hcai.PointNum == updateDataItem.PointNum)
                {
                    hiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(hcai);
                }
            });
            // New header row. The joint-job ink rows later read the profile name and brightness
            // adjustment back from it, so these copies feed their Applied text.
            var addData = new ColorAdjustmentItemModel(new PropDict());
            addData.BuildMemberId = updateDataItem.BuildMemberId;
            addData.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            addData.ProfileName = updateDataItem.ProfileName;
            // Input for the correction call, assembled field by field from the six original
            // densities of the edited item and passed by ref.
            XYZ_RIVMINIFINISHER_COLORINFO tmp_inColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            tmp_inColorInfo.densityC = updateDataItem.OrgInfo.densityC;
            tmp_inColorInfo.densityST_Back = updateDataItem.OrgInfo.densityST_Back;
            tmp_inColorInfo.densityST_Front = updateDataItem.OrgInfo.densityST_Front;
            tmp_inColorInfo.densityK = updateDataItem.OrgInfo.densityK;
            tmp_inColorInfo.densityM = updateDataItem.OrgInfo.densityM;
            tmp_inColorInfo.densityY = updateDataItem.OrgInfo.densityY;
            // Both branches build the same header and run the same correction. They differ only in
            // the tree arrow, and in whether ink rows go into the visible list below the header or
            // onto the end of the hidden list.
            if (!hiddenFlag)
            {
                // UP_ARROW marks an expanded header; the collapsed branch below uses DOWN_ARROW.
                addData.PointNumTreeUrl = UP_ARROW;
                addData.PointNumTreeVisibility = Visibility.Visible;
                addData.PointNumVisibility = Visibility.Visible;
                addData.PointNumImgVisibility = Visibility.Visible;
                // Number and number colour come from pointNo, not from the old PointNum that the
                // removal loops matched.
                addData.PointNumColor = _pointNumColorDict[pointNo];
                addData.PointNum = pointNo;
                addData.PointColorVisibility = Visibility.Collapsed;
                // A header shows no ink swatch, so its colour kind is fully transparent and its
                // value columns are blank and zero.
                addData.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                addData.PointColorKindName = string.Empty;
                addData.Unapplied = string.Empty;
                addData.UnappliedValue = 0;
                addData.Applied = string.Empty;
                addData.AppliedValue = 0;
                // Set orginal data
                addData.OrgInfo = updateDataItem.OrgInfo;  
                addData.Attribute = updateDataItem.Attribute;
                // Brightness is sent shifted by 5, so an adjustment of -5 is passed as 0 and 0 as
                // 5. It goes by ref, so the called function can write back into Bri.
                var Bri = updateDataItem.BrightnessAdjustment + 5;
                // The length given is the UTF-8 byte count of the name, not its character count; a
                // name containing ü counts that character as two bytes.
                sbyte[] profile = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.UTF8.GetBytes(updateDataItem.ProfileName).Length);
                XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                int result = 0;
                if (!isUsedToUserTrc)
                {
                    // Timestamp taken just before the call and handed, with the call's name, to
                    // TimeSpend after it returns.
                    var nowTime = DateTime.Now;
                    // Profile correction: original densities, job id, job type as UInt32, profile
                    // bytes and shifted brightness go in, and corrected densities come back in
                    // correctedColorInfo.
                    result = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref tmp_inColorInfo,
                                                                                    JobId,
                                                                                    (UInt32)JobType,
                                                                                    profile,
                                                                                    ref Bri,
                                                                                    out correctedColorInfo);
                    TimeSpend(nowTime, "miniFinisherGetCorrectColorInfo");
                }
                else
                {
                    // Anchor path: GetUacAnchorPointData fills the anchor structure, which is
                    // passed by ref in place of the profile bytes.
                    XYZ_RIVMINIFINISHER_ANCHOR_T anchorPoint = new XYZ_RIVMINIFINISHER_ANCHOR_T();
                    // Get Density Info of Anchor points
                    GetUacAnchorPointData(ref anchorPoint);

                    var nowTime = DateTime.Now;
                    result = miniFinisherGetCorrectColorInfoFromAnchor(_miniFinisherInstance, ref tmp_inColorInfo,
                                                                                    JobId,
                                                                                    (UInt32)JobType,
                                                                                    ref anchorPoint,
                                                                                    ref Bri,
                                                                                    out correctedColorInfo);
                    TimeSpend(nowTime, "miniFinisherGetCorrectColorInfoFromAnchor");
                }

                // At this point the point's old rows have already been removed from both lists and
                // nothing has been inserted, so a false return leaves the point with no rows.
                if (result != 0)
                {
                    // The lambda given with the message key closes factory.DialogView when the
                    // message invokes it.
                    AsyncMessage.ShowErrorMessage((sendr, ex) => factory.DialogView.Close(), "RasterImageViewer_ImageData_Error");
                    return false;
                }

                // The header keeps the edited item's TRC name and page-adjustment flag, and each
                // ink row copies both from this header.
                addData.UserTrcName = updateDataItem.UserTrcName;
                addData.Page = oldPage;
                addData.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // The header takes the point's old position, and the ink rows are inserted after
                // it by advancing colorAdjustmentIndex.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, addData);

                // Joint jobs build ink rows with SetPointColorKindForJointJob, whose Applied text
                // depends on profile and brightness instead of the edit flags.
                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
                {
                    // colorAdjustmentIndex is passed by ref and advanced once per inserted row.
                    // With the header at 10, the ink rows land at 11 to 14, or at 11 alone on the
                    // UPDE_IPAPF4K engine.
                    InsertPointForJointJob(pointNo, updateDataItem, ref colorAdjustmentIndex, addData, ref correctedColorInfo);
                }
                else
                {
                    InsertPointForCommonJob(pointNo, updateDataItem, ref colorAdjustmentIndex, addData, ref correctedColorInfo);
                }
            }
            else
            {
                // Collapsed point: the header returns to the visible list showing DOWN_ARROW,
                // while its ink rows are rebuilt into the hidden list.
                addData.PointNumTreeUrl = DOWN_ARROW;
                addData.PointNumTreeVisibility = Visibility.Visible;
                addData.PointNumVisibility = Visibility.Visible;
                addData.PointNumImgVisibility = Visibility.Visible;
                addData.PointNumColor = _pointNumColorDict[pointNo];
                addData.PointNum = pointNo;
                addData.PointColorVisibility = Visibility.Collapsed;
                addData.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                addData.PointColorKindName = string.Empty;
                addData.Unapplied = string.Empty;
                addData.UnappliedValue = 0;
                addData.Applied = string.Empty;
                addData.AppliedValue = 0;
                //Set orginal data
                addData.OrgInfo = updateDataItem.OrgInfo;
                addData.Attribute = updateDataItem.Attribute;
                var Bri = updateDataItem.BrightnessAdjustment + 5;
                sbyte[] profile = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.UTF8.GetBytes(updateDataItem.ProfileName).Length);
                XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();

                // As for a shown point, the correction uses the profile unless isUsedToUserTrc
                // selects the anchor points.
                int result = 0;
                if (!isUsedToUserTrc)
                {
                    var nowTime = DateTime.Now;
                    result = miniFinisherGetCorrectColorInfo(_miniFinisherInstance,
                                            ref tmp_inColorInfo,
                                            JobId,
                                            (UInt32)JobType,
                                            profile,
                                            ref Bri,
                                            out correctedColorInfo);
                    TimeSpend(nowTime, "miniFinisherGetCorrectColorInfo");
                }
                else
                {
                    XYZ_RIVMINIFINISHER_ANCHOR_T anchorPoint = new XYZ_RIVMINIFINISHER_ANCHOR_T();
                    // Get Density Info of Anchor points
                    GetUacAnchorPointData(ref anchorPoint);

                    var nowTime = DateTime.Now;
                    result = miniFinisherGetCorrectColorInfoFromAnchor(_miniFinisherInstance, ref tmp_inColorInfo,
                                                                                    JobId,
                                                                                    (UInt32)JobType,
                                                                                    ref anchorPoint,
                                                                                    ref Bri,
                                                                                    out correctedColorInfo);
                    TimeSpend(nowTime, "miniFinisherGetCorrectColorInfoFromAnchor");
                }
                // Same failure handling as the expanded branch; the old rows are already gone from
                // both lists.
                if (result != 0)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) => factory.DialogView.Close(), "RasterImageViewer_ImageData_Error");
                    return false;
                }

                addData.UserTrcName = updateDataItem.UserTrcName;
                addData.Page = oldPage;
                addData.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // Even for a collapsed point, the header goes into the visible list at the old
                // header's position; only the ink rows are hidden.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, addData);

                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOINT)
                {
                    // Ink rows are appended to the end of _hidenColorAdjustmentItemList rather
                    // than placed by index. The value assigned back is the correctedColorInfo that
                    // was passed in, unchanged.
                    correctedColorInfo = InsertPointToHiddenForJointJob(pointNo, updateDataItem, addData, correctedColorInfo);
                }
                else
                {
                    correctedColorInfo = InsertPointToHiddenForCommonJob(pointNo, updateDataItem, addData, correctedColorInfo);
                }
            }
            // Reached by both the expanded and collapsed paths once the header and ink rows are in
            // place.
            return true;
        }
        
        /// <summary>
        /// Appends a collapsed point's ink rows to the hidden list in the same order the visible
        /// path uses: a single K row on the UPDE_IPAPF4K engine, otherwise C, M, Y, K. Each row
        /// pairs the corrected density, shown as Applied, with the original density from
        /// updateDataItem.OrgInfo, shown as Unapplied. Page, TRC name, page-adjustment flag and
        /// attribute come from the new header.
        /// </summary>
        private XYZ_RIVMINIFINISHER_COLORINFO InsertPointToHiddenForCommonJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ColorAdjustmentItemModel colorAdjustmentItemModel, XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            // Only the engine type of the first DeviceInfo item decides which ink rows are built.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPDE_IPAPF4K)
            {
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKind(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.K],
                                        _pointColorKind[ColorKind.K],
                                        outCorrectedColorInfo.densityK,
                                        updateDataItem.OrgInfo.densityK,
                                        colorAdjustmentItemModel.Attribute)
                                    );
            }
            else
            {
                // Argument order matters: SetPointColorKind takes the corrected density as applied
                // and the original as unapplied, so swapping them would swap the Applied and
                // Unapplied columns.
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKind(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.C],
                                        _pointColorKind[ColorKind.C],
                                        outCorrectedColorInfo.densityC,
                                        updateDataItem.OrgInfo.densityC,
                                        colorAdjustmentItemModel.Attribute)
                                    );
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKind(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.M],
                                        _pointColorKind[ColorKind.M],
                                        outCorrectedColorInfo.densityM,
                                        updateDataItem.OrgInfo.densityM,
                                        colorAdjustmentItemModel.Attribute)
                                    );
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKind(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.Y],
                                        _pointColorKind[ColorKind.Y],
                                        outCorrectedColorInfo.densityY,
                                        updateDataItem.OrgInfo.densityY,
                                        colorAdjustmentItemModel.Attribute)
                                    );
                // K comes last, so the hidden rows follow the same C, M, Y, K order as the visible
                // rows.
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKind(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.K],
                                        _pointColorKind[ColorKind.K],
                                        outCorrectedColorInfo.densityK,
                                        updateDataItem.OrgInfo.densityK,
                                        colorAdjustmentItemModel.Attribute)
                                    );
            }
            return outCorrectedColorInfo ;
        }
        /// <summary>
        /// Inserts the visible ink rows directly below the header for a non-joint job.
        /// colorAdjustmentIndex enters pointing at the header and leaves pointing at the last
        /// inserted row. outCorrectedColorInfo is passed by ref but only read.
        /// </summary>
        private void InsertPointForCommonJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ref int colorAdjustmentIndex, ColorAdjustmentItemModel colorAdjustmentItemModel, ref XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPDE_IPAPF4K)
            {
                // Single-ink engine: one K row at header + 1, so the point takes two rows in the
                // list instead of five.
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKind(pointNo,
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
                // The index is incremented before each insert, so each row goes one below the
                // previous one. Inserting every row at the same index would reverse the order to
                // K, Y, M, C.
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKind(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.C],
                                        _pointColorKind[ColorKind.C],
                                        outCorrectedColorInfo.densityC,
                                        updateDataItem.OrgInfo.densityC,
                                        colorAdjustmentItemModel.Attribute));
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKind(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.M],
                                        _pointColorKind[ColorKind.M],
                                        outCorrectedColorInfo.densityM,
                                        updateDataItem.OrgInfo.densityM,
                                        colorAdjustmentItemModel.Attribute));
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKind(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.Y],
                                        _pointColorKind[ColorKind.Y],
                                        outCorrectedColorInfo.densityY,
                                        updateDataItem.OrgInfo.densityY,
                                        colorAdjustmentItemModel.Attribute));
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKind(pointNo,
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
        /// Joint-job counterpart of InsertPointToHiddenForCommonJob, with the same engine choice,
        /// ink order and append to the hidden list. Rows come from SetPointColorKindForJointJob,
        /// which also receives the header's profile name and brightness adjustment. Returns
        /// outCorrectedColorInfo as received.
        /// </summary>
        private XYZ_RIVMINIFINISHER_COLORINFO InsertPointToHiddenForJointJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ColorAdjustmentItemModel colorAdjustmentItemModel, XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPDE_IPAPF4K)
            {
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKindForJointJob(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.K],
                                        _pointColorKind[ColorKind.K],
                                        outCorrectedColorInfo.densityK,
                                        updateDataItem.OrgInfo.densityK,
                                        colorAdjustmentItemModel.Attribute,
                                        colorAdjustmentItemModel.ProfileName,
                                        colorAdjustmentItemModel.BrightnessAdjustment)
                                    );
            }
            else
            {
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKindForJointJob(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.C],
                                        _pointColorKind[ColorKind.C],
                                        outCorrectedColorInfo.densityC,
                                        updateDataItem.OrgInfo.densityC,
                                        colorAdjustmentItemModel.Attribute,
                                        colorAdjustmentItemModel.ProfileName,
                                        colorAdjustmentItemModel.BrightnessAdjustment)
                                    );
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKindForJointJob(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.M],
                                        _pointColorKind[ColorKind.M],
                                        outCorrectedColorInfo.densityM,
                                        updateDataItem.OrgInfo.densityM,
                                        colorAdjustmentItemModel.Attribute, 
                                        colorAdjustmentItemModel.ProfileName, 
                                        colorAdjustmentItemModel.BrightnessAdjustment)
                                    );
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKindForJointJob(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.Y],
                                        _pointColorKind[ColorKind.Y],
                                        outCorrectedColorInfo.densityY,
                                        updateDataItem.OrgInfo.densityY,
                                        colorAdjustmentItemModel.Attribute,
                                        colorAdjustmentItemModel.ProfileName,
                                        colorAdjustmentItemModel.BrightnessAdjustment)
                                    );
                _hidenColorAdjustmentItemList.Add(
                    SetPointColorKindForJointJob(pointNo,
                                        colorAdjustmentItemModel.Page,
                                        colorAdjustmentItemModel.UserTrcName,
                                        colorAdjustmentItemModel.IsPageAdjustmentChecked,
                                        _pointBackGroundColor[ColorKind.K],
                                        _pointColorKind[ColorKind.K],
                                        outCorrectedColorInfo.densityK,
                                        updateDataItem.OrgInfo.densityK,
                                        colorAdjustmentItemModel.Attribute,
                                        colorAdjustmentItemModel.ProfileName,
                                        colorAdjustmentItemModel.BrightnessAdjustment)
                                    );
            }
            return outCorrectedColorInfo;
        }
        /// <summary>
        /// Joint-job counterpart of InsertPointForCommonJob. Rows are inserted below the header,
        /// with colorAdjustmentIndex advanced before each insert, and are built by
        /// SetPointColorKindForJointJob from the header's profile name and brightness adjustment.
        /// </summary>
        private void InsertPointForJointJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ref int colorAdjustmentIndex, ColorAdjustmentItemModel colorAdjustmentItemModel, ref XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPDE_IPAPF4K)
            {
                // One K row at header + 1 when the first device's engine is UPDE_IPAPF4K.
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKindForJointJob(pointNo,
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
                // Four rows, C, M, Y and K, at header + 1 through header + 4.
                colorAdjustmentIndex = colorAdjustmentIndex + 1;
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKindForJointJob(pointNo,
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
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKindForJointJob(pointNo,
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
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKindForJointJob(pointNo,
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
                ColorAdjustmentData.Insert(colorAdjustmentIndex,
                    SetPointColorKindForJointJob(pointNo,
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
        /// Builds one ink row. Header-only parts (tree arrow, number, number image) are collapsed
        /// and the number colour is transparent, while the ink swatch shows pointBackGroundColor
        /// under the name pointColorKind. Unapplied always shows the percentage of unapplied.
        /// Applied shows the percentage of applied only when the edit that matches Attribute is on,
        /// and is blank otherwise.
        /// </summary>
        public ColorAdjustmentItemModel SetPointColorKind(Int32 pointNo, string pageNo, string userTrcName, bool IsPageAdjustmentChecked, string pointBackGroundColor, string pointColorKind, UInt32 applied, UInt32 unapplied, string Attribute)
        {
            ColorAdjustmentItemModel addData = new ColorAdjustmentItemModel(new PropDict());
            // The arrow is collapsed in ink rows, so only the header's arrow is visible.
            addData.PointNumTreeUrl = UP_ARROW;
            addData.PointNumTreeVisibility = Visibility.Collapsed;
            addData.PointNumVisibility = Visibility.Collapsed;
            addData.PointNumImgVisibility = Visibility.Collapsed;
            addData.PointNumColor = Color.FromArgb(0, 0, 0, 0).ToString();
            // PointNum is set on ink rows too, which lets the removal loops in
            // UpdateEditPointDataForAllPoint find them along with the header.
            addData.PointNum = pointNo;
            addData.PointColorVisibility = Visibility.Visible;
            addData.PointColorKind = pointBackGroundColor;
            addData.PointColorKindName = pointColorKind;

            // Both Unapplied forms come from the same density: 128 gives the text "50%" in an
            // English culture and the number 50.2.
            addData.Unapplied = GetDensityToPercent(unapplied, true);
            addData.UnappliedValue = GetDensityToDouble(unapplied);

            // Attribute is compared with strings from ApplicationStrings and must match one of
            // them exactly; any other value leaves Applied blank.
            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_K100.Equals(Attribute))
            {
                // K100 is blank only when photo, text and spot editing are all off; any one of
                // them being on shows the applied percentage.
                addData.Applied = this.IsNotPhotoEdit && this.IsNotTextEdit && this.IsNotSpotEdit ? string.Empty : GetDensityToPercent(applied, true);
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(Attribute))
            {
                addData.Applied = this.IsNotSpotEdit ? string.Empty : GetDensityToPercent(applied, true);
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(Attribute))
            {
                addData.Applied = this.IsNotPhotoEdit ? string.Empty : GetDensityToPercent(applied, true);
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(Attribute))
            {
                addData.Applied = this.IsNotTextEdit ? string.Empty : GetDensityToPercent(applied, true);
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic.Equals(Attribute))
            {
                // Graphic pixels follow the photo edit flag when GraphicsTreatmentMode equals the
                // Photo mode, and the text edit flag in every other mode.
                if (GraphicsTreatmentMode == (int)GRAPHICS_TREATMENT_MODE.Photo)
                {
                    addData.Applied = this.IsNotPhotoEdit ? string.Empty : GetDensityToPercent(applied, true);
                }
                else
                {
                    addData.Applied = this.IsNotTextEdit ? string.Empty : GetDensityToPercent(applied, true);
                }
            }
            else
            {
                addData.Applied = string.Empty;
            }

            // AppliedValue is filled whichever branch ran, including when the Applied text is
            // blank.
            addData.AppliedValue = GetDensityToDouble(applied);
            addData.Page = pageNo;
            addData.UserTrcName = userTrcName;
            addData.IsPageAdjustmentChecked = IsPageAdjustmentChecked;
            return addData;
        }
        
        /// <summary>
        /// Converts a density on a 0 to 255 scale into a percentage with at most one decimal. A
        /// ratio above 0 up to 0.01 is pinned to 1, and a ratio from 0.99 up to just below 1 is
        /// pinned to 99. Values above 255 are not clamped: 510 gives a ratio of 2 and returns 200.
        /// </summary>
        public double GetDensityToDouble(UInt32 inDensity)
        {
            double realpage = 0;
            // Ratio of the density to 255: 0 gives 0, 255 gives 1 and 128 gives about 0.50196.
            double page = Convert.ToDouble(inDensity) / Convert.ToDouble(255);
                
            if (page > 0 && page <= 0.01)
            {
                // The ceiling of any ratio in (0, 0.01] is 1, so densities 1 and 2 (ratios 0.0039
                // and 0.0078) report 1 instead of 0.4 or 0.8.
                realpage = Math.Ceiling(page);
            }
            else if (page >= 0.99 && page < 1)
            {
                // Densities 253 and 254 (ratios 0.9922 and 0.9961) report 99 instead of 99.2 and
                // 99.6, so only 255 reaches 100.
                realpage = Math.Floor(page * 100);
            }
            else
            {
                // Everything else is rounded to one decimal with midpoints away from zero. For
                // example, 128 gives 50.196, which rounds to 50.2; 3 gives 1.2; 0 and 255 give 0
                // and 100.
                realpage = Math.Round(page * 100, 1, MidpointRounding.AwayFromZero);
            }
            return realpage;
        }

        /// <summary>
        /// Formats a density as a whole-number percent string. When dataIsfromMiniFinisher is true,
        /// the 0 to 255 value passes through GetDensityToDouble first: 128 becomes 50.2, then
        /// 0.502, then "50%". When it is false, the value is taken as already being a percentage,
        /// so 75 becomes "75%". P0 rounds to no decimals and uses the current culture's percent
        /// pattern.
        /// </summary>
        public string GetDensityToPercent(UInt32 inDensity, bool dataIsfromMiniFinisher = true)
        {
            // When dataIsfromMiniFinisher is false, do not need convert to PPT pat
            double temp;
            if (dataIsfromMiniFinisher)
            {
                temp = GetDensityToDouble(inDensity) / 100.0;
            }
            else
            {
                // Dividing by 100.0 makes this floating-point division, so 75 gives 0.75 rather
                // than the integer 0.
                temp = inDensity / 100.0;
            }
            return temp.ToString("P0");
        }

        /// <summary>
        /// Builds one ink row for a joint job. Its visual setup and Unapplied columns match
        /// SetPointColorKind, and AppliedValue is always filled. Applied is shown for any of the
        /// five listed attributes unless the point has neither a profile name nor a brightness
        /// adjustment, and is blank for any other attribute.
        /// </summary>
        public ColorAdjustmentItemModel SetPointColorKindForJointJob(Int32 pointNo, string pageNo, string userTrcName, bool IsPageAdjustmentChecked, string pointBackGroundColor, string pointColorKind, UInt32 applied, UInt32 unapplied, string Attribute, string profileName, int brightnessAdjustment)
        {
            ColorAdjustmentItemModel addData = new ColorAdjustmentItemModel(new PropDict());
            addData.PointNumTreeUrl = UP_ARROW;
            addData.PointNumTreeVisibility = Visibility.Collapsed;
            addData.PointNumVisibility = Visibility.Collapsed;
            addData.PointNumImgVisibility = Visibility.Collapsed;
            addData.PointNumColor = Color.FromArgb(0, 0, 0, 0).ToString();
            addData.PointNum = pointNo;
            addData.PointColorVisibility = Visibility.Visible;
            addData.PointColorKind = pointBackGroundColor;
            addData.PointColorKindName = pointColorKind;

            addData.Unapplied = GetDensityToPercent(unapplied, true);
            addData.UnappliedValue = GetDensityToDouble(unapplied);

            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_K100.Equals(Attribute)
                || ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(Attribute)
                || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(Attribute)
                || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic.Equals(Attribute)
                || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(Attribute))
            {
                // Blank only when both conditions hold: a null or empty profile together with
                // brightness 0. A profile alone, or brightness -2 with no profile, shows the
                // applied percentage.
                addData.Applied = string.IsNullOrEmpty(profileName)
                               && brightnessAdjustment == 0
                    ? string.Empty
                    : GetDensityToPercent(applied, true);
            }
            else
            {
                addData.Applied = string.Empty;
            }

            addData.AppliedValue = GetDensityToDouble(applied);
            addData.Page = pageNo;
            addData.UserTrcName = userTrcName;
            addData.IsPageAdjustmentChecked = IsPageAdjustmentChecked;
            return addData;
        }
        /// <summary>
        /// Sends an end-page-info request for the current job with the job id, client id,
        /// secure-delete setting and the client's base directory, and logs a non-OK result. The
        /// cursor reset and RIVParamLevel change follow the EndPageInfo call itself, not its
        /// callback, and do not depend on its result.
        /// </summary>
        public void EndJob()
        {
            PropDict endPageInfoParams = new PropDict();
            endPageInfoParams.Add("JobID", JobId);
            endPageInfoParams.Add(CLINETUNIQUEID_KEY, this._clientUniqueID);

            Logger.Info("Delete temporary files by EndPageInfo");
            // Read from the current system configuration at call time, so a changed setting
            // applies to the next EndJob.
            endPageInfoParams.Add("SecureDelete", SystemConfiguration.Current.SecureDelete);
            Logger.Info("SecureDelete:{0}", SystemConfiguration.Current.SecureDelete.ToString());
            // The base directory is BASEDIR_PATH followed directly by the client id text, with no
            // separator added here; the same string is logged below.
            endPageInfoParams.Add(BASEDIR_KEY, BASEDIR_PATH + this._clientUniqueID.ToString());
            Logger.Info("BaseDir:{0}", BASEDIR_PATH + this._clientUniqueID.ToString());
            // The callback only logs, so a non-OK result is not reported to the caller of this
            // overload.
            ResourceProxy.EndPageInfo(endPageInfoParams, result =>
            {
                if (result != CmsResResult.OK)
                {
                    Logger.Error("EndPageInfo failed");
                }
            });
            RIVPageCursor = Cursors.Arrow;
            // RIVParamLevel_SecondToLast is subtracted on every call without a check, so calling
            // EndJob twice subtracts it twice.
            RIVParamLevel -= RIVParamLevel_SecondToLast;
            Logger.Debug("*****ENDJOB: RIVParamLevel={0}", RIVParamLevel);
        }
        /// <summary>
        /// Sends the same request as EndJob(), but invokes completed from the EndPageInfo callback,
        /// so the caller can continue once a result has arrived.
        /// </summary>
        public void EndJob(Action<bool> completed)
        {
            PropDict endPageInfoParams = new PropDict();
            endPageInfoParams.Add("JobID", JobId);
            endPageInfoParams.Add(CLINETUNIQUEID_KEY, this._clientUniqueID);

            Logger.Info("Delete temporary files by EndPageInfo");
            endPageInfoParams.Add("SecureDelete", SystemConfiguration.Current.SecureDelete);
            Logger.Info("SecureDelete:{0}", SystemConfiguration.Current.SecureDelete.ToString());
            endPageInfoParams.Add(BASEDIR_KEY, BASEDIR_PATH + this._clientUniqueID.ToString());
            Logger.Info("BaseDir:{0}", BASEDIR_PATH + this._clientUniqueID.ToString());
            ResourceProxy.EndPageInfo(endPageInfoParams, result =>
            {
                if (result != CmsResResult.OK)
                {
                    Logger.Error("EndPageInfo failed");
                }

                // completed receives true whatever the result, so it signals that the call
                // finished, not that it succeeded. A null completed would throw here because
                // Invoke is called directly.
                completed.Invoke(true);
            });
            // As in EndJob(), these statements follow the EndPageInfo call itself, so they do not
            // wait for completed unless EndPageInfo invokes its callback before returning.
            RIVPageCursor = Cursors.Arrow;
            RIVParamLevel -= RIVParamLevel_SecondToLast;
            Logger.Debug("*****ENDJOB: RIVParamLevel={0}", RIVParamLevel);
        }
    }
}
