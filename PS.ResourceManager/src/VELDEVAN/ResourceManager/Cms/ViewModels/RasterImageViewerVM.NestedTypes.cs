using System;
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {

        #region Variable init

        /// <summary>
        /// Holds a position as two doubles, so it can keep fractional coordinates after zoom or
        /// rotation arithmetic.
        /// </summary>
        private struct ActualPixel
        {
            public double X;
            public double Y;
        }

        public enum PointerPalmMagnifyingEnableEnum
        {
            POINTER_SELECTED = 1,
            PALM_SELECTED = 2,
            MAGNIFYING_SELECTED = 3
        }
        public enum MagnificationEnum
        {
            /// <summary>
            /// The underlying values are steps in ascending zoom order, not percentages;
            /// PERCENT_6_25 is step 6, so code must map each member to its real scale instead of
            /// using the number.
            /// </summary>
            PERCENT_1 = 1,
            PERCENT_2 = 2,
            PERCENT_3 = 3,
            PERCENT_4 = 4,
            PERCENT_5 = 5,
            PERCENT_6_25 = 6,
            PERCENT_12_5 = 7,
            PERCENT_25 = 8,
            PERCENT_50 = 9,
            PERCENT_75 = 10,
            PERCENT_100 = 11,
            PERCENT_150 = 12,
            PERCENT_200 = 13,
            PERCENT_400 = 14,
            PERCENT_800 = 15,
            PERCENT_1600 = 16,
            /// <summary>
            /// ACTUAL_PIXEL and FIT_TO_WINDOW come after every fixed zoom step, so a range check
            /// over the fixed steps can stop at PERCENT_1600.
            /// </summary>
            ACTUAL_PIXEL = 17,
            FIT_TO_WINDOW = 18,
            ENTIRE_DISPLAY_INIT,
            EXPAN_X18,
            PERCENT_1000,
            CUSTOM,
        }
        /// <summary>
        /// Rotation Angle type
        /// </summary>
        private enum RotationAngleEnum
        {
            /// <summary>
            /// These values are steps starting at 1, while RotationAngle holds the degrees
            /// themselves; the two must not be cast into each other directly.
            /// </summary>
            ROTATIONANGLE_DEG0 = 1,
            ROTATIONANGLE_DEG90 = 2,
            ROTATIONANGLE_DEG180 = 3,
            ROTATIONANGLE_DEG270 = 4
        }
        /// <summary>
        /// RIVe register color point
        /// </summary>
        private enum RegisterPoint
        {
            POINT_RED = 1,
            /// <summary>
            /// Members after POINT_RED take consecutive values from 1 because only the first is
            /// set; inserting one shifts every later value.
            /// </summary>
            POINT_YELLOW,
            POINT_GREEN,
            POINT_LIGHTBLUE,
            POINT_BLUE,          // Quadrangle_Blue to ManageColor Blue
            POINT_PINK,          // Quadrangle_Blue to ManageColor Pink(MagentaMono)
            POINT_ORANGE,        // Quadrangle_Blue to ManageColor Orange(YellowMono)
            POINT_SPRINGGREEN,   // Quadrangle_Blue to ManageColor SpringGreen(CyanMono)
            POINT_BLUEVIOLET,    // Quadrangle_Blue to ManageColor BlueViolet(BlackMono)
            POINT_GRAY          // Quadrangle_Blue to ManageColor Gray
        }
        /// <summary>
        /// Rotation Angle
        /// </summary>
        private enum RotationAngle
        {
            /// <summary>
            /// Values equal the angle in degrees, so a cast to int gives the rotation to apply.
            /// </summary>
            DEG_0 = 0,
            DEG_90 = 90,
            DEG_180 = 180,
            DEG_270 = 270,
        }
        /// <summary>
        /// 8.1Select Color Setting
        /// </summary>
        public enum SelectedColorSetting
        {
            VERTICALLY = 1,
            HORIZONTALLY,
            ALTERNATELY
        }
        /// <summary>
        /// color conc info struct
        /// </summary>
        private struct ColorConcentration
        {
            /// <summary>
            /// Each colour channel has its own copy of this state, with the density fields held as
            /// unsigned values.
            /// </summary>
            public bool IsColorChecked; //True Checked, False:UnChecked
            public string resourceOn;
            public string resourceOff;
            public String pixelInformation;
            public String oldpixelInformation;
            public uint m_density;      //CMYK At(X,Y) Magenta Density value
            public uint o_density;      //CMYK At(X,Y) Oring(Yellow) Density value
            public uint cmykBefore_density;      //CMYK Before calculate Black Density value
            public uint cmykAfter_density;      //CMYK After calculate Black Density value
            public uint colorAfter_density;       //Color After calculate Black Density value
            public Models.ColorConcentrationItemModel item;
        }

        #endregion Variable init

    }
}
