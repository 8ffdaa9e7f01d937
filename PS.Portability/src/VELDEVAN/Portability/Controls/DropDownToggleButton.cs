/*
 * Defines a ToggleButton with three extra dependency properties: the content shown when checked,
 * and the visibility of the normal content and of the checked content. It has no logic of its own.
 * DropDownButton writes the two visibilities when its popup opens and closes, so the template can
 * show one content or the other.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
namespace VELDEVAN.Portability.Controls{
	// 目的：フィルタリング方法を変更した場合に、条件なしのセルへチェックマークを表示しないようにするため
	public class DropDownToggleButton : global::System.Windows.Controls.Primitives.ToggleButton{
		#region Properties
		/// <summary>
		/// Chekedレベルへ遷移時のコンテンツを取得または設定する
		/// </summary>
		public Object CheckedContent{
			get{ return GetValue(CheckedContentProperty); }
			set{ SetValue(CheckedContentProperty, value); }
		}

		/// <summary>
		/// 表示領域の表示可能性を取得または設定する
		/// </summary>
		public Visibility ContentVisibility{
			// The property is registered without a default value, so until something sets it, it
			// reads as Visibility's default value, Visible.
			get{ return (Visibility)GetValue(ContentVisibilityProperty); }
			set{ SetValue(ContentVisibilityProperty, value); }
		}

		/// <summary>
		/// 選択時に表示する領域の表示可能性を取得または設定する
		/// </summary>
		public Visibility CheckedContentVisibility{
			get{ return (Visibility)GetValue(CheckedContentVisibilityProperty); }
			set{ SetValue(CheckedContentVisibilityProperty, value); }
		}
		#endregion

		public DropDownToggleButton(){
		}

		#region Dependency Properties
		/// <summary>
		/// 選択時に表示するコンテンツ
		/// </summary>
		public static readonly DependencyProperty CheckedContentProperty =
		DependencyProperty.Register("CheckedContent", typeof(object), typeof(DropDownToggleButton), new PropertyMetadata(
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e){
		}));

		/// <summary>
		/// 表示領域の表示可能性情報
		/// </summary>
		public static readonly DependencyProperty ContentVisibilityProperty =
		DependencyProperty.Register("ContentVisibility", typeof(Visibility), typeof(DropDownToggleButton), new PropertyMetadata(
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e){
		}));

		/// <summary>
		/// 選択時に表示する領域の表示可能性情報
		/// </summary>
		public static readonly DependencyProperty CheckedContentVisibilityProperty =
		DependencyProperty.Register("CheckedContentVisibility", typeof(Visibility), typeof(DropDownToggleButton), new PropertyMetadata(
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e){
		}));
		#endregion
	}
}
