/*
 * Rebuilds the rows for one registered point in the raster image viewer's colour adjustment tables
 * after the point is set or edited. Each method reads the pixel at the point through GetPixelInfo
 * and builds a header row plus ink rows through SetPointColorKind. It then puts them back where
 * the point's old rows were. The first two methods get corrected densities from the finisher
 * library, either from anchor data or from a profile name, and rewrite AllColorAdjustmentData. The
 * third uses the pixel lookup's own corrected values and edits ColorAdjustmentData and the
 * hidden-row list directly. When a lookup fails, an error message is shown and its callback closes
 * the dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Define RasterImageViewerModel
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region public
        /// <summary>
        /// Update registerPoint data method
        /// </summary>
        /// <param name="pointNo">point no</param>
        /// <param name="registerPoint">registerPointData</param>
        /// <param name="updateDataItem">updateData</param>
        public void UpdateRegisterPointData(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem)
        {
            string page = updateDataItem.Page;

            // Fallback insertion index for when no rows exist for this point yet. It assumes five
            // rows per point (one header plus C, M, Y and K), so PointNum 3 gives index 10.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // Works on a local copy, so AllColorAdjustmentData stays unchanged if either lookup
            // below fails and the method returns early.
            ObservableCollection<ColorAdjustmentItemModel> ColorData = new ObservableCollection<ColorAdjustmentItemModel>();
            AllColorAdjustmentData.ToList().ForEach(cd =>
            {
                ColorAdjustmentItemModel newItem = cd;
                ColorData.Add(newItem);
            });

            // Iterates over a ToList snapshot because items are removed from ColorData inside the
            // loop. When the point's rows are contiguous, each removal shifts the next row into
            // the same slot, so IndexOf gives the block start every time. For example, rows at
            // 5..9 leave the index at 5.
            ColorData.ToList().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorData.IndexOf(cad);
                    ColorData.Remove(cad);
                }
            });

            // The header row shows the point number and an expanded arrow. It carries no ink
            // colour or density values; those belong to the ink rows inserted after it.
            ColorAdjustmentItemModel cai = new ColorAdjustmentItemModel(new PropDict());
            cai.PointNumTreeUrl = DOWN_ARROW;

            cai.PointNumTreeVisibility = Visibility.Visible;
            cai.PointNumVisibility = Visibility.Visible;
            cai.PointNumImgVisibility = Visibility.Visible;
            // pointNo must be a key of _pointNumColorDict for this lookup to succeed.
            cai.PointNumColor = _pointNumColorDict[pointNo];

            cai.PointNum = pointNo;
            cai.PointColorVisibility = Visibility.Collapsed;
            // A fully transparent colour, whose string form is #00000000, so the header shows no
            // ink swatch.
            cai.PointColorKind = System.Windows.Media.Color.FromArgb(0, 0, 0, 0).ToString();
            cai.PointColorKindName = string.Empty;
            cai.Unapplied = string.Empty;
            cai.UnappliedValue = 0;
            cai.Applied = string.Empty;
            cai.AppliedValue = 0;

            XYZ_RIVMINIFINISHER_COLORINFO mCmykColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_POSITION checkPoint = new XYZ_RIVMINIFINISHER_POSITION();

            // Convert.ToUInt32 rounds the double coordinate to the nearest integer, with ties to
            // even (10.5 becomes 10, 11.5 becomes 12). It throws OverflowException for values
            // below -0.5.
            checkPoint.x = Convert.ToUInt32(registerPoint.X);
            checkPoint.y = Convert.ToUInt32(registerPoint.Y);

            // Fills mCmykColorInfo with the measured densities at the pixel and returns the
            // pixel's attribute text. Null means the image data could not be read.
            string strAttribute = this.GetPixelInfo(checkPoint, ref mCmykColorInfo, ref correctedColorInfo);
            if (strAttribute != null)
            {
                cai.Attribute = strAttribute;
            }
            else
            {
                // The message callback closes the dialog, and the method returns before
                // AllColorAdjustmentData is touched.
                AsyncMessage.ShowErrorMessage((sendr, ex) =>
                {
                    if (this.factory.DialogView != null)
                    {
                        this.factory.DialogView.Close();
                    }
                }, "RasterImageViewer_ImageData_Error");
                return;
            }

            // Passed by reference to the finisher call, which may change it. The value is not read
            // again in this method.
            int brightnessNum = 5;
            XYZ_RIVMINIFINISHER_COLORINFO tmpColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();

            XYZ_RIVMINIFINISHER_ANCHOR_T u_anchorT = new XYZ_RIVMINIFINISHER_ANCHOR_T();
            // Fills u_anchorT with the anchor point data that the corrected colour is derived
            // from.
            this.GetUacAnchorPointData(ref u_anchorT);

            // Start time handed to TimeSpend together with the name of the timed call.
            DateTime tstart = DateTime.Now;

            // Computes corrected densities for the measured CMYK values from the anchor data, for
            // the current job id and job type, into tmpColorInfo. A return of zero is treated as
            // success.
            int retvalue = miniFinisherGetCorrectColorInfoFromAnchor(_miniFinisherInstance, ref mCmykColorInfo, JobId, (uint)JobType, ref u_anchorT, ref brightnessNum, out tmpColorInfo);
            
            this.TimeSpend(tstart, "miniFinisherGetCorrectColorInfoFromAnchor");

            if (retvalue != 0)
            {
                AsyncMessage.ShowErrorMessage((sendr, ex) =>
                {
                    this.factory.DialogView.Close();
                }, "RasterImageViewer_ImageData_Error");
                return;
            }

            cai.UserTrcName = updateDataItem.UserTrcName;
            cai.Page = page;
            cai.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
            // The header goes at the old block's start, and C, M, Y and K follow by
            // pre-incrementing the index, so a start of 5 puts the rows at 5, 6, 7, 8 and 9. Each
            // ink row pairs the corrected density with the measured one.
            ColorData.Insert(colorAdjustmentIndex, cai);
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], tmpColorInfo.densityC, mCmykColorInfo.densityC, cai.Attribute));
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], tmpColorInfo.densityM, mCmykColorInfo.densityM, cai.Attribute));
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], tmpColorInfo.densityY, mCmykColorInfo.densityY, cai.Attribute));
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], tmpColorInfo.densityK, mCmykColorInfo.densityK, cai.Attribute));

            // Clears and refills the existing collection instead of assigning a new one, so
            // anything bound to AllColorAdjustmentData keeps its reference and sees the new rows.
            this.AllColorAdjustmentData.Clear();
            ColorData.ToList().ForEach(cad =>
                {
                    ColorAdjustmentItemModel newItem = cad;
                    this.AllColorAdjustmentData.Add(newItem);
                });
        }

        /// <summary>
        /// Update vivid correct point data method
        /// </summary>
        /// <param name="pointNo">point no</param>
        /// <param name="registerPoint">register point data</param>
        /// <param name="updateDataItem">updateData</param>
        /// <param name="cType">Colour adjustment method（0:photo 1:text 2:vivid）</param>
        /// <returns>bool</returns>
        public bool UpdateCorrectedColorInfo(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem, int cType)
        {
            string page = updateDataItem.Page;

            // Same fallback as in UpdateRegisterPointData: five rows per point, so PointNum 2
            // gives index 5.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // A local copy, so AllColorAdjustmentData stays unchanged whenever this method returns
            // false.
            ObservableCollection<ColorAdjustmentItemModel> ColorData = new ObservableCollection<ColorAdjustmentItemModel>();
            AllColorAdjustmentData.ToList().ForEach(cd =>
            {
                ColorAdjustmentItemModel newItem = cd;
                ColorData.Add(newItem);
            });

            // The snapshot allows removal during the loop. For contiguous rows, the index ends at
            // the start of the point's old block.
            ColorData.ToList().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorData.IndexOf(cad);
                    ColorData.Remove(cad);
                }
            });

            ColorAdjustmentItemModel cai = new ColorAdjustmentItemModel(new PropDict());

            cai.PointNumTreeUrl = DOWN_ARROW;
            cai.PointNumTreeVisibility = Visibility.Visible;
            cai.PointNumVisibility = Visibility.Visible;
            cai.PointNumImgVisibility = Visibility.Visible;
            cai.PointNumColor = _pointNumColorDict[pointNo];

            cai.PointNum = pointNo;
            cai.PointColorVisibility = Visibility.Collapsed;
            cai.PointColorKind = System.Windows.Media.Color.FromArgb(0, 0, 0, 0).ToString();
            cai.PointColorKindName = string.Empty;
            cai.Unapplied = string.Empty;
            cai.UnappliedValue = 0;
            cai.Applied = string.Empty;
            cai.AppliedValue = 0;

            XYZ_RIVMINIFINISHER_COLORINFO mCmykColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_POSITION checkPoint = new XYZ_RIVMINIFINISHER_POSITION();

            checkPoint.x = Convert.ToUInt32(registerPoint.X);
            checkPoint.y = Convert.ToUInt32(registerPoint.Y);

            // On failure, shows the error and returns false with no change to the shared list.
            string strAttribute = this.GetPixelInfo(checkPoint, ref mCmykColorInfo, ref correctedColorInfo);
            if (strAttribute != null)
            {
                cai.Attribute = strAttribute;
            }
            else
            {
                AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        if (this.factory.DialogView != null)
                        {
                            this.factory.DialogView.Close();
                        }
                    }, "RasterImageViewer_ImageData_Error");
                return false;
            }

            string strProfileName = string.Empty;
            // cType 0 (photo) and 2 (vivid) use the photo profile. 1 (text), and any other value,
            // uses the text profile.
            if (cType == 0 || cType == 2)
            {
                strProfileName = this.CheckPhotoProfileName();
                if (!string.IsNullOrEmpty(strProfileName))
                {
                    // Only a non-empty profile name goes through SetProfileName with the UAC tag;
                    // an empty name is passed on unchanged.
                    strProfileName = this.SetProfileName(strProfileName, "UAC");
                }
            }
            else
            {
                strProfileName = this.CheckTextProfileName();
                if (!string.IsNullOrEmpty(strProfileName))
                {
                    strProfileName = this.SetProfileName(strProfileName, "UAC");
                }
            }

            int brightnessNum = 5;
            // The length given is the UTF-8 byte count, not the character count. A three-character
            // name in which one character takes two bytes gives a length of 4.
            sbyte[] txtUapf = this.ConvertStringToSbyte(strProfileName, Encoding.UTF8.GetBytes(strProfileName).Length);
            XYZ_RIVMINIFINISHER_COLORINFO tmpColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();

            DateTime tstart = DateTime.Now;

            // Unlike the anchor-based path, the corrected densities here come from the profile
            // named in txtUapf. A nonzero return is treated as failure.
            int retvalue = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref mCmykColorInfo, JobId, (uint)JobType, txtUapf, ref brightnessNum, out tmpColorInfo);
            
            this.TimeSpend(tstart, "miniFinisherGetCorrectColorInfo");

            if (retvalue != 0)
            {
                AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        if (this.factory.DialogView != null)
                        {
                            this.factory.DialogView.Close();
                        }
                    }, "RasterImageViewer_ImageData_Error");
                return false;
            }

            cai.UserTrcName = updateDataItem.UserTrcName;
            cai.Page = page;
            cai.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
            // Same order as the anchor-based method: the header first, then the C, M, Y and K rows
            // with corrected and measured densities.
            ColorData.Insert(colorAdjustmentIndex, cai);
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], tmpColorInfo.densityC, mCmykColorInfo.densityC, cai.Attribute));
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], tmpColorInfo.densityM, mCmykColorInfo.densityM, cai.Attribute));
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], tmpColorInfo.densityY, mCmykColorInfo.densityY, cai.Attribute));
            ColorData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], tmpColorInfo.densityK, mCmykColorInfo.densityK, cai.Attribute));

            // Refills the existing collection in place so that bound views keep their reference.
            this.AllColorAdjustmentData.Clear();
            ColorData.ToList().ForEach(cad =>
            {
                ColorAdjustmentItemModel newItem = cad;
                this.AllColorAdjustmentData.Add(newItem);
            });

            // True only when both lookups succeeded and the point's rows were replaced.
            return true;
        }

        /// <summary>
        /// Update edit point data method
        /// </summary>
        /// <param name="pointNo">point no</param>
        /// <param name="registerPoint">get register point</param>
        /// <param name="updateDataItem">updte data</param>
        /// <returns>bool</returns>
        public bool UpdateEditPointData(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem)
        {
            // Set when any of the point's rows is found in the hidden list. That means the point
            // is collapsed and stays collapsed after the update.
            bool hiddenFlag = false;
            string page = updateDataItem.Page;

            // The fallback index assumes five rows per point, as in the other two methods.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // Unlike the other methods, this edits ColorAdjustmentData directly rather than a
            // copy. The removals therefore stand even if the pixel lookup later fails and the
            // method returns false.
            ColorAdjustmentData.ToList().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(cad);
                    ColorAdjustmentData.Remove(cad);
                }
            });

            // A collapsed point keeps its header in ColorAdjustmentData and its ink rows here, so
            // both lists are searched. The snapshot allows removal during the loop.
            _hidenColorAdjustmentItemList.ToList().ForEach(hcai =>
            {
                if (hcai.PointNum == updateDataItem.PointNum)
                {
                    hiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(hcai);
                }
            });

            ColorAdjustmentItemModel cai = new ColorAdjustmentItemModel(new PropDict());

            // Carries the origin info, build member id, brightness adjustment and profile name
            // over from the old item into the rebuilt header.
            cai.OrgInfo = updateDataItem.OrgInfo;
            cai.BuildMemberId = updateDataItem.BuildMemberId;
            cai.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            cai.ProfileName = updateDataItem.ProfileName;

            if (!hiddenFlag)
            {
                // Expanded point: down arrow, with the ink rows placed in the visible list
                // directly after the header.
                cai.PointNumTreeUrl = DOWN_ARROW;
                cai.PointNumTreeVisibility = Visibility.Visible;
                cai.PointNumVisibility = Visibility.Visible;
                cai.PointNumImgVisibility = Visibility.Visible;
                cai.PointNumColor = _pointNumColorDict[pointNo];

                cai.PointNum = pointNo;
                cai.PointColorVisibility = Visibility.Collapsed;
                cai.PointColorKind = System.Windows.Media.Color.FromArgb(0, 0, 0, 0).ToString();
                cai.PointColorKindName = string.Empty;
                cai.Unapplied = string.Empty;
                cai.UnappliedValue = 0;
                cai.Applied = string.Empty;
                cai.AppliedValue = 0;

                XYZ_RIVMINIFINISHER_COLORINFO mCmykColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_POSITION checkPoint = new XYZ_RIVMINIFINISHER_POSITION();

                checkPoint.x = Convert.ToUInt32(registerPoint.X);
                checkPoint.y = Convert.ToUInt32(registerPoint.Y);

                // No finisher call is made in this method. The corrected densities used below come
                // straight from correctedColorInfo as filled by GetPixelInfo.
                string strAttribute = this.GetPixelInfo(checkPoint, ref mCmykColorInfo, ref correctedColorInfo);
                if (strAttribute != null)
                {
                    cai.Attribute = strAttribute;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            if (this.factory.DialogView != null)
                            {
                                this.factory.DialogView.Close();
                            }
                        }, "RasterImageViewer_ImageData_Error");
                    return false;
                }

                cai.UserTrcName = updateDataItem.UserTrcName;
                cai.Page = page;
                cai.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, cai);

                // The first device's engine type decides which ink rows are made. An XP engine
                // gets only a K row, so the point takes two rows in all; other engines get C, M, Y
                // and K, five rows in all.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.XP)
                {
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], correctedColorInfo.densityK, mCmykColorInfo.densityK, cai.Attribute));
                }
                else
                {
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], correctedColorInfo.densityC, mCmykColorInfo.densityC, cai.Attribute));
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], correctedColorInfo.densityM, mCmykColorInfo.densityM, cai.Attribute));
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], correctedColorInfo.densityY, mCmykColorInfo.densityY, cai.Attribute));
                    ColorAdjustmentData.Insert(++colorAdjustmentIndex, SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], correctedColorInfo.densityK, mCmykColorInfo.densityK, cai.Attribute));
                }
            }
            else
            {
                // Collapsed point: the right-arrow header stays in the visible list, while its ink
                // rows go to the hidden list.
                cai.PointNumTreeUrl = RIGHT_ARROW;
                cai.PointNumTreeVisibility = Visibility.Visible;
                cai.PointNumVisibility = Visibility.Visible;
                cai.PointNumImgVisibility = Visibility.Visible;
                cai.PointNumColor = _pointNumColorDict[pointNo];

                cai.PointNum = pointNo;
                cai.PointColorVisibility = Visibility.Collapsed;
                cai.PointColorKind = System.Windows.Media.Color.FromArgb(0, 0, 0, 0).ToString();
                cai.PointColorKindName = string.Empty;
                cai.Unapplied = string.Empty;
                cai.UnappliedValue = 0;
                cai.Applied = string.Empty;
                cai.AppliedValue = 0;

                XYZ_RIVMINIFINISHER_COLORINFO mCmykColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_POSITION checkPoint = new XYZ_RIVMINIFINISHER_POSITION();

                checkPoint.x = Convert.ToUInt32(registerPoint.X);
                checkPoint.y = Convert.ToUInt32(registerPoint.Y);

                string strAttribute = this.GetPixelInfo(checkPoint, ref mCmykColorInfo, ref correctedColorInfo);
                if (strAttribute != null)
                {
                    cai.Attribute = strAttribute;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            if (this.factory.DialogView != null)
                            {
                                this.factory.DialogView.Close();
                            }
                        }, "RasterImageViewer_ImageData_Error");
                    return false;
                }

                cai.UserTrcName = updateDataItem.UserTrcName;
                cai.Page = page;
                cai.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, cai);

                // Same engine-dependent row set as the expanded case, but the rows are appended to
                // the hidden list.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.XP)
                {
                    // Appended at the end of the hidden list rather than at a position, since
                    // hidden rows are found by PointNum when the point is edited again.
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], correctedColorInfo.densityK, mCmykColorInfo.densityK, cai.Attribute));
                }
                else
                {
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], correctedColorInfo.densityC, mCmykColorInfo.densityC, cai.Attribute));
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], correctedColorInfo.densityM, mCmykColorInfo.densityM, cai.Attribute));
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], correctedColorInfo.densityY, mCmykColorInfo.densityY, cai.Attribute));
                    _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, cai.Page, cai.UserTrcName, cai.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], correctedColorInfo.densityK, mCmykColorInfo.densityK, cai.Attribute));
                }
            }

            // True once the header and ink rows are back in the visible list or the hidden list.
            return true;
        }
        #endregion
    }
}
