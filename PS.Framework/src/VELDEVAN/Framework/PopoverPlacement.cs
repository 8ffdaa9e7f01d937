namespace VELDEVAN.Framework
{
    /// <summary>
    /// The values are not in declaration order and not contiguous: Bottom 2, Right 4, Left 9, Top
    /// 10.
    /// </summary>
    public enum PopoverPlacement
    {
        /// <summary>
        /// 左
        /// </summary>
        Left = 9,

        /// <summary>
        /// 右
        /// </summary>
        Right = 4,

        /// <summary>
        /// 上
        /// </summary>
        Top = 10,

        /// <summary>
        /// 下
        /// </summary>
        Bottom = 2,
    }
}
