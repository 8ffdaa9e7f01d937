// Stand-in for the diagram of Telerik UI for WPF (RadDiagram, its shapes, tools, ruler and navigation
// pane), written from the calls of this program: the diagram is a list box whose shapes stand on a
// canvas at their X and Y; it zooms by scaling the canvas, and hands the mouse to its tools.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A shape of the diagram. Its place is X and Y on the diagram's canvas; Geometry is the outline
    /// that the shape's template may draw.
    /// </summary>
    public class RadDiagramShape : ListBoxItem, IShape
    {
        public static readonly DependencyProperty XProperty = DependencyProperty.Register(
            "X", typeof(double), typeof(RadDiagramShape), new PropertyMetadata(0.0, (d, e) => Canvas.SetLeft((UIElement)d, (double)e.NewValue)));

        public static readonly DependencyProperty YProperty = DependencyProperty.Register(
            "Y", typeof(double), typeof(RadDiagramShape), new PropertyMetadata(0.0, (d, e) => Canvas.SetTop((UIElement)d, (double)e.NewValue)));

        public static readonly DependencyProperty GeometryProperty = DependencyProperty.Register(
            "Geometry", typeof(Geometry), typeof(RadDiagramShape));

        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register(
            "StrokeThickness", typeof(double), typeof(RadDiagramShape), new PropertyMetadata(1.0));

        public static readonly DependencyProperty ZIndexProperty = DependencyProperty.Register(
            "ZIndex", typeof(int), typeof(RadDiagramShape), new PropertyMetadata(0, (d, e) => Panel.SetZIndex((UIElement)d, (int)e.NewValue)));

        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            "IsEditable", typeof(bool), typeof(RadDiagramShape), new PropertyMetadata(true));

        public double X
        {
            get { return (double)GetValue(XProperty); }
            set { SetValue(XProperty, value); }
        }

        public double Y
        {
            get { return (double)GetValue(YProperty); }
            set { SetValue(YProperty, value); }
        }

        public Point Position
        {
            get { return new Point(X, Y); }
            set
            {
                X = value.X;
                Y = value.Y;
            }
        }

        public Geometry Geometry
        {
            get { return (Geometry)GetValue(GeometryProperty); }
            set { SetValue(GeometryProperty, value); }
        }

        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }

        public int ZIndex
        {
            get { return (int)GetValue(ZIndexProperty); }
            set { SetValue(ZIndexProperty, value); }
        }

        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        public Rect Bounds
        {
            get { return new Rect(X, Y, double.IsNaN(Width) ? ActualWidth : Width, double.IsNaN(Height) ? ActualHeight : Height); }
        }
    }

    public class RadDiagram : ListBox, IGraph
    {
        public static readonly DependencyProperty ZoomProperty = DependencyProperty.Register(
            "Zoom", typeof(double), typeof(RadDiagram), new PropertyMetadata(1.0, OnZoomChanged, CoerceZoom));

        public static readonly DependencyProperty IsZoomEnabledProperty = DependencyProperty.Register(
            "IsZoomEnabled", typeof(bool), typeof(RadDiagram), new PropertyMetadata(true));

        public static readonly RoutedEvent ZoomChangedEvent = EventManager.RegisterRoutedEvent(
            "ZoomChanged", RoutingStrategy.Bubble, typeof(EventHandler<RadRoutedPropertyChangedEventArgs<double>>), typeof(RadDiagram));

        ScrollViewer scrollViewer;

        public RadDiagram()
        {
            SelectionMode = SelectionMode.Extended;
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(Canvas)));
            ServiceLocator = new DiagramServices();
            ServiceLocator.Register<IToolService>(new ToolService(this));
            ((INotifyCollectionChanged)Items).CollectionChanged += (s, e) =>
                ItemsChanged?.Invoke(this, new DiagramItemsChangedEventArgs(e.Action, e.NewItems, e.OldItems));
            PreviewMouseLeftButtonDown += (s, e) => e.Handled |= Tools.Dispatch(t => t.MouseDown(Pointer(e)));
            PreviewMouseMove += (s, e) => e.Handled |= Tools.Dispatch(t => t.MouseMove(Pointer(e)));
            PreviewMouseLeftButtonUp += (s, e) => e.Handled |= Tools.Dispatch(t => t.MouseUp(Pointer(e)));
            MouseDoubleClick += (s, e) => e.Handled |= Tools.Dispatch(t => t.MouseDoubleClick(Pointer(e)));
            PreviewMouseWheel += (s, e) =>
            {
                if (IsZoomEnabled && Keyboard.Modifiers == ModifierKeys.Control)
                {
                    Zoom *= e.Delta > 0 ? 1.1 : 1 / 1.1;
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// The selected shapes, as the diagram hands them out: a sequence, not the list box's list.
        /// </summary>
        public new IEnumerable<object> SelectedItems
        {
            get { return base.SelectedItems.Cast<object>(); }
        }

        public double Zoom
        {
            get { return (double)GetValue(ZoomProperty); }
            set { SetValue(ZoomProperty, value); }
        }

        public bool IsZoomEnabled
        {
            get { return (bool)GetValue(IsZoomEnabledProperty); }
            set { SetValue(IsZoomEnabledProperty, value); }
        }

        public DiagramServices ServiceLocator { get; }

        ToolService Tools
        {
            get { return (ToolService)ServiceLocator.GetService<IToolService>(); }
        }

        /// <summary>The part of the diagram that is in view, in diagram units.</summary>
        public Rect Viewport
        {
            get
            {
                if (scrollViewer == null)
                    return new Rect(0, 0, ActualWidth / Zoom, ActualHeight / Zoom);
                return new Rect(scrollViewer.HorizontalOffset / Zoom, scrollViewer.VerticalOffset / Zoom,
                    scrollViewer.ViewportWidth / Zoom, scrollViewer.ViewportHeight / Zoom);
            }
        }

        public event EventHandler<DiagramItemsChangingEventArgs> ItemsChanging;

        public event EventHandler<DiagramItemsChangedEventArgs> ItemsChanged;

        public event EventHandler<PropertyEventArgs<Rect>> ViewportChanged;

        public event EventHandler<RadRoutedPropertyChangedEventArgs<double>> ZoomChanged
        {
            add { AddHandler(ZoomChangedEvent, value); }
            remove { RemoveHandler(ZoomChangedEvent, value); }
        }

        /// <summary>
        /// This stub never raises Resize. Telerik's RadDiagram raises it when shapes are resized on
        /// the diagram.
        /// </summary>
        public event EventHandler<ResizeRoutedEventArgs> Resize;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (scrollViewer != null)
                scrollViewer.ScrollChanged -= ScrollChanged;
            scrollViewer = this.ChildrenOfType<ScrollViewer>().FirstOrDefault();
            if (scrollViewer != null)
                scrollViewer.ScrollChanged += ScrollChanged;
        }

        Rect lastViewport;

        void ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            Rect viewport = Viewport;
            if (viewport != lastViewport)
            {
                var args = new PropertyEventArgs<Rect>(lastViewport, viewport);
                lastViewport = viewport;
                ViewportChanged?.Invoke(this, args);
            }
        }

        static object CoerceZoom(DependencyObject d, object value)
        {
            return Math.Max(DiagramConstants.MinimumZoom, Math.Min(DiagramConstants.MaximumZoom, (double)value));
        }

        static void OnZoomChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var diagram = (RadDiagram)d;
            var panel = diagram.ChildrenOfType<Canvas>().FirstOrDefault(c => c.IsItemsHost);
            if (panel != null)
                panel.LayoutTransform = new ScaleTransform(diagram.Zoom, diagram.Zoom);
            diagram.RaiseEvent(new RadRoutedPropertyChangedEventArgs<double>((double)e.OldValue, (double)e.NewValue, ZoomChangedEvent));
        }

        PointerArgs Pointer(MouseEventArgs e)
        {
            var panel = this.ChildrenOfType<Canvas>().FirstOrDefault(c => c.IsItemsHost);
            return new PointerArgs(e.GetPosition(this), panel == null ? e.GetPosition(this) : e.GetPosition(panel));
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadDiagramShape;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadDiagramShape();
        }

        /// <summary>Adds the shape, at the position when one is given; ItemsChanging may cancel it.</summary>
        /// <summary>
        /// Adds the shape where it stands; the stand-in never pans to a shape, so autoPan changes
        /// nothing.
        /// </summary>
        public IShape AddShape(IShape shape, bool autoPan)
        {
            return AddShape(shape, null, true);
        }

        /// <summary>
        /// addToUndoRedoStack is ignored here, because this stub keeps no undo or redo history.
        /// Telerik's RadDiagram records the addition so that it can be undone.
        /// </summary>
        public IShape AddShape(IShape shape, Point? position = null, bool addToUndoRedoStack = true)
        {
            var args = new DiagramItemsChangingEventArgs(NotifyCollectionChangedAction.Add, new[] { shape }, null);
            ItemsChanging?.Invoke(this, args);
            if (args.Cancel)
                return null;
            if (position != null && shape is RadDiagramShape placed)
                placed.Position = position.Value;
            Items.Add(shape);
            return shape;
        }

        /// <summary>
        /// addToUndoRedoStack is ignored here as well. Telerik's RadDiagram would record the
        /// removal for undo.
        /// </summary>
        public void RemoveShape(IShape shape, bool? addToUndoRedoStack = null)
        {
            var args = new DiagramItemsChangingEventArgs(NotifyCollectionChangedAction.Remove, null, new[] { shape });
            ItemsChanging?.Invoke(this, args);
            if (!args.Cancel)
                Items.Remove(shape);
        }

        /// <summary>Selects the shapes that lie inside the rectangle.</summary>
        public void UpdateRectSelection(Rect selectionRect)
        {
            base.SelectedItems.Clear();
            foreach (RadDiagramShape shape in Items.OfType<RadDiagramShape>())
            {
                if (selectionRect.Contains(shape.Bounds))
                    base.SelectedItems.Add(shape);
            }
        }

        /// <summary>Scrolls the view by the given distances, in screen units.</summary>
        public void Scroll(double horizontalOffset, double verticalOffset)
        {
            if (scrollViewer == null)
                return;
            scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset - horizontalOffset);
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - verticalOffset);
        }

        /// <summary>Zooms and scrolls so that the point of the diagram is at the view's top left.</summary>
        public void BringIntoView(Point point, double zoom, bool useAnimation)
        {
            // useAnimation is ignored, so the zoom and scroll happen at once. Telerik's RadDiagram
            // can animate this move.
            Zoom = zoom;
            if (scrollViewer == null)
                return;
            scrollViewer.ScrollToHorizontalOffset(point.X * Zoom);
            scrollViewer.ScrollToVerticalOffset(point.Y * Zoom);
        }

    }

    public class ResizeRoutedEventArgs : RadRoutedEventArgs
    {
        internal ResizeRoutedEventArgs(IEnumerable<IDiagramItem> items)
        {
            Items = items;
        }

        public IEnumerable<IDiagramItem> Items { get; }
    }
}

namespace Telerik.Windows.Controls.Diagrams
{
    public class DiagramItemsChangingEventArgs : EventArgs
    {
        internal DiagramItemsChangingEventArgs(NotifyCollectionChangedAction action, System.Collections.IEnumerable newItems, System.Collections.IEnumerable oldItems)
        {
            Action = action;
            NewItems = newItems ?? new object[0];
            OldItems = oldItems ?? new object[0];
        }

        public NotifyCollectionChangedAction Action { get; }

        public System.Collections.IEnumerable NewItems { get; }

        public System.Collections.IEnumerable OldItems { get; }

        public bool Cancel { get; set; }
    }

    public class DiagramItemsChangedEventArgs : EventArgs
    {
        internal DiagramItemsChangedEventArgs(NotifyCollectionChangedAction action, System.Collections.IEnumerable newItems, System.Collections.IEnumerable oldItems)
        {
            Action = action;
            NewItems = newItems ?? new object[0];
            OldItems = oldItems ?? new object[0];
        }

        public NotifyCollectionChangedAction Action { get; }

        public System.Collections.IEnumerable NewItems { get; }

        public System.Collections.IEnumerable OldItems { get; }
    }
}

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public enum MeasurementUnit
    {
        Dip,
        Inch,
        Cm,
        Mm,
    }

    /// <summary>A ruler along the diagram; the app's style draws it.</summary>
    public class RadDiagramRuler : Control
    {
    }

    /// <summary>A small view of the whole diagram; the app's style draws it.</summary>
    public class RadDiagramNavigationPane : Control
    {
    }

    public class ItemOrderChangedEventArgs : EventArgs
    {
        public object MovedItemd { get; set; }
    }
}

namespace Telerik.Windows.Diagrams.Core
{
    public interface IDiagramItem
    {
        object Content { get; set; }

        Rect Bounds { get; }

        bool IsSelected { get; set; }
    }

    public interface IShape : IDiagramItem
    {
        bool IsEditable { get; set; }
    }

    public interface IGraph
    {
        IShape AddShape(IShape shape, Point? position = null, bool addToUndoRedoStack = true);

        void RemoveShape(IShape shape, bool? addToUndoRedoStack = null);

        void UpdateRectSelection(Rect selectionRect);
    }

    public enum CommonShapeType
    {
        RectangleShape,
        EllipseShape,
    }

    public static class ShapeFactory
    {
        /// <summary>The outline of a shape of the type, in a 100 by 100 box.</summary>
        public static Geometry GetShapeGeometry(CommonShapeType shapeType)
        {
            return shapeType == CommonShapeType.EllipseShape
                ? (Geometry)new EllipseGeometry(new Rect(0, 0, 100, 100))
                : new RectangleGeometry(new Rect(0, 0, 100, 100));
        }
    }

    public static class DiagramConstants
    {
        public static double MinimumZoom { get; set; } = 0.1;

        public static double MaximumZoom { get; set; } = 5;
    }

    public static class RectExtensions
    {
        public static Point TopLeft(this Rect rect)
        {
            return rect.TopLeft;
        }
    }

    public class PropertyEventArgs<T> : EventArgs
    {
        public PropertyEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; }

        public T NewValue { get; }
    }

    /// <summary>The mouse position on the diagram control and on its canvas (with zoom undone).</summary>
    public class PointerArgs
    {
        public PointerArgs(Point point, Point transformedPoint)
        {
            Point = point;
            TransformedPoint = transformedPoint;
        }

        public Point Point { get; }

        public Point TransformedPoint { get; }
    }

    public interface IMouseListener
    {
        bool MouseDown(PointerArgs e);

        bool MouseMove(PointerArgs e);

        bool MouseUp(PointerArgs e);

        bool MouseDoubleClick(PointerArgs e);
    }

    /// <summary>A tool of the diagram; it is active while the tool service says so.</summary>
    public abstract class ToolBase
    {
        protected ToolBase(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool IsActive { get; internal set; }

        public IToolService ToolService { get; internal set; }

        public IGraph Graph { get; internal set; }
    }

    public interface IToolService
    {
        void ActivateTool(string toolName);

        void ActivatePrimaryTool();
    }

    /// <summary>
    /// The diagram's tools: the mouse goes to the active tool first, then to the others in order,
    /// until one of them takes it.
    /// </summary>
    public class ToolService : IToolService
    {
        readonly IGraph graph;

        internal ToolService(IGraph graph)
        {
            this.graph = graph;
            ToolList.CollectionChanged += (s, e) =>
            {
                foreach (ToolBase tool in e.NewItems ?? new ToolBase[0])
                {
                    tool.ToolService = this;
                    tool.Graph = graph;
                }
            };
        }

        public System.Collections.ObjectModel.ObservableCollection<ToolBase> ToolList { get; } = new System.Collections.ObjectModel.ObservableCollection<ToolBase>();

        public void ActivateTool(string toolName)
        {
            foreach (ToolBase tool in ToolList)
                tool.IsActive = tool.Name == toolName;
        }

        /// <summary>
        /// This only makes every tool inactive. Telerik's ToolService makes the primary (pointer)
        /// tool the active one.
        /// </summary>
        public void ActivatePrimaryTool()
        {
            foreach (ToolBase tool in ToolList)
                tool.IsActive = false;
        }

        internal bool Dispatch(Func<IMouseListener, bool> handle)
        {
            foreach (var listener in ToolList.OrderByDescending(t => t.IsActive).OfType<IMouseListener>())
            {
                if (handle(listener))
                    return true;
            }
            return false;
        }
    }

    public class DiagramServices
    {
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public T GetService<T>() where T : class
        {
            object service;
            return services.TryGetValue(typeof(T), out service) ? (T)service : null;
        }

        public void Register<T>(T service) where T : class
        {
            services[typeof(T)] = service;
        }
    }
}
