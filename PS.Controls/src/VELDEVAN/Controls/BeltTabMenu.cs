namespace VELDEVAN.Controls
{
    /// <summary>
    /// Tab menu belt whose items ItemsBuilder builds as BeltTabMenuItem.
    /// </summary>
    public class BeltTabMenu : System.Windows.Controls.ItemsControl
    {
    }
}
