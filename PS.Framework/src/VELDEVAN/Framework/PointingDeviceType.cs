namespace VELDEVAN.Framework
{
    /// <summary>
    /// Values are explicit, so a stored value keeps its meaning if members are reordered.
    /// </summary>
    public enum PointingDeviceType
    {
        /// <summary>
        /// マウス
        /// </summary>
        Mouse = 0,

        /// <summary>
        /// タッチ
        /// </summary>
        Touch = 1,

        /// <summary>
        /// ハイブリッド
        /// </summary>
        Hybrid = 2,
        Desktop,
        Disable,
        File,
        Finger,
        Hitouch,
        HybridMouse,
        Keyboard,
        M,
        MouseKeyboard,
        MouseLike,
        MultiTouch,
        None,
        Pen,
        PenTouch,
        Stylus,
        Tablet,
        TouchAndMouse,
        TouchScreen,
        Unknown,
        Wheel,
        // Members the job property screens name (PS.JobProperty).
        AltabexTouch = 23,
        Rollerball = 24,
        TouchPanel = TouchScreen,
    }
}
