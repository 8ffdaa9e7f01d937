/*
 * Defines shared constants for the imposition layout: string keys, size limits in the same units
 * as PreviewArea, and Min/Max/Default ranges grouped in nested structs. All members are const, so
 * their values are compiled into every calling assembly, and those assemblies must be rebuilt
 * after a change.
 */
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 面付機能の定数定義
    /// centi-point 
    /// </summary>
    public class LayoutConstants
    {
        /// <summary>
        /// ユーザー印の個数
        /// </summary>
        public const int USER_MARK_AVAILABLE_COUNT = 48;

        /// <summary>
        /// Changing a quoted key changes the text that every user of the constant looks up, while
        /// renaming the constant itself leaves the key text unchanged.
        /// </summary>
        public const string FRONT_FACE_KEY = "FrontFace";
        public const string BACK_FACE_KEY = "BackFace";
        public const string PAGE_NUMBER_KEY = "PageNumber";
        public const string PRINTABLE_AREA_KEY = "PrintableArea";
        public const string USER_REGIST_MARK_KEY = "UserRegistMark";
        public const string DISPLAY_CONFIG_KEY = "DisplayConfig";
        public const string BINDING_METHOD_KEY = "BindingMethodObserver";

        // 機内座標系の固定値
        private const int SIZE_14400_DOT = 14400;

        public const int INVALID_MARK_NO = -1;

        /// <summary>
        /// その他製本で重なり部の長さ
        /// </summary>
        public const int OVERLAPPING_PORTION_SIZE = LayoutConstants.SIZE_14400_DOT;
        /// <summary>
        /// This and OVERLAPPING_PORTION_SIZE both equal 14400, which by the PreviewArea convention
        /// below is one inch.
        /// </summary>
        public const int MIN_PAGE_ITEM_OFFSET_VALUE = LayoutConstants.SIZE_14400_DOT;
        public const int CONFIGURABLE_MAX_NUMBER_OF_ANGLE = 2;



        /// <summary>
        /// 生成できる PageItems の上限数
        /// </summary>
        public struct MaxNumberOfPages
        {
            /// <summary>
            /// 面付設定のPrintableArea内に配置できるページ数の上限
            /// </summary>
            public const int OnTemplate = 64;

            /// <summary>
            /// 面付設定のResolutionArea内に表示できるページ数の上限
            /// </summary>
            public const int OnSheet = 32;
        }

        /// <summary>
        /// オフセットの値域
        /// </summary>
        public struct OffsetRange
        {
            public const double Min = -1;
            public const double Max = 1;
        }

        /// <summary>
        /// In each HOUX and RISR_DISN pair, Min is 3 and the defaults match, and only Max differs:
        /// 30.5 versus 35 for heights and 19.5 versus 21.5 for widths.
        /// </summary>
        public struct PageItemHeight_HOUX
        {
            public const double Min = 3;
            public const double Max = 30.5;
            /// <summary>
            /// Default equals Min, so the initial page item height is the smallest allowed.
            /// </summary>
            public const double Default = 3;
        }

        
        public struct PageItemWidth_HOUX
        {
            public const double Min = 3;
            public const double Max = 19.5;
            public const double Default = 4.5;
        }

        public struct PageItemHeight_RISR_DISN
        {
            public const double Min = 3;
            public const double Max = 35;
            public const double Default = 3;
        }

        public struct PageItemWidth_RISR_DISN
        {
            public const double Min = 3;
            public const double Max = 21.5;
            public const double Default = 4.5;
        }

        /// <summary>
        /// プレビュー用領域
        /// </summary>
        public struct PreviewArea
        {
            /// <summary>
            /// プレビュー画面左右には 4inch ずつオフセットが入る
            /// </summary>
            public const int HorizontalMargin = 57600;

            /// <summary>
            /// プレビュー画面上下には 1inch ずつオフセットが入る
            /// </summary>
            public const int VerticalMargin = 14400;
        }

        public struct ClipWidth_HOUX
        {
            public const double Min = 3;
            public const double Max = 19.5;
            /// <summary>
            /// Default 18 lies inside both width ranges, below the HOUX Max of 19.5 and the
            /// RISR_DISN Max of 21.5.
            /// </summary>
            public const double Default = 18;
        }

        public struct ClipWidth_RISR_DISN
        {
            public const double Min = 3;
            public const double Max = 21.5;
            public const double Default = 18;
        }

        public struct ClipHeight_HOUX
        {
            public const double Min = 3;
            public const double Max = 30.5;
            /// <summary>
            /// Default 12 sits inside both height ranges, whose Max values are 30.5 and 35.
            /// </summary>
            public const double Default = 12;
        }

        public struct ClipHeight_RISR_DISN
        {
            public const double Min = 3;
            public const double Max = 35;
            public const double Default = 12;
        }
    }

}
