/*
 * Drag handle that resizes an item placed on a canvas. The item is the ContentControl held in this
 * thumb's DataContext, and the thumb's own VerticalAlignment and HorizontalAlignment choose which
 * corner or edge it moves. Drag start captures that control, its starting size and an undo
 * snapshot. Drag deltas shrink or grow it, keeping the image aspect ratio at corners and a device
 * minimum size, and keep the shown Image or TextBox the same size as its hidden counterpart. On
 * mouse up the item is clipped back inside the canvas and its preview bitmap is rebuilt from the
 * original source, scaled by a percentage table and rotated by the item angle. A size-change entry
 * then goes into the shared view model's undo history, which holds at most five entries.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views.Resource
{
    /// <summary>
    /// The alignment pair decides the role: with both axes set to Top/Bottom and Left/Right it is a
    /// corner handle, and with one axis at Stretch it acts as an edge handle for the other axis.
    /// </summary>
    public class ResizeThumb : Thumb
    {
        /// <summary>
        /// Item being resized, taken from DataContext when a drag starts and read again by both
        /// DragDelta and mouseup, so it stays null until the first drag begins.
        /// </summary>
        private ContentControl contentControl;
        /// <summary>
        /// Copy of the item taken at drag start by undoCollectionCreate; undoCollectionStore pushes
        /// this copy, not the live control, so an undo entry holds the pre-drag state.
        /// </summary>
        private ContentControl undoContentControl = new ContentControl();
        /// <summary>
        /// Size at drag start; mouseup compares the final size with these two values to decide
        /// whether an undo entry is pushed.
        /// </summary>
        private double _startWidth;
        private double _startHeight;
        /// <summary>
        /// Lookup table for the preview bitmap scale: mouseup turns the displayed size into a whole
        /// percentage of the original image dots and takes Value from the first entry, searched top
        /// down, whose Contain accepts it. Values fall from 1.0 to 0.2 in steps of 0.1 going down
        /// the list.
        /// </summary>
        private readonly List<ResolutionInfoItemByCanvasThumb> _resolutionInfoList = new List<ResolutionInfoItemByCanvasThumb>()
        {
            new ResolutionInfoItemByCanvasThumb(280, 300, 1.0),
            new ResolutionInfoItemByCanvasThumb(260, 279, 0.9),
            new ResolutionInfoItemByCanvasThumb(240, 259, 0.8),
            new ResolutionInfoItemByCanvasThumb(220, 239, 0.7),
            new ResolutionInfoItemByCanvasThumb(200, 219, 0.6),
            new ResolutionInfoItemByCanvasThumb(180, 199, 0.5),
            new ResolutionInfoItemByCanvasThumb(160, 179, 0.4),
            new ResolutionInfoItemByCanvasThumb(140, 159, 0.3),
            new ResolutionInfoItemByCanvasThumb(0  , 139, 0.2),
        };

        /// <summary>
        /// Wires the handlers in the order they fire for one gesture: drag start captures state,
        /// drag deltas resize, and mouse up fits the item to the canvas and commits the undo entry.
        /// </summary>
        public ResizeThumb()
        {
            DragStarted += Thumb_DragStarted;
            DragDelta += Thumb_DragDelta;
            this.PreviewMouseUp += mouseup;
            this._startWidth = 0.0;
            this._startHeight = 0.0;
        }
        

        /// <summary>
        /// Runs once per drag, before any DragDelta, so the start size and the snapshot show the
        /// control as it was; IsModified is set even if the drag ends up changing nothing.
        /// </summary>
        private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            var viewModel = ViewModelLocator.CustomImposerViewModelReference;
            // When the DataContext is not a ContentControl the field becomes null and no start
            // size or snapshot is taken.
            contentControl = DataContext as ContentControl;
            viewModel.Model.IsModified = true;
            if (contentControl != null)
            {
                _startWidth = contentControl.Width;
                _startHeight = contentControl.Height;
                // The snapshot has to be taken here because every later step mutates this same
                // control in place.
                undoCollectionCreate(contentControl);
            }
        }

        /// <summary>
        /// Turns the drag offset into a shrink amount: positive width and height values are
        /// subtracted from the control, negative ones enlarge it. Corner handles let vertical
        /// motion drive both sizes through the aspect ratio and clamp to a device minimum; edge
        /// handles change one size and drop any move that would go below the minimum. Afterwards
        /// the shown content and its hidden counterpart are resized to match.
        /// </summary>
        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Image contentImg;
            if (contentControl != null)
            {
                double height;
                double width;

                // Magnification and aspect ratio come from the item's ThumbItemData.
                var contentControlData = contentControl.DataContext as ThumbItemData;
                // Minimum size on the canvas: the device's smallest finished width from the first
                // DeviceInfo entry, converted to a two-decimal UI string, parsed with the current
                // culture and scaled by CanvasMagnification as a percentage. For example, a
                // converted value of 50.00 at magnification 200 gives a minimum of 100.
                var minWidth = double.Parse(InternationalPreference.Current.ConvertCepToUi(DeviceInfo.Items[0].FinishedSizeWidthMin, 2)) * contentControlData.CanvasMagnification / 100;
                var minHeight = double.Parse(InternationalPreference.Current.ConvertCepToUi(DeviceInfo.Items[0].FinishedSizeHeightMin, 2)) * contentControlData.CanvasMagnification / 100;
                // Both alignments set means a corner handle that keeps the image aspect ratio;
                // otherwise a single edge is moved.
                if (VerticalAlignment != VerticalAlignment.Stretch && HorizontalAlignment != HorizontalAlignment.Stretch)
                {
                    if ((VerticalAlignment is VerticalAlignment.Top) && HorizontalAlignment is HorizontalAlignment.Right)
                    {
                        // For the top edge, dragging down (positive VerticalChange) shrinks;
                        // Math.Min caps this first shrink amount at what the control's own
                        // MinHeight allows, while growth (negative values) passes through
                        // uncapped.
                        height = Math.Min(e.VerticalChange, (contentControl.Height - contentControl.MinHeight));
                        // The right edge shrinks when dragged left, hence the negated change; this
                        // value only feeds the zero test below and is then replaced.
                        width = Math.Min(-e.HorizontalChange, (contentControl.Width - contentControl.MinWidth));
                        // A zero on either axis ends the event without resizing or syncing
                        // content. This happens on a purely vertical drag or when a control
                        // already at MinWidth is shrunk further.
                        if (width == 0 || height == 0)
                        {
                            return;
                        }

                        // Vertical motion decides the size and width follows through the aspect
                        // ratio (width over height), e.g. shrinking height by 10 at ratio 1.5
                        // removes 15 from the width.
                        width = height * contentControlData.ImageAspectRatio;

                        // A shrink that would leave less than the minimum width is cut back to
                        // reach exactly the minimum, and height is recomputed from it; the height
                        // check runs last, so when both trigger the height limit decides the final
                        // pair.
                        if (contentControl.Width - width < minWidth)
                        {
                            width = contentControl.Width - minWidth;
                            height = (width / contentControlData.ImageAspectRatio);
                        }
                        if (contentControl.Height - height < minHeight)
                        {
                            height = contentControl.Height - minHeight;
                            width = (height * contentControlData.ImageAspectRatio);
                        }

                        // Moving the top down by the height shrink keeps the bottom edge in place;
                        // left is untouched because the right edge is the one being dragged.
                        Canvas.SetTop(contentControl, Canvas.GetTop(contentControl) + height);
                        contentControl.Width -= width;
                        contentControl.Height -= height;
                    }
                    else if ((VerticalAlignment is VerticalAlignment.Top) && (HorizontalAlignment is HorizontalAlignment.Left))
                    {
                        // Top-left corner: dragging down or right shrinks, so both changes are
                        // used without negation.
                        height = Math.Min(e.VerticalChange, (contentControl.Height - contentControl.MinHeight));
                        width = Math.Min(e.HorizontalChange, (contentControl.Width - contentControl.MinWidth));
                        if (width == 0 || height == 0)
                        {
                            return;
                        }

                        width = height * contentControlData.ImageAspectRatio;

                        if (contentControl.Width - width < minWidth)
                        {
                            width = contentControl.Width - minWidth;
                            height = (width / contentControlData.ImageAspectRatio);
                        }
                        if (contentControl.Height - height < minHeight)
                        {
                            height = contentControl.Height - minHeight;
                            width = (height * contentControlData.ImageAspectRatio);
                        }

                        // Top and left move by the shrink amounts so the bottom-right corner stays
                        // fixed.
                        Canvas.SetTop(contentControl, Canvas.GetTop(contentControl) + height);
                        Canvas.SetLeft(contentControl, Canvas.GetLeft(contentControl) + width);
                        contentControl.Height -= height;
                        contentControl.Width -= width;
                    }
                    else if (VerticalAlignment is VerticalAlignment.Bottom && HorizontalAlignment is HorizontalAlignment.Right)
                    {
                        // Bottom-right corner: dragging up or left shrinks, and because the
                        // top-left corner is the anchor no canvas position is set.
                        height = Math.Min(-e.VerticalChange, (contentControl.Height - contentControl.MinHeight));
                        width = Math.Min(-e.HorizontalChange, (contentControl.Width - contentControl.MinWidth));
                        if (width == 0 || height == 0)
                        {
                            return;
                        }

                        width = height * contentControlData.ImageAspectRatio;

                        if (contentControl.Width - width < minWidth)
                        {
                            width = contentControl.Width - minWidth;
                            height = width / contentControlData.ImageAspectRatio;
                        }
                        if (contentControl.Height - height < minHeight)
                        {
                            height = contentControl.Height - minHeight;
                            width = (height * contentControlData.ImageAspectRatio);
                        }

                        contentControl.Height -= height;
                        contentControl.Width -= width;
                    }
                    else if ((VerticalAlignment is VerticalAlignment.Bottom) && (HorizontalAlignment is HorizontalAlignment.Left))
                    {
                        // Bottom-left corner: dragging up or right shrinks.
                        height = Math.Min(-e.VerticalChange, (contentControl.Height - contentControl.MinHeight));
                        width = Math.Min(e.HorizontalChange, (contentControl.Width - contentControl.MinWidth));
                        if (width == 0 || height == 0)
                        {
                            return;
                        }

                        width = height * contentControlData.ImageAspectRatio;

                        if (contentControl.Width - width < minWidth)
                        {
                            width = contentControl.Width - minWidth;
                            height = (width / contentControlData.ImageAspectRatio);
                        }
                        if (contentControl.Height - height < minHeight)
                        {
                            height = contentControl.Height - minHeight;
                            width = (height * contentControlData.ImageAspectRatio);
                        }

                        // Only Left moves, by the width shrink, so the top-right corner stays
                        // fixed.
                        Canvas.SetLeft(contentControl, Canvas.GetLeft(contentControl) + width);
                        contentControl.Height -= height;
                        contentControl.Width -= width;
                    }
                }

                else if ((VerticalAlignment is VerticalAlignment.Top))
                {
                    // Top edge alone: the width is untouched, so this path can change the aspect
                    // ratio that mouseup later stores on the item.
                    height = Math.Min(e.VerticalChange, contentControl.Height - contentControl.MinHeight);
                    if (height == 0)
                    {
                        return;
                    }
                    // Unlike the corners, an edge move that would go below the minimum is dropped
                    // entirely rather than clamped, and the handler returns before the content
                    // sync.
                    if (contentControl.Height - height < minHeight)
                    {
                        return;
                    }
                    Canvas.SetTop(contentControl, Canvas.GetTop(contentControl) + height);
                    contentControl.Height -= height;
                }
                else if ((HorizontalAlignment is HorizontalAlignment.Left))
                {
                    // Left edge: dragging right shrinks, and Left follows by the same amount so
                    // the right edge stays put.
                    width = Math.Min(e.HorizontalChange, contentControl.Width - contentControl.MinWidth);
                    if (width == 0)
                    {
                        return;
                    }
                    if (contentControl.Width - width < minWidth)
                    {
                        return;
                    }
                    Canvas.SetLeft(contentControl, Canvas.GetLeft(contentControl) + width);
                    contentControl.Width -= width;
                }
                else if (HorizontalAlignment is HorizontalAlignment.Right)
                {

                    // Right edge: Left is the anchor, so only Width changes.
                    width = Math.Min(-e.HorizontalChange, contentControl.Width - contentControl.MinWidth);
                    if (width == 0)
                    {
                        return;
                    }
                    if (contentControl.Width - width < minWidth)
                    {
                        return;
                    }
                    contentControl.Width -= width;
                }
                else if (VerticalAlignment is VerticalAlignment.Bottom)
                {

                    // Bottom edge: dragging up shrinks and Top is left alone.
                    height = Math.Min(-e.VerticalChange, contentControl.Height - contentControl.MinHeight);
                    if (height == 0)
                    {
                        return;
                    }
                    if (contentControl.Height - height < minHeight)
                    {
                        return;
                    }
                    contentControl.Height -= height;
                }
            }

            // Keeps both representations the same size: the control shows either an Image or a
            // TextBox, and the other is held on the item data as ChangeModeImage or
            // ChangeModeTextBox, so a later mode switch shows the current size.
            contentImg = contentControl.Content as Image;
            if (contentImg is null)
            {
                var contentControlData = contentControl.DataContext as ThumbItemData;
                var contentTextBox = contentControl.Content as TextBox;
                // A new RotateTransform built from the item Angle is set on every delta, so the
                // text keeps the item's rotation.
                contentTextBox.LayoutTransform = new RotateTransform(contentControlData.Angle);
                // At 90 or 270 degrees the layout rotation swaps the axes, so the box takes its
                // width from the control height and its height from the control width; a 200 by 80
                // control gets an 80 wide, 200 high box that appears 200 by 80 once rotated.
                if (contentControlData.Angle == 90 || contentControlData.Angle == 270)
                {
                    contentTextBox.MaxWidth = contentControl.Height;
                    contentTextBox.Width = contentControl.Height;
                    contentTextBox.Height = contentControl.Width;
                }
                else
                {
                    contentTextBox.MaxWidth = contentControl.Width;
                    contentTextBox.Width = contentControl.Width;
                    contentTextBox.Height = contentControl.Height;
                }
                // The hidden image has no layout rotation, so it takes the control size as is.
                contentImg = contentControlData.ChangeModeImage;
                contentImg.Width = contentControl.Width;
                contentImg.Height = contentControl.Height;
                // Setting the same TextBox back as Content keeps the control in text mode.
                contentControl.Content = contentTextBox;
            }
            else
            {
                // Image mode: the shown image takes the control size and the hidden text box gets
                // the same axis-swapping rule as the text branch.
                contentImg.Width = contentControl.Width;
                contentImg.Height = contentControl.Height;
                var contentControlData = contentControl.DataContext as ThumbItemData;
                var contentTextBox = contentControlData.ChangeModeTextBox;
                contentTextBox.LayoutTransform = new RotateTransform(contentControlData.Angle);
                if (contentControlData.Angle == 90 || contentControlData.Angle == 270)
                {
                    contentTextBox.MaxWidth = contentControl.Height;
                    contentTextBox.Width = contentControl.Height;
                    contentTextBox.Height = contentControl.Width;
                }
                else
                {
                    contentTextBox.MaxWidth = contentControl.Width;
                    contentTextBox.Width = contentControl.Width;
                    contentTextBox.Height = contentControl.Height;
                }
                contentControl.Content = contentImg;
            }

            // Marking the event handled stops further routing; the early returns above leave it
            // unhandled.
            e.Handled = true;
        }

        /// <summary>
        /// Runs on mouse release and needs both the DataContext control and the control captured at
        /// drag start. It fits the item back inside the canvas, syncs both content forms to the
        /// fitted size and rebuilds the preview bitmap at a scale taken from the lookup table. It
        /// then stores the position on the item data and pushes an undo entry if the size changed
        /// since drag start.
        /// </summary>
        private void mouseup(object sender, MouseButtonEventArgs e)
        {
            var viewModel = ViewModelLocator.CustomImposerViewModelReference;
            // The same control that drag start captured, read again from the DataContext; canvas
            // positions are read from and written to this reference.
            var selectedThumbData = DataContext as ContentControl;
            if (selectedThumbData != null && contentControl != null)
            {
                double heightResolution;
                double widthResolution;

                var imageContent = contentControl.Content as Image;
                var item = contentControl.DataContext as ThumbItemData;
                var left = Canvas.GetLeft(selectedThumbData);
                var top = Canvas.GetTop(selectedThumbData);
                // Zero means that axis needs no clipping; the > 0 tests further down then leave
                // the size from the drag as it is.
                var resolutionW = 0.0;
                var resolutionH = 0.0;

                // Set in text mode so the image is not put back as Content after the bitmap is
                // rebuilt.
                bool flag = false;
                ResolutionInfoItemByCanvasThumb scaleXInfo;
                ResolutionInfoItemByCanvasThumb scaleYInfo;
                // Corner handles clip along one axis and derive the other from the aspect ratio,
                // then reposition the item so the corner opposite the dragged one keeps its place.
                // Edge handles clip each axis on its own.
                if (VerticalAlignment != VerticalAlignment.Stretch && HorizontalAlignment != HorizontalAlignment.Stretch)
                {
                    if ((VerticalAlignment is VerticalAlignment.Top) && HorizontalAlignment is HorizontalAlignment.Right)
                    {
                        // Top-right handle with the right side past the canvas and the top inside
                        // it: width is cut to the space left before the canvas edge, and top moves
                        // down so the bottom edge stays.
                        if (left + selectedThumbData.Width > item.CanvasWidth && top > 0)
                        {
                            resolutionW = item.CanvasWidth - left;
                            resolutionH = resolutionW / item.ImageAspectRatio;
                            top = top + (selectedThumbData.Height - resolutionH);
                            Canvas.SetTop(selectedThumbData, top);
                        }
                        else if (top < 0 && left + selectedThumbData.Width <= item.CanvasWidth)
                        {
                            // Top above the canvas: the visible part, Height plus the negative
                            // top, becomes the height (Height 150 at top -30 gives 120) and the
                            // item is pinned to the top.
                            resolutionH = selectedThumbData.Height - (0 - top);
                            resolutionW = resolutionH * item.ImageAspectRatio;
                            Canvas.SetTop(selectedThumbData, 0);
                        }
                        else if (left + selectedThumbData.Width > item.CanvasWidth && top < 0)
                        {
                            // Both sides overflow: the right overflow is converted to height units
                            // so the two overflows compare, and clipping along the larger one
                            // makes the other fit too. With ratio 2, width 300, left 800 and
                            // canvas width 1000, W = 100 / 2 = 50; top -30 gives H = 30, so width
                            // becomes 200, height 100 and top -30 + 50 = 20.
                            var W = (selectedThumbData.Width - (item.CanvasWidth - left)) / item.ImageAspectRatio;
                            var H = 0 - top;
                            if (W > H)
                            {
                                resolutionW = item.CanvasWidth - left;
                                resolutionH = resolutionW / item.ImageAspectRatio;
                                top = top + (selectedThumbData.Height - resolutionH);
                                Canvas.SetTop(selectedThumbData, top);
                            }
                            else
                            {
                                resolutionH = selectedThumbData.Height - (0 - top);
                                resolutionW = resolutionH * item.ImageAspectRatio;
                                Canvas.SetTop(selectedThumbData, 0);
                            }
                        }
                    }
                    else if ((VerticalAlignment is VerticalAlignment.Top) && (HorizontalAlignment is HorizontalAlignment.Left))
                    {
                        // Top-left handle with the left side off the canvas: width is cut to the
                        // visible part, left is pinned to 0 and top shifts down so the bottom edge
                        // stays.
                        if (left < 0 && top > 0)
                        {
                            resolutionW = selectedThumbData.Width - (0 - left);
                            resolutionH = resolutionW / item.ImageAspectRatio;
                            Canvas.SetLeft(selectedThumbData, 0);
                            top = top + (selectedThumbData.Height - resolutionH);
                            Canvas.SetTop(selectedThumbData, top);
                        }
                        else if (top < 0 && left > 0)
                        {
                            // Top above the canvas: height is cut, top is pinned to 0 and left
                            // shifts right by the width lost, keeping the right edge where it was.
                            resolutionH = selectedThumbData.Height - (0 - top);
                            resolutionW = resolutionH * item.ImageAspectRatio;
                            Canvas.SetTop(selectedThumbData, 0);
                            left = left + (selectedThumbData.Width - resolutionW);
                            Canvas.SetLeft(selectedThumbData, left);
                        }
                        else if (left < 0 && top < 0)
                        {
                            // Both off the canvas: the left overflow in height units is compared
                            // with the top overflow, and the larger one decides which clip is
                            // applied.
                            var W = (0 - left) / item.ImageAspectRatio;
                            var H = 0 - top;
                            if (W > H)
                            {
                                resolutionW = selectedThumbData.Width - (0 - left);
                                resolutionH = resolutionW / item.ImageAspectRatio;
                                Canvas.SetLeft(selectedThumbData, 0);
                                top = top + (selectedThumbData.Height - resolutionH);
                                Canvas.SetTop(selectedThumbData, top);
                            }
                            else
                            {
                                resolutionH = selectedThumbData.Height - (0 - top);
                                resolutionW = resolutionH * item.ImageAspectRatio;
                                Canvas.SetTop(selectedThumbData, 0);
                                left = left + (selectedThumbData.Width - resolutionW);
                                Canvas.SetLeft(selectedThumbData, left);
                            }
                        }
                    }
                    else if (VerticalAlignment is VerticalAlignment.Bottom && HorizontalAlignment is HorizontalAlignment.Right)
                    {
                        // Bottom-right handle: the top-left corner stays, so only the sizes are
                        // cut to what fits before the right or bottom canvas edge.
                        if (left + selectedThumbData.Width > item.CanvasWidth && top + selectedThumbData.Height <= item.CanvasHeight)
                        {
                            resolutionW = item.CanvasWidth - left;
                            resolutionH = resolutionW / item.ImageAspectRatio;
                        }
                        else if (top + selectedThumbData.Height > item.CanvasHeight && left + selectedThumbData.Width <= item.CanvasWidth)
                        {
                            resolutionH = item.CanvasHeight - top;
                            resolutionW = resolutionH * item.ImageAspectRatio;
                        }
                        else if (left + selectedThumbData.Width > item.CanvasWidth && top + selectedThumbData.Height > item.CanvasHeight)
                        {
                            // Overflows past the far edges are compared the same way, with the
                            // horizontal one converted to height units first.
                            var W = (selectedThumbData.Width - (item.CanvasWidth - left)) / item.ImageAspectRatio;
                            var H = selectedThumbData.Height - (item.CanvasHeight - top);
                            if (W > H)
                            {
                                resolutionW = item.CanvasWidth - left;
                                resolutionH = resolutionW / item.ImageAspectRatio;
                            }
                            else
                            {
                                resolutionH = item.CanvasHeight - top;
                                resolutionW = resolutionH * item.ImageAspectRatio;
                            }
                        }
                    }
                    else if ((VerticalAlignment is VerticalAlignment.Bottom) && (HorizontalAlignment is HorizontalAlignment.Left))
                    {
                        // Bottom-left handle with the left side off the canvas: width is cut and
                        // left pinned to 0; top is unchanged, so the top-right corner keeps its
                        // place.
                        if (left < 0 && top + selectedThumbData.Height <= item.CanvasHeight)
                        {
                            resolutionW = selectedThumbData.Width - (0 - left);
                            resolutionH = resolutionW / item.ImageAspectRatio;
                            Canvas.SetLeft(selectedThumbData, 0);
                        }
                        else if (top + selectedThumbData.Height > item.CanvasHeight && left > 0)
                        {
                            // Bottom past the canvas: height is cut to what fits and left shifts
                            // right by the lost width, so the right edge stays.
                            resolutionH = item.CanvasHeight - top;
                            resolutionW = resolutionH * item.ImageAspectRatio;
                            left = left + (selectedThumbData.Width - resolutionW);
                            Canvas.SetLeft(selectedThumbData, left);
                        }
                        else if (left < 0 && top + selectedThumbData.Height > item.CanvasHeight)
                        {
                            // Both overflow: the left overflow in height units is weighed against
                            // the bottom overflow to pick the clip.
                            var W = (0 - left) / item.ImageAspectRatio;
                            var H = selectedThumbData.Height - (item.CanvasHeight - top);
                            if (W > H)
                            {
                                resolutionW = selectedThumbData.Width - (0 - left);
                                resolutionH = resolutionW / item.ImageAspectRatio;
                                Canvas.SetLeft(selectedThumbData, 0);
                            }
                            else
                            {
                                resolutionH = item.CanvasHeight - top;
                                resolutionW = resolutionH * item.ImageAspectRatio;
                                left = left + (selectedThumbData.Width - resolutionW);
                                Canvas.SetLeft(selectedThumbData, left);
                            }
                        }
                    }
                }
                else
                {
                    // Edge handles: each axis is cut to the canvas without adjusting the other, so
                    // this path can change the aspect ratio.
                    if (left + selectedThumbData.Width > item.CanvasWidth)
                    {
                        resolutionW = item.CanvasWidth - left;
                    }
                    else if (left < 0)
                    {
                        resolutionW = selectedThumbData.Width - (0 - left);
                        Canvas.SetLeft(selectedThumbData, 0);
                    }

                    if (top + selectedThumbData.Height > item.CanvasHeight)
                    {
                        resolutionH = item.CanvasHeight - top;
                    }
                    else if (top < 0)
                    {
                        resolutionH = selectedThumbData.Height - (0 - top);
                        Canvas.SetTop(selectedThumbData, 0);
                    }
                }

                // Text mode: the fitted size goes to the shown TextBox, with the axis swap at 90
                // and 270 degrees, and to the hidden image, which the bitmap rebuild below then
                // uses.
                if (imageContent is null)
                {
                    var contentTextBox = contentControl.Content as TextBox;
                    contentTextBox.LayoutTransform = new RotateTransform(item.Angle);
                    imageContent = item.ChangeModeImage;
                    // Only a positive cut is applied; zero means this axis needed no clipping.
                    if (resolutionW > 0)
                    {
                        selectedThumbData.Width = resolutionW;
                        if (item.Angle == 90 || item.Angle == 270)
                        {
                            contentTextBox.Height = resolutionW;
                        }
                        else
                        {
                            contentTextBox.MaxWidth = resolutionW;
                            contentTextBox.Width = resolutionW;
                        }
                        imageContent.Width = resolutionW;
                    }
                    if (resolutionH > 0)
                    {
                        selectedThumbData.Height = resolutionH;
                        if (item.Angle == 90 || item.Angle == 270)
                        {
                            contentTextBox.MaxWidth = resolutionH;
                            contentTextBox.Width = resolutionH;
                        }
                        else
                        {
                            contentTextBox.Height = resolutionH;
                        }
                        imageContent.Height = resolutionH;
                    }
                    contentControl.Content = contentTextBox;
                    flag= true;
                }
                else
                {
                    // Image mode: the shown image takes the fitted size and the hidden text box is
                    // kept in step with the same axis rule.
                    var contentTextBox = item.ChangeModeTextBox;
                    contentTextBox.LayoutTransform = new RotateTransform(item.Angle);
                    if (resolutionW > 0)
                    {
                        selectedThumbData.Width = resolutionW;
                        imageContent.Width = resolutionW;
                        if (item.Angle == 90 || item.Angle == 270)
                        {
                            contentTextBox.Height = resolutionW;
                        }
                        else
                        {
                            contentTextBox.MaxWidth = resolutionW;
                            contentTextBox.Width = resolutionW;
                        }
                    }
                    if (resolutionH > 0)
                    {
                        selectedThumbData.Height = resolutionH;
                        imageContent.Height = resolutionH;
                        if (item.Angle == 90 || item.Angle == 270)
                        {
                            contentTextBox.MaxWidth = resolutionH;
                            contentTextBox.Width = resolutionH;
                        }
                        else
                        {
                            contentTextBox.Height = resolutionH;
                        }
                    }
                    contentControl.Content = imageContent;
                }
                
                // Share of the original image dots that the shown image now covers, in percent:
                // 300 wide over 1000 dots gives 30. At 90 or 270 degrees the shown width
                // corresponds to the original height, so the divisors swap, and the X scale comes
                // from the percentage measured against the original width because the transform
                // scales before it rotates.
                if (item.Angle == 90 || item.Angle == 270)
                {
                    widthResolution = (imageContent.Width / item.OriginImageHeightCepDot) * 100;
                    heightResolution = (imageContent.Height / item.OriginImageWidthCepDot) * 100;

                    // The cast truncates, so 149.9 is looked up as 149.
                    scaleXInfo = _resolutionInfoList.FirstOrDefault(x => x.Contain((int)heightResolution));
                    scaleYInfo = _resolutionInfoList.FirstOrDefault(x => x.Contain((int)widthResolution));
                }
                else
                {
                    widthResolution = (imageContent.Width / item.OriginImageWidthCepDot) * 100;
                    heightResolution = (imageContent.Height / item.OriginImageHeightCepDot) * 100;

                    scaleXInfo = _resolutionInfoList.FirstOrDefault(x => x.Contain((int)widthResolution));
                    scaleYInfo = _resolutionInfoList.FirstOrDefault(x => x.Contain((int)heightResolution));
                }

                // A percentage that no entry accepts falls back to a scale of 1.0 on that axis;
                // the same holds for Y below.
                if (scaleXInfo is null)
                {
                    scaleXInfo = new ResolutionInfoItemByCanvasThumb(300, 300, 1.0);
                }
                if(scaleYInfo is null)
                {
                    scaleYInfo = new ResolutionInfoItemByCanvasThumb(300, 300, 1.0);
                }

                // The original source is scaled first and rotated second, so the factors apply to
                // the unrotated axes; TransformedBitmap only accepts rotations in right-angle
                // steps.
                var convertImageSourceHeight = new TransformedBitmap(item.OriginSource, new ScaleTransform(scaleXInfo.Value, scaleYInfo.Value));
                var convertImageSource = new TransformedBitmap(convertImageSourceHeight, new RotateTransform(item.Angle));
                imageContent.Source = convertImageSource;

                // Text mode skips this so the TextBox set above stays on display.
                if (!flag)
                {
                    contentControl.Content = imageContent;
                }

                // The ratio is read from the fitted image, so the next corner drag uses it; an
                // edge drag or the independent clipping above can therefore change the ratio for
                // later drags.
                item.ImageAspectRatio = imageContent.Width / imageContent.Height;
                contentControl.DataContext = item;

                // Transparent items get the rebuilt bitmap passed through the view model's
                // CreateConvertImage, replacing the source just set.
                if(item.IsTransparent)
                {
                    imageContent.Source = viewModel.CreateConvertImage(imageContent.Source as BitmapSource);
                }

                // The final canvas position, after any pinning above, is stored on the item data.
                item.ThumbCanvasX = Canvas.GetLeft(contentControl);
                item.ThumbCanvasY = Canvas.GetTop(contentControl);
                // An undo entry is pushed only when the size differs from the drag start, so a
                // drag that ends at its starting size adds nothing.
                if(_startWidth != contentControl.Width || _startHeight != contentControl.Height)
                {
                    undoCollectionStore(selectedThumbData);
                }
            }
        }

        /// <summary>
        /// Replaces the pending snapshot with a detached copy of the control's current state; drag
        /// start calls this before any resizing.
        /// </summary>
        public void undoCollectionCreate(ContentControl contentControl)
        {
            undoContentControl = new ContentControl();
            undoContentControl = copyContentControlData(contentControl);
        }

        /// <summary>
        /// Pushes the drag-start snapshot as a size-change undo entry together with the page it
        /// belongs to.
        /// </summary>
        public void undoCollectionStore(ContentControl contentControl)
        {
            var viewModel = ViewModelLocator.CustomImposerViewModelReference;
            CanvasThumbUndo undoCollection = new CanvasThumbUndo();
            undoCollection.saveUndoActivityType = CanvasThumbActivityType.SizeChange;

            // Both collections are created here if the new undo object does not already provide
            // them.
            if (undoCollection.saveContentControlCollection == null)
                undoCollection.saveContentControlCollection = new ObservableCollection<ContentControl>();
            if (undoCollection.savePageIndex == null)
                undoCollection.savePageIndex = new ObservableCollection<int>();
            // With BookBind 8 the page is the view model's PageIndex; otherwise it is
            // BookPageIndex, one lower when the snapshot's PreviewType is "BookL".
            if (viewModel.CustomImposerEditorViewModel.BookBind == 8)
            {
                undoCollection.saveContentControlCollection.Add(undoContentControl);
                undoCollection.savePageIndex.Add(viewModel.PageIndex);
            }
            else
            {
                undoCollection.saveContentControlCollection.Add(undoContentControl);
                if ((undoContentControl.DataContext as ThumbItemData).PreviewType == "BookL")
                {
                    undoCollection.savePageIndex.Add(viewModel.BookPageIndex - 1);
                }
                else
                {
                    undoCollection.savePageIndex.Add(viewModel.BookPageIndex);
                }
            }

            // History holds at most five entries: at five, the oldest at index 0 is dropped before
            // the new one is added, so entries 1 to 5 become 2 to 6.
            if (viewModel.CanvasThumbUndoCollection.Count < 5)
            {
                viewModel.CanvasThumbUndoCollection.Add(undoCollection);
            }
            else
            {
                viewModel.CanvasThumbUndoCollection.RemoveAt(0);
                viewModel.CanvasThumbUndoCollection.Add(undoCollection);
            }

            // A new entry empties the redo history, and both collections raise their change
            // notifications.
            viewModel.CanvasThumbUndoCollectionChanged();
            viewModel.CanvasThumbRedoCollection.Clear();
            viewModel.CanvasThumbRedoCollectionChanged();
            viewModel.Model.IsModified = true;
        }

        /// <summary>
        /// Builds a detached copy of an item for undo. Name, size, style and drop settings are
        /// copied, the data is cloned with Copy, and the shown element is rebuilt as a new Image or
        /// TextBox so the copy shares no shown element with the live control. The hidden
        /// counterpart on the live item's data, not on the clone, is also replaced by a fresh copy.
        /// </summary>
        public ContentControl copyContentControlData(ContentControl contentControlData)
        {
            // Content still points at the live element here; it is replaced by a rebuilt element
            // below.
            var itemControl = new ContentControl
            {
                Name = contentControlData.Name,
                Width = contentControlData.Width,
                Height = contentControlData.Height,
                Content = contentControlData.Content,
                DataContext = contentControlData.DataContext,
                Style = contentControlData.Style,
                AllowDrop = contentControlData.AllowDrop,
                Focusable = true
            };
            var data = contentControlData.DataContext as ThumbItemData;
            var dataCopy = data.Copy(data);
            itemControl.DataContext = dataCopy;
            Image imageContent = itemControl.Content as Image;
            var contentTextBox = data.ChangeModeTextBox;
            // Text mode: the shown TextBox is rebuilt for the copy, while the new Image goes to
            // the live data's ChangeModeImage.
            if (imageContent == null)
            {
                imageContent = data.ChangeModeImage;
                contentTextBox = itemControl.Content as TextBox;
                Image newImageContent = new Image();
                newImageContent.Width = imageContent.Width;
                newImageContent.Height = imageContent.Height;
                newImageContent.Source = imageContent.Source;
                newImageContent.IsHitTestVisible = false;
                newImageContent.AllowDrop = true;
                newImageContent.Stretch = Stretch.Fill;
                data.ChangeModeImage = newImageContent;
                // Only the listed text properties are copied; wrapping, content alignment, hit
                // testing and drop settings are set to fixed values, and the rotation is rebuilt
                // from Angle.
                TextBox newTextBoxContent = new TextBox();
                newTextBoxContent.Text = contentTextBox.Text;
                newTextBoxContent.Foreground = contentTextBox.Foreground;
                newTextBoxContent.Background = contentTextBox.Background;
                newTextBoxContent.FontWeight = contentTextBox.FontWeight;
                newTextBoxContent.FontSize = contentTextBox.FontSize;
                newTextBoxContent.MaxWidth = contentTextBox.MaxWidth;
                newTextBoxContent.IsHitTestVisible = false;
                newTextBoxContent.AllowDrop = true;
                newTextBoxContent.TextDecorations = contentTextBox.TextDecorations;
                newTextBoxContent.TextWrapping = TextWrapping.NoWrap;
                newTextBoxContent.VerticalContentAlignment = VerticalAlignment.Center;
                newTextBoxContent.HorizontalContentAlignment = HorizontalAlignment.Center;
                newTextBoxContent.TextAlignment = TextAlignment.Center;
                newTextBoxContent.LayoutTransform = new RotateTransform(data.Angle);
                newTextBoxContent.Width = contentTextBox.Width;
                newTextBoxContent.Height = contentTextBox.Height;
                newTextBoxContent.Style = contentTextBox.Style;
                itemControl.Content = newTextBoxContent;
            }
            else
            {
                // Image mode: the copy gets a new Image with the same size and source, drawn with
                // Stretch.Fill so it fills that size.
                Image newImageContent = new Image();
                newImageContent.Width = imageContent.Width;
                newImageContent.Height = imageContent.Height;
                newImageContent.Source = imageContent.Source;
                newImageContent.IsHitTestVisible = false;
                newImageContent.AllowDrop = true;
                newImageContent.Stretch = Stretch.Fill;
                itemControl.Content = newImageContent;
                TextBox newTextBoxContent = new TextBox();
                newTextBoxContent.Text = contentTextBox.Text;
                newTextBoxContent.Foreground = contentTextBox.Foreground;
                newTextBoxContent.Background = contentTextBox.Background;
                newTextBoxContent.FontWeight = contentTextBox.FontWeight;
                newTextBoxContent.FontSize = contentTextBox.FontSize;
                newTextBoxContent.MaxWidth = contentTextBox.MaxWidth;
                newTextBoxContent.IsHitTestVisible = false;
                newTextBoxContent.AllowDrop = true;
                newTextBoxContent.TextDecorations = contentTextBox.TextDecorations;
                newTextBoxContent.TextWrapping = TextWrapping.NoWrap;
                newTextBoxContent.VerticalContentAlignment = VerticalAlignment.Center;
                newTextBoxContent.HorizontalContentAlignment = HorizontalAlignment.Center;
                newTextBoxContent.TextAlignment = TextAlignment.Center;
                newTextBoxContent.LayoutTransform = new RotateTransform(data.Angle);
                newTextBoxContent.Width = contentTextBox.Width;
                newTextBoxContent.Height = contentTextBox.Height;
                newTextBoxContent.Style = contentTextBox.Style;
                // The rebuilt TextBox replaces the live data's hidden text box, mirroring what the
                // text-mode branch does with the image.
                data.ChangeModeTextBox = newTextBoxContent;
            }

            itemControl.DataContext = dataCopy;
            return itemControl;
        }
    }
}
