/*
 * Subclasses the WPF FrameworkElement without adding any members.
 */
using System.Windows.Controls;
using System.Windows;
namespace VELDEVAN.Portability.Controls{
	public class FrameworkElement : global::System.Windows.FrameworkElement{
		public FrameworkElement(){
		}
	}
}
