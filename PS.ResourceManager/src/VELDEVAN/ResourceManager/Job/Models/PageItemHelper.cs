/*
 * Static helpers for page placement. They clamp a page's offset so it keeps overlapping a clip
 * area, test and clamp values against a range, and derive orientation from size and rotation. They
 * also convert between rotation values and head edges. The size-only GetDirectionBy gives the base
 * orientation, and the three-argument overload flips it for rotations other than 0 and 180.
 */
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// ページ要素ヘルパー
    /// </summary>
    public class PageItemHelper
    {
        #region - Private Properties -

        /// <summary>
        /// The least overlap that UpdateOffset keeps between a page and the clip area on each axis,
        /// in the same units as offsets and clip coordinates.
        /// </summary>
        private static int MinimumOverlap => 14400;

        #endregion

        #region - Publick Methods -

        /// <summary>
        /// オフセット有効値化をする
        /// </summary>
        /// <param name="item">ページ</param>
        /// <param name="clip">クリップ情報</param>
        public static void UpdateOffset(PageItemModel item, ClippingModel clip)
        {
            // If the page's right edge lies less than MinimumOverlap past the clip's left edge,
            // the page is moved right until it does. For example, clip.X 0, FinishedSizeWidth
            // 50000 and OffsetX -40000 give 10000, so OffsetX becomes 0 + 14400 - 50000 = -35600.
            if ((item.OffsetX + (int)item.FinishedSizeWidth) - clip.X < MinimumOverlap)
            {
                item.OffsetX = clip.X + MinimumOverlap - (int)item.FinishedSizeWidth;
            }

            // Mirror check against the clip's right edge. It runs after the left check, so when a
            // clip is too narrow to satisfy both, this one decides OffsetX.
            if (clip.X + clip.Width - item.OffsetX < MinimumOverlap)
            {
                item.OffsetX = clip.X + clip.Width - MinimumOverlap;
            }

            // The same pair of checks on the vertical axis, top edge first, then bottom.
            if ((item.OffsetY + (int)item.FinishedSizeHeight) - clip.Y < MinimumOverlap)
            {
                item.OffsetY = clip.Y + MinimumOverlap - (int)item.FinishedSizeHeight;
            }

            if (clip.Y + clip.Height - item.OffsetY < MinimumOverlap)
            {
                item.OffsetY = clip.Y + clip.Height - MinimumOverlap;
            }
        }

        /// <summary>
        /// 許容範囲を超えているかどうか
        /// </summary>
        public static bool OutOfRange<T>(T target, T min, T max) where T : IComparable
        {
            // Bounds are inclusive, so a target equal to min or max is in range.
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
        /// 許容範囲の値に揃え値を取得する
        /// </summary>
        public static T RoundOffRange<T>(T target, T min, T max) where T : IComparable
        {
            // Clamps to the range min to max; if min is greater than max, the second line wins and
            // max is returned.
            if (target.CompareTo(min) < 0) target = min;
            if (target.CompareTo(max) > 0) target = max;
            return target;
        }

        /// <summary>
        /// 紙面の向きを判定する
        /// </summary>
        /// <param name="height">高さ</param>
        /// <param name="width">幅</param>
        /// <param name="rotate">回転角度</param>
        /// <returns>HORIZONTAL:紙面の向きが横 VERTICAL:紙面の向きが縦</returns>
        /// <remarks>正方形の場合は横扱いとなる</remarks>
        public static CommonInfoEnum.COMM_SHEET_DIRECTION GetDirectionBy(UInt32 height, UInt32 width, UInt32 rotate)
        {
            // For example, height 297 and width 210 give portrait, so VerticalDirection decides,
            // and rotate 90 yields LANDSCAPE.
            return GetDirectionBy(height, width).Is(CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE) ?
                HorizontalDirection(rotate) :
                VerticalDirection(rotate);
        }

        /// <summary>
        /// 紙面の方向を判定する
        /// </summary>
        /// <param name="height">高さ</param>
        /// <param name="width">幅</param>
        /// <returns>HORIZONTAL:紙面の向きが横 VERTICAL:紙面の向きが縦</returns>
        public static CommonInfoEnum.COMM_SHEET_DIRECTION GetDirectionBy(UInt32 height, UInt32 width)
        {
            // Only a strictly greater height counts as portrait, so a square sheet is landscape.
            return height > width ?
                CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT : CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE;
        }

        /// <summary>
        /// 縦方向の方向を判定
        /// </summary>
        /// <param name="rotate">回転角度</param>
        /// <returns>HORIZONTAL:紙面の向きが横 VERTICAL:紙面の向きが縦</returns>
        private static CommonInfoEnum.COMM_SHEET_DIRECTION VerticalDirection(UInt32 rotate)
        {
            // Any rotate other than 0 or 180, including values that are not right angles, is
            // treated as a quarter turn and flips the orientation.
            switch (rotate)
            {
                case 0:
                case 180:
                    return CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT;
            }

            return CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE;
        }

        /// <summary>
        /// 横方向の方向を判定
        /// </summary>
        /// <param name="rotate">回転角度</param>
        /// <returns>HORIZONTAL:紙面の向きが横 VERTICAL:紙面の向きが縦</returns>
        private static CommonInfoEnum.COMM_SHEET_DIRECTION HorizontalDirection(UInt32 rotate)
        {
            switch (rotate)
            {
                case 0:
                case 180:
                    return CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE;
            }

            return CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT;
        }

        /// <summary>
        /// 回転角度を取得する
        /// </summary>
        /// <param name="impRotate">面付け回転角度</param>
        /// <param name="pageRotate">ページ回転角度</param>
        /// <returns>回転角度</returns>
        public static UInt32 GetAngle(CommonInfoEnum.COMM_ROTATE impRotate, CustomLayoutEnum.HEAD_EDGE pageRotate)
        {
            // Adds the head edge's angle to the numeric value of impRotate and subtracts 360 once
            // if the sum reaches 360; for example, 270 + 180 = 450 gives 90.
            var angle = pageRotate.GetAngle() + (UInt32)impRotate;

            if (angle >= 360) return angle - 360;

            return angle;
        }

        /// <summary>
        /// 開始位置から回転角度に変換
        /// </summary>
        public static CustomLayoutEnum.HEAD_EDGE RotateToHeadEdge(CommonInfoEnum.COMM_ROTATE rotate)
        {
            // Unlisted values fall back to TOP. For the four listed values this is the inverse of
            // HeadEdgeToRotate, so a round trip returns the input.
            switch (rotate)
            {
                case CommonInfoEnum.COMM_ROTATE.ROTATE_0:
                    return CustomLayoutEnum.HEAD_EDGE.TOP;
                case CommonInfoEnum.COMM_ROTATE.ROTATE_90:
                    return CustomLayoutEnum.HEAD_EDGE.RIGHT;
                case CommonInfoEnum.COMM_ROTATE.ROTATE_180:
                    return CustomLayoutEnum.HEAD_EDGE.BOTTOM;
                case CommonInfoEnum.COMM_ROTATE.ROTATE_270:
                    return CustomLayoutEnum.HEAD_EDGE.LEFT;
                default:
                    return CustomLayoutEnum.HEAD_EDGE.TOP;
            }
        }
        /// <summary>
        /// 開始位置から回転角度に変換
        /// </summary>
        public static CommonInfoEnum.COMM_ROTATE HeadEdgeToRotate(CustomLayoutEnum.HEAD_EDGE headEdge)
        {
            // Unlisted edges fall back to ROTATE_0.
            switch (headEdge)
            {
                case CustomLayoutEnum.HEAD_EDGE.TOP:
                    return CommonInfoEnum.COMM_ROTATE.ROTATE_0;
                case CustomLayoutEnum.HEAD_EDGE.RIGHT:
                    return CommonInfoEnum.COMM_ROTATE.ROTATE_90;
                case CustomLayoutEnum.HEAD_EDGE.BOTTOM:
                    return CommonInfoEnum.COMM_ROTATE.ROTATE_180;
                case CustomLayoutEnum.HEAD_EDGE.LEFT:
                    return CommonInfoEnum.COMM_ROTATE.ROTATE_270;
                default:
                    return CommonInfoEnum.COMM_ROTATE.ROTATE_0;
            }
        }
        #endregion
    }
}
