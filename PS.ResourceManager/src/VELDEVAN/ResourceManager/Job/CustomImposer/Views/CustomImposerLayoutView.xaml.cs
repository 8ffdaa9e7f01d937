/*
 * Builds the movable page thumbnails on the imposition template canvas and limits how many times
 * one page may be placed. TemplateCanvasThumbDataProcess reads size, offset, rotation,
 * transparency, aspect and z-order values from a PropDict. It asks the view model for the page
 * bitmap, and inside that callback it sizes an Image and a TextBox, wraps one of them in a styled
 * ContentControl with a ThumbItemData DataContext, and adds it to a canvas collection. It then
 * calls SetTemplateCanvasThumbData with thumbNo + 1, so thumbnails are placed one after another
 * through the asynchronous callbacks, and the callback gets true once pageNo is past the available
 * canvases. CheckPagePatternNum counts the page's existing placements across those same canvases.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TextBox = System.Windows.Controls.TextBox;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    /// <summary>
    /// CustomImposerLayoutView.xaml 的交互逻辑
    /// </summary>
    public partial class CustomImposerLayoutView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// テンプレートキャンバスにドラッグ用サムネイル作成
        /// </summary>
        public void TemplateCanvasThumbDataProcess(PropDict thumbData, ThumbnailPageItemModel info, int pageNo, int thumbNo, Action<bool> callback = null)
        {
            // The view's DataContext must be a CustomImposerViewModel; it supplies the bitmap, the
            // magnifications, the canvas sizes and the target collections for everything below.
            var vm = this.DataContext as CustomImposerViewModel;
            double width
                    , height;
            // Width and Height start as the stored values and are only rescaled when Fitting is
            // set; they are still in CEP units until ConvertCepToUi runs inside the callback.
            width = thumbData.Get<double>("Width");
            height = thumbData.Get<double>("Height");
            if (thumbData.Get<bool>("Fitting"))
            {
                double ImpositionMagnificationW
                    , ImpositionMagnificationH;
                // Both magnifications share one divisor of 1,000,000 (100.00 * 10000), so Width
                // 2,000,000 with ImpositionMagnificationW 500,000 gives 2,000,000 * 500,000 /
                // 1,000,000 = 1,000,000.
                ImpositionMagnificationW = thumbData.Get<double>("ImpositionMagnificationW");
                ImpositionMagnificationH = thumbData.Get<double>("ImpositionMagnificationH");
                width = (width * ImpositionMagnificationW) / (100.00 * 10000);
                height = (height * ImpositionMagnificationH) / (100.00 * 10000);
            }
            double x
                    , y;
            // Offsets go through ConvertCepToUi with two decimals and are parsed back to double,
            // so x and y are in the same UI units as the image and canvas sizes used later.
            x = double.Parse(InternationalPreference.Current.ConvertCepToUi(thumbData.Get<double>("OffsetX"), 2));
            y = double.Parse(InternationalPreference.Current.ConvertCepToUi(thumbData.Get<double>("OffsetY"), 2));
            // The angle from GetAngle is used twice: as the text box RotateTransform angle, and in
            // the 90/270 test that swaps the text box width and height.
            int headEdge = vm.GetAngle(thumbData.Get<uint>("HeadEdge"));
            bool alpha = thumbData.Get<bool>("Alpha");
            bool aspectratioKeep = thumbData.Get<bool>("AspectratioKeep");
            // The HeadEdge, IndexZ and FixedForm values are read as uint from the PropDict; IndexZ
            // and FixedForm are then cast to int for ThumbItemData and Canvas.SetZIndex.
            int indexZ = (int)thumbData.Get<uint>("IndexZ");
            int fixedForm = (int)thumbData.Get<uint>("FixedForm");
            // imageWidth and imageHeight are declared outside the bitmap callback and captured by
            // it; their final values are only set once the callback runs.
            double imageWidth = 0.0;
            double imageHeight = 0.0;

            #region 通常印刷
            // BookBind 8 selects one flat canvas per page from NormalCanvasInfoCollection. Any
            // other value places the thumbnail on one half of a two-page spread in the book
            // control.
            if (vm.CustomImposerEditorViewModel.BookBind == 8u)
            {
                // When pageNo is beyond the list of canvases, no bitmap is requested and the
                // callback receives true, which ends the chain of recursive
                // SetTemplateCanvasThumbData calls.
                if (vm.NormalCanvasInfoCollection.Count > pageNo)
                {
                    // The whole thumbnail is built inside this callback, so sizing, placement and
                    // the step to the next thumbnail wait until the bitmap for this member and
                    // original page number has been delivered.
                    vm.GetJobThumbnailImage(vm.JobId, info.MemberId, (int)info.OrgPageNumber, (res, bitmap) =>
                    {
                        double canvasWidth = 0.0;
                        double canvasHeight = 0.0;
                        // A MagnificationCheck of 0 means unscaled sizes against the original
                        // canvas size. Otherwise it is a percentage applied to the image and
                        // paired with the preview canvas size, so 150 multiplies both sides by
                        // 1.5.
                        if (vm.MagnificationCheck == 0.0)
                        {
                            imageWidth = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi(width, 2));
                            imageHeight = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi(height, 2));
                            canvasWidth = Convert.ToDouble(vm.OriginCanvasSizeWidth);
                            canvasHeight = Convert.ToDouble(vm.OriginCanvasSizeHeight);
                        }
                        else
                        {
                            imageWidth = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi(width, 2)) * (vm.MagnificationCheck / 100);
                            imageHeight = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi(height, 2)) * (vm.MagnificationCheck / 100);
                            canvasWidth = vm.CanvasPreviewWidth;
                            canvasHeight = vm.CanvasPreviewHeight;
                        }

                        // When CheckSheetSize accepts the view model, the view model's thumbnails
                        // are resized to the canvas size chosen above before this one is fitted.
                        if (CheckSheetSize(vm))
                        {
                            vm.ResizeThumbnail(canvasWidth, canvasHeight);
                        }

                        // Fit the thumbnail inside the canvas while keeping its aspect ratio. If
                        // only one side overflows, that side is set to the canvas size and the
                        // other is scaled by the same factor. For example, 600x300 on a 500x400
                        // canvas becomes 500x250. If both sides overflow, the side with the larger
                        // overflow ratio decides the scaling.
                        if (imageWidth > canvasWidth && imageHeight <= canvasHeight)
                        {
                            imageHeight = (imageHeight * canvasWidth) / imageWidth;
                            imageWidth = canvasWidth;
                        }
                        else if (imageWidth <= canvasWidth && imageHeight > canvasHeight)
                        {
                            imageWidth = (imageWidth * canvasHeight) / imageHeight;
                            imageHeight = canvasHeight;
                        }
                        else if (imageWidth > canvasWidth && imageHeight > canvasHeight)
                        {
                            // With a 1000x600 image on a 500x400 canvas, the ratios are 2.0 and
                            // 1.5, so the width decides and the image becomes 500x300.
                            if (imageWidth / canvasWidth > imageHeight / canvasHeight)
                            {
                                imageHeight = (imageHeight * canvasWidth) / imageWidth;
                                imageWidth = canvasWidth;
                            }
                            else
                            {
                                imageWidth = (imageWidth * canvasHeight) / imageHeight;
                                imageHeight = canvasHeight;
                            }
                        }
                        // The image takes the fitted size with Stretch.Fill, so the bitmap fills
                        // it whatever its pixel size. Hit testing is off, so mouse presses reach
                        // the wrapping ContentControl's preview handlers.
                        var NormalImg = new Image()
                        {
                            Width = imageWidth
                            ,
                            Height = imageHeight
                            ,
                            Source = bitmap
                            ,
                            IsHitTestVisible = false
                            ,
                            AllowDrop = true
                            ,
                            Stretch = Stretch.Fill
                        };
                        // The bitmap's pixel size is divided by the page magnification fraction,
                        // so a 300-pixel-wide bitmap at PageMagnification 50 gives 600. These
                        // values feed ThumbResolutionAndAngleChange and are stored as the CepDot
                        // origin sizes.
                        double orgImageWidth = info.PageBitMapWidth / (vm.PageMagnification / 100);
                        double orgImageHeight = info.PageBitMapHeight / (vm.PageMagnification / 100);
                        ThumbResolutionAndAngleChange(NormalImg, bitmap, headEdge, orgImageWidth, orgImageHeight);

                        //貼り込みの場合透過にする
                        if (alpha)
                        {
                            // The transparent conversion reads NormalImg.Source after
                            // ThumbResolutionAndAngleChange has run, so it works on whatever
                            // source that call left on the image, cast to BitmapSource.
                            NormalImg.Source = vm.CreateConvertImage((System.Windows.Media.Imaging.BitmapSource)NormalImg.Source);
                        }
                        var normalStyle = this.FindResource("CanvasThumbnailTextBoxStyle") as Style;
                        // The text box is the page-name view of the same placement. It shares the
                        // image's size and rotation so that either view can fill the same
                        // ContentControl.
                        var NormalTextBox = new TextBox()
                        {
                            Text = info.PageName
                            ,
                            Foreground = (Brush)Application.Current.Resources["CustomThumbnailPageForeground"]
                            ,
                            Background = (Brush)Application.Current.Resources["CustomThumbnailPageBackground"]
                            ,
                            FontWeight = FontWeights.Normal
                            ,
                            FontSize = info.PagePreviewFontSize
                            ,
                            IsHitTestVisible = false
                            ,
                            AllowDrop = true
                            ,
                            TextDecorations = info.PageNumberUnderline,
                            TextWrapping = TextWrapping.NoWrap
                            ,
                            VerticalContentAlignment = VerticalAlignment.Center
                            ,
                            HorizontalContentAlignment = HorizontalAlignment.Center
                            ,
                            TextAlignment = TextAlignment.Center
                            ,
                            LayoutTransform = new RotateTransform(headEdge)
                        };
                        // At 90 or 270 degrees the LayoutTransform turns the box on its side, so
                        // its unrotated width and height are swapped. For a 200x100 image, the box
                        // is 100 wide and 200 high and lays out as 200x100 after rotation.
                        if ((headEdge == 90) || (headEdge == 270))
                        {
                            NormalTextBox.MaxWidth = imageHeight;
                            NormalTextBox.Width = imageHeight;
                            NormalTextBox.Height = imageWidth;
                        }
                        else
                        {
                            NormalTextBox.MaxWidth = imageWidth;
                            NormalTextBox.Width = imageWidth;
                            NormalTextBox.Height = imageHeight;
                        }
                        NormalTextBox.Style = normalStyle;
                        //貼り込みの場合透過にする
                        if (alpha)
                        {
                            // For a transparent placement the text view is drawn at half opacity,
                            // matching the converted image in the other view.
                            NormalTextBox.Opacity = 0.5;
                        }
                        // The ContentControl is the element actually placed on the canvas. It
                        // carries the DesignerItemStyleKey style and the mouse handlers, and it
                        // gets the same fitted size as the image.
                        var NormalContentControl = new ContentControl();
                        var NormalStyle = this.FindResource("DesignerItemStyleKey") as Style;
                        NormalContentControl.Width = imageWidth;
                        NormalContentControl.Height = imageHeight;
                        NormalContentControl.Style = NormalStyle;
                        NormalContentControl.AllowDrop = true;
                        NormalContentControl.Focusable = true;
                        NormalContentControl.PreviewMouseLeftButtonDown
                            += new MouseButtonEventHandler(MyContentControl_MouseLeftButtonDown);
                        NormalContentControl.PreviewMouseRightButtonDown
                            += new MouseButtonEventHandler(MyContentControl_MouseRightButtonDown);

                        #region コンテントコントロールの属性設定
                        // ThumbItemData travels with the element as its DataContext. It records
                        // the source bitmap, origin sizes, magnification, canvas geometry, angle
                        // and placement, which CheckPagePatternNum reads back through PageNumber.
                        var NormalData = new ThumbItemData();
                        NormalData.PageNo = string.Format(ApplicationStrings.Inspection_Prop_Page_lbl, info.PageNumber);
                        NormalData.PageNumber = (int)info.PageNumber;
                        NormalData.FixedForm = fixedForm;
                        NormalData.OriginSource = bitmap;
                        // The paper width and length are cast to int before conversion, so any
                        // fractional part is dropped before the UI value is formed.
                        NormalData.OriginImageWidthCepUi = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi((int)info.CustomPaperWidth, 2));
                        NormalData.OriginImageHeightCepUi = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi((int)info.CustomPaperLength, 2));
                        NormalData.OriginImageWidthCepDot = orgImageWidth;
                        NormalData.OriginImageHeightCepDot = orgImageHeight;
                        // CanvasMagnification is stored as a percentage in both cases, with 100
                        // standing for the unscaled MagnificationCheck of 0.
                        if (vm.MagnificationCheck == 0.0)
                        {
                            NormalData.CanvasMagnification = 100.00;
                        }
                        else
                        {
                            NormalData.CanvasMagnification = vm.MagnificationCheck;
                        }
                        NormalData.OriginCanvasHeight = Convert.ToDouble(vm.OriginCanvasSizeHeight);
                        NormalData.OriginCanvasWidth = Convert.ToDouble(vm.OriginCanvasSizeWidth);

                        NormalData.AspectratioKeep = aspectratioKeep;
                        NormalData.Angle = headEdge;
                        NormalData.IsTransparent = alpha;
                        // PageDisplayMode 0 shows the page-name text box and keeps the image in
                        // ChangeModeImage. Any other mode shows the image and keeps the text box
                        // in ChangeModeTextBox, so the hidden view stays on hand for a mode
                        // switch.
                        if (vm.PageDisplayMode == 0)
                        {
                            NormalContentControl.Content = NormalTextBox;
                            NormalData.ChangeModeImage = NormalImg;
                        }
                        else
                        {
                            NormalContentControl.Content = NormalImg;
                            NormalData.ChangeModeTextBox = NormalTextBox;
                        }
                        // The target is the canvas of page pageNo; the guard on
                        // NormalCanvasInfoCollection.Count above keeps this index in range.
                        var collection
                            = vm.NormalCanvasInfoCollection[pageNo];

                        // Offsets are scaled by the same percentage as the image, so a 40-unit
                        // offset at MagnificationCheck 150 becomes 60.
                        if (vm.MagnificationCheck != 0.0)
                        {
                            x = x * (vm.MagnificationCheck / 100);
                            y = y * (vm.MagnificationCheck / 100);
                        }
                        // The expression reduces to x = canvasWidth - width, which pulls an
                        // overflowing thumbnail back to the right edge. On a 500-wide canvas, a
                        // 200-wide image at x 400 moves to 300; y is handled the same way against
                        // canvasHeight.
                        if ((x + NormalImg.Width) > canvasWidth)
                        {
                            x -= NormalImg.Width - (canvasWidth - x);
                        }
                        if ((y + NormalImg.Height) > canvasHeight)
                        {
                            y -= NormalImg.Height - (canvasHeight - y);
                        }

                        // The name joins "ThumbN", the page index, the current item count and a
                        // timestamp to the second. Page 2 with 3 existing items gives "ThumbN23"
                        // followed by the timestamp.
                        NormalContentControl.Name = "ThumbN" + pageNo.ToString() + collection.Count.ToString() + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                        NormalData.CanvasWidth = canvasWidth;
                        NormalData.CanvasHeight = canvasHeight;
                        NormalData.PreviewType = "Normal";
                        NormalData.ThumbCanvasX = x;
                        NormalData.ThumbCanvasY = y;
                        // The aspect ratio comes from the fitted size, so a 500x250 thumbnail
                        // stores 2.
                        NormalData.ImageAspectRatio = NormalImg.Width / NormalImg.Height;
                        NormalData.ZIndex = indexZ;

                        NormalContentControl.DataContext = NormalData;

                        // The element joins the page's canvas collection first. Left, top and
                        // z-index are then set as Canvas attached properties on the element
                        // itself, using the adjusted offsets and IndexZ.
                        collection.Add(NormalContentControl);

                        Canvas.SetLeft(NormalContentControl, x);
                        Canvas.SetTop(NormalContentControl, y);
                        Canvas.SetZIndex(NormalContentControl, NormalData.ZIndex);
                        #endregion

                        // 次のサムネイルへ再帰的に移行
                        SetTemplateCanvasThumbData(pageNo, (thumbNo + 1), callback);
                    });
                }
                else
                {
                    // Reaching the end of the book's pages also ends the recursive chain with
                    // true.
                    callback(true);
                }
            }
            #endregion
            else
            {
                // In book mode the bound is vm.Pages.Count rather than the canvas list, and pageNo
                // also indexes book.Items below.
                if (vm.Pages.Count > pageNo)
                {
                    vm.GetJobThumbnailImage(vm.JobId, info.MemberId, (int)info.OrgPageNumber, (res, bitmap) =>
                    {
                        double canvasWidth = 0.0;
                        double canvasHeight = 0.0;
                        if (vm.MagnificationCheck == 0.0)
                        {
                            imageWidth = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi(width, 2));
                            imageHeight = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi(height, 2));
                            // 見開きになっているので真ん中から半分がキャンバスサイズ
                            canvasWidth = Convert.ToDouble(vm.OriginCanvasSizeWidth) / 2;
                            // Only the width is halved for a spread; the height stays the full
                            // canvas height.
                            canvasHeight = Convert.ToDouble(vm.OriginCanvasSizeHeight);
                        }
                        else
                        {
                            imageWidth = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi(width, 2)) * (vm.MagnificationCheck / 100);
                            imageHeight = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi(height, 2)) * (vm.MagnificationCheck / 100);
                            // 見開きになっているので真ん中から半分がキャンバスサイズ
                            canvasWidth = vm.CanvasPreviewWidth / 2;
                            canvasHeight = vm.CanvasPreviewHeight;
                        }

                        // The same aspect-preserving fit as in the normal path, here against one
                        // half of the spread.
                        if (imageWidth > canvasWidth && imageHeight <= canvasHeight)
                        {
                            imageHeight = (imageHeight * canvasWidth) / imageWidth;
                            imageWidth = canvasWidth;
                        }
                        else if (imageWidth <= canvasWidth && imageHeight > canvasHeight)
                        {
                            imageWidth = (imageWidth * canvasHeight) / imageHeight;
                            imageHeight = canvasHeight;
                        }
                        else if (imageWidth > canvasWidth && imageHeight > canvasHeight)
                        {
                            if (imageWidth / canvasWidth > imageHeight / canvasHeight)
                            {
                                imageHeight = (imageHeight * canvasWidth) / imageWidth;
                                imageWidth = canvasWidth;
                            }
                            else
                            {
                                imageWidth = (imageWidth * canvasHeight) / imageHeight;
                                imageHeight = canvasHeight;
                            }
                        }
                        #region 左右ページのページリストを格納
                        // Exactly one of the two is set, chosen by page parity and
                        // BindOrientation. With BindOrientation 0 the item index is pageNo and an
                        // even page sets leftPage. Otherwise the index counts from the end, so
                        // with 6 items, pageNo 1 uses index 4 and sets leftPage.
                        CustomImposerBookPreviewModel rightPage = null;
                        CustomImposerBookPreviewModel leftPage = null;
                        if (vm.CustomImposerEditorViewModel.BindOrientation == 0)
                        {
                            var index = pageNo;
                            if ((pageNo & 1) == 0)
                            {
                                leftPage = (CustomImposerBookPreviewModel)book.Items[index];
                            }
                            else
                            {
                                rightPage = (CustomImposerBookPreviewModel)book.Items[index];
                            }
                        }
                        else
                        {
                            var index = (book.Items.Count - 1) - pageNo;
                            if ((pageNo & 1) == 0)
                            {
                                rightPage = (CustomImposerBookPreviewModel)book.Items[index];
                            }
                            else
                            {
                                leftPage = (CustomImposerBookPreviewModel)book.Items[index];
                            }
                        }
                        #endregion

                        var BookImg = new Image()
                        {
                            Width = imageWidth
                            ,
                            Height = imageHeight
                            ,
                            Source = bitmap
                            ,
                            IsHitTestVisible = false
                            ,
                            AllowDrop = true
                            ,
                            Stretch = Stretch.Fill
                        };
                        // Same origin-size derivation as the normal path: bitmap pixels divided by
                        // the PageMagnification fraction.
                        double orgImageWidth = info.PageBitMapWidth / (vm.PageMagnification / 100);
                        double orgImageHeight = info.PageBitMapHeight / (vm.PageMagnification / 100);
                        ThumbResolutionAndAngleChange(BookImg, bitmap, headEdge, orgImageWidth, orgImageHeight);
                        //貼り込みの場合透過にする
                        if (alpha)
                        {
                            BookImg.Source = vm.CreateConvertImage((System.Windows.Media.Imaging.BitmapSource)BookImg.Source);
                        }
                        var bookstyle = this.FindResource("CanvasThumbnailTextBoxStyle") as Style;
                        var BookTextBox = new TextBox()
                        {
                            Text = info.PageName
                            ,
                            Foreground = (Brush)Application.Current.Resources["CustomThumbnailPageForeground"]
                            ,
                            Background = (Brush)Application.Current.Resources["CustomThumbnailPageBackground"]
                            ,
                            FontWeight = FontWeights.Normal
                            ,
                            FontSize = info.PagePreviewFontSize
                            ,
                            IsHitTestVisible = false
                            ,
                            AllowDrop = true
                            ,
                            TextDecorations = info.PageNumberUnderline,
                            TextWrapping = TextWrapping.NoWrap
                             ,
                            VerticalContentAlignment = VerticalAlignment.Center
                            ,
                            HorizontalContentAlignment = HorizontalAlignment.Center
                            ,
                            TextAlignment = TextAlignment.Center
                             ,
                            LayoutTransform = new RotateTransform(headEdge)
                        };
                        if ((headEdge == 90) || (headEdge == 270))
                        {
                            BookTextBox.MaxWidth = imageHeight;
                            BookTextBox.Width = imageHeight;
                            BookTextBox.Height = imageWidth;
                        }
                        else
                        {
                            BookTextBox.MaxWidth = imageWidth;
                            BookTextBox.Width = imageWidth;
                            BookTextBox.Height = imageHeight;
                        }
                        BookTextBox.Style = bookstyle;
                        //貼り込みの場合透過にする
                        if (alpha)
                        {
                            BookTextBox.Opacity = 0.5;
                        }
                        var BookContentControl = new ContentControl();
                        var BookStyle = this.FindResource("DesignerItemStyleKey") as Style;
                        BookContentControl.Width = imageWidth;
                        BookContentControl.Height = imageHeight;
                        BookContentControl.Style = BookStyle;
                        BookContentControl.AllowDrop = true;
                        BookContentControl.Focusable = true;
                        BookContentControl.PreviewMouseLeftButtonDown
                            += new MouseButtonEventHandler(MyContentControl_MouseLeftButtonDown);
                        BookContentControl.PreviewMouseRightButtonDown
                            += new MouseButtonEventHandler(MyContentControl_MouseRightButtonDown);

                        #region コンテントコントロールの属性設定
                        var BookData = new ThumbItemData();
                        BookData.PageNo = string.Format(ApplicationStrings.Inspection_Prop_Page_lbl, info.PageNumber);
                        BookData.PageNumber = (int)info.PageNumber;
                        BookData.FixedForm = fixedForm;
                        BookData.OriginSource = bitmap;
                        BookData.OriginImageWidthCepUi = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi((int)info.CustomPaperWidth, 2));
                        BookData.OriginImageHeightCepUi = Convert.ToDouble(InternationalPreference.Current.ConvertCepToUi((int)info.CustomPaperLength, 2));
                        BookData.OriginImageWidthCepDot = orgImageWidth;
                        BookData.OriginImageHeightCepDot = orgImageHeight;
                        if (vm.MagnificationCheck == 0.0)
                        {
                            BookData.CanvasMagnification = 100.00;
                        }
                        else
                        {
                            BookData.CanvasMagnification = vm.MagnificationCheck;
                        }
                        BookData.OriginCanvasHeight = Convert.ToDouble(vm.OriginCanvasSizeHeight);
                        // The stored origin canvas width is halved to match the half-spread canvas
                        // this thumbnail is fitted to.
                        BookData.OriginCanvasWidth = Convert.ToDouble(vm.OriginCanvasSizeWidth) / 2;
                        BookData.AspectratioKeep = aspectratioKeep;
                        BookData.Angle = headEdge;
                        BookData.IsTransparent = alpha;
                        if (vm.PageDisplayMode == 0)
                        {
                            BookContentControl.Content = BookTextBox;
                            BookData.ChangeModeImage = BookImg;
                        }
                        else
                        {
                            BookContentControl.Content = BookImg;
                            BookData.ChangeModeTextBox = BookTextBox;
                        }
                        // A set rightPage stores into its BookLeftCanvasInfo with prefix "ThumbL"
                        // and type "BookL". Otherwise leftPage's BookRightCanvasInfo is used with
                        // "ThumbR" and "BookR". With BindOrientation 0, pageNo 3 is odd, so it
                        // goes to Items[3].BookLeftCanvasInfo.
                        var collection = new ObservableCollection<ContentControl>();
                        if (rightPage != null)
                        {
                            collection = rightPage.BookLeftCanvasInfo;
                            BookContentControl.Name = "ThumbL" + pageNo.ToString() + collection.Count.ToString() + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                            BookData.PreviewType = "BookL";
                        }
                        else
                        {
                            collection = leftPage.BookRightCanvasInfo;
                            BookContentControl.Name = "ThumbR" + pageNo.ToString() + collection.Count.ToString() + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                            BookData.PreviewType = "BookR";
                        }
                        if (vm.MagnificationCheck != 0.0)
                        {
                            x = x * (vm.MagnificationCheck / 100);
                            y = y * (vm.MagnificationCheck / 100);
                        }
                        // As in the normal path, an overflowing thumbnail is pulled back to end at
                        // the edge. In this path a negative offset that does not overflow is also
                        // raised to 0, so x = -20 becomes 0.
                        if ((x + BookImg.Width) > canvasWidth)
                        {
                            x -= BookImg.Width - (canvasWidth - x);
                        }
                        else if (x < 0)
                        {
                            x = 0;
                        }
                        // The vertical offset follows the same rule against the full canvas
                        // height: pulled back on overflow, otherwise raised to 0 when negative.
                        if ((y + BookImg.Height) > canvasHeight)
                        {
                            y -= BookImg.Height - (canvasHeight - y);
                        }
                        else if (y < 0)
                        {
                            y = 0;
                        }
                        // CanvasWidth is the half-spread width, the same value the thumbnail was
                        // fitted and clamped against.
                        BookData.CanvasWidth = canvasWidth;
                        BookData.CanvasHeight = canvasHeight;
                        BookData.ThumbCanvasX = x;
                        BookData.ThumbCanvasY = y;
                        BookData.ImageAspectRatio = BookImg.Width / BookImg.Height;
                        BookData.ZIndex = indexZ;

                        BookContentControl.DataContext = BookData;

                        // The element joins the chosen half-page collection before its canvas
                        // position and z-order are set.
                        collection.Add(BookContentControl);

                        Canvas.SetLeft(BookContentControl, x);
                        Canvas.SetTop(BookContentControl, y);
                        Canvas.SetZIndex(BookContentControl, BookData.ZIndex);
                        #endregion

                        // 次のサムネイルへ再帰的に移行
                        SetTemplateCanvasThumbData(pageNo, (thumbNo + 1), callback);
                    });
                }
                else
                {
                    callback(true);
                }
            }
        }
        /// <summary>
        /// ページ配置数が最大数を超える場合は処理中断
        /// </summary>
        public bool CheckPagePatternNum(Point p, ThumbnailPageItemModel pageItem)
        {
            // The counter adds up every placement of pageItem's page number across all canvases,
            // so placements on different pages count toward one shared limit.
            uint countPagePattern = 0;
            var vm = this.DataContext as CustomImposerViewModel;
            // Every item in these canvases is expected to carry a ThumbItemData DataContext, since
            // the count casts each one to read PageNumber.
            if (vm.CustomImposerEditorViewModel.BookBind == 8u)
            {
                foreach (var item in vm.NormalCanvasInfoCollection)
                {
                    countPagePattern += (uint)item.Where(x => ((ThumbItemData)x.DataContext).PageNumber == pageItem.PageNumber).ToList().Count;
                }
            }
            else
            {
                CustomImposerBookPreviewModel page;
                // The click point picks a side of the book control. A left-side click needs a page
                // before RightPageIndex, and a right-side click needs RightPageIndex within the
                // items; otherwise the method returns false without a warning.
                if (p.X < this.book.ActualWidth / 2)  //クリック座標が本の左側の場合
                {
                    if (this.book.RightPageIndex - 1 < 0)
                    {
                        return false;
                    }
                }
                else if (this.book.RightPageIndex >= book.Items.Count)
                {
                    return false;
                }
                ObservableCollection<ContentControl> listCanvas = null;
                // 全ページ分繰り返し
                for (int i = 0; i < vm.Pages.Count; i++)
                {
                    page = (CustomImposerBookPreviewModel)book.Items[i];
                    if ((i & 1) == 0)
                    {
                        listCanvas = page.BookRightCanvasInfo;
                    }
                    else
                    {
                        listCanvas = page.BookLeftCanvasInfo;
                    }
                    countPagePattern += (uint)listCanvas.Where(x => ((ThumbItemData)x.DataContext).PageNumber == pageItem.PageNumber).ToList().Count;
                }
            }

            // The comparison is >=, so placements already at the limit block another one. With
            // MaxPagePattern 4, four existing placements give the warning and false, while three
            // give true.
            if (countPagePattern >= vm.Model.MaxPagePattern)
            {
                // The warning is shown with a null first argument, the MaxPagePattern message key
                // and the limit value, before the method returns false.
                AsyncMessage.ShowWarningMessage(null, 128, "CustomImposerTemplate_MaxPagePatternOver", vm.Model.MaxPagePattern);
                return false;
            }
            return true;

        }
    }
}
