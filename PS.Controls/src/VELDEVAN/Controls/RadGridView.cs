namespace VELDEVAN.Controls
{
    /// <summary>
    /// Thin subclass of the Telerik grid, adding no behaviour.
    /// </summary>
    public class RadGridView : Telerik.Windows.Controls.RadGridView
    {
    }
}
