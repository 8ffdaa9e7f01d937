/*
 * Adds three nullable dependency properties to the portability page indicator: a theme colour, a
 * background choice and a text-area width. Each one defaults to null, so an unset value stays
 * distinct from any real enum member or width.
 */
using System.Windows;

namespace VELDEVAN.Controls
{
    public class PageIndicator : VELDEVAN.Portability.Controls.PageIndicator
    {
        public PageIndicator() : base()
        {
        }

        public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register("ThemeColor", typeof(VELDEVAN.Controls.Theme.ThemeColor?), typeof(PageIndicator), new PropertyMetadata(null));
        public VELDEVAN.Controls.Theme.ThemeColor? ThemeColor
        {
            get { return (Theme.ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        public static readonly DependencyProperty OnBackgroundProperty = DependencyProperty.Register("OnBackground", typeof(VELDEVAN.Controls.Theme.Background?), typeof(PageIndicator), new PropertyMetadata(null));
        public VELDEVAN.Controls.Theme.Background? OnBackground
        {
            get { return (Theme.Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }

        /// <summary>
        /// A null width differs from 0, which would be an explicit zero-width text area.
        /// </summary>
        public static readonly DependencyProperty TextAreaWidthProperty = DependencyProperty.Register("TextAreaWidth", typeof(double?), typeof(PageIndicator), new PropertyMetadata(null));
        public double? TextAreaWidth
        {
            get { return (double?)GetValue(TextAreaWidthProperty); }
            set { SetValue(TextAreaWidthProperty, value); }
        }
    }
}
