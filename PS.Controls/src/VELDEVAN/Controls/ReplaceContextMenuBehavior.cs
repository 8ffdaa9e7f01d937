/*
 * Attaches a context menu to an element and opens it at the pointer when the right button is
 * released, after focusing the element. When the element is, or sits inside, a TextBox, that
 * TextBox becomes the menu's placement target. With RestoreSelectionColor on, its selection brush
 * and opacity are recorded at attach time and written back whenever the menu opens or the element
 * loses focus. OnAttached wires the handlers, Loaded registers the menu through
 * RadContextMenu.SetContextMenu, and OnDetaching removes the handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using VELDEVAN.Portability.Helper;
using Telerik.Windows.Controls;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls
{
    public class ReplaceContextMenuBehavior : Behavior<FrameworkElement>
    {
        public static readonly DependencyProperty ContextMenuProperty =
           DependencyProperty.Register("ContextMenu", typeof(ContextMenu), typeof(ReplaceContextMenuBehavior), new PropertyMetadata(null));

        public ContextMenu ContextMenu
        {
            get { return (ContextMenu)GetValue(ContextMenuProperty); }
            set { SetValue(ContextMenuProperty, value); }
        }

        /// <summary>
        /// Defaults to true. It gates both the recording of selection colors in OnAttached and
        /// their restoring in the Opening and LostFocus handlers.
        /// </summary>
        public static readonly DependencyProperty RestoreSelectionColorProperty =
         DependencyProperty.Register("RestoreSelectionColor", typeof(bool), typeof(ReplaceContextMenuBehavior), new PropertyMetadata(true));

        public bool RestoreSelectionColor
        {
            get { return (bool)GetValue(RestoreSelectionColorProperty); }
            set { SetValue(RestoreSelectionColorProperty, value); }
        }

        /// <summary>
        /// TextBox whose selection colors are kept: the associated object itself, or the nearest
        /// TextBox ancestor found by VisualTreeHelper.FindParent. It stays null when neither
        /// exists.
        /// </summary>
        TextBox _target;
        protected override void OnAttached()
        {
            base.OnAttached();
            if (this.AssociatedObject != null)
            {
                this.AssociatedObject.Loaded += new System.Windows.RoutedEventHandler(AssociatedObject_Loaded);
                this.AssociatedObject.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(AssociatedObject_MouseRightButtonUp);
                this.AssociatedObject.LostFocus += AssociatedObject_LostFocus;
                // ContextMenu must already be set when the behavior attaches, because it is used
                // here and below without a null check.
                this.ContextMenu.Opening += ContextMenu_Opening;

                if (this.AssociatedObject is TextBox)
                {
                    _target = (this.AssociatedObject as TextBox);
                }
                else
                {
                    var x = VisualTreeHelper.FindParent<TextBox>(this.AssociatedObject);
                    if (x != null)
                    {
                        _target = x;
                    }
                }
           
                if (_target != null)
                {
                    this.ContextMenu.PlacementTarget = _target;
                }
                else
                {
                    this.ContextMenu.PlacementTarget = this.AssociatedObject;
                }


                // The brush and opacity are read once, here, so later changes made to them on the
                // TextBox are overwritten by the restore handlers.
                // IsInactiveSelectionHighlightEnabled is set by name through ObjectExproler so the
                // selection stays highlighted after focus moves to the menu.
                if (RestoreSelectionColor)
                {
                    if (this.AssociatedObject is System.Windows.Controls.TextBox)
                    {
                        selection_brush = (this.AssociatedObject as System.Windows.Controls.TextBox).SelectionBrush;
                        selection_opacity = (this.AssociatedObject as System.Windows.Controls.TextBox).SelectionOpacity;
                        ObjectExproler.SetProperty(this.AssociatedObject, "IsInactiveSelectionHighlightEnabled", true);
                    }
                    else if (_target != null)
                    {
                        selection_brush = _target.SelectionBrush;
                        selection_opacity = _target.SelectionOpacity;
                        ObjectExproler.SetProperty(_target, "IsInactiveSelectionHighlightEnabled", true);
                    }

                }
            }
        }

        /// <summary>
        /// Runs on every menu opening and puts back the recorded brush and opacity. When the
        /// associated object is itself a TextBox, both branches write to the same box, since
        /// _target then refers to it.
        /// </summary>
        private void ContextMenu_Opening(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            if (!RestoreSelectionColor)
                return;
            if (this.AssociatedObject is System.Windows.Controls.TextBox)
            {
                var txtbox = this.AssociatedObject as System.Windows.Controls.TextBox;
                txtbox.SelectionBrush = selection_brush;
                txtbox.SelectionOpacity = selection_opacity;
            }
            else if (_target != null)
            {
                _target.SelectionBrush = selection_brush;
                _target.SelectionOpacity = selection_opacity;
            }
        }

        /// <summary>
        /// Same restore as on menu opening, so the recorded colors return when focus leaves the
        /// element.
        /// </summary>
        private void AssociatedObject_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!RestoreSelectionColor)
                return;
            if (this.AssociatedObject is System.Windows.Controls.TextBox)
            {
                var txtbox = this.AssociatedObject as System.Windows.Controls.TextBox;
                txtbox.SelectionBrush = selection_brush;
                txtbox.SelectionOpacity = selection_opacity;
            }
            else if (_target != null)
            {
                _target.SelectionBrush = selection_brush;
                _target.SelectionOpacity = selection_opacity;
            }
        }

        /// <summary>
        /// Recorded selection values. They stay at their defaults (null brush, zero opacity) when
        /// no TextBox was found or RestoreSelectionColor was false at attach time.
        /// </summary>
        private System.Windows.Media.Brush selection_brush { get; set; }
        private double selection_opacity { get; set; }

        /// <summary>
        /// Registration happens on each Loaded, so it runs again if the element is unloaded and
        /// loaded again.
        /// </summary>
        private void AssociatedObject_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.AssociatedObject != null &&
                this.ContextMenu != null)
            {
                RadContextMenu.SetContextMenu(this.AssociatedObject, this.ContextMenu);
            }
        }

        /// <summary>
        /// The element is focused before the menu opens. The menu opens only when it is set, not
        /// already open, and the element is enabled. A zero-size rectangle at the click point,
        /// relative to the associated object, places it at the cursor: a click at (40, 12) yields
        /// Rect(40, 12, 0, 0).
        /// </summary>
        private void AssociatedObject_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!this.AssociatedObject.IsFocused)
            {
                this.AssociatedObject.Focus();
            }
                if (this.ContextMenu != null && !this.ContextMenu.IsOpen
                    && this.AssociatedObject.IsEnabled)
                {
                    Point p = e.GetPosition(this.AssociatedObject);
                    this.ContextMenu.PlacementRectangle = new Rect(p.X, p.Y, 0, 0);
                    this.ContextMenu.IsOpen = true;
                }
        }

        /// <summary>
        /// Handlers are removed with freshly created delegates; this works because delegate removal
        /// matches on target and method, not on the delegate instance.
        /// </summary>
        protected override void OnDetaching()
        {
            if (this.AssociatedObject != null)
            {
                this.ContextMenu.Opening -= ContextMenu_Opening;
                this.AssociatedObject.LostFocus -= AssociatedObject_LostFocus;
                this.AssociatedObject.Loaded -= new System.Windows.RoutedEventHandler(AssociatedObject_Loaded);
                this.AssociatedObject.MouseRightButtonUp -= new System.Windows.Input.MouseButtonEventHandler(AssociatedObject_MouseRightButtonUp);
            }
            base.OnDetaching();
        }
    }
}
