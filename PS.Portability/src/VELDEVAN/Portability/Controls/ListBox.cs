/*
 * A ListBox subclass that adds nothing to the WPF ListBox.
 */
namespace VELDEVAN.Portability.Controls{
	public class ListBox : global::System.Windows.Controls.ListBox{
		public ListBox(){
		}
	}
}
