/*
 * Implements a button that opens a popup. Once the template supplies PART_Button and PART_Popup,
 * clicking a ToggleButton part opens or closes the popup to match its checked state. The same step
 * moves the control between the Opened and Closed visual states and swaps which content a
 * DropDownToggleButton shows. The popup closes when the control is hidden, is reopened when the
 * root window moves so its position is recalculated, and takes the control's width on arrange.
 * Opened and Closed events from the popup are raised again as PopupOpened and PopupClosed.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace VELDEVAN.Portability.Controls{
	[TemplateVisualState(Name = "Opened", GroupName = "PopupStates")]
	[TemplateVisualState(Name = "Closed", GroupName = "PopupStates")]
	public class DropDownButton : global::System.Windows.Controls.Control{
		/// <summary>
		/// Template parts and the root window. Each is stored through a property setter that
		/// detaches handlers from the old instance before attaching to the new one, so applying the
		/// template again leaves no duplicate subscriptions.
		/// </summary>
		private ButtonBase _buttonElement;
		private global::System.Windows.Controls.Primitives.Popup _popupElement;
		private Window _rootVisual;

		#region Properties
		/// <summary>
		/// ボタンコンテンツを取得または設定する
		/// </summary>
		public object Content{
			get{ return GetValue(ContentProperty); }
			set{ SetValue(ContentProperty, value); }
		}
		// 目的：フィルタリング方法を変更した場合に、条件なしのセルへチェックマークを表示しないようにするため
		public object CheckedContent{
			get{ return GetValue(CheckedContentProperty); }
			set{ SetValue(CheckedContentProperty, value); }
		}
		/// <summary>
		/// ドロップダウン領域のコンテンツを取得または設定する
		/// </summary>
		public object DropDownContent{
			get{ return GetValue(DropDownContentProperty); }
			set{ SetValue(DropDownContentProperty, value); }
		}

		/// <summary>
		/// ポップアップの表示状態を取得または設定する
		/// </summary>
		public bool IsPopupOpen{
			// Reads the popup's IsOpen directly and returns false before the template is applied.
			// The setter ignores its value, so assigning or binding it never opens or closes the
			// popup.
			get{ return (PopupElement == null ? false : PopupElement.IsOpen); }
			set{ } //サポート対象外
		}

		/// <summary>
		/// ポップアップを開いた際に呼び出される
		/// </summary>
		public event EventHandler PopupOpened;

		/// <summary>
		/// ポップアップを閉じた際に呼び出される
		/// </summary>
		public event EventHandler PopupClosed;
		#endregion
		/// <summary>
		/// ボタン要素を取得または設定する
		/// </summary>
		private ButtonBase ButtonElement{
			get{ return _buttonElement; }
			set{
				if(_buttonElement != null)
					ButtonElement.Click -= new RoutedEventHandler(ButtonElement_Click);
				_buttonElement = value;
				if(_buttonElement != null)
					ButtonElement.Click += new RoutedEventHandler(ButtonElement_Click);
			}
		}

		/// <summary>
		/// ポップアップ要素を取得または設定する
		/// </summary>
		private global::System.Windows.Controls.Primitives.Popup PopupElement{
			get{ return _popupElement; }
			set{
				if(_popupElement != null){
					PopupElement.Opened -= new EventHandler(PopupElement_Opened);
					PopupElement.Closed -= new EventHandler(PopupElement_Closed);
				}
				_popupElement = value;
				if(_popupElement != null){
					PopupElement.Opened += new EventHandler(PopupElement_Opened);
					PopupElement.Closed += new EventHandler(PopupElement_Closed);
				}
			}
		}

		/// <summary>
		/// ドロップダウンボタンを初期化する
		/// </summary>
		public DropDownButton(){
			// DefaultStyleKey makes WPF look up the style keyed by this type, which is where the
			// template with PART_Button and PART_Popup comes from.
			this.DefaultStyleKey = typeof(DropDownButton);
			ConstructImpl();
		}

		/// <summary>
		/// テンプレート適用時に呼び出される
		/// </summary>
		public override void OnApplyTemplate(){
			base.OnApplyTemplate();
			// テンプレート要素を取得
			ButtonElement = this.GetTemplateChild("PART_Button") as ButtonBase;
			PopupElement = this.GetTemplateChild("PART_Popup") as global::System.Windows.Controls.Primitives.Popup;
			// ボタンのコンテンツを設定
			if(ButtonElement != null){
				// These values are copied once, when the template is applied; later changes to
				// Content, Background and the rest are not passed on to the button.
				ButtonElement.Content = Content;
				ButtonElement.Background = this.Background;
				ButtonElement.Foreground = this.Foreground;
				ButtonElement.Padding = this.Padding;
				ButtonElement.BorderThickness = this.BorderThickness;
				ButtonElement.BorderBrush = this.BorderBrush;
				// 追加
				var targetButton = ButtonElement as DropDownToggleButton;
				if(targetButton != null){
					// A null CheckedContent falls back to Content, so the toggle shows the same
					// content in both states. The closed state starts with only Content visible.
					targetButton.CheckedContent = (CheckedContent == null ? Content : CheckedContent);
					targetButton.ContentVisibility = Visibility.Visible;
					targetButton.CheckedContentVisibility = Visibility.Collapsed;
				}
			}
			OnApplyTemplateImpl();
		}

		/// <summary>
		/// 要素の配置サイズ計算時に呼び出される
		/// </summary>
		protected override Size ArrangeOverride(Size finalSize){
			// The button is stretched to the full arranged size and the popup gets the same width.
			// For example, arranging at 120 by 24 sets the button to 120 by 24 and the popup width
			// to 120.
			if(ButtonElement != null){
				// ボタンの幅をドロップダウンボタンと等しくする
				this.ButtonElement.Width = finalSize.Width;
				this.ButtonElement.Height = finalSize.Height;
			}
			if(PopupElement != null){
				// ポップアップの幅をドロップダウンボタンと等しくする
				PopupElement.Width = finalSize.Width;
			}
			return (base.ArrangeOverride(finalSize));
		}

		/// <summary>
		/// ポップアップの表示状態を更新する
		/// </summary>
		/// <param name="isOpen">ポップアップを開く場合はtrue、閉じる場合はfalse</param>
		private void UpdatePopupState(bool isOpen){
			// ポップアップの表示状態を変更
			if(PopupElement != null && DropDownContent != null){
				// 目的：フィルタリング方法を変更した場合に、条件なしのセルへチェックマークを表示しないようにするため
				var targetButton = ButtonElement as DropDownToggleButton;
				// This point is reached only when both a popup and a non-null DropDownContent
				// exist. With a DropDownToggleButton, opening shows CheckedContent in place of
				// Content and closing swaps them back.
				if(targetButton != null){
					if(isOpen){
						targetButton.ContentVisibility = Visibility.Collapsed;
						targetButton.CheckedContentVisibility = Visibility.Visible;
					} else{
						targetButton.ContentVisibility = Visibility.Visible;
						targetButton.CheckedContentVisibility = Visibility.Collapsed;
					}
				}
				if(isOpen)
					VisualStateManager.GoToState(this, "Opened", true);
				else
					VisualStateManager.GoToState(this, "Closed", true);
				// Setting IsOpen makes the popup raise Opened or Closed, which PopupElement_Opened
				// and PopupElement_Closed pass on to subscribers.
				PopupElement.IsOpen = isOpen;
			}
		}

		/// <summary>
		/// ポップアップを開いた際に呼び出される
		/// </summary>
		private void PopupElement_Opened(object sender, EventArgs e){
			// Subscribers get the popup as sender, not this control.
			if(PopupOpened != null)
				PopupOpened(sender, e);
		}

		/// <summary>
		/// ポップアップを閉じた際に呼び出される
		/// </summary>
		private void PopupElement_Closed(object sender, EventArgs e){
			if(PopupClosed != null)
				PopupClosed(sender, e);
		}

		/// <summary>
		/// ルートを取得または設定する
		/// </summary>
		private Window RootVisual{
			// Holds the window found at the top of the visual tree; LocationChanged is subscribed
			// only while a window is set.
			get{ return _rootVisual; }
			set{
				if(_rootVisual != null)
					_rootVisual.LocationChanged -= new EventHandler(_rootVisual_LocationChanged);
				_rootVisual = value;
				if(_rootVisual != null)
					_rootVisual.LocationChanged += new EventHandler(_rootVisual_LocationChanged);
			}
		}

		/// <summary>
		/// コンストラクタ -Implementation-
		/// </summary>
		private void ConstructImpl(){
			// イベントハンドラを登録
			this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(DropDownButton_IsVisibleChanged);
		}

		/// <summary>
		/// ApplyTemplate -Implementation-
		/// </summary>
		private void OnApplyTemplateImpl(){
			// ルートを取得
			DependencyObject current = this;
			// Walks up the parents to the topmost visual ancestor. RootVisual becomes that
			// ancestor only if it is a Window; otherwise it is null, and moving the window does
			// not reposition the popup.
			while(current != null){
				DependencyObject parent = VisualTreeHelper.GetParent(current);
				if(parent == null)
					break;
				else
					current = parent;
			} // while.E
			RootVisual = current as Window;
		}

		#region Events
		/// <summary>
		/// コンポーネントが非表示となった際に呼ばれるハンドラ
		/// </summary>
		private void DropDownButton_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e){
			// Only the hiding of an open popup is acted on; becoming visible again does not reopen
			// it.
			if(!IsVisible && PopupElement != null && PopupElement.IsOpen){
				UpdatePopupState(false);
			}
		}

		/// <summary>
		/// ButtonElement.Clickが発生した際に呼ばれるハンドラ
		/// </summary>
		private void ButtonElement_Click(object sender, RoutedEventArgs e){
			if(PopupElement != null && ButtonElement != null){
				// AllowsTransparency is set on every click, before the popup opens.
				PopupElement.AllowsTransparency = true;
				var targetButton = ButtonElement as ToggleButton;
				if(targetButton != null){
					// By the time Click is raised, the toggle has already flipped its IsChecked.
					// Checked opens the popup; unchecked or indeterminate closes it. A part that
					// is not a ToggleButton never changes the popup.
					UpdatePopupState(targetButton.IsChecked == true);
				}
			}
		}

		/// <summary>
		/// RootVisual.LocationChangedが発生した際に呼ばれるハンドラ
		/// </summary>
		private void _rootVisual_LocationChanged(object sender, EventArgs e){
			// Closing and reopening the popup makes it work out its placement again after the
			// window has moved.
			if(IsPopupOpen && PopupElement != null){
				PopupElement.IsOpen = false;
				PopupElement.IsOpen = true;
			}
		}
		#endregion

		#region DependencyProperty
		/// <DependencyProperty>
		/// ボタンコンテンツ
		/// </DependencyProperty>
		public static readonly DependencyProperty ContentProperty =
		DependencyProperty.Register("Content", typeof(object), typeof(DropDownButton), new PropertyMetadata(
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e){
			}));

		// 目的：フィルタリング方法を変更した場合に、条件なしのセルへチェックマークを表示しないようにするため
		/// <DependencyProperty>
		/// 選択時のボタンコンテンツ
		/// </DependencyProperty>
		public static readonly DependencyProperty CheckedContentProperty =
		DependencyProperty.Register("CheckedContent", typeof(object), typeof(DropDownButton), new PropertyMetadata(
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e){
			}));

		/// <DependencyProperty>
		/// ドロップダウン領域コンテンツ
		/// </DependencyProperty>
		public static readonly DependencyProperty DropDownContentProperty =
		DependencyProperty.Register("DropDownContent", typeof(object), typeof(DropDownButton), new PropertyMetadata(
			delegate(DependencyObject d, DependencyPropertyChangedEventArgs e){
			}));
		#endregion
	}
}
