/*
 * Holds fixed width, height, diameter, spacing and margin values for printed marks as constants in
 * nested structs, so callers read them as MarkSizeInfo.PinHole.Space and similar without creating
 * any instance.
 */
namespace TalviTec.PPSP.Framework.Printer
{
    public class MarkSizeInfo
    {
        public struct PageNumber
        {
            public const double Width = 32;
            public const double Height = 2.7;
        }

        public struct PinHole
        {
            public const double Diameter = 4.0;
            public const double Space = 12.7;
            public const double Margin = 6.0;
            /// <summary>
            /// Radius is half of Diameter (4.0 / 2 = 2.0), but the two are separate constants, so
            /// changing one does not update the other.
            /// </summary>
            public const double Radius = 2.0;
        }

        public struct Tombo
        {
            public const double Width = 5;
            public const double Height = 5;
        }

        public struct VerifyCode
        {
            public const double Width = 22.4;
            public const double Height = 2.7;
        }
    }
}
