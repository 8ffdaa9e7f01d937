/*
 * Implements a ListBox whose template scrolls its items horizontally, moved by left and right page
 * buttons or by dragging with the left mouse button. Each scroll path works out a scroll state
 * (left end, right end, middle or no scroll) and an enabled flag for each button.
 * UpdateVisualState then pushes those flags to the buttons and moves to the matching visual state.
 * Each layout pass recomputes everything from the ScrollViewer's offset, extent and viewport,
 * while mouse release and size changes use the automation scroll pattern instead.
 * ScrollPositionChanged fires after button scrolls and after a drag ends.
 */
using System.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
namespace VELDEVAN.Portability.Controls{
	[TemplatePart(Name = "PART_ScrollView", Type = typeof(System.Windows.Controls.ScrollViewer))]
	[TemplatePart(Name = "PART_LeftButton", Type = typeof(System.Windows.Controls.Primitives.ButtonBase))]
	[TemplatePart(Name = "PART_RightButton", Type = typeof(System.Windows.Controls.Primitives.ButtonBase))]
	public class HorizontalScrollViewer : ListBox{
		/// <summary>
		/// Each value maps to a visual state of the same name in UpdateVisualState.
		/// </summary>
		private enum ScrollStates{
			// アイテムが複数ありスクロールできる状態
			Others,
			// アイテムが1つでスクロールできない状態
			NoScroll,
			// 水平方向のスクロールが左端
			LeftEnd,
			// 水平方向のスクロールが右端
			RightEnd
		}
		/// <summary>
		/// The wanted enabled state of each page button. Every scroll path writes it, and only
		/// UpdateVisualState copies it to the buttons' IsEnabled.
		/// </summary>
		private bool LeftPageButtonState;
		private bool RightPageButtonState;
		/// <summary>
		/// Stays NoScroll until the first layout pass or scroll computes a state.
		/// </summary>
		private ScrollStates _scrollState = ScrollStates.NoScroll;
		private System.Windows.Controls.ScrollViewer _scrollViewElement;
		private System.Windows.Controls.Primitives.ButtonBase _leftPageButtonElement;
		private System.Windows.Controls.Primitives.ButtonBase _rightPageButtonElement;
		// 目的：ドラッグでのスクロールに対応するため
		private bool _captureMouse = false;
		/// <summary>
		/// Position of the last mouse event during a drag. Each MouseMove scrolls by the distance
		/// from this point and then replaces it.
		/// </summary>
		private Point _ptDragStart;
		/// <summary>
		/// Width of one item, used when ScrollUnit is not Page. InitializeVisualState sets it to
		/// ExtentWidth divided by the item count, e.g. an extent of 600 with 4 items gives 150. It
		/// stays 0 until a layout pass runs with items present.
		/// </summary>
		private double _itemScrollAmount;

		/// <summary>
		///     ページボタン押下時のスクロール単位を設定する依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty ScrollUnitProperty = DependencyProperty.Register("ScrollUnit", typeof(VELDEVAN.Portability.Controls.ScrollUnit), typeof(HorizontalScrollViewer), new PropertyMetadata(VELDEVAN.Portability.Controls.ScrollUnit.Page, null));
		/// <summary>
		/// スクロール位置変更時に発生するイベント
		/// </summary>
		public event System.EventHandler ScrollPositionChanged;
		/// <summary>
		/// ページボタン押下時のスクロール単位を取得または設定します
		/// </summary>
		public VELDEVAN.Portability.Controls.ScrollUnit ScrollUnit{
			get{ return (VELDEVAN.Portability.Controls.ScrollUnit)GetValue(ScrollUnitProperty); }
			set{ SetValue(ScrollUnitProperty, value); }
		}

		/// <summary>
		/// 水平方向のスクロールビューを取得または設定する
		/// </summary>
		private System.Windows.Controls.ScrollViewer ScrollViewElement{
			get{ return _scrollViewElement; }
			set{ _scrollViewElement = value; }
		}

		/// <summary>
		/// 左ページボタンを取得または設定する
		/// </summary>
		private System.Windows.Controls.Primitives.ButtonBase LeftPageButtonElement{
			get{ return _leftPageButtonElement; }
			// Moves the Click handler from the old button to the new one and seeds
			// LeftPageButtonState from the new button's current IsEnabled.
			set{
				if(_leftPageButtonElement != null){
					_leftPageButtonElement.Click -= new RoutedEventHandler(LeftPageButtonElement_Click);
				}
				_leftPageButtonElement = value;
				this.LeftPageButtonState = _leftPageButtonElement.IsEnabled;
				if(_leftPageButtonElement != null)
					_leftPageButtonElement.Click += new RoutedEventHandler(LeftPageButtonElement_Click);
			}
		}

		/// <summary>
		/// 右ページボタンを取得または設定する
		/// </summary>
		private System.Windows.Controls.Primitives.ButtonBase RightPageButtonElement{
			get{ return _rightPageButtonElement; }
			// Same as the left button: the Click handler moves to the new button, and its
			// IsEnabled seeds RightPageButtonState.
			set{
				if(_rightPageButtonElement != null){
					_rightPageButtonElement.Click -= new RoutedEventHandler(RightPageButtonElement_Click);
				}
				_rightPageButtonElement = value;
				this.RightPageButtonState = _rightPageButtonElement.IsEnabled;
				if(_rightPageButtonElement != null)
					_rightPageButtonElement.Click += new RoutedEventHandler(RightPageButtonElement_Click);
			}
		}

		/// <summary>
		/// 水平スクロールビューワを初期化する
		/// </summary>
		public HorizontalScrollViewer(){
			// DefaultStyleKey selects the style keyed by this type, whose template supplies the
			// three PART_ elements listed in the attributes.
			this.DefaultStyleKey = typeof(HorizontalScrollViewer);
			// LayoutUpdated is raised after any layout pass on the dispatcher, not only this
			// control's, so the scroll state is recomputed very often.
			this.LayoutUpdated += new System.EventHandler(this.HorizontalScrollViewer_LayoutUpdated);
			this.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(this.HorizontalScrollViewer_PreviewMouseLeftButtonDown);
			this.MouseLeftButtonUp += new MouseButtonEventHandler(this.HorizontalScrollViewer_MouseLeftButtonUp);
			this.MouseMove += new MouseEventHandler(this.HorizontalScrollViewer_MouseMove);
			// マウスの右ボタンが押された時のイベントを登録
			this.MouseRightButtonDown += new MouseButtonEventHandler(this.HorizontalScrollViewer_MouseRightButtonDown);
			this.SizeChanged += new System.Windows.SizeChangedEventHandler(this.HorizontalScrollViewer_SizeChanged);
		}

		/// <summary>
		/// テンプレート適用時に呼び出される
		/// </summary>
		public override void OnApplyTemplate(){
			base.OnApplyTemplate();
			// テンプレートを取得
			ScrollViewElement = this.GetTemplateChild("PART_ScrollView") as System.Windows.Controls.ScrollViewer;
			LeftPageButtonElement = this.GetTemplateChild("PART_LeftButton") as System.Windows.Controls.Primitives.ButtonBase;
			RightPageButtonElement = this.GetTemplateChild("PART_RightButton") as System.Windows.Controls.Primitives.ButtonBase;
		}

		/// <summary>
		/// 現在の水平方向のスクロール位置を取得する
		/// </summary>
		public double HorizontalOffset{
			get{
				if(ScrollViewElement != null)
					return ScrollViewElement.HorizontalOffset;
				return 0d;
			}
		}

		/// <summary>
		/// LayoutUpdatedイベントが発生した際に呼び出されます
		/// </summary>
		private void HorizontalScrollViewer_LayoutUpdated(object sender, System.EventArgs e){
			LayoutUpdatedImpl();
		}

		private void HorizontalScrollViewer_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e){
			// The elements under the press point are checked for the page buttons, and a press on
			// either one returns without starting a drag. Only presses elsewhere set _captureMouse
			// and record the starting point.
			System.Collections.Generic.IEnumerable<UIElement> targets = Helper.VisualTreeHelper.FindElementsInHostCoordinates(e.GetPosition(this), this);
			foreach(UIElement element in targets){
				RepeatButton repeatButton = element as RepeatButton;
				// 左スクロールか、右スクロールなら終了する
				if(repeatButton == this.LeftPageButtonElement || repeatButton == this.RightPageButtonElement){
					return;
				}
			}
			this._captureMouse = true;
			this._ptDragStart = e.GetPosition(this);
		}

		private void HorizontalScrollViewer_MouseLeftButtonUp(object sender, MouseButtonEventArgs e){
			// A position change is reported only if a drag was in progress. In every case the
			// state is recomputed from the scroll pattern and pushed to the buttons.
			bool changedPosition = this._captureMouse;
			this._captureMouse = false;
			this._ptDragStart.X = this._ptDragStart.Y = 0;
			this.SetScrollState();
			this.UpdateVisualState(true);
			if(changedPosition && this.ScrollPositionChanged != null)
				this.ScrollPositionChanged(this, System.EventArgs.Empty);
		}

		private void HorizontalScrollViewer_MouseMove(object sender, MouseEventArgs e){
			if(this._captureMouse){
				var currentPos = e.GetPosition(this);
				// scroll
				var delta = this._ptDragStart.X - currentPos.X;
				ScrollViewElement.ScrollToHorizontalOffset(
					ScrollViewElement.HorizontalOffset + delta);
				this._ptDragStart = currentPos;
			}
		}

		private void HorizontalScrollViewer_MouseRightButtonDown(object sender, MouseButtonEventArgs e){
			// A right button press ends any drag exactly as a left release would, including the
			// ScrollPositionChanged notification.
			this.HorizontalScrollViewer_MouseLeftButtonUp(sender, e);
		}

		/// <summary>
		/// 次へ移動ボタンが押下された際に呼ばれるハンドラ
		/// </summary>
		private void RightPageButtonElement_Click(object sender, RoutedEventArgs e){
			if(ScrollViewElement != null){
				double offset = ScrollViewElement.HorizontalOffset;
				double extentWidth = ScrollViewElement.ExtentWidth;
				double viewWidth = ScrollViewElement.ViewportWidth;
				// The step is the viewport width in Page mode, and otherwise the per-item width
				// from the last layout pass.
				double scrollVal = this.ScrollUnit == VELDEVAN.Portability.Controls.ScrollUnit.Page ? ScrollViewElement.ViewportWidth : this._itemScrollAmount;
				this._scrollState = ScrollStates.Others;
				// If a full step still leaves a whole viewport before the end, the offset advances
				// by that step; otherwise the target becomes extentWidth minus scrollVal and
				// RightEnd is set. For example, with extent 1000, viewport 300, offset 500 and
				// step 300, the sum 1100 is not below 1000, so the offset becomes 500 + (1000 −
				// 800) = 700. In Page mode that value is the rightmost offset.
				if(offset + scrollVal + viewWidth < extentWidth){
					offset = offset + scrollVal;
					LeftPageButtonState = true;
					RightPageButtonState = true;
				} else{
					// 終端から戻ろうとするとき、余計なスクロールバーが出ないように計算
					offset = offset + (extentWidth - (offset + scrollVal));
					_scrollState = ScrollStates.RightEnd;
					LeftPageButtonState = true;
					RightPageButtonState = false;
				}
				ScrollViewElement.ScrollToHorizontalOffset(offset);
				UpdateVisualState(true);
				if(this.ScrollPositionChanged != null)
					this.ScrollPositionChanged(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// 前へ移動ボタンが押下された際に呼ばれるハンドラ
		/// </summary>
		private void LeftPageButtonElement_Click(object sender, RoutedEventArgs e){
			if(ScrollViewElement != null){
				double offset = ScrollViewElement.HorizontalOffset;
				double scrollVal = this.ScrollUnit == VELDEVAN.Portability.Controls.ScrollUnit.Page ? ScrollViewElement.ViewportWidth : this._itemScrollAmount;
				this._scrollState = ScrollStates.Others;
				// The offset moves back a full step while the result stays above 0. A step that
				// would reach or pass 0 lands exactly at 0 and sets LeftEnd; for example, offset
				// 200 with step 300 gives −100, so the offset becomes 0.
				if(0d < offset - scrollVal){
					offset = offset - scrollVal;
					LeftPageButtonState = true;
					RightPageButtonState = true;
				} else{
					offset = 0d;
					_scrollState = ScrollStates.LeftEnd;
					LeftPageButtonState = false;
					RightPageButtonState = true;
				}
				ScrollViewElement.ScrollToHorizontalOffset(offset);
				UpdateVisualState(true);
				if(this.ScrollPositionChanged != null)
					this.ScrollPositionChanged(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// サイズ更新時に呼ばれるハンドラ
		/// </summary>
		private void HorizontalScrollViewer_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e){
			// A size change can reveal or hide overflow, so the state is recomputed from the
			// scroll pattern and applied at once.
			this.SetScrollState();
			UpdateVisualState(true);
		}

		/// <summary>
		/// ビジュアル状態を初期化する
		/// </summary>
		private void InitializeVisualState(){
			if(ScrollViewElement != null){
				// Content wider than the viewport takes the state matching its offset, otherwise
				// nothing scrolls.
				if(this.ScrollViewElement.ViewportWidth < this.ScrollViewElement.ExtentWidth){
					if(this.ScrollViewElement.HorizontalOffset <= 0d){
						this._scrollState = ScrollStates.LeftEnd;
					} else if(this.ScrollViewElement.HorizontalOffset + this.ScrollViewElement.ViewportWidth >= this.ScrollViewElement.ExtentWidth){
						this._scrollState = ScrollStates.RightEnd;
					} else{
						this._scrollState = ScrollStates.Others;
					}
				} else{
					this._scrollState = ScrollStates.NoScroll;
				}
				UpdateVisualState(false);
				if(this.Items.Count != 0){
					this._itemScrollAmount = this.ScrollViewElement.ExtentWidth/ Items.Count;
					double offset = ScrollViewElement.HorizontalOffset;
					double extentWidth = ScrollViewElement.ExtentWidth;
					double viewWidth = ScrollViewElement.ViewportWidth;
					// The button flags come straight from the geometry. The left button is enabled
					// only when the offset is not 0, and the right one only when content extends
					// past the viewport. For example, extent 1000, viewport 300 and offset 0
					// enable only the right button.
					if(offset + viewWidth < extentWidth){
						LeftPageButtonState = true;
						RightPageButtonState = true;
						// スクロール表示状態が初期状態かつスクロールバーの左端にいる場合
						// ※ScrollEvent発行前なので右スクロールは操作可能
						if(offset == 0){
							LeftPageButtonState = false;
						}
					} else{ // 次へ移動ボタンのみ使用不可
						RightPageButtonState = false;
						if(offset == 0){
							LeftPageButtonState = false;
						}
					}
				} else{
					// アイテムが存在しない場合、左右スクロールボタンを無効化する
					LeftPageButtonState = false;
					RightPageButtonState = false;
				}
			}
		}

		/// <summary>
		/// ビジュアル状態を更新する
		/// </summary>
		private void UpdateVisualState(bool useTransition){
			// Does nothing until both page buttons exist. IsEnabled is written only when it
			// differs from its flag.
			if(LeftPageButtonElement != null && RightPageButtonElement != null){
				if(LeftPageButtonElement.IsEnabled != LeftPageButtonState)
					LeftPageButtonElement.IsEnabled = LeftPageButtonState;
				if(RightPageButtonElement.IsEnabled != RightPageButtonState)
					RightPageButtonElement.IsEnabled = RightPageButtonState;
				// The state names have to match the visual states defined in the control template;
				// Others falls through to default.
				switch(_scrollState){
				case ScrollStates.LeftEnd:
					VisualStateManager.GoToState(this, "LeftEnd", useTransition);
					break;
				case ScrollStates.RightEnd:
					VisualStateManager.GoToState(this, "RightEnd", useTransition);
					break;
				case ScrollStates.NoScroll:
					VisualStateManager.GoToState(this, "NoScroll", useTransition);
					break;
				default:
					VisualStateManager.GoToState(this, "Others", useTransition);
					break;
				}
			}
		}

		/// <summary>
		/// スクロール状態を設定する
		/// </summary>
		private void SetScrollState(){
			// Uses the ScrollViewer's UI Automation scroll pattern, whose HorizontalScrollPercent
			// runs from 0 to 100. The state is first reset to NoScroll. When horizontal scrolling
			// is not possible, the button flags are left as they were.
			this._scrollState = ScrollStates.NoScroll;
			if(ScrollViewElement != null){
				AutomationPeer peerMember = UIElementAutomationPeer.CreatePeerForElement(ScrollViewElement);
				if(peerMember != null){
					IScrollProvider scrollProvider = (IScrollProvider)peerMember.GetPattern(PatternInterface.Scroll);
					if(scrollProvider != null){
						if(scrollProvider.HorizontallyScrollable){
							// A percent of 0 sets LeftEnd with only the right button enabled, and
							// 100 sets RightEnd with only the left button enabled. Any value
							// between enables both.
							if(scrollProvider.HorizontalScrollPercent <= 0){
								_scrollState = ScrollStates.LeftEnd;
								LeftPageButtonState = false;
								RightPageButtonState = true;
							} else if(scrollProvider.HorizontalScrollPercent >= 100){
								_scrollState = ScrollStates.RightEnd;
								LeftPageButtonState = true;
								RightPageButtonState = false;
							} else{
								_scrollState = ScrollStates.Others;
								LeftPageButtonState = true;
								RightPageButtonState = true;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// 要素の配置サイズ計算時に呼び出される
		/// </summary>
		protected override System.Windows.Size ArrangeOverride(System.Windows.Size finalSize){
			this.ArrangeOverrideImpl();
			return base.ArrangeOverride(finalSize);
		}

		/// <summary>
		/// LayoutUpdated -Implementation-
		/// </summary>
		private void LayoutUpdatedImpl(){
			// Every layout pass rebuilds the state from the current geometry, replacing whatever
			// the click, drag and size handlers set.
			InitializeVisualState();
		}

		/// <summary>
		/// ArrangeOverride -Implementation-
		/// </summary>
		private void ArrangeOverrideImpl(){
		}
	}
}
