/*
 * A RadioButton subclass that adds nothing to the WPF RadioButton.
 */
namespace VELDEVAN.Portability.Controls{
	public class RadioButton : global::System.Windows.Controls.RadioButton{
		public RadioButton(){
		}
	}
}
