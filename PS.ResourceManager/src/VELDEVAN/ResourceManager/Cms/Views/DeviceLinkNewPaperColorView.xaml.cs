/*
 * Keeps six numeric text boxes, the X, Y and Z values for the print color and for the printer
 * color, showing values from the view model in a locale-dependent number format. The constructor
 * attaches key filtering, two text filters and input method blocking to every box, and hooks
 * Loaded and each box's LostFocus. On load, and again whenever a box loses focus, the box text is
 * rebuilt from the matching view model property. The view model may be either
 * DeviceLinkProfPropsVM or DeviceLinkProfReferenceVM, and the same six property names are read
 * from both. CountDigitsAfter decides how many decimals each value is formatted with, so a value
 * keeps the number of digits it already has.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
    using VELDEVAN.Framework;
    using VELDEVAN.ResourceManager.Cms.ViewModels;
    using System;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for DeviceLinkNewPaperColorView.xaml
    /// </summary>
    public partial class DeviceLinkNewPaperColorView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkNewPaperColorView"/> class.
        /// </summary>
        public DeviceLinkNewPaperColorView()
        {
            InitializeComponent();
            // All six boxes share the one NumberKeyDown handler, so a change to the accepted keys
            // applies to every box at once. A box added to the XAML needs its own subscription
            // here, or its keys are not filtered.
            this.PrintColorXValue.KeyDown += this.NumberKeyDown;
            this.PrintColorYValue.KeyDown += this.NumberKeyDown;
            this.PrintColorZValue.KeyDown += this.NumberKeyDown;
            this.PrinterColorXValue.KeyDown += this.NumberKeyDown;
            this.PrinterColorYValue.KeyDown += this.NumberKeyDown;
            this.PrinterColorZValue.KeyDown += this.NumberKeyDown;
            // Initial text is filled on Loaded, not in this constructor, so the DataContext is
            // read at load time. If it is neither view model type then, the boxes keep their XAML
            // text.
            this.Loaded += this.DeviceLinkNewPaperColorView_Loaded;
            // Each box has its own LostFocus handler that rewrites only that box, so leaving one
            // box reformats that box alone.
            this.PrintColorXValue.LostFocus += this.PrintColorXValue_LostFocus;
            this.PrintColorYValue.LostFocus += this.PrintColorYValue_LostFocus;
            this.PrintColorZValue.LostFocus += this.PrintColorZValue_LostFocus;
            this.PrinterColorXValue.LostFocus += this.PrinterColorXValue_LostFocus;
            this.PrinterColorYValue.LostFocus += this.PrinterColorYValue_LostFocus;
            this.PrinterColorZValue.LostFocus += this.PrinterColorZValue_LostFocus;

            // One AlphaNumericFilter instance, built with its NUMBER type and a null second
            // argument, is registered on all six boxes. The key handler only sees KeyDown, so it
            // never sees text that arrives without a key press, such as a paste.
            AlphaNumericFilter alphaNumericFilter = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMBER, null);
            alphaNumericFilter.AddTextChangedEventHander(this.PrintColorXValue);
            alphaNumericFilter.AddTextChangedEventHander(this.PrintColorYValue);
            alphaNumericFilter.AddTextChangedEventHander(this.PrintColorZValue);
            alphaNumericFilter.AddTextChangedEventHander(this.PrinterColorXValue);
            alphaNumericFilter.AddTextChangedEventHander(this.PrinterColorYValue);
            alphaNumericFilter.AddTextChangedEventHander(this.PrinterColorZValue);

            // A separate MultiByteFilter instance is registered on the same six boxes, so each box
            // carries two filters besides the key handler.
            MultiByteFilter filter = new MultiByteFilter();
            filter.AddTextChangedEventHander(this.PrintColorXValue);
            filter.AddTextChangedEventHander(this.PrintColorYValue);
            filter.AddTextChangedEventHander(this.PrintColorZValue);
            filter.AddTextChangedEventHander(this.PrinterColorXValue);
            filter.AddTextChangedEventHander(this.PrinterColorYValue);
            filter.AddTextChangedEventHander(this.PrinterColorZValue);

            // With the input method editor turned off, keystrokes reach each box directly instead
            // of first being composed into other characters. What NumberKeyDown lets through is
            // therefore what appears.
            this.PrintColorXValue.SetValue(InputMethod.IsInputMethodEnabledProperty, false);
            this.PrintColorYValue.SetValue(InputMethod.IsInputMethodEnabledProperty, false);
            this.PrintColorZValue.SetValue(InputMethod.IsInputMethodEnabledProperty, false);
            this.PrinterColorXValue.SetValue(InputMethod.IsInputMethodEnabledProperty, false);
            this.PrinterColorYValue.SetValue(InputMethod.IsInputMethodEnabledProperty, false);
            this.PrinterColorZValue.SetValue(InputMethod.IsInputMethodEnabledProperty, false);
        }

        /// <summary>
        /// Fills all six boxes once the view is loaded, formatting the same way as the LostFocus
        /// handlers. DeviceLinkProfPropsVM is tested first, so a DataContext that is both types
        /// takes the first branch.
        /// </summary>
        private void DeviceLinkNewPaperColorView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.DataContext is DeviceLinkProfPropsVM)
            {
                DeviceLinkProfPropsVM devicelinkprofpropsVM = (DeviceLinkProfPropsVM)this.DataContext;
                if (devicelinkprofpropsVM != null)
                {
                    // Each value is passed with the count of its own decimal digits and the "N"
                    // format string, so the decimals shown follow the stored value. For example,
                    // PrintXVal 12.345 in a period locale gives CountDigitsAfter 3, so the call is
                    // ConvertNumFormat(12.345, 3, "N"). A whole value such as 7 is passed with 0.
                    this.PrintColorXValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrintXVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrintXVal), "N");
                    this.PrintColorYValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrintYVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrintYVal), "N");
                    this.PrintColorZValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrintZVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrintZVal), "N");
                    this.PrinterColorXValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrinterXVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrinterXVal), "N");
                    this.PrinterColorYValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrinterYVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrinterYVal), "N");
                    this.PrinterColorZValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrinterZVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrinterZVal), "N");
                }
            }
            else if (this.DataContext is DeviceLinkProfReferenceVM)
            {
                // Same six fills as above, read from the reference view model, whose properties
                // carry the same names.
                DeviceLinkProfReferenceVM devicelinkprofcerenceVM = (DeviceLinkProfReferenceVM)this.DataContext;
                if (devicelinkprofcerenceVM != null)
                {
                    this.PrintColorXValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrintXVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrintXVal), "N");
                    this.PrintColorYValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrintYVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrintYVal), "N");
                    this.PrintColorZValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrintZVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrintZVal), "N");
                    this.PrinterColorXValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrinterXVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrinterXVal), "N");
                    this.PrinterColorYValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrinterYVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrinterYVal), "N");
                    this.PrinterColorZValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrinterZVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrinterZVal), "N");
                }
            }
        }

        /// <summary>
        /// Reformats the printer Z box from the view model's PrinterZVal, not from the typed text,
        /// so after editing the box shows whatever value the view model now holds. Typed text that
        /// never reached the property is replaced by the property's current value.
        /// </summary>
        private void PrinterColorZValue_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is DeviceLinkProfPropsVM)
            {
                DeviceLinkProfPropsVM devicelinkprofpropsVM = (DeviceLinkProfPropsVM)this.DataContext;
                if (devicelinkprofpropsVM != null)
                {
                    this.PrinterColorZValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrinterZVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrinterZVal), "N");
                }
            }
            else if (this.DataContext is DeviceLinkProfReferenceVM)
            {
                DeviceLinkProfReferenceVM devicelinkprofcerenceVM = (DeviceLinkProfReferenceVM)this.DataContext;
                if (devicelinkprofcerenceVM != null)
                {
                    this.PrinterColorZValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrinterZVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrinterZVal), "N");
                }
            }
        }

        /// <summary>
        /// Same pattern as the printer Z handler, for the printer Y box and PrinterYVal.
        /// </summary>
        private void PrinterColorYValue_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is DeviceLinkProfPropsVM)
            {
                DeviceLinkProfPropsVM devicelinkprofpropsVM = (DeviceLinkProfPropsVM)this.DataContext;
                if (devicelinkprofpropsVM != null)
                {
                    this.PrinterColorYValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrinterYVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrinterYVal), "N");
                }
            }
            else if (this.DataContext is DeviceLinkProfReferenceVM)
            {
                DeviceLinkProfReferenceVM devicelinkprofcerenceVM = (DeviceLinkProfReferenceVM)this.DataContext;
                if (devicelinkprofcerenceVM != null)
                {
                    this.PrinterColorYValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrinterYVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrinterYVal), "N");
                }
            }
        }

        /// <summary>
        /// Same pattern, for the printer X box and PrinterXVal.
        /// </summary>
        private void PrinterColorXValue_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is DeviceLinkProfPropsVM)
            {
                DeviceLinkProfPropsVM devicelinkprofpropsVM = (DeviceLinkProfPropsVM)this.DataContext;
                if (devicelinkprofpropsVM != null)
                {
                    this.PrinterColorXValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrinterXVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrinterXVal), "N");
                }
            }
            else if (this.DataContext is DeviceLinkProfReferenceVM)
            {
                DeviceLinkProfReferenceVM devicelinkprofcerenceVM = (DeviceLinkProfReferenceVM)this.DataContext;
                if (devicelinkprofcerenceVM != null)
                {
                    this.PrinterColorXValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrinterXVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrinterXVal), "N");
                }
            }
        }

        /// <summary>
        /// Same pattern, for the print Z box and PrintZVal.
        /// </summary>
        private void PrintColorZValue_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is DeviceLinkProfPropsVM)
            {
                DeviceLinkProfPropsVM devicelinkprofpropsVM = (DeviceLinkProfPropsVM)this.DataContext;
                if (devicelinkprofpropsVM != null)
                {
                    this.PrintColorZValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrintZVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrintZVal), "N");
                }
            }
            else if (this.DataContext is DeviceLinkProfReferenceVM)
            {
                DeviceLinkProfReferenceVM devicelinkprofcerenceVM = (DeviceLinkProfReferenceVM)this.DataContext;
                if (devicelinkprofcerenceVM != null)
                {
                    this.PrintColorZValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrintZVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrintZVal), "N");
                }
            }
        }

        /// <summary>
        /// Same pattern, for the print Y box and PrintYVal.
        /// </summary>
        private void PrintColorYValue_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is DeviceLinkProfPropsVM)
            {
                DeviceLinkProfPropsVM devicelinkprofpropsVM = (DeviceLinkProfPropsVM)this.DataContext;
                if (devicelinkprofpropsVM != null)
                {
                    this.PrintColorYValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrintYVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrintYVal), "N");
                }
            }
            else if (this.DataContext is DeviceLinkProfReferenceVM)
            {
                DeviceLinkProfReferenceVM devicelinkprofcerenceVM = (DeviceLinkProfReferenceVM)this.DataContext;
                if (devicelinkprofcerenceVM != null)
                {
                    this.PrintColorYValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrintYVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrintYVal), "N");
                }
            }
        }

        /// <summary>
        /// Same pattern, for the print X box and PrintXVal.
        /// </summary>
        private void PrintColorXValue_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is DeviceLinkProfPropsVM)
            {
                DeviceLinkProfPropsVM devicelinkprofpropsVM = (DeviceLinkProfPropsVM)this.DataContext;
                if (devicelinkprofpropsVM != null)
                {
                    this.PrintColorXValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofpropsVM.PrintXVal, (uint)this.CountDigitsAfter(devicelinkprofpropsVM.PrintXVal), "N");
                }
            }
            else if (this.DataContext is DeviceLinkProfReferenceVM)
            {
                DeviceLinkProfReferenceVM devicelinkprofcerenceVM = (DeviceLinkProfReferenceVM)this.DataContext;
                if (devicelinkprofcerenceVM != null)
                {
                    this.PrintColorXValue.Text = InternationalPreference.Current.ConvertNumFormat(devicelinkprofcerenceVM.PrintXVal, (uint)this.CountDigitsAfter(devicelinkprofcerenceVM.PrintXVal), "N");
                }
            }
        }

        /// <summary>
        /// Blocks keys that cannot form a number by setting Handled to true. The accepted separator
        /// key depends on the locale from InternationalPreference, while CountDigitsAfter reads its
        /// locale from AppSettings.
        /// </summary>
        private void NumberKeyDown(object sender, KeyEventArgs e)
        {
            switch (InternationalPreference.Current.CurrentLocale)
            {
                case "de-DE":
                case "es-ES":
                case "it-IT":
                case "fr-FR":
                    // Comma locales: a key is blocked unless it is a top-row digit without Shift,
                    // a keypad digit or OemComma. Space is blocked in every case by the trailing
                    // || term, since && binds tighter. For example, Shift+D4 fails the top-row
                    // test and is neither a keypad digit nor a comma, so it is blocked. The keypad
                    // Decimal key is blocked here too, so the comma must come from OemComma.
                    e.Handled = (e.Key < Key.D0 || e.Key > Key.D9 || (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != 0) && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9) && e.Key != Key.OemComma || e.Key == Key.Space;
                    break;
                default:
                    // Other locales accept the same digits plus the keypad Decimal key and
                    // OemPeriod as separator, and OemComma is blocked. Shift is tested only for
                    // the top-row digits, so Shift with OemPeriod still passes.
                    e.Handled = (e.Key < Key.D0 || e.Key > Key.D9 || (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != 0) && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9) && e.Key != Key.Decimal && e.Key != Key.OemPeriod;
                    break;
            }
        }

        /// <summary>
        /// Returns the number of characters after the separator in num's default ToString text, or
        /// 0 when that text has no separator. For example, 12.345 becomes "12.345", giving 3, and 7
        /// becomes "7", giving 0. The result is never negative, which the callers' uint casts rely
        /// on.
        /// </summary>
        private int CountDigitsAfter(double num)
        {
            char sp = '.';
            int retVal = 0;
            // The separator is a comma for four locales and a period otherwise, chosen from this
            // setting. num.ToString() formats with the current thread culture instead, so if the
            // two differ the separator is not found and the count is 0.
            string locale = AppSettings.Current.CurrentLocale;
            switch (locale)
            {
                case "de-DE":
                case "es-ES":
                case "it-IT":
                case "fr-FR":
                    sp = ',';
                    break;
                default:
                    break;
            }

            // Element 1 of Split is the text after the first separator, and the Contains test
            // guarantees it exists. Every character after the separator counts, so the text
            // "1.5E-05" gives 5.
            if (num.ToString().Contains(sp.ToString()))
                retVal = num.ToString().Split(sp)[1].Length;

            return retVal;
        }
    }
}
