/*
 * A StackPanel subclass that adds nothing to the WPF StackPanel.
 */
namespace VELDEVAN.Portability.Controls{
	public class StackPanel : global::System.Windows.Controls.StackPanel{
		public StackPanel(){
		}
	}
}
