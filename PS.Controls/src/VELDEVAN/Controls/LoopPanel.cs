/*
 * A panel that lays its children out in a ring along one axis, scrolled by Offset. Offset counts
 * in child positions and wraps around the child count. Its whole part picks the pivot child, which
 * is placed at the fraction RelativeOffset of the panel's length and shifted back by the
 * fractional part. The other children are then placed alternately after and before the pivot, so
 * the ring appears to scroll smoothly as Offset changes. Measuring gives children unlimited room
 * along the axis; arranging stretches them to at least the panel's cross size.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class LoopPanel : Panel
    {
        /// <summary>
        /// AffectsArrange makes a change re-run ArrangeOverride without a new measure pass, and the
        /// property binds two-way by default.
        /// </summary>
        public static readonly DependencyProperty OffsetProperty =
            DependencyProperty.Register("Offset", typeof(double), typeof(LoopPanel),
                new FrameworkPropertyMetadata(0.0,FrameworkPropertyMetadataOptions.AffectsArrange|FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// The validator rejects NaN, infinities and values outside 0 to 1; 0 puts the pivot's
        /// leading edge at the start of the panel and 0.5 at its middle.
        /// </summary>
        public static readonly DependencyProperty RelativeOffsetProperty =
            DependencyProperty.Register("RelativeOffset", typeof(double), typeof(LoopPanel),
                new FrameworkPropertyMetadata(0.0,FrameworkPropertyMetadataOptions.AffectsArrange),
                IsRelativeOffsetValid);

        private static bool IsRelativeOffsetValid(Object value)
        {
            double num = (double)value;
            return ((!double.IsNaN(num) && !double.IsPositiveInfinity(num)) && (!double.IsNegativeInfinity(num) && num >= 0) && (num <= 1));
        }
        
        public static readonly DependencyProperty OrientationProperty = 
            DependencyProperty.Register("Orientation", typeof(Orientation), typeof(LoopPanel), 
                new FrameworkPropertyMetadata(Orientation.Horizontal, FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// When nonzero, this replaces the real child count during arrangement; indexes then run up
        /// to ChildrenCount - 1, so it must not exceed the number of children. Changing it does not
        /// itself trigger a new arrange.
        /// </summary>
        public static readonly DependencyProperty ChildrenCountProperty =
            DependencyProperty.Register("ChildrenCount", typeof(int), typeof(LoopPanel),
                new FrameworkPropertyMetadata(0));

        public Double Offset
        {
            get { return (Double)GetValue(OffsetProperty); }
            set { SetValue(OffsetProperty, value); }
        }

        public Double RelativeOffset
        {
            get { return (Double)GetValue(RelativeOffsetProperty); }
            set { SetValue(RelativeOffsetProperty, value); }
        }
        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public Int32 ChildrenCount
        {
            get { return (Int32)GetValue(ChildrenCountProperty); }
            set { SetValue(ChildrenCountProperty, value); }
        }

        /// <summary>
        /// Index of the child placed at the anchor by the last arrange pass, or -1 when there were
        /// no children.
        /// </summary>
        internal int PivotalChildInex { get; private set; }

        public LoopPanel()
        {
            PivotalChildInex = -1;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            UIElementCollection children = this.InternalChildren;
            int childCount = (this.ChildrenCount != 0) ? this.ChildrenCount : children.Count;
            bool orientationHorizontal = this.Orientation == Orientation.Horizontal;
            Rect rect = new Rect();
            double dblBoundsSize = 0;
            double arrangeOffset = 0; //很重要的变量。表示目前已经处理过的子控件所占用的空间大小。
            double arrangeOffset2 = 0;//另一个同样很重要的变量。也表示目前已经处理过的子控件所占用的空间大小。这个值与上一个值不同的地方在于它是向子控件值逆方向加值的。
            this.PivotalChildInex = -1;
            int index2 = 0;
            int index3 = 0;
            if (childCount > 0)
            {
                // C# % keeps the sign of the dividend, so a negative remainder is moved into
                // range. Example with 5 children: Offset -1.25 gives -1.25, then 3.75, so child 3
                // is the pivot with a fractional part of 0.75.
                double offsetValue = this.Offset % childCount;

                //计算 offsetValue < 0 的运动偏移量
                if (offsetValue < 0)
                {
                    offsetValue = (offsetValue + childCount) % childCount;
                }

                this.PivotalChildInex = (int)offsetValue;

                //计算2个被挤出视觉区域的控件的Index
                index2 = (this.PivotalChildInex + 1) % childCount;
                index3 = (this.PivotalChildInex == 0) ? (childCount - 1) : (this.PivotalChildInex - 1);

                UIElement child = children[this.PivotalChildInex];

                if (orientationHorizontal)
                {
                    dblBoundsSize = child.DesiredSize.Width;
                    // Example: panel width 400, RelativeOffset 0.5, pivot width 100, fraction
                    // 0.75: X = 200 - 75 = 125, so the pivot has slid three quarters of its width
                    // past the anchor.
                    rect.X = (finalSize.Width * this.RelativeOffset) - (dblBoundsSize * (offsetValue - Math.Truncate(offsetValue)));
                    rect.Width = dblBoundsSize;
                    // The cross size is at least the panel's, so children are stretched to fill
                    // it.
                    rect.Height = Math.Max(finalSize.Height, child.DesiredSize.Height);
                    arrangeOffset = rect.X + dblBoundsSize;
                    arrangeOffset2 = rect.X;
                }
                else
                {
                    dblBoundsSize = child.DesiredSize.Height;
                    rect.Y = (finalSize.Height * this.RelativeOffset) - (dblBoundsSize * (offsetValue - Math.Truncate(offsetValue)));
                    rect.Height = dblBoundsSize;
                    rect.Width = Math.Max(finalSize.Width, child.DesiredSize.Width);
                    arrangeOffset = rect.Y + dblBoundsSize;
                    arrangeOffset2 = rect.Y;
                }
                child.Arrange(rect);
            }
            // Odd steps place the next child after the forward edge and even steps place the next
            // one before the backward edge, so each child is placed once. With 5 children and
            // pivot 3, the steps place 4, 2, 0 and 1; with an even count the forward side gets one
            // more child.
            for (int i = 1; i < childCount; i++)
            {
                if ((i % 2) == 1)
                {
                    index2 = (this.PivotalChildInex + ((i + 1) / 2)) % childCount;
                    UIElement element = children[index2];
                    if (orientationHorizontal)
                    {
                        dblBoundsSize = element.DesiredSize.Width;
                        rect.X = arrangeOffset;
                        rect.Width = dblBoundsSize;
                        rect.Height = Math.Max(finalSize.Height, element.DesiredSize.Height);
                        arrangeOffset = rect.X + dblBoundsSize;
                    }
                    else
                    {
                        dblBoundsSize = element.DesiredSize.Height;
                        rect.Y = arrangeOffset;
                        rect.Height = dblBoundsSize;
                        rect.Width = Math.Max(finalSize.Width, element.DesiredSize.Width);
                        arrangeOffset = rect.Y + dblBoundsSize;
                    }
                    element.Arrange(rect);
                }
                else
                {
                    // The remainder can be negative here too, so the count is added back.
                    index3 = (this.PivotalChildInex - (i / 2)) % childCount;
                    if (index3 < 0)
                    {
                        index3 += childCount;
                    }
                    UIElement element2 = children[index3];
                    if (orientationHorizontal)
                    {
                        dblBoundsSize = element2.DesiredSize.Width;
                        rect.X = arrangeOffset2 - dblBoundsSize;
                        rect.Width = dblBoundsSize;
                        rect.Height = Math.Max(finalSize.Height, element2.DesiredSize.Height);
                        arrangeOffset2 = rect.X;
                    }
                    else
                    {
                        dblBoundsSize = element2.DesiredSize.Height;
                        rect.Y = arrangeOffset2 - dblBoundsSize;
                        rect.Height = dblBoundsSize;
                        rect.Width = Math.Max(finalSize.Width, element2.DesiredSize.Width);
                        arrangeOffset2 = rect.Y;
                    }
                    element2.Arrange(rect);
                }
            }
            return finalSize;
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            Size size = new Size();
            UIElementCollection children = this.InternalChildren;
            bool isHorizontal = this.Orientation == Orientation.Horizontal;
            Size size3 = availableSize;
            // Only the layout axis is unbounded, so each child reports its natural length there
            // while the cross axis stays limited.
            if (isHorizontal)
            {
                size3.Width = double.PositiveInfinity;
            }
            else
            {
                size3.Height = double.PositiveInfinity;
            }
            for (int i = 0; i < children.Count; i++)
            {
                UIElement element = children[i];
                element.Measure(size3);

                if (isHorizontal)
                {
                    // The length along the axis is that of the last child measured, not a sum; the
                    // cross size is the largest child's.
                    size.Width = element.DesiredSize.Width;
                    size.Height = Math.Max(size.Height, element.DesiredSize.Height);
                }
                else
                {
                    size.Width = Math.Max(size.Width, element.DesiredSize.Width);
                    size.Height = element.DesiredSize.Height;
                }
            }

            if (isHorizontal)
            {
                // Capped so the panel never asks for more length than it was offered; with
                // unbounded room the child's length is kept.
                size.Width = Math.Min(availableSize.Width, size.Width);
            }
            else
            {
                size.Height = Math.Min(availableSize.Height, size.Height);
            }
            return size;
        }
    }
}
