/*
 * Declares integer Min/Max bounds, grouped in nested structs, for offsets, margins, spacing, start
 * positions and mark sizes in imposition settings; nothing here computes or checks a value.
 * Offset-type groups span -276661 to 276661, margin-, space- and start-type groups run from 0 to
 * 276661, and CutMarkSize allows only 2835 through 11339.
 */
using VELDEVAN.PrintService;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public partial class SizeRangeConstants
    {
        #region List

        /// <summary>
        /// The structs carry only constants and serve as name scopes. The range is symmetric, so
        /// negative offsets are allowed.
        /// </summary>
        public struct TomboMarkOffset
        {
            public const int Min = -276661;

            public const int Max = 276661;
        }

        /// <summary>
        /// Zero is the smallest allowed blank space; negative widths fall outside this range.
        /// </summary>
        public struct BlankSpace
        {
            //空き幅最小値
            public const int Min = 0;
            //空き幅最大値
            public const int Max = 276661;
        }

        /// <summary>
        /// Same maximum as BlankSpace, but also admits negative values down to -276661.
        /// </summary>
        public struct BlankSpaceEx
        {
            //空き幅（拡張）最小値
            public const int Min = -276661;

            //空き幅（拡張）最大値
            public const int Max = 276661;

        }

        public struct CreepOffset
        {
            //クリープ補正値(1枚複写)最小値
            //クリープ補正値（集合）最小値
            //画像/文字補正値（集合）最小値
            //接着幅【外】補正値（集合）最小値
            public const int Min = -276661;

            //クリープ補正値(1枚複写)最大値
            //クリープ補正値（集合）最大値
            //画像/文字補正値（集合）最大値
            //接着幅【外】補正値（集合）最大値
            public const int Max = 276661;
        }

        /// <summary>
        /// Start positions begin at 0, so a negative start lies outside the range.
        /// </summary>
        public struct OutputPageOriginOffset
        {
            //プリント開始位置(集合)最小値
            public const int Min = 0;

            //プリント開始位置(集合)最大値
            public const int Max = 276661;
        }

        public struct RepeatMargin
        {
            //周囲余白(1枚複写)最小値
            //余白【内】(複写)最小値
            //余白【外】(複写)最小値
            //余白【繰】(複写)最小値
            //外周余白(集合)最小値
            //余白【内】(集合)最小値
            public const int Min = 0;
            //周囲余白(1枚複写)最大値
            //余白【内】(複写)最大値
            //余白【外】(複写)最大値
            //余白【繰】(複写)最大値
            //外周余白(集合)最大値
            //余白【内】(集合)最大値
            public const int Max = 276661;
        }

        /// <summary>
        /// Symmetric like CreepOffset, so adjustments may go in either direction.
        /// </summary>
        public struct LayoutAdjust
        {
            //遊び【内】オフセット値最小値
            //接着幅【外】オフセット値最小値
            public const int Min = -276661;

            //遊び【内】オフセット値最大値
            //接着幅【外】オフセット値最大値
            public const int Max = 276661;
        }

        /// <summary>
        /// Zero-based, unlike LayoutAdjust, so these offsets allow no negative values.
        /// </summary>
        public struct BarcodeCutMarkOffset
        {
            //バーコードオフセット値最小値
            //断裁位置オフセット値最小値
            public const int Min = 0;

            //バーコードオフセット値最大値
            //断裁位置オフセット値最大値
            public const int Max = 276661;
        }

        /// <summary>
        /// The only group whose lower bound is above zero, so a size of 0 lies outside this range.
        /// </summary>
        public struct CutMarkSize
        {
            //表カット線最小値
            //背カット線最小値
            //面付マーク線最小値
            //折位置カット線最小値
            //位置決めカットマークサイズ最小値
            //エッジング用トンボマークの寸法最小値
            //空きスペースの寸法最小値
            //天地逆表示マークの寸法最小値
            public const int Min = 2835;

            //表カット線最大値
            //背カット線最大値
            //面付マーク線最大値
            //折位置カット線最大値
            //位置決めカットマークサイズ最大値
            //エッジング用トンボマークの寸法最大値
            //空きスペースの寸法最大値
            //天地逆表示マークの寸法最大値
            public const int Max = 11339;
        }
        #endregion
    }
}
