/*
 * Handles three edits on the selected thumbnail of the custom imposer canvas: sending it to the
 * back of the z-order, toggling its transparency, and rotating it. Each handler first finds the
 * selected control (ChooseCanvasThumbItem[0]) by Name. When BookBind is 8 it searches the single
 * canvas NormalCanvasInfo; otherwise it searches the book spread chosen by BookPageIndex, which is
 * the left canvas of the previous page, the right canvas of the current page, or both. Each edit
 * fills a CanvasThumbUndo entry before touching anything, then stores it and empties the redo
 * collection once a change is made. Rotation requests come from a combo box or a menu, which set
 * vm.Rotate and go through RotateChange to ThumbAngleChange.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media.TextFormatting;
using System.Windows.Interactivity;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    public partial class CustomImposerLayoutView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Sends the selected thumbnail to the bottom: it gets ZIndex 0, and every other thumbnail
        /// in the same canvas that was below its old index moves up by one, so the rest keep their
        /// relative order. Example: A=0, B=1, C=2 with C selected becomes C=0, A=1, B=2. A
        /// thumbnail already at 0 is left alone.
        /// </summary>
        private void MoveLast(object sender, RoutedEventArgs e)
        {
            CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;

            #region Activity Log
            CanvasThumbUndo activityLog = new CanvasThumbUndo();
            // The undo entry is filled from the selected control before any z-index changes, so it
            // holds the state to return to; it is stored at the end only if something moved.
            StoreUndoCollectuon(activityLog, vm.ChooseCanvasThumbItem[0], CanvasThumbActivityType.Last, -1);
            #endregion

            // Set only when another thumbnail's index is raised, so sending an already lowest
            // thumbnail back creates no undo entry.
            bool changeFlag = false;
            // BookBind 8 keeps every thumbnail on one canvas (NormalCanvasInfo); any other value
            // works on a two-page book spread.
            if (vm.CustomImposerEditorViewModel.BookBind == 8)
            {
                //選擇的Thumbnail在Canvas裡的Z-Index
                int orgZIndex = 0;

                #region 找出畫面上的Thumbnail Content
                CustomImposerViewModel customImposerViewModel = this.DataContext as CustomImposerViewModel;
                ObservableCollection<ContentControl> canvasInfoCollection = customImposerViewModel.NormalCanvasInfo;
                // The lookup is by control Name, so names must be unique within a canvas; the code
                // below expects the selection to be found here.
                ContentControl targetControl = canvasInfoCollection.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                #endregion

                ThumbItemData thumbItemData = targetControl.DataContext as ThumbItemData;
                // Only a thumbnail above the bottom is moved; at ZIndex 0 the whole reordering is
                // skipped.
                if (thumbItemData.ZIndex > 0)
                {
                    orgZIndex = thumbItemData.ZIndex;
                    thumbItemData.ZIndex = 0;
                    canvasInfoCollection.ToList().ForEach(x =>
                    {
                        ThumbItemData tempThumb = x.DataContext as ThumbItemData;
                        // Items at or above the old index keep their value; only those below shift
                        // up by one, filling the gap the selection leaves.
                        if (x.Name != customImposerViewModel.ChooseCanvasThumbItem[0].Name && tempThumb.ZIndex < orgZIndex)
                        {
                            tempThumb.ZIndex = tempThumb.ZIndex + 1;
                            Canvas.SetZIndex(x, tempThumb.ZIndex);
                            changeFlag = true;
                        }
                        // In this branch every control's attached Canvas.ZIndex is rewritten from
                        // its data, including the selected control, which now holds 0.
                        Canvas.SetZIndex(x, tempThumb.ZIndex);
                    });
                    // The data value and the attached Canvas.ZIndex property are separate, so both
                    // are set for the canvas to draw in the new order.
                    Canvas.SetZIndex(targetControl, thumbItemData.ZIndex);
                }
            }
            else
            {
                //選擇的Thumbnail在Canvas裡的Z-Index
                int orgZIndex = 0;

                #region 找出畫面上的Thumbnail Content
                CustomImposerViewModel customImposerViewModel = this.DataContext as CustomImposerViewModel;
                ObservableCollection<CustomImposerBookPreviewModel> pages = customImposerViewModel.Pages;
                ContentControl controlLeft = null;
                ContentControl controlRight = null;
                // BookPageIndex selects the visible spread. At 0 only the right canvas of page 0
                // is shown, at Pages.Count only the left canvas of the last page, and otherwise
                // the left canvas of page index-1 beside the right canvas of page index. Example:
                // with 3 pages and index 2, it searches the left canvas of pages[1] and the right
                // canvas of pages[2].
                int pageIndex = customImposerViewModel.BookPageIndex;
                if (pageIndex == 0)
                {
                    controlRight = pages[pageIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                }
                else if (pageIndex == customImposerViewModel.Pages.Count)
                {
                    controlLeft = pages[pageIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                }
                else
                {
                    controlLeft = pages[pageIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                    controlRight = pages[pageIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                }
                #endregion

                // If the name were found on both sides, the left canvas wins and the right one is
                // not touched.
                if (controlLeft != null)
                {
                    ThumbItemData thumbItemData = controlLeft.DataContext as ThumbItemData;
                    if (thumbItemData.ZIndex > 0)
                    {
                        orgZIndex = thumbItemData.ZIndex;
                        thumbItemData.ZIndex = 0;
                        // This is the same shift as in the single-canvas case, limited to the left
                        // canvas of the previous page, because z-indices are only compared within
                        // one canvas.
                        pages[pageIndex - 1].BookLeftCanvasInfo.ToList().ForEach(x =>
                        {
                            ThumbItemData tempThumb = x.DataContext as ThumbItemData;
                            if (x.Name != customImposerViewModel.ChooseCanvasThumbItem[0].Name && tempThumb.ZIndex < orgZIndex)
                            {
                                tempThumb.ZIndex = tempThumb.ZIndex + 1;
                                Canvas.SetZIndex(x, tempThumb.ZIndex);
                                changeFlag = true;
                            }
                        });
                        Canvas.SetZIndex(controlLeft, thumbItemData.ZIndex);
                    }
                }
                else if (controlRight != null)
                {
                    ThumbItemData thumbItemData = controlRight.DataContext as ThumbItemData;
                    if (thumbItemData.ZIndex > 0)
                    {
                        orgZIndex = thumbItemData.ZIndex;
                        thumbItemData.ZIndex = 0;
                        // The shift is limited to the right canvas of the current page, which is
                        // the canvas that holds the selection.
                        pages[pageIndex].BookRightCanvasInfo.ToList().ForEach(x =>
                        {
                            ThumbItemData tempThumb = x.DataContext as ThumbItemData;
                            if (x.Name != customImposerViewModel.ChooseCanvasThumbItem[0].Name && tempThumb.ZIndex < orgZIndex)
                            {
                                tempThumb.ZIndex = tempThumb.ZIndex + 1;
                                Canvas.SetZIndex(x, tempThumb.ZIndex);
                                changeFlag = true;
                            }
                        });
                        Canvas.SetZIndex(controlRight, thumbItemData.ZIndex);
                    }
                }
            }
            // Storing the entry also invalidates redo: after a new edit the redo history is
            // emptied and its change notification is raised.
            if (changeFlag)
            {
                UndoCollectionStore(activityLog);
                vm.CanvasThumbRedoCollection.Clear();
                vm.CanvasThumbRedoCollectionChanged();
            }
        }

        /// <summary>
        /// Toggles IsTransparent on the selected thumbnail's data, passes its bitmap through the
        /// view model's CreateConvertImage, and sets the text box opacity to 0.5 when transparent
        /// or 1 when not. Unlike MoveLast, the undo entry is always stored, whatever the result.
        /// </summary>
        private void Transparent(object sender, RoutedEventArgs e)
        {
            CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;

            #region Activity Log
            CanvasThumbUndo activityLog = new CanvasThumbUndo();
            // The entry is filled before the flag flips, so undo has the state from before the
            // toggle.
            StoreUndoCollectuon(activityLog, vm.ChooseCanvasThumbItem[0], CanvasThumbActivityType.Transparent, -1);
            #endregion

            if (vm.CustomImposerEditorViewModel.BookBind == 8)
            {
                #region 找出畫面上的Thumbnail Content
                CustomImposerViewModel customImposerViewModel = this.DataContext as CustomImposerViewModel;
                ObservableCollection<ContentControl> canvasInfoCollection = customImposerViewModel.NormalCanvasInfo;
                ContentControl targetControl = canvasInfoCollection.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                #endregion

                ThumbItemData targetData = targetControl.DataContext as ThumbItemData;
                #region 取出原始圖或轉換過後的圖
                // A thumbnail shows either an Image or a TextBox; the one not shown is kept on the
                // data as ChangeModeImage or ChangeModeTextBox. Both are updated here, so they
                // stay in step when the display mode switches.
                System.Windows.Controls.Image thumbImage = targetControl.Content as System.Windows.Controls.Image;
                if (thumbImage == null)
                {
                    thumbImage = targetData.ChangeModeImage;
                }
                System.Windows.Controls.TextBox thumbTextBox = targetControl.Content as System.Windows.Controls.TextBox;
                if (thumbTextBox == null)
                {
                    thumbTextBox = targetData.ChangeModeTextBox;
                }
                #endregion
                // The flag flips before the image call, and the same CreateConvertImage call runs
                // in both directions, taking the image's current Source.
                targetData.IsTransparent = !targetData.IsTransparent;
                thumbImage.Source = vm.CreateConvertImage(thumbImage.Source as BitmapSource);
                // Opacity follows the new flag value, so it is 0.5 right after a thumbnail becomes
                // transparent and back to 1 on the next toggle.
                thumbTextBox.Opacity = (targetData.IsTransparent == true) ? 0.5 : 1;
            }
            else
            {
                #region 找出畫面上的Thumbnail Content
                CustomImposerViewModel customImposerViewModel = this.DataContext as CustomImposerViewModel;
                ObservableCollection<CustomImposerBookPreviewModel> pages = customImposerViewModel.Pages;
                ContentControl controlLeft = null;
                ContentControl controlRight = null;
                int pageIndex = customImposerViewModel.BookPageIndex;
                if (pageIndex == 0)
                {
                    controlRight = pages[pageIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                }
                else if (pageIndex == customImposerViewModel.Pages.Count)
                {
                    controlLeft = pages[pageIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                }
                else
                {
                    controlLeft = pages[pageIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                    controlRight = pages[pageIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == customImposerViewModel.ChooseCanvasThumbItem[0].Name);
                }
                #endregion

                // The left canvas takes precedence; at most one side is changed.
                if (controlLeft != null)
                {
                    ThumbItemData targetData = controlLeft.DataContext as ThumbItemData;

                    #region 取出原始圖或轉換過後的圖
                    System.Windows.Controls.Image controlLeftImage = controlLeft.Content as System.Windows.Controls.Image;
                    if (controlLeftImage == null)
                    {
                        controlLeftImage = targetData.ChangeModeImage;
                    }
                    System.Windows.Controls.TextBox controlLeftTextBox = controlLeft.Content as System.Windows.Controls.TextBox;
                    if (controlLeftTextBox == null)
                    {
                        controlLeftTextBox = targetData.ChangeModeTextBox;
                    }
                    #endregion
                    targetData.IsTransparent = !targetData.IsTransparent;
                    controlLeftImage.Source = vm.CreateConvertImage(controlLeftImage.Source as BitmapSource);
                    controlLeftTextBox.Opacity = (targetData.IsTransparent == true) ? 0.5 : 1;
                }
                else if (controlRight != null)
                {
                    ThumbItemData targetData = controlRight.DataContext as ThumbItemData;

                    #region 取出原始圖或轉換過後的圖
                    System.Windows.Controls.Image controlRightImage = controlRight.Content as System.Windows.Controls.Image;
                    if (controlRightImage == null)
                    {
                        controlRightImage = targetData.ChangeModeImage;
                    }
                    System.Windows.Controls.TextBox controlRightTextBox = controlRight.Content as System.Windows.Controls.TextBox;
                    if (controlRightTextBox == null)
                    {
                        controlRightTextBox = targetData.ChangeModeTextBox;
                    }
                    #endregion
                    targetData.IsTransparent = !targetData.IsTransparent;
                    controlRightImage.Source = vm.CreateConvertImage(controlRightImage.Source as BitmapSource);
                    controlRightTextBox.Opacity = (targetData.IsTransparent == true) ? 0.5 : 1;
                }
            }

            #region Activity Log
            // The entry is stored whether or not a control was found on the spread, and redo is
            // then cleared.
            UndoCollectionStore(activityLog);
            vm.CanvasThumbRedoCollection.Clear();
            vm.CanvasThumbRedoCollectionChanged();
            #endregion
        }

        /// <summary>
        /// Runs only when an item was added to the selection and a view model is present. The
        /// item's Value string is parsed as an int, so non-numeric text throws.
        /// </summary>
        private void ThumbAngleCheckBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && DataContext != null)
            {
                CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;
                VELDEVAN.Controls.ComboBoxItem comboBoxItem = e.AddedItems[0] as VELDEVAN.Controls.ComboBoxItem;
                vm.Rotate = Int32.Parse(comboBoxItem.Value);
                RotateChange(vm.Rotate);
            }
        }

        /// <summary>
        /// The menu item's CommandParameter must be a boxed Int32; the direct cast throws for any
        /// other type, including a numeric string.
        /// </summary>
        private void ThumbAngleMenu_SelectionChanged(object sender, RoutedEventArgs e)
        {
            CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;
            VELDEVAN.Controls.MenuItem menuItem = e.Source as VELDEVAN.Controls.MenuItem;
            vm.Rotate = (Int32)menuItem.CommandParameter;
            RotateChange(vm.Rotate);
        }

        /// <summary>
        /// Finds the selected thumbnail with the same BookBind and BookPageIndex rules as the other
        /// handlers. It then passes the thumbnail to ThumbAngleChange together with the collection
        /// that holds it, because a quarter turn replaces the control inside that collection.
        /// </summary>
        public void RotateChange(int thumbAngle)
        {
            CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;
            if (vm.CustomImposerEditorViewModel.BookBind == 8)
            {
                #region 找出畫面上的Thumbnail Content
                ObservableCollection<ContentControl> canvasInfoCollection = vm.NormalCanvasInfo;
                ContentControl controlRight = canvasInfoCollection.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                #endregion
                ThumbAngleChange(controlRight, thumbAngle, canvasInfoCollection);
            }
            else
            {
                #region 找出畫面上的Thumbnail Content
                ObservableCollection<CustomImposerBookPreviewModel> pages = vm.Pages;
                ContentControl controlLeft = null;
                ContentControl controlRight = null;
                int pageIndex = vm.BookPageIndex;
                if (pageIndex == 0)
                {
                    controlRight = pages[pageIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                }
                else if (pageIndex == vm.Pages.Count)
                {
                    controlLeft = pages[pageIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                }
                else
                {
                    controlLeft = pages[pageIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                    controlRight = pages[pageIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                }
                #endregion

                if (controlLeft != null)
                {
                    // The collection passed must be the one containing the control, because
                    // ThumbAngleChange removes it and inserts its replacement at the same index.
                    ThumbAngleChange(controlLeft, thumbAngle, pages[pageIndex - 1].BookLeftCanvasInfo);
                }
                else if (controlRight != null)
                {
                    ThumbAngleChange(controlRight, thumbAngle, pages[pageIndex].BookRightCanvasInfo);
                }
            }
        }

        /// <summary>
        /// 處理Thumbnail旋轉狀況改變
        /// </summary>
        /// <param name="chooseCanvasContent">現在選取的Thumbnail</param>
        /// <param name="checkBoxAngle">checkBox選擇的旋轉角度</param>
        /// <param name="canvasInfoCollection">Thumbnail資料</param>
        public void ThumbAngleChange(ContentControl chooseCanvasContent, int checkBoxAngle, ObservableCollection<ContentControl> canvasInfoCollection)
        {
            // Angle on the data is the absolute rotation in degrees and checkBoxAngle is the
            // requested absolute value; the bitmap is rotated by their difference.
            CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;
            ThumbItemData targetData = chooseCanvasContent.DataContext as ThumbItemData;
            int orgAngle = targetData.Angle;

            // 如果選擇項目和畫面內容旋轉狀態不相同，才進行旋轉狀態改變。
            if (orgAngle != checkBoxAngle)
            {
                #region Activity Log
                // The undo entry is created only when the angle actually changes, so choosing the
                // current angle again leaves undo and redo untouched.
                CanvasThumbUndo activityLog = new CanvasThumbUndo();
                StoreUndoCollectuon(activityLog, chooseCanvasContent, CanvasThumbActivityType.Rotate, -1);
                #endregion

                // The size before rotation is kept because the overflow and recentring steps below
                // compare against it after width and height are swapped.
                double originCanvasWidth = chooseCanvasContent.Width;
                double originCanvasHeight = chooseCanvasContent.Height;
                #region 在更改角度時，如果有旋轉90°或兩次時 和 第一次或0°時 需分開處理。

                // A difference other than 180 (a quarter turn, for the 0/90/180/270 values checked
                // below) swaps the footprint, so a new control with width and height exchanged
                // replaces the old one. A half turn keeps the footprint, and only the pictures are
                // rotated in place.
                if (Math.Abs(orgAngle - checkBoxAngle) != 180)
                {
                    // The new control shares Content and DataContext with the old one by
                    // reference. So targetData and newTargetData below are the same object, and
                    // the old control is discarded rather than resized.
                    ContentControl content = new ContentControl()
                    {   //第一次或0°時先下去Canvas的高寬對掉，也可以知方便轉換圖的比例較方便。
                        Name = chooseCanvasContent.Name,
                        Width = chooseCanvasContent.Height,
                        Height = chooseCanvasContent.Width,
                        Content = chooseCanvasContent.Content,
                        DataContext = chooseCanvasContent.DataContext,
                        Style = chooseCanvasContent.Style,
                        AllowDrop = chooseCanvasContent.AllowDrop,
                        Focusable = chooseCanvasContent.Focusable
                    };
                    // Handlers are attached here because a newly built control has none of the old
                    // control's event subscriptions.
                    content.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(MyContentControl_MouseLeftButtonDown);
                    content.PreviewMouseRightButtonDown += new MouseButtonEventHandler(MyContentControl_MouseRightButtonDown);

                    //產生Thumbnail Content
                    ThumbItemData newTargetData = content.DataContext as ThumbItemData;
                    // Because the data object is shared, this also changes targetData.Angle;
                    // orgAngle was captured earlier for the rotation difference.
                    newTargetData.Angle = checkBoxAngle;
                    //取出目前的Canvas座標
                    double canvasLeft = Canvas.GetLeft(chooseCanvasContent);
                    double canvasTop = Canvas.GetTop(chooseCanvasContent);
                    // Moves the top-left corner so the centre stays in place when width and height
                    // swap. Example: a 200x100 control at (0,0) becomes 100x200 with left 50 and
                    // top -50, and its centre stays at (100,50).
                    if (content.Width > content.Height)
                    {
                        canvasLeft = canvasLeft - (content.Width - content.Height) / 2;
                        canvasTop = canvasTop + (content.Width - content.Height) / 2;
                    }
                    else
                    {
                        canvasLeft = canvasLeft + (content.Height - content.Width) / 2;
                        canvasTop = canvasTop - (content.Height - content.Width) / 2;
                    }
                    // Removing and then inserting at the same index keeps the control's position
                    // in the collection, and so its order among its siblings.
                    int index = canvasInfoCollection.ToList().FindIndex(x => x.Name == chooseCanvasContent.Name);
                    canvasInfoCollection.Remove(chooseCanvasContent);
                    canvasInfoCollection.Insert(index, content);

                    //設定Canvas座標和Z-Index
                    Canvas.SetLeft(content, canvasLeft);
                    Canvas.SetTop(content, canvasTop);
                    // ZIndex is read from the shared data, so the stacking level is unchanged by
                    // the swap.
                    Canvas.SetZIndex(content, newTargetData.ZIndex);

                    double newWidth = content.Width;
                    double newHeight = content.Height;
                    bool isResize = false;
                    //檢查是否超過框線
                    if (newWidth > targetData.CanvasWidth && newHeight <= targetData.CanvasHeight)
                    {
                        newHeight = newHeight * targetData.CanvasWidth / newWidth;
                        newWidth = targetData.CanvasWidth;
                        isResize = true;
                    }
                    else if (newWidth <= targetData.CanvasWidth && newHeight > targetData.CanvasHeight)
                    {
                        newWidth = newWidth * targetData.CanvasHeight / newHeight;
                        newHeight = targetData.CanvasHeight;
                        isResize = true;
                    }

                    #region 取出原始圖或轉換過後的圖 並 更改旋轉角度
                    System.Windows.Controls.Image thumbImage = content.Content as System.Windows.Controls.Image;
                    bool haveTxt = false;
                    // haveTxt is true when the shown content is not an Image; the image then comes
                    // from ChangeModeImage, and the displayed content is the text box.
                    if (thumbImage == null)
                    {
                        thumbImage = newTargetData.ChangeModeImage;
                        haveTxt = true;
                    }
                    thumbImage.Width = newWidth;
                    thumbImage.Height = newHeight;
                    // After a resize the image is rebuilt from OriginSource with the new absolute
                    // angle and the original dot sizes, instead of rotating the bitmap already
                    // shown.
                    if (isResize)
                    {
                        ThumbResolutionAndAngleChange(thumbImage, newTargetData.OriginSource, newTargetData.Angle, newTargetData.OriginImageWidthCepDot, newTargetData.OriginImageHeightCepDot);
                    }
                    else
                    {
                        //設定旋轉角度
                        double rotateValue = checkBoxAngle - orgAngle;
                        TransformedBitmap tbBitmap = new TransformedBitmap(thumbImage.Source as BitmapSource,
                            new RotateTransform(rotateValue));
                        thumbImage.Source = tbBitmap;
                    }

                    #endregion

                    if (!haveTxt)
                    {
                        System.Windows.Controls.TextBox thmubTextBox = newTargetData.ChangeModeTextBox;
                        // The text box gets the absolute angle as a layout transform. At 90 or 270
                        // its width and height are given swapped, because the transform turns them
                        // back to match the control.
                        thmubTextBox.LayoutTransform = new RotateTransform(checkBoxAngle);
                        if (checkBoxAngle == 90 || checkBoxAngle == 270)
                        {
                            thmubTextBox.MaxWidth = newHeight;
                            thmubTextBox.Width = newHeight;
                            thmubTextBox.Height = newWidth;
                        }
                        else
                        {
                            thmubTextBox.MaxWidth = newWidth;
                            thmubTextBox.Width = newWidth;
                            thmubTextBox.Height = newHeight;
                        }
                        // Reassigning the content keeps the displayed type: a control that showed
                        // an image still shows the image, now sized and rotated.
                        content.Content = thumbImage;
                    }
                    else
                    {
                        System.Windows.Controls.TextBox thumbTextBox = content.Content as System.Windows.Controls.TextBox;
                        thumbTextBox.MaxWidth = newWidth;
                        thumbTextBox.LayoutTransform = new RotateTransform(checkBoxAngle);
                        if (checkBoxAngle == 90 || checkBoxAngle == 270)
                        {
                            thumbTextBox.MaxWidth = newHeight;
                            thumbTextBox.Width = newHeight;
                            thumbTextBox.Height = newWidth;
                        }
                        else
                        {
                            thumbTextBox.MaxWidth = newWidth;
                            thumbTextBox.Width = newWidth;
                            thumbTextBox.Height = newHeight;
                        }
                        // A control that showed text keeps the text box as its content, while the
                        // hidden image was updated above.
                        content.Content = thumbTextBox;
                    }
                    // The ratio is taken from the size just set, so it reflects any scaling.
                    newTargetData.ImageAspectRatio = thumbImage.Width / thumbImage.Height;
                    // A wider original is now tall, so only the vertical edges can overflow, and
                    // the control is pulled back inside 0 to CanvasHeight. A taller or square
                    // original checks the horizontal edges instead.
                    if (originCanvasWidth > originCanvasHeight)
                    {
                        double canvasTopChange = Canvas.GetTop(content);
                        // Example: top 450, height 100 and canvas height 500 put the bottom at
                        // 550, 50 past the edge, so top becomes 400.
                        if ((canvasTopChange + newHeight) > targetData.CanvasHeight)
                        {
                            double resultValue = Canvas.GetTop(content) - ((canvasTopChange + newHeight) - targetData.CanvasHeight);
                            Canvas.SetTop(content, resultValue);
                        }
                        else if (canvasTopChange < 0)
                        {
                            double resultValue = Canvas.GetTop(content) + (0 - canvasTopChange);
                            Canvas.SetTop(content, resultValue);
                        }
                        // After a resize the control takes the scaled size and shifts by half the
                        // change to stay centred horizontally; originCanvasHeight is the width it
                        // had before scaling. Example: 300 shrunk to 200 moves left by 50.
                        if (isResize)
                        {
                            content.Width = newWidth;
                            content.Height = newHeight;
                            if (originCanvasHeight > newWidth)
                            {
                                double resultValue = Canvas.GetLeft(content) + (originCanvasHeight - newWidth) / 2;
                                Canvas.SetLeft(content, resultValue);
                            }
                            else
                            {
                                double resultValue = Canvas.GetLeft(content) - (newWidth - originCanvasHeight) / 2;
                                Canvas.SetLeft(content, resultValue);
                            }
                        }
                    }
                    else
                    {
                        double canvasLeftChange = Canvas.GetLeft(content);
                        // Same clamp on the horizontal axis: the control is pulled back so it
                        // spans 0 to CanvasWidth when it fits.
                        if ((canvasLeftChange + newWidth) > targetData.CanvasWidth)
                        {
                            double resultValue = Canvas.GetLeft(content) - ((canvasLeftChange + newWidth) - targetData.CanvasWidth);
                            Canvas.SetLeft(content, resultValue);
                        }
                        else if (canvasLeftChange < 0)
                        {
                            double resultValue = Canvas.GetLeft(content) + (0 - canvasLeftChange);
                            Canvas.SetLeft(content, resultValue);
                        }
                        // Recentres vertically, where originCanvasWidth is the height it had
                        // before scaling. Example: 300 shrunk to 200 moves top down by 50.
                        if (isResize)
                        {
                            content.Width = newWidth;
                            content.Height = newHeight;
                            if (originCanvasWidth > newHeight)
                            {
                                double resultValue = Canvas.GetTop(content) + (originCanvasWidth - newHeight) / 2;
                                Canvas.SetTop(content, resultValue);
                            }
                            else
                            {
                                double resultValue = Canvas.GetTop(content) - (newHeight - originCanvasWidth) / 2;
                                Canvas.SetTop(content, resultValue);
                            }
                        }
                    }
                    // The final position is written back to the shared data so it matches the
                    // canvas after all adjustments.
                    newTargetData.ThumbCanvasX = Canvas.GetLeft(content);
                    newTargetData.ThumbCanvasY = Canvas.GetTop(content);
                    // The new control replaces the old one as the selection, because the old
                    // control is no longer in the canvas.
                    vm.ChooseCanvasThumbItem.Clear();
                    vm.ChooseCanvasThumbItem.Add(content);
                }
                else
                {//旋轉兩次，秀的圖示已有旋轉過第一次，再次選擇旋轉90°時，針對秀出來的圖只需要旋轉90°即可。
                    // Half turn: the footprint is unchanged, so the shown bitmap is rotated by the
                    // difference (180 or -180) and the text box gets the new absolute angle.
                    System.Windows.Controls.Image thumbImage = chooseCanvasContent.Content as System.Windows.Controls.Image;
                    if (thumbImage == null)
                    {
                        thumbImage = targetData.ChangeModeImage;
                    }
                    System.Windows.Controls.TextBox thumbTextBox = chooseCanvasContent.Content as System.Windows.Controls.TextBox;
                    if (thumbTextBox == null)
                    {
                        thumbTextBox = targetData.ChangeModeTextBox;
                    }
                    double rotateValue = checkBoxAngle - orgAngle;
                    thumbTextBox.LayoutTransform = new RotateTransform(checkBoxAngle);
                    TransformedBitmap tbBitmap = new TransformedBitmap(thumbImage.Source as BitmapSource,
                                new RotateTransform(rotateValue));
                    thumbImage.Source = tbBitmap;
                    // Angle is set here because no new control was built; in the quarter-turn
                    // branch it was set through the shared data.
                    targetData.Angle = checkBoxAngle;
                    // Clearing and re-adding the same control leaves the selection as it was, but
                    // the collection passes through an empty state that its observers see as a
                    // change.
                    ContentControl tempControl = vm.ChooseCanvasThumbItem[0];
                    vm.ChooseCanvasThumbItem.Clear();
                    vm.ChooseCanvasThumbItem.Add(tempControl);
                }
                #endregion

                #region Activity Log
                // Stored only after the rotation is complete, with redo cleared as for the other
                // edits.
                UndoCollectionStore(activityLog);
                vm.CanvasThumbRedoCollection.Clear();
                vm.CanvasThumbRedoCollectionChanged();
                #endregion
            }
        }
    }
}
