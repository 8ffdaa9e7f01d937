/*
 * Subclasses the WPF ItemsControl without adding any behavior.
 */
using System.Windows.Controls;
using System.Windows;
namespace VELDEVAN.Portability.Controls{
	public class ItemsControl : global::System.Windows.Controls.ItemsControl{
		public ItemsControl(){
		}
	}
}
