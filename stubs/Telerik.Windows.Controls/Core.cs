// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls and its sub-namespaces), written from the
// calls of this program: each control derives from the WPF control it stands for, with only the
// members that the program names. No registry serves the real library.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.GridView")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Diagrams")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Diagrams.Extensions")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Charting")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Data")]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs() { }

        public RadRoutedEventArgs(RoutedEvent routedEvent) : base(routedEvent) { }

        public RadRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
    }

    public class RadRoutedPropertyChangedEventArgs<T> : RadRoutedEventArgs
    {
        public RadRoutedPropertyChangedEventArgs(T oldValue, T newValue, RoutedEvent routedEvent) : base(routedEvent)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; }

        public T NewValue { get; }
    }
}

namespace Telerik.Windows.Controls
{
    public enum PageFlipMode
    {
        None,
        SingleClick,
        DoubleClick,
    }

    public enum PagePosition
    {
        Left,
        Right,
    }

    public class RadButton : Button
    {
    }

    public class RadComboBox : ComboBox
    {
    }

    public class RadListBox : ListBox
    {
    }

    public class RadProgressBar : ProgressBar
    {
    }

    /// <summary>The panel that lays out a slider's tick labels.</summary>
    public class TickBarPanel : StackPanel
    {
    }

    public class RadDragDeltaEventArgs : RadRoutedEventArgs
    {
        public RadDragDeltaEventArgs(double horizontalChange, double verticalChange)
        {
            HorizontalChange = horizontalChange;
            VerticalChange = verticalChange;
        }

        public double HorizontalChange { get; }

        public double VerticalChange { get; }
    }

    public class RadDragCompletedEventArgs : RadRoutedEventArgs
    {
        public RadDragCompletedEventArgs(double horizontalChange, double verticalChange, bool canceled)
        {
            HorizontalChange = horizontalChange;
            VerticalChange = verticalChange;
            Canceled = canceled;
        }

        public double HorizontalChange { get; }

        public double VerticalChange { get; }

        public bool Canceled { get; }
    }

    /// <summary>A slider that also reports the drags of its thumb.</summary>
    public class RadSlider : Slider
    {
        public static readonly DependencyProperty TickTemplateProperty = DependencyProperty.Register(
            "TickTemplate", typeof(DataTemplate), typeof(RadSlider), new PropertyMetadata(null));

        /// <summary>The template of the tick marks; the stand-in keeps it without drawing ticks.</summary>
        public DataTemplate TickTemplate
        {
            get { return (DataTemplate)GetValue(TickTemplateProperty); }
            set { SetValue(TickTemplateProperty, value); }
        }

        public event EventHandler<RadDragDeltaEventArgs> DragDelta;

        public event EventHandler<RadDragCompletedEventArgs> DragCompleted;

        protected override void OnThumbDragDelta(DragDeltaEventArgs e)
        {
            base.OnThumbDragDelta(e);
            DragDelta?.Invoke(this, new RadDragDeltaEventArgs(e.HorizontalChange, e.VerticalChange));
        }

        protected override void OnThumbDragCompleted(DragCompletedEventArgs e)
        {
            base.OnThumbDragCompleted(e);
            DragCompleted?.Invoke(this, new RadDragCompletedEventArgs(e.HorizontalChange, e.VerticalChange, e.Canceled));
        }
    }

    /// <summary>Shows its content, covered by a busy message while IsBusy is true.</summary>
    public class RadBusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(
            "IsBusy", typeof(bool), typeof(RadBusyIndicator),
            new PropertyMetadata(false, (d, e) => ((RadBusyIndicator)d).OnIsBusyChanged(e)));

        public static readonly DependencyProperty BusyContentProperty = DependencyProperty.Register(
            "BusyContent", typeof(object), typeof(RadBusyIndicator));

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public object BusyContent
        {
            get { return GetValue(BusyContentProperty); }
            set { SetValue(BusyContentProperty, value); }
        }

        /// <summary>
        /// Empty here, and nothing else in this stub reads IsBusy or BusyContent, so it never
        /// covers its content; Telerik's RadBusyIndicator shows BusyContent over the content while
        /// IsBusy is true.
        /// </summary>
        protected virtual void OnIsBusyChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        public static readonly DependencyProperty DisplayAfterProperty = DependencyProperty.Register(
            "DisplayAfter", typeof(TimeSpan), typeof(RadBusyIndicator), new PropertyMetadata(TimeSpan.FromMilliseconds(100)));

        /// <summary>How long IsBusy must hold before the busy message shows; the stand-in keeps it only.</summary>
        public TimeSpan DisplayAfter
        {
            get { return (TimeSpan)GetValue(DisplayAfterProperty); }
            set { SetValue(DisplayAfterProperty, value); }
        }
    }

    /// <summary>
    /// Lays its items out left to right in rows of ItemWidth by ItemHeight cells, and scrolls them
    /// for its ScrollViewer.
    /// </summary>
    public class VirtualizingWrapPanel : VirtualizingPanel, IScrollInfo
    {
        public static readonly DependencyProperty ItemWidthProperty = DependencyProperty.Register(
            "ItemWidth", typeof(double), typeof(VirtualizingWrapPanel), new FrameworkPropertyMetadata(100.0, FrameworkPropertyMetadataOptions.AffectsMeasure));

        public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register(
            "ItemHeight", typeof(double), typeof(VirtualizingWrapPanel), new FrameworkPropertyMetadata(100.0, FrameworkPropertyMetadataOptions.AffectsMeasure));

        Size extent;
        Size viewport;
        Point offset;

        public double ItemWidth
        {
            get { return (double)GetValue(ItemWidthProperty); }
            set { SetValue(ItemWidthProperty, value); }
        }

        public double ItemHeight
        {
            get { return (double)GetValue(ItemHeightProperty); }
            set { SetValue(ItemHeightProperty, value); }
        }

        int Columns(double width)
        {
            return Math.Max(1, double.IsInfinity(width) ? int.MaxValue : (int)(width / ItemWidth));
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            var children = InternalChildren;
            int count = ItemsControl.GetItemsOwner(this)?.Items.Count ?? 0;
            IItemContainerGenerator generator = ItemContainerGenerator;
            // Containers are made for every item and none is removed as it scrolls out of view, so
            // this panel does not virtualize; Telerik's VirtualizingWrapPanel creates containers
            // only for the items in and near the viewport.
            if (generator != null && children.Count < count)
            {
                using (generator.StartAt(generator.GeneratorPositionFromIndex(children.Count), GeneratorDirection.Forward, true))
                {
                    for (int i = children.Count; i < count; i++)
                    {
                        bool isNew;
                        var child = (UIElement)generator.GenerateNext(out isNew);
                        if (isNew)
                        {
                            AddInternalChild(child);
                            generator.PrepareItemContainer(child);
                        }
                    }
                }
            }
            foreach (UIElement child in children)
                child.Measure(new Size(ItemWidth, ItemHeight));
            int columns = Math.Min(Columns(availableSize.Width), Math.Max(1, children.Count));
            extent = new Size(columns * ItemWidth, Math.Ceiling(children.Count / (double)columns) * ItemHeight);
            viewport = new Size(double.IsInfinity(availableSize.Width) ? extent.Width : availableSize.Width,
                double.IsInfinity(availableSize.Height) ? extent.Height : availableSize.Height);
            ScrollOwner?.InvalidateScrollInfo();
            return viewport;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            int columns = Columns(finalSize.Width);
            for (int i = 0; i < InternalChildren.Count; i++)
            {
                InternalChildren[i].Arrange(new Rect(new Point((i % columns) * ItemWidth - offset.X, (i / columns) * ItemHeight - offset.Y),
                    new Size(ItemWidth, ItemHeight)));
            }
            return finalSize;
        }

        protected override void OnItemsChanged(object sender, ItemsChangedEventArgs args)
        {
            base.OnItemsChanged(sender, args);
            if (args.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
                RemoveInternalChildRange(0, InternalChildren.Count);
            else if (args.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove || args.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace)
                RemoveInternalChildRange(args.Position.Index, args.ItemUICount);
            InvalidateMeasure();
        }

        /// <summary>Scrolls the row of the item into view.</summary>
        protected override void BringIndexIntoView(int index)
        {
            double top = (index / Columns(viewport.Width)) * ItemHeight;
            if (top < offset.Y)
                SetVerticalOffset(top);
            else if (top + ItemHeight > offset.Y + viewport.Height)
                SetVerticalOffset(top + ItemHeight - viewport.Height);
        }

        public bool CanHorizontallyScroll { get; set; }

        public bool CanVerticallyScroll { get; set; }

        public double ExtentWidth { get { return extent.Width; } }

        public double ExtentHeight { get { return extent.Height; } }

        public double ViewportWidth { get { return viewport.Width; } }

        public double ViewportHeight { get { return viewport.Height; } }

        public double HorizontalOffset { get { return offset.X; } }

        public double VerticalOffset { get { return offset.Y; } }

        public ScrollViewer ScrollOwner { get; set; }

        public void SetHorizontalOffset(double value)
        {
            offset.X = Math.Max(0, Math.Min(value, extent.Width - viewport.Width));
            ScrollOwner?.InvalidateScrollInfo();
            InvalidateArrange();
        }

        public void SetVerticalOffset(double value)
        {
            offset.Y = Math.Max(0, Math.Min(value, extent.Height - viewport.Height));
            ScrollOwner?.InvalidateScrollInfo();
            InvalidateArrange();
        }

        public void LineUp() { SetVerticalOffset(offset.Y - 16); }

        public void LineDown() { SetVerticalOffset(offset.Y + 16); }

        public void LineLeft() { SetHorizontalOffset(offset.X - 16); }

        public void LineRight() { SetHorizontalOffset(offset.X + 16); }

        public void PageUp() { SetVerticalOffset(offset.Y - viewport.Height); }

        public void PageDown() { SetVerticalOffset(offset.Y + viewport.Height); }

        public void PageLeft() { SetHorizontalOffset(offset.X - viewport.Width); }

        public void PageRight() { SetHorizontalOffset(offset.X + viewport.Width); }

        public void MouseWheelUp() { SetVerticalOffset(offset.Y - 48); }

        public void MouseWheelDown() { SetVerticalOffset(offset.Y + 48); }

        public void MouseWheelLeft() { SetHorizontalOffset(offset.X - 48); }

        public void MouseWheelRight() { SetHorizontalOffset(offset.X + 48); }

        public Rect MakeVisible(Visual visual, Rect rectangle)
        {
            int index = InternalChildren.IndexOf(visual as UIElement);
            if (index >= 0)
                BringIndexIntoView(index);
            return rectangle;
        }
    }

    public class RadMenu : Menu
    {
    }

    public class RadMenuItem : MenuItem
    {
    }

    public class RadPanelBar : TreeView
    {
    }

    public class RadPanelBarItem : TreeViewItem
    {
    }

    public static class FocusManagerHelper
    {
        /// <summary>The element that has the focus in the focus scope of element.</summary>
        public static object GetFocusedElement(DependencyObject element)
        {
            return System.Windows.Input.FocusManager.GetFocusedElement(System.Windows.Input.FocusManager.GetFocusScope(element));
        }
    }

    public class RadContextMenu : ContextMenu
    {
        /// <summary>Raised as the menu opens.</summary>
        public event EventHandler<RadRoutedEventArgs> Opening;

        protected override void OnOpened(RoutedEventArgs e)
        {
            // Raised after WPF has opened the menu, and nothing a handler does stops it; Telerik
            // raises Opening before the menu opens and lets a handler cancel the opening by
            // setting Handled.
            Opening?.Invoke(this, new RadRoutedEventArgs(e.RoutedEvent, this));
            base.OnOpened(e);
        }

        /// <summary>
        /// Attached: the menu that opens on a right click of the element; it is handed to the
        /// element's own ContextMenu.
        /// </summary>
        public static readonly DependencyProperty ContextMenuProperty = DependencyProperty.RegisterAttached(
            "ContextMenu", typeof(RadContextMenu), typeof(RadContextMenu),
            new PropertyMetadata(null, (d, e) =>
            {
                if (d is FrameworkElement element)
                    element.ContextMenu = (ContextMenu)e.NewValue;
            }));

        public static RadContextMenu GetContextMenu(DependencyObject element)
        {
            return (RadContextMenu)element.GetValue(ContextMenuProperty);
        }

        public static void SetContextMenu(DependencyObject element, RadContextMenu value)
        {
            element.SetValue(ContextMenuProperty, value);
        }
    }

    /// <summary>
    /// A WPF Window here; Telerik's RadWindow is not a Window but a HeaderedContentControl shown in
    /// a host window of its own.
    /// </summary>
    public class RadWindow : System.Windows.Window
    {
    }

    /// <summary>Which pages of a RadBook turn as hard (stiff) pages.</summary>
    public enum HardPages
    {
        None,
        First,
        Last,
        FirstAndLast,
        All,
    }

    public class PageFlipEventArgs : RadRoutedEventArgs
    {
        public PageFlipEventArgs() { }

        public PageFlipEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
    }

    /// <summary>
    /// A book over its items: two facing pages, item RightPageIndex on the right and the one
    /// before it on the left. The stand-in turns pages by RightPageIndex only, without the flip
    /// animation: each change raises PageFlipStarted, then PageChanged.
    /// </summary>
    public class RadBook : ItemsControl
    {
        public static readonly DependencyProperty RightPageIndexProperty = DependencyProperty.Register(
            "RightPageIndex", typeof(int), typeof(RadBook),
            new PropertyMetadata(0, (d, e) => ((RadBook)d).OnRightPageIndexChanged((int)e.OldValue, (int)e.NewValue)));

        public static readonly DependencyProperty FirstPagePositionProperty = DependencyProperty.Register(
            "FirstPagePosition", typeof(PagePosition), typeof(RadBook), new PropertyMetadata(PagePosition.Left));

        public static readonly DependencyProperty HardPagesProperty = DependencyProperty.Register(
            "HardPages", typeof(HardPages), typeof(RadBook), new PropertyMetadata(HardPages.None));

        /// <summary>
        /// Only kept: no click turns a page in this stub, while Telerik's RadBook flips a page on
        /// the single or double click this mode names; pages turn here only when RightPageIndex is
        /// set.
        /// </summary>
        public static readonly DependencyProperty PageFlipModeProperty = DependencyProperty.Register(
            "PageFlipMode", typeof(PageFlipMode), typeof(RadBook), new PropertyMetadata(PageFlipMode.DoubleClick));

        /// <summary>
        /// Neither page template is read by this stub, which shows its items as a plain
        /// ItemsControl does, one after another, not as the two facing pages of Telerik's RadBook.
        /// </summary>
        public static readonly DependencyProperty LeftPageTemplateProperty = DependencyProperty.Register(
            "LeftPageTemplate", typeof(DataTemplate), typeof(RadBook));

        public static readonly DependencyProperty RightPageTemplateProperty = DependencyProperty.Register(
            "RightPageTemplate", typeof(DataTemplate), typeof(RadBook));

        public int RightPageIndex
        {
            get { return (int)GetValue(RightPageIndexProperty); }
            set { SetValue(RightPageIndexProperty, value); }
        }

        public PagePosition FirstPagePosition
        {
            get { return (PagePosition)GetValue(FirstPagePositionProperty); }
            set { SetValue(FirstPagePositionProperty, value); }
        }

        public HardPages HardPages
        {
            get { return (HardPages)GetValue(HardPagesProperty); }
            set { SetValue(HardPagesProperty, value); }
        }

        public PageFlipMode PageFlipMode
        {
            get { return (PageFlipMode)GetValue(PageFlipModeProperty); }
            set { SetValue(PageFlipModeProperty, value); }
        }

        public DataTemplate LeftPageTemplate
        {
            get { return (DataTemplate)GetValue(LeftPageTemplateProperty); }
            set { SetValue(LeftPageTemplateProperty, value); }
        }

        public DataTemplate RightPageTemplate
        {
            get { return (DataTemplate)GetValue(RightPageTemplateProperty); }
            set { SetValue(RightPageTemplateProperty, value); }
        }

        public event EventHandler<PageFlipEventArgs> PageFlipStarted;

        public event EventHandler<RadRoutedEventArgs> PageChanged;

        private bool _changing;

        private void OnRightPageIndexChanged(int oldValue, int newValue)
        {
            if (_changing)
                return;
            _changing = true;
            try
            {
                // The flip starts from the old page, so handlers still read the old index.
                SetCurrentValue(RightPageIndexProperty, oldValue);
                PageFlipStarted?.Invoke(this, new PageFlipEventArgs(null, this));
                SetCurrentValue(RightPageIndexProperty, newValue);
            }
            finally
            {
                _changing = false;
            }
            PageChanged?.Invoke(this, new RadRoutedEventArgs(null, this));
        }
    }
}
