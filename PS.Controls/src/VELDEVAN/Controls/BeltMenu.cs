namespace VELDEVAN.Controls
{
    /// <summary>
    /// Menu belt whose items ItemsBuilder builds as MegaMenuButton.
    /// </summary>
    public class BeltMenu : System.Windows.Controls.ItemsControl
    {
    }
}
