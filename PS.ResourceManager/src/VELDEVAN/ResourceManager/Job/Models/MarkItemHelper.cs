/*
 * Keeps a mark item's offset inside a range that depends on the mark size and the clipping area
 * size. OffsetRange shortens a size by the minimum overlap. The subtraction is done after
 * converting both values to UI units and then converting the result back, so it carries that
 * conversion's rounding.
 */
using System;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// マーク印刷物ユーティリティー
    /// </summary>
    public class MarkItemHelper
    {
        /// <summary>最小オーバーラップ(※CEP)</summary>
        private static int MinimumOverlap
        {
            get { return ConvertUnitUtility.InchToCep(0.05333333333333334); }
        }

        /// <summary>オフセットの調整値(※CEP)</summary>
        public static int OffsetRange(int size)
        {
            // Both values are converted with the same second argument before subtracting, and only
            // the difference is converted back to CEP.
            return ConvertUnitUtility.UiToCep(ConvertUnitUtility.CepToUiDouble(size, 2u) -
                                              ConvertUnitUtility.CepToUiDouble(MinimumOverlap, 2u));
        }

        /// <summary>
        /// 丸めたオフセットのレンジを取得する
        /// </summary>
        public static T RoundOffRange<T>(T target, T min, T max) where T : IComparable
        {
            if (target.CompareTo(min) < 0)
            {
                target = min;
            }
            if (target.CompareTo(max) > 0)
            {
                target = max;
            }
            return target;
        }

		/// <summary>
		/// マーク印刷物オフセットを更新する
		/// </summary>
		public static void UpdateOffset(MarkItemModel mark, ClippingModel clip)
		{
			// The allowed X range runs from minus the mark width's range up to the clip width's
			// range, and likewise for Y. clip.X and clip.Y are not used, so the bounds depend only
			// on sizes.
			var xMin = -OffsetRange((int) mark.MarkWidth);
			var yMin = -OffsetRange((int) mark.MarkHeight);
			var xMax = OffsetRange(clip.Width);
			var yMax = OffsetRange(clip.Height);
			
			mark.MarkX = RoundOffRange(mark.MarkX, xMin, xMax);
			mark.MarkY = RoundOffRange(mark.MarkY, yMin, yMax);
		}
	}
}
