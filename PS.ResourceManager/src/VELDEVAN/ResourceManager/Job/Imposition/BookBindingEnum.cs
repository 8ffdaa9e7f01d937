/*
 * Defines binding categories and binding methods, plus codes for duplex, image rotation and
 * gang-up direction, and extension methods that link categories to methods. GetMethods lists the
 * methods a category offers, and GetCategory maps a method back to its category. CategoryOf
 * compares that result with a given category. The int helpers cast a raw method number and test
 * its category through CategoryOf. The two mappings agree for the methods GetMethods lists, but
 * GetCategory sends every other method, including Saddle and SafetySaddle, to Normal.
 */
namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 製本の分類と綴じ方法
    /// </summary>
    public class BookBindingEnum
    {
        #region 列挙

        /// <summary>
        /// 製本の分類
        /// </summary>
        public enum Category
        {
            Normal = 0,
            Booklet = 1,
            GangUp = 2,
            SpecialFold = 3,
            CustomLayout = 4,
        }

        /// <summary>
        /// 綴じ方法
        /// </summary>
        public enum Method
        {
            Normal = 0,
            SaddleStitch = 1,
            SideStitch = 2,
            Catalog = 3,
            Nup = 4,
            Repeat = 5,
            CutStack = 6,
            DoubleGateFold = 7,
            CFold = 8,
            DoubleParallelFold = 9,
            ZFold = 10,
            AccordionFold = 11,
            Custom = 12,
            Default = 13,
            /// <summary>
            /// These two take no explicit value, so they follow Default: Saddle is 14 and
            /// SafetySaddle 15. Inserting a member before them would shift both numbers.
            /// </summary>
            Saddle,
            SafetySaddle,
        }

        /// <summary>
        /// Two-sided printing of an imposition ("nDuplex").
        /// </summary>
        public enum Duplex
        {
            COMM_DUPLEX_OFF = 0,
            COMM_DUPLEX_ON = 1,
            CUSTOM_SPECIALBOTHSIDEPRINT = 2,
        }

        /// <summary>
        /// Rotation of the page images of an imposition ("nRotateImage").
        /// </summary>
        public enum ImageRotationAngle
        {
            ROTATE_IMAGE_OFF = 0,
            ROTATE_IMAGE_90 = 1,
            ROTATE_IMAGE_180 = 2,
            ROTATE_IMAGE_270 = 3,
        }

        /// <summary>
        /// Direction of a gang-up ("nImpositionGangUpMethod").
        /// </summary>
        public enum ImpositionGangUpMethod
        {
            COMM_IMPOSITION_GANG_UP_METHOD_X = 0,
            COMM_IMPOSITION_GANG_UP_METHOD_Y = 1,
        }

        #endregion
    }

    /// <summary>
    /// 製本の分類と綴じ方法の拡張メソッド
    /// </summary>
    public static class BookBindingEnumExtension
    {
        /// <summary>
        /// 分類に属する綴じ方法を取得する
        /// </summary>
        public static BookBindingEnum.Method[] GetMethods(this BookBindingEnum.Category category)
        {
            // Each call builds a new array, so a caller may change the result without affecting
            // later calls.
            switch (category)
            {
                case BookBindingEnum.Category.Normal:
                    return new[] { BookBindingEnum.Method.Normal };
                case BookBindingEnum.Category.Booklet:
                    return new[] { BookBindingEnum.Method.SaddleStitch, BookBindingEnum.Method.SideStitch, BookBindingEnum.Method.Catalog };
                case BookBindingEnum.Category.GangUp:
                    return new[] { BookBindingEnum.Method.Nup, BookBindingEnum.Method.Repeat, BookBindingEnum.Method.CutStack };
                case BookBindingEnum.Category.SpecialFold:
                    return new[]
                    {
                        BookBindingEnum.Method.DoubleGateFold, BookBindingEnum.Method.CFold, BookBindingEnum.Method.DoubleParallelFold,
                        BookBindingEnum.Method.ZFold, BookBindingEnum.Method.AccordionFold
                    };
                case BookBindingEnum.Category.CustomLayout:
                    return new[] { BookBindingEnum.Method.Custom, BookBindingEnum.Method.Default };
                default:
                    // Any value outside the five categories, such as (Category)9, yields an empty
                    // array rather than an exception.
                    return new BookBindingEnum.Method[0];
            }
        }

        /// <summary>
        /// 綴じ方法の分類を取得する
        /// </summary>
        public static BookBindingEnum.Category GetCategory(this BookBindingEnum.Method method)
        {
            switch (method)
            {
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
                // Normal, Saddle, SafetySaddle and any undefined number such as (Method)99 all end
                // up here.
                default:
                    return BookBindingEnum.Category.Normal;
            }
        }

        /// <summary>
        /// 綴じ方法が指定の分類に属するか判定する
        /// </summary>
        public static bool CategoryOf(this BookBindingEnum.Method method, BookBindingEnum.Category category)
        {
            // Example: CFold maps to SpecialFold, so CategoryOf(CFold, SpecialFold) is true and
            // CategoryOf(CFold, Booklet) is false.
            return GetCategory(method) == category;
        }

        /// <summary>
        /// 綴じ方法の番号を取得する
        /// </summary>
        public static int GetNumber(this BookBindingEnum.Method method)
        {
            // Returns the declared enum value, for example 10 for ZFold and 15 for SafetySaddle.
            return (int)method;
        }

        /// <summary>
        /// Casts the raw number to Method without a range check. Only 1, 2 and 3 give true.
        /// </summary>
        public static bool IsBookletBind(this int bookBind)
        {
            return CategoryOf((BookBindingEnum.Method)bookBind, BookBindingEnum.Category.Booklet);
        }

        /// <summary>
        /// True only for 7 through 11.
        /// </summary>
        public static bool IsSpecialBookBind(this int bookBind)
        {
            return CategoryOf((BookBindingEnum.Method)bookBind, BookBindingEnum.Category.SpecialFold);
        }

        /// <summary>
        /// True only for 4, 5 and 6.
        /// </summary>
        public static bool IsGangUpBookBind(this int bookBind)
        {
            return CategoryOf((BookBindingEnum.Method)bookBind, BookBindingEnum.Category.GangUp);
        }

        /// <summary>
        /// True for 0 and for every number outside 1–13, for example 14, 15, -1 or 99, because
        /// GetCategory's default branch returns Normal.
        /// </summary>
        public static bool IsNormalBookBind(this int bookBind)
        {
            return CategoryOf((BookBindingEnum.Method)bookBind, BookBindingEnum.Category.Normal);
        }
    }
}
