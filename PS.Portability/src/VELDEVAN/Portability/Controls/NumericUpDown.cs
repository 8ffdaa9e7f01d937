/*
 * Numeric entry control whose template's PART_TextBox shows Value formatted to DecimalPlaces
 * digits. OnApplyTemplate wires the box's focus events, and leaving the box calls UpdateValue,
 * which parses, rounds and clamps the text into Value. The Value change callback then reformats
 * the text through UpdateText and raises ValueChanged. Clamping to Minimum and Maximum happens
 * only on that text path; a Value set in code is stored as given.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
namespace VELDEVAN.Portability.Controls{
	/// <summary>
	/// 数値入力。テンプレートのPART_TextBoxに値を表示し、入力された文字を値に戻す。
	/// 値はMinimumからMaximumの範囲に収め、DecimalPlaces桁に丸める。
	/// </summary>
	[TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
	public class NumericUpDown : Control{
		/// <summary>
		/// Binds two-way by default, so a bound source receives values committed from the text box;
		/// the callback keeps the text and ValueChanged in step with each change.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(NumericUpDown),
			new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((NumericUpDown)d).OnValueChanged((double)e.OldValue, (double)e.NewValue)));
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(NumericUpDown), new PropertyMetadata(0d));
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(NumericUpDown), new PropertyMetadata(100d));
		/// <summary>
		/// Changing the digit count reformats the shown text at once.
		/// </summary>
		public static readonly DependencyProperty DecimalPlacesProperty = DependencyProperty.Register("DecimalPlaces", typeof(int), typeof(NumericUpDown), new PropertyMetadata(0, (d, e) => ((NumericUpDown)d).UpdateText()));

		public double Value{
			get{ return (double)GetValue(ValueProperty); }
			set{ SetValue(ValueProperty, value); }
		}
		public double Minimum{
			get{ return (double)GetValue(MinimumProperty); }
			set{ SetValue(MinimumProperty, value); }
		}
		public double Maximum{
			get{ return (double)GetValue(MaximumProperty); }
			set{ SetValue(MaximumProperty, value); }
		}
		public int DecimalPlaces{
			get{ return (int)GetValue(DecimalPlacesProperty); }
			set{ SetValue(DecimalPlacesProperty, value); }
		}

		/// <summary>
		/// ソフトキーボードで入力するか
		/// </summary>
		public bool ShowSoftKeyboard{ get; set; }

		/// <summary>
		/// 値の入力欄(テンプレートのPART_TextBox)
		/// </summary>
		public TextBox ValueTextBox{ get; private set; }

		/// <summary>
		/// 入力欄がフォーカスを得た時に発生する
		/// </summary>
		public event Action<RoutedEventArgs> TextBoxGotFocus;

		public NumericUpDown(){
			this.DefaultStyleKey = typeof(NumericUpDown);
		}

		public override void OnApplyTemplate(){
			base.OnApplyTemplate();
			// Unhooks the previous template's box so that a reapplied template does not leave the
			// old one wired.
			if(ValueTextBox != null){
				ValueTextBox.GotFocus -= ValueTextBox_GotFocus;
				ValueTextBox.LostFocus -= ValueTextBox_LostFocus;
			}
			ValueTextBox = GetTemplateChild("PART_TextBox") as TextBox;
			if(ValueTextBox != null){
				ValueTextBox.GotFocus += ValueTextBox_GotFocus;
				ValueTextBox.LostFocus += ValueTextBox_LostFocus;
			}
			// Fills the new box with the current value.
			UpdateText();
		}

		private void ValueTextBox_GotFocus(object sender, RoutedEventArgs e){
			if(TextBoxGotFocus != null)
				TextBoxGotFocus(e);
		}

		private void ValueTextBox_LostFocus(object sender, RoutedEventArgs e){
			UpdateValue();
		}

		/// <summary>
		/// 入力欄の文字を値に戻す。数値でなければ値を変えずに表示を戻す。
		/// </summary>
		public void UpdateValue(){
			if(ValueTextBox == null)
				return;
			double value;
			// Parses in the current culture, then rounds and clamps. Example: with DecimalPlaces 1
			// and a range of 0 to 100, the text 123.46 rounds to 123.5 and clamps to 100.
			// Math.Round rounds midpoints to even, so 2.25 gives 2.2.
			if(double.TryParse(ValueTextBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)){
				value = Math.Max(Minimum, Math.Min(Maximum, Math.Round(value, DecimalPlaces)));
				// An equal value would raise no change callback, so this case, like unparsable
				// text, falls through to UpdateText to restore the formatted text.
				if(value != Value){
					Value = value;
					return;
				}
			}
			UpdateText();
		}

		/// <summary>
		/// 値を入力欄に表示する
		/// </summary>
		public void UpdateText(){
			if(ValueTextBox != null)
				ValueTextBox.Text = Value.ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture);
		}

		public void SelectAll(){
			if(ValueTextBox != null)
				ValueTextBox.SelectAll();
		}

		public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register("Increment", typeof(double), typeof(NumericUpDown), new PropertyMetadata(1d));

		/// <summary>
		/// 上下ボタン1回で増減する値
		/// </summary>
		public double Increment{
			get{ return (double)GetValue(IncrementProperty); }
			set{ SetValue(IncrementProperty, value); }
		}

		/// <summary>
		/// 値が変わった時に発生する
		/// </summary>
		public event RoutedPropertyChangedEventHandler<double> ValueChanged;

		private void OnValueChanged(double oldValue, double newValue){
			UpdateText();
			if(ValueChanged != null)
				ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(oldValue, newValue));
		}
	}
}
