/*
 * Runs one drag at a time through static state shared by every DragSource: DragStart records the
 * source and optionally builds a ghost preview, DragMove keeps the ghost under the pointer and
 * tracks which DropTarget is beneath it, and DragEnd hides the ghost and delivers the drop. Calls
 * are expected in the order DragStart, any number of DragMove, then DragEnd. Positions are
 * relative to the root element passed in, and hit testing uses that same root. Enter and leave
 * notifications are raised only when the DropTarget under the pointer changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Controls.DragDrop
{
    internal static class DragDropManager
    {
        #region Private Static Field
        /// <summary>
        /// These four fields hold the state of the single drag in progress; a second source
        /// starting a drag overwrites it.
        /// </summary>
        public static DragSource _dragSource = null;
        public static DragGhost _ghostCtrl = null;
        static private Popup _ghostPopup = null;
        static private DropTarget _lastTarget = null;
        #endregion

        #region Private Member
        /// <summary>
        /// One popup is created for the whole process and reused for every drag; only its child
        /// changes.
        /// </summary>
        static DragDropManager()
        {
            _ghostPopup = new Popup();
            PopupHelper.SetTransparency(_ghostPopup, true);
        }
        #endregion

        #region Static Methods
        static public void DragStart(DragSource src, ControlTemplate ghostTmpl)
        {
            _dragSource = src;

            // With a null template no ghost is built, and DragMove and DragEnd then skip all popup
            // work.
            if (ghostTmpl != null)
            {
                _ghostCtrl = new DragGhost();
                _ghostCtrl.Template = ghostTmpl;
                // The ghost shares the source's DataContext, so bindings in the ghost template
                // resolve against the same data as the source.
                _ghostCtrl.DataContext = src.DataContext;
                _ghostPopup.Child = _ghostCtrl;
            }
        }

        static public void DragMove(UIElement root, Point pos)
        {
            if (_ghostCtrl != null)
            {
                // The placement target is set on every move because different sources may report
                // positions relative to different roots.
                PopupHelper.SetPlacementTarget(_ghostPopup, root);
                if (!_ghostPopup.IsOpen)
                {
                    _ghostPopup.IsOpen = true;
                }

                _ghostPopup.HorizontalOffset = pos.X;
                _ghostPopup.VerticalOffset = pos.Y;
            }

            // Only the first DropTarget in the hit-test result counts; other elements are skipped
            // until one is found.
            foreach (UIElement uie in VisualTreeHelper.FindElementsInHostCoordinates(pos, root))
            {
                if (uie is DropTarget)
                {
                    DropTarget target = uie as DropTarget;

                    // When the target changes, the new target gets enter before the old one gets
                    // leave; moving from A to B raises B enter, then A leave, and B becomes the
                    // last target.
                    if (_lastTarget != target)
                    {
                        target.RaiseDragOverEnterEvent(_dragSource, pos);

                        if (_lastTarget != null)
                        {
                            _lastTarget.RaiseDragOverLeaveEvent(_dragSource, pos);
                        }

                        _lastTarget = target;
                    }

                    // Returning here keeps a target that is still under the pointer from getting a
                    // repeated enter or a leave.
                    return;
                }
            }

            // Nothing droppable is under the pointer, so any previously entered target is told the
            // pointer left.
            if (_lastTarget != null)
            {
                _lastTarget.RaiseDragOverLeaveEvent(_dragSource, pos);
            }
            _lastTarget = null;
        }

        static public void DragEnd(UIElement root, Point pos)
        {
            if (_ghostCtrl != null)
            {
                // Closing and detaching the ghost frees the shared popup for the next drag's
                // ghost.
                _ghostPopup.IsOpen = false;
                _ghostPopup.Child = null;
                _ghostCtrl = null;
            }

            // The entered target gets its leave before any drop is raised, so a target sees leave,
            // then dropped.
            if (_lastTarget != null)
            {
                _lastTarget.RaiseDragOverLeaveEvent(_dragSource, pos);
                _lastTarget = null;
            }

            // The drop goes to the first DropTarget under the final position, which may differ
            // from the last entered one if the pointer moved without a DragMove.
            foreach (UIElement uie in VisualTreeHelper.FindElementsInHostCoordinates(pos, root))
            {
                if (uie is DropTarget)
                {
                    (uie as DropTarget).RaiseDroppedEvent(_dragSource, pos);
                    _dragSource = null;
                    return;
                }
            }
        }

        #endregion
    }
}
