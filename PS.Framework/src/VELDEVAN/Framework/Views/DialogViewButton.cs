/*
 * Power-of-two button flags that can be combined, e.g. OK_BTN with CANCEL_BTN gives 9.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.Framework.Views
{
	public class DialogViewButton
	{
		public const int OK_BTN = 1;
		public const int APPLY_BTN = 2;
		public const int RESET_BTN = 4;
		public const int CANCEL_BTN = 8;
		public const int HELP_BTN = 16;
		public const int CLOSE_BTN = 32;
	}
}
