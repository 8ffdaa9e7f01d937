/*
 * Subclasses the WPF ListBoxItem without adding any behavior.
 */
using System.Windows;
using System.Windows.Controls;
namespace VELDEVAN.Portability.Controls{
	public class ListBoxItem : global::System.Windows.Controls.ListBoxItem{
		public ListBoxItem()
		{
		}
	}
}
