/*
 * Subclasses the WPF Grid without adding any behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
namespace VELDEVAN.Portability.Controls{
	public class Grid : global::System.Windows.Controls.Grid{
		public Grid() {
		}
	}
}
