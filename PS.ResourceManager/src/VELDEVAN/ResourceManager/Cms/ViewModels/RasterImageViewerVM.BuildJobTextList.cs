/*
 * Selects the color adjustment entries that apply to text at one registration point for a build
 * job. The single method filters the shared ColorAdjustmentData collection, and the model's text
 * overwrite flag decides whether entries from other build members are included.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using System.Windows.Threading;


using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;

// telerik grid control
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// RasterImageViewerVM 
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {






        /// <summary>
        /// get colorAdjustmentList for color text according to registerPointKey when is Buildjob
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private List<ColorAdjustmentItemModel> FindBuildJobListForTextChecked(int key)
        {
            // Starts as an empty list so the method never returns null; when nothing matches,
            // either branch yields an empty list.
            List<ColorAdjustmentItemModel> resultList = new List<ColorAdjustmentItemModel>();
            // When the flag is set, entries match regardless of build member; otherwise only the
            // current member's entries qualify.
            if (_model.IsTextUserAdjustOverwrite)
            {
                // Keeps entries at PointNum equal to key that are not page-level adjustments and
                // whose Attribute equals the text attribute string; for key 3, only point-3 text
                // entries remain.
                resultList = ColorAdjustmentData.
                    Where(cad => cad.PointNum == key &&
                                    !cad.IsPageAdjustmentChecked &&
                                    ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).
                                    ToList();
            }
            else
            {
                // Applies the same filter plus a BuildMemberId match against the model, which
                // drops other members' entries.
                resultList = ColorAdjustmentData.
                    Where(cad => cad.PointNum == key &&
                                    !cad.IsPageAdjustmentChecked &&
                                    cad.BuildMemberId == _model.BuildMemberId &&
                                    ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)).
                                    ToList();
            }
            return resultList;
        }
        #region page changed





        #endregion

        #region preview refresh
        #endregion

        #region preview refresh Async
        #endregion
        #region imageSetting



        #endregion

        #region selectionEdit




        #endregion
    }
}
