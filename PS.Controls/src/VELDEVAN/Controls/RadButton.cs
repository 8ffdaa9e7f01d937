/*
 * Subclasses Telerik's RadButton unchanged, exposing it under this library's namespace.
 */
using Telerik.Windows.Controls;
namespace VELDEVAN.Controls
{
	public class RadButton : Telerik.Windows.Controls.RadButton
	{
		public RadButton()
		{ }
	}
}
