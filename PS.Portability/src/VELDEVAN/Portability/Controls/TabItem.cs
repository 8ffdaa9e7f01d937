/*
 * A TabItem subclass that adds nothing to the WPF TabItem.
 */
namespace VELDEVAN.Portability.Controls{
	public class TabItem : global::System.Windows.Controls.TabItem{
		public TabItem(){
		}
	}
}
