using System;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// Custom Layout で使用する列挙型の一覧をまとめたクラス
    /// </summary>
    public class CustomLayoutEnum
    {
        //Since we want to use this enum only in this class ( "CustomLayoutEnum" )
        //Forced to public

        /// <summary>
        /// アイテム配置順序
        /// </summary>
        public enum ITEM_ARRANGE : uint
        {
            TOP		= 0,	///< 最前面
            UP		= 1,	///< 上へ
            DOWN	= 2,	///< 下へ
            BOTTOM	= 3		///< 最背面
        };

        /// <summary>
        /// 配置順序
        /// </summary>
        public enum PLACEMENT_ORDER : uint
        {
            Z			= 0,	///< Zオーダー
            N_REVERSE	= 1,	///< Nオーダー逆
            Z_REVERSE	= 2,	///< Zオーダー逆
            N			= 3		///< Nオーダー
        };

        /// <summary>
        /// レイアウトアイテム種別
        /// </summary>
        public enum LAYOUT_ITEM_TYPE : uint
        {
            PAGE	= 0,	///< 原稿領域用アイテム
            MARK	= 1		///< 印字面/ステッチ/パンチ領域用アイテム
        };

        /// <summary>
        /// 面種別
        /// </summary>
        public enum FACE_TYPE : uint
        {
            FRONT	= 0,	///< 表面
            BACK	= 1		///< 裏面
        };

        /// <summary>
        /// シートビューレイアウト
        /// </summary>
        public enum SHEET_VIEW_LAYOUT : uint
        {
            SINGLE		= 0,	///< 単面
            COLLECTION	= 1,	///< 見開き
        };

        /// <summary>
        /// 頭方向
        /// </summary>
        public enum HEAD_EDGE : uint
        {
            TOP		= 0,	///< 上端
            LEFT	= 1,	///< 左端
            BOTTOM	= 2,	///< 下端
            RIGHT	= 3,	///< 右端
        };

        /// <summary>
        /// 偶数回転
        /// </summary>
        public enum EVEN_ROTATE : uint
        {
            OFF	= 0,	///< OFF
            ON	= 1,	///< ON
        };

        /// <summary>
        /// マーク使用
        /// </summary>
        public enum MARK_USE : uint
        {
            UNUSED = 0,	///< 未使用
            USED   = 1,	///< 使用
        };

        /// <summary>
        /// 片面/両面
        /// </summary>
        public enum DUPLEX_PRINT : uint
        {
            SIMPLEX = 0,	///< 片面
            DUPLEX  = 1,	///< 両面
        };

        /// <summary>
        /// 表示シート面
        /// </summary>
        public enum DISPLAY_SHEET_FACE : uint
        {
            FRONT = 0,	///< 表面のみ
            BACK  = 1,	///< 裏面のみ
            BOTH  = 2,	///< 表裏両方
        };

        /// <summary>
        /// 綴じ辺
        /// </summary>
        public enum BINDING_SIDE : uint
        {
            LEFT  = 0,	///< 左綴じ
            RIGHT = 1,	///< 右綴じ
        };
    }

    /// <summary>
    /// CustomLayout で使用する列挙型を拡張するクラス。Extensionは「拡張」を意味する。
    /// </summary>
    public static class CustomLayoutEnumExtension
    {
        /// <summary>
        /// Enumの値が比較対象の値と等しいかどうかを判定する
        /// </summary>
        public static bool Is<TEnum>(this TEnum source, TEnum target)
            where TEnum: struct, IConvertible
        {
            // The constraints also admit int and other IConvertible structs, so the enum check
            // runs at run time and throws ArgumentException for any non-enum type.
            if (typeof(TEnum).IsEnum == false)
                throw new ArgumentException("this is not type of 'Enum'");
            // Members are compared by name. A value with no defined member prints as its number,
            // so two equal undefined values still match.
            return source.ToString() == target.ToString();
        }
        /// <summary>
        /// Enumの値が比較対象の値と等しくないかどうかを判定する
        /// </summary>
        public static bool IsNot<TEnum>(this TEnum source, TEnum target)
            where TEnum : struct, IConvertible
        {
            // A non-enum type throws here as well, through Is.
            return !source.Is(target);
        }
        /// <summary>
        /// 先端角度を取得する
        /// </summary>
        public static uint GetAngle(this CustomLayoutEnum.HEAD_EDGE headEdge)
        {
            // Angles by head edge: TOP 0, RIGHT 90, BOTTOM 180, LEFT 270.
            switch (headEdge)
            {
                case CustomLayoutEnum.HEAD_EDGE.TOP:
                    return 0;
                case CustomLayoutEnum.HEAD_EDGE.LEFT:
                    return 270;
                case CustomLayoutEnum.HEAD_EDGE.BOTTOM:
                    return 180;
                case CustomLayoutEnum.HEAD_EDGE.RIGHT:
                    return 90; 
                // A value outside the four members gives 0, the same as TOP, instead of an error.
                default:
                    return 0;
            }
        }
            
    }
}
