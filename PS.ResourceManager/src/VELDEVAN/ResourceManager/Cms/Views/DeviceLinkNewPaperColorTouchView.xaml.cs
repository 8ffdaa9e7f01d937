/*
 * Code-behind for a form with six numeric text boxes, X, Y and Z for both print colour and printer
 * colour. Each box gets a KeyDown handler that lets through only digits and the period keys. Each
 * box also gets the numeric and multi-byte text-changed filters. The handlers are attached after
 * InitializeComponent, because the named boxes exist only once it has run.
 */
using VELDEVAN.Framework;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkNewPaperColorTouchView
    {
        public DeviceLinkNewPaperColorTouchView()
        {
            InitializeComponent();

            PrintColorXValue.KeyDown    += NumberKeyDown;
            PrintColorYValue.KeyDown    += NumberKeyDown;
            PrintColorZValue.KeyDown    += NumberKeyDown;
            PrinterColorXValue.KeyDown  += NumberKeyDown;
            PrinterColorYValue.KeyDown  += NumberKeyDown;
            PrinterColorZValue.KeyDown  += NumberKeyDown;

            // One numeric filter instance is shared by all six boxes.
            AlphaNumericFilter _filterAlphaNum = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMERIC, null);
            _filterAlphaNum.AddTextChangedEventHander(PrintColorXValue);
            _filterAlphaNum.AddTextChangedEventHander(PrintColorYValue);
            _filterAlphaNum.AddTextChangedEventHander(PrintColorZValue);
            _filterAlphaNum.AddTextChangedEventHander(PrinterColorXValue);
            _filterAlphaNum.AddTextChangedEventHander(PrinterColorYValue);
            _filterAlphaNum.AddTextChangedEventHander(PrinterColorZValue);

            // This filter is added on top of the key handler and the numeric filter, so all three
            // act on the same boxes.
            MultiByteFilter _multiFilter = new MultiByteFilter();
            _multiFilter.AddTextChangedEventHander(PrintColorXValue);
            _multiFilter.AddTextChangedEventHander(PrintColorYValue);
            _multiFilter.AddTextChangedEventHander(PrintColorZValue);
            _multiFilter.AddTextChangedEventHander(PrinterColorXValue);
            _multiFilter.AddTextChangedEventHander(PrinterColorYValue);
            _multiFilter.AddTextChangedEventHander(PrinterColorZValue);
        }

        private void NumberKeyDown(object sender, KeyEventArgs e)
        {

            // only keypad 0-9  and "."  allowed.
            e.Handled = !((((e.Key >= Key.D0) && (e.Key <= Key.D9))
            && ((Keyboard.Modifiers & ModifierKeys.Shift) == 0)) ||
            ((e.Key >= Key.NumPad0) && (e.Key <= Key.NumPad9)) ||
            (e.Key == Key.Decimal) || (e.Key == Key.OemPeriod));
        }
    }
}
