/*
 * A TreeViewItem subclass that adds nothing to the WPF TreeViewItem.
 */
namespace VELDEVAN.Portability.Controls{
	public class TreeViewItem : global::System.Windows.Controls.TreeViewItem{
		public TreeViewItem(){
		}
	}
}
