/*
 * Defines a Grid-based element that exposes bindable WPF dependency properties for one color
 * replacement entry: a menu label, display name and content strings, input and output preview
 * colors, a color value and the visibility of the color part. Each CLR property only wraps
 * GetValue and SetValue on its registered key, so bindings, styles and code all read and write the
 * same stored value. The class has no logic of its own, so its look and behavior depend on
 * whatever sets these properties.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
	using VELDEVAN.Controls;
	using System.Windows;

	public class ColorReplacePropInfoUnit : Grid
	{
		/// <summary>
		/// String properties default to an empty string rather than null, so bindings on an unset
		/// unit read an empty string.
		/// </summary>
		public static readonly DependencyProperty MenuProperty = DependencyProperty.Register(
			"Menu", typeof(string), typeof(ColorReplacePropInfoUnit), new PropertyMetadata(""));

		public string Menu {
			get { return (string)GetValue(MenuProperty); }
			set { SetValue(MenuProperty, value); }
		}

		public ColorReplacePropInfoUnit()
		{
		}


		public static readonly DependencyProperty DisplayNameProperty = DependencyProperty.Register(
			"DisplayName", typeof(string), typeof(ColorReplacePropInfoUnit), new PropertyMetadata(""));

		public string DisplayName {
			get { return (string)GetValue(DisplayNameProperty); }
			set { SetValue(DisplayNameProperty, value); }
		}

		public static readonly DependencyProperty DisplayContentProperty = DependencyProperty.Register(
			"DisplayContent", typeof(string), typeof(ColorReplacePropInfoUnit), new PropertyMetadata(""));

		public string DisplayContent {
			get { return (string)GetValue(DisplayContentProperty); }
			set { SetValue(DisplayContentProperty, value); }
		}

		/// <summary>
		/// Defaults to opaque white, with alpha, red, green and blue all 255; the null argument
		/// registers no change callback.
		/// </summary>
		public static readonly DependencyProperty PreviewInProperty = DependencyProperty.Register(
			"PreviewIn", typeof(System.Windows.Media.Color), typeof(ColorReplacePropInfoUnit),
			new PropertyMetadata(System.Windows.Media.Color.FromArgb(255, 255, 255, 255), null));

		public System.Windows.Media.Color PreviewIn {
			get { return (System.Windows.Media.Color)GetValue(PreviewInProperty); }
			set { SetValue(PreviewInProperty, value); }
		}

		public static readonly DependencyProperty PreviewOutProperty = DependencyProperty.Register(
			"PreviewOut", typeof(System.Windows.Media.Color), typeof(ColorReplacePropInfoUnit),
			new PropertyMetadata(System.Windows.Media.Color.FromArgb(255, 255, 255, 255), null));

		public System.Windows.Media.Color PreviewOut {
			get { return (System.Windows.Media.Color)GetValue(PreviewOutProperty); }
			set { SetValue(PreviewOutProperty, value); }
		}

		/// <summary>
		/// Holds a single Color, which defaults to opaque white like the two preview colors.
		/// </summary>
		public static readonly DependencyProperty ColorValuesProperty = DependencyProperty.Register(
			"ColorValues", typeof(System.Windows.Media.Color), typeof(ColorReplacePropInfoUnit),
			new PropertyMetadata(System.Windows.Media.Color.FromArgb(255, 255, 255, 255), null));

		public System.Windows.Media.Color ColorValues {
			get { return (System.Windows.Media.Color)GetValue(ColorValuesProperty); }
			set { SetValue(ColorValuesProperty, value); }
		}

		/// <summary>
		/// Starts as Visible, so the color part shows unless a caller sets Collapsed or Hidden.
		/// </summary>
		public static readonly DependencyProperty ColorVisibilityProperty = DependencyProperty.Register(
			"ColorVisibility", typeof(Visibility), typeof(ColorReplacePropInfoUnit), new PropertyMetadata(Visibility.Visible));

		public Visibility ColorVisibility {
			get { return (Visibility)GetValue(ColorVisibilityProperty); }
			set { SetValue(ColorVisibilityProperty, value); }
		}
	}
}
