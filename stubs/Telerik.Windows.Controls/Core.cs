// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls and its sub-namespaces), written from the
// calls of this program: each control derives from the WPF control it stands for, with only the
// members that the program names. No registry serves the real library.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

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

        protected virtual void OnIsBusyChanged(DependencyPropertyChangedEventArgs e)
        {
        }
    }

    public class VirtualizingWrapPanel : WrapPanel
    {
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

    public class RadContextMenu : ContextMenu
    {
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

    public class RadWindow : System.Windows.Window
    {
    }
}
