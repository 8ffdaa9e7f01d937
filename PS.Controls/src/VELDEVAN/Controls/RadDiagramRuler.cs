/*
 * Subclasses Telerik's RadDiagramRuler unchanged, exposing it under this library's namespace.
 */
namespace VELDEVAN.Controls
{
	public class RadDiagramRuler : Telerik.Windows.Controls.Diagrams.Extensions.RadDiagramRuler
	{
		public RadDiagramRuler()
		{ }
	}
}
