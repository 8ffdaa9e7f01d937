namespace VELDEVAN.Controls
{
    /// <summary>
    /// Item of a ContextMenu, built from the items settings like a MenuItem.
    /// </summary>
    public class ContextMenuItem : MenuItem
    {
    }
}
