/*
 * Turns input on a WPF raster image viewer into calls on the RasterImageViewerVM in DataContext. A
 * preview canvas and an original-preview canvas share one set of helpers; their enter handlers set
 * _editView, which tells later down, move, up and leave events which canvas to use. The view
 * model's tool mode decides whether a press reads pixels, pans, or draws a dashed zoom rectangle
 * that is fitted to the window on release, and navigator drags move the preview scroll offsets.
 * All drags share the offset fields that InitPosition resets after each release. The page and
 * magnification boxes snapshot their value on focus and restore it on bad or cancelled input.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
    using System;
    using System.Linq;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using VELDEVAN.Controls;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.ResourceManager.Cms.Models;
    using VELDEVAN.ResourceManager.Cms.ViewModels;

    //
    // RasterImageViewerView.xaml の相互作用ロジック
    //
    public partial class RasterImageViewerView : VELDEVAN.Controls.UserControl {
        // 各ImageのURL
        private const String    PALM_UNCLENCHED_URL                     = "/PS.ClientAsset;component/Images/ResourceManager/RasterImageViewer/PalmUnclenched.png";
        /// <summary>
        /// The palm and magnifier image paths are handed to the view model together with
        /// Cursors.None. The system pointer is hidden, and an image placed at
        /// PreViewCursorImageLeft/Top or NavigatorCursorImageLeft/Top stands in for it.
        /// </summary>
        private const String    PALM_CLENCHED_URL                       = "/PS.ClientAsset;component/Images/ResourceManager/RasterImageViewer/PalmClenched.png";
        private const String    MAGNIFIER_URL                           = "/PS.ClientAsset;component/Images/ResourceManager/RasterImageViewer/Magnifier.png";
        private const String    MAGNIFIER_LARGE_URL                     = "/PS.ClientAsset;component/Images/ResourceManager/RasterImageViewer/MagnifierLarge.png";
        /// <summary>
        /// Subtracted from the window width or height when a magnifier drag rectangle is fitted.
        /// With an 800-wide window and a 200-wide drag the factor is (800 - 17) / 200 = 3.915
        /// instead of 4.
        /// </summary>
        private const double    SCROLLBAR_WIDTH                         = 17.0;
        // 回転角度
        private enum RotationAngle {
            /// <summary>
            /// The values equal the degrees in vm.ImageRotationAngle and are cast to int for the
            /// switch cases. Any other angle matches no case, so no clamping or navigator shift is
            /// applied for it.
            /// </summary>
            DEG_0                                                       = 0,
            DEG_90                                                      = 90,
            DEG_180                                                     = 180,
            DEG_270                                                     = 270,
        }
        // カーソル画像中心点オフセット
        private double _cursorCanvasCenterOffset                        = 16.0;
        /// <summary>
        /// The cursor image's top-left is placed at the pointer minus these offsets: 16 in the
        /// navigator and 10 on the preview canvases. For example, a preview pointer at (120, 80)
        /// puts the image at (110, 70).
        /// </summary>
        private double _preCursorCanvasCenterOffset                     = 10.0;
        // プレビュー状態
        private VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE _editView = VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW;
        // 変更フラグ
        private bool                changeflg                           = false;
        // Viewのロード状態
        private bool                _isViewLoaded                       = false;
        // マウスボタン押下フラグ(プレビュー)
        private bool                _isPreViewMouseLeftButtonPressed    = false;
        // マウスボタン押下フラグ(ナビゲータ)
        private bool                _isNavigatorMouseLeftButtonPressed  = false;
        // マウスボタン押下フラグ(ナビゲータ)
        private bool                _isNavigatorPressed                 = false;
        // マウス開始移動量
        private Point               _startOffset                        = new Point(0, 0);
        // マウス終了移動量
        private Point               _endOffset                          = new Point(0, 0);
        // マウス移動量X方向
        private double              _movedMousePosX                     = 0.0;
        // マウス移動量Y方向
        private double              _movedMousePosY                     = 0.0;
        // ズーム領域線
        private Polyline            magnifyingPolyline                  = null;
        // プレビュー画像位置Offset
        private double              _preViewImageStartHorizontalOffset  = 0.0;
        // プレビュー画像位置Offset
        private double              _preViewImageStartVerticalOffset    = 0.0;
        // クリック回数
        private int                 _clickTime                          = 0;
        // 明度
        private int                 Brightness                          = 0;
        // 変更ページ番号
        private int                 copyPageNo                          = 1;
        // 変更前倍率
        private String              magnification                       = string.Empty;
        // 倍率数値
        private double              magnificationNo                     = 0.0;

        // Main画面のWindow始期化コンストラクタ
        public RasterImageViewerView() {
            // Must run before the wiring below, because the named XAML elements are only created
            // by InitializeComponent.
            InitializeComponent();

            // イベントバインド
            Loaded                                                      += new RoutedEventHandler(RasterImageViewerViewLoaded);
            // Navigator and preview resizes push the new ActualWidth/ActualHeight into the view
            // model. Both preview scroll viewers share one size handler, and that handler chooses
            // which viewer to measure.
            NavigatorScrollViewer.SizeChanged                           += new SizeChangedEventHandler(NavigatorScrollViewerSizeChanged);
            PreViewWindowViewScrollViewer.SizeChanged                   += new SizeChangedEventHandler(PreViewWindowViewScrollViewerSizeChanged);
            PreViewOriginalScrollViewer.SizeChanged                     += new SizeChangedEventHandler(PreViewWindowViewScrollViewerSizeChanged);
            // Each canvas has its own enter handler only so that it can set _editView before
            // calling the shared helper. The other events go straight to helpers that read
            // _editView.
            PreViewWindowView.PreViewImageCanvas.MouseEnter             += new MouseEventHandler(PreViewWindowViewMouseEnter);
            PreViewOriginalView.OriginalImageCanvas.MouseEnter          += new MouseEventHandler(OriginalPreViewWindowViewMouseEnter);
            PreViewWindowView.PreViewImageCanvas.MouseLeave             += new MouseEventHandler(PreViewWindowViewMouseLeave);
            PreViewOriginalView.OriginalImageCanvas.MouseLeave          += new MouseEventHandler(OriginalPreViewWindowViewMouseLeave);
            // Button up on each canvas always ends a palm or magnifier drag. When the cut-sheet
            // branch below also adds a double-click handler to the same event, this drag handler
            // runs first because it was added first.
            PreViewWindowView.PreViewImageCanvas.MouseLeftButtonDown    += new MouseButtonEventHandler(PreViewWindowViewMouseLeftButtonDown);
            PreViewOriginalView.OriginalImageCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(OriginalPreViewWindowViewMouseLeftButtonDown);
            PreViewWindowView.PreViewImageCanvas.MouseLeftButtonUp      += new MouseButtonEventHandler(PreViewWindowViewMouseLeftButtonUp);
            PreViewOriginalView.OriginalImageCanvas.MouseLeftButtonUp   += new MouseButtonEventHandler(OriginalPreViewWindowViewMouseLeftButtonUp);
            PreViewWindowView.PreViewImageCanvas.MouseMove              += new MouseEventHandler(PreViewWindowViewMouseMove);
            PreViewOriginalView.OriginalImageCanvas.MouseMove           += new MouseEventHandler(OriginalPreViewWindowViewMouseMove);
            NavigatorWindowView.NavigatorCursorImageCanvas.MouseEnter   += new MouseEventHandler(NavigatorWindowViewMouseEnter);
            NavigatorWindowView.NavigatorCursorImageCanvas.MouseLeave   += new MouseEventHandler(NavigatorWindowViewMouseLeave);
            NavigatorWindowView.NavigatorCursorImageCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(NavigatorWindowViewMouseLeftButtonDown);
            NavigatorWindowView.NavigatorCursorImageCanvas.MouseLeftButtonUp   += new MouseButtonEventHandler(NavigatorWindowViewMouseLeftButtonUp);
            NavigatorWindowView.NavigatorCursorImageCanvas.MouseMove           += new MouseEventHandler(NavigatorWindowViewMouseMove);
            // The page box keeps a snapshot on focus and commits on Return. It reverts on focus
            // loss unless a Return-triggered change is still in progress, which changeflg marks.
            PageNoTextBox.KeyDown                                       += new KeyEventHandler(PageNoTextBoxKeyDown);
            PageNoTextBox.GotFocus                                      += new RoutedEventHandler(PageNoTextBox_GotFocus);
            PageNoTextBox.LostFocus                                     += new RoutedEventHandler(PageNoTextBox_LostFocus);
            SelectedColorSetting.SelectionChanged                       += new SelectionChangedEventHandler(SelectedColorSettingSelectionChanged);
            // Right button up only stores the canvas-relative point; nothing else reacts to the
            // right button here.
            PreViewWindowView.PreViewImageCanvas.MouseRightButtonUp     += new MouseButtonEventHandler(PreViewImageCanvasMouseRightButtonUp);
            PreViewOriginalView.OriginalImageCanvas.MouseRightButtonUp  += new MouseButtonEventHandler(OriginalImageCanvasMouseRightButtonUp);

            // Double-click registration of points is wired only when the first device entry
            // reports IsCutSheet; on other devices a double click does nothing extra. Items[0] is
            // read without a count check, so the list must have an entry when the view is built.
            if (DeviceInfo.Items[0].IsCutSheet) {
                // 切れば以外はClick登録しない
                PreViewWindowView.PreViewImageCanvas.MouseLeftButtonUp  += new MouseButtonEventHandler(PreViewImageCanvasMouseLeftButtonUp);
                PreViewOriginalView.OriginalImageCanvas.MouseLeftButtonUp +=new MouseButtonEventHandler(OriginalImageCanvasMouseLeftButtonUp);

            }
            // The magnification box uses the same snapshot-on-focus, validate-on-focus-loss
            // pattern as the page box. Return only moves focus to the combo box, so that LostFocus
            // runs.
            MagnificationTextBox.LostFocus                              += new RoutedEventHandler(MagnificationTextBox_LostFocus);
            MagnificationTextBox.GotFocus                               += new RoutedEventHandler(MagnificationTextBox_GotFocus);
            MagnificationTextBox.KeyDown                                += new KeyEventHandler(MagnificationTextBox_KeyDown);
            MagnificationFilter filter                                  = new MagnificationFilter();
            filter.AddTextChangedEventHander(MagnificationTextBox);


            // Tracking of the brightness slider press and of the color panel size also exists only
            // for cut-sheet devices. Without it, CheckBrightness and ColorSettingsWidth/Height are
            // never set from this view.
            if (DeviceInfo.Items[0].IsCutSheet) {
                this.ColorAdjustmentWindowBorderView.SizeChanged            += new SizeChangedEventHandler(ColorAdjustmentWindowBorderView_SizeChanged);
                this.ColorAdjustmentWindowView.BrightNessSilder.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(BrightNessSilder_MouseDown);
                this.ColorAdjustmentWindowView.BrightNessSilder.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(BrightNessSilder_MouseUp);
            }
        }
        // 色合わせメニューPanel変更イベント
        void ColorAdjustmentWindowBorderView_SizeChanged(object sender, SizeChangedEventArgs e) {
            // Pushes the color adjustment panel's size into the view model minus fixed margins: a
            // 300 by 200 border gives ColorSettingsWidth 286 and ColorSettingsHeight 198.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            vm.ColorSettingsHeight                                      = ColorAdjustmentWindowBorderView.ActualHeight - 2;
            vm.ColorSettingsWidth                                       = ColorAdjustmentWindowBorderView.ActualWidth - 14;
        }

        /// <summary>
        /// Clears the drag state shared by the preview and navigator handlers. Zero moved amounts
        /// are what the next magnifier release reads as a plain click rather than a drag, so this
        /// runs after every preview and navigator button release.
        /// </summary>
        private void InitPosition() {
            _startOffset                                                = new Point(0, 0);
            _endOffset                                                  = new Point(0, 0);
            _movedMousePosX                                             = 0.0;
            _movedMousePosY                                             = 0.0;
        }
        /// <summary>
        /// プレビューMouseEnterイベント
        /// </summary>
        private void PreViewMouseEnter(MouseEventArgs e) {
            // Called by both canvas enter handlers after they have set _editView. temEditView is
            // that value, and SetPreviewTextFieldInfo receives it in every mode, while
            // PreViewMouseLeave passes NULL instead.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            Point point                                                 = new Point(0, 0);
            VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE temEditView = _editView;

            // The tool mode picks the cursor. The pointer keeps the system arrow and hides the
            // cursor image; palm and magnifier hide the system cursor and show an image.
            switch (vm.PointerPalmMagnifyingEnable) {
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED:
                    // ポインター有効時にマウスカーソルをデフォルトのポインターから変更しない

                    if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                        // プレビューの場合
                        point = e.GetPosition(PreViewWindowView.PreViewImageCanvas);

                        // カーソルを非表示にして画像内の座標を設定する
                        vm.SetPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                        vm.SetPreviewTextFieldInfo( temEditView);

                    } else {
                        // 原稿プレビューの場合
                        point = e.GetPosition(PreViewOriginalView.OriginalImageCanvas);

                        // カーソルを非表示にして画像内の座標を設定する
                        vm.SetOriginalPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                        vm.SetPreviewTextFieldInfo(temEditView);
                    }

                    // Only pointer mode reads pixel data on entry. It uses the position relative
                    // to the canvas that was entered, so values show before the first move.
                    vm.SetImageDegradationData(point);
                    break;

                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                    if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                        // プレビューの場合
                        // カーソル画像を手のひらにして設定する
                        vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
                        vm.SetPreviewTextFieldInfo(temEditView);
                    } else {
                        // 原稿プレビューの場合
                        // カーソル画像を手のひらにして設定する
                        vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
                        vm.SetPreviewTextFieldInfo(temEditView);
                    }
                    break;

                // The magnifier image depends on the current magnification. When
                // SelectedMagnification is "16" or Magnification reads "1600%", MAGNIFIER_URL is
                // used, otherwise MAGNIFIER_LARGE_URL. In the first two states
                // PreViewMouseLeftButtonDown refuses to start a zoom drag.
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                    // ズームイン有効時にマウスカーソルを分岐して設定する
                    if (16.ToString().Equals(vm.SelectedMagnification)) {

                        // 虫眼鏡+
                        if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                            // プレビューの場合
                            vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            vm.SetPreviewTextFieldInfo(temEditView);
                        } else {
                            // 原稿プレビューの場合
                            vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            vm.SetPreviewTextFieldInfo(temEditView);
                        }

                    } else {
                        // "1600%" is also the text MagnificationTextBox_LostFocus writes for any
                        // typed value above 1600, so a typed maximum reaches this branch even when
                        // SelectedMagnification is not "16".
                        if (vm.Magnification.Equals("1600%")) {

                            // 虫眼鏡+
                            if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                                // プレビューの場合
                                vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                                vm.SetPreviewTextFieldInfo(temEditView);
                            } else {
                                // 原稿プレビューの場合
                                vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                                vm.SetPreviewTextFieldInfo(temEditView);
                            }

                        } else {
                            // 虫眼鏡もっと
                            if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                                // プレビューの場合
                                vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                                vm.SetPreviewTextFieldInfo(temEditView);
                            } else {
                                // 原稿プレビューの場合
                                vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                                vm.SetPreviewTextFieldInfo(temEditView);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// プレビューMouseLeaveイベント
        /// </summary>
        private void PreViewMouseLeave() {
            // Leaving either canvas ends any preview drag. Pointer mode clears the color
            // concentration readout, the system arrow comes back, the pressed flag is cleared, and
            // the dashed zoom rectangle, if any, is removed.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED) {
                vm.ClearColorConcentrationData();
            }

            if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                vm.SetPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
            } else {
                vm.SetOriginalPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
            }
            // Without this reset, the next move after re-entering would continue panning or
            // drawing from the old _startOffset.
            _isPreViewMouseLeftButtonPressed                            = false;
            // ズーム線を非表示にする
            if (null != magnifyingPolyline) {
                // _editView still holds the canvas last entered, which is the one the rectangle
                // was added to, since only the enter handlers change it.
                if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                    // プレビューの場合
                    PreViewWindowView.PreViewImageCanvas.Children.Remove(magnifyingPolyline);
                } else {
                    // 原稿プレビューの場合
                    PreViewOriginalView.OriginalImageCanvas.Children.Remove(magnifyingPolyline);
                }

                magnifyingPolyline                                      = null;
            }

            // The text field info is reset with NULL here, whereas the enter path passes PREVIEW
            // or ORIGINAL_PREVIEW.
            VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE temEditView =VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.NULL;
            vm.SetPreviewTextFieldInfo(temEditView);
        }

        /// <summary>
        /// プレビューMouseLeftButtonDownイベント
        /// </summary>
        private void PreViewMouseLeftButtonDown(object sender, MouseEventArgs e) {
            // sender must be a Canvas; both callers are wired to PreViewImageCanvas or
            // OriginalImageCanvas.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            // プレビュー上でドラッグされているとき、カーソル位置がプレビュー外でもイベントを引っ張る
            ((Canvas)sender).CaptureMouse();

            // Capture is taken in every mode, including pointer mode and the magnifier cases that
            // return early below. PreViewLeftButtonUp releases it unconditionally.
            switch (vm.PointerPalmMagnifyingEnable) {
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                    if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                        // The clenched hand replaces the open one for the length of the drag; the
                        // release switches back to the open hand.
                        vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                        // _startOffset is relative to the canvas entered. It anchors both the pan
                        // deltas and the zoom rectangle until InitPosition clears it.
                        _startOffset                                    = e.GetPosition(PreViewWindowView.PreViewImageCanvas);
                    } else {
                        vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                        _startOffset                                    = e.GetPosition(PreViewOriginalView.OriginalImageCanvas);
                    }
                    _isPreViewMouseLeftButtonPressed                    = true;
                    break;

                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                    // At "16" or "1600%" no zoom drag starts. The pressed flag stays false, so
                    // moves draw no rectangle and the release does not zoom.
                    if (16.ToString().Equals(vm.SelectedMagnification)) {
                        return;
                    }
                    if (vm.Magnification.Equals("1600%")) {
                        return;
                    }
                    if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                        _startOffset                                    = e.GetPosition(PreViewWindowView.PreViewImageCanvas);
                    } else {
                        _startOffset                                    = e.GetPosition(PreViewOriginalView.OriginalImageCanvas);
                    }
                    // Zeroed so that a press and release without a move is taken as a click zoom
                    // by PreViewLeftButtonUp.
                    _movedMousePosX                                     = 0.0;
                    _movedMousePosY                                     = 0.0;
                    _isPreViewMouseLeftButtonPressed = true;
                    break;

            }
        }
        /// <summary>
        /// プレビューLeftButtonUpイベント
        /// </summary>
        private void PreViewLeftButtonUp(object sender, MouseEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            //ドラック開始時の座標値を解除する。
            ((Canvas)sender).ReleaseMouseCapture();

            // Palm mode just reopens the hand on release; the scrolling itself was done on each
            // move.
            switch (vm.PointerPalmMagnifyingEnable) {
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                    if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                        // プレビューの場合
                        vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
                    } else {
                        // 原稿プレビューの場合
                        vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
                    }
                    _isPreViewMouseLeftButtonPressed                    = false;
                    break;

                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                    if (_isPreViewMouseLeftButtonPressed) {
                        // No movement since the press means a click. SetExpansion then zooms
                        // around the press point instead of fitting a rectangle.
                        if (0.0 == _movedMousePosX && 0.0 == _movedMousePosY) {
                            // クリックされて座標が移動していないとき
                            vm.SetExpansion(_startOffset.X, _startOffset.Y);
                        } else {
                            // The drag end is clamped to the displayed image size, so a rectangle
                            // dragged past the edge is fitted only to the image part. At 90 and
                            // 270 degrees the view height bounds X and the view width bounds Y.
                            // Only the upper side is clamped.
                            int imageRotationAngle                      = vm.ImageRotationAngle;
                            // 回転に応じて範囲外の値補正を行う
                            switch (imageRotationAngle) {
                                case (int)RotationAngle.DEG_0:
                                case (int)RotationAngle.DEG_180:
                                    if (_endOffset.Y > vm.PagePreViewImageViewHeight) {
                                        _endOffset.Y                    = vm.PagePreViewImageViewHeight;
                                    }
                                    if (_endOffset.X > vm.PagePreViewImageViewWidth) {
                                        _endOffset.X                    = vm.PagePreViewImageViewWidth;
                                    }
                                    break;

                                case (int)RotationAngle.DEG_90:
                                case (int)RotationAngle.DEG_270:
                                    if (_endOffset.Y > vm.PagePreViewImageViewWidth) {
                                        _endOffset.Y                    = vm.PagePreViewImageViewWidth;
                                    }
                                    if (_endOffset.X > vm.PagePreViewImageViewHeight) {
                                        _endOffset.X                    = vm.PagePreViewImageViewHeight;
                                    }
                                    break;
                            }

                            // ドラッグされて座標が移動しているとき
                            double moveX                                = Math.Abs(_startOffset.X - _endOffset.X);
                            double moveY                                = Math.Abs(_startOffset.Y - _endOffset.Y);
                            // The fit factor follows the axis whose drag covers the larger share
                            // of the window. Example: a window of 800 by 600 and a drag of 200 by
                            // 100 give 200/800 = 0.25, which beats 100/600 ≈ 0.167, so the factor
                            // is (800 - 17) / 200 = 3.915.
                            double magnigication                        = (moveX / vm.PreViewWindowViewWidth >
                                                                           moveY / vm.PreViewWindowViewHeight)
                                                                              ? (vm.PreViewWindowViewWidth -
                                                                                 SCROLLBAR_WIDTH) / moveX
                                                                              : (vm.PreViewWindowViewHeight -
                                                                                 SCROLLBAR_WIDTH) / moveY;

                            // 設定予定の倍率(虫眼鏡ドラッグの操作で変更される倍率)
                            double pagePreViewImageViewHeight           = vm.PagePreViewImageViewWidth * magnigication;
                            double pagePreViewImageViewWidth            = vm.PagePreViewImageViewHeight * magnigication;
                            // Dividing the scaled width by the image's own width gives the
                            // absolute magnification. A 500-wide view of a 1000-wide image scaled
                            // by 3.915 gives 1957.5 / 1000 = 1.9575.
                            double magnigicationWidth                   = pagePreViewImageViewHeight /
                                                                          vm.PagePreViewImageWidth;

                            // フォーカスのpointを画面の中央に表示させるためのスクロールオフセット
                            double horizontalOffset                     = (_startOffset.X < _endOffset.X
                                                                               ? _startOffset.X : _endOffset.X) + moveX /
                                                                          2;
                            double verticalOffset                       = (_startOffset.Y < _endOffset.Y
                                                                               ? _startOffset.Y : _endOffset.Y) + moveY /
                                                                          2;

                            // The fitted magnification is applied only while it stays below the
                            // PERCENT_1600 entry of _magnificationDict. Otherwise the view is
                            // scaled to exactly that entry, still centred on the rectangle.
                            if (vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600] >
                                magnigicationWidth) {

                                vm.SetPreViewImageOffset(horizontalOffset, verticalOffset, vm._viewMagnificationValue, magnigicationWidth, true);
                                vm.ShowMagnification                    = magnigicationWidth;
                                vm.PagePreViewImageViewWidth            = pagePreViewImageViewHeight;
                                vm.PagePreViewImageViewHeight           = pagePreViewImageViewWidth;
                            } else {
                                // 倍率1600の図形と比較して
                                // 縦横の倍率の大きいほうに合わせて1600の図形に縦横跡調整整して
                                // 設定し直す
                                magnigicationWidth                      = vm.PagePreViewImageViewWidth /
                                                                          vm.PagePreViewImageWidth;
                                vm.SetPreViewImageOffset(horizontalOffset, verticalOffset, magnigicationWidth, vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600], true);
                                vm.ShowMagnification                    = vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600];

                                // Dividing by the current magnification and multiplying by the
                                // maximum keeps the aspect ratio. A 400 by 300 view at a current
                                // value of 2 and a maximum of 6 becomes 1200 by 900.
                                vm.PagePreViewImageViewWidth            = vm.PagePreViewImageViewWidth /
                                                                          magnigicationWidth *
                                                                          vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600];
                                vm.PagePreViewImageViewHeight           = vm.PagePreViewImageViewHeight /
                                                                          magnigicationWidth *
                                                                          vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600];
                            }
                            // Runs for both branches once ShowMagnification has its final value.
                            // The cursor image is then chosen again by the same rule as
                            // PreViewMouseEnter, since the zoom may just have reached the maximum.
                            vm.SetPreViewWindowMagnification(vm.ShowMagnification, _startOffset);
                        }

                        // 虫眼鏡
                        if (16.ToString().Equals(vm.SelectedMagnification)) {
                            // プレビューの場合
                            if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                                vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            } else {
                                // 原稿プレビューの場合
                                vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            }
                            // 虫眼鏡+
                        } else if (vm.Magnification.Equals("1600%")) {
                            // プレビューの場合
                            if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                                vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            } else {
                                // 原稿プレビューの場合
                                vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            }
                        } else {
                            // 虫眼鏡もっと
                            // プレビューの場合
                            if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                                vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                            } else {
                                // 原稿プレビューの場合
                                vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                            }
                        }
                        // ズーム線を非表示にする
                        if (null != magnifyingPolyline) {
                            if (_editView == VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW) {
                                // プレビューの場合
                                PreViewWindowView.PreViewImageCanvas.Children.Remove(magnifyingPolyline);
                            } else {
                                // 原稿プレビューの場合
                                PreViewOriginalView.OriginalImageCanvas.Children.Remove(magnifyingPolyline);
                            }

                            magnifyingPolyline = null;
                        }

                        // Cleared only inside the pressed branch. A magnifier release without a
                        // started drag leaves all state to InitPosition below.
                        _isPreViewMouseLeftButtonPressed = false;
                    }
                    break;
            }
            // Every release, in any mode, resets the drag state that navigator drags also use.
            InitPosition();
        }

        /// <summary>
        /// プレビュー、ナビゲータ更新せずプレビューを再作成
        /// </summary>
        /// <param name="vm"></param>
        private void PreViewWindowChanged(RasterImageViewerVM vm) {
            // The order matters. The navigator image size is computed before the canvas size,
            // which is computed from NavigatorImageWidth/Height, and the rectangle is computed
            // last.
            vm.SetPagePreViewMagnification(vm.PagePreViewImageWidth, vm.PagePreViewImageHeight);    //新しいプレビュー倍率を計算
            vm.SetNavigatorMagnification(vm.PagePreViewImageWidth, vm.PagePreViewImageHeight);      //新しいナビゲータ倍率を計算
            vm.SetNavigatorImageSize(vm.PagePreViewImageWidth, vm.PagePreViewImageHeight);          // ナビゲータ画像サイズを計算
            vm.SetNavigatorCanvasSize(vm.NavigatorImageWidth, vm.NavigatorImageHeight);             // ナビゲータキャンバスサイズを計算
            vm.SetNavigatorRectangleSize();                                                         // ナビゲータ四角位置とサイズを計算
            // 表示倍率
            int selectedMagnification                                   = 0;
            // ShowMagnification is looked up only when SelectedMagnification parses as an int,
            // which is cast to MagnificationEnum as the dictionary key. A non-numeric selection
            // leaves ShowMagnification unchanged.
            if (int.TryParse(vm.SelectedMagnification, out selectedMagnification)) {
                vm.ShowMagnification                                    = vm._magnificationDict[(RasterImageViewerVM.MagnificationEnum)selectedMagnification];
            }
        }

        /// <summary>
        /// メイン画面ロード事
        /// </summary>
        private void RasterImageViewerViewLoaded(object sender, RoutedEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            // _isViewLoaded gates the ImageDegradationScroll width update in
            // NavigatorScrollViewerSizeChanged, which can fire before Loaded.
            _isViewLoaded                                               = true;
            // プレビューの表示サイズ
            vm.PreViewWindowViewWidth                                   = PreViewWindowViewScrollViewer.ActualWidth;
            vm.PreViewWindowViewHeight                                  = PreViewWindowViewScrollViewer.ActualHeight;
            // ナビゲータ表示サイズ
            vm.NavigatorWindowViewWidth                                 = NavigatorScrollViewer.ActualWidth;
            vm.NavigatorWindowViewHeight                                = NavigatorScrollViewer.ActualHeight;
            // 初期描画
            PreViewWindowChanged(vm);
            // ボタン、プレビュー文字の初期化
            vm.InitRasterImageViewerButtonStatus();

            // SetPageButtonCommand is also what the page box calls before and after each page
            // change attempt.
            vm.SetPageButtonCommand();

            // 登録点枠のSize変更
            vm.PointWidth                                               = PreViewWindowView.RegisterPoint1.PointBody.Width;
            vm.PointHeight                                              = PreViewWindowView.RegisterPoint1.PointBody.Height;
            vm.NavigatorPointWidth = NavigatorWindowView.RegisterPoint1.NavigatorRegisterPoint.Width;
            vm.NavigatorPointHeight = NavigatorWindowView.RegisterPoint1.NavigatorRegisterPoint.Height;

            // Notifies vm.factory with "StartOK" once the setup above is done.
            vm.factory.SetFactoryProps("StartOK", null);

            // Apply後のCMYKの比較
            vm.ViewColmunSettingApply                                   =  SetVersionDecompositionColumnApply;
            SetVersionDecompositionColumnApply();
        }

        /// <summary>
        /// 制御文字制限
        /// </summary>
        private void MagnificationTextBox_KeyDown(object sender, KeyEventArgs e) {
            // Return lies outside both digit ranges, so the expression is true exactly for Return.
            // Only Return is marked handled, and every other key, digit or not, reaches the text
            // box.
            e.Handled                                                   =
                (e.Key < Key.D0 || e.Key > Key.D9 || (Keyboard.Modifiers & ModifierKeys.Shift) != 0)
                && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9)
                && (e.Key == Key.Return);

            // Moving focus away raises LostFocus, which validates and applies the typed value.
            if (e.Key == Key.Return) {
                MagnificationComboBox.Focus();
            }
        }

        private void MagnificationTextBox_GotFocus(object sender, RoutedEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            // Snapshot of the text at focus. LostFocus compares against it and restores it for
            // empty or non-numeric input.
            magnification                                               = vm.Magnification;
            String temp                                                 = vm.Magnification.Substring(0, vm.Magnification.Length - 1);
        }

        /// <summary>
        /// Magnification控制現象
        /// </summary>
        private void MagnificationTextBox_LostFocus(object sender, RoutedEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            int outInt                                                  = 0;

            // Nothing happens if the text is unchanged since focus. Examples: "" or "x5" restore
            // the snapshot; "250%" becomes 250 and is applied; "0.5" becomes "1%"; "2000" becomes
            // "1600%"; "12a" fails the double parse and stays as typed with no redraw.
            if (!vm.Magnification.Equals(magnification)) {
                if (vm.Magnification.Equals(string.Empty)) {
                    vm.Magnification                                    = magnification;
                    return;
                } else if (!int.TryParse(vm.Magnification.Substring(0,1), out  outInt)) {
                    vm.Magnification                                    = magnification;
                    return;
                }

                string magnificationNo                                  = string.Empty;
                // Any '%' in the text causes the last character to be dropped, which strips the
                // usual trailing percent sign.
                if (vm.Magnification.Contains("%")) {
                    magnificationNo                                     = vm.Magnification.Substring(0, vm.Magnification.Length - 1);
                } else {
                    magnificationNo                                     = vm.Magnification;
                }

                // Parses into the field this.magnificationNo. The local string declared above has
                // the same name and holds the text.
                if (double.TryParse(magnificationNo,out this.magnificationNo)) {
                    // Out-of-range values are written back as clamped text and redrawn without
                    // calling SetMagnificationValue. In-range values go through
                    // SetMagnificationValue first.
                    if (this.magnificationNo < 1.0) {
                        vm.Magnification                                = "1%";
                        // プレビュー出画
                        vm.Magnification_InputChange();
                        return;
                    } else if(this.magnificationNo > 1600.0) {
                        vm.Magnification                                = "1600%";
                        // プレビュー出画
                        vm.Magnification_InputChange();
                        return;
                    }
                    vm.SetMagnificationValue(this.magnificationNo);
                    // プレビュー出画
                    vm.Magnification_InputChange();
                }

            }
        }

        /// <summary>
        /// ナビゲータエリアサイズ変更
        /// </summary>
        private void NavigatorScrollViewerSizeChanged(object sender, SizeChangedEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            // The preview size is measured from PreViewOriginalScrollViewer only when
            // CurrentPreView equals the Unapplied string and SelectedColorSettingValue is "3".
            // Every other state measures PreViewWindowViewScrollViewer.
            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(vm.CurrentPreView)) {
                if (vm.SelectedColorSettingValue == 3.ToString()) {
                    // プレビューの表示サイズ
                    vm.PreViewWindowViewWidth                           = PreViewOriginalScrollViewer.ActualWidth;
                    vm.PreViewWindowViewHeight                          = PreViewOriginalScrollViewer.ActualHeight;
                } else {
                    // プレビューの表示サイズ
                    vm.PreViewWindowViewWidth                           = PreViewWindowViewScrollViewer.ActualWidth;
                    vm.PreViewWindowViewHeight                          = PreViewWindowViewScrollViewer.ActualHeight;
                }
            } else {
                // プレビューの表示サイズ
                vm.PreViewWindowViewWidth                               = PreViewWindowViewScrollViewer.ActualWidth;
                vm.PreViewWindowViewHeight                              = PreViewWindowViewScrollViewer.ActualHeight;
            }

            // ナビゲータ表示サイズ
            vm.NavigatorWindowViewWidth                                 = NavigatorScrollViewer.ActualWidth;
            vm.NavigatorWindowViewHeight                                = NavigatorScrollViewer.ActualHeight;
            // イメージ更新
            vm.NavigatorScrollViewerSizeChanged();
            // ImageDegradationScroll follows the navigator's rendered width, but only after
            // Loaded, because this handler can run during the first layout.
            if (_isViewLoaded) {
                this.ImageDegradationScroll.Width                       = this.NavigatorScrollViewer.RenderSize.Width;
            }
        }
        /// <summary>
        /// プレビューエリアサイズ変更
        /// </summary>
        private void PreViewWindowViewScrollViewerSizeChanged(object sender, SizeChangedEventArgs e) {
            // Uses the same size-source rule as NavigatorScrollViewerSizeChanged. It is wired to
            // both preview scroll viewers, so a resize of either one remeasures the chosen viewer.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(vm.CurrentPreView)) {
                if (vm.SelectedColorSettingValue == 3.ToString()) {
                    // プレビューの表示サイズ
                    vm.PreViewWindowViewWidth                           = PreViewOriginalScrollViewer.ActualWidth;
                    vm.PreViewWindowViewHeight                          = PreViewOriginalScrollViewer.ActualHeight;
                } else {
                    // プレビューの表示サイズ
                    vm.PreViewWindowViewWidth                           = PreViewWindowViewScrollViewer.ActualWidth;
                    vm.PreViewWindowViewHeight                          = PreViewWindowViewScrollViewer.ActualHeight;
                }
            } else {
                // プレビューの表示サイズ
                vm.PreViewWindowViewWidth                               = PreViewWindowViewScrollViewer.ActualWidth;
                vm.PreViewWindowViewHeight                              = PreViewWindowViewScrollViewer.ActualHeight;
            }
            // PreViewImageRotationAngle設定
            vm.SetPreViewImageRotationAngle(false);
            // ナビゲータ表示サイズ
            vm.NavigatorWindowViewWidth                                 = NavigatorScrollViewer.ActualWidth;
            vm.NavigatorWindowViewHeight                                = NavigatorScrollViewer.ActualHeight;
        }

        /// <summary>
        /// プレビューMouseEnter
        /// </summary>
        private void PreViewWindowViewMouseEnter(object sender, MouseEventArgs e) {
            // _editView is set before the shared helper runs, so the helper and all later down,
            // move, up and leave events target the preview canvas.
            _editView                                                   = VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.PREVIEW;
            // イベントの登録
            PreViewMouseEnter(e);
        }

        /// <summary>
        /// 原稿プレビューMouseEnter
        /// </summary>
        private void OriginalPreViewWindowViewMouseEnter(object sender, MouseEventArgs e) {
            // Selects the original canvas for the shared helpers until the preview canvas is
            // entered again.
            _editView                                                   = VELDEVAN.ResourceManager.Cms.ViewModels.EDITVIEW_TYPE.ORIGINAL_PREVIEW;
            // イベントの登録
            PreViewMouseEnter(e);
        }

        /// <summary>
        /// プレビューMouseLeave
        /// </summary>
        private void PreViewWindowViewMouseLeave(object sender, MouseEventArgs e) {
            // Leave does not change _editView; the helper uses it to find the canvas that holds
            // the zoom rectangle.
            PreViewMouseLeave();
        }
        /// <summary>
        /// 原稿プレビューMouseLeave
        /// </summary>
        private void OriginalPreViewWindowViewMouseLeave(object sender, MouseEventArgs e) {
            // イベントの登録
            PreViewMouseLeave();
        }

        /// <summary>
        /// プレビューLeftButtonDown
        /// </summary>
        private void PreViewWindowViewMouseLeftButtonDown(object sender, MouseEventArgs e) {
            PreViewMouseLeftButtonDown(sender, e);
        }
        /// <summary>
        /// 原稿プレビューLeftButtonDown
        /// </summary>
        private void OriginalPreViewWindowViewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            PreViewMouseLeftButtonDown(sender, e);
        }

        /// <summary>
        /// プレビューLeftButtonUp
        /// </summary>
        private void PreViewWindowViewMouseLeftButtonUp(object sender, MouseEventArgs e) {
            // Ends palm or magnifier drags, and always releases capture and resets the drag state.
            PreViewLeftButtonUp(sender, e);
        }
        /// <summary>
        /// 原稿プレビューLeftButtonUp
        /// </summary>
        private void OriginalPreViewWindowViewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            PreViewLeftButtonUp(sender, e);
        }

        /// <summary>
        /// プレビューMouseMove
        /// </summary>
        private void PreViewWindowViewMouseMove(object sender, MouseEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            // _endOffset is measured against PreViewWindowView itself, while _startOffset and the
            // pointer readout use PreViewImageCanvas.
            _endOffset                                                  = e.GetPosition(PreViewWindowView);

            // In pointer mode the pixel readout follows the pointer only while no button is held.
            if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED
                && false == _isPreViewMouseLeftButtonPressed) {
                // ポインター有効時にマウスカーソルの位置によって数値を決める
                Point point                                             = e.GetPosition(PreViewWindowView.PreViewImageCanvas);
                vm.SetPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                vm.SetImageDegradationData(point);
            }

            // In palm and magnifier mode the cursor image trails the pointer on every move,
            // pressed or not.
            if (RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED == vm.PointerPalmMagnifyingEnable ||
                RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED == vm.PointerPalmMagnifyingEnable) {
                // カーソル画像移動
                vm.PreViewCursorImageLeft                               = _endOffset.X -
                                                                          _preCursorCanvasCenterOffset;
                vm.PreViewCursorImageTop                                = _endOffset.Y - _preCursorCanvasCenterOffset;
            }
            if (true == _isPreViewMouseLeftButtonPressed) {
                switch (vm.PointerPalmMagnifyingEnable) {
                    case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                        // The pan delta is the press point minus the current point. With a press
                        // at (100, 100) and the pointer at (90, 120), the view scrolls 10 right
                        // and 20 up. _startOffset is not updated, so each move adds the delta
                        // measured from the press point.
                        _movedMousePosX                                 = _startOffset.X - _endOffset.X;
                        _movedMousePosY                                 = _startOffset.Y - _endOffset.Y;
                        //縦横スクロール
                        PreViewWindowViewScrollViewer.ScrollToHorizontalOffset(PreViewWindowViewScrollViewer.HorizontalOffset + _movedMousePosX);
                        PreViewWindowViewScrollViewer.ScrollToVerticalOffset(PreViewWindowViewScrollViewer.VerticalOffset + _movedMousePosY);
                        break;

                    case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                        _movedMousePosX                                 = _startOffset.X - _endOffset.X;
                        _movedMousePosY                                 = _startOffset.Y - _endOffset.Y;
                        // The dashed rectangle is rebuilt on every move: the old polyline is
                        // removed before a new one is added, so at most one is on the canvas.
                        if (null != magnifyingPolyline) {
                            // ズーム領域の描画を元に戻す
                            PreViewWindowView.PreViewImageCanvas.Children.Remove(magnifyingPolyline);
                            magnifyingPolyline                          = null;
                        }
                        magnifyingPolyline                              = new Polyline();
                        // Opaque black at a thickness of 2, with dash and gap each one stroke
                        // thickness long.
                        magnifyingPolyline.Stroke                       = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
                        magnifyingPolyline.StrokeThickness              = 2;
                        DoubleCollection dashArray                      = new DoubleCollection { 1, 1 };
                        magnifyingPolyline.StrokeDashArray              = dashArray;

                        // The points come from _startOffset and _endOffset, clipped to the image
                        // view size.
                        SetPolylinePointList(vm, magnifyingPolyline);
                        // ズーム領域の描画
                        PreViewWindowView.PreViewImageCanvas.Children.Add(magnifyingPolyline);
                        break;
                }
            }
        }
        /// <summary>
        /// Only Ctrl with the wheel zooms. A positive delta runs ExpansionCmd and any other delta
        /// runs ReductionCmd, each only if CanExecute allows it. Without Ctrl the event is left
        /// unhandled.
        /// </summary>
        private void PreviewWindow_MouseWheel(object sender, MouseWheelEventArgs e) {

            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0) {
                RasterImageViewerVM vm = (RasterImageViewerVM)this.DataContext;
                if (e.Delta > 0) {
                    if (vm.ExpansionCmd.CanExecute(vm)) {
                        vm.ExpansionCmd.Execute(vm);
                    }
                }
                else {
                    if (vm.ReductionCmd.CanExecute(vm)) {
                        vm.ReductionCmd.Execute(vm);
                    }
                }
                e.Handled = true;
            }
        }
        private void PreviewWindow_KeyDown(object sender, KeyEventArgs e) {

            // Ctrl+PageUp and Ctrl+PageDown map to ExpansionCmd and ReductionCmd. The key is
            // marked handled even when the command cannot execute, so it does not reach later
            // handlers.
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0) {
                RasterImageViewerVM vm = (RasterImageViewerVM)this.DataContext;
                if (e.Key == Key.PageUp) {
                    if (vm.ExpansionCmd.CanExecute(vm)) {
                        vm.ExpansionCmd.Execute(vm);
                    }
                    e.Handled = true;
                }
                if (e.Key == Key.PageDown) {
                    if (vm.ReductionCmd.CanExecute(vm)) {
                        vm.ReductionCmd.Execute(vm);
                    }
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 原稿プレビューMouseMove
        /// </summary>
        private void OriginalPreViewWindowViewMouseMove(object sender, MouseEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            // Mirrors PreViewWindowViewMouseMove for the original canvas. _endOffset is measured
            // against PreViewOriginalView, and the rectangle is drawn on OriginalImageCanvas.
            _endOffset                                                  = e.GetPosition(PreViewOriginalView);

            if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED
                && false == _isPreViewMouseLeftButtonPressed) {
                // ポインター有効時にマウスカーソルの位置によって数値を決める
                Point point =  e.GetPosition(PreViewOriginalView.OriginalImageCanvas);
                vm.SetOriginalPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                vm.SetImageDegradationData(point);
            }

            if (RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED == vm.PointerPalmMagnifyingEnable ||
                RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED == vm.PointerPalmMagnifyingEnable) {
                // カーソル画像移動
                vm.PreViewCursorImageLeft                               = _endOffset.X -
                                                                          _preCursorCanvasCenterOffset;
                vm.PreViewCursorImageTop                                = _endOffset.Y - _preCursorCanvasCenterOffset;
            }
            if (true == _isPreViewMouseLeftButtonPressed) {
                switch (vm.PointerPalmMagnifyingEnable) {
                    case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                        _movedMousePosX                                 = _startOffset.X - _endOffset.X;
                        _movedMousePosY                                 = _startOffset.Y - _endOffset.Y;
                        //縦横スクロール
                        PreViewWindowViewScrollViewer.ScrollToHorizontalOffset(PreViewWindowViewScrollViewer.HorizontalOffset + _movedMousePosX);
                        PreViewWindowViewScrollViewer.ScrollToVerticalOffset(PreViewWindowViewScrollViewer.VerticalOffset + _movedMousePosY);
                        break;

                    case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                        _movedMousePosX                                 = _startOffset.X - _endOffset.X;
                        _movedMousePosY                                 = _startOffset.Y - _endOffset.Y;
                        // The polyline is removed from OriginalImageCanvas here. PreViewMouseLeave
                        // and PreViewLeftButtonUp remove it from whichever canvas _editView names.
                        if (null != magnifyingPolyline) {
                            // ズーム領域の描画を元に戻す
                            PreViewOriginalView.OriginalImageCanvas.Children.Remove(magnifyingPolyline);
                            magnifyingPolyline                          = null;
                        }
                        magnifyingPolyline                              = new Polyline();
                        magnifyingPolyline.Stroke                       = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
                        magnifyingPolyline.StrokeThickness              = 2;
                        DoubleCollection dashArray                      = new DoubleCollection { 1, 1 };
                        magnifyingPolyline.StrokeDashArray              = dashArray;

                        SetPolylinePointList(vm, magnifyingPolyline);
                        // ズーム領域の描画
                        PreViewOriginalView.OriginalImageCanvas.Children.Add(magnifyingPolyline);
                        break;
                }
            }
        }

        /// <summary>
        /// 虫眼鏡もっと表示の時のマウスドラッグ座標の
        /// プレビュー画像内表示座標値を決める
        /// </summary>
        private void SetPolylinePointList(RasterImageViewerVM vm, Polyline magnifyingPolyline) {
            // 虫眼鏡もっと表示の時のマウスドラッグ座標の設定
            magnifyingPolyline.Points.Add(_startOffset);

            // The outline runs from the start point to (start.X, end.Y), then to the end point,
            // then to (end.X, start.Y), and back to the start: five points that close the shape.
            // The magnifyingPolyline parameter shadows the field, so only the polyline passed in
            // is filled.
            Point dragOffset4                                           = new Point(_startOffset.X, _endOffset.Y);
            Point dragOffset2                                           = _endOffset;
            Point dragOffset3                                           = new Point(_endOffset.X, _startOffset.Y);

            // 回転に応じて範囲外の値補正を行う
            int imageRotationAngle                                      = vm.ImageRotationAngle;
            // 回転に応じて範囲外の値補正を行う
            switch (imageRotationAngle) {
                // Corners on the far side are clipped to the image view. At 0 degrees with a 250
                // by 400 view, start (50, 50) and end (300, 200) give (50,50), (50,200),
                // (250,200), (250,50), (50,50). At 90 and 270 degrees width and height swap roles.
                case (int)RotationAngle.DEG_0:
                case (int)RotationAngle.DEG_180:
                    if (_endOffset.Y > vm.PagePreViewImageViewHeight) {
                        dragOffset4.Y                                   = vm.PagePreViewImageViewHeight;
                        dragOffset2.Y                                   = vm.PagePreViewImageViewHeight;
                    }
                    if (_endOffset.X > vm.PagePreViewImageViewWidth) {
                        dragOffset2.X                                   = vm.PagePreViewImageViewWidth;
                        dragOffset3.X                                   = vm.PagePreViewImageViewWidth;
                    }
                    break;

                case (int)RotationAngle.DEG_90:
                case (int)RotationAngle.DEG_270:
                    if (_endOffset.Y > vm.PagePreViewImageViewWidth) {
                        dragOffset4.Y                                   = vm.PagePreViewImageViewWidth;
                        dragOffset2.Y                                   = vm.PagePreViewImageViewWidth;
                    }
                    if (_endOffset.X > vm.PagePreViewImageViewHeight) {
                        dragOffset2.X                                   = vm.PagePreViewImageViewHeight;
                        dragOffset3.X                                   = vm.PagePreViewImageViewHeight;
                    }
                    break;
            }

            magnifyingPolyline.Points.Add(dragOffset4);
            magnifyingPolyline.Points.Add(dragOffset2);
            magnifyingPolyline.Points.Add(dragOffset3);
            magnifyingPolyline.Points.Add(_startOffset);
        }

        /// <summary>
        /// ナビゲータMouseEnter
        /// </summary>
        private void NavigatorWindowViewMouseEnter(object sender, MouseEventArgs e) {
            // Entering the navigator always shows the open palm, whatever tool mode the preview
            // uses.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            // 手のひらカーソルに設定し、表示
            vm.SetNavigatorCursorProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
        }

        /// <summary>
        /// ナビゲータMouseLeave
        /// </summary>
        private void NavigatorWindowViewMouseLeave(object sender, MouseEventArgs e) {
            // Leaving clears only _isNavigatorMouseLeftButtonPressed, so panning stops.
            // _isNavigatorPressed stays set until button up, which keeps
            // NavigatorWindowViewMouseMove from releasing the capture taken on press.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            // ナビゲータ操作領域外に出たら押下中でも強制解除する
            _isNavigatorMouseLeftButtonPressed                          = false;

            // デフォルトカーソルに設定し非表示
            vm.SetNavigatorCursorProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);

        }

        /// <summary>
        /// ナビゲータLeftButtonDown イベント
        /// </summary>
        private void NavigatorWindowViewMouseLeftButtonDown(object sender, MouseEventArgs e) {
            // sender is cast to UIElement for capture; it is the navigator cursor canvas.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            // ナビゲータ上でドラッグされているとき、カーソル位置がプレビュー外でもイベントを引っ張る
            ((UIElement)sender).CaptureMouse();

            // ナビゲータドラッグ開始座標
            _startOffset                                                = e.GetPosition(NavigatorWindowView.NavigatorImageCanvas);
            // 回転に応じて範囲外の値補正を行う
            int imageRotationAngle                                      = vm.ImageRotationAngle;
            // 回転に応じて範囲外の値補正を行う
            switch (imageRotationAngle) {
                // For rotated images the press point is shifted by the canvas size: 90 degrees
                // adds the canvas width to X, 180 adds both width and height, and 270 adds the
                // height to Y. The move handler shifts _endOffset the same way, so the shifts
                // cancel in the drag delta.
                case (int)RotationAngle.DEG_90:
                    _startOffset.X                                      = _startOffset.X + NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                    break;

                case (int)RotationAngle.DEG_180:
                    _startOffset.X                                      = _startOffset.X + NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                    _startOffset.Y                                      = _startOffset.Y + NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                    break;

                case (int)RotationAngle.DEG_270:
                    _startOffset.Y                                      = _startOffset.Y + NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                    break;
            }

            // Scroll offsets at press time. Each move computes the new offset from these plus the
            // whole drag so far, not step by step.
            _preViewImageStartHorizontalOffset                          = vm.PreViewImageHorizontalOffset;
            _preViewImageStartVerticalOffset                            = vm.PreViewImageVerticalOffset;
            // Both flags are set. The first drives panning and is cleared on leave; the second
            // only keeps the capture until release.
            _isNavigatorMouseLeftButtonPressed                          = true;
            _isNavigatorPressed                                         = true;
            // 手を握っているカーソルに設定し表示
            vm.SetNavigatorCursorProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
        }

        /// <summary>
        /// ナビゲータLeftButtonUp イベント
        /// </summary>
        private void NavigatorWindowViewMouseLeftButtonUp(object sender, MouseEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            //ドラック開始時の座標値を解除する。
            ((UIElement)sender).ReleaseMouseCapture();
            // Both flags are cleared here. The cursor choice below tests the raw canvas point,
            // without the rotation shift, against the navigator rectangle; a point exactly on an
            // edge counts as outside.
            _isNavigatorMouseLeftButtonPressed                          = false;
            _isNavigatorPressed                                         = false;

            // 終点座標位置を取得する
            Point point                                                 = e.GetPosition(NavigatorWindowView.NavigatorImageCanvas);
            // 終点座標がナビゲータ操作領域外だったら
            if (point.X <= vm.NavigatorRectangleMoveX
                || point.X >= vm.NavigatorRectangleMoveX + vm.NavigatorViewWidth
                || point.Y <= vm.NavigatorRectangleMoveY
                || point.Y >= vm.NavigatorRectangleMoveY + vm.NavigatorViewHeight) {
                // デフォルトカーソルに設定し非表示
                vm.SetNavigatorCursorProperty(Cursors.Arrow, Visibility.Collapsed, String.Empty);
            } else {
                // 手のひらカーソルに設定し表示
                vm.SetNavigatorCursorProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
            }

            // Resets the drag state it shares with the preview canvases.
            InitPosition();
        }

        /// <summary>
        /// ナビゲータMouseMove イベント
        /// </summary>
        private void NavigatorWindowViewMouseMove(object sender, MouseEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            UIElement mousePos                                          = (UIElement)sender;

            // ドラック開始時の座標値を記憶する。
            if (true == _isNavigatorMouseLeftButtonPressed) {
                // Capture is taken again on every pressed move, and it is released only when
                // neither flag is set.
                mousePos.CaptureMouse();
            }
            // ドラック開始時の座標値を解除する。
            if (false == _isNavigatorMouseLeftButtonPressed && false == _isNavigatorPressed) {
                mousePos.ReleaseMouseCapture();
            }

            // _endOffset gets the same rotation shift as the press point, and the cursor image is
            // placed from the shifted point.
            _endOffset                                                  = e.GetPosition(NavigatorWindowView.NavigatorImageCanvas);

            // 回転に応じて範囲外の値補正を行う
            int imageRotationAngle                                      = vm.ImageRotationAngle;
            switch (imageRotationAngle) {
                case (int)RotationAngle.DEG_90:
                    _endOffset.X                                        = _endOffset.X + NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                    break;

                case (int)RotationAngle.DEG_180:
                    _endOffset.X                                        = _endOffset.X + NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                    _endOffset.Y                                        = _endOffset.Y + NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                    break;

                case (int)RotationAngle.DEG_270:
                    _endOffset.Y                                        = _endOffset.Y + NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                    break;

                case (int)RotationAngle.DEG_0:
                    _movedMousePosX                                     = _endOffset.X;
                    _movedMousePosY                                     = _endOffset.Y;
                    break;
            }
            // カーソル画像移動
            vm.NavigatorCursorImageLeft                                 = _endOffset.X - _cursorCanvasCenterOffset;
            vm.NavigatorCursorImageTop                                  = _endOffset.Y - _cursorCanvasCenterOffset;
            // ナビゲータで画像互換して(非一定倍率)(倍率)
            double magnigication                                        = vm.GetMagnigication();

            // magnigication from GetMagnigication converts navigator pixels into preview scroll
            // pixels for the delta below. _movedMousePosX/Y first hold the current point for the
            // rectangle hit test.
            _movedMousePosX                                             = _endOffset.X;
            _movedMousePosY                                             = _endOffset.Y;

            // Outside the rectangle, edges included, the cursor image is hidden unless a drag is
            // in progress, so a drag can carry on past the rectangle's edge.
            if (_movedMousePosX <= vm.NavigatorRectangleMoveX
                || _movedMousePosX >= vm.NavigatorRectangleMoveX + vm.NavigatorViewWidth
                || _movedMousePosY <= vm.NavigatorRectangleMoveY
                || _movedMousePosY >= vm.NavigatorRectangleMoveY + vm.NavigatorViewHeight) {
                // 操作領域外  押下中以外はカーソルを非表示する
                if (false == _isNavigatorMouseLeftButtonPressed) {
                    vm.SetNavigatorCursorProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                    _isNavigatorMouseLeftButtonPressed                  = false;
                }
            }

            // ナビゲータでプレビューエリア移動
            if (true == _isNavigatorMouseLeftButtonPressed) {
                // The drag delta is the current point minus the press point, the opposite sign of
                // palm panning on the preview, so dragging the rectangle right increases the
                // scroll offset.
                _movedMousePosX                                         = _endOffset.X - _startOffset.X;
                _movedMousePosY                                         = _endOffset.Y - _startOffset.Y;

                //縦横スクロール
                System.Windows.Controls.ScrollViewer previewScrollView                          = PreViewWindowViewScrollViewer;
                double magniWidth                                       = 0d;
                double magniHeight                                      = 0d;
                // magniWidth and magniHeight scale preview pixels down to navigator pixels, so the
                // candidate offset can be compared with the navigator bounds.
                magniWidth              =  vm.NavigatorImageWidth / vm.PagePreViewImageViewWidth; //ナビゲータ画像の縮尺倍率
                magniHeight = vm.NavigatorImageHeight / vm.PagePreViewImageViewHeight; //ナビゲータ画像の縮尺倍率


                switch (imageRotationAngle) {
                    case (int)RotationAngle.DEG_0:
                    case (int)RotationAngle.DEG_180:
                        // Each axis is clamped. At or below 0 the rectangle is pinned to the start
                        // (X -0.001, Y 0) with offset 0. At or past the navigator size minus the
                        // rectangle size both are pinned to the end, with the offset set to
                        // ScrollableWidth/Height. Otherwise only the offset is set. Example: 200 +
                        // 30 × 4 = 320, times 0.1 gives 32, inside 150 - 60 = 90, so the offset is
                        // 320.
                        if ((_preViewImageStartHorizontalOffset + _movedMousePosX * magnigication) * magniWidth <= 0) {
                            vm.NavigatorRectangleMoveX                  = - 0.001;
                            vm.PreViewImageHorizontalOffset             = 0;
                        } else if ((_preViewImageStartHorizontalOffset + _movedMousePosX * magnigication) * magniWidth >= vm.NavigatorImageWidth - vm.NavigatorViewWidth) {
                            vm.NavigatorRectangleMoveX                  = vm.NavigatorImageWidth - vm.NavigatorViewWidth;
                            vm.PreViewImageHorizontalOffset             = previewScrollView.ScrollableWidth;
                        } else {
                            vm.PreViewImageHorizontalOffset             = _preViewImageStartHorizontalOffset + _movedMousePosX * magnigication;
                        }

                        if ((_preViewImageStartVerticalOffset + _movedMousePosY * magnigication) * magniHeight <= 0) {
                            vm.NavigatorRectangleMoveY                  = 0;
                            vm.PreViewImageVerticalOffset               = 0;
                        } else if ((_preViewImageStartVerticalOffset + _movedMousePosY * magnigication) * magniHeight >= vm.NavigatorImageHeight - vm.NavigatorViewHeight) {
                            vm.NavigatorRectangleMoveY                  = vm.NavigatorImageHeight - vm.NavigatorViewHeight;
                            vm.PreViewImageVerticalOffset               = previewScrollView.ScrollableHeight;
                        } else {
                            vm.PreViewImageVerticalOffset               = _preViewImageStartVerticalOffset + _movedMousePosY * magnigication;
                        }
                        break;

                    case (int)RotationAngle.DEG_90:
                    case (int)RotationAngle.DEG_270:
                        // At 90 and 270 degrees the navigator image's height bounds the horizontal
                        // axis and its width bounds the vertical one. The scale factors still
                        // divide NavigatorImageWidth and NavigatorImageHeight by the matching view
                        // sizes.
                        if ((_preViewImageStartHorizontalOffset + _movedMousePosX * magnigication) * magniWidth <= 0) {
                            vm.NavigatorRectangleMoveX                  = -0.001;
                            vm.PreViewImageHorizontalOffset             = 0;
                        } else if ((_preViewImageStartHorizontalOffset + _movedMousePosX * magnigication) * magniWidth >= vm.NavigatorImageHeight - vm.NavigatorViewWidth) {
                            vm.NavigatorRectangleMoveX                  = vm.NavigatorImageHeight - vm.NavigatorViewWidth;
                            vm.PreViewImageHorizontalOffset             = previewScrollView.ScrollableWidth;
                        } else {
                            vm.PreViewImageHorizontalOffset             = _preViewImageStartHorizontalOffset + _movedMousePosX * magnigication;
                        }

                        if ((_preViewImageStartVerticalOffset + _movedMousePosY * magnigication) * magniHeight <= 0) {
                            vm.NavigatorRectangleMoveY                  = 0;
                            vm.PreViewImageVerticalOffset               = 0;
                        } else if ((_preViewImageStartVerticalOffset + _movedMousePosY * magnigication) * magniHeight >= vm.NavigatorImageWidth - vm.NavigatorViewHeight) {
                            vm.NavigatorRectangleMoveY                  = vm.NavigatorImageWidth - vm.NavigatorViewHeight;
                            vm.PreViewImageVerticalOffset               = previewScrollView.ScrollableHeight;
                        } else {
                            vm.PreViewImageVerticalOffset               = _preViewImageStartVerticalOffset + _movedMousePosY * magnigication;
                        }
                        break;
                }


            }
        }

        /// <summary>
        /// 変更ページフ欄GotFocusイベント
        /// </summary>
        private void PageNoTextBox_GotFocus(object sender, RoutedEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            // Snapshot of the page number at focus. Every failed or cancelled change restores it,
            // and only a successful UpdatePageInfo replaces it.
            copyPageNo                                                  = vm.PageNo;

        }

        /// <summary>
        /// 変更ページフ欄LostFocusイベント
        /// </summary>
        private void PageNoTextBox_LostFocus(object sender, RoutedEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            // While changeflg is set, a Return-triggered change is running and the typed number is
            // kept. Otherwise, leaving the box without Return discards the edit.
            if (changeflg == false) {
                if (vm.PageNo != copyPageNo) {
                    vm.PageNo                                           = copyPageNo;
                }
            }

        }

        /// <summary>
        /// 制御文字制限
        /// </summary>
        private void PageNoTextBoxKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            // Same Handled rule as the magnification box: only Return is marked handled.
            e.Handled                                                   =
                (e.Key < Key.D0 || e.Key > Key.D9 || (Keyboard.Modifiers & ModifierKeys.Shift) != 0)
                && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9)
                && (e.Key == Key.Return);

            // tempPageNo is captured by the callbacks below and becomes PageNo only after both
            // saves succeed.
            int tempPageNo = 0;
            bool inputErrorFlg = false;
            // Return starts the change: changeflg blocks the LostFocus revert, the wait cursor
            // shows and the page buttons are refreshed. The exit paths below restore the arrow,
            // refresh, refocus and clear changeflg. The exception is that UpdatePageInfo restores
            // the cursor only when IsCancelExecuteFlg is set.
            if (e.Key == Key.Return) {
                RasterImageViewerVM vm                                  = (RasterImageViewerVM)DataContext;
                changeflg                                               = true;
                vm.RIVPageCursor                                        = Cursors.Wait;
                vm.SetPageButtonCommand();

                // Empty text and non-numeric text are both input errors. Entering the number
                // already shown ends quietly, with no dialog and no save.
                if (string.Empty.Equals(PageNoTextBox.Text)) {
                    inputErrorFlg                                       = true;
                }else if (int.TryParse(PageNoTextBox.Text, out tempPageNo)) {
                    if (tempPageNo == copyPageNo) {
                        vm.RIVPageCursor                                = Cursors.Arrow;
                        vm.SetPageButtonCommand();

                        PageNoTextBox.Focus();
                        changeflg                                       = false;
                        return;
                    }
                    // Valid pages run from 1 to PageCount; with PageCount 5, both 0 and 6 are
                    // errors.
                    if (tempPageNo > vm.PageCount || tempPageNo <= 0) {
                        inputErrorFlg                                   = true;
                    } else {
                        // PageMoveProgressStatus starts at 0. The progress dialog's callback sets
                        // it to 2 on RIV_START_CANCEL, and each later async step checks for 2
                        // before going on.
                        vm.PageMoveProgressStatus                       = 0;
                        // A new RIVProgressFactory replaces the model's previous one on each page
                        // change. Its dialog is shown before CheckUserAdjustment, and the cancel
                        // callback only logs and changes the status, leaving the chain to notice
                        // it.
                        vm._model.rivProgressFactory                    = new RIVProgressFactory(true, false, 14);
                        vm._model.rivProgressFactory.ShowDialog( (string res, Object prop) => {
                            if((Models.RIV_STATUS)prop == Models.RIV_STATUS.RIV_START_CANCEL) {
                                Logger.Error("RIV Progress cancel.");
                                vm.PageMoveProgressStatus               = 2;
                                return;
                            }
                        });

                        // The CheckUserAdjustment result decides the path. True saves the colour
                        // adjustment, then the TRC info for the page being left (copyPageNo), and
                        // only then switches pages. False, or any failure or cancel, restores
                        // copyPageNo.
                        vm.CheckUserAdjustment((bool res) => {
                            // Revert paths set PageNo before Focus(). If focus had moved away, the
                            // GotFocus snapshot then picks up the restored number, and changeflg
                            // is cleared last.
                            if(vm.PageMoveProgressStatus == 2) {
                                // 進捗処理の「中止」クリック
                                vm.PageNo                               = copyPageNo;
                                vm.RIVPageCursor                        = Cursors.Arrow;
                                vm.SetPageButtonCommand();

                                PageNoTextBox.Focus();
                                changeflg                               = false;
                                return;
                            }
                            if(res == true) {
                                // 修正結果反映
                                vm.SaveColorAdjust((bool complete) => {
                                    if(complete == true) {
                                        // copyPageNo is read when this callback runs, not when
                                        // Return was pressed. Only GotFocus and UpdatePageInfo
                                        // change it.
                                        vm.Model.SaveTrcInfoWithMinifinisher(copyPageNo, (bool ret) => {
                                            if(vm.PageMoveProgressStatus == 2) {
                                                // 進捗処理の「中止」クリック
                                                vm.PageNo               = copyPageNo;
                                                vm.RIVPageCursor        = Cursors.Arrow;
                                                vm.SetPageButtonCommand();
                        
                                                PageNoTextBox.Focus();
                                                changeflg               = false;
                                                return;
                                            }
                                            // A failed TRC save is logged with the job id and the
                                            // page being left, and the switch is abandoned.
                                            if(ret == false) {
                                                // 保存失敗
                                                Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", vm.JobId, copyPageNo);
                                                vm.PageNo               = copyPageNo;
                                                vm.RIVPageCursor        = Cursors.Arrow;
                                                vm.SetPageButtonCommand();
                        
                                                PageNoTextBox.Focus();
                                                changeflg               = false;
                                                return;
                                            }
                                            // IsCancelExecuteFlg is cleared before the switch.
                                            // UpdatePageInfo resets the cursor and buttons only if
                                            // the flag is set again by the time its callback runs.
                                            vm.IsCancelExecuteFlg       = false;
                                            // ページ入替中実行中断表示
                                            vm.PageNo                   = tempPageNo;
                                            UpdatePageInfo(vm);
                                        });
                                    } else {
                                        // A SaveColorAdjust result of false abandons the switch
                                        // before any TRC save.
                                        vm.PageNo                       = copyPageNo;
                                        vm.RIVPageCursor                = Cursors.Arrow;
                                        vm.SetPageButtonCommand();

                                        PageNoTextBox.Focus();
                                        changeflg                       = false;
                                        return;
                                    }
                                });
                            } else {
                                // 修正取消：何もしない
                                vm.PageNo                               = copyPageNo;
                                vm.RIVPageCursor                        = Cursors.Arrow;
                                vm.SetPageButtonCommand();

                                PageNoTextBox.Focus();
                                changeflg                               = false;
                                return;
                            }
                            
                        });
                    }
                }else {
                    inputErrorFlg                                       = true;
                }
                // The error message's callback restores PageNo, while the cursor, buttons, focus
                // and changeflg are restored right away.
                if (inputErrorFlg) {
                    AsyncMessage.ShowErrorMessage((object sen, AsyncMessageNotifyEventArgs ev) => {
                        vm.PageNo                                       = copyPageNo;
                    }
                                                  , "RasterImageViewer_PageNo_Outside");
                    vm.RIVPageCursor                                    = Cursors.Arrow;
                    vm.SetPageButtonCommand();
                    PageNoTextBox.Focus();
                    changeflg                                           = false;
                }
                // Return always ends the handler here; the async chain above finishes later
                // through its callbacks.
                return;

            }
        }

        /// <summary>
        /// Finishes a page change after both saves succeeded; it is called only from the TRC save
        /// callback in PageNoTextBoxKeyDown.
        /// </summary>
        private void UpdatePageInfo(RasterImageViewerVM vm) {
            // A cancel (status 2) restores PageNo, the cursor and the buttons but does not return,
            // so the result branch still runs. Success calls AddOrgAdjustInfo and takes the new
            // page as the snapshot; failure restores the old page.
            vm.ChangPageInfo((bool result) => {
                if (vm.PageMoveProgressStatus == 2) {
                    vm.PageNo                                       = copyPageNo;
                    vm.RIVPageCursor                                = Cursors.Arrow;
                    vm.SetPageButtonCommand();
            
                    PageNoTextBox.Focus();
                }

                if (result == true) {
                    vm._model.AddOrgAdjustInfo();
                    copyPageNo                                      = vm.PageNo;
                } else {
                    vm.PageNo = copyPageNo;
                }
                // ページ入替中実行中断表示
                if(vm.IsCancelExecuteFlg) {
                    vm.RIVPageCursor                                = Cursors.Arrow;
                    vm.SetPageButtonCommand();
                }

                // Always refocuses and clears changeflg, which ends the change started by Return.
                PageNoTextBox.Focus();
                changeflg                                           = false;
            });
        }
        private void ColorSettingClick(object sender, RoutedEventArgs e) {
            // UpdateLayout forces a synchronous measure and arrange of the preview, so its sizes
            // are current straight away.
            PreViewWindowView.UpdateLayout();
        }

        private void SelectedColorSettingSelectionChanged(object sender, SelectionChangedEventArgs e) {
            // A change in the colour setting selection forces the same layout pass as
            // ColorSettingClick.
            PreViewWindowView.UpdateLayout();
        }

        /// <summary>
        /// マウス右クリック
        /// </summary>
        private void PreViewImageCanvasMouseRightButtonUp(object sender, MouseButtonEventArgs e) {
            // Only records the right-click point on the preview canvas. The double-click handler
            // writes the same property before it builds registration points.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            // プレビュー画像右クリックした時画像座標
            vm.PreViewImageRightMousePosition                           = e.GetPosition(PreViewWindowView.PreViewImageCanvas);
        }
        /// <summary>
        /// Counterpart of the preview right-click handler for the original canvas, writing the same
        /// view-model property.
        /// </summary>
        private void OriginalImageCanvasMouseRightButtonUp(object sender, MouseButtonEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            // プレビュー画像右クリックした時画像座標
            vm.PreViewImageRightMousePosition                           = e.GetPosition(PreViewOriginalView.OriginalImageCanvas);
        }

        /// <summary>
        /// プレビュー画像ダブルクリックで登録点を追加
        /// </summary>
        void PreViewImageCanvasMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            // Double clicks add registration points only in pointer mode; clicks in other modes
            // are not counted.
            if(vm.PointerPalmMagnifyingEnable != RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED){
                return;
            }
            // Each click increments _clickTime and starts a new 600 ms timer that zeroes the count
            // when it fires. Two clicks within 600 ms give an even count and are handled here. If
            // the first timer fires first, the count restarts and the next click counts as 1.
            // Elapsed is raised on a thread-pool thread.
            _clickTime++;
            Timer spendTime = new Timer(600);
            spendTime.Interval = 600;
            spendTime.Elapsed += (s,ee)=>{
                spendTime.Enabled = false;
                _clickTime = 0;
            };
            spendTime.Enabled  = true;
            // On a double click this click's timer is stopped and the count reset. The timer from
            // the first click may still fire later and zero the count again.
            if (_clickTime  % 2 == 0) {
                spendTime.Enabled = false;
                _clickTime = 0;

                // Registration is refused for device link profile openings, with an information
                // message.
                if(vm.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING) {
                    AsyncMessage.ShowInformationMessage((se,ee) =>{AsyncMessageResult result = ee.result;},
                            "rasterImageViewer_RegisterPoint_CanNotRegister");
                    return;
                }

                // The point is taken relative to the preview canvas, in the same coordinates the
                // right-click handler uses.
                Point point                                             = e.GetPosition(PreViewWindowView.PreViewImageCanvas);
                // At most ten points may be visible. The count is of ColorAdjustmentData entries
                // whose PointNumTreeVisibility is Visible, so the tenth is still allowed and the
                // eleventh is refused.
                if(vm.ColorAdjustmentData.Where(acad=>acad.PointNumTreeVisibility == Visibility.Visible).ToList().Count >= 10) {
                    AsyncMessage.ShowInformationMessage((se,ee) =>{AsyncMessageResult result = ee.result;},
                            "RasterImageViewer_RegisterPoint_IsFull");
                    return;
                }


                // The click point goes into PreViewImageRightMousePosition, the same property a
                // right-click fills, before SetRegisterPointDict runs.
                vm.PreViewImageRightMousePosition                   = point;
                // The int-keyed Point dictionary returned here is handed straight to
                // SetColorAdjustmentData.
                System.Collections.Generic.Dictionary<int, Point>  _colorAdjustmentDic = vm.SetRegisterPointDict();

                // SelInx is set to 1 only on this preview path; the original-canvas handler does
                // not set it.
                vm.SelInx = 1;

                // The point data, the visible-point dictionary, the marker properties and the
                // navigator margins are rebuilt in that order. The commands tied to the focused
                // point are then reset.
                vm.SetColorAdjustmentData(_colorAdjustmentDic);
                vm._visiblePointDict                                = vm.SetRegisterPointVisibility();
                vm.SetRegisterPointProperty(vm._visiblePointDict);

                // ナビゲータ枠座標を設定
                vm.SetNavigatorRegisterMargin();

                // 登録点フォーカス時のみ情報表示ボタン有効
                vm.ResetPointNumTreeCmdAndPointNumCmd();
                // In modeless use the TRC property model is also updated through
                // SetUserTrcPropWithModeless(0).
                if (vm.IsModeless == true) {
                    vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
                }
            }
        }
        /// <summary>
        /// 原稿プレビュー画像ダブルクリックで登録点を追加
        /// </summary>
        void OriginalImageCanvasMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;

            // Same rule and steps as the preview double-click handler, with the point taken from
            // OriginalImageCanvas. _clickTime is shared with that handler, so one click on each
            // canvas within 600 ms also counts as a double click.
            if(vm.PointerPalmMagnifyingEnable != RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED){
                return;
            }
            _clickTime++;
            Timer spendTime = new Timer(600);
            spendTime.Interval = 600;
            spendTime.Elapsed += (s,ee)=>{
                spendTime.Enabled = false;
                _clickTime = 0;
            };
            spendTime.Enabled  = true;
            if (_clickTime  % 2 == 0) {
                spendTime.Enabled = false;
                _clickTime = 0;

                if(vm.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING) {
                    AsyncMessage.ShowInformationMessage((se,ee) =>{AsyncMessageResult result = ee.result;},
                            "rasterImageViewer_RegisterPoint_CanNotRegister");
                    return;
                }

                Point point                                             = e.GetPosition(PreViewOriginalView.OriginalImageCanvas);
                if(vm.ColorAdjustmentData.Where(acad=>acad.PointNumTreeVisibility == Visibility.Visible).ToList().Count >= 10) {
                    AsyncMessage.ShowInformationMessage((se,ee) =>{AsyncMessageResult result = ee.result;},
                            "RasterImageViewer_RegisterPoint_IsFull");
                    return;
                }

                vm.PreViewImageRightMousePosition                   = point;
                System.Collections.Generic.Dictionary<int, Point>  _colorAdjustmentDic = vm.SetRegisterPointDict();
                vm.SetColorAdjustmentData(_colorAdjustmentDic);
                vm._visiblePointDict                                = vm.SetRegisterPointVisibility();
                vm.SetRegisterPointProperty(vm._visiblePointDict);

                // ナビゲータ枠座標を設定
                vm.SetNavigatorRegisterMargin();

                // 登録点フォーカス時のみ情報表示ボタン有効
                vm.ResetPointNumTreeCmdAndPointNumCmd();
                if (vm.IsModeless == true) {
                    vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
                }
            }
        }

        private void RIVProgress_Loaded(object sender, RoutedEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            // Records the moment the progress element finished loading in RIVLoadEndTime.
            vm.RIVLoadEndTime                                           = DateTime.Now;
        }

        /// <summary>
        /// 明度スライダーMouseUpイベント
        /// </summary>
        private void BrightNessSilder_MouseUp(object sender, MouseButtonEventArgs e) {
            // On slider release CheckBrightness goes back to true. If the value moved since the
            // press, the property is assigned to itself, so its setter runs once more with the
            // flag set; an unchanged value skips that.
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            vm.CheckBrightness                                          = true;
            if (Brightness != vm.BrightnessAdjustment) {
                vm.BrightnessAdjustment                                 = vm.BrightnessAdjustment;
            }
        }
        /// <summary>
        /// On slider press the starting value is kept in Brightness, and CheckBrightness stays
        /// false until the matching release.
        /// </summary>
        private void BrightNessSilder_MouseDown(object sender, MouseButtonEventArgs e) {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            Brightness                                                  = vm.BrightnessAdjustment;
            vm.CheckBrightness                                          = false;
        }

        private void SetVersionDecompositionColumnApply() {
            RasterImageViewerVM vm                                      = (RasterImageViewerVM)DataContext;
            // Column visibility is chosen by OpeningType. Device link profile openings show the
            // CMYK before, CMYK after and colour after columns and hide the unapplied and applied
            // ones; every other type does the reverse. Columns are matched by header text, so
            // columns with other headers are left alone.
            if (vm.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING) {

                foreach (DataGridColumn cd in ImageDegradationWindowView.VersionDecomposition.Columns) {
                    if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Unapplied_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Collapsed;
                    }else if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Applied_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Collapsed;
                    } else if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKBefore_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Visible;
                    } else if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKAfter_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Visible;
                    } else if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_ColorAfter_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Visible;
                    }
                }
            } else {
                foreach (DataGridColumn cd in ImageDegradationWindowView.VersionDecomposition.Columns) {
                    if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Unapplied_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Visible;
                    }else if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Applied_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Visible;
                    } else if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKBefore_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Collapsed;
                    } else if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKAfter_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Collapsed;
                    } else if (cd.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_ColorAfter_Title) {
                        cd.Visibility                                   = System.Windows.Visibility.Collapsed;
                    }
                }
            }

        }

    }
}
