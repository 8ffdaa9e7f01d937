/*
 * Keeps the navigator thumbnail in step with the zoomed preview: it turns scroll offsets into a
 * clamped rectangle position, places register-point markers for each of the four rotation angles,
 * and maps canvas mouse coordinates back to preview-image pixels. It also handles page browsing,
 * where a page change only goes ahead after the asynchronous user-adjustment check passes. It
 * fills the ColorConcentrationData rows as well: SetPixelInformation runs first and stores the
 * pixel-type text, then each row copies that text together with its channel's toggle state, icon
 * keys and densities into one ColorConcentration object, and SetColorConcentrationItem applies it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Resources;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// set NavigatroRectangleMoveX Distance by movement along X axis.
        /// </summary>
        private void SetNavigatroRectangleMoveXDistance(bool isMagnificationChanged = false)
        {
            double magnification = 0;

            // The ratio of navigator size to preview view size converts a preview scroll offset
            // into navigator units. For example, a navigator image 200 wide over a view 1000 wide
            // gives 0.2, so a horizontal offset of 300 moves the rectangle to 60. A view width of
            // zero gives an infinite or NaN double rather than an exception.
            magnification = NavigatorImageWidth / PagePreViewImageViewWidth;

            // Only 0, 90, 180 and 270 are handled; any other angle leaves NavigatorRectangleMoveX
            // unchanged.
            switch (ImageRotationAngle)
            {
                case 0:
                case 180:

                    // An offset at or before the left edge pins the rectangle to -0.001 and skips
                    // the remaining checks.
                    if (PreViewImageHorizontalOffset * magnification <= 0)
                    {
                        NavigatorRectangleMoveX = -0.001;
                        return;
                    }

                    // The rectangle may not run past the right edge of the navigator image. With
                    // an image 200 wide and a view 50 wide the limit is 150, so an offset of 800 ×
                    // 0.2 = 160 is clamped to 150.
                    if (PreViewImageHorizontalOffset * magnification >= NavigatorImageWidth - NavigatorViewWidth)
                    {
                        NavigatorRectangleMoveX = NavigatorImageWidth - NavigatorViewWidth;
                        return;
                    }

                    // When the magnification has just changed, an in-range position is left as it
                    // is; only the edge clamps above are applied.
                    if (isMagnificationChanged == false)
                    {
                        NavigatorRectangleMoveX = PreViewImageHorizontalOffset * magnification;
                    }

                    break;
                case 90:
                case 270:
                    // At a quarter turn the image's displayed width is its stored height, so the
                    // right-hand limit below uses NavigatorImageHeight in place of
                    // NavigatorImageWidth.
                    if (PreViewImageHorizontalOffset * magnification <= 0)
                    {
                        NavigatorRectangleMoveX = -0.001;
                        return;
                    }

                    if (PreViewImageHorizontalOffset * magnification >= NavigatorImageHeight - NavigatorViewWidth)
                    {
                        NavigatorRectangleMoveX = NavigatorImageHeight - NavigatorViewWidth;
                        return;
                    }

                    if (isMagnificationChanged == false)
                    {
                        NavigatorRectangleMoveX = PreViewImageHorizontalOffset * magnification;
                    }

                    break;
            }
        }

        /// <summary>
        /// set NavigatroRectangleMoveY Distance by movement along Y axis.
        /// </summary>
        private void SetNavigatroRectangleMoveYDistance(bool isMagnificationChanged = false)
        {
            double magnification = 0;

            // This is the vertical counterpart of the X ratio: navigator height over preview view
            // height. For example, 150 / 600 = 0.25, so a vertical offset of 200 places the
            // rectangle at 50.
            magnification = NavigatorImageHeight / PagePreViewImageViewHeight;

            switch (ImageRotationAngle)
            {
                case 0:
                case 180:

                    // On the vertical axis the lower clamp is exactly 0, while the horizontal
                    // method uses -0.001.
                    if (PreViewImageVerticalOffset * magnification <= 0)
                    {
                        NavigatorRectangleMoveY = 0;
                        return;
                    }

                    // The bottom limit is the navigator image height minus the rectangle height.
                    // For example, 150 − 40 = 110, so any scaled offset of 110 or more is pinned
                    // there.
                    if (PreViewImageVerticalOffset * magnification >= NavigatorImageHeight - NavigatorViewHeight)
                    {
                        NavigatorRectangleMoveY = NavigatorImageHeight - NavigatorViewHeight;
                        return;
                    }

                    // As on the X axis, a magnification change updates the rectangle only if one
                    // of the clamps above applies.
                    if (isMagnificationChanged == false)
                    {
                        NavigatorRectangleMoveY = PreViewImageVerticalOffset * magnification;
                    }

                    break;
                case 90:
                case 270:
                    // The rotated bottom limit uses NavigatorImageWidth, because a quarter turn
                    // makes the stored width the displayed height.
                    if (PreViewImageVerticalOffset * magnification <= 0)
                    {
                        NavigatorRectangleMoveY = 0;
                        return;
                    }

                    if (PreViewImageVerticalOffset * magnification >= NavigatorImageWidth - NavigatorViewHeight)
                    {
                        NavigatorRectangleMoveY = NavigatorImageWidth - NavigatorViewHeight;
                        return;
                    }

                    if (isMagnificationChanged == false)
                    {
                        NavigatorRectangleMoveY = PreViewImageVerticalOffset * magnification;
                    }

                    break;
            }
        }


        /// <summary>
        /// Get NavigatorRegisterMargin by register point.
        /// </summary>
        /// <param name="registerPoint">register point</param>
        /// <returns>NavigatorRegisterPointMargin</returns>
        private Thickness GetNavigatorRegisterMargin(Point registerPoint)
        {
            // Any angle other than the four cases returns an all-zero margin.
            Thickness NavigatorRegisterPointMargin = new Thickness();

            switch (ImageRotationAngle)
            {
                case 0:
                    // Image-pixel coordinates are divided by NavigatorImageMagnification and then
                    // shifted by half the marker size so that the marker is centred. For example,
                    // point (400, 300) at magnification 4 with a 10×10 marker gives Left 95 and
                    // Top 70.
                    NavigatorRegisterPointMargin.Left = (registerPoint.X / NavigatorImageMagnification) - NavigatorPointWidth / 2;
                    NavigatorRegisterPointMargin.Top = (registerPoint.Y / NavigatorImageMagnification) - NavigatorPointHeight / 2;
                    break;
                case 90:
                    // At 90° the Y coordinate becomes Left, mirrored against the navigator height.
                    // With a height of 150, point (400, 300), magnification 4 and a 10×10 marker,
                    // Left = 150 − 75 − 5 = 70 and Top = 100 − 5 = 95.
                    NavigatorRegisterPointMargin.Left = NavigatorImageHeight - (registerPoint.Y / NavigatorImageMagnification) - NavigatorPointWidth / 2;
                    NavigatorRegisterPointMargin.Top = (registerPoint.X / NavigatorImageMagnification) - NavigatorPointHeight / 2;
                    break;
                case 180:
                    // At 180° both axes are mirrored against the navigator width and height.
                    NavigatorRegisterPointMargin.Left = NavigatorImageWidth - (registerPoint.X / NavigatorImageMagnification) - NavigatorPointWidth / 2;
                    NavigatorRegisterPointMargin.Top = NavigatorImageHeight - (registerPoint.Y / NavigatorImageMagnification) - NavigatorPointHeight / 2;
                    break;
                case 270:
                    // At 270° the axes swap, and the X coordinate is mirrored against the
                    // navigator width to give Top.
                    NavigatorRegisterPointMargin.Left = (registerPoint.Y / NavigatorImageMagnification) - NavigatorPointWidth / 2;
                    NavigatorRegisterPointMargin.Top = NavigatorImageWidth - (registerPoint.X / NavigatorImageMagnification) - NavigatorPointHeight / 2;
                    break;
            }

            return NavigatorRegisterPointMargin;
        }

        /// <summary>
        /// set SetNavigatroRectangleMoveDistance.
        /// </summary>
        private void SetNavigatroRectangleMoveDistance(bool isMagnificationChanged = false)
        {
            // The two axes are computed independently, and each one may return early at its own
            // edge clamp without affecting the other.
            SetNavigatroRectangleMoveXDistance(isMagnificationChanged);
            SetNavigatroRectangleMoveYDistance(isMagnificationChanged);
        }

        #region Browse Parameter

        /// <summary>
        ///     FirstPageCommand.
        /// </summary>
        public FirstPageCommand FirstPageCmd
        {
            // The command is created on first read and then reused, so bindings and
            // SetPageButtonCommand share the same instance.
            get { return _firstPageCmd = _firstPageCmd ?? new FirstPageCommand(); }
        }

        /// <summary>
        ///     PreviousPageCommand.
        /// </summary>
        public PreviousPageCommand PreviousPageCmd
        {
            get { return _previousPageCmd = _previousPageCmd ?? new PreviousPageCommand(); }
        }

        /// <summary>
        ///     FollowingPageCommand.
        /// </summary>
        public FollowingPageCommand FollowingPageCmd
        {
            get { return _followingPageCmd = _followingPageCmd ?? new FollowingPageCommand(); }
        }

        /// <summary>
        ///     LastPageCommand.
        /// </summary>
        public LastPageCommand LastPageCmd
        {
            get { return _lastPageCmd = _lastPageCmd ?? new LastPageCommand(); }
        }

        /// <summary>
        ///     Gets or sets BuildMemberId.
        /// </summary>
        public uint BuildMemberId
        {
            get
            {
                // This is a direct pass-through to the model, with no change notification raised
                // here.
                return _model.BuildMemberId;
            }

            set
            {
                _model.BuildMemberId = value;
            }
        }

        /// <summary>
        ///     Gets or sets PageNo.
        /// </summary>
        public int PageNo
        {
            get
            {
                return _model.PageNo;
            }

            set
            {
                // Setting the page also makes the model recompute its current joint job member id,
                // so every page change, including those made in SetPageNumber, keeps the two in
                // step.
                _model.PageNo = value;
                _model.SetCurrentJointJobMemberId();
            }
        }

        /// <summary>
        ///     Gets or sets IsPageNoEnabled.
        /// </summary>
        public bool IsPageNoEnabled
        {
            get { return _isPageNoEnabled; }
            set
            {
                _isPageNoEnabled = value;
                // This notification lets the bound page-number input follow the enabled state that
                // SetPageButtonCommand derives from the cursor.
                OnPropertyChanged("IsPageNoEnabled");
            }
        }
        /// <summary>
        ///     Gets or sets IsPageAreaEnabled.
        /// </summary>
        public bool IsPageAreaEnabled
        {
            get { return _isPageAreaEnabled; }
            set
            {
                _isPageAreaEnabled = value;
                OnPropertyChanged("IsPageAreaEnabled");
            }
        }
        /// <summary>
        ///     Gets PageCount.
        /// </summary>
        public int PageCount
        {
            get
            {
                // This property is read-only and is the target of the LastPage jump in
                // SetPageNumber.
                return _model.PageCount;
            }
        }

        /// <summary>
        ///     Gets or sets PageRangeMode.
        /// </summary>
        public int PageRangeMode
        {
            get
            {
                return _model.PageRangeMode;
            }

            set
            {
                // CheckUserAdjust sets this to 2 before it reinitialises after a page change.
                _model.PageRangeMode = value;
            }
        }

        /// <summary>
        ///     Gets PagePreviewOriginalImage.
        /// </summary>
        public BitmapSource PagePreviewOrginalImage
        {
            get
            {
                return _model.PagePreviewOrginalImage;
            }
        }

        /// <summary>
        ///     Set PageNumber.
        /// </summary>
        /// <param name="buttonName">buttonName</param>
        private void SetPageNumber(string buttonName)
        {
            // Names are compared with ordinal, case-sensitive string equality. A name that matches
            // none of the four leaves PageNo unchanged, and a null name throws on the Equals call.
            if (buttonName.Equals("FirstPage"))
            {
                PageNo = 1;
                return;
            }

            if (buttonName.Equals("FollowingPage"))
            {
                // This method does not clamp the value; it moves the page by one from whatever
                // PageNo currently holds.
                PageNo = PageNo + 1;
                return;
            }

            if (buttonName.Equals("PreviousPage"))
            {
                PageNo = PageNo - 1;
                return;
            }

            if (buttonName.Equals("LastPage"))
            {
                // LastPage jumps to the model's PageCount.
                PageNo = PageCount;
                return;
            }
        }

        /// <summary>
        /// 检查用户在修改版文件中调整了正在预览的页面，如果被调整了,就跳出提示框提醒用户.
        /// </summary>
        /// <param name="temppage">temppage</param>
        /// <param name="buttonName">buttonName</param>
        public void CheckUserAdjust(int temppage, string buttonName)
        {
            // The work runs in a callback that receives the outcome of the adjustment check, so
            // nothing below happens until that check reports back.
            CheckUserAdjustment(temppage_b =>
            {
                // When the result is false the page stays as it is. Only the command states and
                // the page-number enabled flag are refreshed.
                if (!temppage_b)
                {
                    SetPageButtonCommand();
                    return;
                }

                // The new page number is set first, so that the loading, rotation and Initilize
                // calls that follow act on that page.
                SetPageNumber(buttonName);
                EndImageLoad();
                PageNaviVisibility = Visibility.Visible;
                GetRotationAngle();
                PageRangeMode = 2;
                Initilize();
            });
        }

        /// <summary>
        ///     Set PageNavigator command Excute.
        /// </summary>
        public void SetPageButtonCommand()
        {
            // These calls use the backing fields directly. The fields are created only by the lazy
            // getters above, so those getters must have been read before this method is called.
            _firstPageCmd.RaiseCanExecuteChanged();
            _previousPageCmd.RaiseCanExecuteChanged();
            _followingPageCmd.RaiseCanExecuteChanged();
            _lastPageCmd.RaiseCanExecuteChanged();
            // The page-number input stays disabled while the page cursor shows the wait cursor.
            IsPageNoEnabled = RIVPageCursor != Cursors.Wait;
        }

        #endregion

        #region Color Gamut Parameter

        /// <summary>
        ///     Gets or sets IsCheckedPhoto.
        /// </summary>
        public bool IsCheckedPhoto
        {
            get
            {
                // This flag, like the Text and Graphic flags, decides in SetPixelInformation
                // whether a pixel of that type shows its label.
                return Model.IsCheckedPhoto;
            }

            set
            {
                Model.IsCheckedPhoto = value;
            }
        }

        /// <summary>
        ///     Gets or sets PhotoButtonIcon.
        /// </summary>
        public BitmapImage PhotoButtonIcon
        {
            get
            {
                // The icon is looked up in application resources on every read and cast to
                // BitmapImage; a resource of another type throws InvalidCastException.
                return (BitmapImage) Application.Current.Resources["RIV_Image_Btn"];
            }
        }

        /// <summary>
        ///     Gets or sets TextButtonIcon.
        /// </summary>
        public BitmapImage TextButtonIcon
        {
            get
            {
                return (BitmapImage)Application.Current.Resources["RIV_Text_Btn"];
            }
        }

        /// <summary>
        ///     Gets or sets IsCheckedText.
        /// </summary>
        public bool IsCheckedText
        {
            get
            {
                return Model.IsCheckedText;
            }

            set
            {
                Model.IsCheckedText = value;
            }
        }

        /// <summary>
        ///     Gets or sets GraphicButtonIcon.
        /// </summary>
        public BitmapImage GraphicButtonIcon
        {
            get
            {
                return (BitmapImage)Application.Current.Resources["RIV_Graphic_Btn"];
            }
        }

        /// <summary>
        ///     Gets or sets IsCheckedGraphic.
        /// </summary>
        public bool IsCheckedGraphic
        {
            get
            {
                return Model.IsCheckedGraphic;
            }

            set
            {
                Model.IsCheckedGraphic = value;
            }
        }

        /// <summary>
        ///     Gets or sets PixelInformation.
        /// </summary>
        public string PixelInformation
        {
            get
            {
                return _model.PixelInformation;
            }

            set
            {
                _model.PixelInformation = value;
            }
        }

        /// <summary>
        ///     Gets or sets OldPixelInformation.
        /// </summary>
        public string OldPixelInformation
        {
            get
            {
                return _model.OldPixelInformation;
            }

            set
            {
                _model.OldPixelInformation = value;
            }
        }

        /// <summary>
        ///     Gets or sets ColorConcentrationData.
        /// </summary>
        public ObservableCollection<ColorConcentrationItemModel> ColorConcentrationData
        {
            get
            {
                return _model.ColorConcentrationData;
            }

            set
            {
                _model.ColorConcentrationData = value;
            }
        }

        /// <summary>
        ///     Gets or sets SelectedColorItem.
        /// </summary>
        public ColorConcentrationItemModel SelectedColorItem
        {
            get
            {
                return _model.SelectedColorItem;
            }

            set
            {
                _model.SelectedColorItem = value;
            }
        }

        /// <summary>
        ///     Gets or sets IsCheckedC.
        /// </summary>
        public bool IsCheckedC
        {
            get
            {
                return _model.IsCheckedC;
            }

            set
            {
                _model.IsCheckedC = value;

                // Each channel setter stores the flag and then calls ChangeColorImage with a fixed
                // index: C 0, M 1, Y 2, K 3, CT 4, STFront 5 and STBack 6.
                ChangeColorImage(0, value);
            }
        }

        /// <summary>
        ///     Gets or sets IsCheckedM.
        /// </summary>
        public bool IsCheckedM
        {
            get
            {
                return _model.IsCheckedM;
            }

            set
            {
                _model.IsCheckedM = value;

                ChangeColorImage(1, value);
            }
        }

        /// <summary>
        ///     Gets or sets IsCheckedY.
        /// </summary>
        public bool IsCheckedY
        {
            get
            {
                return _model.IsCheckedY;
            }

            set
            {
                _model.IsCheckedY = value;

                ChangeColorImage(2, value);
            }
        }

        /// <summary>
        ///     Gets or sets IsCheckedK.
        /// </summary>
        public bool IsCheckedK
        {
            get
            {
                return _model.IsCheckedK;
            }

            set
            {
                _model.IsCheckedK = value;

                ChangeColorImage(3, value);
            }
        }

        /// <summary>
        ///     Gets or sets IsCheckedCT.
        /// </summary>
        public bool IsCheckedCT
        {
            get
            {
                return _model.IsCheckedCT;
            }

            set
            {
                _model.IsCheckedCT = value;

                // The CT index is 4, but neither per-item switch below has a CT case, so any row
                // whose color value matches no case is given the cyan settings.
                ChangeColorImage(4, value);
            }
        }

        /// <summary>
        ///     Gets or sets IsCheckedSTFront.
        /// </summary>
        public bool IsCheckedSTFront
        {
            get
            {
                return _model.IsCheckedSTFront;
            }

            set
            {
                _model.IsCheckedSTFront = value;

                ChangeColorImage(5, value);
            }
        }

        /// <summary>
        ///     Gets or sets IsCheckedSTBack.
        /// </summary>
        public bool IsCheckedSTBack
        {
            get
            {
                return _model.IsCheckedSTBack;
            }

            set
            {
                _model.IsCheckedSTBack = value;

                ChangeColorImage(6, value);
            }
        }

        /// <summary>
        ///     SetColorConcentrationData.
        /// </summary>
        /// <param name="pixelInformation">pixelInformation</param>
        /// <param name="org">org</param>
        /// <param name="modified">modified</param>
        public void SetColorConcentrationData(string pixelInformation, XYZ_RIVMINIFINISHER_COLORINFO org, XYZ_RIVMINIFINISHER_COLORINFO modified)
        {
            // The pixel text must be set first, because each row copies PixelInformation and
            // OldPixelInformation into the shared ColorConcentration object.
            SetPixelInformation(pixelInformation);

            SetColorConcentration(org, modified);
        }

        /// <summary>
        ///     SetCMYKConcentrationData.
        /// </summary>
        /// <param name="pixelInformation">pixelInformation</param>
        /// <param name="cmykBefore">cmykBefore</param>
        /// <param name="cmykAfter">cmykAfter</param>
        /// /// <param name="colorAter">colorAter</param>
        public void SetCMYKConcentrationData(string pixelInformation, XYZ_RIVMINIFINISHER_COLORINFO cmykBefore, XYZ_RIVMINIFINISHER_COLORINFO cmykAfter, XYZ_RIVMINIFINISHER_COLORINFO colorAter)
        {
            SetPixelInformation(pixelInformation);

            // The same order applies here, and these rows take the device-link path with three
            // density sets rather than two.
            SetCMYKConcentration(cmykBefore, cmykAfter, colorAter);
        }

        #endregion

        #region Register Point

        /// <summary>
        /// set register point property.
        /// </summary>
        /// <param name="registerPointDict">registerPointDict</param>
        public void SetRegisterPointProperty(Dictionary<int, Point> registerPointDict)
        {
            // The margins are cleared first, so points missing from the new dictionary do not
            // survive; an empty dictionary just leaves the margins empty.
            _registerPointMarginDict.Clear();

            foreach (int pointNo in registerPointDict.Keys)
            {
                // Each point is handled by key, so the dictionary's key order decides the
                // processing order.
                SetPointInfomation(registerPointDict, pointNo);
            }
        }

        /// <summary>
        ///     Get ActualPixel.
        /// </summary>
        /// <param name="mouseX"> mouseX.</param>
        /// <param name="mouseY"> mouseY.</param>
        /// <returns>ActualPixel.</returns>
        private ActualPixel GetActualPixel(double mouseX, double mouseY)
        {
            ActualPixel actualPixel = new ActualPixel();

            switch (ImageRotationAngle)
            {
                case 0:
                    // Canvas coordinates are scaled to preview-image pixels. For example, an image
                    // 2000 wide on a canvas 500 wide maps mouseX 100 to 400.
                    actualPixel.X = mouseX * (PagePreViewImageWidth / ImageCanvasWidth);
                    actualPixel.Y = mouseY * (PagePreViewImageHeight / ImageCanvasHeight);
                    break;
                case 90:
                    // At 90° the mouse Y gives the pixel X, and the mouse X, mirrored against the
                    // image height, gives the pixel Y.
                    actualPixel.X = mouseY * (PagePreViewImageWidth / ImageCanvasHeight);
                    actualPixel.Y = PagePreViewImageHeight - mouseX * (PagePreViewImageHeight / ImageCanvasWidth);
                    break;
                case 180:
                    // At 180° both axes are scaled and then mirrored; using the same numbers,
                    // mouseX 100 maps to 2000 − 400 = 1600.
                    actualPixel.X = PagePreViewImageWidth - mouseX * (PagePreViewImageWidth / ImageCanvasWidth);
                    actualPixel.Y = PagePreViewImageHeight - mouseY * (PagePreViewImageHeight / ImageCanvasHeight);
                    break;
                case 270:
                    actualPixel.X = PagePreViewImageWidth - mouseY * (PagePreViewImageHeight / ImageCanvasWidth);
                    actualPixel.Y = mouseX * (PagePreViewImageHeight / ImageCanvasWidth);
                    break;
            }

            // Negative results are raised to 0, but there is no upper clamp, so a point beyond the
            // canvas can exceed the image size. An angle outside the four cases leaves the
            // ActualPixel exactly as it was constructed.
            if (actualPixel.X < 0)
            {
                actualPixel.X = 0;
            }

            if (actualPixel.Y < 0)
            {
                actualPixel.Y = 0;
            }

            return actualPixel;
        }

        /// <summary>
        ///     Set CenterNavigator.
        /// </summary>
        /// <param name="pointNo">pointNo.</param>
        /// <param name="PointMargin">PointMargin.</param>
        private void SetPointVisibilityStatus(int pointNo, Thickness PointMargin)
        {
            // The signs of Left and Top select which one of the four visibilities is Visible, and
            // the other three are Collapsed. A value of zero counts as non-negative, so a point
            // exactly on the edge takes the in-range branch.
            if (PointMargin.Left < 0)
            {
                if (PointMargin.Top < 0)
                {
                    SetRegisterPointVisibility(pointNo, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Visible);
                }
                else
                {
                    SetRegisterPointVisibility(pointNo, Visibility.Collapsed, Visibility.Collapsed, Visibility.Visible, Visibility.Collapsed);
                }
            }
            else
            {
                if (PointMargin.Top < 0)
                {
                    SetRegisterPointVisibility(pointNo, Visibility.Collapsed, Visibility.Visible, Visibility.Collapsed, Visibility.Collapsed);
                }
                else
                {
                    SetRegisterPointVisibility(pointNo, Visibility.Visible, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed);
                }
            }
        }

        /// <summary>
        ///     Set PixelInformation.
        /// </summary>
        /// <param name="pixelInformation"> pixelInformation.</param>
        private void SetPixelInformation(string pixelInformation)
        {
            // The raw text is always kept, even when the displayed text below is blanked, so later
            // rows can still see the real pixel type.
            OldPixelInformation = pixelInformation;
            // K100 and spot-color labels are shown regardless of the Photo, Text and Graphic
            // toggles.
            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_K100.Equals(pixelInformation) || ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(pixelInformation))
            {
                PixelInformation = pixelInformation;
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(pixelInformation))
            {
                // Photo, Text and Graphic labels appear only while their toggle is checked, and
                // are otherwise replaced by an empty string.
                if (IsCheckedPhoto)
                {
                    PixelInformation = pixelInformation;
                }
                else
                {
                    PixelInformation = string.Empty;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(pixelInformation))
            {
                if (IsCheckedText)
                {
                    PixelInformation = pixelInformation;
                }
                else
                {
                    PixelInformation = string.Empty;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic.Equals(pixelInformation))
            {
                if (IsCheckedGraphic)
                {
                    PixelInformation = pixelInformation;
                }
                else
                {
                    PixelInformation = string.Empty;
                }
            }
            else
            {
                // Any unrecognised text is shown as empty, and so is null, because Equals(null)
                // returns false.
                PixelInformation = string.Empty;
            }
        }

        /// <summary>
        ///     Set ColorConcentration.
        /// </summary>
        /// <param name="org">org.</param>
        /// <param name="modified">modified.</param>
        private void SetColorConcentration(XYZ_RIVMINIFINISHER_COLORINFO org, XYZ_RIVMINIFINISHER_COLORINFO modified)
        {
            // One instance is reused for every row, and each pass overwrites its fields, so it
            // holds only the current row's values during that row's call.
            ColorConcentration colorData = new ColorConcentration();

            foreach (ColorConcentrationItemModel item in ColorConcentrationData)
            {
                CheckXyzRivminifinisherColor(org, modified, colorData, item);
            }
        }

        /// <summary>
        ///     Set ColorConcentration CMYK.
        /// </summary>
        /// <param name="cmykBefore">cmykBefore.</param>
        /// <param name="cmykAfter">cmykAfter.</param>
        private void SetCMYKConcentration(XYZ_RIVMINIFINISHER_COLORINFO cmykBefore, XYZ_RIVMINIFINISHER_COLORINFO cmykAfter, XYZ_RIVMINIFINISHER_COLORINFO colorAter)
        {
            ColorConcentration colorData = new ColorConcentration();

            foreach (ColorConcentrationItemModel item in ColorConcentrationData)
            {
                CheckXyzRivminifinisherCmyk(cmykBefore, cmykAfter, colorAter, colorData, item);
            }
        }

        /// <summary>
        ///     Check Xyz_Rivminifinisher_Cmyk.
        /// </summary>
        /// <param name="cmykBefore"> cmykBefore.</param>
        /// <param name="cmykAfter"> cmykAfter.</param>
        /// <param name="colorAter"> colorAter.</param>
        /// <param name="colorData"> colorData.</param>
        /// <param name="item"> item.</param>
        private void CheckXyzRivminifinisherCmyk(
            XYZ_RIVMINIFINISHER_COLORINFO cmykBefore,
            XYZ_RIVMINIFINISHER_COLORINFO cmykAfter,
            XYZ_RIVMINIFINISHER_COLORINFO colorAter,
            ColorConcentration colorData,
            ColorConcentrationItemModel item)
        {
            // The pixel text and the row are copied into the shared object before the switch, so
            // SetColorConcentrationItem gets them along with the channel-specific values.
            colorData.pixelInformation = PixelInformation;
            colorData.oldpixelInformation = OldPixelInformation;
            colorData.item = item;
            // The row's stored color value is cast to the enum, and each case chooses the toggle
            // flag, the ON/OFF icon keys and the matching density from each of the three
            // color-info structs.
            switch ((XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR)item.XyzRivminifinisherColor)
            {
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.C:
                    colorData.IsColorChecked = IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.cmykBefore_density = cmykBefore.densityC;
                    colorData.cmykAfter_density = cmykAfter.densityC;
                    colorData.colorAfter_density = colorAter.densityC;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.M:
                    colorData.IsColorChecked = IsCheckedM;
                    colorData.resourceOn = "RIV_ProcessButton_MagentaON";
                    colorData.resourceOff = "RIV_ProcessButton_MagentaOFF";
                    colorData.cmykBefore_density = cmykBefore.densityM;
                    colorData.cmykAfter_density = cmykAfter.densityM;
                    colorData.colorAfter_density = colorAter.densityM;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.Y:
                    colorData.IsColorChecked = IsCheckedY;
                    colorData.resourceOn = "RIV_ProcessButton_YellowON";
                    colorData.resourceOff = "RIV_ProcessButton_YellowOFF";
                    colorData.cmykBefore_density = cmykBefore.densityY;
                    colorData.cmykAfter_density = cmykAfter.densityY;
                    colorData.colorAfter_density = colorAter.densityY;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K:
                    colorData.IsColorChecked = IsCheckedK;
                    colorData.resourceOn = "RIV_ProcessButton_BlackON";
                    colorData.resourceOff = "RIV_ProcessButton_BlackOFF";
                    colorData.cmykBefore_density = cmykBefore.densityK;
                    colorData.cmykAfter_density = cmykAfter.densityK;
                    colorData.colorAfter_density = colorAter.densityK;
                    break;
                // STFront and STBack use the same special-toner icons and differ only in their
                // flag and density fields.
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STFRONT:
                    colorData.IsColorChecked = IsCheckedSTFront;
                    colorData.resourceOn = "RIV_ProcessButton_SpecialTonerON";
                    colorData.resourceOff = "RIV_ProcessButton_SpecialTonerOFF";
                    colorData.cmykBefore_density = cmykBefore.densityST_Front;
                    colorData.cmykAfter_density = cmykAfter.densityST_Front;
                    colorData.colorAfter_density = colorAter.densityST_Front;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STBACK:
                    colorData.IsColorChecked = IsCheckedSTBack;
                    colorData.resourceOn = "RIV_ProcessButton_SpecialTonerON";
                    colorData.resourceOff = "RIV_ProcessButton_SpecialTonerOFF";
                    colorData.cmykBefore_density = cmykBefore.densityST_Back;
                    colorData.cmykAfter_density = cmykAfter.densityST_Back;
                    colorData.colorAfter_density = colorAter.densityST_Back;
                    break;
                // Any value that matches no case, including CT, falls back to the cyan flag, icons
                // and densities.
                default:
                    colorData.IsColorChecked = IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.cmykBefore_density = cmykBefore.densityC;
                    colorData.cmykAfter_density = cmykAfter.densityC;
                    colorData.colorAfter_density = colorAter.densityC;
                    break;
            }

            // Passing true selects the device-link branch, which fills the before, after and
            // color-after fields.
            SetColorConcentrationItem(colorData, true);
        }

        /// <summary>
        ///     Check Xyz_Rivminifinisher_Color.
        /// </summary>
        /// <param name="org"> org.</param>
        /// <param name="modified"> modified.</param>
        /// <param name="colorData"> colorData.</param>
        /// <param name="item">item.</param>
        private void CheckXyzRivminifinisherColor(XYZ_RIVMINIFINISHER_COLORINFO org, XYZ_RIVMINIFINISHER_COLORINFO modified, ColorConcentration colorData, ColorConcentrationItemModel item)
        {
            colorData.pixelInformation = PixelInformation;
            colorData.oldpixelInformation = OldPixelInformation;
            colorData.item = item;
            // This follows the same selection as the CMYK method, but it fills only the original
            // and modified densities.
            switch ((XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR)item.XyzRivminifinisherColor)
            {
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.C:
                    colorData.IsColorChecked = IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.o_density = org.densityC;
                    colorData.m_density = modified.densityC;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.M:
                    colorData.IsColorChecked = IsCheckedM;
                    colorData.resourceOn = "RIV_ProcessButton_MagentaON";
                    colorData.resourceOff = "RIV_ProcessButton_MagentaOFF";
                    colorData.o_density = org.densityM;
                    colorData.m_density = modified.densityM;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.Y:
                    colorData.IsColorChecked = IsCheckedY;
                    colorData.resourceOn = "RIV_ProcessButton_YellowON";
                    colorData.resourceOff = "RIV_ProcessButton_YellowOFF";
                    colorData.o_density = org.densityY;
                    colorData.m_density = modified.densityY;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K:
                    colorData.IsColorChecked = IsCheckedK;
                    colorData.resourceOn = "RIV_ProcessButton_BlackON";
                    colorData.resourceOff = "RIV_ProcessButton_BlackOFF";
                    colorData.o_density = org.densityK;
                    colorData.m_density = modified.densityK;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STFRONT:
                    colorData.IsColorChecked = IsCheckedSTFront;
                    colorData.resourceOn = "RIV_ProcessButton_SpecialTonerON";
                    colorData.resourceOff = "RIV_ProcessButton_SpecialTonerOFF";
                    colorData.o_density = org.densityST_Front;
                    colorData.m_density = modified.densityST_Front;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.STBACK:
                    colorData.IsColorChecked = IsCheckedSTBack;
                    colorData.resourceOn = "RIV_ProcessButton_SpecialTonerON";
                    colorData.resourceOff = "RIV_ProcessButton_SpecialTonerOFF";
                    colorData.o_density = org.densityST_Back;
                    colorData.m_density = modified.densityST_Back;
                    break;
                default:
                    colorData.IsColorChecked = IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.o_density = org.densityC;
                    colorData.m_density = modified.densityC;
                    break;
            }

            // The default false selects the plain before/after branch of
            // SetColorConcentrationItem.
            SetColorConcentrationItem(colorData);
        }

        /// <summary>
        ///     Set ColorConcentrationItem.
        /// </summary>
        /// <param name="colorData"> colorData.</param>
        private void SetColorConcentrationItem(ColorConcentration colorData, bool isDeviceLinkEdit = false)
        {
            // A checked channel gets its ON icon, and CheckIsCheckedPhotoAndPixelInformation
            // decides its values.
            if (colorData.IsColorChecked)
            {
                colorData.item.ColorImage = (BitmapImage)Application.Current.Resources[colorData.resourceOn];

                CheckIsCheckedPhotoAndPixelInformation(colorData, isDeviceLinkEdit);
            }
            else
            {
                colorData.item.ColorImage = (BitmapImage)Application.Current.Resources[colorData.resourceOff];

                // An unchecked channel in device-link mode has all three densities set to 0. The
                // before and after texts come from GetDensityToPercent(0, false), and the
                // color-after text is set by SetColorAfterApplyViewText.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = 0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = 0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationColorAfterApply = 0;
                    SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
                else
                {
                    // In the plain mode both densities and the before text are zeroed, and the
                    // after text is again left to SetColorAfterApplyViewText.
                    colorData.item.ColorConcentrationAfterApply = 0;
                    colorData.item.ColorConcentrationBeforeApply = 0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                    SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
            }
        }

        #endregion
    }
}
