/*
 * A Button subclass that adds nothing to the WPF Button.
 */
namespace VELDEVAN.Portability.Controls{
	public class Button : global::System.Windows.Controls.Button{
		public Button(){
		}
	}
}
