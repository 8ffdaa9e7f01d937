using System.Windows;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>The directions in which a list's items may be dragged.</summary>
    public enum DragDirection
    {
        Both
    }

    /// <summary>
    /// Marks a list whose items may be dragged, and in which directions. The list's drag-drop
    /// behavior (BehaviorPropertyListBoxDragDrop) moves the items; this only records the setting.
    /// </summary>
    public static class DragDropExtenderBehavior
    {
        public static readonly DependencyProperty DragDirectionProperty = DependencyProperty.RegisterAttached(
            "DragDirection", typeof(DragDirection), typeof(DragDropExtenderBehavior), new PropertyMetadata(DragDirection.Both));

        public static DragDirection GetDragDirection(DependencyObject element)
        {
            return (DragDirection)element.GetValue(DragDirectionProperty);
        }

        public static void SetDragDirection(DependencyObject element, DragDirection value)
        {
            element.SetValue(DragDirectionProperty, value);
        }
    }

    /// <summary>
    /// The kind of item a drag-drop list names as its items' type. The behavior moves items by
    /// their index, whatever their type.
    /// </summary>
    public class DragDropItem
    {
    }
}
