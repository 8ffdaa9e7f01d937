/*
 * Holds a fixed table of media sizes, with dimensions in tenths of a millimetre, and answers
 * lookups against it. A static constructor fills one shared array before any static member is
 * used. Every static method then scans that array from the start and takes the first matching row,
 * so row order decides the answer when rows overlap. Callers can look up a row by its size value,
 * find the size paired with it (the same sheet with Width and Height swapped), or match measured
 * dimensions within a small tolerance. Dimensions can be given in tenths of a millimetre or in
 * 1/14400-inch units, which are converted on the way in. Instances are read-only data rows, and
 * only the class itself creates them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.Framework.Printer {
    /// <summary>
    /// One row of the table: a size value, its dimensions, a direction and an optional paired size.
    /// The setters and the constructor are private, so rows exist only as the static constructor
    /// builds them and cannot be changed from outside.
    /// </summary>
    public class MediaSizeInfo {
        /// <summary>
        /// The single shared table, assigned once by the static constructor. GetInfo,
        /// GetPairingSize, GetMatchSize and GetAllSizes all read it and none of them write to it.
        /// It is searched linearly with FirstOrDefault, so a lookup can take up to 134 comparisons
        /// and returns the earliest matching row.
        /// </summary>
        static MediaSizeInfo[] _mediaSizeTable;

        /// <summary>
        /// In the table, rows with Direction LEF have Width larger than Height, and rows with
        /// Direction SEF have Width smaller than Height.
        /// </summary>
        public uint Width { get; private set; }     // 0.1 mm
        /// <summary>
        /// Same unit as Width, tenths of a millimetre; A4 in portrait is stored as 2100 by 2970,
        /// and its LEF partner as 2970 by 2100.
        /// </summary>
        public uint Height { get; private set; }

        /// <summary>
        /// Key used by GetInfo and GetPairingSize. Row 0 uses the enum's zero value, so a lookup of
        /// 0 finds that placeholder row instead of returning null.
        /// </summary>
        public COMM_MEDIA_SIZE Size { get; private set; }
        /// <summary>
        /// Left at the enum's default for row 0 and for the two custom rows, which set no
        /// Direction.
        /// </summary>
        public XYZ_RSC_PAPERSIZE_DIRECTION Direction { get; private set; }
        /// <summary>
        /// The size of the same sheet turned through 90 degrees. In the table, a paired row's
        /// partner has Width and Height swapped and points back, e.g. A4 (2100 by 2970) pairs with
        /// A4_LEF (2970 by 2100). Rows that set no pairing hold the enum's zero value.
        /// </summary>
        public COMM_MEDIA_SIZE PairingSize { get; private set; }

        /// <summary>
        /// Computed on every read by passing Size to EnumUtility.GetString; nothing is cached in
        /// the row.
        /// </summary>
        public string Name { get { return EnumUtility.GetString(this.Size); } }

        /// <summary>
        /// Converts tenths of a millimetre to units of 1/14400 inch. One inch is 254 tenths of a
        /// millimetre, so the value is Width * 14400 / 254, and integer division truncates. A4
        /// width 2100 gives 30240000 / 254 = 119055, with the remainder 30 dropped. The widest
        /// stored Width, 13716, gives a product of 197510400, which stays within uint.
        /// </summary>
        public uint Width14400 { get { return this.Width * 14400 / 254; } }
        /// <summary>
        /// Same conversion for Height: A4 height 2970 gives 42768000 / 254 = 168377. The largest
        /// stored Height, 18288, gives a product of 263347200, still within uint.
        /// </summary>
        public uint Height14400 { get { return this.Height * 14400 / 254; } }

        /// <summary>
        /// Exact lookup by size value: returns the first row whose Size equals the argument, or
        /// null when no row has it. Passing 0 returns the placeholder row at index 0, whose
        /// dimensions are zero.
        /// </summary>
        public static MediaSizeInfo GetInfo(COMM_MEDIA_SIZE size) {
            // FirstOrDefault stops at the first hit, so any later row with an equal Size would
            // never be returned by this lookup.
            return _mediaSizeTable.Where(x => x.Size == size).FirstOrDefault();
        }

        /// <summary>
        /// Returns the PairingSize of the first row with the given Size, e.g. A4 returns A4_LEF and
        /// A4_LEF returns A4. The result is 0 in two cases the caller cannot tell apart: no row has
        /// the size (this case is also logged), or the row exists but sets no pairing, such as
        /// A4_LEF_2.
        /// </summary>
        public static COMM_MEDIA_SIZE GetPairingSize(COMM_MEDIA_SIZE size) {
            // Deferred query: each FirstOrDefault call below rescans the table from the start.
            // Both calls find the same row because the table never changes after the static
            // constructor.
            var range = _mediaSizeTable.Where(x => x.Size == size);
            // Null here means no row carries this Size; every array slot is filled by the
            // initializer, so an existing row is never null.
            if (range.FirstOrDefault() != null) {
                // Returns the stored pairing even when it is the enum's zero value, which is the
                // case for rows that set none.
                return range.FirstOrDefault().PairingSize;
            }
            // Reached only when no row has this Size; the value is written through Logger.Info
            // before falling back to 0.
            Logger.Info(@"{0} is not found.", size);
            // The enum's zero value, the same value carried by rows that have no pairing.
            return 0;
        }

        /// <summary>
        /// Finds the first row whose Width and Height are each within the allowance of the given
        /// values, in tenths of a millimetre, or returns null if no row is. Orientation must match:
        /// a sheet measured as 2970 by 2100 finds A4_LEF, not A4. Because the first match wins,
        /// rows with the same dimensions resolve to the earlier one. For example, 2100 by 1480
        /// returns A5_LEF_2, which precedes A5_LEF, and 2970 by 2100 returns A4_LEF, which precedes
        /// A4_LEF_2.
        /// </summary>
        public static MediaSizeInfo GetMatchSize(int width, int height) {
            // Tolerance of 1.8 mm on each side, applied inclusively: 2110 by 2980 still matches A4
            // (both off by 10), while 2119 by 2970 does not (width off by 19).
            const int allowance = 18;    // 0.1 mm
            // Width is uint and width is int, so C# promotes the subtraction to long and Math.Abs
            // works on a true signed difference rather than a wrapped unsigned one. Inputs from 0
            // to 18 on both sides match row 0, the zero-size placeholder, before the scan reaches
            // the custom rows.
            return _mediaSizeTable.Where(x => Math.Abs(x.Width - width) <= allowance && Math.Abs(x.Height - height) <= allowance).FirstOrDefault();
        }

        /// <summary>
        /// Accepts dimensions in 1/14400-inch units, converts each to tenths of a millimetre and
        /// delegates to GetMatchSize, so the same tolerance and first-match order apply.
        /// </summary>
        public static MediaSizeInfo GetMatchSize14400(int width14400, int height14400) {
            // Each conversion is a ceiling division: adding 14400 - 1 before dividing rounds any
            // fraction up. Round trip for A4: 119055 * 254 = 30239970, plus 14399 gives 30254369,
            // and dividing by 14400 gives 2100; 168377 maps back to 2970 the same way. Width14400
            // and Height14400 truncate, which leaves the converted value just below the stored
            // one, and rounding up here recovers it.
            return GetMatchSize(((width14400 * 254) + 14400 - 1) / 14400, ((height14400 * 254) + 14400 - 1) / 14400);
        }

        /// <summary>
        /// Returns every row in table order, all 134 of them, including the zero-size placeholder
        /// at index 0 and the custom rows with zero dimensions.
        /// </summary>
        public static IEnumerable<MediaSizeInfo> GetAllSizes() {
            // The shared array is returned as is, typed as an enumerable, so iteration walks the
            // live table.
            return _mediaSizeTable;
        }

        /// <summary>
        /// Private so that only the static constructor creates rows. The object initializers there
        /// can still set the private setters because they run inside the class.
        /// </summary>
        MediaSizeInfo() { }

        /// <summary>
        /// Runs once, before the first use of any static member, so _mediaSizeTable is filled
        /// before any lookup runs.
        /// </summary>
        static MediaSizeInfo() {
            // The declared length 134 must equal the number of initializers, or the code does not
            // compile. Row order matters because all lookups take the first match. Row 0 has Size
            // 0 and zero dimensions. Rows suffixed _2 repeat the dimensions of another row, and
            // which of the two GetMatchSize returns depends on which comes first. CUSTOM1 and
            // CUSTOM2 carry zero dimensions, so GetMatchSize never reaches them and only GetInfo
            // finds them.
            _mediaSizeTable = new MediaSizeInfo[134] {
                new MediaSizeInfo() { Width = 0, Height = 0, Size = 0 },
                new MediaSizeInfo() { Width = 2970, Height = 4200, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A3, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A3_LEF },
                new MediaSizeInfo() { Width = 2970, Height = 2100, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A4_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A4 },
                new MediaSizeInfo() { Width = 2100, Height = 2970, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A4, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A4_LEF },
                new MediaSizeInfo() { Width = 1480, Height = 2100, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A5, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A5_LEF },
                new MediaSizeInfo() { Width = 2570, Height = 3640, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B4, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B4_LEF },
                new MediaSizeInfo() { Width = 2570, Height = 1820, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B5_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B5 },
                new MediaSizeInfo() { Width = 1820, Height = 2570, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B5, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B5_LEF },
                new MediaSizeInfo() { Width = 1280, Height = 1820, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B6, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B6_LEF },
                new MediaSizeInfo() { Width = 1397, Height = 2159, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_STATEMENT, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 2540, Height = 2032, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_8X10_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_8X10 },
                new MediaSizeInfo() { Width = 2032, Height = 2540, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_8X10, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_8X10_LEF },
                new MediaSizeInfo() { Width = 2794, Height = 2159, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LETTER_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LETTER },
                new MediaSizeInfo() { Width = 2159, Height = 2794, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LETTER, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LETTER_LEF },
                new MediaSizeInfo() { Width = 2159, Height = 3302, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_8_5X13, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_8_5X13_LEF },
                new MediaSizeInfo() { Width = 2159, Height = 3556, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LEGAL, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LEGAL_LEF },
                new MediaSizeInfo() { Width = 2794, Height = 4318, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_11X17, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_11X17_LEF },
                new MediaSizeInfo() { Width = 3048, Height = 4572, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_12X18, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 3200, Height = 4500, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SRA3, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1000, Height = 1480, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_POSTCARD, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_POSTCARD_LEF },
                new MediaSizeInfo() { Width = 2000, Height = 1480, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_148X200_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_148X200 },
                new MediaSizeInfo() { Width = 1480, Height = 2000, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_148X200, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_148X200_LEF },
                new MediaSizeInfo() { Width = 2960, Height = 2000, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_200X296_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_200X296 },
                new MediaSizeInfo() { Width = 2000, Height = 2960, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_200X296, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_200X296_LEF },
                new MediaSizeInfo() { Width = 11890, Height = 16820, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_2A0, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 11890, Height = 8410, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A0_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A0 },
                new MediaSizeInfo() { Width = 8410, Height = 11890, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A0, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A0_LEF },
                new MediaSizeInfo() { Width = 8410, Height = 5940, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A1_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A1 },
                new MediaSizeInfo() { Width = 5940, Height = 8410, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A1, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A1_LEF },
                new MediaSizeInfo() { Width = 5940, Height = 4200, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A2_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A2 },
                new MediaSizeInfo() { Width = 4200, Height = 5940, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A2_LEF },
                new MediaSizeInfo() { Width = 4200, Height = 2970, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A3_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A3 },
                new MediaSizeInfo() { Width = 10300, Height = 14560, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B0, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 10300, Height = 7280, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B1_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B1 },
                new MediaSizeInfo() { Width = 7280, Height = 10300, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B1, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B1_LEF },
                new MediaSizeInfo() { Width = 7280, Height = 5150, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B2_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B2 },
                new MediaSizeInfo() { Width = 5150, Height = 7280, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B2_LEF },
                new MediaSizeInfo() { Width = 5150, Height = 3640, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B3_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B3 },
                new MediaSizeInfo() { Width = 3640, Height = 5150, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B3, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B3_LEF },
                new MediaSizeInfo() { Width = 3640, Height = 2570, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B4_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B4 },
                new MediaSizeInfo() { Width = 4318, Height = 2794, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_11X17_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_11X17 },
                new MediaSizeInfo() { Width = 6096, Height = 4572, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_18X24_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_18X24 },
                new MediaSizeInfo() { Width = 4572, Height = 6096, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_18X24, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_18X24_LEF },
                new MediaSizeInfo() { Width = 9144, Height = 6096, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_24X36_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_24X36 },
                new MediaSizeInfo() { Width = 6096, Height = 9144, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_24X36, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_24X36_LEF },
                new MediaSizeInfo() { Width = 12190, Height = 9144, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_36X48_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_36X48 },
                new MediaSizeInfo() { Width = 9144, Height = 12190, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_36X48, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_36X48_LEF },
                new MediaSizeInfo() { Width = 13716, Height = 18288, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_54X72, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 2970, Height = 2100, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A4_LEF_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 2570, Height = 1820, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B5_LEF_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 2100, Height = 1480, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A5_LEF_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 2794, Height = 2159, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LETTER_LEF_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 2100, Height = 1480, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A5_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A5 },
                new MediaSizeInfo() { Width = 5940, Height = 4200, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A2_LEF_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 5140, Height = 3640, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_364X514_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 3280, Height = 4530, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_328X453, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 3302, Height = 4572, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_13X18, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1620, Height = 1140, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_C6_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_C6 },
                new MediaSizeInfo() { Width = 1480, Height = 980, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_98X148_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_98X148 },
                new MediaSizeInfo() { Width = 2350, Height = 1050, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_105X235_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_105X235 },
                new MediaSizeInfo() { Width = 2350, Height = 1200, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_120X235_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_120X235 },
                new MediaSizeInfo() { Width = 1050, Height = 1480, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A6, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A6_LEF },
                new MediaSizeInfo() { Width = 3048, Height = 4826, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_12X19, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 3280, Height = 4530, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_328X453_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 3200, Height = 4880, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_320X488, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 6604, Height = 4572, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_18X26_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 3302, Height = 4826, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_13X19, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1200, Height = 2350, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_120X235, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_120X235_LEF },
                new MediaSizeInfo() { Width = 2290, Height = 3240, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_C4, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1620, Height = 2290, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_C5, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1480, Height = 1050, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A6_LEF_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 1820, Height = 1280, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B6_LEF_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 3302, Height = 2286, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_9X13_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 3302, Height = 2159, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_8_5X13_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_8_5X13 },
                new MediaSizeInfo() { Width = 3556, Height = 2159, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LEGAL_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_LEGAL },
                new MediaSizeInfo() { Width = 2670, Height = 3880, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_267X388, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 2670, Height = 1940, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_194X267_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_194X267 },
                new MediaSizeInfo() { Width = 2400, Height = 3320, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_240X332, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1940, Height = 2670, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_194X267, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_194X267_LEF },
                new MediaSizeInfo() { Width = 2667, Height = 1842, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_EXECUTIVE_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 1016, Height = 1524, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_4X6, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_4X6_LEF },
                new MediaSizeInfo() { Width = 2700, Height = 3900, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_270X390, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1950, Height = 2700, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_195X270, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_195X270_LEF },
                new MediaSizeInfo() { Width = 2700, Height = 1950, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_195X270_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_195X270 },
                new MediaSizeInfo() { Width = 1480, Height = 1050, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A6_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_A6 },
                new MediaSizeInfo() { Width = 2290, Height = 3240, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_C4_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1620, Height = 2290, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_C5_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1480, Height = 1000, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_POSTCARD_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_POSTCARD },
                new MediaSizeInfo() { Width = 1270, Height = 1880, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_127X188, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1500, Height = 2200, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_150X220, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1030, Height = 1820, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_103X182, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 910, Height = 550, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_55X91_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 6604, Height = 4826, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_19X26_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 1820, Height = 1280, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B6_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_B6 },
                new MediaSizeInfo() { Width = 2340, Height = 1590, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_159X234_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_159X234 },
                new MediaSizeInfo() { Width = 1590, Height = 2340, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_159X234, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_159X234_LEF },
                new MediaSizeInfo() { Width = 3180, Height = 2340, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_234X318_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_234X318 },
                new MediaSizeInfo() { Width = 2340, Height = 3180, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_234X318, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_234X318_LEF },
                new MediaSizeInfo() { Width = 3180, Height = 4690, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_318X469, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 2720, Height = 1970, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_197X272_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_197X272 },
                new MediaSizeInfo() { Width = 1970, Height = 2720, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_197X272, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_197X272_LEF },
                new MediaSizeInfo() { Width = 2720, Height = 3940, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_272X394, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 2700, Height = 3820, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_270X382, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 2770, Height = 2160, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_216X277_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_216X277 },
                new MediaSizeInfo() { Width = 2160, Height = 2770, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_216X277, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_216X277_LEF },
                new MediaSizeInfo() { Width = 1140, Height = 1620, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_C6, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_C6_LEF },
                new MediaSizeInfo() { Width = 980, Height = 1480, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_98X148, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_98X148_LEF },
                new MediaSizeInfo() { Width = 1050, Height = 2350, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_105X235, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_105X235_LEF },
                new MediaSizeInfo() { Width = 2350, Height = 1200, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_120X235_LEF_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_120X235_2 },
                new MediaSizeInfo() { Width = 1200, Height = 2350, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_120X235_2, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_120X235_LEF_2 },
                new MediaSizeInfo() { Width = 4572, Height = 3556, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_14X18_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 4572, Height = 3048, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_12X18_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 4572, Height = 2794, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_11X18_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 3810, Height = 3048, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_12X15_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 3810, Height = 2794, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_11X15_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF },
                new MediaSizeInfo() { Width = 0, Height = 0, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM1 },
                new MediaSizeInfo() { Width = 0, Height = 0, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM2 },
                new MediaSizeInfo() { Width = 1420, Height = 2050, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_142X205, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1190, Height = 1970, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_119X197, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 980, Height = 1900, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_98X190, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1420, Height = 3320, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_142X332, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 1190, Height = 2770, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_119X277, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 2794, Height = 3810, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_11X15, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF },
                new MediaSizeInfo() { Width = 2970, Height = 2230, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_223X297_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_223X297 },
                new MediaSizeInfo() { Width = 2230, Height = 2970, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_223X297, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_223X297_LEF },
                new MediaSizeInfo() { Width = 2794, Height = 2286, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_9X11_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_9X11 },
                new MediaSizeInfo() { Width = 2286, Height = 2794, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_9X11, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_9X11_LEF },
                new MediaSizeInfo() { Width = 3100, Height = 2260, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_226X310_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_226X310 },
                new MediaSizeInfo() { Width = 2260, Height = 3100, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_226X310, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_226X310_LEF },
                new MediaSizeInfo() { Width = 4320, Height = 3100, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_310X432_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_310X432 },
                new MediaSizeInfo() { Width = 3100, Height = 4320, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_310X432, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_310X432_LEF },
                new MediaSizeInfo() { Width = 1524, Height = 1016, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_4X6_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_4X6 },
                new MediaSizeInfo() { Width = 1778, Height = 1270, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_5X7_LEF, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.LEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_5X7 },
                new MediaSizeInfo() { Width = 1270, Height = 1778, Size = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_5X7, Direction = XYZ_RSC_PAPERSIZE_DIRECTION.SEF, PairingSize = COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_5X7_LEF }
            };
        }
    }
}
