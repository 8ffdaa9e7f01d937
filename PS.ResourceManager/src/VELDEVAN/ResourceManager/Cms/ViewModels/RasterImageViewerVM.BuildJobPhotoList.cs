/*
 * Picks the colour-adjustment rows that apply to one point number of the current build member when
 * photo adjustment is selected. Under the user-overwrite flag, the choice is handed to a separate
 * overwrite lookup. Otherwise the method filters the shared ColorAdjustmentData for Photo rows. It
 * falls back to Text rows only when there are no Photo rows and the photo-and-text option is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using System.Windows;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Views;
using System.Windows.Media.Imaging;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region "Methods"







        #endregion
        #region Property










        #endregion

        #region Private Method




        /// <summary>
        ///  Find point list for buildjob when photo checked only
        /// </summary>
        /// <param name="key">points number</param>
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindBuildJobListForPhotoChecked(int key)
        {
            List<ColorAdjustmentItemModel> colorAdjustmentItem = new List<ColorAdjustmentItemModel>();
            //if user click "overwrite" button, only list the Photo image items
            if (_model.IsImageUserAdjustOverwrite)
            {
                // The attribute and page-adjustment filters below are not applied on this path;
                // the selection is left entirely to the helper.
                colorAdjustmentItem = FindListAfterUserOverwriteForPhoto(key);
            }
            else
            {
                // All four conditions must hold; for key 3, only rows with PointNum 3, this build
                // member's id, no page adjustment and an Attribute equal to the Photo string are
                // kept.
                colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => (
                    cad.PointNum == key
                    && !cad.IsPageAdjustmentChecked
                    && cad.BuildMemberId == _model.BuildMemberId
                    && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute))).ToList();

                // Photo rows take priority, because Text rows are searched only when the Photo
                // query found nothing.
                if (colorAdjustmentItem.Count == 0 && this.IsUserAdjustmentPhotoAndTextChecked)
                {
                    colorAdjustmentItem = this.ColorAdjustmentData.Where(cad => (
                        cad.PointNum == key
                        && !cad.IsPageAdjustmentChecked
                        && cad.BuildMemberId == _model.BuildMemberId
                        && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))).ToList();
                }
            }

            // On the non-overwrite path, ToList makes the result an empty list rather than null
            // when nothing matches.
            return colorAdjustmentItem;
        }





        #endregion
    }
}
