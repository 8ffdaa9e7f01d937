/*
 * Keeps the raster image viewer's navigator consistent with the main preview, handles closing the
 * viewer, reads colour values at the mouse position, fills the command and lookup tables, and runs
 * the asynchronous save. On a navigator resize, NavigatorScrollViewerSizeChanged computes the
 * scale, then the navigator image and canvas sizes, then image move offsets, then the viewport
 * rectangle, its move distance and the register point margins, each step reading properties the
 * step before it wrote. SaveRasterImage chains model calls through callbacks: TRC info with the
 * mini finisher, then per-page adjustment, then SaveJob (AdjustChangeOption and SaveJobProps), and
 * sometimes SavePageTRCInfo, reporting one RIV_STATUS at the end. _closeFlag, _messageFlag and
 * RIVPageCursor are shared across these paths.
 */
namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.ViewModels;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.PrintService;
    using VELDEVAN.ResourceManager.Cms.Models;
    using VELDEVAN.ResourceManager.Cms.Views;
    using VELDEVAN.Services;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// RIV画面のＶＭクラスです。
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        ///  NavigatorViewのポイントマージンを描画します。
        /// </summary>
        public void SetNavigatorRegisterMargin()
        {
            // ポイントデータの個数分ループ
            foreach (int colorType in _registerPointMarginDict.Keys)
            {
                // Only colours present as keys in _registerPointMarginDict are updated. The margin
                // property of a colour with no entry keeps its previous value, and a key matching
                // no case is skipped silently.
                switch (colorType)
                {
                    case (int)REGISTER_POINT_COLOR_TYPE.RED:
                        // Red のビューを描画
                        this.RedNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                    case (int)REGISTER_POINT_COLOR_TYPE.YELLOW:
                        // Yellow のビューを描画
                        this.YellowNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                    case (int)REGISTER_POINT_COLOR_TYPE.GREEN:
                        // Green のビューを描画
                        this.GreenNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                    case (int)REGISTER_POINT_COLOR_TYPE.LIGHTBLUE:
                        // Light blue のビューを描画
                        this.LightBlueNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                    case (int)REGISTER_POINT_COLOR_TYPE.BLUE:
                        // Blue のビューを描画
                        this.BlueNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                    case (int)REGISTER_POINT_COLOR_TYPE.PINK:
                        // Pink のビューを描画
                        this.PinkNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                    case (int)REGISTER_POINT_COLOR_TYPE.ORANGE:
                        // Orange のビューを描画
                        this.OrangeNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                    case (int)REGISTER_POINT_COLOR_TYPE.SPRINGGREEN:
                        // SpringGreen のビューを描画
                        this.SpringGreenNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                    case (int)REGISTER_POINT_COLOR_TYPE.BLUEVIOLET:
                        // BlueViolet のビューを描画
                        this.BlueVioletNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                    case (int)REGISTER_POINT_COLOR_TYPE.GRAY:
                        // Gray のビューを描画
                        this.GrayNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[colorType]);
                        break;
                }
            }
        }

        /// <summary>
        /// RIVウインドウのクローズボタンを押してからのイベント。
        /// </summary>
        public void RasterImageViewerViewWindowClose(object sender, EventArgs e)
        {
            // The flag makes the shutdown below run once. It is set before the child dialogs are
            // closed, so any later call returns here, including one raised while those dialogs
            // close.
            if (_closeFlag)
            {
                return;
            }
            _closeFlag = true;
            // Only the dialog that matches OpeningType is closed, and only when its factory, model
            // and VM are all non-null. CloseFlag is set on the model before Close is called, so
            // the dialog's own close handling can already see it.
            if (OpeningType == OPENING_DIALOG_TYPE.USER_TRC_OPENING && UTrcfactory != null && UTrcfactory.TrcPropModel != null && UTrcfactory.TrcPropVM != null)
            {
                UTrcfactory.TrcPropModel.CloseFlag = true;
                UTrcfactory.DialogView.Close();
            }
            else if (OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING && DLinkProfilefactory != null && DLinkProfilefactory.DLinkProfileModel != null && DLinkProfilefactory.DLinkProfileVM != null)
            {
                DLinkProfilefactory.DLinkProfileModel.CloseFlag = true;
                DLinkProfilefactory.DialogView.Close();
            }

            // When FinalizeMiniFinisher returns true, EndJob and removal of the JobStatus handler
            // wait until the data file deletion calls back, and the callback's result is not
            // checked. Otherwise both run at once. Either way EndJob comes before the handler is
            // removed.
            if (Model.FinalizeMiniFinisher())
            {
                Model.DeleteRasterImageViewerDataFile((ret) =>
                {
                    Model.EndJob();
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", Model.JobStatusEventReceived);
                });
            }
            else
            {
                Model.EndJob();
                ServiceLocator.Event.RemoveEventHandler("JobStatus", Model.JobStatusEventReceived);
            }
        }

        /// <summary>
        /// Navigator表示のサイズを計算する。
        /// </summary>
        public void SetNavigatorRectangleSize()

        {
            // A zero canvas size would make the ratios below Infinity or NaN. Returning early
            // leaves NavigatorViewWidth and NavigatorViewHeight at their previous values.
            if (ImageCanvasWidth == 0 || ImageCanvasHeight == 0)
            {
                Logger.Debug("Canvas width {0} or height {1} is invalid ", ImageCanvasWidth, ImageCanvasHeight);
                return;
            }
            // Each ratio compares the visible area with the image canvas. Example: visible width
            // 800, canvas width 1600 gives 0.5, so a navigator canvas 200 wide gets a rectangle
            // 100 wide. A ratio above 1 means the whole image fits, and the rectangle is capped at
            // the full navigator size. A ratio of exactly 1 takes the else branch and gives the
            // same full size.
            double imageAbsoluteMagnificationFactorX = ScrollNotExistPreViewWidth / ImageCanvasWidth;
            double imageAbsoluteMagnificationFactorY = ScrollNotExistPreViewHeight / ImageCanvasHeight;

            //スクロールバー無しで画像を全部表示できる場合
            if (imageAbsoluteMagnificationFactorX > 1)
            {
                //表示領域赤枠の幅を全幅にする
                this.NavigatorViewWidth = NavigatorCanvasWidth;
            }
            else
            {
                //表示領域赤枠の幅を計算で求めた幅に合わせる
                this.NavigatorViewWidth = NavigatorCanvasWidth * imageAbsoluteMagnificationFactorX;
            }

            //スクロールバー無しで画像を全部表示できる場合
            if (imageAbsoluteMagnificationFactorY > 1)
            {
                //表示領域赤枠の高さを全高にする
                this.NavigatorViewHeight = NavigatorCanvasHeight;
            }
            else
            {
                //表示領域赤枠の高さを計算で求めた高さに合わせる
                this.NavigatorViewHeight = NavigatorCanvasHeight * imageAbsoluteMagnificationFactorY;
            }
        }

        /// <summary>
        /// 画像移動可能距離を設定する
        /// </summary>
        public void SetImageMoveDistance()
        {
            // The offsets depend only on the angle. At 0 there is none. At 90, X is the image
            // height. At 180, X and Y are the width and height. At 270, Y is the width. Example: a
            // 400×300 preview at 90 gives ImageMoveX 300 and ImageMoveY 0. The navigator pair
            // follows the same pattern using the navigator image sizes.
            switch (ImageRotationAngle)
            {
                //イメージ回転角度:0度
                case 0:
                    //画像移動可能距離(X)を初期化
                    this.ImageMoveX = 0;
                    //画像移動可能距離(Y)を初期化
                    this.ImageMoveY = 0;

                    //ナビゲータ上の画像移動可能距離(X)を初期化
                    this.NavigatorImageMoveX = 0;
                    //ナビゲータ上の画像移動可能距離(Y)を初期化
                    this.NavigatorImageMoveY = 0;
                    break;

                //イメージ回転角度:90度
                case 90:
                    //画像移動可能距離(X)を計算する
                    this.ImageMoveX = PagePreViewImageViewHeight;
                    //画像移動可能距離(Y)を初期化する
                    this.ImageMoveY = 0;

                    //ナビゲータ上の画像移動可能距離(X)を計算する
                    this.NavigatorImageMoveX = NavigatorImageHeight;
                    //ナビゲータ上の画像移動可能距離(Y)を初期化する
                    this.NavigatorImageMoveY = 0;
                    break;

                //イメージ回転角度:180度
                case 180:
                    //画像移動可能距離(X)を計算する
                    this.ImageMoveX = PagePreViewImageViewWidth;
                    //画像移動可能距離(Y)を計算する
                    this.ImageMoveY = PagePreViewImageViewHeight;

                    //ナビゲータ上の画像移動可能距離(X)を計算する
                    this.NavigatorImageMoveX = NavigatorImageWidth;
                    //ナビゲータ上の画像移動可能距離(Y)を計算する
                    this.NavigatorImageMoveY = NavigatorImageHeight;
                    break;

                //イメージ回転角度:270度
                case 270:
                    //画像移動可能距離(X)を初期化する
                    this.ImageMoveX = 0;
                    //画像移動可能距離(Y)を計算する
                    this.ImageMoveY = PagePreViewImageViewWidth;

                    //ナビゲータ上の画像移動可能距離(X)を初期化する
                    this.NavigatorImageMoveX = 0;
                    //ナビゲータ上の画像移動可能距離(Y)を計算する
                    this.NavigatorImageMoveY = NavigatorImageWidth;
                    break;

                // Any other angle leaves all four offsets unchanged. _rotationAngleDict only
                // produces 0, 90, 180 and 270.
                default:

                    break;
            }
        }

        /// <summary>
        /// ナビゲータView画面のScrollViewサイズ変更イベント
        /// </summary>
        public void NavigatorScrollViewerSizeChanged()
        {
            //渡値の条件により、ビューポートの領域赤枠サイズを再計算する
            switch (ImageRotationAngle)
            {
                //イメージ回転角度：0度、180度
                case 0:
                // At 0 and 180 the image is upright, so width and height are passed in their
                // natural order. Example: a 2000×1000 image in a 200×200 navigator window gives
                // magnification max(10, 5) = 10, a 200×100 navigator image and a 200×100 canvas.
                case 180:
                    //イメージを拡大縮小するための倍率を計算する
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);

                    //ナビゲーター画像のサイズを再計算する
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);

                    //ナビゲータウィンドウ画像が表示されているキャンバスのサイズを再計算する
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);

                    break;
                //イメージ回転角度：90度、270度
                case 90:
                // At 90 and 270, the magnification and canvas size take width and height swapped,
                // but the image size does not. The navigator image therefore stays in the image's
                // own orientation while the canvas holds the rotated extent. Same example:
                // magnification max(1000/200, 2000/200) = 10, image 200×100, canvas 100×200.
                case 270:
                    //イメージを拡大縮小するための倍率を計算する
                    SetNavigatorMagnification(PagePreViewImageHeight, PagePreViewImageWidth);

                    //ナビゲーター画像のサイズを再計算する
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);

                    //ナビゲータウィンドウ画像が表示されているキャンバスのサイズを再計算する
                    SetNavigatorCanvasSize(NavigatorImageHeight, NavigatorImageWidth);
                    break;
            }
            // 画像移動可能距離を設定
            SetImageMoveDistance();
            // Navigator表示のサイズを計算
            this.SetNavigatorRectangleSize();
            // ｎナビゲータ表示の移動可能距離を設定
            SetNavigatroRectangleMoveDistance(false);

            // Runs after all navigator sizes, offsets and the rectangle above have been
            // recalculated, so the margins are derived from this resize's values.
            SetNavigatorRegisterMargin();
        }

        /// <summary>
        /// ナビゲータ画像原寸倍率を計算する
        /// </summary>
        /// <param name="pagePreViewImageWidth">画像幅</param>
        /// <param name="pagePreViewImageHeight">画像高さ</param>
        public void SetNavigatorMagnification(double pagePreViewImageWidth, double pagePreViewImageHeight)
        {
            // シートのサイズが横長の場合
            NavigatorImageMagnification = pagePreViewImageWidth / NavigatorWindowViewWidth > pagePreViewImageHeight / NavigatorWindowViewHeight ?
                pagePreViewImageWidth / NavigatorWindowViewWidth :
                pagePreViewImageHeight / NavigatorWindowViewHeight;
        }

        /// <summary>
        /// ナビゲータ画像倍率を取得する
        /// </summary>
        public double GetMagnigication()
        {
            // The ratio of preview width to navigator image width, e.g. 1200 / 200 = 6. Only
            // widths are used. A NavigatorImageWidth of 0 gives Infinity or NaN, not an exception.
            return PagePreViewImageViewWidth / NavigatorImageWidth;
        }

        /// <summary>
        /// 退色画像に対してのマウスポイント位置数値を取得
        /// </summary>
        public void SetImageDegradationData(Point mousePoint)
        {
            //退色画像位置取得と変換
            ActualPixel actualPixel = new ActualPixel();
            // GetActualPixel converts the mouse position on the view into image pixel coordinates.
            actualPixel = GetActualPixel(mousePoint.X, mousePoint.Y);

            XYZ_RIVMINIFINISHER_POSITION rivPoint = new XYZ_RIVMINIFINISHER_POSITION();
            // Convert.ToUInt32 rounds a fractional value to the nearest integer, with halves going
            // to the even one. It throws OverflowException for a coordinate that does not fit
            // UInt32, such as -5.
            rivPoint.x = System.Convert.ToUInt32(actualPixel.X);
            rivPoint.y = System.Convert.ToUInt32(actualPixel.Y);

            // ピクセルの情報を格納して返却
            string retDimen = string.Empty;

            //RIVがデバイスリンクプロファイル画面の場合
            if (OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
            {
                // The device link profile view reads three colour infos from the source image. The
                // other views below read two infos through GetPixelInfo.
                XYZ_RIVMINIFINISHER_COLORINFO pointC = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_COLORINFO pointM = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_COLORINFO pointY = new XYZ_RIVMINIFINISHER_COLORINFO();

                retDimen = Model.GetPixelInfoFromSource(rivPoint, ref pointC, ref pointM, ref pointY);
                // A null result means the read failed. _messageFlag keeps one error message
                // pending at a time. If the flag is already set, the else branch runs even when
                // the result is null.
                if (retDimen == null && !_messageFlag)
                {
                    _messageFlag = true;
                    // The flag is cleared only when the message callback finds factory.DialogView
                    // non-null. If it is null, the flag stays set and later failures show no
                    // message.
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        if (factory.DialogView != null)
                        {
                            factory.DialogView.Close();
                            _messageFlag = false;
                        }
                    }, "RasterImageViewer_ImageData_Error");
                }
                else
                {
                    SetCMYKConcentrationData(retDimen, pointC, pointM, pointY);
                }
            }
            else
            {
                XYZ_RIVMINIFINISHER_COLORINFO pointR = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_COLORINFO pointS = new XYZ_RIVMINIFINISHER_COLORINFO();

                // Pixel info is read only when ProgressStatus is above 15. At 15 or below, the
                // call does nothing and shows no message.
                if (Model.ProgressStatus > 15)
                {
                    retDimen = Model.GetPixelInfo(rivPoint, ref pointR, ref pointS);
                    // Same single-message handling as the device link branch, including the else
                    // branch running with a null result while a message is already pending.
                    if (retDimen == null && !_messageFlag)
                    {
                        _messageFlag = true;
                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            if (factory.DialogView != null)
                            {
                                factory.DialogView.Close();
                                _messageFlag = false;
                            }
                        }, "RasterImageViewer_ImageData_Error");
                    }
                    else
                    {
                        SetColorConcentrationData(retDimen, pointR, pointS);
                    }
                }
            }
        }

        /// <summary>
        /// ナビゲータ表示の拡張幅を取得する
        /// </summary>
        /// <param name="navigatorCanvasWidth">ナビゲータ表示キャンバス幅</param>
        /// <param name="navigatorCanvasHeight">ナビゲータ表示のキャンバス高さ</param>
        public void SetNavigatorCanvasSize(double navigatorCanvasWidth, double navigatorCanvasHeight)
        {
            // For 90 and 270 degrees the caller has already swapped the arguments, so these hold
            // the rotated extent rather than the navigator image's own size.
            NavigatorCanvasWidth = navigatorCanvasWidth;
            NavigatorCanvasHeight = navigatorCanvasHeight;
        }

        /// <summary>
        /// ナビゲータカーソル画像表示の設定をする
        /// </summary>
        /// <param name="navigatorCursorImageCanvasCursor">ナビゲーターのカーソル画像</param>
        /// <param name="navigatorCursorImageCanvasVisibility">ナビゲーターのイメージ表示状態</param>
        /// <param name="navigatorCursorUrl">ナビゲーターのカーソル画像URL(文字列型)</param>
        public void SetNavigatorCursorProperty(Cursor navigatorCursorImageCanvasCursor, Visibility navigatorCursorImageCanvasVisibility, string navigatorCursorUrl)
        {
            NavigatorCursorImageCanvasCursor = navigatorCursorImageCanvasCursor;
            NavigatorCursorImageCanvasVisibility = navigatorCursorImageCanvasVisibility;
            NavigatorCursorUrl = navigatorCursorUrl;
        }

        /// <summary>
        /// ナビゲータ画像表示のサイズを取得する
        /// </summary>
        /// <param name="pagePreViewImageWidth">Viewプロパティで使用するページプレビュー画像の幅(double型)</param>
        /// <param name="pagePreViewImageHeight">Viewプロパティで使用するページプレビュー画像の高さ(double型)</param>
        public void SetNavigatorImageSize(double pagePreViewImageWidth, double pagePreViewImageHeight)
        {
            //Viewモデルプロパティで更新するナビゲーター表示のサイズを計算する
            NavigatorImageWidth = pagePreViewImageWidth / NavigatorImageMagnification;
            // Divides by NavigatorImageMagnification, so SetNavigatorMagnification must run first
            // for the same image. Example: 2000 / 10 gives a width of 200.
            NavigatorImageHeight = pagePreViewImageHeight / NavigatorImageMagnification;
        }

        /// <summary>
        /// ボタンのコマンドを初期化する。
        /// </summary>
        private void InitButtonCommand()
        {
            //ポインターのコマンド
            _pointerCmd = new PointerCommand(true);

            //パームのコマンド
            _palmCmd = new PalmCommand(true);

            //拡大のコマンド
            _magnifyCmd = new MagnifyCommand(true);

            //縮小のコマンド
            _reductionCmd = new ReductionCommand(true);

            //実寸のコマンド
            _actualPixelSizeCmd = new ActualPixelSizeCommand(true);

            //全体表示のコマンド
            _entireDisplayCmd = new EntireDisplayCommand(true);

            //拡張のコマンド
            _expansionCmd = new ExpansionCommand(true);

            //最初のページのコマンド
            _firstPageCmd = new FirstPageCommand(true);

            //前のページのコマンド
            _previousPageCmd = new PreviousPageCommand(true);

            //次のページのコマンド
            _followingPageCmd = new FollowingPageCommand(true);

            //最後のページのコマンド
            _lastPageCmd = new LastPageCommand(true);

            //写真被写体認識オン／オフのコマンド
            _photoSelectCmd = new PhotoSelectCommand(true);

            //写真被写体編集オン／オフのコマンド
            _photoEditCmd = new PhotoEditCommand(true);

            //オブジェクト認識オン／オフのコマンド
            _textSelectCmd = new TextSelectCommand(true);

            //文字列編集オン／オフのコマンド
            _textEditCmd = new TextEditCommand(true);

            //入替のコマンド
            _switchCmd = new SwitchCommand(true, this);

            //環境設定のコマンド
            _environmentSettingCmd = new EnvironmentSettingCommand(true);

            //位置登録のコマンド
            _registerCmd = new RegisterCommand(true);

            //ポイント削除のコマンド
            _deletePointCmd = new DeletePointCommand(true);

            //ポイント登録のコマンド
            _registPointCmd = new RegistPointCommand(true);

            //写真被写体認識のコマンド
            _photoSelectCmd = new PhotoSelectCommand(true);

            //写真被写体編集のコマンド
            _photoEditCmd = new PhotoEditCommand(true);

            //オブジェクト識別のコマンド
            _textSelectCmd = new TextSelectCommand(true);

            //文字列編集のコマンド
            _textEditCmd = new TextEditCommand(true);
        }

        /// <summary>
        /// RIV倍率詳細データを初期化する。
        /// </summary>
        private void InitMagnificationDict()
        {

            //倍率詳細データのディクショナリを初期化する。
            _magnificationDict = new Dictionary<MagnificationEnum, double>();
            //1%
            _magnificationDict.Add(MagnificationEnum.PERCENT_1, MAGNIFICATION_PERCENT_1);
            //2%
            _magnificationDict.Add(MagnificationEnum.PERCENT_2, MAGNIFICATION_PERCENT_2);
            //3%
            _magnificationDict.Add(MagnificationEnum.PERCENT_3, MAGNIFICATION_PERCENT_3);
            //4%
            _magnificationDict.Add(MagnificationEnum.PERCENT_4, MAGNIFICATION_PERCENT_4);
            //5%
            _magnificationDict.Add(MagnificationEnum.PERCENT_5, MAGNIFICATION_PERCENT_5);
            //6.25%
            _magnificationDict.Add(MagnificationEnum.PERCENT_6_25, MAGNIFICATION_PERCENT_6_25);
            //12.5%
            _magnificationDict.Add(MagnificationEnum.PERCENT_12_5, MAGNIFICATION_PERCENT_12_5);
            //25%
            _magnificationDict.Add(MagnificationEnum.PERCENT_25, MAGNIFICATION_PERCENT_25);
            //50%
            _magnificationDict.Add(MagnificationEnum.PERCENT_50, 0.5);
            //75%
            _magnificationDict.Add(MagnificationEnum.PERCENT_75, MAGNIFICATION_PERCENT_75);
            //100%
            _magnificationDict.Add(MagnificationEnum.PERCENT_100, 1d);
            //150%
            _magnificationDict.Add(MagnificationEnum.PERCENT_150, MAGNIFICATION_PERCENT_150);
            //200%
            _magnificationDict.Add(MagnificationEnum.PERCENT_200, 2d);
            //400%
            _magnificationDict.Add(MagnificationEnum.PERCENT_400, 4d);
            //800%
            _magnificationDict.Add(MagnificationEnum.PERCENT_800, 8d);
            //1600%
            _magnificationDict.Add(MagnificationEnum.PERCENT_1600, MAGNIFICATION_PERCENT_1600);
            //実際倍率
            _magnificationDict.Add(MagnificationEnum.ACTUAL_PIXEL, 1d);
            //ウィンドウに合わせて表示
            _magnificationDict.Add(MagnificationEnum.FIT_TO_WINDOW, 0d);
        }

        /// <summary>
        /// RIV倍率を駆動する。
        /// </summary>
        private void InitMagnificationSelectionDict()
        {

            //倍率データのディクショナリを初期化する。
            _magnificationSelectionDict = new Dictionary<MagnificationEnum, string>();


            //1%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_1, ComboStrings.RasterImageViewerMagnification_1);
            //2%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_2, ComboStrings.RasterImageViewerMagnification_2);
            //3%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_3, ComboStrings.RasterImageViewerMagnification_3);
            //4%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_4, ComboStrings.RasterImageViewerMagnification_4);
            //5%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_5, ComboStrings.RasterImageViewerMagnification_5);
            //6.25%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_6_25, ComboStrings.RasterImageViewerMagnification_6_25);
            //12.5%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_12_5, ComboStrings.RasterImageViewerMagnification_12_5);
            //25%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_25, ComboStrings.RasterImageViewerMagnification_25);
            //50%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_50, ComboStrings.RasterImageViewerMagnification_50);
            //75%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_75, ComboStrings.RasterImageViewerMagnification_75);
            //100%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_100, ComboStrings.RasterImageViewerMagnification_100);
            //150%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_150, ComboStrings.RasterImageViewerMagnification_150);
            //200%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_200, ComboStrings.RasterImageViewerMagnification_200);
            //400%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_400, ComboStrings.RasterImageViewerMagnification_400);
            //800%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_800, ComboStrings.RasterImageViewerMagnification_800);
            //1600%
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_1600, ComboStrings.RasterImageViewerMagnification_1600);
            //ウィンドウに合わせて表示
            _magnificationSelectionDict.Add(MagnificationEnum.FIT_TO_WINDOW, ComboStrings.RasterImageViewerMagnification_Fit_To_Window);
        }

        /// <summary>
        /// RIV回転角度詳細データを初期化する。
        /// </summary>
        private void InitPreViewImageRotationAngleDict()
        {
            //回転角度詳細データのディクショナリを初期化する。
            _rotationAngleDict = new Dictionary<RotationAngleEnum, int>();
            //一回転時0度
            _rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG0, 0);
            //一回転時90度
            _rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG90, 90);
            //一回転時180度
            _rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG180, 180);
            //一回転時270度
            _rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG270, 270);
        }

        /// <summary>
        /// 画像表示キャンバスサイズをセットします。
        /// </summary>
        /// <param name="imageViewWidth">画像表示キャンバス幅</param>
        /// <param name="imageViewHeight">画像表示キャンバス高さ</param>
        private void SetImageCanvasSize(double imageViewWidth, double imageViewHeight)
        {
            // Math.Round with no mode rounds halves to even, so 800.5 becomes 800 and 801.5
            // becomes 802. These values are divisors in SetNavigatorRectangleSize. A size below
            // 0.5 rounds to 0 and makes that method return early.
            ImageCanvasWidth = Math.Round(imageViewWidth, 0);
            ImageCanvasHeight = Math.Round(imageViewHeight, 0);
        }

        /// <summary>
        /// ラスターイメージを保存する
        /// </summary>
        /// <param name="completed">保存完了のコールバック</param>
        private void SaveRasterImage(System.Action<RIV_STATUS> completed)
        {
            // The wait cursor stays on across the whole callback chain. Every path sets it back to
            // Arrow somewhere. On the per-page path that happens inside SaveJobProps, before
            // SavePageTRCInfo runs.
            RIVPageCursor = Cursors.Wait;
            //属性値の保存を呼び出す
            _model.SaveTrcInfoWithMinifinisher(PageNo, (ret) =>
            {
                // A failed TRC info save ends the chain here, so adjustment and option saving are
                // never attempted.
                if (!ret)
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, PageNo);
                    completed(RIV_STATUS.RIV_END_ERROR);
                    return;
                }
                // Per-page adjustment data is fetched before any option is saved. The branches
                // below read it through IsAdjustPerPageCheck and IsPerPageChanged.
                _model.GetAdjustPerPage((complete) =>
                {
                    // If GetAdjustPerPage reports false, the wait cursor is reset and the caller
                    // gets an error result from this save.
                    if (complete)
                    {
                        // Three cases. No adjustment check runs SaveJob alone. A check with
                        // per-page change runs SaveJob and then, if options changed,
                        // SavePageTRCInfo. A check without per-page change runs SaveJob alone.
                        // SaveJob results map as OPTION_CHANGED to RIV_END_CHANGE,
                        // OPTION_UNCHANGED to RIV_END_UNCHANGE, and SERVICE_ERRO or
                        // MINIFINISHERERROR to RIV_END_ERROR.
                        if (_model.IsAdjustPerPageCheck())
                        {
                            //IsPerPageChanged   true:ページ単位で設定を適用する  false:ジョブ単位で設定を適用する
                            if (_model.IsPerPageChanged())
                            {
                                //「その他」の保存イベントを呼び出す
                                this.SaveJob((result) =>
                                {
                                    // Page TRC info is saved only after options actually changed
                                    // and job properties were saved. An unchanged result ends
                                    // without touching it.
                                    if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                                    {
                                        //ページID属性値の保存イベントを呼び出す
                                        this.SavePageTRCInfo((saveComplete) =>
                                        {
                                            // A failed page TRC save turns the whole save into
                                            // RIV_END_ERROR, even though the job properties were
                                            // already written by SaveJob.
                                            if (saveComplete)
                                            {
                                                completed(RIV_STATUS.RIV_END_CHANGE);
                                            }
                                            else
                                            {
                                                completed(RIV_STATUS.RIV_END_ERROR);
                                            }
                                        });
                                    }
                                    else if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                                    {
                                        completed(RIV_STATUS.RIV_END_UNCHANGE);
                                    }
                                    else
                                    {
                                        completed(RIV_STATUS.RIV_END_ERROR);
                                    }
                                });
                            }
                            else
                            {
                                //「その他」の保存イベントを呼び出す
                                this.SaveJob((result) =>
                                {
                                    if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                                    {
                                        completed(RIV_STATUS.RIV_END_CHANGE);
                                    }
                                    else if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                                    {
                                        completed(RIV_STATUS.RIV_END_UNCHANGE);
                                    }
                                    else
                                    {
                                        completed(RIV_STATUS.RIV_END_ERROR);
                                    }
                                });
                            }
                        }
                        else
                        {
                            // Without the per-page adjustment check, only job-level options are
                            // saved, using the same result mapping as the job-level branch above.
                            this.SaveJob((result) =>
                            {
                                if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                                {
                                    completed(RIV_STATUS.RIV_END_CHANGE);
                                }
                                else if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                                {
                                    completed(RIV_STATUS.RIV_END_UNCHANGE);
                                }
                                else
                                {
                                    completed(RIV_STATUS.RIV_END_ERROR);
                                }
                            });
                        }
                    }
                    else
                    {
                        RIVPageCursor = Cursors.Arrow;
                        Logger.Error("Get Adjust Per Page Is Failed: JobId={0}, PageNo={1}.", JobId, PageNo);
                        completed(RIV_STATUS.RIV_END_ERROR);
                    }
                });
            });
        }

        /// <summary>
        /// 「その他」の保存イベントを呼び出す
        /// </summary>
        /// <param name="completed">コールバック</param>
        private void SaveJob(System.Action<RasterImageViewerModel.ChangeOptionResult> completed)
        {
            //「その他」オプションの変更を呼び出す
            Model.AdjustChangeOption((changedResult) =>
            {
                // Job properties are written only for OPTION_CHANGED. SERVICE_ERRO logs, reports
                // and shows a message. MINIFINISHERERROR logs and reports with no message. Any
                // other value is reported as OPTION_UNCHANGED.
                if (changedResult == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                {
                    //ジョブプロパティ保存イベントを呼び出す
                    this.SaveJobProps((complete) =>
                    {
                        // A failed property save is reported as an error. The error message and
                        // logging for that case happen in SaveJobProps.
                        if (complete)
                        {
                            completed(RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED);
                        }
                        else
                        {
                            // A failed property save becomes SERVICE_ERRO, which SaveRasterImage
                            // maps to RIV_END_ERROR.
                            completed(RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO);
                        }
                    });
                }
                else if (changedResult == RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO)
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Get ChangeOption Is Failed.");
                    completed(changedResult);
                    // The callback runs before the message is shown, so the caller carries on
                    // without waiting for the user to close it.
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                }
                else if (changedResult == RasterImageViewerModel.ChangeOptionResult.MINIFINISHERERROR)
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Minifinisher error.");
                    completed(changedResult);
                }
                else
                {
                    // Every result not matched above, including OPTION_UNCHANGED itself, reaches
                    // the caller as OPTION_UNCHANGED.
                    RIVPageCursor = Cursors.Arrow;
                    completed(RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED);
                }
            });
        }

        /// <summary>
        /// 属性値保存イベントを呼び出す
        /// </summary>
        private void SavePageTRCInfo(System.Action<bool> completed)
        {
            //プロジェクトの各画像属性値の保存を呼び出す
            Model.SaveTrcInfo((saveTrcInfoResult, FullName) =>
            {
                // Success returns true without touching the cursor. The other results return
                // false, and which message appears depends on the result. The two file errors pass
                // FullName as a message argument.
                if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_SUCCESS)
                {
                    completed(true);
                }
                else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_UACCESSEXCEPTION)
                {
                    // As in the branches below, the cursor reset and callback come before the
                    // message, so the caller does not wait for it.
                    RIVPageCursor = Cursors.Arrow;
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", FullName);
                }
                else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_EXCEPTION)
                {
                    RIVPageCursor = Cursors.Arrow;
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "common_file_generalException", FullName);
                }
                else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_ERRO)
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job TRC Info Is Failed.");
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                }
                else
                {
                    // Any result not listed above is logged and reported as false with no message.
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job TRC Info Is Failed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// ジョブプロパティ保存イベントを呼び出す
        /// </summary>
        /// <param name="completed">コールバック</param>
        private void SaveJobProps(System.Action<bool> completed)
        {
            //ジョブプロパティ保存を呼び出す
            Model.SaveJobProps((setJobPropsResult) =>
            {
                // JOBERROR is logged in every case. On the engine type checked below it is
                // reported as success. On any other engine it is recorded in
                // SaveRasterDeleteResult and reported as failure, with no message. The check reads
                // only the first DeviceInfo entry, so that list must not be empty.
                if (setJobPropsResult == JobPropServiceResult.JOBERROR)
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job Property Is Failed.");

                    //Colorimetry（ES5 専用）時
                    if (Framework.Printer.DeviceInfo.Items[0].EngineType == VELDEVAN.Services.UPRTStructuresEnum.UPD_ENGINE.XIL_TOP_ESCHER_ENGINE)
                    {
                        completed(true);
                    }
                    else
                    {
                        // The value is written only here. The OK and other branches do not reset
                        // it, so a JOBERROR from an earlier save remains.
                        RasterImageViewerModel.SaveRasterDeleteResult = JobPropServiceResult.JOBERROR;
                        completed(false);
                    }
                }
                else if (setJobPropsResult == JobPropServiceResult.OK)
                {
                    RIVPageCursor = Cursors.Arrow;
                    completed(true);
                }
                else
                {

                    // Any result other than JOBERROR or OK is logged, reported as failure and
                    // shown as a save-failure message after the callback returns.
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job Property Is Failed.");
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                }
            });
        }
    }
}
