/*
 * Millimetre sizes of the marks placed on a printed page (page number, pin holes, tombo, verify
 * code), held as constants in nested structs and read as, for example, MarkSizeInfo.PinHole.Space.
 */
namespace VELDEVAN.Framework.Printer
{
    public class MarkSizeInfo
    {
        public struct PageNumber
        {
            public const double Width = 32; // [mm]
            public const double Height = 2.7; // [mm]
        }

        public struct PinHole
        {
            public const double Margin = 6; // [mm]
            public const double Diameter = 4; // [mm]
            /// <summary>
            /// Equals half of Diameter (4 / 2 = 2), so change the two together.
            /// </summary>
            public const double Radius = 2; // [mm]
            public const double Space = 12.7; // [mm]
        }

        public struct Tombo
        {
            public const double Width = 5; // [mm]
            public const double Height = 5; // [mm]
        }

        public struct VerifyCode
        {
            public const double Width = 22.4; // [mm]
            public const double Height = 2.7; // [mm]
        }
    }
}
