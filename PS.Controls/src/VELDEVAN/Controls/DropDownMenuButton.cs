/*
 * A ComboBox that also carries settings for a menu button drawn by its template: a button kind, a
 * style, content, a tooltip and a glyph key, each held in a dependency property so XAML can bind
 * or style them. Once the template is applied, the control looks up its two button parts by name
 * and passes its Icon string to whichever of them exists.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class DropDownMenuButton : ComboBox
    {
        /// <summary>
        /// Selects which kind of button the template should use; the default is MIRILIX, and the
        /// only other value is Glyph.
        /// </summary>
        public static readonly DependencyProperty MenuButtonTypeProperty =
            DependencyProperty.Register("MenuButtonType", typeof(ButtonType), typeof(DropDownMenuButton),
                new PropertyMetadata(ButtonType.MIRILIX, (d, e) => { }));

        public static readonly DependencyProperty MenuButtonStyleProperty =
            DependencyProperty.Register("MenuButtonStyle", typeof(Style), typeof(DropDownMenuButton), null);

        /// <summary>
        /// Typed as object so either text or any element can be supplied as the button's content.
        /// </summary>
        public static readonly DependencyProperty ButtonContentProperty =
            DependencyProperty.Register("ButtonContent", typeof(object), typeof(DropDownMenuButton), new PropertyMetadata(""));

        public static readonly DependencyProperty ButtonToolTipProperty =
            DependencyProperty.Register("ButtonToolTip", typeof(object), typeof(DropDownMenuButton), new PropertyMetadata(""));

        public static readonly DependencyProperty GlyphIconProperty =
            DependencyProperty.Register("GlyphIcon", typeof(string), typeof(DropDownMenuButton), null);

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Template parts are found by name, so a template without "IconButton" or
            // "GlyphButton" just skips that step; a null or empty Icon leaves both parts
            // untouched.
            Button btn = GetTemplateChild("IconButton") as Button;
            if (btn != null)
            {
                if (!String.IsNullOrEmpty(Icon))
                {
                    btn.Icon = Icon;
                    btn.ControlBuilder.CreateItemTitle();
                }
            }

            GlyphButton gbtn = GetTemplateChild("GlyphButton") as GlyphButton;
            if (gbtn != null)
            {
                if (!String.IsNullOrEmpty(Icon))
                {
                    gbtn.Glyph = Icon;
                }
            }
        }

        public ButtonType MenuButtonType
        {
            get { return (ButtonType)GetValue(MenuButtonTypeProperty); }
            set { SetValue(MenuButtonTypeProperty, value); }
        }

        public Style MenuButtonStyle
        {
            get { return (Style)GetValue(MenuButtonStyleProperty); }
            set { SetValue(MenuButtonStyleProperty, value); }
        }

        public object ButtonContent
        {
            get { return GetValue(ButtonContentProperty); }
            set { SetValue(ButtonContentProperty, value); }
        }

        public object ButtonToolTip
        {
            get { return GetValue(ButtonToolTipProperty); }
            set { SetValue(ButtonToolTipProperty, value); }
        }

        public string GlyphIcon
        {
            get { return (string)GetValue(GlyphIconProperty); }
            set { SetValue(GlyphIconProperty, value); }
        }

        public enum ButtonType
        {
            MIRILIX,
            Glyph,
        }
    }
}
