/*
 * Subclasses Telerik's RadDiagramShape unchanged, exposing it under this library's namespace.
 */
namespace VELDEVAN.Controls
{
    public class RadDiagramShape : Telerik.Windows.Controls.RadDiagramShape
    {
        public RadDiagramShape()
        {
        }
    }
}
