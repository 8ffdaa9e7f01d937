/*
 * Subclasses Telerik's RadListBox unchanged, exposing it under this library's namespace.
 */
namespace VELDEVAN.Controls
{
	public class RadListBox : Telerik.Windows.Controls.RadListBox
	{
		public RadListBox()
		{ }
	}
}
