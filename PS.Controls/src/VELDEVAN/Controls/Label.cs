using VELDEVAN.Controls.Helper;
using System.ComponentModel;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Windows.Interop;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Markup;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// 公共Lable控件
    /// </summary>
    public class Label : Portability.Controls.Label, IControl, ISupportInitialize
    {
        /// <summary>
        /// IconMargin and LabelMargin are registered without metadata, so each defaults to a zero
        /// Thickness until set.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(Label), null);
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(Label), null);

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        #region IControl 成员

        /// <summary>
        /// Gets or sets the name of the key.
        /// </summary>
        /// <value>The name of the key.</value>
        public string KeyName { get; set; }

        /// <summary>
        /// Gets or sets the style key.
        /// </summary>
        /// <value>The style key.</value>
        public string StyleResource { get; set; }

        /// <summary>
        /// Gets or sets the resource.
        /// </summary>
        /// <value>The resource.</value>
        public string Resource { get; set; }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>The icon.</value>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets the short cut key.
        /// </summary>
        /// <value>The short cut key.</value>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Gets or sets the accelarator.
        /// </summary>
        /// <value>The accelarator.</value>
        public string Accelarator { get; set; }

        /// <summary>
        /// Item List Key
        /// </summary>
        public string ItemsKey { get; set; }
        #endregion

        /// <summary>
        /// Construct Control
        /// </summary>
        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VELDEVAN.Controls.Label"/> class.
        /// </summary>
        public Label()
        {
            // The builder is created here so it exists before EndInit runs. Its TitlePropertyName
            // names Content as the property that carries the title.
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
        }

        /// <summary>
        /// Signals the object that initialization is starting.
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// Signals the object that initialization is complete.
        /// </summary>
        public override void EndInit()
        {
            // Construction waits until EndInit, which XAML calls after every attribute has been
            // assigned. This lets KeyName, Resource, StyleResource and the other keys hold their
            // final values when the builder runs.
            ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// This is a plain CLR property, not a dependency property, so it cannot be the target of a
        /// binding or a style setter.
        /// </summary>
        public string ToolTipContent { get; set; }

        /// <summary>
        /// Both theme properties are nullable and default to null, which means no theme color or
        /// background has been chosen.
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register("ThemeColor", typeof(Theme.ThemeColor?), typeof(Label), new PropertyMetadata(null));
        public static readonly DependencyProperty OnBackgroundProperty = DependencyProperty.Register("OnBackground", typeof(Theme.Background?), typeof(Label), new PropertyMetadata(null));

        public Theme.ThemeColor? ThemeColor
        {
            get { return (Theme.ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        public Theme.Background? OnBackground
        {
            get { return (Theme.Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }

        /// <summary>
        /// This is a separate TextWrapping property registered on this Label, with NoWrap as the
        /// default. Setting or binding the inherited TextWrapping does not change it.
        /// </summary>
        public static readonly DependencyProperty textWrappingProperty = DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(Label), new PropertyMetadata(TextWrapping.NoWrap));
        public static readonly DependencyProperty textTrimmingProperty = DependencyProperty.Register("TextTrimming", typeof(TextTrimming), typeof(Label), new PropertyMetadata(TextTrimming.None));
        /// <summary>
        /// The 'new' keyword hides the base members. Code holding a base-typed reference still
        /// reads the base property, not this one.
        /// </summary>
        public new TextWrapping TextWrapping
        {
            get { return (TextWrapping)GetValue(textWrappingProperty); }
            set { SetValue(textWrappingProperty, value); }
        }
        public new TextTrimming TextTrimming
        {
            get { return (TextTrimming)GetValue(textTrimmingProperty); }
            set { SetValue(textTrimmingProperty, value); }
        }
    }
}
