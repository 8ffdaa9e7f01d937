/*
 * Enums for the imposition preview. They cover sheet side and simplex or duplex, indices for the
 * parts of a page number, registration mark part numbers, and type codes for the items placed on a
 * logical page.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    using System.Windows;

    /// <summary>
    /// 用紙の表裏
    /// </summary>
    public enum PhysicalPageSide
    {
        FRONT,
        BACK
    }

    /// <summary>
    /// 片面・両面
    /// </summary>
    public enum PhysicalPagePrinting
    {
        SIMPLEX,
        DUPLEX
    }

    /// <summary>
    /// Digits 0 to 9 map to their own values. DELIMITER is implicitly 10, and the pre and post
    /// strings are fixed at 11 and 12, so the range is contiguous from 0 to 12.
    /// </summary>
    public enum PartsNoPG
    {
        PARTS_PAGENO_0 = 0,
        PARTS_PAGENO_1,
        PARTS_PAGENO_2,
        PARTS_PAGENO_3,
        PARTS_PAGENO_4,
        PARTS_PAGENO_5,
        PARTS_PAGENO_6,
        PARTS_PAGENO_7,
        PARTS_PAGENO_8,
        PARTS_PAGENO_9,
        PARTS_PAGENO_DELIMITER,
        PARTS_PAGENO_PRE_STR = 11,
        PARTS_PAGENO_POST_STR = 12
    };
    /// <summary>
    /// パーツ番号
    /// </summary>
    public enum PartsNos
    {
        /// <summary>
        /// The members are contiguous: crop mark parts are 0 to 9 and position mark parts are 10 to
        /// 19.
        /// </summary>
        PARTS_REGI_CROP_CORNER_LT = 0,  // クロップマーク左上
        PARTS_REGI_CROP_CORNER_RT,  // クロップマーク右上
        PARTS_REGI_CROP_CORNER_LB,  // クロップマーク左下
        PARTS_REGI_CROP_CORNER_RB,  // クロップマーク右下
        PARTS_REGI_CROP_CENTER_HORIZ,   // クロップマーク水平センター
        PARTS_REGI_CROP_CENTER_VERT,    // クロップマーク垂直センター
        PARTS_REGI_CROP_MRNG_HORIZ,  // クロップマーク水平余白
        PARTS_REGI_CROP_MRNG_VERT,   // クロップマーク垂直余白
        PARTS_REGI_CROP_REPEAT_HORIZ,    // クロップマーク水平リピート
        PARTS_REGI_CROP_REPEAT_VERT, // クロップマーク垂直リピート
        PARTS_REGI_POSI_CORNER_LT,   // 位置合わせマーク左上
        PARTS_REGI_POSI_CORNER_RT,   // 位置合わせマーク右上
        PARTS_REGI_POSI_CORNER_LB,   // 位置合わせマーク左下
        PARTS_REGI_POSI_CORNER_RB,   // 位置合わせマーク右下
        PARTS_REGI_POSI_CENTER_HORIZ,    // 位置合わせマーク  水平センター
        PARTS_REGI_POSI_CENTER_VERT, // 位置合わせマーク  垂直センター
        PARTS_REGI_FOLD_HORIZ,   // 位置合わせマーク　折り加工
        PARTS_REGI_FOLD_VERT,    // 位置合わせマーク　折り加工
        PARTS_REGI_REPEAT_HORIZ, // 位置合わせマーク　水平リピート
        PARTS_REGI_REPEAT_VERT   // 位置合わせマーク　垂直リピート
    }

    /// <summary>
    /// 論理ページのパーツ種類
    /// </summary>
    public enum LogicalItemTypes
    {
        PARTS_TYPE_LOGICAL_PAGE = 0,
        PARTS_TYPE_LOGICAL_PAGE_NO = 1,
        PARTS_TYPE_PHYSICAL_PAGE_NO = 2,
        PARTS_TYPE_INVISIBLE_PAGE_NO = 3,
        PARTS_TYPE_CUSTOM_MEMO = 4,
        PARTS_TYPE_OPTION_MEMO = 5,
        PARTS_TYPE_COMMENT = 6,
        PARTS_TYPE_TOMBO_MARK = 7,  // PARTS_TYPE_LOGICALPAGE_MARK
        PARTS_TYPE_PRINT_MARK = 8,  // PARTS_TYPE_LOGICALPAGE_MARK
        PARTS_TYPE_COLOR_PATCH = 9,
        PARTS_TYPE_JOB_INFO = 10,   // PARTS_TYPE_LOGICALPAGE_MARK
        PARTS_TYPE_BACK_SIGNATURE = 11,
        PARTS_TYPE_MAIL_INFO = 12,
        PARTS_TYPE_IMAGE_TITLE = 13,    // PARTS_TYPE_LOGICALPAGE_MARK
        PARTS_TYPE_IMPOSITION_COLOR_SAMPLE = 14,    // 2007/09/04 体裁処理対応
        PARTS_TYPE_BAR_CODE = 15,    // 2007/09/04 体裁処理対応

        /// <summary>
        /// Implicit members continue from the last explicit value, so FORM is 0x1002 and CLEAR is
        /// 0x1003, directly before PHYSICAL_WATER_MARK at 0x1004. Adding a member after CLEAR would
        /// give two names the same value.
        /// </summary>
        PARTS_TYPE_WATER_MARK = 0x1001,
        PARTS_TYPE_FORM,     // phtm, PARTS_TYPE_LOGICALPAGE_MARK
        PARTS_TYPE_CLEAR,    // この上のパーツは論理座標系

        PARTS_TYPE_PHYSICAL_WATER_MARK = 0x1004,
        PARTS_TYPE_PHYSICAL_FORM,

        PARTS_TYPE_VERIFY_CODE = 0x2001, // 物理パーツのはじめとする。
        PARTS_TYPE_PAGE_CODE,
        PARTS_TYPE_DUPLEX_MARK,   // ortn

        /// <summary>
        /// This block runs from 0x3001 up to CUT_MARK at 0x300A.
        /// </summary>
        PARTS_TYPE_FIXED_TOMBO_MARK = 0x3001, // 盛込み部のトンボ
        PARTS_TYPE_JOB_MARK,
        PARTS_TYPE_COPY_MARK,     // cpmk
        PARTS_TYPE_OFFSET_MARK,
        PARTS_TYPE_FIXED_REGI_MARK,   // 盛込み部のレジマーク
        PARTS_TYPE_INK_BAR,       // 盛込み部のインクバー
        PARTS_TYPE_INK_SEPARATOR,
        PARTS_TYPE_BACK_MARK,
        PARTS_TYPE_PAGE_FRAME,
        PARTS_TYPE_CUT_MARK,

        PARTS_TYPE_USER_CUSTOM_MARK = 0x4001, // ユーザーカスタムマーク
        PARTS_TYPE_BLANK = 0xFFFF,
    };
}
