/*
 * A Telerik RadMenuItem subclass that adds nothing to its base.
 */
namespace VELDEVAN.Portability.Controls{
	public class MenuItem : global::Telerik.Windows.Controls.RadMenuItem{
		public MenuItem(){
		}
	}
}
