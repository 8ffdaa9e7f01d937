namespace VELDEVAN.Controls
{
    /// <summary>
    /// 터치 이벤트 인자
    /// </summary>
    public class MouseTouchFlickEventArgs : MouseTouchEventArgs
    {
        /// <summary>
        /// This field hides the base Type member, so code reading through a MouseTouchEventArgs
        /// reference sees the base value, not Flick.
        /// </summary>
        public new MouseTouchEventArgs.MouseTouchType Type = MouseTouchEventArgs.MouseTouchType.Flick;
    }
}
