/*
 * A TreeView subclass that adds nothing to the WPF TreeView.
 */
namespace VELDEVAN.Portability.Controls{
	public class TreeView : global::System.Windows.Controls.TreeView{
		public TreeView(){
		}
	}
}
