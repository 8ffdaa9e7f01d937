/*
 * Restricts the print dialog's inputs: the copies box takes only digit keys, up to four
 * characters, and the pages box gets a page-range filter.
 */
using VELDEVAN.Framework;
using VELDEVAN.Portability.Controls;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class RasterImagePrintView
    {
        public RasterImagePrintView()
		{
			InitializeComponent();
			Copies.KeyDown += CopiesKeyDown;

			var pageRangeFormatFilter = new PageRangeFormatFilter();
			pageRangeFormatFilter.AddTextChangedEventHander(Pages);
			Loaded += new RoutedEventHandler(RasterImagePrintView_Loaded);
		}

		private void CopiesKeyDown(object sender, KeyEventArgs e)
		{
			// Marks every key handled except top-row digits without Shift and numpad digits, so
			// Shift+D1 or letters never reach the box.
			e.Handled = !(e.Key >= Key.D0 && e.Key <= Key.D9 && (Keyboard.Modifiers & ModifierKeys.Shift) == 0 ||
						e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9);
		}

		private void RasterImagePrintView_Loaded(object sender, RoutedEventArgs e)
		{
			Copies.ValueTextBox.MaxLength = 4;
			Copies.ValueTextBox.Padding = new Thickness(12, 0, 12, 0);
		}
	}
}
