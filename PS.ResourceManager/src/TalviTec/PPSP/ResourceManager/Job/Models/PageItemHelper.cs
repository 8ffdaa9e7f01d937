/*
 * Provides static helpers for page items. They keep an item's offset overlapping the clipping area
 * by at least 14400 CEP, test and clamp values against a range, and work out landscape or portrait
 * from a size and rotation. They also convert between the rotate enum and the head-edge enum, and
 * combine two rotations into one angle below 360.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
	using Foundation.Extensions.Data;
	using Foundation.Extensions.From;
	using Foundation.Extensions.To;
	using Foundation.Extensions;
	using Framework;
	using Framework.Views;
	using Framework.Models;
	using Services;
	
	/// <summary>
	/// ページ印刷物ユーティリティー
	/// </summary>
	public class PageItemHelper
	{
		/// <summary>最小オーバーラップ(☆CEP)</summary>
		private static int MinimumOverlap { get { return 14400; } }
		
		/// <summary>
		/// ページ印刷物オフセットを更新する
		/// </summary>
		public static void UpdateOffset(PageItemModel item, ClippingModel clip)
		{
			// Example: clip.X 0, item width 10000, OffsetX -5000 gives a visible overlap of 5000,
			// which is below 14400, so OffsetX becomes 0 + 14400 - 10000 = 4400.
			if (item.OffsetX + (int)item.FinishedSizeWidth - clip.X < MinimumOverlap)
			{
				item.OffsetX = clip.X + MinimumOverlap - (int)item.FinishedSizeWidth;
			}
			// The right-edge check runs after the left-edge one, so if both apply (for example, a
			// clip narrower than the overlap), the right-edge result wins; the same holds for Y.
			if (clip.X + clip.Width - item.OffsetX < MinimumOverlap)
			{
				item.OffsetX = clip.X + clip.Width - MinimumOverlap;
			}
			if (item.OffsetY + (int)item.FinishedSizeHeight - clip.Y < MinimumOverlap)
			{
				item.OffsetY = clip.Y + MinimumOverlap - (int)item.FinishedSizeHeight;
			}
			if (clip.Y + clip.Height - item.OffsetY < MinimumOverlap)
			{
				item.OffsetY = clip.Y + clip.Height - MinimumOverlap;
			}
		}
		
		/// <summary>
        /// 値が範囲外か
        /// </summary>
        public static bool OutOfRange<T>(T target, T min, T max) where T : IComparable
        {
            // Both bounds are inclusive: a target equal to min or max counts as in range.
            if (target.CompareTo(min) < 0)
            {
                return true;
            }
            if (target.CompareTo(max) > 0)
            {
                return true;
            }
            return false;
        }
		
		/// <summary>
		/// 丸めたオフセットのレンジを取得する
		/// </summary>
		public static T RoundOffRange<T>(T target, T min, T max) where T : IComparable
		{
			// If min is greater than max, the second check runs last and the result is max.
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
		/// 用紙方向を取得する
		/// </summary>
		public static CommonInfoEnum.COMM_SHEET_DIRECTION GetDirectionBy(uint height, uint width, uint rotate)
		{
			// Example: height 300, width 200 is portrait; a rotate of 90 goes through
			// VerticalDirection and returns landscape.
			return GetDirectionBy(height, width).Is(CommonInfoEnum.COMM_SHEET_DIRECTION.ORIENTATION_LANDSCAPE) ? HorizontalDirection(rotate) : VerticalDirection(rotate);
		}
		
		/// <summary>
		/// 用紙方向を取得する
		/// </summary>
		public static CommonInfoEnum.COMM_SHEET_DIRECTION GetDirectionBy(uint height, uint width)
		{
			// A square (height equal to width) counts as landscape.
			return height <= width ? CommonInfoEnum.COMM_SHEET_DIRECTION.ORIENTATION_LANDSCAPE : CommonInfoEnum.COMM_SHEET_DIRECTION.ORIENTATION_PORTRAIT;
		}
		
		/// <summary>
		/// 用紙方向(縦)を取得する
		/// </summary>
		private static CommonInfoEnum.COMM_SHEET_DIRECTION VerticalDirection(uint rotate)
		{
			// Only 0 and 180 keep the base direction; every other value, including ones that are
			// not multiples of 90, swaps it.
			switch (rotate)
			{
				case 180:
				case 0:
					return CommonInfoEnum.COMM_SHEET_DIRECTION.ORIENTATION_PORTRAIT;
				default:
					return CommonInfoEnum.COMM_SHEET_DIRECTION.ORIENTATION_LANDSCAPE;
			}
		}
		
		/// <summary>
		/// 用紙方向(横)を取得する
		/// </summary>
		private static CommonInfoEnum.COMM_SHEET_DIRECTION HorizontalDirection(uint rotate)
		{
			switch (rotate)
			{
				case 180:
				case 0:
					return CommonInfoEnum.COMM_SHEET_DIRECTION.ORIENTATION_LANDSCAPE;
				default:
					return CommonInfoEnum.COMM_SHEET_DIRECTION.ORIENTATION_PORTRAIT;
			}
		}
		
		/// <summary>
		/// ページ印刷物回転角度を取得する
		/// </summary>
		public static uint GetAngle(CommonInfoEnum.COMM_ROTATE impRotate, CustomLayoutEnum.HEAD_EDGE pageRotate)
		{
			// The enum's numeric value is added as degrees: for example, a head edge of 270 plus
			// 180 gives 450, which becomes 90. The subtraction happens only once.
			var angle = pageRotate.GetAngle() + (uint)impRotate;
			return angle >= 360 ? angle - 360 : angle;
		}
		
		/// <summary>
		/// 開始位置から回転角度に変換
		/// </summary>
		public static CustomLayoutEnum.HEAD_EDGE RotateToHeadEdge(CommonInfoEnum.COMM_ROTATE rotate)
		{
			// Any unlisted value maps to TOP here and to 0 degrees in the reverse method; for the
			// four listed pairs, the two switches undo each other.
			switch (rotate)
			{
				case CommonInfoEnum.COMM_ROTATE.COMM_DEGREE_0:
					return CustomLayoutEnum.HEAD_EDGE.TOP;
				case CommonInfoEnum.COMM_ROTATE.COMM_DEGREE_90:
					return CustomLayoutEnum.HEAD_EDGE.RIGHT;
				case CommonInfoEnum.COMM_ROTATE.COMM_DEGREE_180:
					return CustomLayoutEnum.HEAD_EDGE.BOTTOM;
				case CommonInfoEnum.COMM_ROTATE.COMM_DEGREE_90_CONTER:
					return CustomLayoutEnum.HEAD_EDGE.LEFT;
				default:
					return CustomLayoutEnum.HEAD_EDGE.TOP;
			}
		}
		
		/// <summary>
		/// 回転角度から開始位置に変換
		/// </summary>
		public static CommonInfoEnum.COMM_ROTATE HeadEdgeToRotate(CustomLayoutEnum.HEAD_EDGE headEdge)
		{
			switch (headEdge)
			{
				case CustomLayoutEnum.HEAD_EDGE.TOP:
					return CommonInfoEnum.COMM_ROTATE.COMM_DEGREE_0;
				case CustomLayoutEnum.HEAD_EDGE.RIGHT:
					return CommonInfoEnum.COMM_ROTATE.COMM_DEGREE_90;
				case CustomLayoutEnum.HEAD_EDGE.BOTTOM:
					return CommonInfoEnum.COMM_ROTATE.COMM_DEGREE_180;
				case CustomLayoutEnum.HEAD_EDGE.LEFT:
					return CommonInfoEnum.COMM_ROTATE.COMM_DEGREE_90_CONTER;
				default:
					return CommonInfoEnum.COMM_ROTATE.COMM_DEGREE_0;
			}
		}
	}
}
