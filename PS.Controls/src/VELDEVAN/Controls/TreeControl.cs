namespace VELDEVAN.Controls
{
    /// <summary>
    /// Tree whose items ItemsBuilder builds as TreeItem.
    /// </summary>
    public class TreeControl : TreeView
    {
    }
}
