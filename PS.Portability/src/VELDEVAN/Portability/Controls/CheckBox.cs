/*
 * A CheckBox subclass that adds nothing to the WPF CheckBox.
 */
namespace VELDEVAN.Portability.Controls{
	public class CheckBox : global::System.Windows.Controls.CheckBox{
		public CheckBox(){
		}
	}
}
