/*
 * Restricts four text boxes, brightness, chroma and the two adjust values, to digit and minus
 * keys. It does this by sending each box's KeyDown to one shared handler that marks any other key
 * as handled.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
    using System.Windows.Input;

    /// <summary>
    /// DeviceLinkNewTargetAdjustTouchView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DeviceLinkNewTargetAdjustTouchView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkNewTargetAdjustTouchView"/> class.
        /// </summary>
        public DeviceLinkNewTargetAdjustTouchView()
        {
            InitializeComponent();
            this.BrightnessValue.KeyDown += new KeyEventHandler(this.NumberKeyDown);
            this.ChromaValue.KeyDown += new KeyEventHandler(this.NumberKeyDown);
            this.AdjustGR.KeyDown += new KeyEventHandler(this.NumberKeyDown);
            this.AdjustBY.KeyDown += new KeyEventHandler(this.NumberKeyDown);
        }

        private void NumberKeyDown(object sender, KeyEventArgs e)
        {
            // A key passes only as a top-row digit without Shift, a keypad digit, Subtract or
            // OemMinus. No separator key passes, so only whole numbers can be typed; Shift+D8, for
            // example, is blocked.
            e.Handled = (e.Key < Key.D0 || e.Key > Key.D9 || (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != 0) && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9) && e.Key != Key.Subtract && e.Key != Key.OemMinus;
        }
    }
}
