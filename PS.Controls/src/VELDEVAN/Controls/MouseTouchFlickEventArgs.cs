namespace VELDEVAN.Controls
{
    /// <summary>
    /// 터치 이벤트 인자
    /// </summary>
    public class MouseTouchFlickEventArgs : MouseTouchEventArgs
    {
        /// <summary>
        /// This field hides the base Type member; the constructor sets the base Type to Flick as
        /// well.
        /// </summary>
        public new MouseTouchEventArgs.MouseTouchType Type = MouseTouchEventArgs.MouseTouchType.Flick;

        public MouseTouchFlickEventArgs()
        {
            base.Type = MouseTouchEventArgs.MouseTouchType.Flick;
        }
    }
}
