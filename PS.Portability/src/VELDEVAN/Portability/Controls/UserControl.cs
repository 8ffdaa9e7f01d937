/*
 * A UserControl subclass that adds nothing to the WPF UserControl.
 */
namespace VELDEVAN.Portability.Controls{
	public class UserControl : global::System.Windows.Controls.UserControl{
		public UserControl(){
		}
	}
}
