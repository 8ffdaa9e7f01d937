/*
 * Empty control whose whole look comes from its assigned template.
 */
using System.Windows.Controls;

namespace VELDEVAN.Controls.DragDrop
{
    public class DragGhost : Control
    {
    }
}
