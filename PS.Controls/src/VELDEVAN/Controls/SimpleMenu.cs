namespace VELDEVAN.Controls
{
    /// <summary>
    /// Menu whose items ItemsBuilder builds as SimpleMenuItem.
    /// </summary>
    public class SimpleMenu : Menu
    {
    }
}
