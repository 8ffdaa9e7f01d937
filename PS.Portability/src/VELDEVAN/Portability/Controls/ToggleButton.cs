/*
 * A ToggleButton subclass that adds nothing to the WPF ToggleButton.
 */
namespace VELDEVAN.Portability.Controls{
	public class ToggleButton : global::System.Windows.Controls.Primitives.ToggleButton{
		public ToggleButton(){
		}
	}
}
