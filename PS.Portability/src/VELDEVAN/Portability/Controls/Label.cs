/*
 * Subclasses the WPF Label without adding any behavior.
 */
using System.Windows.Controls;
using System.Windows;
namespace VELDEVAN.Portability.Controls{
	public class Label : global::System.Windows.Controls.Label{
		public Label(){
		}
	}
}
