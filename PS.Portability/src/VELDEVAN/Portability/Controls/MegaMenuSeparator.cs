/*
 * A Separator subclass that adds nothing to the WPF Separator.
 */
namespace VELDEVAN.Portability.Controls{
	public class MegaMenuSeparator : global::System.Windows.Controls.Separator{
		public MegaMenuSeparator(){
		}
	}
}
