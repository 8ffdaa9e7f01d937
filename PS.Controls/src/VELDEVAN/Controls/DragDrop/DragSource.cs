/*
 * Content control that turns mouse input into calls on the shared DragDropManager. Pressing the
 * left button starts a drag when CanDrag is true and captures the mouse; while dragging, each move
 * is forwarded in root-element coordinates. Releasing the button only releases capture, and losing
 * capture, for that or any other reason, ends the drag. The root is the nearest ChildWindow
 * ancestor, or else the application's root visual, and is found once and cached.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Controls.DragDrop
{
    public class DragSource : ContentControl
    {
        #region Register Dependency property
        public static readonly DependencyProperty CanDragProperty = DependencyProperty.Register("CanDrag",
            typeof(bool),
            typeof(DragSource),
            new PropertyMetadata(true, OnCanDragChanged));
        #endregion
        #region Public Property
        public bool CanDrag
        {
            get { return (bool)GetValue(CanDragProperty); }
            set { SetValue(CanDragProperty, value); }
        }
        static private void OnCanDragChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        { }

        public ControlTemplate GhostTemplate { get; set; }
        #endregion

        #region Private Field
        /// <summary>
        /// Set on a drag-starting press and cleared when capture is lost; mouse moves are forwarded
        /// only while it is true.
        /// </summary>
        private bool _dragging = false;
        /// <summary>
        /// Cached by GetRootElement on first use and never recomputed, so the first root found is
        /// kept for the life of the control.
        /// </summary>
        private UIElement _rootElement = null;
        #endregion
        #region Private Member
        public DragSource()
        {
            MouseLeftButtonDown += new MouseButtonEventHandler(DragSource_MouseLeftButtonDown);
            MouseMove += new MouseEventHandler(DragSource_MouseMove);
            MouseLeftButtonUp += new MouseButtonEventHandler(DragSource_MouseLeftButtonUp);
        }

        /// <summary>
        /// Walks up the visual tree from this control and stops at the first ChildWindow; if none
        /// is found, the application's root visual is used.
        /// </summary>
        private UIElement GetRootElement()
        {
            if (_rootElement == null)
            {
                UIElement uie = this;
                while (uie != null)
                {
                    if (uie is ChildWindow)
                    {
                        _rootElement = uie;
                        return uie;
                    }

                    uie = VisualTreeHelper.GetParent(uie) as UIElement;
                }

                _rootElement = Portability.Application.Current.RootVisual;
            }

            return _rootElement;
        }

        private void DragSource_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (CanDrag)
            {
                _dragging = true;
                DragDropManager.DragStart(this, GhostTemplate);
                // Capture keeps move and up events coming to this control while the pointer is
                // outside it.
                CaptureMouse();
            }
        }

        private void DragSource_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                UIElement root = this.GetRootElement();
                DragDropManager.DragMove(root, e.GetPosition(root));
            }
        }

        private void DragSource_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Ending the drag happens in OnLostMouseCapture, which this release triggers.
            ReleaseMouseCapture();
        }

        protected override void OnLostMouseCapture(MouseEventArgs e)
        {
            base.OnLostMouseCapture(e);

            _dragging = false;

            UIElement root = this.GetRootElement();
            // The end position uses the same root as DragMove, so hit testing and the ghost share
            // one coordinate space.
            DragDropManager.DragEnd(root, e.GetPosition(root));
        }
        #endregion
    }
}
