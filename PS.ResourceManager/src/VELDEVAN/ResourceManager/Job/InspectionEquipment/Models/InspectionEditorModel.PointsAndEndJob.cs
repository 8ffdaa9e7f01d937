/*
 * Builds the rows of the colour-adjustment point list, formats densities for display, ends an
 * inspection job, and sends tone-curve settings to the mini finisher for one page or for the whole
 * job. The four insert methods choose the ink rows by engine type. Each row is built by
 * SetPointColorKind or SetPointColorKindForJointJob, which turn raw densities into numbers and
 * text through GetDensityToDouble and GetDensityToPercent. Rows go either to
 * _hidenColorAdjustmentItemList or into ColorAdjustmentData at an index the caller tracks.
 * PageMoveSaveTrcInfoInTemp and SaveJobTrcInfoInTemp both first look up the output page number,
 * then fill the shared _trcInfoStruct field before the mini finisher call, so the struct holds
 * whatever the latest call wrote. EndJob releases the page information through ResourceProxy and
 * lowers IEParamLevel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Framework.Models;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        #region メソッド

        #region Add_Common Private
        /// <summary>
        /// 共通へのポイント挿入
        /// </summary>
        /// <param name="pointNo">点番号</param>
        /// <param name="updateDataItem">トレジョブ情報リスト</param>
        /// <param name="colorAdjustmentItemModel">コントロールModel</param>
        /// <param name="outCorrectedColorInfo">補正後の色情報</param>
        /// <returns></returns>
        private XYZ_IEMINIFINISHER_COLORINFO InsertPointToHiddenForCommonJob(int pointNo, ColorAdjustmentItemModel updateDataItem,
            ColorAdjustmentItemModel colorAdjustmentItemModel, XYZ_IEMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            // Only the first device entry decides the layout, so DeviceInfo.Items must hold at
            // least one item; the BERLIOZ engine gets a single K row, and every other engine gets
            // four rows.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_BERLIOZ)
            {
                // The applied value comes from the corrected colour info and the unapplied value
                // from updateDataItem.OrgInfo, while page, curve name, page-adjustment flag and
                // attribute come from colorAdjustmentItemModel.
                _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute));
            }
            else
            {
                // Rows are appended in C, M, Y, K order, so each point adds four consecutive
                // entries to the hidden list.
                _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], outCorrectedColorInfo.densityC, updateDataItem.OrgInfo.densityC, colorAdjustmentItemModel.Attribute));
                _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], outCorrectedColorInfo.densityM, updateDataItem.OrgInfo.densityM, colorAdjustmentItemModel.Attribute));
                _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], outCorrectedColorInfo.densityY, updateDataItem.OrgInfo.densityY, colorAdjustmentItemModel.Attribute));
                _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute));
            }
            // The colour info is returned as received; nothing in this method changes it.
            return outCorrectedColorInfo;
        }
        
        /// <summary>
        /// 共通へのポイント挿入
        /// </summary>
        /// <param name="pointNo">点番号</param>
        /// <param name="updateDataItem">トレジョブ情報リスト</param>
        /// <param name="colorAdjustmentIndex">図一覧Index</param>
        /// <param name="colorAdjustmentItemModel">コントロールModel</param>
        /// <param name="outCorrectedColorInfo">補正後の色情報</param>
        private void InsertPointForCommonJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ref int colorAdjustmentIndex
            , ColorAdjustmentItemModel colorAdjustmentItemModel, ref XYZ_IEMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            // Uses the same engine test as the hidden variant, so for the same DeviceInfo both
            // lists get the same number of rows per point.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_BERLIOZ)
            {
                // The index is raised before each insert, so rows land directly after the caller's
                // position and the ref value ends on the last inserted row; for example, starting
                // at 3 this branch inserts at 4 and leaves 4.
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute));
            }
            else
            {
                // Starting at 3, this branch inserts C, M, Y and K at 4, 5, 6 and 7 and hands back
                // 7, so a caller looping over points keeps inserting after the previous point's
                // rows.
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], outCorrectedColorInfo.densityC, updateDataItem.OrgInfo.densityC, colorAdjustmentItemModel.Attribute));
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], outCorrectedColorInfo.densityM, updateDataItem.OrgInfo.densityM, colorAdjustmentItemModel.Attribute));
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], outCorrectedColorInfo.densityY, updateDataItem.OrgInfo.densityY, colorAdjustmentItemModel.Attribute));
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute));
            }
        }
        #endregion

        #region Add_Joint Jobs
        /// <summary>
        /// 共通ジョブ:非表示(トレジョブ非表示情報トレジョブClickで使用及)へのポイント挿入
        /// </summary>
        /// <param name="pointNo">点番号</param>
        /// <param name="updateDataItem">トレ情報</param>
        /// <param name="colorAdjustmentItemModel">コントロールModel</param>
        /// <param name="outCorrectedColorInfo">補正後の色情報</param>
        /// <returns></returns>
        private XYZ_IEMINIFINISHER_COLORINFO InsertPointToHiddenForJointJob(int pointNo, ColorAdjustmentItemModel updateDataItem,
            ColorAdjustmentItemModel colorAdjustmentItemModel, XYZ_IEMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            // Joint-job rows differ from common ones only in how the applied text is chosen; the
            // profile name and brightness adjustment of colorAdjustmentItemModel are passed
            // through for that choice.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_BERLIOZ)
            {
                _hidenColorAdjustmentItemList.Add(SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            }
            else
            {
                // As in the common variant, four rows per point are appended in C, M, Y, K order.
                _hidenColorAdjustmentItemList.Add(SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], outCorrectedColorInfo.densityC, updateDataItem.OrgInfo.densityC, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
                _hidenColorAdjustmentItemList.Add(SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], outCorrectedColorInfo.densityM, updateDataItem.OrgInfo.densityM, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
                _hidenColorAdjustmentItemList.Add(SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], outCorrectedColorInfo.densityY, updateDataItem.OrgInfo.densityY, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
                _hidenColorAdjustmentItemList.Add(SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));

            }
            // Returned unchanged, so the caller's colour info is not altered here.
            return outCorrectedColorInfo;

        }
        /// <summary>
        /// 共通ジョブ:図一覧（トレジョブ非表示情報トレジョブClickで使用及）へのポイント挿入
        /// </summary>
        /// <param name="pointNo">点番号</param>
        /// <param name="updateDataItem">トレ情報</param>
        /// <param name="colorAdjustmentIndex">図一覧Index</param>
        /// <param name="colorAdjustmentItemModel">コントロールModel</param>
        /// <param name="outCorrectedColorInfo">補正後の色情報　</param>
        private void InsertPointForJointJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ref int colorAdjustmentIndex
            , ColorAdjustmentItemModel colorAdjustmentItemModel, ref XYZ_IEMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            // Index handling matches InsertPointForCommonJob: increment first, then insert, which
            // leaves the ref index on the last new row.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_BERLIOZ)
            {
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            }
            else
            {
                // From index 3 this inserts at 4 through 7 and returns 7; the ref colour info is
                // only read.
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], outCorrectedColorInfo.densityC, updateDataItem.OrgInfo.densityC, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], outCorrectedColorInfo.densityM, updateDataItem.OrgInfo.densityM, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], outCorrectedColorInfo.densityY, updateDataItem.OrgInfo.densityY, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForJointJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            }
        }
        #endregion

        #region SetPointColorKind
        /// <summary>
        /// 点情報図プロバティを設定する
        /// </summary>
        /// <param name="pointNo">点番号</param>
        /// <param name="pageNo">ページ番号文字列</param>
        /// <param name="userTrcName">ユーザートーンカーブ名</param>
        /// <param name="IsPageAdjustmentChecked">ページ別色調整チェック</param>
        /// <param name="pointBackGroundColor">点番号背景色</param>
        /// <param name="pointColorKind">点情報図表示内容</param>
        /// <param name="applied">トレ情報・適用</param>
        /// <param name="unapplied">トレ情報・未適用</param>
        /// <returns>ColorAdjustmentItemModel</returns>
        public ColorAdjustmentItemModel SetPointColorKind(int pointNo, string pageNo, string userTrcName, bool IsPageAdjustmentChecked, string pointBackGroundColor
                                                            , string pointColorKind, uint applied, uint unapplied , string Attribute)
        {
            // Each call builds a new model over a new, empty PropDict.
            ColorAdjustmentItemModel dataNode = new ColorAdjustmentItemModel(new PropDict());
            // Ink rows hide the tree arrow, the point number and the point image, leaving the
            // colour cell visible.
            dataNode.PointNumTreeUrl = DOWN_ARROW;
            dataNode.PointNumTreeVisibility = System.Windows.Visibility.Collapsed;
            dataNode.PointNumVisibility = System.Windows.Visibility.Collapsed;
            dataNode.PointNumImgVisibility = System.Windows.Visibility.Collapsed;
            // A fully transparent colour (alpha 0) is stored in its string form, "#00000000".
            dataNode.PointNumColor = Color.FromArgb(0, 0, 0, 0).ToString();
            dataNode.PointNum = pointNo;
            dataNode.PointColorVisibility = System.Windows.Visibility.Visible;
            dataNode.PointColorKind = pointBackGroundColor;
            dataNode.PointColorKindName = pointColorKind;
            // The unapplied density is shown for every attribute; only the applied text depends on
            // the attribute.
            dataNode.Unapplied = this.GetDensityToPercent(unapplied);
            dataNode.UnappliedValue = GetDensityToDouble(unapplied);
            // K100 shows the applied value when any of the photo, text or spot edits is active,
            // and is blank only when all three IsNot flags are true.
            if (ApplicationStrings.InspectionEquipment_Color_PixlInformation_K100.Equals(Attribute))
            {
                dataNode.Applied = (IsNotPhotoEdit && IsNotTextEdit && IsNotSpotEdit) ? string.Empty : this.GetDensityToPercent(applied);
            }
            else if (ApplicationStrings.InspectionEquipment_Color_PixlInformation_SpotColor.Equals(Attribute))
            {
                // Spot, photo and text rows each depend only on their own edit flag; for example,
                // with IsNotSpotEdit true a spot row shows an empty applied text, whatever the
                // applied density is.
                dataNode.Applied = IsNotSpotEdit ? string.Empty : this.GetDensityToPercent(applied);
            }
            else if (ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo.Equals(Attribute))
            {
                dataNode.Applied = IsNotPhotoEdit ? string.Empty : this.GetDensityToPercent(applied);
            }
            else if (ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text.Equals(Attribute))
            {
                dataNode.Applied = IsNotTextEdit ? string.Empty : this.GetDensityToPercent(applied);
            }
            else
            {
                // An attribute that matches none of the four ApplicationStrings values, including
                // null, always gets an empty applied text.
                dataNode.Applied = string.Empty;
            }
            // The numeric applied value is set on every path, so it is available even when the
            // text is blank.
            dataNode.AppliedValue = GetDensityToDouble(applied);
            dataNode.Page = pageNo;
            dataNode.UserTrcName = userTrcName;
            dataNode.IsPageAdjustmentChecked = IsPageAdjustmentChecked;
            return dataNode;
        }

        /// <summary>
        /// 密度を小数第一位とする
        /// </summary>
        /// <param name="inDensity"></param>
        /// <returns></returns>
        public double GetDensityToDouble(uint inDensity)
        {
            // Converts a 0–255 density to a percentage with one decimal, adjusting the extremes so
            // a nonzero density never reads 0 and a density below 255 never reads 100.
            double outDouble = 0.0;
            double calData = Convert.ToDouble(inDensity) / Convert.ToDouble(255);
            // For small densities, Ceiling of a value in (0, 0.01] is 1, so inputs 1 and 2 (0.0039
            // and 0.0078) both give 1; input 3 (0.0118) goes to the rounding branch and gives 1.2.
            if (calData > 0.0 && calData <= 0.01)
            {
                outDouble = Math.Ceiling(calData);
            }
            else if (calData >= 0.99 && calData < 1)
            {
                // Near full, 253 and 254 (0.992 and 0.996) would round to 99.2 and 99.6, but
                // flooring the percentage gives 99 for both; 255 is exactly 1 and gives 100 in the
                // last branch.
                outDouble = Math.Floor(calData * 100);
            }
            else
            {
                // Every other input, including 0, 255 and anything above 255, is rounded to one
                // decimal with halves away from zero; for example, 128 gives 50.196, which rounds
                // to 50.2.
                outDouble = Math.Round(calData * 100, 1, MidpointRounding.AwayFromZero);
            }
            return outDouble;
        }

        /// <summary>
        /// 密度を%に表示する
        /// </summary>
        /// <param name="inDensity">密度</param>
        /// <param name="dataIsfromMiniFinisher">密度が四捨五入の値ですか？</param>
        /// <returns></returns>
        public string GetDensityToPercent(uint inDensity, bool dataIsfromMiniFinisher = true)
        {
            double result;
            // By default the input is a raw 0–255 density and goes through GetDensityToDouble, so
            // the text follows the same edge handling.
            if (dataIsfromMiniFinisher)
            {
                // The value is divided by 100 because the P0 format multiplies by 100; 128 becomes
                // 50.2, then 0.502, then a whole-percent string of 50.
                result = GetDensityToDouble(inDensity) / 100.0;
            }
            else
            {
                // With the flag false the input is already a percentage, so 50 becomes 0.5 and
                // prints as 50 percent.
                result = inDensity / 100.0;
            }
            // P0 prints no decimals and uses the current culture's percent pattern, so the sign
            // and spacing follow that culture.
            return result.ToString("P0");
        }

        /// <summary>
        /// 点情報図プロバティを設定する
        /// </summary>
        /// <param name="pointNo">点番号</param>
        /// <param name="pageNo">ページ番号文字列</param>
        /// <param name="userTrcName">ユーザートーンカーブ名</param>
        /// <param name="IsPageAdjustmentChecked">ページ別色調整チェック</param>
        /// <param name="pointBackGroundColor">点番号背景色</param>
        /// <param name="pointColorKind">点情報図表示内容</param>
        /// <param name="applied">トレ情報・適用</param>
        /// <param name="unapplied">トレ情報・未適用</param>
        /// <param name="Attribute">属性</param>
        /// <param name="profileName">補正プロファイル名</param>
        /// <param name="brightnessAdjustment">明るさ補正値</param>
        /// <returns></returns>
        public ColorAdjustmentItemModel SetPointColorKindForJointJob(int pointNo, string pageNo, string userTrcName, bool IsPageAdjustmentChecked, string pointBackGroundColor
                                            , string pointColorKind, uint applied, uint unapplied, string Attribute, string profileName, int brightnessAdjustment)
        {
            // Builds the same row layout as SetPointColorKind; only the rule for the applied text
            // differs.
            ColorAdjustmentItemModel dataNode = new ColorAdjustmentItemModel(new PropDict());
            dataNode.PointNumTreeUrl = DOWN_ARROW;
            dataNode.PointNumTreeVisibility = System.Windows.Visibility.Collapsed;
            dataNode.PointNumVisibility = System.Windows.Visibility.Collapsed;
            dataNode.PointNumImgVisibility = System.Windows.Visibility.Collapsed;
            dataNode.PointNumColor = Color.FromArgb(0, 0, 0, 0).ToString();
            dataNode.PointNum = pointNo;
            dataNode.PointColorVisibility = System.Windows.Visibility.Visible;
            dataNode.PointColorKind = pointBackGroundColor;
            dataNode.PointColorKindName = pointColorKind;
            dataNode.Unapplied = this.GetDensityToPercent(unapplied);
            dataNode.UnappliedValue = GetDensityToDouble(unapplied);
            // All four known attributes share one rule here, unlike the common-job method, which
            // checks a separate edit flag for each attribute.
            if (ApplicationStrings.InspectionEquipment_Color_PixlInformation_K100.Equals(Attribute) || ApplicationStrings.InspectionEquipment_Color_PixlInformation_SpotColor.Equals(Attribute) || ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo.Equals(Attribute) || ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text.Equals(Attribute))
            {
                // The applied text is blank only when no profile is named and the brightness
                // adjustment is 0; either a profile name or a nonzero brightness such as -1 makes
                // it show.
                dataNode.Applied = ((String.IsNullOrEmpty(profileName) == true) && (brightnessAdjustment == 0)) ? string.Empty : this.GetDensityToPercent(applied);
            }
            else
            {
                dataNode.Applied = string.Empty;
            }
            // As in the common variant, the numeric applied value is set even when the text is
            // blank.
            dataNode.AppliedValue = GetDensityToDouble(applied);
            dataNode.Page = pageNo;
            dataNode.UserTrcName = userTrcName;
            dataNode.IsPageAdjustmentChecked = IsPageAdjustmentChecked;
            return dataNode;
        }
        #endregion

        #region EndJob

        /// <summary>
        /// ジョブの終了
        /// </summary>
        public void EndJob()
        {
            // The request carries the job ID, the client's unique ID, the secure-delete setting
            // and a base directory made by appending the client ID to BASEDIR_PATH.
            var inDict = new PropDict();
            inDict.Add("JobID", JobId);
            inDict.Add(CLINETUNIQUEID_KEY, _clientUniqueID);
            Logger.Info("Delete temporary files by EndPageInfo");
            inDict.Add("SecureDelete", SystemConfiguration.Current.SecureDelete);
            Logger.Info("SecureDelete:{0}", SystemConfiguration.Current.SecureDelete.ToString());
            inDict.Add(BASEDIR_KEY, BASEDIR_PATH + _clientUniqueID.ToString());
            Logger.Info("BaseDir:{0}", BASEDIR_PATH + _clientUniqueID.ToString());
            {
                // A failing result is only logged; nothing is retried and no message is shown.
                ResourceProxy.EndPageInfo(inDict, (p) =>
                {
                    if (p != CmsResResult.OK)
                    {
                        Logger.Error("EndPageInfo failed");
                    }
                });
                // The cursor reset and the IEParamLevel decrement sit outside the callback, so
                // they run once EndPageInfo returns, whatever result the callback receives.
                IEPageCursor = Cursors.Arrow;
                // Each call lowers the level by 8 with no lower bound, so calling EndJob twice
                // lowers it twice.
                IEParamLevel = IEParamLevel - 8;
                Logger.Debug("*****ENDJOB: IEParamLevel={0}", IEParamLevel);
            }
        }

        /// <summary>
        /// ジョブの終了
        /// </summary>
        /// <param name="completed">完了後のコールバック</param>
        public void EndJob(Action<bool> completed)
        {
            // Sends the same request as the parameterless EndJob; the only addition is the
            // completion callback.
            var inDict = new PropDict();
            inDict.Add("JobID", JobId);
            inDict.Add(CLINETUNIQUEID_KEY, _clientUniqueID);
            Logger.Info("Delete temporary files by EndPageInfo");
            inDict.Add("SecureDelete", SystemConfiguration.Current.SecureDelete);
            Logger.Info("SecureDelete:{0}", SystemConfiguration.Current.SecureDelete.ToString());
            inDict.Add(BASEDIR_KEY, BASEDIR_PATH + _clientUniqueID.ToString());
            Logger.Info("BaseDir:{0}", BASEDIR_PATH + _clientUniqueID.ToString());
            {
                ResourceProxy.EndPageInfo(inDict, (p) =>
                {
                    if (p != CmsResResult.OK)
                    {
                        Logger.Error("EndPageInfo failed");
                    }
                    // completed always receives true, even after a failed EndPageInfo, so callers
                    // cannot tell success from failure through it.
                    completed(true);
                });
                // When these steps run relative to completed depends on when EndPageInfo invokes
                // its callback.
                IEPageCursor = Cursors.Arrow;
                IEParamLevel = IEParamLevel - 8;
                Logger.Debug("*****ENDJOB: IEParamLevel={0}", IEParamLevel);
            }
        }
        #endregion

        #region SaveTrcInfoInTemp

        /// <summary>
        /// ミニフィニッシャ：非共通ジョブTRC情報設定
        /// </summary>
        /// <param name="pageNo">表示ページ番号</param>
        /// <param name="complete">完了後のコールバック</param>
        public void PageMoveSaveTrcInfoInTemp(int pageNo, Action<bool> complete)
        {
            // Looks up the output page for the displayed page, fills _trcInfoStruct from the
            // current curve settings and sends it for that page; each path calls complete once,
            // and only passes true when both steps succeed.
            int dllResult = 0;
            PropDict inDict = new PropDict();
            inDict.Add(CLINETUNIQUEID_KEY, SystemConfiguration.Current.ClientUniqueID);
            inDict.Add("RivPageNo", (uint)pageNo);
            // The lookup takes the client ID from SystemConfiguration, while EndJob uses the
            // _clientUniqueID field.
            ResourceProxy.GetRivOutputPageNumber(inDict, (dict, ret) =>
            {
                if (ret == ResourceResult.OK)
                {
                    // The physical number comes from the lookup, but the displayed pageNo is still
                    // the one passed to miniFinisherSetTrc below.
                    _trcInfoStruct.physicalNo = dict.Get<uint>("OutputPageNo");
                    // Convert.ToByte on a bool gives 1 for true and 0 for false.
                    _trcInfoStruct.imgUacApply = Convert.ToByte(IsUserAdjustmentPhotoChecked);
                    // Curve names are converted to sbyte arrays sized by COMM_RSC_NAME_SIZE_INCL.
                    _trcInfoStruct.imgUacRscName = ConvertStringToSbyte(UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
                    _trcInfoStruct.colorImgSettingToText = Convert.ToByte(IsUserAdjustmentPhotoAndTextChecked);
                    _trcInfoStruct.textUacApply = Convert.ToByte(IsUserAdjustmentTextChecked);
                    _trcInfoStruct.textUacRscName = ConvertStringToSbyte(UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
                    _trcInfoStruct.adjustPerPage = Convert.ToByte(IsPageAdjustmentChecked);
                    // The brightness is offset by 5 before conversion, so -5 becomes 0 and 0
                    // becomes 5; a sum outside 0–255 makes Convert.ToByte throw OverflowException
                    // inside the callback.
                    _trcInfoStruct.brightnessNum = Convert.ToByte(BrightnessAdjustment + 5);
                    var dt = DateTime.Now;
                    // The struct is passed by ref from the shared field; TimeSpend logs the time
                    // elapsed since dt.
                    dllResult = miniFinisherSetTrc(_miniFinisherInstance, pageNo, ref _trcInfoStruct);
                    TimeSpend(dt, "miniFinisherSetTrc");
                    if (dllResult != 0)
                    {
                        Logger.Error("miniFinisherSetTrc failed: Result={0}", dllResult.ToString());
                        // When a progress factory exists, its dialog is closed with AutoClose set
                        // to true just for the close, then reset to false.
                        if (ieProgressFactory != null)
                        {
                            ieProgressFactory.AutoClose = true;
                            ieProgressFactory.DialogView.Close();
                            ieProgressFactory.AutoClose = false;
                        }

                        // Result 4 gets its own warning key; complete(false) is called from the
                        // message's callback, so the caller continues only after that message
                        // reports back.
                        if (dllResult == 4)
                        {
                            AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                            {
                                complete(false);
                            }, 1, "RIV_miniFinisherSetTrc_Over_Max_Elements");
                        }
                        else
                        {
                            // Any other nonzero result shows the image-data error, then calls
                            // complete(false) and closes factory's dialog from the message
                            // callback.
                            AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                            {
                                complete(false);
                                factory.DialogView.Close();
                            }, "InspectionEquipment_ImageData_Error");
                        }
                    }
                    else
                    {
                        // complete(true) is reached only when the lookup succeeded and the call
                        // returned 0.
                        complete(true);
                    }
                }
                else
                {
                    // A failed page lookup skips the mini finisher call, closes the progress
                    // dialog and ends with complete(false) from the message callback.
                    Logger.Error("GetRivOutputPageNumber failed: Result={0}", ret.ToString());
                    if (ieProgressFactory != null)
                    {
                        ieProgressFactory.AutoClose = true;
                        ieProgressFactory.DialogView.Close();
                        ieProgressFactory.AutoClose = false;
                    }
                    AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                    {
                        complete(false);
                    }, "RIV_getOutputPageNumber_failed");
                }
            });

        }

        /// <summary>
        /// ミニフィニッシャ：共通ジョブTRC情報設定
        /// </summary>
        /// <param name="pageNo">表示ページ番号</param>
        /// <param name="beginTime">開始時間</param>
        public void SaveJobTrcInfoInTemp(int pageNo, DateTime beginTime)
        {
            // The whole-job counterpart of PageMoveSaveTrcInfoInTemp; it has no completion
            // callback, so failures surface only as messages and log lines.
            int dllResult = 0;
            PropDict inDict = new PropDict();
            inDict.Add(CLINETUNIQUEID_KEY, SystemConfiguration.Current.ClientUniqueID);
            inDict.Add("RivPageNo", (uint)pageNo);
            ResourceProxy.GetRivOutputPageNumber(inDict, (dict, ret) =>
            {
                if (ret == ResourceResult.OK)
                {
                    _trcInfoStruct.physicalNo = dict.Get<uint>("OutputPageNo");
                    _trcInfoStruct.imgUacApply = Convert.ToByte(IsUserAdjustmentPhotoChecked);
                    _trcInfoStruct.imgUacRscName = ConvertStringToSbyte(UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
                    _trcInfoStruct.colorImgSettingToText = Convert.ToByte(IsUserAdjustmentPhotoAndTextChecked);
                    _trcInfoStruct.textUacApply = Convert.ToByte(IsUserAdjustmentTextChecked);
                    _trcInfoStruct.textUacRscName = ConvertStringToSbyte(UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
                    // Per-page adjustment is always sent as off here, whatever
                    // IsPageAdjustmentChecked holds.
                    _trcInfoStruct.adjustPerPage = Convert.ToByte(false);
                    _trcInfoStruct.brightnessNum = Convert.ToByte(BrightnessAdjustment + 5);
                    var dt = DateTime.Now;
                    // Uses the same shared _trcInfoStruct field as the per-page method, filled
                    // just above.
                    dllResult = miniFinisherSetTrcJob(_miniFinisherInstance, pageNo, ref _trcInfoStruct);
                    TimeSpend(dt, "miniFinisherSetTrcJob");
                    // On failure the error message closes factory's dialog; unlike the per-page
                    // method, the progress dialog is not closed here.
                    if (dllResult != 0)
                    {
                        Logger.Error("miniFinisherSetTrcJob failed: Result={0}", dllResult.ToString());
                        AsyncMessage.ShowErrorMessage((object sendr, AsyncMessageNotifyEventArgs ex) =>
                        {
                            factory.DialogView.Close();
                        }, "InspectionEquipment_ImageData_Error");
                    }
                    // The elapsed time is measured from beginTime and logged whether or not the
                    // call succeeded.
                    Logger.Debug("InspectionEquipment When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}" , pageNo, (DateTime.Now - beginTime).TotalMilliseconds.ToString() + "ms");
                }
                else
                {
                    Logger.Error("GetRivOutputPageNumber failed: Result={0}", ret.ToString());
                    // A failed lookup shows the error with no callback, so nothing is closed
                    // afterwards.
                    AsyncMessage.ShowErrorMessage(null, "RIV_getOutputPageNumber_failed");
                }
            });
        }
        #endregion

        #region 共通ジョブ Save

        /// <summary>
        /// joint job用のプロパティ
        /// </summary>
        /// <param name="_buildArray">ページリスト</param>
        /// <param name="completeCallback">完了後のコールバック</param>
        public void SaveJointJobProps(List<ushort> _buildArray, Action<JobPropServiceResult> completeCallback)
        {
            // The list's enumerator is boxed as IEnumerator<ushort>, so advancing it inside
            // SaveJointJobPropsStart moves one shared position; it starts before the first
            // element, and changing the list while it is in use makes MoveNext throw.
            IEnumerator<ushort> ienumerator = _buildArray.GetEnumerator();
            // The total count is kept in _buildArrayCount and also passed directly to the start
            // method.
            _buildArrayCount = _buildArray.Count;
            SaveJointJobPropsStart(ienumerator, completeCallback, _buildArray.Count);
        }
        #endregion

        #endregion
    }
}
