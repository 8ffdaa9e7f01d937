/*
 * A headered content control that acts like a radio button within its items control. On a left
 * mouse button release it unchecks every other sibling container of this type, checks itself, and
 * then calls the overridable OnClick.
 */
using System.Windows;
using System.Windows.Input;
namespace VELDEVAN.Portability.Controls{
	/// <summary>
	/// メガメニューの選択項目。クリックされると選択状態(IsChecked)になり、OnClickを呼ぶ。
	/// 同じ親の他の項目は選択が外れる。
	/// </summary>
	public class MegaMenuRadioButton : global::System.Windows.Controls.HeaderedContentControl{
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(MegaMenuRadioButton), new PropertyMetadata(false));
		public bool IsChecked{
			get{ return (bool)GetValue(IsCheckedProperty); }
			set{ SetValue(IsCheckedProperty, value); }
		}

		/// <summary>
		/// クリックされた時に、選択状態を変えた後で呼ばれる
		/// </summary>
		protected virtual void OnClick(){
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e){
			base.OnMouseLeftButtonUp(e);
			// Outside an items control the owner is null, so only this item is checked.
			var owner = global::System.Windows.Controls.ItemsControl.ItemsControlFromItemContainer(this);
			if(owner != null){
				foreach(var item in owner.Items){
					// Items with no generated container, or whose container is another type, give
					// null and are skipped.
					var other = owner.ItemContainerGenerator.ContainerFromItem(item) as MegaMenuRadioButton;
					if(other != null && other != this)
						other.IsChecked = false;
				}
			}
			this.IsChecked = true;
			OnClick();
		}
	}
}
