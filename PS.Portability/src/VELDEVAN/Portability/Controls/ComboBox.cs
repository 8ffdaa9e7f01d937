/*
 * A ComboBox subclass that adds nothing to the WPF ComboBox.
 */
namespace VELDEVAN.Portability.Controls{
	public class ComboBox : global::System.Windows.Controls.ComboBox{
		public ComboBox(){
		}
	}
}
