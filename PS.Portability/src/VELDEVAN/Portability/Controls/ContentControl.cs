/*
 * A ContentControl subclass that adds nothing to the WPF ContentControl.
 */
namespace VELDEVAN.Portability.Controls{
	public class ContentControl : global::System.Windows.Controls.ContentControl{
		public ContentControl(){
		}
	}
}
