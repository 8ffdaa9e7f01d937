/*
 * Lets the arrow keys nudge the chosen thumbnails on the custom imposer canvas. While attached,
 * the behavior hooks the grid's PreviewKeyDown and takes the CustomImposerViewModel from the
 * grid's DataContext. It moves every thumb in ChooseCanvasThumbItem by 5 units, keeping each one
 * inside its canvas bounds. After each move the new Canvas position is written back to the thumb's
 * ThumbItemData, so the data follows the view.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using VELDEVAN.ResourceManager.Job.CustomImposer.Views;
using System.Windows.Interactivity;
using System.Windows.Input;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Behavior
{
    /// <summary>
    /// Control thum behavior when key down
    /// </summary>
    public class CustomImposerThummbsKeyBehavior : Behavior<Grid>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.PreviewKeyDown += AssociatedObject_PreviewKeyDown;
        }

        protected override void OnDetaching()
        {
            this.AssociatedObject.PreviewKeyDown -= AssociatedObject_PreviewKeyDown;
            base.OnDetaching();
        }

        private void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            CustomImposerViewModel cip = (this.AssociatedObject.DataContext as CustomImposerViewModel);
            if (cip != null)
            {
                // ToList takes a snapshot of the chosen thumbs. A return inside this lambda only
                // skips the current thumb; the loop continues with the rest.
                cip.ChooseCanvasThumbItem.ToList().ForEach(thumbitem =>
                {
                    var item = thumbitem.DataContext as ThumbItemData;
                    double left = Canvas.GetLeft(thumbitem);
                    double top = Canvas.GetTop(thumbitem);

                    // Keys other than the four arrows leave every thumb and e.Handled unchanged.
                    if (Key.Up == e.Key)
                    {
                        if (top <= 0)
                        {
                            // Handled is set even when a thumb already sits at the edge, so the
                            // arrow key is not raised as a normal KeyDown to unmarked handlers
                            // below the grid.
                            e.Handled = true;
                            return;
                        }

                        // Up clamps at 0: a top of 3 becomes 0, not -2.
                        Canvas.SetTop(thumbitem, top - 5 > 0 ? top - 5 : 0);
                        item.ThumbCanvasY = Canvas.GetTop(thumbitem);
                        e.Handled = true;
                    }

                    if (Key.Down == e.Key)
                    {
                        if (top + thumbitem.Height >= item.CanvasHeight)
                        {
                            e.Handled = true;
                            return;
                        }

                        // Down clamps so the bottom edge meets CanvasHeight: with CanvasHeight 100
                        // and Height 20, a top of 78 becomes 80 instead of 83.
                        Canvas.SetTop(thumbitem, top + 5 + thumbitem.Height >= item.CanvasHeight ? item.CanvasHeight - thumbitem.Height : top + 5);
                        item.ThumbCanvasY = Canvas.GetTop(thumbitem);
                        e.Handled = true;
                    }

                    if (Key.Left == e.Key)
                    {
                        if (left <= 0)
                        {
                            e.Handled = true;
                            return;
                        }

                        Canvas.SetLeft(thumbitem, left - 5 >= 0 ? left - 5 : 0);
                        item.ThumbCanvasX = Canvas.GetLeft(thumbitem);
                        e.Handled = true;
                    }

                    if (Key.Right == e.Key)
                    {
                        if (left + thumbitem.Width >= item.CanvasWidth)
                        {
                            e.Handled = true;
                            return;
                        }

                        // Right clamps the same way against CanvasWidth.
                        Canvas.SetLeft(thumbitem, left + 5 + thumbitem.Width >= item.CanvasWidth ? item.CanvasWidth - thumbitem.Width : left + 5);
                        item.ThumbCanvasX = Canvas.GetLeft(thumbitem);
                        e.Handled = true;
                    }
                }
                );
            }
        }
    }
}
