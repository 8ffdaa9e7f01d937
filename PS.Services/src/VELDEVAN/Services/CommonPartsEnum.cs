/*
 * Numeric codes for the kinds of parts that can be printed on a page, and for the numbered
 * elements inside some of those parts, plus two generic extension helpers for enums.
 * COMM_PARTS_TYPE spreads its groups 4096 apart. Most of the smaller enums number their members
 * from zero. GetValue gives any of these members as its raw uint. GetString passes the member to
 * EnumUtility.GetString with a null second argument.
 */
using System;
using System.Text;
using System.Resources;
using System.ServiceModel;
using VELDEVAN.Foundation.Localizability;
using System.Windows;

namespace VELDEVAN.Services
{
    /// <summary>
    /// Only holds the parts enums as nested types, so callers write CommonPartsEnum.COMM_PARTS_TYPE
    /// and so on.
    /// </summary>
    public class CommonPartsEnum
    {
        /// <summary>
        /// Groups start at 0, 4096, 8192, 12288 and 16384. Inside a group the values count up from
        /// 1, except the first group, which starts at 0. For example, JOB_MARK is 12290, and 12290
        /// / 4096 = 3 picks its group. BLANK (65535) sits above every group.
        /// </summary>
        public enum COMM_PARTS_TYPE : uint
        {
            LOGICAL_PAGE            = 0 ,     // 論理ページ(文書ページ)
            LOGICAL_PAGE_NO         = 1 ,     // 論理ページ番号
            PHYSICAL_PAGE_NO        = 2 ,     // 物理ページ番号
            INVISIBLE_PAGE_NO       = 3 ,     // 不可視ページ番号
            CUSTOM_MEMO             = 4 ,     // カスタムメモ
            OPTION_MEMO             = 5 ,     // オプションメモ
            COMMENT                 = 6 ,
            TOMBO_MARK              = 7 ,     // トンボマーク
            PRINT_MARK              = 8 ,     // 印刷マーク
            COLOR_PATCH             = 9 ,     // カラーパッチ
            JOB_INFO                = 10 ,    // ジョブ情報
            BACK_SIGNATURE          = 11 ,    // 裏面署名
            MAIL_INFO               = 12 ,    // メール情報
            IMAGE_TITLE             = 13 ,    // イメージタイトル
            IMPOSITION_COLOR_SAMPLE = 14 ,    // 面付け色見本

            WATER_MARK              = 4096 + 1 , // 透かし
            FORM                    = 4096 + 2 , // フォーム
            CLEAR                   = 4096 + 3 , // クリア/カット
            PHYSICAL_WATER_MARK     = 4096 + 4 ,
            PHYSICAL_FORM           = 4096 + 5 ,

            VERIFY_CODE             = 8192 + 1 , // ベリファイコード
            PAGE_CODE               = 8192 + 2 , // ページコード
            DUPLEX_MARK             = 8192 + 3 , // 両面マーク

            FIXED_TOMBO_MARK        = 12288 + 1 , // トンボマーク
            JOB_MARK                = 12288 + 2 , // ジョブマーク
            COPY_MARK               = 12288 + 3 , // コピーマーク
            OFFSET_MARK             = 12288 + 4 , // オフセットマーク
            FIXED_REGI_MARK         = 12288 + 5 , // レジ合わせマーク
            INK_BAR                 = 12288 + 6 , // インクバーマーク
            INK_SEPARATOR           = 12288 + 7 , // インクセパレータマーク
            BACK_MARK               = 12288 + 8 , // 裏面保護マーク
            PAGE_FRAME              = 12288 + 9 , // ページ枠線

            USER_CUSTOM_MARK        = 16384 + 1 , // ユーザカスタムマーク

            BLANK                   = 65535       // blank
        };

        /// <summary>
        /// Digits 0 to 9 take values 0 to 9, so a digit's value equals its member. The delimiter
        /// and the pre and post strings follow at 10, 11 and 12.
        /// </summary>
        public enum COMM_PARTS_PAGENO : uint
        {
            PAGENO_0   = 0 ,
            PAGENO_1,
            PAGENO_2,
            PAGENO_3,
            PAGENO_4,
            PAGENO_5,
            PAGENO_6,
            PAGENO_7,
            PAGENO_8,
            PAGENO_9,
            PAGENO_DELIMITER,
            PAGENO_PRE_STR,
            PAGENO_POST_STR            
        };

        /// <summary>
        /// Values are implicit: the CROP members run 0 to 9, POSI_CORNER_LT continues at 10 and
        /// REPEAT_VERT ends at 19. Inserting a member shifts every value after it.
        /// </summary>
        public enum COMM_PARTS_REGI : uint
        {
           CROP_CORNER_LT       =  0 ,
           CROP_CORNER_RT,
           CROP_CORNER_LB,
           CROP_CORNER_RB,
           CROP_CENTER_HORIZ,
           CROP_CENTER_VERT,
           CROP_MRNG_HORIZ,
           CROP_MRNG_VERT,
           CROP_REPEAT_HORIZ,
           CROP_REPEAT_VERT,

           POSI_CORNER_LT,
           POSI_CORNER_RT,
           POSI_CORNER_LB,
           POSI_CORNER_RB,
           POSI_CENTER_HORIZ,
           POSI_CENTER_VERT,
           FOLD_HORIZ,
           FOLD_VERT,
           REPEAT_HORIZ,
           REPEAT_VERT
          
        };
     
        /// <summary>
        /// PAGECODE_DOT is 10 and PAGECODE_NO is 11, just after the digits.
        /// </summary>
        public enum COMM_PARTS_PAGECODE : uint
        {
            PAGECODE_0 = 0 ,
            PAGECODE_1,
            PAGECODE_2,
            PAGECODE_3,
            PAGECODE_4,
            PAGECODE_5,
            PAGECODE_6,
            PAGECODE_7,
            PAGECODE_8,
            PAGECODE_9,
            PAGECODE_DOT,
            PAGECODE_NO
        };
        
        /// <summary>
        /// The high hex digit picks the prefix (K=0, C=1, M=2, Y=3) and the low digit holds 0 to 9.
        /// For example, Y_7 = 0x37 splits into 3 and 7. K_START_CODE and K_SEP use high digit 4,
        /// and low digits A to F appear in no row.
        /// </summary>
        public enum COMM_PARTS_VERIFY_CODE : uint
        {
            K_0 =  0x00 , 
            K_1 =  0x01 , 
            K_2 =  0x02 , 
            K_3 =  0x03 , 
            K_4 =  0x04 , 
            K_5 =  0x05 , 
            K_6 =  0x06 , 
            K_7 =  0x07 , 
            K_8 =  0x08 , 
            K_9 =  0x09 , 
            C_0 =  0x10 , 
            C_1 =  0x11 , 
            C_2 =  0x12 , 
            C_3 =  0x13 , 
            C_4 =  0x14 , 
            C_5 =  0x15 , 
            C_6 =  0x16 , 
            C_7 =  0x17 , 
            C_8 =  0x18 , 
            C_9 =  0x19 , 
            M_0 =  0x20 , 
            M_1 =  0x21 , 
            M_2 =  0x22 , 
            M_3 =  0x23 , 
            M_4 =  0x24 , 
            M_5 =  0x25 , 
            M_6 =  0x26 , 
            M_7 =  0x27 , 
            M_8 =  0x28 , 
            M_9 =  0x29 , 
            Y_0 =  0x30 , 
            Y_1 =  0x31 , 
            Y_2 =  0x32 , 
            Y_3 =  0x33 , 
            Y_4 =  0x34 , 
            Y_5 =  0x35 , 
            Y_6 =  0x36 , 
            Y_7 =  0x37 , 
            Y_8 =  0x38 , 
            Y_9 =  0x39 , 
            K_START_CODE =  0x40 , 
            K_SEP  =  0x41,
        };

        /// <summary>
        /// NO_0 to NO_9 are 0 to 9, then JOBNAME is 10 and UNIT is 11.
        /// </summary>
        public enum COMM_PARTS_BACK_SIG : uint
        {
            NO_0 = 0 ,
            NO_1,
            NO_2,
            NO_3,
            NO_4,
            NO_5,
            NO_6,
            NO_7,
            NO_8,
            NO_9,
            JOBNAME,
            UNIT
        };      

        /// <summary>
        /// MARK_1 is 0, so a member's value is its mark number minus one; MARK_16 is 15.
        /// </summary>
        public enum COMM_PARTS_CUSTOM_MARK : uint
        {
            MARK_1 = 0,
            MARK_2,
            MARK_3,
            MARK_4,
            MARK_5,
            MARK_6,
            MARK_7,
            MARK_8,
            MARK_9,
            MARK_10,
            MARK_11,
            MARK_12,
            MARK_13,
            MARK_14,
            MARK_15,
            MARK_16,
        };        
    
    }
  
    public static  class  EnumExtentions
    {
        /// <summary>
        /// struct plus IConvertible admits enums but also primitive structs such as int. The text
        /// comes wholly from EnumUtility.GetString.
        /// </summary>
        public static string GetString<TEnum>( this TEnum source ) where TEnum
            : struct, IConvertible
        {
            return EnumUtility.GetString<TEnum>( source, null);
        }
        /// <summary>
        /// The cast boxes the value and then unboxes it as uint. That works only when TEnum is uint
        /// or an enum based on uint, as every enum here is. Any other struct, or an int-based enum,
        /// compiles but throws InvalidCastException at run time.
        /// </summary>
        public static uint GetValue<TEnum>( this TEnum soruce ) where TEnum : struct
        {
            return (uint)(object)soruce;
        }
    }
}
