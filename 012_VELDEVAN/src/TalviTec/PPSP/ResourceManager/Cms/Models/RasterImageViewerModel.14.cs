using System;
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Services;
using Telerik.Windows.Controls;
using VELDEVAN.Framework.Models;
using System.Windows;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Raster Image Viewer Model
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// ChangeOptionResult
        /// </summary>
        public enum ChangeOptionResult
        {
            /// <summary>
            /// Values start at 1, so a zero result is not a member of this enum.
            /// </summary>
            SERVICE_ERRO = 1,
            OPTION_CHANGED,
            OPTION_UNCHANGED,
            MINIFINISHERERROR,
        }

        /// <summary>
        /// ColorKind
        /// </summary>
        public enum ColorKind
        {
            /// <summary>
            /// K Color
            /// </summary>
            K = 0,

            /// <summary>
            /// C Color
            /// </summary>
            C,

            /// <summary>
            /// M Color
            /// </summary>
            M,

            /// <summary>
            /// Y Color
            /// </summary>
            Y,
        }







    }
}
