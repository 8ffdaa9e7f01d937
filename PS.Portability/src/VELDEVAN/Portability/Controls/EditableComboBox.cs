/*
 * Provides an editable combo box that clamps numeric text to optional MinValue and MaxValue
 * bounds, then raises UpdateValue. This happens when Enter is pressed or focus is lost. NaN
 * bounds, the constructor default, mean no limit, and text that does not parse as a number is left
 * unchanged.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace VELDEVAN.Portability.Controls{
	public class EditableComboBox : ComboBox{
		// ver1.13.0→1.14.0修正確認不備No820.0010改修
		protected System.Windows.Controls.ComboBox cmb;
		protected System.Windows.Controls.TextBox txt;
		/// <summary>
		/// 入力値変更イベント
		/// </summary>
		public event System.EventHandler UpdateValue;
		/// <summary>
		/// コントロールの最小値を取得または設定する
		/// </summary>
		public double MinValue{ get; set; }
		/// <summary>
		/// コントロールの最大値を取得または設定する
		/// </summary>
		public double MaxValue{ get; set; }
		/// <summary>
		/// 数値型の値を取得します
		/// </summary>
		public double? DoubleValue{
			get{
				// Every percent sign is removed before parsing, so "50%" yields 50; text that
				// still does not parse yields null, not zero.
				string valText = Text.Replace("%", "");
				double valDouble = 0.0d;
				if(!double.TryParse(valText, out valDouble)){
					return null;
				}
				return valDouble;
			}
		}
		/// <summary>
		/// 文字列型の値を取得します
		/// </summary>
		public string StringValue{
			get{ return Text; }
		}
		// ver1.13.0→1.14.0修正確認不備No820.0010改修
		/// <summary>
		/// EditableComboBoxのインスタンスを初期化します
		/// </summary>
		public EditableComboBox(){
			IsEditable = true;

			MinValue = double.NaN;
			MaxValue = double.NaN;
			KeyDown += new KeyEventHandler(EditableComboBox_KeyDown);
			LostFocus += new RoutedEventHandler(EditableComboBox_LostFocus);
		}
		private void EditableComboBox_KeyDown(object sender, KeyEventArgs e){
			if(e.Key == Key.Enter){
				ValidateInputText();
				// UpdateValue is raised after every Enter, whether or not the text changed.
				UpdateValue?.Invoke(this, EventArgs.Empty);
			}
		}
		private void EditableComboBox_LostFocus(object sender, RoutedEventArgs e){
			ValidateInputText();
			UpdateValue?.Invoke(this, EventArgs.Empty);
		}
		/// <summary>
		/// Returns whether the text was changed. For example, with MinValue 0 and MaxValue 100,
		/// "150" becomes "100" and true is returned. Unlike DoubleValue, it does not remove "%", so
		/// "150%" does not parse and stays as typed.
		/// </summary>
		private bool ValidateInputText(){
			double val = 0d;
			string newText = Text;
			// 数値に変換して判定できるなら
			if(double.TryParse(Text, out val)){
				// 下限値があって入力値が下限値を下回っていたら
				if(!double.IsNaN(MinValue) && val < MinValue){ newText = MinValue.ToString(); }
				// 上限値があり入力値が上限値を上回っていたら
				if(!double.IsNaN(MaxValue) && val > MaxValue){ newText = MaxValue.ToString(); }
			}
			bool changed = (Text != newText);
			Text = newText;
			return changed;
		}
	}
}
