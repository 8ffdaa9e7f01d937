/*
 * A TabControl subclass that adds nothing to the WPF TabControl.
 */
namespace VELDEVAN.Portability.Controls{
	public class TabControl : global::System.Windows.Controls.TabControl{
		public TabControl(){
		}
	}
}
