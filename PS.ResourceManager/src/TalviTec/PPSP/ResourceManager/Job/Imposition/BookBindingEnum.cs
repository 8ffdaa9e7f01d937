/*
 * Classifies binding methods into five broad categories and converts between the two. GetMethods
 * and GetCategory are hand-kept inverses over the same grouping, and CategoryOf builds on
 * GetCategory. The int-taking Is*BookBind helpers cast a stored number to Method before asking
 * CategoryOf. Members carry implicit values in declaration order, so those ints only keep their
 * meaning while the Method order stays fixed.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 製本種別に関するデータ型
    /// UIにおける種別は Category で分類する
    /// カスタム種別のみ Exchangeシリーズでは使用していない
    /// category メソッドから製本種別の大枠を取得できる
    /// </summary>
    public class BookBindingEnum
    {
        /// <summary>
        /// 大枠
        /// </summary>
        public enum Category {
            /// <summary>
            /// Values run from 0 to 4 in declaration order. GetMethods has a case for each of them,
            /// so a new category needs its own case there or it gets an empty array.
            /// </summary>
            Normal,
            Booklet,
            GangUp,
            SpecialFold,
            CustomLayout
        
        };

        /// <summary>
        /// 製本タイプから製本種別判定を行う
        /// カスタム製本種別は Exchanegシリーズ対応機では通常運用では使用しないこと
        /// </summary>
        public enum Method
        {
            /// <summary>
            /// Implicit values run from Normal 0 to Default 13 in this order. GetNumber exposes
            /// them and the Is*BookBind helpers accept them, so inserting or reordering members
            /// changes what every stored number means.
            /// </summary>
            Normal,
            SaddleStitch,
            SideStitch,
            Catalog,
            Nup,
            Repeat,
            CutStack,
            DoubleGateFold,
            CFold,
            DoubleParallelFold,
            ZFold,
            AccordionFold,
            Custom,
            Default,
        };
    }

    public static class BookBindingEnumExtension {

        /// <summary>
        /// 対象 Category に属する 製本種別を一覧で取得する
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static BookBindingEnum.Method[] GetMethods(this BookBindingEnum.Category category) {
            // Builds a new array on every call, so callers may modify the result without affecting
            // later calls. For example, Booklet yields SaddleStitch, SideStitch and Catalog in
            // that order.
            switch (category) {
                case BookBindingEnum.Category.Normal:
                    return new BookBindingEnum.Method[] { BookBindingEnum.Method.Normal };
                case BookBindingEnum.Category.Booklet:
                    return new BookBindingEnum.Method[] { 
                        BookBindingEnum.Method.SaddleStitch, 
                        BookBindingEnum.Method.SideStitch,
                        BookBindingEnum.Method.Catalog
                    };
                case BookBindingEnum.Category.GangUp:
                    return new BookBindingEnum.Method[] {
                        BookBindingEnum.Method.Nup,
                        BookBindingEnum.Method.Repeat,
                        BookBindingEnum.Method.CutStack
                    };
                case BookBindingEnum.Category.SpecialFold:
                    return new BookBindingEnum.Method[] {
                        BookBindingEnum.Method.DoubleGateFold,
                        BookBindingEnum.Method.CFold,
                        BookBindingEnum.Method.DoubleParallelFold,
                        BookBindingEnum.Method.ZFold,
                        BookBindingEnum.Method.AccordionFold
                    };
                case BookBindingEnum.Category.CustomLayout:
                    return new BookBindingEnum.Method[] {
                        BookBindingEnum.Method.Custom,
                        BookBindingEnum.Method.Default
                    };
                // Reached only by a Category value outside the declared members, such as
                // (Category)7, which gets an empty array rather than an exception.
                default:
                    return new BookBindingEnum.Method[] { };

            }
        
        }

        /// <summary>
        /// 対象 Method が所属する製本大枠分類を取得する
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        public static BookBindingEnum.Category GetCategory(this BookBindingEnum.Method method) {
            // Every declared Method appears in exactly one case here and in the matching case of
            // GetMethods. A member added to Method but not here falls through to the Normal
            // fallback below.
            switch (method) { 
                case BookBindingEnum.Method.Normal:
                    return BookBindingEnum.Category.Normal;

                case BookBindingEnum.Method.SaddleStitch:
                case BookBindingEnum.Method.SideStitch:
                case BookBindingEnum.Method.Catalog:
                    return BookBindingEnum.Category.Booklet;

                case BookBindingEnum.Method.Nup:
                case BookBindingEnum.Method.Repeat:
                case BookBindingEnum.Method.CutStack:
                    return BookBindingEnum.Category.GangUp;

                case BookBindingEnum.Method.DoubleGateFold:
                case BookBindingEnum.Method.CFold:
                case BookBindingEnum.Method.DoubleParallelFold:
                case BookBindingEnum.Method.ZFold:
                case BookBindingEnum.Method.AccordionFold:
                    return BookBindingEnum.Category.SpecialFold;

                case BookBindingEnum.Method.Custom:
                case BookBindingEnum.Method.Default:
                    return BookBindingEnum.Category.CustomLayout;
            }

            // Only undeclared values reach this line, so a cast such as (Method)99 is reported as
            // Normal rather than rejected.
            return BookBindingEnum.Category.Normal;
        }

        /// <summary>
        /// 対象の製本種別が指定した大枠分類に含まれているか判定する
        /// </summary>
        /// <param name="method"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static bool CategoryOf(this BookBindingEnum.Method method, BookBindingEnum.Category category) {
            // An undeclared method counts as Normal here, because it inherits the fallback of
            // GetCategory.
            return method.GetCategory() == category;
        }

        /// <summary>
        /// Returns the underlying enum value, so Nup gives 4 and AccordionFold gives 11.
        /// </summary>
        public static int GetNumber(this BookBindingEnum.Method method) {
            return Convert.ToInt32(method);
        }

        /// <summary>
        /// 対象の製本種別が、大枠分類 冊子か判定する
        /// </summary>
        /// <param name="bookBind"></param>
        /// <returns></returns>
        public static bool IsBookletBind(int bookBind) {
            // The cast accepts any int. For example, 2 becomes SideStitch and returns true, while
            // 4 (Nup) returns false.
            return ((BookBindingEnum.Method)bookBind).CategoryOf(BookBindingEnum.Category.Booklet);
        }

        /// <summary>
        /// 対象の製本種別が、大枠分類 特殊折 か判定する
        /// </summary>
        /// <param name="bookBind"></param>
        /// <returns></returns>
        public static bool IsSpecialBookBind(int bookBind)
        {
            return ((BookBindingEnum.Method)bookBind).CategoryOf(BookBindingEnum.Category.SpecialFold);
        }

        /// <summary>
        /// 対象の製本種別が、大枠分類 集約か判定する
        /// </summary>
        /// <param name="bookBind"></param>
        /// <returns></returns>
        public static bool IsGangUpBookBind(int bookBind)
        {
            return ((BookBindingEnum.Method)bookBind).CategoryOf(BookBindingEnum.Category.GangUp);
        }

        /// <summary>
        /// 対象の製本種別が、大枠分類 通常 か判定する
        /// </summary>
        /// <param name="bookBind"></param>
        /// <returns></returns>
        public static bool IsNormalBookBind(int bookBind) {
            // Because GetCategory falls back to Normal, any int outside 0 to 13, including
            // negatives, also returns true here.
            return ((BookBindingEnum.Method)bookBind).CategoryOf(BookBindingEnum.Category.Normal);
        }
    }
}
