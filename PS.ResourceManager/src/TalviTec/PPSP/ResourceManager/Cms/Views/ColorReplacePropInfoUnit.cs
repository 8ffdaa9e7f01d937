using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorReplacePropInfoUnit.
    /// </summary>
    public class ColorReplacePropInfoUnit : Grid
    {
        /// <summary>
        /// A property of input data.
        /// </summary>
        public static readonly DependencyProperty MenuProperty =
        DependencyProperty.Register("Menu", typeof(string), typeof(ColorReplacePropInfoUnit), new PropertyMetadata(""));

        /// <summary>
        /// A plorperty of keyname data.
        /// </summary>
        public static readonly DependencyProperty DisplayNameProperty =
        DependencyProperty.Register("DisplayName", typeof(string), typeof(ColorReplacePropInfoUnit), new PropertyMetadata(""));

        /// <summary>
        /// A property of keyvalue data.
        /// </summary>
        public static readonly DependencyProperty DisplayContentProperty =
        DependencyProperty.Register("DisplayContent", typeof(string), typeof(ColorReplacePropInfoUnit), new PropertyMetadata(""));

        /// <summary>
        /// The property of in Preview
        /// </summary>
        public static readonly DependencyProperty PreviewInProperty =
        DependencyProperty.Register("PreviewIn", typeof(Color), typeof(ColorReplacePropInfoUnit),
        new PropertyMetadata(Color.FromArgb(255, 255, 255, 255), null));

        /// <summary>
        /// The property of out Preview
        /// </summary>
        public static readonly DependencyProperty PreviewOutProperty =
        DependencyProperty.Register("PreviewOut", typeof(Color), typeof(ColorReplacePropInfoUnit),
        new PropertyMetadata(Color.FromArgb(255, 255, 255, 255), null));

        /// <summary>
        /// The property of body color-value Preview
        /// </summary>
        public static readonly DependencyProperty ColorValuesProperty =
        DependencyProperty.Register("ColorValues", typeof(Color), typeof(ColorReplacePropInfoUnit),
        new PropertyMetadata(Color.FromArgb(255, 255, 255, 255), null));

        /// <summary>
        /// Gets or sets menu.
        /// menu is header data.
        /// </summary>
        public string Menu
        {
            // Header text; defaults to an empty string, never null unless it is set to null.
            get
            {
                return (string)GetValue(MenuProperty);
            }
            set
            {
                SetValue(MenuProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets DisplayName.
        /// DisplayName is key data.
        /// </summary>
        public string DisplayName
        {
            // Key text shown for the row; empty by default.
            get
            {
                return (string)GetValue(DisplayNameProperty);
            }
            set
            {
                SetValue(DisplayNameProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets DisplayContent.
        /// DisplayContent is value data.
        /// </summary>
        public string DisplayContent
        {
            // Value text shown for the row; empty by default.
            get
            {
                return (string)GetValue(DisplayContentProperty);
            }
            set
            {
                SetValue(DisplayContentProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets PreviewIn.
        /// PreviewIn is the in color.
        /// </summary>
        public Color PreviewIn
        {
            // Input colour preview; defaults to opaque white, Color.FromArgb(255, 255, 255, 255).
            get
            {
                return (Color)GetValue(PreviewInProperty);
            }
            set
            {
                SetValue(PreviewInProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets PreviewOut.
        /// PreviewOut is the out color.
        /// </summary>
        public Color PreviewOut
        {
            // Output colour preview; defaults to opaque white like PreviewIn.
            get
            {
                return (Color)GetValue(PreviewOutProperty);
            }
            set
            {
                SetValue(PreviewOutProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets ColorValues.
        /// ColorValues is body color.
        /// </summary>
        public Color ColorValues
        {
            // Body colour; defaults to opaque white. The wrappers call only GetValue and SetValue,
            // because bindings set the dependency property directly and skip these accessors.
            get
            {
                return (Color)GetValue(ColorValuesProperty);
            }
            set
            {
                SetValue(ColorValuesProperty, value);
            }
        }

    }
}
