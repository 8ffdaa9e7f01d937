// Stand-in for the diagram of Telerik UI for WPF (RadDiagram, its shapes, ruler, navigation pane and
// tools), written from the calls of this program: the diagram is an ItemsControl of shapes placed on
// a canvas.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadDiagram : ItemsControl
    {
    }

    public class RadDiagramShape : ContentControl
    {
    }
}

namespace Telerik.Windows.Controls.Diagrams
{
    public class DiagramItemsChangingEventArgs : EventArgs
    {
    }

    public class DiagramItemsChangedEventArgs : EventArgs
    {
    }
}

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class RadDiagramRuler : Control
    {
    }

    public class RadDiagramNavigationPane : Control
    {
    }
}

namespace Telerik.Windows.Diagrams.Core
{
    public class PropertyEventArgs<T> : EventArgs
    {
    }
}
