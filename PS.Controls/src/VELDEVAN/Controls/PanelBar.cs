/*
 * A panel bar control that is configured from XAML and hands itself to a ControlBuilder, which
 * builds the control when EndInit runs. Plain string properties such as KeyName, Resource,
 * StyleResource and ItemsKey carry configuration. Indentation, margins, theme colour and
 * background are dependency properties held by the property system. The builder is created in the
 * constructor, so it already exists when EndInit calls it, and it sees whatever values were
 * assigned before that call.
 */
using VELDEVAN.Controls.Helper;
using VELDEVAN.Controls.Helper.Reflection;
using System.ComponentModel;
using System.Windows;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// Panel bar built from configured resources when initialisation ends; unlike its items it sets
    /// no title property name.
    /// </summary>
    public class PanelBar : VELDEVAN.Portability.Controls.PanelBar, ISupportInitialize, IControl
    {
        public string KeyName { get; set; }

        /// <summary>
        /// Created once per instance in the constructor and used here only by EndInit; being
        /// internal, other classes in this assembly can also reach it.
        /// </summary>
        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
        /// <summary>
        /// The default must be the double 0.0, not the int 0, because the property system rejects a
        /// default whose type differs from the registered type.
        /// </summary>
        public static readonly DependencyProperty IndentProperty = DependencyProperty.Register("Indent", typeof(double), typeof(PanelBar), new PropertyMetadata(0.0));
        public double Indent { get { return (double)GetValue(IndentProperty); } set { SetValue(IndentProperty, value); } }
        public static readonly DependencyProperty FirstIndentProperty = DependencyProperty.Register("FirstIndent", typeof(double), typeof(PanelBar), new PropertyMetadata(0.0));
        public double FirstIndent { get { return (double)GetValue(FirstIndentProperty); } set { SetValue(FirstIndentProperty, value); } }
        /// <summary>
        /// No metadata is given, so the default is a Thickness of zero on every side.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(PanelBar), null);
        public Thickness IconMargin { get { return (Thickness)GetValue(IconMarginProperty); } set { SetValue(IconMarginProperty, value); } }
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(PanelBar), null);
        public Thickness LabelMargin { get { return (Thickness)GetValue(LabelMarginProperty); } set { SetValue(LabelMarginProperty, value); } }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        public PanelBar()
        {
            ControlBuilder = new ControlBuilder(this);
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// BeginInit does nothing; the builder runs once all XAML attributes are set.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// Nullable theme colour; null means not set.
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register("ThemeColor", typeof(VELDEVAN.Controls.Theme.ThemeColor?), typeof(PanelBar), new PropertyMetadata(null));
        public VELDEVAN.Controls.Theme.ThemeColor? ThemeColor
        {
            get
            {
                // Casting to the nullable type lets an unset value come back as null instead of
                // throwing, as an unboxing cast to the plain enum would.
                return (VELDEVAN.Controls.Theme.ThemeColor?)GetValue(ThemeColorProperty);
            }
            set
            {
                SetValue(ThemeColorProperty, value);
            }
        }

        /// <summary>
        /// Nullable background choice; null means not set.
        /// </summary>
        public static readonly DependencyProperty OnBackgroundProperty = DependencyProperty.Register("OnBackground", typeof(VELDEVAN.Controls.Theme.Background?), typeof(PanelBar), new PropertyMetadata(null));
        public VELDEVAN.Controls.Theme.Background? OnBackground
        {
            get
            {
                // This uses the same nullable cast as ThemeColor, so an unset background reads as
                // null.
                return (VELDEVAN.Controls.Theme.Background?)GetValue(OnBackgroundProperty);
            }
            set
            {
                SetValue(OnBackgroundProperty, value);
            }
        }
    }
}
