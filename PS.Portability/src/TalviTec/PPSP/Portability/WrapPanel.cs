/*
 * Subclasses the WPF WrapPanel without adding any members.
 */
namespace TalviTec.PPSP.Portability
{
    public class WrapPanel : System.Windows.Controls.WrapPanel
    {
    }
}
