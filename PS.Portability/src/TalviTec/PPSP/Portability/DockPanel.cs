/*
 * Subclasses the WPF DockPanel without adding any members, so it behaves as its base.
 */
namespace TalviTec.PPSP.Portability
{
    public class DockPanel : System.Windows.Controls.DockPanel
    {
    }
}
