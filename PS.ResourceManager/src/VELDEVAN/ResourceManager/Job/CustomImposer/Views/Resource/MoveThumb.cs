/*
 * Lets the user drag an item on a page canvas and records each finished move for undo. On mouse
 * press it notes the item's Canvas left and top and snapshots a copy of the item. Drag deltas then
 * shift the Canvas offsets directly. On release the position is pulled back inside the canvas
 * bounds and written to the item's ThumbItemData, and if it differs from the press position the
 * snapshot is pushed onto the shared view model's undo history. The thumb's DataContext must be
 * the ContentControl being moved, and that control's DataContext a ThumbItemData.
 */
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views.Resource
{
    public class MoveThumb : Thumb
    {
        /// <summary>
        /// Canvas left and top of the item at mouse press; the release handler compares the final
        /// position against these to decide whether a move happened.
        /// </summary>
        double _startPointW;
        double _startPointH;
        /// <summary>
        /// Snapshot of the item taken at mouse press, before any drag, so the undo entry holds the
        /// pre-move state.
        /// </summary>
        ContentControl undoContentControl = new ContentControl();
        public MoveThumb()
        {
            _startPointW = 0;
            _startPointH = 0;
            // The Preview events tunnel, so these handlers run before the Thumb's own mouse
            // handling.
            DragDelta += new DragDeltaEventHandler(this.Thumb_DragDelta);
            this.PreviewMouseUp += new MouseButtonEventHandler(mouseup);
            this.PreviewMouseDown += new MouseButtonEventHandler(mousedown);
        }

        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Anything other than a ContentControl in DataContext makes the drag do nothing.
            ContentControl contentControl = this.DataContext as ContentControl;
            if (contentControl != null)
            {
                Point dragDelta = new Point(e.HorizontalChange, e.VerticalChange);

                // Relies on Canvas Left and Top having been set; an unset value reads as NaN and
                // the sum stays NaN.
                Canvas.SetLeft(contentControl, Canvas.GetLeft(contentControl) + dragDelta.X);
                Canvas.SetTop(contentControl, Canvas.GetTop(contentControl) + dragDelta.Y);


            }
        }

        private void mouseup(object sender, MouseButtonEventArgs e)
        {
            ContentControl contentControl = this.DataContext as ContentControl;
            if (contentControl != null)
            {
                // The ThumbItemData supplies the canvas bounds and receives the final position, so
                // it must not be null here.
                ThumbItemData thumbItemData = contentControl.DataContext as ThumbItemData;
                double tagNewPositionX = Canvas.GetLeft(contentControl);
                double tagNewPositionY = Canvas.GetTop(contentControl);
                // Right overflow moves the item so its right edge meets the canvas edge: canvas
                // 500, width 100, left 450 gives 450 - (100 - 50) = 400, i.e. CanvasWidth - Width.
                // The left check runs only when there is no right overflow.
                if (tagNewPositionX + contentControl.Width > thumbItemData.CanvasWidth)
                {
                    tagNewPositionX = tagNewPositionX - (contentControl.Width - (thumbItemData.CanvasWidth - tagNewPositionX));
                }
                else if (tagNewPositionX < 0)
                {
                    tagNewPositionX = 0;
                }

                // Same rule vertically: the bottom edge is aligned to CanvasHeight, otherwise a
                // negative top becomes 0.
                if (tagNewPositionY + contentControl.Height > thumbItemData.CanvasHeight)
                {
                    tagNewPositionY = tagNewPositionY - (contentControl.Height - (thumbItemData.CanvasHeight - tagNewPositionY));
                }
                else if (tagNewPositionY < 0)
                {
                    tagNewPositionY = 0;
                }

                Canvas.SetLeft(contentControl, tagNewPositionX);
                Canvas.SetTop(contentControl, tagNewPositionY);
                // Stores the clamped position in the model so it outlives the visual control.
                thumbItemData.ThumbCanvasX = Canvas.GetLeft(contentControl);
                thumbItemData.ThumbCanvasY = Canvas.GetTop(contentControl);

                // A click without movement, or a drag that clamps back to the start point, adds no
                // undo entry.
                if (Canvas.GetLeft(contentControl) != _startPointW || Canvas.GetTop(contentControl) != _startPointH)
                {
                    undoCollectionStore();
                }

            }
        }

        private void mousedown(object sender, MouseButtonEventArgs e)
        {
            ContentControl contentControl = this.DataContext as ContentControl;

            if (contentControl != null)
            {
                _startPointW = Canvas.GetLeft(contentControl);
                _startPointH = Canvas.GetTop(contentControl);
                undoCollectionCreate(contentControl);
            }
        }

        public void undoCollectionCreate(ContentControl contentControl)
        {
            undoContentControl = new ContentControl();
            undoContentControl = copyContentControlData(contentControl);
        }

        public void undoCollectionStore()
        {
            // The undo and redo histories live on the shared view model from ViewModelLocator, not
            // on this thumb.
            CustomImposerViewModel customImposerViewModel = ViewModelLocator.CustomImposerViewModelReference;
            CanvasThumbUndo canvasThumbUndo = new CanvasThumbUndo();
            canvasThumbUndo.saveUndoActivityType = CanvasThumbActivityType.Move;
            // Any recorded move marks the model as modified.
            customImposerViewModel.Model.IsModified = true;
            // Creates the entry's collections if the new CanvasThumbUndo does not already have
            // them.
            if (canvasThumbUndo.saveContentControlCollection == null)
            {
                canvasThumbUndo.saveContentControlCollection = new ObservableCollection<ContentControl>();
            }
            if (canvasThumbUndo.savePageIndex == null)
            {
                canvasThumbUndo.savePageIndex = new ObservableCollection<int>();
            }
            // With BookBind 8 the page is taken from PageIndex; otherwise it comes from
            // BookPageIndex, one lower for a "BookL" preview item.
            if (customImposerViewModel.CustomImposerEditorViewModel.BookBind == 8)
            {
                canvasThumbUndo.saveContentControlCollection.Add(undoContentControl);
                canvasThumbUndo.savePageIndex.Add(customImposerViewModel.PageIndex);
            }
            else
            {
                canvasThumbUndo.saveContentControlCollection.Add(undoContentControl);
                ThumbItemData thumbItemData = undoContentControl.DataContext as ThumbItemData;
                if (thumbItemData != null)
                {
                    if (thumbItemData.PreviewType == "BookL")
                    {
                        canvasThumbUndo.savePageIndex.Add(customImposerViewModel.BookPageIndex - 1);
                    }
                    else
                    {
                        canvasThumbUndo.savePageIndex.Add(customImposerViewModel.BookPageIndex);
                    }
                }
            }


            // The undo history is capped at five entries: with five already stored, the oldest at
            // index 0 is removed before the new one is added, so the count stays 5.
            if (customImposerViewModel.CanvasThumbUndoCollection.Count < 5)
            {
                customImposerViewModel.CanvasThumbUndoCollection.Add(canvasThumbUndo);
            }
            else
            {
                customImposerViewModel.CanvasThumbUndoCollection.RemoveAt(0);
                customImposerViewModel.CanvasThumbUndoCollection.Add(canvasThumbUndo);
            }
            customImposerViewModel.CanvasThumbUndoCollectionChanged();
            // A new move makes earlier redo entries meaningless, so the redo history is emptied
            // and its change is announced.
            customImposerViewModel.CanvasThumbRedoCollection.Clear();
            customImposerViewModel.CanvasThumbRedoCollectionChanged();
        }

        /// <summary>
        /// Builds a detached ContentControl with the same size, name, style and drop setting, a
        /// copied ThumbItemData, and freshly built Image and TextBox controls, so the snapshot does
        /// not share these visual elements with the live item.
        /// </summary>
        public ContentControl copyContentControlData(ContentControl contentControlData)
        {
            ContentControl copyContentControl = new ContentControl()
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

            ThumbItemData copyDataContext = contentControlData.DataContext as ThumbItemData;

            ThumbItemData copyThumbItemData = copyDataContext.Copy(copyDataContext);
            // Replaces the DataContext set in the initializer with the copy from
            // ThumbItemData.Copy.
            copyContentControl.DataContext = copyThumbItemData;
            Image imageCopyControl = copyContentControl.Content as Image;
            TextBox textBoxCopyControl = copyDataContext.ChangeModeTextBox;

            // Content is either an Image or, in text mode, a TextBox; whichever is not shown is
            // read from the ChangeModeImage or ChangeModeTextBox of the source ThumbItemData.
            if (imageCopyControl == null)
            {
                imageCopyControl = copyDataContext.ChangeModeImage;
                textBoxCopyControl = copyContentControl.Content as TextBox;

                Image newCopyImage = new Image();
                newCopyImage.Width = imageCopyControl.Width;
                newCopyImage.Height = imageCopyControl.Height;
                newCopyImage.Source = imageCopyControl.Source;
                newCopyImage.IsHitTestVisible = false;
                newCopyImage.AllowDrop = true;
                newCopyImage.Stretch = Stretch.Fill;
                // In this branch the rebuilt Image is stored on the source item's ThumbItemData,
                // not on the copy.
                copyDataContext.ChangeModeImage = newCopyImage;



                TextBox newCopyTextBox = new TextBox();
                newCopyTextBox.Text = textBoxCopyControl.Text;
                newCopyTextBox.Foreground = textBoxCopyControl.Foreground;
                newCopyTextBox.Background = textBoxCopyControl.Background;

                newCopyTextBox.FontWeight = textBoxCopyControl.FontWeight;
                newCopyTextBox.FontSize = textBoxCopyControl.FontSize;
                newCopyTextBox.MaxWidth = textBoxCopyControl.MaxWidth;
                newCopyTextBox.IsHitTestVisible = false;
                newCopyTextBox.AllowDrop = true;
                newCopyTextBox.TextDecorations = textBoxCopyControl.TextDecorations;
                newCopyTextBox.TextWrapping = TextWrapping.NoWrap;
                newCopyTextBox.VerticalContentAlignment = VerticalAlignment.Center;
                newCopyTextBox.HorizontalContentAlignment = HorizontalAlignment.Center;
                newCopyTextBox.TextAlignment = TextAlignment.Center;
                // LayoutTransform applies the item's Angle before layout, so the rotated text box
                // takes up its rotated size.
                newCopyTextBox.LayoutTransform = new RotateTransform(copyDataContext.Angle);
                newCopyTextBox.Width = textBoxCopyControl.Width;
                newCopyTextBox.Height = textBoxCopyControl.Height;


                newCopyTextBox.Style = textBoxCopyControl.Style;

                // In text mode the rebuilt TextBox becomes the visible content of the copy.
                copyContentControl.Content = newCopyTextBox;

            }
            else
            {

                Image newCopyImage = new Image();
                newCopyImage.Width = imageCopyControl.Width;
                newCopyImage.Height = imageCopyControl.Height;
                newCopyImage.Source = imageCopyControl.Source;
                newCopyImage.IsHitTestVisible = false;
                newCopyImage.AllowDrop = true;
                newCopyImage.Stretch = Stretch.Fill;

                // In image mode the rebuilt Image becomes the visible content, and the TextBox
                // built below is kept only as the copy's text-mode control.
                copyContentControl.Content = newCopyImage;


                TextBox newCopyTextBox = new TextBox();
                newCopyTextBox.Text = textBoxCopyControl.Text;
                newCopyTextBox.Foreground = textBoxCopyControl.Foreground;
                newCopyTextBox.Background = textBoxCopyControl.Background;

                newCopyTextBox.FontWeight = textBoxCopyControl.FontWeight;
                newCopyTextBox.FontSize = textBoxCopyControl.FontSize;
                newCopyTextBox.MaxWidth = textBoxCopyControl.MaxWidth;
                newCopyTextBox.IsHitTestVisible = false;
                newCopyTextBox.AllowDrop = true;
                newCopyTextBox.TextDecorations = textBoxCopyControl.TextDecorations;
                newCopyTextBox.TextWrapping = TextWrapping.NoWrap;
                newCopyTextBox.VerticalContentAlignment = VerticalAlignment.Center;
                newCopyTextBox.HorizontalContentAlignment = HorizontalAlignment.Center;
                newCopyTextBox.TextAlignment = TextAlignment.Center;
                newCopyTextBox.LayoutTransform = new RotateTransform(copyDataContext.Angle);
                newCopyTextBox.Width = textBoxCopyControl.Width;
                newCopyTextBox.Height = textBoxCopyControl.Height;


                newCopyTextBox.Style = textBoxCopyControl.Style;

                // Writes the new TextBox to the copy's ChangeModeTextBox, not to the
                // source item's.
                copyThumbItemData.ChangeModeTextBox = newCopyTextBox;
            }
            return copyContentControl;
        }
    }
}
