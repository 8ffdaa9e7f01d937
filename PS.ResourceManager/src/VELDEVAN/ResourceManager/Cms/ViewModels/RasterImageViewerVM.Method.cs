/*
 * Handles zoom, rotation and scrolling for the raster image preview and its navigator thumbnail.
 * It computes the fit-to-window factor, steps through preset magnifications and formats the
 * percentage text. It also converts between preview scroll offsets, navigator rectangle positions
 * and unscaled image coordinates. Most entry points end in the same layout chain: image canvas
 * size, navigator magnification, navigator image and canvas size, then image move distance,
 * navigator rectangle size and rectangle move distance, with width and height swapped at 90 and
 * 270 degrees. Shared state includes _viewMagnificationValue, the _magnificationDict and
 * _magnificationSelectionDict pair keyed by MagnificationEnum, and the model's register point
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {

        /// <summary>
        /// 設置合わせ位置Point
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, Point> SetRegisterPointDict()
        {
            // Turns the last right-click position on the scaled, rotated preview into a register
            // point in unscaled image coordinates. The point is stored in the model under the
            // lowest free positive number. The method returns a new one-entry dictionary holding
            // only that point, so the caller sees just the addition and not the whole set.
            Dictionary<int, Point> returnRegisterPoint = new Dictionary<int, Point>();
            Point realRegisterPoint = new Point();
            // Each case undoes the rotation: the mouse coordinates are divided by
            // _viewMagnificationValue, and at 90, 180 and 270 degrees one or both axes are
            // mirrored against the page size. Only the mouse coordinate is divided; the page width
            // or height is subtracted as it stands. An angle outside these four cases leaves the
            // point at (0,0).
            switch (ImageRotationAngle)
            {
                case Define.NUM_ROTATION_ANGLE_0:
                    realRegisterPoint.X = (PreViewImageRightMousePosition.X / _viewMagnificationValue);
                    realRegisterPoint.Y = (PreViewImageRightMousePosition.Y / _viewMagnificationValue);
                    break;
                case Define.NUM_ROTATION_ANGLE_90:
                    realRegisterPoint.X = (PreViewImageRightMousePosition.Y / _viewMagnificationValue);
                    // Example at 90 degrees with magnification 0.5, page height 1000 and mouse at
                    // (100, 40): X = 40 / 0.5 = 80, Y = 1000 - 100 / 0.5 = 800.
                    realRegisterPoint.Y = (PagePreViewImageHeight - (PreViewImageRightMousePosition.X) / _viewMagnificationValue);
                    break;
                case Define.NUM_ROTATION_ANGLE_180:
                    realRegisterPoint.X = (PagePreViewImageWidth - (PreViewImageRightMousePosition.X) / _viewMagnificationValue);
                    realRegisterPoint.Y = (PagePreViewImageHeight - (PreViewImageRightMousePosition.Y) / _viewMagnificationValue);
                    break;
                case Define.NUM_ROTATION_ANGLE_270:
                    realRegisterPoint.X = (PagePreViewImageWidth - (PreViewImageRightMousePosition.Y) / _viewMagnificationValue);
                    realRegisterPoint.Y = (PreViewImageRightMousePosition.X / _viewMagnificationValue);
                    break;
            }
            // Finds the smallest positive number not yet used as a key. If 1..Count are all taken,
            // the keys are exactly those, so i ends at Count+1, which is free; otherwise the loop
            // stops at the first gap. Keys {1, 3} give 2, keys {1, 2} give 3, and an empty
            // dictionary gives 1. This keeps the Add below from hitting a duplicate key.
            int i = 1;
            // The loop variable itself is not read; iterating the keys only limits the number of
            // probes to Count.
            foreach (int key in Model._registerPointDict.Keys)
            {
                if (!Model._registerPointDict.Keys.Contains(i))
                {
                    break;
                }
                i++;
            }
            Model._registerPointDict.Add(i, realRegisterPoint);
            returnRegisterPoint.Add(i, realRegisterPoint);
            return returnRegisterPoint;
        }

        /// <summary>
        /// プレビュー表示画像の回転角度設定をコントロールに反映する。
        /// </summary>
        public void SetPreViewImageRotationAngle(bool isMagnificationChanged = false)
        {
            // SelectedRotationAngle is parsed as a RotationAngleEnum number and mapped through
            // _rotationAngleDict to the angle value. If the text is not an integer,
            // ImageRotationAngle keeps its previous value.
            int angle = 0;
            if (int.TryParse(SelectedRotationAngle, out angle))
            {
                ImageRotationAngle = (_rotationAngleDict[(RotationAngleEnum)angle]);
            }
            // At 90 and 270 degrees the image lies on its side, so width and height are swapped
            // for the fit calculation, the image canvas and the navigator canvas. The navigator
            // image size is always passed in unrotated order. An angle outside the four cases
            // skips this layout, and only the three trailing steps run.
            switch (ImageRotationAngle)
            {
                case Define.NUM_ROTATION_ANGLE_0:
                case Define.NUM_ROTATION_ANGLE_180:
                    {
                        // Only fit-to-window recomputes the factor here, so a preset or custom
                        // magnification is kept through a rotation.
                        if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                        {
                            SetPagePreViewMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                        }
                        SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);
                        SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                        SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                        SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                        break;
                    }
                case Define.NUM_ROTATION_ANGLE_90:
                case Define.NUM_ROTATION_ANGLE_270:
                    {
                        if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                        {
                            SetPagePreViewMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                        }
                        SetImageCanvasSize(PagePreViewImageViewHeight, PagePreViewImageViewWidth);
                        SetNavigatorMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                        SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                        SetNavigatorCanvasSize(NavigatorImageHeight, NavigatorImageWidth);
                        break;
                    }
            }
            // These steps run last because they depend on the canvas and navigator sizes set
            // above. isMagnificationChanged is passed only to the rectangle move step.
            SetImageMoveDistance();
            SetNavigatorRectangleSize();
            SetNavigatroRectangleMoveDistance(isMagnificationChanged);
        }

        /// <summary>
        /// プレビュー表示エリアにおける画像表示倍率の更新
        /// </summary>
        /// <param name="dblPagePreViewImageWidth">画像の横幅</param>
        /// <param name="dblPagePreViewImageHeight">画像の縦幅</param>
        public void ChangePagePreViewMagnification(double dblPagePreViewImageWidth, double dblPagePreViewImageHeight)
        {
            // Recomputes fit-to-window for the current preview area. It then either applies that
            // factor, when fit-to-window is selected, or restores the factor from the displayed
            // percentage text.
            double dblTmpMagnification = 0.0;

            // The fit factor is the smaller of the two axis ratios, so the whole image fits the
            // scroll-free area. Example: area 800x600 and image 1600x900 give 0.5 and 0.667, so
            // 0.5 is used.
            _viewMagnificationValue = ((ScrollNotExistPreViewWidth / dblPagePreViewImageWidth)
                    < (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight))
                    ? (ScrollNotExistPreViewWidth / dblPagePreViewImageWidth)
                    : (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight);
            // The rounded copy feeds only the percentage text; the FIT_TO_WINDOW entry keeps the
            // unrounded factor.
            dblTmpMagnification = Math.Round(_viewMagnificationValue, 2);
            _magnificationDict[MagnificationEnum.FIT_TO_WINDOW] = _viewMagnificationValue;

            // SelectedMagnification holds a MagnificationEnum number as text, so the comparison is
            // against the enum value converted to a string.
            if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                _selectedMagnificationChanged = true;
                // Example: 0.5 becomes "50%". The FIT_TO_WINDOW label is then refreshed from that
                // text so the selection list shows the fitted percentage, and the ACTUAL_PIXEL
                // label is reset to its fixed 100% string.
                SetMagnificationValue(dblTmpMagnification * 100);
                Magnification_SelChange();
                _magnificationSelectionDict[MagnificationEnum.ACTUAL_PIXEL] = ComboStrings.RasterImageViewerMagnification_100;
                _magnificationSelectionDict[MagnificationEnum.FIT_TO_WINDOW] = Magnification;
            }
            else
            {
                _selectedMagnificationChanged = false;
                // Reads the number in front of the trailing '%' back into the factor, so "150%"
                // gives 150 and then 1.5. If the text does not parse, TryParse stores 0.
                double.TryParse(Magnification.Substring(0, _viewMagnification.Length - 1), out _viewMagnificationValue);
                _viewMagnificationValue = _viewMagnificationValue / 100.0;
                Magnification_SelChange();
            }

            // The button command refresh runs last so it sees the final factor.
            SetReductionAndExpansionButtonCommand();
        }

        /// <summary>
        /// プレビュー表示画像の表示倍率を設定する。
        /// </summary>
        public void SetPagePreViewMagnification(double dblPagePreViewImageWidth, double dblPagePreViewImageHeight)
        {
            // Uses the same fit calculation as ChangePagePreViewMagnification but always applies
            // the fitted factor. SetPreViewImageRotationAngle calls it when fit-to-window is
            // selected.
            double dblTmpMagnification = 0.0;

            _viewMagnificationValue = ((ScrollNotExistPreViewWidth / dblPagePreViewImageWidth)
                    < (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight))
                    ? (ScrollNotExistPreViewWidth / dblPagePreViewImageWidth)
                    : (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight);
            dblTmpMagnification = Math.Round(_viewMagnificationValue, 2);

            _selectedMagnificationChanged = false;
            // If the rounded fit factor exactly equals a stored value, that entry's label is shown
            // first. The comparison is exact, so 0.5 matches a 0.5 entry but 0.499 does not. The
            // FIT_TO_WINDOW entry still holds the previous fit factor at this point, so it can
            // match as well.
            foreach (MagnificationEnum key in _magnificationDict.Keys)
            {
                if (dblTmpMagnification.Equals(_magnificationDict[key]))
                {
                    Magnification = _magnificationSelectionDict[key];
                    Magnification_SelChange();
                    break;
                }
            }
            // Whether or not an entry matched, the text is then overwritten with the computed
            // percentage and Magnification_SelChange runs again, so the final label is the fitted
            // value.
            _magnificationDict[MagnificationEnum.FIT_TO_WINDOW] = _viewMagnificationValue;
            SetMagnificationValue(dblTmpMagnification * 100);
            Magnification_SelChange();
            _magnificationSelectionDict[MagnificationEnum.ACTUAL_PIXEL] = ComboStrings.RasterImageViewerMagnification_100;
            _magnificationSelectionDict[MagnificationEnum.FIT_TO_WINDOW] = Magnification;

            SetReductionAndExpansionButtonCommand();
        }

        /// <summary>
        /// 縮小或Ⅱ拡大倍率をセットする
        /// </summary>
        /// <param name="magnification">倍率値</param>
        /// <param name="startPoint">移動位置</param>

        public void SetPreViewWindowMagnification(double magnification, Point startPoint)
        {
            // Applies an arbitrary factor. Clearing SelectedMagnification marks that no preset is
            // chosen, which SetSelectedMagnificationProperty treats as its empty case.
            SetReductionAndExpansionButtonCommand();
            _model.SelectedMagnification = string.Empty;
            // The rotation refresh runs before the new factor is stored, so that pass works with
            // the old _viewMagnificationValue. The layout below is then redone with the new
            // factor.
            SetPreViewImageRotationAngle();
            _viewMagnificationValue = magnification;
            SelectedMagnification = string.Empty;
            ShowMagnification = Math.Round(magnification, 2);
            SetMagnificationValue(magnification * 100);
            _selectedMagnificationChanged = false;
            Magnification_SelChange();
            // The displayed size is the image size times the factor; for example, 2000x1000 at
            // 0.25 gives 500x250. These values feed the canvas sizes below.
            PagePreViewImageViewWidth = PagePreViewImageWidth * magnification;
            PagePreViewImageViewHeight = PagePreViewImageHeight * magnification;
            // Uses the same width and height swapping as SetPreViewImageRotationAngle, without the
            // fit-to-window step.
            switch (ImageRotationAngle)
            {
                case Define.NUM_ROTATION_ANGLE_0:
                case Define.NUM_ROTATION_ANGLE_180:
                    {
                        SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);
                        SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                        SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                        SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                        break;
                    }
                case Define.NUM_ROTATION_ANGLE_90:
                case Define.NUM_ROTATION_ANGLE_270:
                    {
                        SetImageCanvasSize(PagePreViewImageViewHeight, PagePreViewImageViewWidth);
                        SetNavigatorMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                        SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                        SetNavigatorCanvasSize(NavigatorImageHeight, NavigatorImageWidth);
                        break;
                    }
            }
            SetImageMoveDistance();
            SetNavigatorRectangleSize();
            SetNavigatroRectangleMoveDistance();
        }

        /// <summary>
        /// Formats a percentage into Magnification with a trailing '%'. The digits after '.' are
        /// counted, and more than two, or a text of eight or more characters, causes rounding to
        /// two places. Examples: 50 gives "50%", 33.333333 gives "33.33%", and 12.5 stays "12.5%".
        /// </summary>
        public void SetMagnificationValue(double magnification)
        {
            string magnification_String = magnification.ToString();
            int tprecision = 0;
            if (magnification_String.Contains("."))
            {
                tprecision = magnification_String.Length - magnification_String.IndexOf(".") - 1;
            }
            if (tprecision > 2 || magnification_String.Length >= 8)
            {
                magnification = Math.Round(magnification, 2);
            }
            Magnification = magnification.ToString() + "%";
        }

        /// <summary>
        /// 画面初期表示時、もしくは「環境設定ページ」ボタン押下で、
        /// プレビュー表示エリアの倍率が異なるためプレビュー画像位置を調整。
        /// </summary>
        public void EnvironmentSetMagnification()
        {
            // The preview offset is derived from the navigator rectangle's current position before
            // any layout is redone, so the visible region follows where the rectangle points.
            // Register points from _visiblePointDict are then placed against the new layout.
            SetPreViewImageOffset(NavigatorRectangleMoveX, NavigatorRectangleMoveY);
            SetImageMoveDistance();
            SetPreViewImageRotationAngle();
            SetRegisterPointProperty(_visiblePointDict);
            SetNavigatorRegisterMargin();
            SetReductionAndExpansionButtonCommand();
        }

        /// <summary>
        /// Copies the cursor, the cursor layer's visibility and the cursor image URL into the
        /// Original* properties; SetPreViewWindowProperty sets the current counterparts.
        /// </summary>
        public void SetOriginalPreViewWindowProperty(Cursor originalImageCanvasCursor, Visibility originalPreViewCursorImageCanvasVisibility, string originalPreViewCursorUrl)
        {
            OriginalImageCanvasCursor = originalImageCanvasCursor;
            OriginalPreViewCursorImageCanvasVisibility = originalPreViewCursorImageCanvasVisibility;
            OriginalPreViewCursorUrl = originalPreViewCursorUrl;
        }

        /// <summary>
        /// Rescales a point from the old factor to the new one and scrolls so that the point lands
        /// at the centre of the viewport. Example: position 300 at 1.0 becomes 600 at 2.0; with a
        /// viewport 800 wide, the offset is 600 - 400 = 200. Unlike the two-argument overload, this
        /// one does not clamp negative results.
        /// </summary>
        public void SetPreViewImageOffset(double positionX, double positionY, double oldMagnification, double newMagnification, bool isFromMagnification = false)
        {
            double displayPositionX = positionX / oldMagnification;
            double displayPositionY = positionY / oldMagnification;
            displayPositionX = displayPositionX * newMagnification;
            displayPositionY = displayPositionY * newMagnification;


            // Calls coming from magnification use the window size minus SCROLLBAR_WIDTH as the
            // viewport; other calls use the scroll-free preview size.
            if (isFromMagnification)
            {
                PreViewImageHorizontalOffset = displayPositionX - (PreViewWindowViewWidth - SCROLLBAR_WIDTH) / 2;
                PreViewImageVerticalOffset = displayPositionY - (PreViewWindowViewHeight - SCROLLBAR_WIDTH) / 2;
            }
            else
            {
                PreViewImageHorizontalOffset = displayPositionX - (ScrollNotExistPreViewWidth) / 2;
                PreViewImageVerticalOffset = displayPositionY - (ScrollNotExistPreViewHeight) / 2;
            }
        }

        public void SetPreViewWindowProperty(Cursor imageCanvasCursor, Visibility preViewCursorImageCanvasVisibility, string preViewCursorUrl)
        {
            // Sets the current cursor, the cursor layer's visibility and the cursor image URL
            // shown over the preview canvas.
            ImageCanvasCursor = imageCanvasCursor;
            PreViewCursorImageCanvasVisibility = preViewCursorImageCanvasVisibility;
            PreViewCursorUrl = preViewCursorUrl;
        }

        public void ShowColorImageExecute(object parameter)
        {
            // Toggles one channel flag, chosen by the selected color item's value: 1 toggles K, 2
            // C, 4 M, 8 Y, 16 STFront and 32 STBack, and any other value toggles CT. The command
            // parameter is not read.
            switch (SelectedColorItem.XyzRivminifinisherColor)
            {
                case 2:
                    IsCheckedC = !IsCheckedC;
                    break;
                case 4:
                    IsCheckedM = !IsCheckedM;
                    break;
                case 8:
                    IsCheckedY = !IsCheckedY;
                    break;
                case 1:
                    IsCheckedK = !IsCheckedK;
                    break;
                case 16:
                    IsCheckedSTFront = !IsCheckedSTFront;
                    break;
                case 32:
                    IsCheckedSTBack = !IsCheckedSTBack;
                    break;
                default:
                    IsCheckedCT = !IsCheckedCT;
                    break;
            }
        }

        /// <summary>
        /// _ShowColorImageCmd制御法
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool ShowColorImageCanExecute(object parameter)
        {
            // The color toggle command is always enabled.
            return true;
        }

        #region プロパティ

        #region プレビュー表示画像

        /// <summary>
        /// プレビュー表示画像を移動させるための水平方向オフセット値。
        /// </summary>
        public double PreViewImageHorizontalOffset
        {
            set
            {
                _preViewImageHorizontalOffset = value;
                OnPropertyChanged("PreViewImageHorizontalOffset");

                // Moves the navigator rectangle horizontally whenever the preview scrolls. Every
                // write triggers this, including the clamping writes in SetPreViewImageOffset.
                SetNavigatroRectangleMoveXDistance();
            }
            get
            {
                return _preViewImageHorizontalOffset;
            }
        }

        #endregion

        #region ナビゲータ

        #region 画像表示エリア

        /// <summary>
        /// Navigatorのサイズ変更
        /// </summary>
        public bool NavigatorSizeChanged
        {
            // Auto property; setting it raises no change notification.
            set;
            get;
        }

        /// <summary>
        /// ナビゲータ内画像表示エリアの横幅
        /// </summary>
        public double NavigatorImageWidth
        {
            // Width of the navigator image area; SetPreViewImageOffset divides it by the preview
            // view width to convert rectangle positions into scroll offsets.
            set
            {
                _navigatorImageWidth = value;
                OnPropertyChanged("NavigatorImageWidth");
            }
            get
            {
                return _navigatorImageWidth;
            }
        }

        /// <summary>
        /// ナビゲータ内画像表示エリアの縦幅
        /// </summary>
        public double NavigatorImageHeight
        {
            set
            {
                _navigatorImageHeight = value;
                OnPropertyChanged("NavigatorImageHeight");
            }
            get
            {
                return _navigatorImageHeight;
            }
        }

        /// <summary>
        /// ナビゲータ内画像表示エリアの横幅表示サイズ
        /// </summary>
        public double NavigatorViewWidth
        {
            // Displayed width of the navigator image area; it raises PropertyChanged so bound
            // views resize.
            set
            {
                _navigatorViewWidth = value;
                OnPropertyChanged("NavigatorViewWidth");
            }
            get
            {
                return _navigatorViewWidth;
            }
        }

        /// <summary>
        /// ナビゲータ内画像表示エリアの縦幅表示サイズ
        /// </summary>
        public double NavigatorViewHeight
        {
            set
            {
                _navigatorViewHeight = value;
                OnPropertyChanged("NavigatorViewHeight");
            }
            get
            {
                return _navigatorViewHeight;
            }
        }

        /// <summary>
        /// ナビゲータ全体エリアの横幅
        /// </summary>
        public double NavigatorCanvasWidth
        {
            set
            {
                _navigatorCanvasWidth = value;
                OnPropertyChanged("NavigatorCanvasWidth");
            }
            get
            {
                return _navigatorCanvasWidth;
            }
        }

        /// <summary>
        /// ナビゲータ全体エリアの縦幅
        /// </summary>
        public double NavigatorCanvasHeight
        {
            set
            {
                _navigatorCanvasHeight = value;
                OnPropertyChanged("NavigatorCanvasHeight");
            }
            get
            {
                return _navigatorCanvasHeight;
            }
        }

        /// <summary>
        /// Backing field for NavigatorWindowViewWidth.
        /// </summary>
        private double _windowViewWidth;

        /// <summary>
        /// ナビゲータサイズ調整
        /// </summary>
        public double NavigatorWindowViewWidth
        {
            // This setter raises no PropertyChanged, so bindings do not refresh when the value
            // changes.
            set
            {
                _windowViewWidth = value;
            }
            get
            {
                return _windowViewWidth;
            }
        }

        private double _windowViewHeight;

        /// <summary>
        /// ナビゲータサイズ調整
        /// </summary>
        public double NavigatorWindowViewHeight
        {
            // Like the width setter, this setter stores the value without change notification.
            set
            {
                _windowViewHeight = value;
            }
            get
            {
                return _windowViewHeight;
            }
        }

        /// <summary>
        /// ナビゲーターの横様対象画像の移動距離設定用配列
        /// </summary>
        public double NavigatorImageMoveX
        {
            // Horizontal offset of the image inside the navigator; it raises PropertyChanged so
            // the view moves it.
            set
            {
                _navigatorImageMoveX = value;
                OnPropertyChanged("NavigatorImageMoveX");
            }
            get
            {
                return _navigatorImageMoveX;
            }
        }

        /// <summary>
        /// ナビゲーターの縦横対象画像の移動距離設定用配列
        /// </summary>
        public double NavigatorImageMoveY
        {
            set
            {
                _navigatorImageMoveY = value;
                OnPropertyChanged("NavigatorImageMoveY");
            }
            get
            {
                return _navigatorImageMoveY;
            }
        }

        /// <summary>
        /// ナビゲーター倍率
        /// </summary>
        public double NavigatorImageMagnification
        {
            // NavigatorImageMagnification and NavigatorViewMagnification are plain auto properties
            // with no notification.
            set;
            get;
        }

        /// <summary>
        /// ナビゲーター倍率
        /// </summary>
        public double NavigatorViewMagnification
        {
            set;
            get;
        }


        #endregion

        #region 画像表示範囲

        /// <summary>
        /// ナビゲーター矩形範囲の横方向移動距離
        /// </summary>
        public double NavigatorRectangleMoveX
        {
            // Horizontal rectangle position; EnvironmentSetMagnification turns it into a preview
            // scroll offset.
            set
            {
                _navigatorRectangleMoveX = value;
                OnPropertyChanged("NavigatorRectangleMoveX");
            }
            get
            {
                return _navigatorRectangleMoveX;
            }
        }

        /// <summary>
        ///ナビゲーター矩形範囲の横方向移動距離
        /// </summary>
        public double NavigatorRectangleMoveY
        {
            set
            {
                _navigatorRectangleMoveY = value;
                OnPropertyChanged("NavigatorRectangleMoveY");
            }
            get
            {
                return _navigatorRectangleMoveY;
            }
        }
        #endregion

        #region カーソル

        /// <summary>
        /// Visibility of the cursor image layer over the navigator.
        /// </summary>
        public Visibility NavigatorCursorImageCanvasVisibility
        {
            set
            {
                _isNavigatorCursorImageCanvasVisibility = value;
                OnPropertyChanged("NavigatorCursorImageCanvasVisibility");
            }
            get
            {
                return _isNavigatorCursorImageCanvasVisibility;
            }
        }

        /// <summary>
        /// カーソルのY座標
        /// </summary>
        public double NavigatorCursorImageTop
        {
            // Vertical position of the navigator cursor image; bound through PropertyChanged.
            set
            {
                _navigatorCursorImageTop = value;
                OnPropertyChanged("NavigatorCursorImageTop");
            }
            get
            {
                return _navigatorCursorImageTop;
            }
        }

        /// <summary>
        /// カーソルのX座標
        /// </summary>
        public double NavigatorCursorImageLeft
        {
            set
            {
                _navigatorCursorImageLeft = value;
                OnPropertyChanged("NavigatorCursorImageLeft");
            }
            get
            {
                return _navigatorCursorImageLeft;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// ビュアー起動タイプ
        /// </summary>
        public OPENING_DIALOG_TYPE OpeningType
        {
            // The value is kept on the model rather than in the view model, and setting it raises
            // no change notification.
            set
            {
                Model.OpeningType = value;
            }
            get
            {
                return Model.OpeningType;
            }
        }
        #endregion

        /// <summary>
        /// 「RasterImageViewer」画面の各ボタンステータスを初期化します。
        /// </summary>
        public void InitRasterImageViewerButtonStatus()
        {
            // Raises CanExecuteChanged on ten tool commands so WPF queries their CanExecute again
            // and updates their enabled state.
            PointerCmd.RaiseCanExecuteChanged();
            PalmCmd.RaiseCanExecuteChanged();
            MagnifyCmd.RaiseCanExecuteChanged();
            EnvironmentSettingCmd.RaiseCanExecuteChanged();
            DeviceLinkSelectCmd.RaiseCanExecuteChanged();
            DeviceLinkEditCmd.RaiseCanExecuteChanged();
            PhotoSelectCmd.RaiseCanExecuteChanged();
            PhotoEditCmd.RaiseCanExecuteChanged();
            TextSelectCmd.RaiseCanExecuteChanged();
            TextEditCmd.RaiseCanExecuteChanged();

        }

        /// <summary>
        /// プレビュー表示画像の表示倍率を自動調整する。
        /// </summary>
        public void SetExpansion()
        {
            // Steps to the next larger magnification without recentring; the SetExpansion(x, y)
            // overload does the same and then recentres on a point.
            SetSelectedMagnificationProperty();
        }

        /// <summary>
        /// プレビュー表示画像の表示倍率計算
        /// </summary>
        private void SetPreViewImageOffset(double distanceX, double distanceY)
        {
            // Maps a navigator rectangle position to preview scroll offsets using the ratio of
            // navigator image size to preview view size. Example: navigator 200 wide and view 2000
            // wide give 0.1, so 30 becomes 300. A zero navigator size would make that ratio zero,
            // so the offsets are reset to 0 instead.
            if (NavigatorImageWidth != 0 && NavigatorImageHeight != 0)
            {
                PreViewImageHorizontalOffset = distanceX / (NavigatorImageWidth / PagePreViewImageViewWidth);
                PreViewImageVerticalOffset = distanceY / (NavigatorImageHeight / PagePreViewImageViewHeight);
                // Negative offsets are clamped to 0, so the preview never scrolls before its
                // top-left edge.
                if (PreViewImageHorizontalOffset < 0)
                {
                    PreViewImageHorizontalOffset = 0;
                }
                if (PreViewImageVerticalOffset < 0)
                {
                    PreViewImageVerticalOffset = 0;
                }
            }
            else
            {
                PreViewImageHorizontalOffset = 0;
                PreViewImageVerticalOffset = 0;
            }
        }

        /// <summary>
        /// 表示倍率を選出する。
        /// </summary>
        private void SetSelectedMagnificationProperty()
        {
            // Zoom-in step. From fit-to-window, it picks the first entry, in _magnificationDict
            // enumeration order, whose value is at least the current factor. The FIT_TO_WINDOW
            // entry can hold the current factor itself and so can satisfy this test.
            if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                foreach (MagnificationEnum magnificationType in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue <= _magnificationDict[magnificationType])
                    {
                        int type = (int)magnificationType;
                        SelectedMagnification = type.ToString();
                        break;
                    }
                }
            }
            else
            {
                // From a custom magnification, it jumps straight to ACTUAL_PIXEL.
                if (SelectedMagnification.Equals(((int)MagnificationEnum.CUSTOM).ToString()))
                {
                    int type = (int)MagnificationEnum.ACTUAL_PIXEL;
                    SelectedMagnification = type.ToString();
                }
                else
                {
                    // An empty selection, set by SetPreViewWindowMagnification, picks the first
                    // entry strictly greater than the current factor. If no entry is greater, the
                    // selection stays empty.
                    if (SelectedMagnification.Equals(string.Empty))
                    {
                        foreach (MagnificationEnum magnificationType in _magnificationDict.Keys)
                        {
                            if (_viewMagnificationValue < _magnificationDict[magnificationType])
                            {
                                int type = (int)magnificationType;
                                SelectedMagnification = type.ToString();
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Otherwise it advances to the enum number one above the current one, so
                        // the step follows the numeric order of MagnificationEnum. Text that is
                        // not a number leaves the selection unchanged.
                        int type = 0;
                        if (int.TryParse(SelectedMagnification, out type))
                        {
                            type++;
                            SelectedMagnification = type.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// プレビュー表示画像の表示倍率を自動調整する。
        /// </summary>
        /// <param name="positionX">プレビュー表示エリアの横幅方向移動座標</param>
        /// <param name="positionY">プレビュー表示エリアの縦幅方向移動座標</param>
        public void SetExpansion(double positionX, double positionY)
        {
            // ShowMagnification is captured before the selection changes so the zoom centre can be
            // rescaled from the old factor to the new one.
            double currentMagnification = ShowMagnification;
            // Selection logic identical to SetSelectedMagnificationProperty: fit-to-window takes
            // the first entry at or above the factor, custom goes to ACTUAL_PIXEL, empty takes the
            // first entry strictly above, and anything else moves to the next enum number.
            if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                foreach (MagnificationEnum magnificationType in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue <= _magnificationDict[magnificationType])
                    {
                        int type = (int)magnificationType;
                        SelectedMagnification = type.ToString();
                        break;
                    }
                }
            }
            else
            {
                if (SelectedMagnification.Equals(((int)MagnificationEnum.CUSTOM).ToString()))
                {
                    int type = (int)MagnificationEnum.ACTUAL_PIXEL;
                    SelectedMagnification = type.ToString();
                }
                else
                {
                    if (SelectedMagnification.Equals(string.Empty))
                    {
                        foreach (MagnificationEnum magnificationType in _magnificationDict.Keys)
                        {
                            if (_viewMagnificationValue < _magnificationDict[magnificationType])
                            {
                                int type = (int)magnificationType;
                                SelectedMagnification = type.ToString();
                                break;
                            }
                        }
                    }
                    else
                    {
                        int type = 0;
                        if (int.TryParse(SelectedMagnification, out type))
                        {
                            type++;
                            SelectedMagnification = type.ToString();
                        }
                    }
                }
            }
            // Read again after the selection change. If the selection leaves ShowMagnification
            // unchanged, both factors are equal and the given point is only centred, using the
            // scroll-free viewport because isFromMagnification is left false.
            double newMagnification = ShowMagnification;
            SetPreViewImageOffset(positionX, positionY, currentMagnification, newMagnification);
        }













    }

}
