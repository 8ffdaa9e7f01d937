/*
 * Derives from ButtonBase and adds no members, so it has only ButtonBase's click and command
 * behaviour.
 */
namespace TalviTec.PPSP.Portability
{
    public class HyperlinkButton : System.Windows.Controls.Primitives.ButtonBase
    {
    }
}
