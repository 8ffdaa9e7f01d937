/*
 * Turns a job's hole and staple settings, read from a property dictionary, into what a preview
 * needs to draw one hole icon and one staple icon. For each kind, a count and a position are
 * joined into a string key. That key picks a bitmap from the application resources and a
 * size-and-margin entry from a table that is built when the model is constructed. The position is
 * mapped on its own to a cell and span in a three-by-three grid. Each getter works its value out
 * again from the dictionary on every call, and only the size table is kept between calls.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// Supplies the preview with hole and staple icons, their sizes and margins, and their cell and
    /// span in a 3x3 grid, all taken from the job's property dictionary.
    /// </summary>
    public class FinisingPreviewModel
        : Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Size and margin of one finishing icon. The millimetre values are converted once, when it
        /// is built, using the current international preference.
        /// </summary>
        private class FinisingImageInfo
        {
            /// <summary>
            /// The arguments are width, height, then the left, top, right and bottom margins, all
            /// in millimetres. Each is turned into a string for ConvertMmToCep, and the converted
            /// whole numbers are kept. For example, the top-edge two-hole entry passes 90, 10, 0,
            /// 9, 0, 0, so only its top margin is non-zero.
            /// </summary>
            public FinisingImageInfo(uint w, uint h, uint l, uint t, uint r, uint b)
            {
                // The conversion happens here, and the table is an instance field. So a change to
                // the current preference reaches only models constructed after it.
                Width = Framework.InternationalPreference.Current.ConvertMmToCep(w.ToString());
                Height = Framework.InternationalPreference.Current.ConvertMmToCep(h.ToString());
                left = Framework.InternationalPreference.Current.ConvertMmToCep(l.ToString());
                right = Framework.InternationalPreference.Current.ConvertMmToCep(r.ToString());
                top = Framework.InternationalPreference.Current.ConvertMmToCep(t.ToString());
                buttom = Framework.InternationalPreference.Current.ConvertMmToCep(b.ToString());
            }
            /// <summary>
            /// Width and Height hold the converted units, not millimetres.
            /// </summary>
            public int Width { set; get; }
            public int Height { set; get; }
            public Thickness Margin
            {
                // Puts the stored fields into the left, top, right, bottom order that Thickness
                // expects. A new value is built on each read.
                get { return new Thickness(left, top, right, buttom); }
            }
            private int left;
            private int right;
            private int top;
            private int buttom;
        }

        /// <summary>仕上り処理位置：なし </summary>
        private const uint FINISHING_POSITION_NONE = 0;
        /// <summary>仕上り処理位置：上端</summary>
        private const uint FINISHING_POSITION_TOP_EDGE = 1;
        /// <summary>仕上り処理位置：下端</summary>
        private const uint FINISHING_POSITION_BOTTOM_EDGE = 2;
        /// <summary>仕上り処理位置：左端</summary>
        private const uint FINISHING_POSITION_LEFT_EDGE = 3;
        /// <summary>仕上り処理位置：右端</summary>
        private const uint FINISHING_POSITION_RIGHT_EDGE = 4;
        /// <summary>仕上り処理位置：左上</summary>
        private const uint FINISHING_POSITION_TOP_LEFT_CORNER = 5;
        /// <summary>仕上り処理位置：左下</summary>
        private const uint FINISHING_POSITION_BOTTOM_LEFT_CORNER = 6;
        /// <summary>仕上り処理位置：右上</summary>
        private const uint FINISHING_POSITION_TOP_RIGHT_CORNER = 7;
        /// <summary>仕上り処理位置：右下</summary>
        private const uint FINISHING_POSITION_BOTTOM_RIGHT_CORNER = 8;
        /// <summary>仕上り処理位置：中留め1箇所</summary>
        private const uint FINISHING_POSITION_CENTER = 9;

        /// <summary>穴形成数：なし</summary>
        private const uint HOLES_NONE = 0;
        /// <summary>穴形成数：2穴</summary>
        private const uint HOLES_2 = 1;
        /// <summary>穴形成数：3穴</summary>
        private const uint HOLES_3 = 2;
        /// <summary>穴形成数：4穴</summary>
        private const uint HOLES_4 = 3;
        /// <summary>穴形成数：多穴</summary>
        private const uint HOLES_MULTI = 255;

        /// <summary>綴じ方位置：上端</summary>
        private const uint STAPLE_POSITION_1 = 1;
        /// <summary>綴じ方位置：中央</summary>
        private const uint STAPLE_POSITION_CENTER_1 = 2;
        /// <summary>綴じ方位置：下端</summary>
        private const uint STAPLE_POSITION_2 = 3;
        /// <summary>綴じ方位置：左端</summary>
        private const uint STAPLE_POSITION_3 = 4;
        /// <summary>綴じ方位置：右端</summary>
        private const uint STAPLE_POSITION_4 = 5;

        /// <summary>
        /// The model is read-only. Load and Apply do nothing, and every property is worked out on
        /// demand from this dictionary.
        /// </summary>
        public FinisingPreviewModel(PrintService.PropDict p)
        {
            SetOriginalDict(p);
        }
        public override void Load(System.Action<bool> completed)
        {
        }

        public override void Apply(System.Action<bool> completed)
        {
        }

        /// <summary>
        /// If either the count or the position is missing, the result is the empty key. That key
        /// maps to a zero-sized entry and matches no image resource.
        /// </summary>
        private string getHoleImageKey()
        {
            if (Contains("HoleNum") == false || Contains("HolePos") == false )
            {
                return "";
            }

            // Both settings are known to exist at this point. They are read as uint, and the
            // static overload alone decides which key they form.
            return getHoleImageKey(Get<uint>("HoleNum"), Get<uint>("HolePos"));
        }

        /// <summary>
        /// Only the four edge positions produce a hole key. Corner, centre and unknown counts give
        /// "" so that no hole is drawn.
        /// </summary>
        private static string getHoleImageKey(uint num, uint pos)
        {
            // The checks below set each part with separate ifs rather than else. The constants in
            // each group differ, so at most one branch per group can match.
            string numKey = "";
            string positionKey = "";

            // Trace: num 2 (HOLES_3) with pos 3 (left edge) gives Icon_Hole_3 plus _L, that is
            // Icon_Hole_3_L. num 0 leaves numKey empty, so the result is the empty key.
            if( num == HOLES_2)
            {
                numKey = "Icon_Hole_2";
            }
            if (num == HOLES_3)
            {
                numKey = "Icon_Hole_3";
            }
            if (num == HOLES_4)
            {
                numKey = "Icon_Hole_4";
            }
            if (num == HOLES_MULTI)
            {
                numKey = "Icon_Hole_many";
            }

            // Only positions 1 to 4 set a suffix. Position 0 and the corner and centre values 5 to
            // 9 leave it empty, so a hole at a corner gives the empty key.
            if (pos == FINISHING_POSITION_TOP_EDGE)
            {
                positionKey = "_T";
            }
            if (pos == FINISHING_POSITION_BOTTOM_EDGE)
            {
                positionKey = "_B";
            }
            if (pos == FINISHING_POSITION_LEFT_EDGE)
            {
                positionKey = "_L";
            }
            if (pos == FINISHING_POSITION_RIGHT_EDGE)
            {
                positionKey = "_R";
            }

            // A key is returned only when both parts matched. A half-built key would never be
            // found in the image table or in the resources.
            if( numKey != "" && positionKey != "")
            {
                return numKey + positionKey;
            }

            return "";
        }
        private string getStapleImageKey()
        {
            // Same rule as the hole version: both settings must be present, or the empty key is
            // returned.
            if (Contains("StapleNum") == false || Contains("StaplePos") == false)
            {
                return "";
            }

            return getStapleImageKey(Get<uint>("StapleNum"), Get<uint>("StaplePos"));
        }

        /// <summary>
        /// Staple counts use raw numbers, not the STAPLE_POSITION constants. 1 means a single
        /// corner staple, and 2, 3 and 5 mean edge staples. The positions share the
        /// FINISHING_POSITION values 1 to 9.
        /// </summary>
        private static string getStapleImageKey(uint num, uint pos)
        {
            // Trace: num 1 with pos 5 gives Icon_Staple_1_Corner_TL, which the table sizes at 14
            // by 14 with left and top margins of 5. num 1 with pos 1 gives Icon_Staple_1_Corner_T,
            // a key with no table entry, so its size falls back to zero in getStapleImageInfo.
            string numKey = "";
            string positionKey = "";

            // Counts 2 and 1 both start with Icon_Staple_1, but count 1 adds _Corner, so the two
            // never form the same key.
            if (num == 2)
            {
                numKey = "Icon_Staple_1";
            }
            if (num == 3)
            {
                numKey = "Icon_Staple_2";
            }
            if (num == 5)
            {
                numKey = "Icon_Staple_4";
            }
            if (num == 1)
            {
                numKey = "Icon_Staple_1_Corner";
            }

            if (pos == FINISHING_POSITION_TOP_EDGE)
            {
                positionKey = "_T";
            }
            if (pos == FINISHING_POSITION_BOTTOM_EDGE)
            {
                positionKey = "_B";
            }
            if (pos == FINISHING_POSITION_LEFT_EDGE)
            {
                positionKey = "_L";
            }
            if (pos == FINISHING_POSITION_RIGHT_EDGE)
            {
                positionKey = "_R";
            }
            // Centre and the four corners use the position values as literals. Any known count
            // with any known position builds a key, whether or not the table has an entry for it.
            if (pos ==  9)
            {
                positionKey = "_C";
            }

            if (pos == 5)
            {
                positionKey = "_TL";
            }
            if (pos == 6)
            {
                positionKey = "_BL";
            }
            if (pos == 7)
            {
                positionKey = "_TR";
            }
            if (pos == 8)
            {
                positionKey = "_BR";
            }

            // Unlike the hole version, a corner or centre position does form a key here.
            if (numKey != "" && positionKey != "")
            {
                return numKey + positionKey;
            }

            return "";
        }

        /// <summary>
        /// Keys are built with the same functions the lookups use, so the keys always agree. Each
        /// key combination must stay unique, or the initializer throws while the model is being
        /// constructed.
        /// </summary>
        private Dictionary<string, FinisingImageInfo> FinisingImageList = new Dictionary<string, FinisingImageInfo>
        {
            {"", new FinisingImageInfo(  0,   0,   0,  0,  0,  0) },

            { getHoleImageKey( HOLES_2, FINISHING_POSITION_TOP_EDGE), new FinisingImageInfo(  90,   10,   0,  9,  0,  0) },
            { getHoleImageKey( HOLES_2, FINISHING_POSITION_BOTTOM_EDGE), new FinisingImageInfo(  90,   10,   0,  0,  0,  9) },
            { getHoleImageKey( HOLES_2, FINISHING_POSITION_LEFT_EDGE), new FinisingImageInfo(  10,   90,   9,  0,  0,  0) },
            { getHoleImageKey( HOLES_2, FINISHING_POSITION_RIGHT_EDGE), new FinisingImageInfo(  10,   90,   0,  0,  9,  0) },

            { getHoleImageKey( HOLES_3, FINISHING_POSITION_TOP_EDGE), new FinisingImageInfo( 226,   10,   0,  9,  0,  0) },
            { getHoleImageKey( HOLES_3, FINISHING_POSITION_BOTTOM_EDGE), new FinisingImageInfo( 226,   10,   0,  0,  0,  9) },
            { getHoleImageKey( HOLES_3, FINISHING_POSITION_LEFT_EDGE), new FinisingImageInfo(  10,  226,   9,  0,  0,  0) },
            { getHoleImageKey( HOLES_3, FINISHING_POSITION_RIGHT_EDGE), new FinisingImageInfo(  10,  226,   0,  0,  9,  0) },

            { getHoleImageKey( HOLES_4, FINISHING_POSITION_TOP_EDGE), new FinisingImageInfo( 250,   10,   0,  9,  0,  0) },
            { getHoleImageKey( HOLES_4, FINISHING_POSITION_BOTTOM_EDGE), new FinisingImageInfo( 250,   10,   0,  0,  0,  9) },
            { getHoleImageKey( HOLES_4, FINISHING_POSITION_LEFT_EDGE), new FinisingImageInfo(  10,  250,   9,  0,  0,  0) },
            { getHoleImageKey( HOLES_4, FINISHING_POSITION_RIGHT_EDGE), new FinisingImageInfo(  10,  250,   0,  0,  9,  0) },

            { getHoleImageKey( HOLES_MULTI, FINISHING_POSITION_TOP_EDGE), new FinisingImageInfo( 250,   10,   0,  9,  0,  0) },
            { getHoleImageKey( HOLES_MULTI, FINISHING_POSITION_BOTTOM_EDGE), new FinisingImageInfo( 250,   10,   0,  0,  0,  9) },
            { getHoleImageKey( HOLES_MULTI, FINISHING_POSITION_LEFT_EDGE), new FinisingImageInfo(  10,  250,   9,  0,  0,  0) },
            { getHoleImageKey( HOLES_MULTI, FINISHING_POSITION_RIGHT_EDGE), new FinisingImageInfo(  10,  250,   0,  0,  9,  0) },

            { getStapleImageKey( 2, FINISHING_POSITION_TOP_EDGE), new FinisingImageInfo(  15,    6,   0,  6,  0,  0) },
            { getStapleImageKey( 2, FINISHING_POSITION_BOTTOM_EDGE), new FinisingImageInfo(  15,    6,   0,  0,  0,  6) },
            { getStapleImageKey( 2, FINISHING_POSITION_LEFT_EDGE), new FinisingImageInfo(   6,   15,   6,  0,  0,  0) },
            { getStapleImageKey( 2, FINISHING_POSITION_RIGHT_EDGE), new FinisingImageInfo(   6,   15,   0,  0,  6,  0) },

            { getStapleImageKey( 3, FINISHING_POSITION_TOP_EDGE), new FinisingImageInfo( 157,    6,   0,  6,  0,  0) },
            { getStapleImageKey( 3, FINISHING_POSITION_BOTTOM_EDGE), new FinisingImageInfo( 157,    6,   0,  0,  0,  6) },
            { getStapleImageKey( 3, FINISHING_POSITION_LEFT_EDGE), new FinisingImageInfo(   6,  157,   6,  0,  0,  0) },
            { getStapleImageKey( 3, FINISHING_POSITION_RIGHT_EDGE), new FinisingImageInfo(   6,  157,   0,  0,  6,  0) },
            { getStapleImageKey( 3, FINISHING_POSITION_CENTER), new FinisingImageInfo(   6,  157,   0,  0,  0,  0) },

            { getStapleImageKey( 5, FINISHING_POSITION_TOP_EDGE), new FinisingImageInfo( 190,    6,   0,  6,  0,  0) },
            { getStapleImageKey( 5, FINISHING_POSITION_BOTTOM_EDGE), new FinisingImageInfo( 190,    6,   0,  0,  0,  6) },
            { getStapleImageKey( 5, FINISHING_POSITION_LEFT_EDGE), new FinisingImageInfo(   6,  190,   6,  0,  0,  0) },
            { getStapleImageKey( 5, FINISHING_POSITION_RIGHT_EDGE), new FinisingImageInfo(   6,  190,   0,  0,  6,  0) },

            { getStapleImageKey( 1, FINISHING_POSITION_TOP_LEFT_CORNER), new FinisingImageInfo(  14,   14,   5,  5,  0,  0) },
            { getStapleImageKey( 1, FINISHING_POSITION_BOTTOM_LEFT_CORNER), new FinisingImageInfo(  14,   14,   5,  0,  0,  5) },
            { getStapleImageKey( 1, FINISHING_POSITION_TOP_RIGHT_CORNER), new FinisingImageInfo(  14,   14,   0,  5,  5,  0) },
            { getStapleImageKey( 1, FINISHING_POSITION_BOTTOM_RIGHT_CORNER), new FinisingImageInfo(  14,   14,   0,  0,  5,  5) },
        };

        #region Holes Image Propeties
        /// <summary>
        /// Returns null when the key is empty or has no matching application resource. The XAML
        /// binding then shows nothing.
        /// </summary>
        public BitmapImage HoleImage
        {
            get
            {
                // The key is worked out again on every read, so the image follows the dictionary's
                // current HoleNum and HolePos.
                var key = getHoleImageKey();
                if(Portability.Application.Current.Resources.Contains(key))
                {
                    // The cast needs the resource stored under the key to be a BitmapImage. A
                    // resource of any other type makes the getter throw InvalidCastException.
                    return (BitmapImage)Portability.Application.Current.Resources[key];
                }
                return null;
            }
        }

        public double HoleWidth
        {
            get
            {
                // The int from the size entry is widened to double here. With no hole settings the
                // key is empty, and the width comes from the empty key's all-zero entry.
                return getHoleImageInfo().Width;
            }
        }
        public double HoleHeight
        {
            get
            {
                // For a left or right edge the height is the long side, for example 226 mm
                // converted for three holes, and the width is 10 mm converted.
                return getHoleImageInfo().Height;
            }
        }
        public Thickness HoleMargin
        {
            get
            {
                // For a left-edge hole the margin is 9 mm converted on the left and zero on the
                // other sides, which moves the icon in from the left side of its cell.
                return getHoleImageInfo().Margin;
            }
        }

        /// <summary>
        /// Grid cell for the icon on a 3x3 layout of the page. Row and column 0 are the top and
        /// left, 2 is the bottom and right, and 1 is the centre.
        /// </summary>
        public int HoleRow
        {
            get
            {
                // Reads the position itself, not the key. A corner hole position therefore still
                // gets its corner cell even though its key, size and image are empty. A missing
                // HolePos reads as 0 through the Get below, which lands in the default branch and
                // gives row 0.
                return positionToRow(Get<uint>("HolePos"));
            }
        }

        public int HoleColumn
        {
            get
            {
                return positionToColumn(Get<uint>("HolePos"));
            }
        }

        public int HoleRowSpan
        {
            get
            {
                // A missing or unrecognised position gives a span of 0.
                return positionToRowSpan(Get<uint>("HolePos"));
            }
        }

        public int HoleColumnSpan
        {
            get
            {
                return positionToColumnSpan(Get<uint>("HolePos"));
            }
        }

        #endregion

        #region Staples Image Propeties
        public BitmapImage StapleImage
        {
            get
            {
                // Same lookup as HoleImage, but with the staple key, which also covers corner and
                // centre positions.
                var key = getStapleImageKey();
                if (Portability.Application.Current.Resources.Contains(key))
                {
                    // The same cast rule as HoleImage holds: the resource must be a BitmapImage.
                    return (BitmapImage)Portability.Application.Current.Resources[key];
                }
                return null;
            }
        }

        public double StapleWidth
        {
            get
            {
                // Example: count 3 at the centre reads the 6 by 157 entry with no margin. Count 5
                // at the centre has no entry, so it reads the zero fallback.
                return getStapleImageInfo().Width;
            }
        }
        public double StapleHeight
        {
            get
            {
                return getStapleImageInfo().Height;
            }
        }
        public Thickness StapleMargin
        {
            get
            {
                // Corner staples get a margin on both of their outer sides, for example 5 left and
                // 5 top at the top-left corner.
                return getStapleImageInfo().Margin;
            }
        }

        public int StapleRow
        {
            get
            {
                // Centre position 9 maps to row 1, column 1, with a span of 1 by 1, which is the
                // middle cell. Only staples reach it, because a hole key at the centre is empty.
                return positionToRow(Get<uint>("StaplePos"));
            }
        }

        public int StapleColumn
        {
            get
            {
                return positionToColumn(Get<uint>("StaplePos"));
            }
        }

        public int StapleRowSpan
        {
            get
            {
                return positionToRowSpan(Get<uint>("StaplePos"));
            }
        }

        public int StapleColumnSpan
        {
            get
            {
                // Together with StapleRow, StapleColumn and StapleRowSpan, this places the staple
                // icon. A missing StaplePos gives row 0, column 0 and spans of 0.
                return positionToColumnSpan(Get<uint>("StaplePos"));
            }
        }
        #endregion

        #region Compute Properties for Images
        /// <summary>
        /// Hides the base Get so that a missing key gives default(T) instead of going to the base
        /// lookup. A missing position then becomes 0 (none).
        /// </summary>
        protected T Get<T>(string key)
        {
            // Starts from default(T), which is 0 for uint. 0 equals FINISHING_POSITION_NONE and
            // HOLES_NONE, so a missing value selects no icon and the default grid branches.
            T ret = default(T);
            if (Contains(key))
            {
                ret = base.Get<T>(key);
            }

            return ret;
        }

        /// <summary>
        /// Hole keys such as corner positions are not in the table, so they fall back to a
        /// zero-sized entry here.
        /// </summary>
        private FinisingImageInfo getHoleImageInfo()
        {
            string key = getHoleImageKey();
            // Every hole key is either empty or one of the sixteen edge keys in the table. The
            // empty key is in the table too, so this normally returns a shared table entry.
            if (FinisingImageList.ContainsKey(key) == false)
            {
                // A new zero entry is built on each miss, and nothing is added to the table.
                return new FinisingImageInfo(0, 0, 0, 0, 0, 0);
            }

            return FinisingImageList[key];
        }

        private FinisingImageInfo getStapleImageInfo()
        {
            // Misses are common for staples. Counts 1, 2, 3 and 5 times positions 1 to 9 give 36
            // keys, and the table holds 17 of them. For example, count 5 at a corner gives
            // Icon_Staple_4_TL and ends up in the fallback below.
            string key = getStapleImageKey();
            if (FinisingImageList.ContainsKey(key) == false)
            {
                return new FinisingImageInfo(0, 0, 0, 0, 0, 0);
            }

            return FinisingImageList[key];
        }

        private int positionToRow(uint pos)
        {
            // Edges are anchored at the first row or column and rely on the span to cover the
            // whole side. For example, the right edge is row 0, column 2, spanning 3 rows and 1
            // column, so it fills the right-hand column.
            switch (pos)
            {
                case FINISHING_POSITION_TOP_EDGE:
                    return 0;
                case FINISHING_POSITION_BOTTOM_EDGE:
                    return 2;
                case FINISHING_POSITION_LEFT_EDGE:
                    return 0;
                case FINISHING_POSITION_RIGHT_EDGE:
                    return 0;
                case FINISHING_POSITION_TOP_LEFT_CORNER:
                    return 0;
                case FINISHING_POSITION_BOTTOM_LEFT_CORNER:
                    return 2;
                case FINISHING_POSITION_TOP_RIGHT_CORNER:
                    return 0;
                case FINISHING_POSITION_BOTTOM_RIGHT_CORNER:
                    return 2;
                case FINISHING_POSITION_CENTER:
                    return 1;
                default:
                    return 0;
            }
        }

        private int positionToColumn(uint pos)
        {
            // Top and bottom edges start at column 0 and span three columns. The bottom edge is
            // therefore row 2, columns 0 to 2.
            switch (pos)
            {
                case FINISHING_POSITION_TOP_EDGE:
                    return 0;
                case FINISHING_POSITION_BOTTOM_EDGE:
                    return 0;
                case FINISHING_POSITION_LEFT_EDGE:
                    return 0;
                case FINISHING_POSITION_RIGHT_EDGE:
                    return 2;
                case FINISHING_POSITION_TOP_LEFT_CORNER:
                    return 0;
                case FINISHING_POSITION_BOTTOM_LEFT_CORNER:
                    return 0;
                case FINISHING_POSITION_TOP_RIGHT_CORNER:
                    return 2;
                case FINISHING_POSITION_BOTTOM_RIGHT_CORNER:
                    return 2;
                case FINISHING_POSITION_CENTER:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Left and right edges span all three rows, and top and bottom edges span all three
        /// columns. Unknown positions get a span of 0.
        /// </summary>
        private int positionToRowSpan(uint pos)
        {
            switch (pos)
            {
                case FINISHING_POSITION_TOP_EDGE:
                    return 1;
                case FINISHING_POSITION_BOTTOM_EDGE:
                    return 1;
                case FINISHING_POSITION_LEFT_EDGE:
                    return 3;
                case FINISHING_POSITION_RIGHT_EDGE:
                    return 3;
                case FINISHING_POSITION_TOP_LEFT_CORNER:
                    return 1;
                case FINISHING_POSITION_BOTTOM_LEFT_CORNER:
                    return 1;
                case FINISHING_POSITION_TOP_RIGHT_CORNER:
                    return 1;
                case FINISHING_POSITION_BOTTOM_RIGHT_CORNER:
                    return 1;
                case FINISHING_POSITION_CENTER:
                    return 1;
                default:
                    // Row, column and both spans are chosen by the same position in four separate
                    // switches. A new position must be added to all four, or the grid gets a mixed
                    // placement such as a real cell with a span of 0.
                    return 0;
            }
        }

        private int positionToColumnSpan(uint pos)
        {
            // Paired with positionToRowSpan, each known position gives a 3-by-1, 1-by-3 or 1-by-1
            // area.
            switch (pos)
            {
                case FINISHING_POSITION_TOP_EDGE:
                    return 3;
                case FINISHING_POSITION_BOTTOM_EDGE:
                    return 3;
                case FINISHING_POSITION_LEFT_EDGE:
                    return 1;
                case FINISHING_POSITION_RIGHT_EDGE:
                    return 1;
                case FINISHING_POSITION_TOP_LEFT_CORNER:
                    return 1;
                case FINISHING_POSITION_BOTTOM_LEFT_CORNER:
                    return 1;
                case FINISHING_POSITION_TOP_RIGHT_CORNER:
                    return 1;
                case FINISHING_POSITION_BOTTOM_RIGHT_CORNER:
                    return 1;
                case FINISHING_POSITION_CENTER:
                    return 1;
                default:
                    // A span of 0 here goes with the default row and column of 0 for a missing or
                    // unknown position.
                    return 0;
            }
        }
        #endregion

    }
}
