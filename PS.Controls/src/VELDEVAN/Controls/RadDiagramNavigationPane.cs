/*
 * Subclasses Telerik's diagram navigation pane unchanged, so it can be referenced from this
 * library's namespace.
 */
using Telerik.Windows.Controls.Diagrams.Extensions;

namespace VELDEVAN.Controls
{
    public class RadDiagramNavigationPane : Telerik.Windows.Controls.Diagrams.Extensions.RadDiagramNavigationPane
    {
        public RadDiagramNavigationPane()
        {
        }
    }
}
