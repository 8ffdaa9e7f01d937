namespace VELDEVAN.Controls
{
    /// <summary>
    /// Context menu under this namespace; its items are MenuItem or ContextMenuItem.
    /// </summary>
    public class ContextMenu : Telerik.Windows.Controls.RadContextMenu
    {
    }
}
