/*
 * Moves the panel it is attached to below a watched Target element when the Target grows too
 * narrow for the panel's children. Setting Target records the Target's Grid.Row and subscribes to
 * its size changes. Each resize then sums the children's widths and margins and picks the panel's
 * grid row and column span from that sum.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class CmdButtonLayoutBehavior : Behavior<Panel>
    {
        public FrameworkElement Target
        {
            get { return (FrameworkElement)GetValue(TargetProperty); }
            set { SetValue(TargetProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Target.  This enables animation, styling, binding, etc...
        public static DependencyProperty TargetProperty =
            DependencyProperty.Register("Target", typeof(FrameworkElement), typeof(CmdButtonLayoutBehavior),
            new PropertyMetadata((d, e) =>
            {
                ((CmdButtonLayoutBehavior)d).OnTargetChanged();
            }));

        /// <summary>
        /// Grid row the panel takes while it fits; it stays 1 until a Target is set, then takes the
        /// Target's row.
        /// </summary>
        private int Row = 1;

        private void OnTargetChanged()
        {
            if (Target != null)
            {
                Row = Grid.GetRow(Target);
                Target.SizeChanged += Target_SizeChanged;
            }
        }

        protected override void OnDetaching()
        {
            if (Target != null)
                Target.SizeChanged -= Target_SizeChanged;
            base.OnDetaching();
        }

        private void Target_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double total = 0;
            for (int i = 0; i < AssociatedObject.Children.Count; i++)
            {
                FrameworkElement element = AssociatedObject.Children[i] as FrameworkElement;
                total += element.ActualWidth + element.Margin.Left + element.Margin.Right;
            }
            // For example, children 100 and 80 wide with margins of 5 on each side give a total of
            // 200. A Target 190 wide puts the panel in Row + 1 spanning two columns; a Target 200
            // wide keeps it in Row with a span of one.
            if (Target.ActualWidth < total)
            {
                Grid.SetRow(AssociatedObject, Row + 1);
                Grid.SetColumnSpan(AssociatedObject, 2);
            }
            else
            {
                Grid.SetRow(AssociatedObject, Row);
                Grid.SetColumnSpan(AssociatedObject, 1);
            }
        }
    }
}
