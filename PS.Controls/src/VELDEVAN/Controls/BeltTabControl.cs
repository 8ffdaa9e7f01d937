namespace VELDEVAN.Controls
{
    /// <summary>
    /// Tab control whose items ItemsBuilder builds as BeltTabItem.
    /// </summary>
    public class BeltTabControl : TabControl
    {
    }
}
