/*
 * Holds the shared key strings and numeric limits for imposition layouts: dictionary keys for
 * faces and display settings, a local event key, offsets, preview margins, and counts of marks,
 * angles and pages.
 */
using System;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class LayoutConstants
    {
        // カスタム設定用
        public const String FRONT_FACE_KEY = "FrontFace";
        // カスタム設定用
        public const String BACK_FACE_KEY = "BackFace";
        // 表示設定用
        public const String PAGE_NUMBER_KEY = "PageNumber";
        // 表示設定用
        public const String PRINTABLE_AREA_KEY = "PrintableArea";
        // 表示設定用
        public const String USER_REGIST_MARK_KEY = "UserRegistMark";
        // 表示設定用
        public const String DISPLAY_CONFIG_KEY = "DisplayConfig";
        // ローカルイベント用
        public const String BINDING_METHOD_KEY = "BindingMethodObserver";
        /// <summary>
        /// Both the overlapping-portion size and the minimum page-item offset use this one value,
        /// so changing it changes both.
        /// </summary>
        private const int SIZE_14400_DOT = 14400;
        public const int INVALID_MARK_NO = -1;
        public const int OVERLAPPING_PORTION_SIZE = SIZE_14400_DOT;
        public const int MIN_PAGE_ITEM_OFFSET_VALUE = SIZE_14400_DOT;
        public struct OffsetRange
        {
            /// <summary>
            /// Offsets are bounded to the range from -1.0 to 1.0, inclusive at both ends.
            /// </summary>
            public const double Min = -1.0;
            public const double Max = 1.0;
        }
        public struct PreviewArea
        {
            /// <summary>
            /// The horizontal margin is four times the vertical one (57600 = 4 × 14400).
            /// </summary>
            public const int HorizontalMargin = 57600;
            public const int VerticalMargin = 14400;
        }
        public const int USER_MARK_AVAILABLE_COUNT = 48;
        public const int CONFIGURABLE_MAX_NUMBER_OF_ANGLE = 2;
        public struct MaxNumberOfPages
        {
            /// <summary>
            /// A template allows twice as many pages as a single sheet: 64 against 32.
            /// </summary>
            public const int OnSheet = 32;
            public const int OnTemplate = 64;
        }
    }
}
