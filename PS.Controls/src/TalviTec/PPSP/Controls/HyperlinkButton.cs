/*
 * Re-exports the portability hyperlink button under this control namespace, adding no members.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    public class HyperlinkButton : TalviTec.PPSP.Portability.HyperlinkButton
    {
    }
}
