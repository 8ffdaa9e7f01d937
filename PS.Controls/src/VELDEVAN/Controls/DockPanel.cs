namespace VELDEVAN.Controls
{
    /// <summary>
    /// Dock panel under this namespace, adding no behaviour.
    /// </summary>
    public class DockPanel : VELDEVAN.Portability.DockPanel
    {
    }
}
