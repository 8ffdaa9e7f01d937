/*
 * Subclasses Telerik's RadDiagram unchanged, exposing it under this library's namespace.
 */
using Telerik.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class RadDiagram : Telerik.Windows.Controls.RadDiagram
    {
        public RadDiagram()
        {
        }
    }
}
