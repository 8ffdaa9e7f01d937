/*
 * Handles the canvas side of the imposition layout view: selecting placements, dropping a page
 * from the list onto a sheet or book spread, zooming the canvas, and recording undo entries. Every
 * handler reads the CustomImposerViewModel from DataContext and does nothing when it is absent. A
 * drop reads and clears selectedListItem, turns the mouse position into unzoomed offsets, and
 * hands them to TemplateCanvasThumbDataProcess. Its callback clears _placingDroppedPage and, if a
 * placement was added, fills one CanvasThumbUndo through StoreUndoCollectuon and files it through
 * UndoCollectionStore. A zoom typed in the text box goes through ApplyMagnificationText to
 * UpdateMagnification, which rescales each placement from the zoom it was last sized at.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    /// <summary>
    /// The canvas side of the layout view: selection of placements, dropping pages of the list
    /// on the canvas, the canvas zoom, and the undo records of the canvas edits.
    /// </summary>
    public partial class CustomImposerLayoutView : VELDEVAN.Controls.UserControl
    {
        /// <summary>Canvas zoom the text box accepts, in percent (0: the sheet at its own size).</summary>
        private const double MaxCanvasMagnification = 300;

        /// <summary>Set while one dropped page is drawn, so that the template walk stops after it.</summary>
        private bool _placingDroppedPage;

        /// <summary>
        /// The collection whose CollectionChanged is currently subscribed. ShowNormalCanvas keeps
        /// it so it can unsubscribe before switching sheets. It is null until the first
        /// ShowNormalCanvas call.
        /// </summary>
        private ObservableCollection<ContentControl> _shownNormalCanvas;

        /// <summary>
        /// Decides the mode used throughout: true means one sheet canvas per entry of
        /// NormalCanvasInfoCollection, indexed by PageIndex. False means a book whose pages hold
        /// left and right canvases, indexed by BookPageIndex.
        /// </summary>
        private bool IsNormalBookBind(CustomImposerViewModel vm)
        {
            return vm.CustomImposerEditorViewModel.BookBind == CustomImposerViewModel.NormalBookBind;
        }

        #region Undo records

        /// <summary>
        /// Adds to undo a snapshot of control as it is now, with the page index of its canvas
        /// (pageIndex -1: the canvas it lies on, else the one shown).
        /// </summary>
        private void StoreUndoCollectuon(CanvasThumbUndo undo, ContentControl control, CanvasThumbActivityType type, int pageIndex = -1)
        {
            // With no view model or no control the record is left as it was, and
            // UndoCollectionStore later drops it if it is still empty.
            var vm = this.DataContext as CustomImposerViewModel;
            if (vm == null || control == null)
            {
                return;
            }
            // Each call overwrites the type, so a record carries a single activity type: the one
            // from its last call.
            undo.saveUndoActivityType = type;
            // Both lists are created on first use so one record can gather several controls. They
            // grow together, so savePageIndex[i] is the page of saveContentControlCollection[i].
            if (undo.saveContentControlCollection == null)
            {
                undo.saveContentControlCollection = new ObservableCollection<ContentControl>();
            }
            if (undo.savePageIndex == null)
            {
                undo.savePageIndex = new ObservableCollection<int>();
            }
            // The snapshot is whatever CustomImposerViewModel.CopyThumbContent returns for
            // control, not the live control itself.
            undo.saveContentControlCollection.Add(CustomImposerViewModel.CopyThumbContent(control));
            // An explicit index such as 3 is stored as given. The default -1 is resolved by
            // searching the canvases in PageIndexOf.
            undo.savePageIndex.Add(pageIndex >= 0 ? pageIndex : PageIndexOf(vm, control));
        }

        /// <summary>The index of the sheet or book page whose canvas holds control.</summary>
        private int PageIndexOf(CustomImposerViewModel vm, ContentControl control)
        {
            // For sheets, the first sheet whose collection holds the control wins. When no sheet
            // holds it, the sheet shown (PageIndex) is returned.
            if (IsNormalBookBind(vm))
            {
                for (int i = 0; i < vm.NormalCanvasInfoCollection.Count; i++)
                {
                    if (vm.NormalCanvasInfoCollection[i].Contains(control)) return i;
                }
                return vm.PageIndex;
            }
            // For books, the first page whose left or right canvas holds the control wins.
            for (int i = 0; i < vm.Pages.Count; i++)
            {
                if (vm.Pages[i].BookLeftCanvasInfo.Contains(control) || vm.Pages[i].BookRightCanvasInfo.Contains(control)) return i;
            }
            var data = control.DataContext as ThumbItemData;
            // For a control on no canvas, a "BookL" placement is taken to be on the left page of
            // the spread shown. For example, with BookPageIndex 4 it gives 3, and any other type
            // gives 4.
            return data != null && data.PreviewType == "BookL" ? vm.BookPageIndex - 1 : vm.BookPageIndex;
        }

        /// <summary>Keeps a finished undo record (the oldest goes beyond the limit) and marks the layout changed.</summary>
        private void UndoCollectionStore(CanvasThumbUndo undo)
        {
            var vm = this.DataContext as CustomImposerViewModel;
            // An empty record is ignored, so the history only ever holds records with at least one
            // snapshot.
            if (vm == null || undo.saveContentControlCollection == null || undo.saveContentControlCollection.Count == 0)
            {
                return;
            }
            // Trims from the front until there is room for one more. With the history at the
            // limit, exactly one oldest record is dropped, so the count never exceeds
            // CanvasThumbHistoryLimit.
            while (vm.CanvasThumbUndoCollection.Count >= CustomImposerViewModel.CanvasThumbHistoryLimit)
            {
                vm.CanvasThumbUndoCollection.RemoveAt(0);
            }
            vm.CanvasThumbUndoCollection.Add(undo);
            // Lets the view model react to the changed undo history.
            vm.CanvasThumbUndoCollectionChanged();
            vm.Model.IsModified = true;
        }

        #endregion

        #region Selection of placements

        /// <summary>Click on a placement: selects it alone, or with Ctrl adds it to or takes it from the selection.</summary>
        private void MyContentControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var control = sender as ContentControl;
            var vm = this.DataContext as CustomImposerViewModel;
            if (control == null || vm == null)
            {
                return;
            }
            // Tested bitwise, so Ctrl held together with other modifiers still counts as Ctrl.
            bool ctrl = (Keyboard.Modifiers & ModifierKeys.Control) != 0;
            bool chosen = vm.ChooseCanvasThumbItem.Contains(control);
            if (ctrl)
            {
                if (chosen)
                {
                    vm.ChooseCanvasThumbItem.Remove(control);
                    Selector.SetIsSelected(control, false);
                }
                else
                {
                    vm.ChooseCanvasThumbItem.Add(control);
                    Selector.SetIsSelected(control, true);
                }
            }
            else if (!chosen)
            {
                SelectOnly(vm, control);
            }
            // Focus moves to the clicked placement in every case, including a Ctrl click that
            // deselected it.
            control.Focus();
        }

        /// <summary>Right click on a placement not selected: it becomes the selection the context menu acts on.</summary>
        private void MyContentControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var control = sender as ContentControl;
            var vm = this.DataContext as CustomImposerViewModel;
            if (control == null || vm == null)
            {
                return;
            }
            // Right-clicking inside an existing selection keeps that selection, so the context
            // menu acts on all of it.
            if (!vm.ChooseCanvasThumbItem.Contains(control))
            {
                SelectOnly(vm, control);
            }
            control.Focus();
        }

        /// <summary>
        /// Clears the selection and selects only control. IsSelected is reset on each old entry
        /// before Clear; done the other way round, they would stay marked selected after leaving
        /// ChooseCanvasThumbItem.
        /// </summary>
        private static void SelectOnly(CustomImposerViewModel vm, ContentControl control)
        {
            foreach (var selected in vm.ChooseCanvasThumbItem)
            {
                Selector.SetIsSelected(selected, false);
            }
            vm.ChooseCanvasThumbItem.Clear();
            vm.ChooseCanvasThumbItem.Add(control);
            Selector.SetIsSelected(control, true);
        }

        #endregion

        #region Dropping a page on the canvas

        /// <summary>
        /// End of a drag from the page list: the page is placed where the mouse is, on the sheet
        /// shown or on the half of the book spread under it, at its own size (fitted into the
        /// canvas), and the placement is recorded for undo.
        /// </summary>
        private void LayoutRoot_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // The dragged item is taken and cleared before any check. A later mouse up with no new
            // drag therefore finds null and places nothing, even when this drop was rejected.
            var pageItem = this.selectedListItem as ThumbnailPageItemModel;
            this.selectedListItem = null;
            var vm = this.DataContext as CustomImposerViewModel;
            // A mouse up that arrives while an earlier drop is still being drawn is ignored.
            if (pageItem == null || vm == null || _placingDroppedPage)
            {
                return;
            }

            ObservableCollection<ContentControl> canvas;
            int pageNo;
            int undoPageIndex;
            Point p;
            double x;
            if (IsNormalBookBind(vm))
            {
                // For sheets, the point is taken relative to Normal_Canvas. The drop is abandoned
                // when the canvas is hidden, the point lies outside it, or PageIndex does not name
                // a sheet.
                p = e.GetPosition(this.Normal_Canvas);
                if (!this.Normal_Canvas.IsVisible || !IsInside(p, this.Normal_Canvas.ActualWidth, this.Normal_Canvas.ActualHeight)
                    || vm.PageIndex < 0 || vm.PageIndex >= vm.NormalCanvasInfoCollection.Count)
                {
                    return;
                }
                // For sheets, the page drawn on and the page recorded for undo are the same index.
                pageNo = vm.PageIndex;
                undoPageIndex = pageNo;
                canvas = vm.NormalCanvasInfoCollection[pageNo];
                x = p.X;
            }
            else
            {
                p = e.GetPosition(this.book);
                if (!this.book.IsVisible || !IsInside(p, this.book.ActualWidth, this.book.ActualHeight))
                {
                    return;
                }
                // The spread is split at half its width, and the left half maps to the page before
                // RightPageIndex. For example, with width 800 and RightPageIndex 5, X 300 gives
                // itemIndex 4 and X 500 gives itemIndex 5.
                bool leftHalf = p.X < this.book.ActualWidth / 2;
                int itemIndex = leftHalf ? this.book.RightPageIndex - 1 : this.book.RightPageIndex;
                if (itemIndex < 0 || itemIndex >= vm.Pages.Count)
                {
                    return;
                }
                // As the template drawing: even book pages hold their right canvas, odd ones
                // their left canvas, counted from the back when bound the other way.
                canvas = (itemIndex & 1) == 0 ? vm.Pages[itemIndex].BookRightCanvasInfo : vm.Pages[itemIndex].BookLeftCanvasInfo;
                // With BindOrientation 0 the drawing index is itemIndex; otherwise it is counted
                // from the back. For example, with 10 pages, itemIndex 2 gives pageNo 7. Undo
                // keeps the unmirrored itemIndex, matching what PageIndexOf returns.
                pageNo = vm.CustomImposerEditorViewModel.BindOrientation == 0 ? itemIndex : vm.Pages.Count - 1 - itemIndex;
                undoPageIndex = itemIndex;
                // Makes x relative to the left edge of the half it fell on. For example, X 500 on
                // an 800-wide spread becomes 100.
                x = leftHalf ? p.X : p.X - this.book.ActualWidth / 2;
            }
            // The drop is abandoned when CheckPagePatternNum rejects the point for this page.
            if (!CheckPagePatternNum(p, pageItem))
            {
                return;
            }

            // Zoom 0 is treated as 100%. The offsets are divided by the zoom factor to get
            // unzoomed UI units before conversion; for example, at 200%, x 300 becomes 150.
            double scale = vm.MagnificationCheck == 0.0 ? 1.0 : vm.MagnificationCheck / 100;
            var thumbData = new PropDict();
            thumbData.Add<double>("Width", pageItem.CustomPaperWidth);
            thumbData.Add<double>("Height", pageItem.CustomPaperLength);
            thumbData.Add<bool>("Fitting", false);
            thumbData.Add<double>("OffsetX", ConvertUnitUtility.UiToCep(x / scale));
            thumbData.Add<double>("OffsetY", ConvertUnitUtility.UiToCep(p.Y / scale));
            thumbData.Add<uint>("HeadEdge", 0u);
            thumbData.Add<bool>("Alpha", false);
            thumbData.Add<bool>("AspectratioKeep", true);
            // The new placement's z index is the current number of placements on that canvas.
            thumbData.Add<uint>("IndexZ", (uint)canvas.Count);
            thumbData.Add<uint>("FixedForm", vm.CustomImposerEditorViewModel.FixedForm);
            thumbData.Add<uint>("LayoutPageNo", pageItem.PageNumber);

            // The count before drawing lets the callback tell whether a placement was actually
            // added.
            int before = canvas.Count;
            // The flag is cleared only inside the callback passed below.
            _placingDroppedPage = true;
            TemplateCanvasThumbDataProcess(thumbData, pageItem, pageNo, 0, placed =>
            {
                _placingDroppedPage = false;
                // When nothing was added, no undo record is made and the redo history is kept.
                if (canvas.Count <= before)
                {
                    return;
                }
                var undo = new CanvasThumbUndo();
                // The newest placement is taken to be the last element of the canvas collection.
                StoreUndoCollectuon(undo, canvas[canvas.Count - 1], CanvasThumbActivityType.Dragdrop, undoPageIndex);
                UndoCollectionStore(undo);
                // A new edit empties the redo history so older redo steps cannot be applied on top
                // of it.
                vm.CanvasThumbRedoCollection.Clear();
                vm.CanvasThumbRedoCollectionChanged();
            });
        }

        /// <summary>
        /// The right and bottom edges are excluded; with width 800, X 800 counts as outside.
        /// </summary>
        private static bool IsInside(Point p, double width, double height)
        {
            return p.X >= 0 && p.Y >= 0 && p.X < width && p.Y < height;
        }

        /// <summary>
        /// The image of a placement: the page turned by angle, and reduced for the canvas zoom
        /// (the factor of _resolutionInfoList) so a large page image is not kept at full size.
        /// </summary>
        private void ThumbResolutionAndAngleChange(Image image, BitmapSource bitmap, int angle, double orgImageWidth, double orgImageHeight)
        {
            if (image == null || bitmap == null)
            {
                return;
            }
            var vm = this.DataContext as CustomImposerViewModel;
            // Zoom 0 means 100. The cast truncates, so 150.7% looks up range 150.
            int zoom = vm == null || vm.MagnificationCheck == 0.0 ? 100 : (int)vm.MagnificationCheck;
            // The first range in _resolutionInfoList holding the zoom wins. Its Value is applied
            // only when below 1, so the image is reduced for the canvas but never enlarged.
            var resolution = _resolutionInfoList.FirstOrDefault(r => r.Contain(zoom));
            var transform = new TransformGroup();
            if (resolution != null && resolution.Value < 1.0)
            {
                transform.Children.Add(new ScaleTransform(resolution.Value, resolution.Value));
            }
            // The angle is brought into 0..359 first, so -90 becomes 270, and 360 or -720 add no
            // rotation.
            if (((angle % 360) + 360) % 360 != 0)
            {
                transform.Children.Add(new RotateTransform(angle));
            }
            // With no scale and no turn, the bitmap is assigned as it is, without a
            // TransformedBitmap.
            image.Source = transform.Children.Count == 0 ? bitmap : new TransformedBitmap(bitmap, transform);
        }

        #endregion

        #region Canvas zoom and display

        /// <summary>
        /// Sizes the canvas and the book for MagnificationCheck and moves every placement to the
        /// new scale (placements keep their place on the sheet).
        /// </summary>
        public void UpdateMagnification()
        {
            var vm = this.DataContext as CustomImposerViewModel;
            if (vm == null)
            {
                return;
            }
            // Called before CanvasPreviewWidth and CanvasPreviewHeight are read below.
            vm.UpdateOriginCanvasSize();
            // Zoom 0 is handled as 100% here, the same as in the drop handler.
            double percent = vm.MagnificationCheck == 0.0 ? 100.0 : vm.MagnificationCheck;
            bool normal = IsNormalBookBind(vm);
            // In book mode each canvas is one half of the spread, so its width is half the preview
            // width.
            double canvasWidth = normal ? vm.CanvasPreviewWidth : vm.CanvasPreviewWidth / 2;
            double canvasHeight = vm.CanvasPreviewHeight;

            // Every canvas is rescaled, not only the one shown, so pages shown later already match
            // the zoom.
            var canvases = normal
                ? vm.NormalCanvasInfoCollection.ToList()
                : vm.Pages.SelectMany(page => new[] { page.BookLeftCanvasInfo, page.BookRightCanvasInfo }).ToList();
            foreach (var control in canvases.SelectMany(c => c))
            {
                var data = control.DataContext as ThumbItemData;
                if (data == null)
                {
                    continue;
                }
                // Scales relative to the zoom the placement was last sized at. For example, a
                // placement sized at 100% and now shown at 150% gets ratio 1.5, so X 40 becomes
                // 60. A placement with no recorded zoom is not moved; it only gets the new zoom
                // recorded.
                double ratio = data.CanvasMagnification > 0 ? percent / data.CanvasMagnification : 1.0;
                if (ratio != 1.0)
                {
                    ScaleContent(control, data, ratio);
                    data.ThumbCanvasX *= ratio;
                    data.ThumbCanvasY *= ratio;
                    Canvas.SetLeft(control, data.ThumbCanvasX);
                    Canvas.SetTop(control, data.ThumbCanvasY);
                }
                // Stored so the next call scales from this zoom rather than from the original
                // size.
                data.CanvasMagnification = percent;
                data.CanvasWidth = canvasWidth;
                data.CanvasHeight = canvasHeight;
            }

            // Both the sheet canvas and the book are sized in either mode.
            this.Normal_Canvas.Width = vm.CanvasPreviewWidth;
            this.Normal_Canvas.Height = vm.CanvasPreviewHeight;
            this.book.Width = vm.CanvasPreviewWidth;
            this.book.Height = vm.CanvasPreviewHeight;
            // The box shows MagnificationCheck itself, so 0 stays 0 rather than showing as 100.
            this.MagnificationTextBox.Text = vm.MagnificationCheck.ToString(CultureInfo.CurrentCulture);
        }

        private static void ScaleContent(ContentControl control, ThumbItemData data, double ratio)
        {
            control.Width *= ratio;
            control.Height *= ratio;
            // Nulls are dropped and Distinct is applied. An element that is both the content and a
            // change-mode element is therefore scaled once, not twice.
            var elements = new FrameworkElement[] { control.Content as FrameworkElement, data.ChangeModeImage, data.ChangeModeTextBox };
            foreach (var element in elements.Where(el => el != null).Distinct())
            {
                // A NaN width or height means auto-sized, so it is left to layout and not
                // multiplied.
                if (!double.IsNaN(element.Width)) element.Width *= ratio;
                if (!double.IsNaN(element.Height)) element.Height *= ratio;
                // A text box's MaxWidth is scaled only when a finite limit is set.
                if (element is TextBox && !double.IsInfinity(element.MaxWidth)) element.MaxWidth *= ratio;
            }
        }

        /// <summary>
        /// Losing focus and pressing Enter both commit the typed zoom.
        /// </summary>
        private void MagnificationTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ApplyMagnificationText();
        }

        private void MagnificationTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                ApplyMagnificationText();
                // Marks Enter as handled so the key goes no further once the zoom has been
                // applied.
                e.Handled = true;
            }
        }

        /// <summary>Takes the zoom typed (0 to 300 percent); anything else puts the current zoom back in the box.</summary>
        private void ApplyMagnificationText()
        {
            var vm = this.DataContext as CustomImposerViewModel;
            if (vm == null)
            {
                return;
            }
            double value;
            // Parses with the current culture's number format, and NumberStyles.Float also accepts
            // a decimal point and an exponent. The bounds are inclusive, so 0 and 300 both pass.
            if (double.TryParse(this.MagnificationTextBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                && value >= 0 && value <= MaxCanvasMagnification)
            {
                // Typing the current value again rescales nothing.
                if (value != vm.MagnificationCheck)
                {
                    vm.MagnificationCheck = value;
                    UpdateMagnification();
                }
                return;
            }
            // Rejected input, such as "abc" or 400, is replaced by the current zoom.
            this.MagnificationTextBox.Text = vm.MagnificationCheck.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>On the canvas page list's first display: shows its selection.</summary>
        private void InitCanvasPageListboxVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Reacts only to hidden→visible, then unsubscribes itself, so it runs once.
            if ((bool)e.OldValue == false && (bool)e.NewValue == true)
            {
                this.canvasPageListBox.IsVisibleChanged -= InitCanvasPageListboxVisibilityChanged;
                if (this.canvasPageListBox.SelectedItem != null)
                {
                    this.canvasPageListBox.ScrollIntoView(this.canvasPageListBox.SelectedItem);
                }
            }
        }

        /// <summary>After the book turned: the spread shown is the view model's.</summary>
        private void UpdateLastPageIndex()
        {
            var vm = this.DataContext as CustomImposerViewModel;
            if (vm != null)
            {
                vm.BookPageIndex = this.book.RightPageIndex;
            }
        }

        /// <summary>Keeps the sheet canvas showing the placements of the sheet selected.</summary>
        private void AttachNormalCanvas(CustomImposerViewModel vm)
        {
            // Rebinds the sheet canvas whenever the view model reports that NormalCanvasInfo or
            // PageIndex changed.
            vm.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "NormalCanvasInfo" || e.PropertyName == "PageIndex")
                {
                    ShowNormalCanvas(vm.NormalCanvasInfo);
                }
            };
            // Placements get the tunnelling Preview mouse events, which reach them before their
            // child elements see the click.
            vm.AddContentControlHandler(control =>
            {
                control.PreviewMouseLeftButtonDown += MyContentControl_MouseLeftButtonDown;
                control.PreviewMouseRightButtonDown += MyContentControl_MouseRightButtonDown;
            });
            // Shows the current sheet at once instead of waiting for the first change.
            ShowNormalCanvas(vm.NormalCanvasInfo);
        }

        private void ShowNormalCanvas(ObservableCollection<ContentControl> placements)
        {
            // Unsubscribes from the sheet left behind, so edits to a sheet no longer shown do not
            // redraw the canvas.
            if (_shownNormalCanvas != null)
            {
                _shownNormalCanvas.CollectionChanged -= NormalCanvasInfo_CollectionChanged;
            }
            _shownNormalCanvas = placements;
            _shownNormalCanvas.CollectionChanged += NormalCanvasInfo_CollectionChanged;
            RefreshNormalCanvas();
        }

        private void NormalCanvasInfo_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshNormalCanvas();
        }

        private void RefreshNormalCanvas()
        {
            // The canvas is rebuilt from the whole collection on every change, whatever the kind
            // of change.
            this.Normal_Canvas.Children.Clear();
            foreach (var control in _shownNormalCanvas)
            {
                // A WPF element can have only one visual parent, so a placement still inside
                // another panel is detached before it is added here.
                var parent = VisualTreeHelper.GetParent(control) as Panel;
                if (parent != null)
                {
                    parent.Children.Remove(control);
                }
                this.Normal_Canvas.Children.Add(control);
            }
        }

        #endregion
    }

    /// <summary>
    /// トンボ内寸法情報
    /// </summary>
    public class ThumbItemData
    {
        /// <summary>
        /// ページ番号
        /// </summary>
        public string PageNo { get; set; }
        /// <summary>
        /// Copied by Copy together with PageNo.
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 決め尺モードか否か
        /// </summary>
        public int FixedForm { get; set; }

        /// <summary>
        /// X座標
        /// </summary>
        public double ThumbCanvasX { get; set; }

        /// <summary>
        /// Y座標
        /// </summary>
        public double ThumbCanvasY { get; set; }

        /// <summary>
        /// 幅
        /// </summary>
        public double CanvasWidth { get; set; }

        /// <summary>
        /// 高さ
        /// </summary>
        public double CanvasHeight { get; set; }

        /// <summary>
        /// 種類
        /// </summary>
        public string PreviewType { get; set; }

        /// <summary>
        /// 画像縦横比
        /// </summary>
        public double ImageAspectRatio { get; set; }

        /// <summary>
        /// アスペクト比キープ
        /// </summary>
        public bool AspectratioKeep { get; set; }

        /// <summary>
        /// 縮小画像
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource OriginSource { get; set; }

        /// <summary>
        /// 拡大率
        /// </summary>
        public double CanvasMagnification { get; set; }

        /// <summary>
        /// 画像幅(cep/ui)
        /// </summary>
        public double OriginImageWidthCepUi { get; set; }

        /// <summary>
        /// 画像高さ(cep/ui)
        /// </summary>
        public double OriginImageHeightCepUi { get; set; }

        /// <summary>
        /// 画像幅の大きさ(cep/doc)
        /// </summary>
        public double OriginImageWidthCepDot { get; set; }

        /// <summary>
        /// 画像高さの大きさ(cep/doc)
        /// </summary>
        public double OriginImageHeightCepDot { get; set; }

        /// <summary>
        /// 元サイズのキャンバス幅
        /// </summary>
        public double OriginCanvasWidth { get; set; }

        /// <summary>
        /// 元サイズのキャンバス高さ
        /// </summary>
        public double OriginCanvasHeight { get; set; }

        /// <summary>
        /// ZIndex
        /// </summary>
        public int ZIndex { get; set; }

        /// <summary>
        /// ScaleContent resizes this image together with its placement when the zoom changes.
        /// </summary>
        public Image ChangeModeImage { get; set; }

        /// <summary>
        /// ScaleContent resizes this text box with the placement, including its MaxWidth when that
        /// is finite.
        /// </summary>
        public TextBox ChangeModeTextBox { get; set; }

        public int Angle { get; set; }

        public bool IsTransparent { get; set; }

        /// <summary>
        /// Builds a new object from the argument; the instance it is called on is not read.
        /// OriginSource, ChangeModeImage and ChangeModeTextBox are references, so the copy shares
        /// those objects with the source.
        /// </summary>
        public ThumbItemData Copy(ThumbItemData thumbItemData)
        {
            return new ThumbItemData()
            {
                PageNo = thumbItemData.PageNo,
                PageNumber = thumbItemData.PageNumber,
                FixedForm = thumbItemData.FixedForm,
                ThumbCanvasX = thumbItemData.ThumbCanvasX,
                ThumbCanvasY = thumbItemData.ThumbCanvasY,
                CanvasWidth = thumbItemData.CanvasWidth,
                CanvasHeight = thumbItemData.CanvasHeight,
                PreviewType = thumbItemData.PreviewType,
                OriginSource = thumbItemData.OriginSource,
                ImageAspectRatio = thumbItemData.ImageAspectRatio,
                AspectratioKeep = thumbItemData.AspectratioKeep,
                CanvasMagnification = thumbItemData.CanvasMagnification,
                OriginImageWidthCepUi = thumbItemData.OriginImageWidthCepUi,
                OriginImageHeightCepUi = thumbItemData.OriginImageHeightCepUi,
                OriginImageWidthCepDot = thumbItemData.OriginImageWidthCepDot,
                OriginImageHeightCepDot = thumbItemData.OriginImageHeightCepDot,
                OriginCanvasWidth = thumbItemData.OriginCanvasWidth,
                OriginCanvasHeight = thumbItemData.OriginCanvasHeight,
                ZIndex = thumbItemData.ZIndex,
                ChangeModeImage = thumbItemData.ChangeModeImage,
                ChangeModeTextBox = thumbItemData.ChangeModeTextBox,
                Angle = thumbItemData.Angle,
                IsTransparent = thumbItemData.IsTransparent,
            };
        }
    }
    /// <summary>
    /// Maps an inclusive integer range to an integer value.
    /// </summary>
    public class ResolutionInfoItem
    {
        public int Min { get; private set; }
        public int Max { get; private set; }
        public int Value { get; private set; }

        public ResolutionInfoItem(int min, int max, int value)
        {
            Min = min;
            Max = max;
            Value = value;
        }

        /// <summary>
        /// Both bounds are inclusive; a range 100..200 contains 100 and 200.
        /// </summary>
        public bool Contain(int val)
        {
            return Min <= val && val <= Max;
        }

    }
    //プレビューのズーム
    public class ResolutionInfoItemByCanvasThumb
    {
        /// <summary>
        /// Same range check as ResolutionInfoItem, but with a fractional Value.
        /// </summary>
        public int Min { get; private set; }
        public int Max { get; private set; }
        public double Value { get; private set; }

        public ResolutionInfoItemByCanvasThumb(int min, int max, double value)
        {
            Min = min;
            Max = max;
            Value = value;
        }

        /// <summary>
        /// Inclusive at both ends, like ResolutionInfoItem.Contain.
        /// </summary>
        public bool Contain(int val)
        {
            return Min <= val && val <= Max;
        }

    }

    /// <summary>
    /// One undo step: an activity type plus parallel lists of control snapshots and their page
    /// indexes, filled by StoreUndoCollectuon and kept by UndoCollectionStore.
    /// </summary>
    public class CanvasThumbUndo
    {
        public CanvasThumbActivityType saveUndoActivityType { get; set; }
        public ObservableCollection<ContentControl> saveContentControlCollection { get; set; }
        public ObservableCollection<int> savePageIndex { get; set; }
        public CanvasThumbUndo() { }

    }
    /// <summary>
    /// The redo counterpart of CanvasThumbUndo, with the same parallel lists. A new drop clears the
    /// redo history in the view model.
    /// </summary>
    public class CanvasThumbRedo
    {
        public CanvasThumbActivityType saveRedoActivityType { get; set; }
        public ObservableCollection<ContentControl> saveContentControlCollection { get; set; }
        public ObservableCollection<int> savePageIndex { get; set; }

        public CanvasThumbRedo() { }

    }
}
