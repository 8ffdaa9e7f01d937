namespace VELDEVAN.Controls
{
    /// <summary>
    /// Text block under this namespace, adding no behaviour.
    /// </summary>
    public class TextBlock : System.Windows.Controls.TextBlock
    {
    }
}
