/*
 * Extends the portability menu item so that an item declared in markup is finished by a
 * ControlBuilder and then has its icon, command and command parameter wired up from string keys.
 * The item also logs its clicks and places the arrows of its submenu popups. OnApplyTemplate finds
 * the arrow, the effect borders and their popups, then hooks the popups' Opened events. Each
 * Opened handler flips the popup offset and the arrow to match the side on which the popup
 * actually opened.
 */
using VELDEVAN.Controls.Helper;
using VELDEVAN.Controls.Helper.Reflection;
using VELDEVAN.Foundation;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using Telerik.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class MenuItem : VELDEVAN.Portability.Controls.MenuItem, ISupportInitialize, IControl
    {
        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
        public Thickness IconMargin { get { return (Thickness)GetValue(IconMarginProperty); } set { SetValue(IconMarginProperty, value); } }
        public Thickness LabelMargin { get { return (Thickness)GetValue(LabelMarginProperty); } set { SetValue(LabelMarginProperty, value); } }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string BindingCommand { get; set; }
        public string BindingCommandParameter { get; set; }
        public string ItemsKey { get; set; }

        public MenuItem()
        {
            ControlBuilder = new ControlBuilder(this);
            ControlBuilder.TitlePropertyName = "Header";
        }
        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();

            // The string Icon hides the inherited Icon. A non-empty key creates an Image, sets it
            // as the base icon and binds its Source to the static resource with that key; a null
            // or empty key leaves the base icon untouched.
            if (Icon != null && Icon.Length > 0)
            {
                var icon = new Image();
                base.Icon = icon;
                ObjectBinder.BindStaticResource(icon, "Source", Icon, this);
            }

            if (BindingCommand != null && BindingCommand.Length > 0)
            {
                ObjectBinder.BindCommand(this, BindingCommand);
            }

            // An empty parameter string is still bound; only null skips the binding, whereas the
            // command needs a non-empty string.
            if (BindingCommandParameter != null)
            {
                ObjectBinder.BindData(this, "CommandParameter", BindingCommandParameter, BindingMode.OneWay);
            }
        }

        /// <summary>
        /// Unlike the mega-menu controls, this override still runs the base click after logging.
        /// </summary>
        protected override void OnClick()
        {
            OperationLogger.OnMenuItemSelected(this);
            base.OnClick();
        }

        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ContextMenuItem), null);
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ContextMenuItem), null);
        public static readonly DependencyProperty GlyphIconProperty = DependencyProperty.Register("GlyphIcon", typeof(string), typeof(MenuItem), null);
        public string GlyphIcon { get { return (string)this.GetValue(GlyphIconProperty); } set { this.SetValue(GlyphIconProperty, value); } }

        public static readonly DependencyProperty GlyphIconFontSizeProperty = DependencyProperty.Register("GlyphIconFontSize", typeof(double), typeof(MenuItem), null);
        public double GlyphIconFontSize { get { return (double)this.GetValue(GlyphIconFontSizeProperty); } set { this.SetValue(GlyphIconFontSizeProperty, value); } }

        #region override 내부 프로퍼티 재설정
        private Path arrow;
        private Border borderV;
        private Border borderH;
        private Popup popupV;
        private Popup popupH;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            arrow = GetTemplateChild("PART_Arrow") as Path;
            borderV = GetTemplateChild("BorderEffect_V") as Border;
            borderH = GetTemplateChild("BorderEffect_H") as Border;

            // Each popup is reached through its border's parent, so the template must nest each
            // effect border in a Grid that sits directly inside a Popup.
            if (borderV != null)
                popupV = (borderV.Parent as Grid).Parent as Popup;

            if (borderH != null)
            {
                popupH = (borderH.Parent as Grid).Parent as Popup;
                // This keeps the horizontal popup vertically centred on the item whenever the
                // border resizes. For example, an item 30 high with a border 50 high gives an
                // offset of (30 - 50) / 2 = -10.
                borderH.SizeChanged += new SizeChangedEventHandler((s, e) =>
                {
                    popupH.VerticalOffset = (this.ActualHeight - borderH.ActualHeight) / 2;
                });
            }

            if (popupV != null && arrow != null)
                popupV.Opened += new EventHandler(popupV_Opened);

            if (popupH != null && arrow != null)
                popupH.Opened += new EventHandler(popupH_Opened);
        }

        /// <summary>
        /// The horizontal offset is reset to 0 before measuring, so the previous adjustment does
        /// not skew the screen positions compared below.
        /// </summary>
        void popupV_Opened(object sender, EventArgs e)
        {
            (sender as Popup).HorizontalOffset = 0;
            arrow.HorizontalAlignment = HorizontalAlignment.Center;
            Point point = (sender as Popup).PointToScreen(new Point(0, 0));
            Point pointBorder = borderV.PointToScreen(new Point(0, 0));
            double f = 0;
            double b = 0;
            // If the border's top lies above the popup's own screen origin, the popup opened
            // upward. The popup then gets VerticalOffset 4, and the arrow goes to the bottom, 13
            // past the edge, rotated 180 degrees about (10, 0). Otherwise the offset is -4 and the
            // arrow sits unrotated at the top, 1 outside.
            if (pointBorder.Y < point.Y)
            {
                (sender as Popup).VerticalOffset = 4;
                arrow.VerticalAlignment = VerticalAlignment.Bottom;
                b = -13;
                arrow.RenderTransform = new RotateTransform(180, 10, 0);
            }
            else
            {
                (sender as Popup).VerticalOffset = -4;
                arrow.VerticalAlignment = VerticalAlignment.Top;
                f = -1;
                arrow.RenderTransform = new RotateTransform();
            }

            // Only one of the top and bottom margins is non-zero. The horizontal offset then comes
            // from ComboBox.VerticalPopupAdjustment, which receives the arrow by reference and so
            // may replace the arrow field.
            arrow.Margin = new Thickness(0, f, 0, b);

            (sender as Popup).HorizontalOffset = ComboBox.VerticalPopupAdjustment(
                borderV,
                (sender as Popup).PlacementTarget as FrameworkElement,
                ref arrow);
        }

        void popupH_Opened(object sender, EventArgs e)
        {
            Point point = (sender as Popup).PointToScreen(new Point(0, 0));
            Point pointBorder = borderH.PointToScreen(new Point(0, 0));

            // This is the same test on the horizontal axis. A border left of the popup origin
            // gives offset 4 and a right-aligned arrow, 13 outside, rotated 180 degrees about (0,
            // 10); otherwise the offset is -4 and the arrow sits left-aligned, 1 outside.
            if (pointBorder.X < point.X)
            {
                (sender as Popup).HorizontalOffset = 4;
                arrow.HorizontalAlignment = HorizontalAlignment.Right;
                arrow.Margin = new Thickness(0, 0, -13, 0);
                arrow.RenderTransform = new RotateTransform(180, 0, 10);
            }
            else
            {
                (sender as Popup).HorizontalOffset = -4;
                arrow.HorizontalAlignment = HorizontalAlignment.Left;
                arrow.Margin = new Thickness(-1, 0, 0, 0);
                arrow.RenderTransform = new RotateTransform();
            }
        }
        #endregion
    }
}
