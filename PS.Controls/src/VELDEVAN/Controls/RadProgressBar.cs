/*
 * Extends the Telerik progress bar with theme and glyph dependency properties that templates can
 * bind to. It also adds read-only geometry values computed from the control's Width and
 * ProgressBarThickness. Those computed values are plain getters with no change notification, so
 * they reflect the inputs only at the moment they are read.
 */
using VELDEVAN.Portability;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class RadProgressBar : Telerik.Windows.Controls.RadProgressBar
    {
        /// <summary>
        /// The type is nullable and registered without metadata, so an unset theme color or
        /// background reads as null rather than as an enum member.
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register("ThemeColor", typeof(Theme.ThemeColor?), typeof(RadProgressBar));
        public static readonly DependencyProperty OnBackgroundProperty = DependencyProperty.Register("OnBackground", typeof(Theme.Background?), typeof(RadProgressBar));

        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register("Glyph", typeof(string), typeof(RadProgressBar));
        /// <summary>
        /// The double properties are registered without a default, so they read 0.0 until set.
        /// </summary>
        public static readonly DependencyProperty GlyphSizeProperty = DependencyProperty.Register("GlyphSize", typeof(double), typeof(RadProgressBar));
        public static readonly DependencyProperty ProgressBarThicknessProperty = DependencyProperty.Register("ProgressBarThickness", typeof(double), typeof(RadProgressBar));
        #region Property
        public Theme.ThemeColor? ThemeColor
        {
            get { return (Theme.ThemeColor?)this.GetValue(ThemeColorProperty); }
            set { this.SetValue(ThemeColorProperty, value); }
        }
        public Theme.Background? OnBackground
        {
            get { return (Theme.Background?)this.GetValue(OnBackgroundProperty); }
            set { this.SetValue(OnBackgroundProperty, value); }
        }

        public string Glyph
        {
            get { return (string)this.GetValue(GlyphProperty); }
            set { this.SetValue(GlyphProperty, value); }
        }
        public double GlyphSize
        {
            get { return (double)this.GetValue(GlyphSizeProperty); }
            set { this.SetValue(GlyphSizeProperty, value); }
        }
        public double ProgressBarThickness
        {
            get { return (double)this.GetValue(ProgressBarThicknessProperty); }
            set { this.SetValue(ProgressBarThicknessProperty, value); }
        }

        public double BackgroundCircleRadius
        {
            // Half the full Width, e.g. Width 100 gives 50.
            get { return this.Width / 2; }
        }
        public double ProgressBarArcSize
        {
            // Subtracts one full thickness from Width, e.g. Width 100 and ProgressBarThickness 10
            // give 90, so ProgressBarArcRadius is 45 against a background radius of 50.
            get { return this.Width - this.ProgressBarThickness; }
        }
        public double ProgressBarArcRadius
        {
            get { return this.ProgressBarArcSize / 2; }
        }

        /// <summary>
        /// The point a quarter of the way through the range: Minimum 0 and Maximum 100 give 25,
        /// while Minimum 20 and Maximum 60 give 40 / 4 + 20 = 30.
        /// </summary>
        public double FixedProgressValue { get { return (this.Maximum - this.Minimum) / 4 + this.Minimum; } }
        #endregion

        #region 생성자
        public RadProgressBar()
        {
        }
        #endregion
    }
}
