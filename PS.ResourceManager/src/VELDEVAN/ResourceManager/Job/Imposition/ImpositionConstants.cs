/*
 * Holds imposition limits shared by the whole process: fixed constants for undo depth, default
 * margin and page counts, and static limits on repeat counts and placeable pages per layout and
 * per fold. Each limit property returns a value stored by its setter if one exists. Otherwise it
 * reads the first printer device entry and picks a smaller continuous-sheet constant or a larger
 * default. Initialize copies values from a print-service property dictionary into those setters,
 * looking each one up by its property's name. Reads before Initialize use the device fallback, and
 * reads after it use any value it found.
 */
using VELDEVAN.PrintService;
using System;
using System.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// The class has only static and constant members, so every limit is shared by all callers in
    /// the process.
    /// </summary>
    public class ImpositionConstants
    {
        public const int MAX_UNDO_SAVE = 5; // アンドゥ桁数

        /// <summary>
        /// Const values such as this one and MAX_UNDO_SAVE are compiled into the code that
        /// references them, so changing one means rebuilding those callers.
        /// </summary>
        public const double DEFAULT_MARGIN_SIZE = 0.0;

        /// <summary>
        /// 拼版数量の最小値
        /// </summary>
        public const int MIN_REPEATABLE_COUNT = 1;

        /// <summary>
        /// 最大拼版数
        /// </summary>
        public const int MAX_IMPOSITION_PAGES = 256;

        #region プロパティ

        /// <summary>
        /// 拼版数量の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT
        {
            // The value set from the print service wins. Without it, the result depends on the
            // first device entry, so Framework.Printer.DeviceInfo.Items must hold at least one item when
            // this is read.
            get
            {
                // The null check, not the value, decides the branch, so a stored 0 is still
                // returned as 0.
                if (s_MaxRepeatableCount != null)
                    return s_MaxRepeatableCount.Value;

                // Example: with no stored value and a continuous-sheet first device the result is
                // 64; with any other first device it is 100.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet ? ContinuousSheetMaxRepeatableCount : DefaultMaxRepeatableCount;
            }
            set
            {
                // The setter takes an int, so once a value is stored there is no way back to the
                // device fallback for the rest of the process.
                s_MaxRepeatableCount = value;
            }
        }
        private const int DefaultMaxRepeatableCount = 100;
        private const int ContinuousSheetMaxRepeatableCount = 64;
        /// <summary>
        /// Stays null until Initialize or another caller assigns the property.
        /// </summary>
        private static int? s_MaxRepeatableCount;


        /// <summary>
        /// L/P切り替え制御の最大設置可能書類数
        /// </summary>
        public static int MAX_PLACABLE_PAGE_COUNT
        {
            get
            {
                // The placeable-page limit follows the same rule: a stored value wins over the
                // device-based pair.
                if (s_MaxPlacablePageCount != null)
                    return s_MaxPlacablePageCount.Value;

                // Fallback is 32 for a continuous-sheet first device and 50 otherwise.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet ? ContinuousSheetMaxPlacablePageCount : DefaultMaxPlacablePageCount;
            }
            set
            {
                s_MaxPlacablePageCount = value;
            }
        }
        private const int DefaultMaxPlacablePageCount = 50;
        private const int ContinuousSheetMaxPlacablePageCount = 32;
        private static int? s_MaxPlacablePageCount;


        /// <summary>
        /// レイアウト2x1の場合の部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1
        {
            get
            {
                // A stored value for the 2x1 booklet layout bypasses the device lookup entirely.
                if (s_MaxRepeatableCountBookletLayout2X1 != null)
                    return s_MaxRepeatableCountBookletLayout2X1.Value;

                // Fallback is 32 for continuous sheet and 50 otherwise, the same pair as the
                // placeable-page limit.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountBookletLayout2X1 : DefaultMaxRepeatableCountBookletLayout2X1;
            }
            set
            {
                s_MaxRepeatableCountBookletLayout2X1 = value;
            }
        }
        private const int DefaultMaxRepeatableCountBookletLayout2X1 = 50;
        private const int ContinuousSheetMaxRepeatableCountBookletLayout2X1 = 32;
        private static int? s_MaxRepeatableCountBookletLayout2X1;


        /// <summary>
        /// レイアウト2x2の場合の部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2
        {
            get
            {
                // A stored value for the 2x2 layout is returned as is.
                if (s_MaxRepeatableCountBookletLayout2X2 != null)
                    return s_MaxRepeatableCountBookletLayout2X2.Value;

                // Fallback is 16 for continuous sheet and 25 otherwise, half the 2x1 figures
                // rounded down.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountBookletLayout2X2 : DefaultMaxRepeatableCountBookletLayout2X2;
            }
            set
            {
                s_MaxRepeatableCountBookletLayout2X2 = value;
            }
        }
        private const int DefaultMaxRepeatableCountBookletLayout2X2 = 25;
        private const int ContinuousSheetMaxRepeatableCountBookletLayout2X2 = 16;
        private static int? s_MaxRepeatableCountBookletLayout2X2;


        /// <summary>
        /// NUPの場合の部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2
        {
            get
            {
                if (s_MaxRepeatableCountBookletLayout4X2 != null)
                    return s_MaxRepeatableCountBookletLayout4X2.Value;

                // Fallback is 8 for continuous sheet and 12 otherwise.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountBookletLayout4X2 : DefaultMaxRepeatableCountBookletLayout4X2;
            }
            set
            {
                s_MaxRepeatableCountBookletLayout4X2 = value;
            }
        }
        private const int DefaultMaxRepeatableCountBookletLayout4X2 = 12;
        private const int ContinuousSheetMaxRepeatableCountBookletLayout4X2 = 8;
        private static int? s_MaxRepeatableCountBookletLayout4X2;


        /// <summary>
        /// 2UP UDの場合の部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD
        {
            get
            {
                if (s_MaxRepeatableCountBookletLayout2upUd != null)
                    return s_MaxRepeatableCountBookletLayout2upUd.Value;

                // Fallback is 16 for continuous sheet and 25 otherwise, the same as 2x2.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountBookletLayout2upUd : DefaultMaxRepeatableCountBookletLayout2upUd;
            }
            set
            {
                s_MaxRepeatableCountBookletLayout2upUd = value;
            }
        }
        private const int DefaultMaxRepeatableCountBookletLayout2upUd = 25;
        private const int ContinuousSheetMaxRepeatableCountBookletLayout2upUd = 16;
        private static int? s_MaxRepeatableCountBookletLayout2upUd;


        /// <summary>
        /// 2UP LRの場合の部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR
        {
            get
            {
                if (s_MaxRepeatableCountBookletLayout2upLr != null)
                    return s_MaxRepeatableCountBookletLayout2upLr.Value;

                // Fallback is 16 for continuous sheet and 25 otherwise, the same as 2UP UD.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountBookletLayout2upLr : DefaultMaxRepeatableCountBookletLayout2upLr;
            }
            set
            {
                s_MaxRepeatableCountBookletLayout2upLr = value;
            }
        }
        private const int DefaultMaxRepeatableCountBookletLayout2upLr = 25;
        private const int ContinuousSheetMaxRepeatableCountBookletLayout2upLr = 16;
        private static int? s_MaxRepeatableCountBookletLayout2upLr;


        /// <summary>
        /// 4UP Nの場合の部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N
        {
            get
            {
                // This property reads and writes the fields named with 4UpL.
                if (s_MaxRepeatableCountBookletLayout4UpL != null)
                    return s_MaxRepeatableCountBookletLayout4UpL.Value;

                // Fallback is 8 for continuous sheet and 12 otherwise.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountBookletLayout4UpL : DefaultMaxRepeatableCountBookletLayout4UpL;
            }
            set
            {
                s_MaxRepeatableCountBookletLayout4UpL = value;
            }
        }
        private const int DefaultMaxRepeatableCountBookletLayout4UpL = 12;
        private const int ContinuousSheetMaxRepeatableCountBookletLayout4UpL = 8;
        private static int? s_MaxRepeatableCountBookletLayout4UpL;


        /// <summary>
        /// 4UP Zの場合の部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z
        {
            get
            {
                if (s_MaxRepeatableCountBookletLayout4UpZ != null)
                    return s_MaxRepeatableCountBookletLayout4UpZ.Value;

                // Fallback is 8 for continuous sheet and 12 otherwise, the same as 4UP N.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountBookletLayout4UpZ : DefaultMaxRepeatableCountBookletLayout4UpZ;
            }
            set
            {
                s_MaxRepeatableCountBookletLayout4UpZ = value;
            }
        }
        private const int DefaultMaxRepeatableCountBookletLayout4UpZ = 12;
        private const int ContinuousSheetMaxRepeatableCountBookletLayout4UpZ = 8;
        private static int? s_MaxRepeatableCountBookletLayout4UpZ;


        /// <summary>
        /// 折り加工の場合の折り加工方法が二つ折りのときの部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD
        {
            get
            {
                if (s_MaxRepeatableCountSpecialfoldDoubleGateFold != null)
                    return s_MaxRepeatableCountSpecialfoldDoubleGateFold.Value;

                // Fallback is 16 for continuous sheet and 25 otherwise.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountSpecialfoldDoubleGateFold : DefaultMaxRepeatableCountSpecialfoldDoubleGateFold;
            }
            set
            {
                s_MaxRepeatableCountSpecialfoldDoubleGateFold = value;
            }
        }
        private const int DefaultMaxRepeatableCountSpecialfoldDoubleGateFold = 25;
        private const int ContinuousSheetMaxRepeatableCountSpecialfoldDoubleGateFold = 16;
        private static int? s_MaxRepeatableCountSpecialfoldDoubleGateFold;


        /// <summary>
        /// 折り加工の場合の折り加工方法がC折りのときの部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD
        {
            get
            {
                if (s_MaxRepeatableCountSpecialfoldCFold != null)
                    return s_MaxRepeatableCountSpecialfoldCFold.Value;

                // Fallback is 21 for continuous sheet and 33 otherwise, the highest fold limits
                // here together with the double parallel fold.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountSpecialfoldCFold : DefaultMaxRepeatableCountSpecialfoldCFold;
            }
            set
            {
                s_MaxRepeatableCountSpecialfoldCFold = value;
            }
        }
        private const int DefaultMaxRepeatableCountSpecialfoldCFold = 33;
        private const int ContinuousSheetMaxRepeatableCountSpecialfoldCFold = 21;
        private static int? s_MaxRepeatableCountSpecialfoldCFold;


        /// <summary>
        /// 折り加工の場合の折り加工方法が2つ折りのときの部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD
        {
            get
            {
                if (s_MaxRepeatableCountSpecialfoldDoubleParallelFold != null)
                    return s_MaxRepeatableCountSpecialfoldDoubleParallelFold.Value;

                // Fallback is 21 for continuous sheet and 33 otherwise, the same as the C fold.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountSpecialfoldDoubleParallelFold : DefaultMaxRepeatableCountSpecialfoldDoubleParallelFold;
            }
            set
            {
                s_MaxRepeatableCountSpecialfoldDoubleParallelFold = value;
            }
        }
        private const int DefaultMaxRepeatableCountSpecialfoldDoubleParallelFold = 33;
        private const int ContinuousSheetMaxRepeatableCountSpecialfoldDoubleParallelFold = 21;
        private static int? s_MaxRepeatableCountSpecialfoldDoubleParallelFold;


        /// <summary>
        /// 折り加工の場合の折り加工方法がZ折りのときの部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD
        {
            get
            {
                if (s_MaxRepeatableCountSpecialfoldZFold != null)
                    return s_MaxRepeatableCountSpecialfoldZFold.Value;

                // Fallback is 16 for continuous sheet and 25 otherwise.
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountSpecialfoldZFold : DefaultMaxRepeatableCountSpecialfoldZFold;
            }
            set
            {
                s_MaxRepeatableCountSpecialfoldZFold = value;
            }
        }
        private const int DefaultMaxRepeatableCountSpecialfoldZFold = 25;
        private const int ContinuousSheetMaxRepeatableCountSpecialfoldZFold = 16;
        private static int? s_MaxRepeatableCountSpecialfoldZFold;


        /// <summary>
        /// 折り加工の場合の折り加工方法が蛇腹折りのときの部数の最大値
        /// </summary>
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD
        {
            get
            {
                if (s_MaxRepeatableCountSpecialfoldAccordionFold != null)
                    return s_MaxRepeatableCountSpecialfoldAccordionFold.Value;

                // Fallback is 16 for continuous sheet and 25 otherwise. In every pair in this
                // class, the continuous-sheet figure is the smaller one.
                return  Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                    ? ContinuousSheetMaxRepeatableCountSpecialfoldAccordionFold : DefaultMaxRepeatableCountSpecialfoldAccordionFold;
            }
            set
            {
                s_MaxRepeatableCountSpecialfoldAccordionFold = value;
            }
        }
        private const int DefaultMaxRepeatableCountSpecialfoldAccordionFold = 25;
        private const int ContinuousSheetMaxRepeatableCountSpecialfoldAccordionFold = 16;
        private static int? s_MaxRepeatableCountSpecialfoldAccordionFold;

        #endregion

        /// <summary>
        /// PrintServiceから必要な値の初期化
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        public static bool Initialize(PrintService.PropDict dict)
        {
            // One try block covers every key, so an exception on any key skips the keys after it,
            // while limits assigned before it keep their new values. Initialize only writes
            // through setters and never reads a getter, so it does not touch the device list
            // itself.
            try
            {
                #region 拼版数量関連の制限値
                // Keys are property names taken with nameof, such as "MAX_REPEATABLE_COUNT", so
                // renaming a property changes the key looked up. A missing key leaves that limit
                // as it was: either a value stored earlier or the device fallback.
                if(dict.Contains(nameof(MAX_REPEATABLE_COUNT)))
                {
                    // Example: an entry of 80 makes every later read return 80, whatever the
                    // device type.
                    MAX_REPEATABLE_COUNT = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT));
                }
                // Each remaining block repeats the same pattern for one limit: check the key, then
                // store the value read as int.
                if (dict.Contains(nameof(MAX_PLACABLE_PAGE_COUNT)))
                {
                    MAX_PLACABLE_PAGE_COUNT = dict.Get<int>(nameof(MAX_PLACABLE_PAGE_COUNT));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1)))
                {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2)))
                {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2)))
                {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD)))
                {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR)))
                {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N)))
                {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z)))
                {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD)))
                {
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD)))
                {
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD)))
                {
                    // The value read here and for the accordion fold goes through the same setter
                    // path as the others, so a later Initialize call with a new value overwrites
                    // it.
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD =
                        dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD)))
                {
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD = dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD));
                }

                if (dict.Contains(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD)))
                {
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD =
                        dict.Get<int>(nameof(MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD));
                }
                #endregion
            }
            catch (Exception e)
            {
                // The full exception text is logged instead of rethrown, so callers learn of the
                // failure only through the false result.
                Foundation.Logger.Error(e.ToString());
                return false;
            }
            // Also returns true when the dictionary holds none of the keys; every limit then keeps
            // its earlier state.
            return true;
        }
    }
}
