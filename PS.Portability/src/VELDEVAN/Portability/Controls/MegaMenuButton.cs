/*
 * A headered items control with an IconMargin dependency property. After each left mouse button
 * release reaches it, the base handling runs first and then the overridable OnClick is called.
 */
using System.Windows;
using System.Windows.Input;
namespace VELDEVAN.Portability.Controls{
	/// <summary>
	/// メガメニューのボタン。見出し(Header)と、項目(MegaMenuRadioButton)を持つ。
	/// クリックされるとOnClickを呼ぶ。
	/// </summary>
	public class MegaMenuButton : global::System.Windows.Controls.HeaderedItemsControl{
		/// <summary>
		/// Passing null metadata leaves the default an all-zero Thickness.
		/// </summary>
		public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(MegaMenuButton), null);
		public Thickness IconMargin{
			get{ return (Thickness)GetValue(IconMarginProperty); }
			set{ SetValue(IconMarginProperty, value); }
		}

		/// <summary>
		/// クリックされた時に呼ばれる
		/// </summary>
		protected virtual void OnClick(){
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e){
			base.OnMouseLeftButtonUp(e);
			OnClick();
		}
	}
}
