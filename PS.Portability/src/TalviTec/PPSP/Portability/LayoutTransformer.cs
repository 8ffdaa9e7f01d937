/*
 * A ContentControl subclass that adds no members or transform logic.
 */
namespace TalviTec.PPSP.Portability
{
    public class LayoutTransformer : System.Windows.Controls.ContentControl
    {
    }
}
