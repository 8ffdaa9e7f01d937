/*
 * Nested types of InspectionEditorModel: enums naming which setting changed, the outcome of an
 * option change and a colour plane; a sequentially laid out struct mirroring a native CMYK
 * correction record; and two delegate shapes for running a mini finisher job in the background and
 * handling its completion.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Runtime.InteropServices.ComTypes;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        private enum ChangedMember
        {
            MEMBER_BRIGHTNESS,
            MEMBER_IMAGEUSERADJUST,
            MEMBER_IMAGEUSERADJUSTNAME,
            MEMBER_TEXTUSERADJUST,
            MEMBER_TEXTUSERADJUSTNAME,
            MEMBER_COLORIMAGESETTINGTOTEXT,
            MEMBER_CMYKIMAGECORRECT,
            MEMBER_DEVICELINKPROFILENAME
        };

        /// <summary>
        /// Numbering starts at 1, so SERVICE_ERRO is 1, OPTION_CHANGED 2, OPTION_UNCHANGED 3 and
        /// MINIFINISHERERROR 4; a default-initialised value of 0 matches none of them.
        /// </summary>
        public enum ChangeOptionResult
        {
            SERVICE_ERRO = 1,

            OPTION_CHANGED,

            OPTION_UNCHANGED,

            MINIFINISHERERROR

        };

        public enum ColorKind
        {
            K,
            C,
            M,
            Y
        };

        /// <summary>
        /// コントローラから取得したCMYKの補正情報
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct XYZ_CMYKCORRECT_INFO_T
        {
            /// <summary>
            /// CMYKのイメージ補正設定
            /// </summary>
            public Byte cmykImageCorrect;

            /// <summary>
            /// CMYKプロファイルのタイプ
            /// </summary>
            public Byte cmykProfileType;

            /// <summary>
            /// DeviceLinkProfileName
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
            public SByte[] deviceLinkProfileName;

            /// <summary>
            /// InputProfileName
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
            public SByte[] inputProfileName;

            /// <summary>
            /// PDF/Xモードに使用するプロファイルを使用するか
            /// </summary>
            public Byte usePdfXProfile;

            /// <summary>
            /// Every field is byte-sized, so there is no padding: this sits at offset 389, after
            /// two single bytes, two 193-byte arrays and usePdfXProfile, and the whole marshalled
            /// record is 392 bytes.
            /// </summary>
            public Byte colorMode;

            public Byte cmykColorCorrectionSystem;

            public Byte spotColorOverlapPriority;
        }

        #region Job Helper
        /// <summary>
        /// Its parameters match the signature of a BackgroundWorker RunWorkerCompleted handler.
        /// </summary>
        public delegate void MiniFinisherAsyncDelegate(
            object sender,
            System.ComponentModel.RunWorkerCompletedEventArgs e);
        /// <summary>
        /// Maps one InputImageInfo to one OutputImageData.
        /// </summary>
        private delegate OutputImageData Delegate_MiniFinisher_DoWork(
                InputImageInfo inputImageInfo);

        #endregion
    }
}
