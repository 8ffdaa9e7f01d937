/*
 * Lets the user reorder a list box by dragging an item with the mouse. A press on an item records
 * the start point, and the first move builds a translucent copy of the item inside the Boundary
 * grid. Later moves draw a black insert line before or after the hovered item and scroll the list
 * near its edges. A release on the list raises OnItemDropped with source and target indexes and
 * leaves the actual move to the subscriber. Under touch pointing no handlers are attached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Interactivity;

using VELDEVAN.Framework;
using VELDEVAN.Portability.Helper;
using VisualTreeHelper = VELDEVAN.Portability.Helper.VisualTreeHelper;

namespace VELDEVAN.JobProperty.Views
{
	#region 
	/// <summary>
	/// From is the list's selected index and To the adjusted target, so that removing at From and
	/// then inserting at To puts the item where the insert line showed.
	/// </summary>
	public class ItemDroppedEventArgs : EventArgs
	{
		public int From { get; set; }
		public int To { get; set; }
	}
	public class BehaviorPropertyListBoxDragDrop : Behavior<ListBox>
	{
		/// <summary>
		/// Hosts the drag copy and the insert line, and is the coordinate space for all scroll and
		/// drop position math, so it must be set before the list resizes or is dragged.
		/// </summary>
		public Grid Boundary { private get; set; }

		/// <summary>The type the list's items are named as; the items are moved by index whatever it is.</summary>
		public Type ItemsType { get; set; }

		/// <summary>
		/// Raised only for a finished drop that changes position; the behavior itself never
		/// reorders the items.
		/// </summary>
		public event ItemDroppedEventHandler OnItemDropped;
		public delegate void ItemDroppedEventHandler(object sender, ItemDroppedEventArgs e);

		/// <summary>
		/// Container hit at the last left press; while null, no drag can start or drop.
		/// </summary>
		private ListBoxItem SelectedItem { get; set; }
		private Grid DragImage { get; set; }
		/// <summary>
		/// Inner grid of the drag copy; it starts collapsed and is shown once the cursor has moved
		/// far enough from the press point.
		/// </summary>
		private Grid itemGrid;

		private bool MouseLeftButtonPressed { get; set; }
		private bool MouseMoving { get; set; }
		private Point DragStartPoint { get; set; }
		private Polygon InsertLinePolygon { get; set; }
		/// <summary>
		/// True when the cursor is over the upper half of the hovered item, meaning the drop goes
		/// before it; set on each move and read at release.
		/// </summary>
		private bool DropPrevious { get; set; }
		
		// 假如Limit list拉到指定地方時，list方便使用者拉動list
		private Point listBoxTopPoint = new Point(0,0);
		/// <summary>
		/// Top and bottom edges of the list in Boundary coordinates, refreshed on resize; within
		/// half a drag-copy height of either edge, dragging scrolls the list.
		/// </summary>
		private Point listBoxBottomPoint = new Point(0,0);

		protected override void OnAttached()
		{
			base.OnAttached();

			// With a touch pointing device nothing is attached, so dragging is disabled.
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
				return;

			AssociatedObject.Loaded += (s,e)=>
			{
				// Passing true for handledEventsToo lets the behavior see presses and releases
				// even after the list or its items have handled them.
				AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown), true);
				AssociatedObject.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp), true);
			};
			// 假如Limit list拉到指定地方時，list方便使用者拉動list
			AssociatedObject.SizeChanged += AssociatedObject_SizeChanged;
		}

		protected override void OnDetaching()
		{
			base.OnDetaching();

			// Mirrors OnAttached, which attached nothing under touch.
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
				return;

			AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown));
			AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp));
			AssociatedObject.SizeChanged -= AssociatedObject_SizeChanged;
		}
		// 假如Limit list拉到指定地方時，list方便使用者拉動list
		private void AssociatedObject_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// For a list 200 high placed 50 below the top of Boundary, the top edge becomes y=50
			// and the bottom edge y=250.
			var listBoxPosition = AssociatedObject.TransformToVisual(Boundary);
			listBoxTopPoint = listBoxPosition.Transform(new Point(0, 0));
            listBoxBottomPoint = listBoxPosition.Transform(new Point(0, AssociatedObject.ActualHeight));
		}

		private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			//捲動捲軸的不作動
			if (VisualTreeHelper.HitTest<System.Windows.Controls.Primitives.ScrollBar>(e, AssociatedObject) != null)
			{
				return;
			}

			SelectedItem = VisualTreeHelper.HitTest<ListBoxItem>(e, AssociatedObject);

			// A press off any item or a double click cancels any drag in progress; handlers on the
			// old copy are removed first, because RemoveDragImageAndInsertLine clears DragImage.
			if (SelectedItem == null || e.ClickCount > 1)
			{
				RemoveDragImageHandler();
				AssociatedObject.MouseMove -= new MouseEventHandler(AssociatedObject_MouseMove);
				RemoveDragImageAndInsertLine();

				if (SelectedItem == null)
				{
					ReleaseDrag();
					return;
				}

				// A double click keeps SelectedItem but resets the drag flags, so no drag starts
				// until a new single press.
				if (e.ClickCount > 1)
				{
					MouseLeftButtonPressed = false;
					MouseMoving = false;
					DragImage = null;
					return;
				}
			}

			if (SelectedItem != null)
			{
				// Marking the press handled stops later handlers on the route that do not ask for
				// handled events. The one-shot PreviewMouseUp handler resets the drag state on the
				// next release and then unsubscribes itself.
				e.Handled = true;

				MouseButtonEventHandler preiewMouseUpHandler = null;
				preiewMouseUpHandler = (s, _e) =>
				{
					ReleaseDrag();
					AssociatedObject.PreviewMouseUp -= preiewMouseUpHandler;
				};
				AssociatedObject.PreviewMouseUp += preiewMouseUpHandler;
			}

			// The start point is in list coordinates, the same space that CanMove and
			// DragImage_MouseMove compare against.
			DragStartPoint = e.GetPosition(AssociatedObject);
			MouseLeftButtonPressed = true;
			AssociatedObject.MouseMove += new MouseEventHandler(AssociatedObject_MouseMove);
		}

		private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
		{
			if (!CanMove(e))
				return;

			if (VisualTreeHelper.HitTest<ListBox>(e, AssociatedObject) == null)
				return;

			// The copy is created once per drag and placed at the cursor through its translate
			// transform.
			if (DragImage == null)
			{
				var point = e.GetPosition(AssociatedObject);

				DragImage = CreateDragImage();
				DragImage.Margin = new Thickness(0, 0, 0, 0);
				DragImage.RenderTransform = new TranslateTransform();
				((TranslateTransform)DragImage.RenderTransform).Y = point.Y;
				((TranslateTransform)DragImage.RenderTransform).X = point.X;
				Boundary.Children.Add(DragImage);
			}

			MouseMoving = true;

			// Capturing the mouse on the copy routes later moves and the release to its handlers;
			// CanMove fails once MouseMoving is set, so these handlers are added once per drag.
			DragImage.CaptureMouse();
			DragImage.MouseMove += new MouseEventHandler(DragImage_MouseMove);
			DragImage.MouseLeftButtonUp += new MouseButtonEventHandler(DragImage_MouseLeftButtonUp);
		}

		private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			MouseLeftButtonPressed = false;
			MouseMoving = false;

			AssociatedObject.MouseMove -= new MouseEventHandler(AssociatedObject_MouseMove);
		}

		private void DragImage_MouseMove(object sender, MouseEventArgs e)
		{
			var point = e.GetPosition(AssociatedObject);
			// The copy stays hidden until the squared distance from the press point reaches 100;
			// for example, a move of 6 right and 8 down gives 36 + 64 = 100 and reveals it.
			if (null != DragImage && itemGrid.Visibility != Visibility.Visible)
			{
				var distX = point.X - DragStartPoint.X;
				var distY = point.Y - DragStartPoint.Y;

				if ((distX * distX + distY * distY) >= 100)
				{
					itemGrid.Visibility = Visibility.Visible;
				}
			}

			((Grid)sender).SetValue(Canvas.LeftProperty, point.X);
			((Grid)sender).SetValue(Canvas.TopProperty, point.Y);

			//RenderTransform隨著滑鼠位置
			if (null != DragImage && DragImage.RenderTransform is TranslateTransform)
			{
				((TranslateTransform)DragImage.RenderTransform).Y = point.Y;
				((TranslateTransform)DragImage.RenderTransform).X = point.X;
			}

			//滑動時移除插入指標
			if (Boundary.Children.Contains(InsertLinePolygon))
			{
				// The insert line is rebuilt on every move, so the previous one is removed first
				// and the field is cleared.
				Boundary.Children.Remove(InsertLinePolygon);
				InsertLinePolygon = null;
			}
			//方便接下來的判斷
			if (VisualTreeHelper.HitTest<ListBox>(e, AssociatedObject) == null)
				return;

			var isortItem = VisualTreeHelper.HitTest<ListBoxItem>(e, AssociatedObject);

			// 假如Limit list拉到指定地方時，list方便使用者拉動list
			if (isortItem != null)
			{
				bool isScroll = false;
				System.Windows.Automation.ScrollAmount scrollType = System.Windows.Automation.ScrollAmount.NoAmount;

				// Near the top edge the list scrolls one small step up, and near the bottom one
				// step down. The bottom test runs second, so it wins when the list is shorter than
				// the copy.
				if (e.GetPosition(Boundary).Y < (listBoxTopPoint.Y + (DragImage.ActualHeight / 2)))
                {
					isScroll = true;
					scrollType = System.Windows.Automation.ScrollAmount.SmallDecrement;
				}

				if (e.GetPosition(Boundary).Y > (listBoxBottomPoint.Y - (DragImage.ActualHeight / 2)))
                {
					isScroll = true;
					scrollType = System.Windows.Automation.ScrollAmount.SmallIncrement;				
				}

				if (isScroll == true)
				{
					// Scrolling goes through the list's automation scroll pattern; nothing scrolls
					// when that pattern is missing or the list cannot scroll vertically.
					var scrollProvider = System.Windows.Automation.Peers.UIElementAutomationPeer.CreatePeerForElement(AssociatedObject)
						.GetPattern(System.Windows.Automation.Peers.PatternInterface.Scroll) as System.Windows.Automation.Provider.IScrollProvider;

					if (scrollProvider != null && scrollProvider.VerticallyScrollable)
					{
						scrollProvider.Scroll(System.Windows.Automation.ScrollAmount.NoAmount, scrollType);
					}
				}
					
			}
			

			if (isortItem != null)
			{
				var SortItemPosition = isortItem.TransformToVisual(Boundary).Transform(new Point(0, 0));
				var renderPosition = new Point();

				// With a hovered item at y=100 and 20 high, y=105 puts the line on its top edge
				// and drops before it, while y=115 puts the line at y=120 and drops after it.
				if (e.GetPosition(Boundary).Y <= SortItemPosition.Y + (isortItem.ActualHeight / 2))
				{
					DropPrevious = true;
					renderPosition = new Point(0, SortItemPosition.Y);
				}
				else
				{
					DropPrevious = false;
					renderPosition = new Point(0, SortItemPosition.Y + isortItem.ActualHeight);
				}

				InsertLinePolygon = CreateLineOfInsertPosition(renderPosition, this.AssociatedObject.ActualWidth);
				Boundary.Children.Add(InsertLinePolygon);

				var InsertPolygonPosition = InsertLinePolygon.TransformToVisual(Boundary).Transform(new Point(0, 0));
				InsertLinePolygon.Margin = new Thickness(InsertPolygonPosition.X, InsertPolygonPosition.Y, 0, 0);
			}
		}

		private void DragImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			RemoveDragImageHandler();
			AssociatedObject.MouseMove -= new MouseEventHandler(AssociatedObject_MouseMove);

			// No insert line on screen means the last move was not over an item, so the drag ends
			// without raising OnItemDropped.
			var removeSuccess = RemoveDragImageAndInsertLine();

			if (!removeSuccess)
			{
				MouseLeftButtonPressed = false;
				MouseMoving = false;
				DragImage = null;
				return;
			}

			if (!CanDrop(e))
			{
				MouseLeftButtonPressed = false;
				MouseMoving = false;
				DragImage = null;
				return;
			}

			ReleaseDrag();

			var isortItem = VisualTreeHelper.HitTest<ListBoxItem>(e, AssociatedObject);
			// A release over the list but not on an item targets the last index.
			var dropIndex = AssociatedObject.Items.Count - 1;

			if (isortItem != null)
				dropIndex = AssociatedObject.ItemContainerGenerator.IndexFromContainer(isortItem);

			if (dropIndex == AssociatedObject.SelectedIndex)
				return;

			// Moving index 0 before item 2 gives To 1, and moving index 3 after item 1 gives To 2,
			// matching remove-then-insert.
			if (DropPrevious && AssociatedObject.SelectedIndex < dropIndex)
				dropIndex--;

			if (!DropPrevious && AssociatedObject.SelectedIndex > dropIndex)
				dropIndex++;

			// The shift can bring the target back to the source, as when index 1 is dropped before
			// item 2, so no event is raised.
			if (dropIndex == AssociatedObject.SelectedIndex)
				return;

			// From is read from the list's SelectedIndex, and the selection is cleared only when a
			// subscriber exists.
			if (OnItemDropped != null)
			{
				OnItemDropped(this, new ItemDroppedEventArgs() { From = AssociatedObject.SelectedIndex, To = dropIndex });
				AssociatedObject.SelectedIndex = -1;
			}
		}

		private bool CanMove(MouseEventArgs e)
		{
			// A drag starts only after a press on an item and only once per drag. A cursor still
			// exactly at the start point counts as no movement.
			var isWork = MouseLeftButtonPressed && !MouseMoving && SelectedItem != null;
			var delta = true;

			if (!MouseMoving)
			{
				if (DragStartPoint.X == e.GetPosition(AssociatedObject).X)
					if (DragStartPoint.Y == e.GetPosition(AssociatedObject).Y)
						delta = false;
			}

			return isWork && delta;
		}

		/// <summary>
		/// A drop needs a pressed item and a release over the list itself; otherwise the drag is
		/// abandoned.
		/// </summary>
		private bool CanDrop(MouseButtonEventArgs e)
		{
			if (SelectedItem == null)
				return false;

			if (VisualTreeHelper.HitTest<ListBox>(e, AssociatedObject) == null)
				return false;

			return true;
		}

		private void ReleaseDrag()
		{
			MouseLeftButtonPressed = false;
			MouseMoving = false;
			DragImage = null;
		}

		/// <summary>
		/// Returns false when no insert line was showing, even though the drag copy is still
		/// removed; the drop handler abandons the drop on false.
		/// </summary>
		private bool RemoveDragImageAndInsertLine()
		{
			var isRemoveSuccess = true;

			if (DragImage != null)
			{
				Boundary.Children.Remove(DragImage);
				DragImage = null;
			}

			if (Boundary.Children.Contains(InsertLinePolygon))
			{
				Boundary.Children.Remove(InsertLinePolygon);
				InsertLinePolygon = null;
			}
			else
			{
				isRemoveSuccess = false;
			}

			return isRemoveSuccess;
		}

		/// <summary>
		/// Needs DragImage still set, so it must run before RemoveDragImageAndInsertLine or
		/// ReleaseDrag clears it.
		/// </summary>
		private void RemoveDragImageHandler()
		{
			if (DragImage != null)
			{
				DragImage.MouseLeftButtonUp -= DragImage_MouseLeftButtonUp;
				DragImage.ReleaseMouseCapture();
				DragImage.MouseMove -= DragImage_MouseMove;
			}
		}

		private Grid CreateDragImage()
		{
			//產生一個內有TextBlock的Panel
			var content = new StackPanel() { HorizontalAlignment = System.Windows.HorizontalAlignment.Left };

			// Sized to the pressed item, 70% opaque and framed by a black border below; it stays
			// collapsed until the move threshold in DragImage_MouseMove is reached.
			itemGrid = new Grid()
			{
				HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
				VerticalAlignment = System.Windows.VerticalAlignment.Center,
				Height = SelectedItem.ActualHeight,
				Width = SelectedItem.ActualWidth,
				Opacity = 0.7,
				Background = new SolidColorBrush(Color.FromArgb(255, 186, 221, 233)),
				Margin = new Thickness(1),
				Visibility = Visibility.Collapsed
			};

			// The title is shown only when the item's content is a PropertyListItem; any other
			// content gives an empty copy.
			var selectedModel = SelectedItem.Content as VELDEVAN.JobProperty.MySettings.Models.PropertyListItem;
	
			var strditemText = string.Empty;

			if(selectedModel != null)
			{
				strditemText = selectedModel.Title;
			}

			itemGrid.Children.Add(
				new TextBlock()
				{
					Text = strditemText,
					Width = SelectedItem.ActualWidth,
					VerticalAlignment = System.Windows.VerticalAlignment.Center,
					TextAlignment = TextAlignment.Center
				});

			var border = new Border()
			{
				Margin = new Thickness(0, 0, 0, 0),
				BorderBrush = new SolidColorBrush(Colors.Black),
				BorderThickness = new Thickness(1),
				Child = itemGrid
			};

			content.Children.Add(border);

			//外層Panel
			return new Grid()
			{
				HorizontalAlignment = HorizontalAlignment.Left,
				Width = SelectedItem.ActualWidth,
				Children =
				{
					content
				}
			};
		}

		private Polygon CreateLineOfInsertPosition(Point renderPoint, double width)
		{
			// The eight points trace a 1-unit bar between y+2 and y+3 that spans the given width,
			// widening at both ends to marks 5 units tall at x and x+width.
			var insertLine = new Polygon()
			{
				Points =
				{
					renderPoint,
					new Point(renderPoint.X +2, renderPoint.Y +2),
					new Point(renderPoint.X +width -2, renderPoint.Y +2),
					new Point(renderPoint.X +width, renderPoint.Y ),
					new Point(renderPoint.X +width, renderPoint.Y +5),
					new Point(renderPoint.X +width -2, renderPoint.Y +3),
					new Point(renderPoint.X +2, renderPoint.Y +3),
					new Point(renderPoint.X, renderPoint.Y +5)
				},
				Stroke = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0)),
				Fill = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0))
			};
			return insertLine;
		}

		#endregion
	}
}
