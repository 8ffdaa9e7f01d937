/*
 * Groups nested enumerations of numeric result codes for imposition editing: imposition errors
 * from 31 to 50 plus 1001 for a zero total page count, page-order errors from 1 to 8, and negative
 * special-page codes from -1003 to -1005. The holder class has no members of its own, and nothing
 * here computes or checks a value.
 */
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    #region ApiResultErrorEnum
    /// <summary>
    /// APIエラー情報
    /// </summary>
    public class ApiResultErrorEnum
    {
        #region List

        /// <summary>APIエラー詳細分類コード(拼版)
        /// </summary>
        public enum IMPOSITION
        {
            /// <summary>
            /// Codes run 31–37 and 41–45, then 50. Values 38–40 and 46–49 have no member, so such a
            /// number cast to this enum prints as a plain number.
            /// </summary>
            INFO_ERR = 31,
            PAPERSIZE_OVER_ERR = 32,
            PRINTABLAREA_OVER_ERR = 33,
            TOTAL_PAGE_NUMBER_ERR = 34,
            LP_SIZE_OVER_ERR = 35,
            NO_TRAY_ERR=36,
            FINISHING_POSITION_ERR = 37,
            CATALOG_PAGE_NOTCORRECT = 41,
            NO_LOGICAL_FORM_ERR = 42,
            NO_PHYSICAL_FORM_ERR = 43,
            LOGICAL_FORM_MAPPING_UNSUPPORT = 44,
            PHYSICAL_FORM_MAPPING_UNSUPPORT = 45,
            IMPOSITION_ERR = 50,
            //総ページ0の時専用のエラーである
            TOTAL_PAGE_ZERO_ERR = 1001,
        }
        /// <summary>APIエラー詳細分類コード(割付)
        /// ※PageOrder.PageOrderErrorと等しい値を指定する(API側から返却される値と同じ値であるため)
        /// </summary>
        public enum PAGE_ORDER
        {
            /// <summary>
            /// Casting an int outside 1–8 still succeeds in C#, but Enum.IsDefined reports false
            /// for it, for example 0 or 9.
            /// </summary>
            NOT_INITIALIZED = 1,
            INTERNAL_ERROR = 2,
            PARAM_ERROR = 3,
            ALREADY_CREATE_ERROR = 4,
            NO_MEMBER_ERROR = 5,
            NO_PAGE_ERROR = 6,
            NO_THUMBNAIL_EDIT_ERROR = 7,
            PAGE_PROP_ERROR = 8
        }
        /// <summary>
        /// 特殊ページ番号設定のFaultCode
        /// </summary>
        public enum SPECIAL_PAGE
        {
            //指定されたページ範囲が入力範囲と総ページ数を超えている、
            //または開始ページが終了ページを超えている場合
            SPECIALPAGE_RET_ERR_PAGERANGE = -1003,
            //周期指定の範囲を外れる場合
            SPECIALPAGE_RET_ERR_INVALID_OUT_OF_CYCLEPAGE = -1004,
            //指定周期指定での繰返しが終了ページを超える場合
            SPECIALPAGE_RET_ERR_INVALID_CYCLE_PAGERANGE = -1005,
        }
        #endregion
    }
    #endregion
}
