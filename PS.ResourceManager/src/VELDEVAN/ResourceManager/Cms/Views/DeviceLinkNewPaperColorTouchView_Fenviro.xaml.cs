/*
 * Code-behind for a numeric colour-value form with six X/Y/Z text boxes for print and printer
 * colour. It has the same numeric and multi-byte text filters as the plain version. Its key filter
 * here depends on the locale. For de-DE, es-ES and it-IT, the comma key is the only decimal
 * separator allowed. For every other locale, only the period and the numpad Decimal key are
 * allowed. The locale is read from InternationalPreference on each key press, so a locale change
 * takes effect on the next keystroke.
 */
using VELDEVAN.Framework;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkNewPaperColorTouchView_Fenviro
    {
        public DeviceLinkNewPaperColorTouchView_Fenviro()
        {           
            InitializeComponent();

            PrintColorXValue.KeyDown    += NumberKeyDown;
            PrintColorYValue.KeyDown    += NumberKeyDown;
            PrintColorZValue.KeyDown    += NumberKeyDown;
            PrinterColorXValue.KeyDown  += NumberKeyDown;
            PrinterColorYValue.KeyDown  += NumberKeyDown;
            PrinterColorZValue.KeyDown  += NumberKeyDown;

            // One numeric filter instance serves all six boxes.
            AlphaNumericFilter _filterAlphaNum = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMERIC, null);
            _filterAlphaNum.AddTextChangedEventHander(PrintColorXValue);
            _filterAlphaNum.AddTextChangedEventHander(PrintColorYValue);
            _filterAlphaNum.AddTextChangedEventHander(PrintColorZValue);
            _filterAlphaNum.AddTextChangedEventHander(PrinterColorXValue);
            _filterAlphaNum.AddTextChangedEventHander(PrinterColorYValue);
            _filterAlphaNum.AddTextChangedEventHander(PrinterColorZValue);

            // Multi-byte filtering is attached after the numeric filter, to the same six boxes.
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
            // only keypad 0-9  and "." ("," for comma-decimal locales) allowed.

            string _localCulture = InternationalPreference.Current.CurrentLocale;
            // Only these three exact locale strings take the comma branch. For example, "fr-FR" or
            // "de-AT" falls to the else branch, where the comma key is dropped.
            if (_localCulture == "de-DE" || _localCulture == "es-ES" || _localCulture == "it-IT")
            {
                // In these locales Key.Decimal and OemPeriod are not in the allowed set, so a
                // period typed from either the top row or the numpad is dropped. Digits follow the
                // same Shift rule as the else branch.
                e.Handled = !((((e.Key >= Key.D0) && (e.Key <= Key.D9))
                && ((Keyboard.Modifiers & ModifierKeys.Shift) == 0)) ||
                 ((e.Key >= Key.NumPad0) && (e.Key <= Key.NumPad9)) || (e.Key == Key.OemComma));
            }
            else
            {
                // Same rule as the non-locale view: shifted top-row digits are dropped, numpad
                // digits always pass, and OemComma is dropped.
                e.Handled = !((((e.Key >= Key.D0) && (e.Key <= Key.D9))
                && ((Keyboard.Modifiers & ModifierKeys.Shift) == 0)) ||
                ((e.Key >= Key.NumPad0) && (e.Key <= Key.NumPad9)) ||
                (e.Key == Key.Decimal) || (e.Key == Key.OemPeriod));
            }          
        }
    }
}
