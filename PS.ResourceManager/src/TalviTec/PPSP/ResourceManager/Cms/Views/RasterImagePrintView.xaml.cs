/*
 * Code-behind for a print view that limits key input in the Copies field to digits, attaches a
 * page-range format filter to the Pages text, and on load caps Copies at four characters with
 * horizontal padding.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;
using System.Windows;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RasterImagePrintView
    {
        public RasterImagePrintView()
        {
            InitializeComponent();
            Copies.KeyDown += CopiesKeyDown;
            var pageRangeFormatFilter = new PageRangeFormatFilter();
            pageRangeFormatFilter.AddTextChangedEventHander(Pages);
            Loaded += RasterImagePrint_Loaded;
        }        

        /// <summary>
        /// The KeyDown event
        /// </summary>
        private void CopiesKeyDown(object sender, KeyEventArgs e)
        {
            // Unshifted top-row digits and keypad digits stay unhandled; Shift with a digit and
            // every other key get Handled set to true.
            e.Handled = !((e.Key >= Key.D0 && e.Key <= Key.D9 && (Keyboard.Modifiers & ModifierKeys.Shift) == 0) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9));
        }

        private void RasterImagePrint_Loaded(object sender, RoutedEventArgs e)
        {
            Copies.ValueTextBox.MaxLength = 4;
            Copies.ValueTextBox.Padding = new Thickness(12, 0, 12, 0);
        }
    }
}
