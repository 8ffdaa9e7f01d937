/*
 * Extends the portable Expander with two width properties. On load, it restyles a TextBlock inside
 * the control when the control uses a style based on the application's FxExpanderStyle_Default
 * resource.
 */
using VELDEVAN.Portability.Helper;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using portable = VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    public class Expander : VELDEVAN.Portability.Controls.Expander
    {
        public Expander()
        {
            Loaded += new RoutedEventHandler(Expander_Loaded);
        }

        void Expander_Loaded(object sender, RoutedEventArgs e)
        { 
            // Skipped in design mode. The comparison is by reference, so only a style whose
            // BasedOn is that exact resource object qualifies.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this) && (sender as FrameworkElement).Style.BasedOn == (Application.Current.Resources["FxExpanderStyle_Default"] as Style))
            {
                // Takes the TextBlock that FindChild returns from the visual tree; if none is
                // found, no style is applied.
                var textBlock = VisualTreeHelper.FindChild<TextBlock>(sender as Expander);
                if (textBlock != null)
                { 
                    textBlock.Style = Application.Current.Resources["ExpanderHeaderTextStyle"] as Style;
                }
            }
        }

        /// <summary>
        /// Defaults are 324 for LargeStateWidth and 180 for SmallStateWidth.
        /// </summary>
        public static readonly DependencyProperty LargeStateWidthProperty = DependencyProperty.Register("LargeStateWidth", typeof(int), typeof(Expander), new PropertyMetadata(324));
        public int LargeStateWidth
        {
            get { return (int)GetValue(LargeStateWidthProperty); }
            set { SetValue(LargeStateWidthProperty, value); }
        }

        public static readonly DependencyProperty SmallStateWidthProperty = DependencyProperty.Register("SmallStateWidth", typeof(int), typeof(Expander), new PropertyMetadata(180));
        public int SmallStateWidth
        {
            get { return (int)GetValue(SmallStateWidthProperty); }
            set { SetValue(SmallStateWidthProperty, value); }
        }
    }
}
