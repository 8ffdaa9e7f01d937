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

        /// <summary>
        /// Signature for running one mini finisher pass off the UI thread: it takes the input image
        /// settings and returns the preview buffer.
        /// </summary>
        private delegate OutputImageData Delegate_MiniFinisher_DoWork(InputImageInfo inputImageInfo);

        /// <summary>
        /// MiniFinisherAsyncDelegate
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MiniFinisherAsyncDelegate</param>
        public delegate void MiniFinisherAsyncDelegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e);

        /// <summary>
        /// XYZ_CMYKCORRECT_INFO_T
        /// </summary>
        public struct XYZ_CMYKCORRECT_INFO_T
        {
            /// <summary>
            /// cmykImageCorrect
            /// </summary>
            public byte cmykImageCorrect;

            /// <summary>
            /// cmykProfileType
            /// </summary>
            public byte cmykProfileType;

            /// <summary>
            /// deviceLinkProfileName
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 193)]
            public SByte[] deviceLinkProfileName;

            /// <summary>
            /// inputProfileName
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 193)]
            public SByte[] inputProfileName;

            /// <summary>
            /// usePdfXProfile
            /// </summary>
            public byte usePdfXProfile;

            /// <summary>
            /// colorMode (CommonInfoEnum.COMM_COLOR_MODE)
            /// </summary>
            public byte colorMode;

            /// <summary>
            /// cmykColorCorrectionSystem
            /// </summary>
            public byte cmykColorCorrectionSystem;

            /// <summary>
            /// spotColorOverlapPriority
            /// </summary>
            public byte spotColorOverlapPriority;
        };







    }
}
