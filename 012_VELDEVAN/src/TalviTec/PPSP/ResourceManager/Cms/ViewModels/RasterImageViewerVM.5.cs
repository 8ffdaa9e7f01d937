namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;
    using TalviTec.PPSP.Foundation.Interfaces;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.Views;
    using TalviTec.PPSP.Services;
    
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// 写真(色調調整：写真)チェック状態
        /// </summary>
        public bool IsUserAdjustmentPhotoChecked
        {
            // Both tone-curve checkboxes use the same flow: show the page progress indicator,
            // store the flag, refresh the photo select/edit commands, then reload the point data.
            // A checked box with a curve name first asks the resource service whether that curve
            // still exists. An unchecked box, or one with no curve name, goes straight to the
            // asynchronous point refresh.
            get
            {
                return _model.IsUserAdjustmentPhotoChecked;
            }

            set
            {
                // The progress indicator is shown before any work starts. Every later branch is
                // asynchronous, and the progress is cancelled from inside the callbacks (for
                // example when the curve is not found), so this call must stay first.
                this.Model.ShowRIVProgressFactory(RasterImageViewerModel.PROGRESS_KIND.PAGE, false);

                _model.IsUserAdjustmentPhotoChecked = value;

                // The command state is refreshed after the flag is stored because CanExecute reads
                // the new check state. Raising it before the assignment would leave the buttons
                // showing the old state.
                this.PhotoSelectCmd.RaiseCanExecuteChanged();
                this.PhotoEditCmd.RaiseCanExecuteChanged();

                // Only a checked box with a curve name needs the existence check. With an empty
                // name there is no profile to ask about, so the points are refreshed directly.
                if (_model.IsUserAdjustmentPhotoChecked &&
                    (!string.IsNullOrEmpty(this.UserAdjustmentPhotoCurveName)))
                {
                    this.PhotoCheckGetProfilePath();
                }
                else
                {
                    this.UpdatePointInfoForPhotoCheckedAsync();
                }
            }
        }

        /// <summary>
        /// 文字(色調調整：文字)チェック状態
        /// </summary>
        public bool IsUserAdjustmentTextChecked
        {
            get
            {
                return _model.IsUserAdjustmentTextChecked;
            }

            set
            {
                // This is the text counterpart of the photo setter. It uses the text curve name
                // and the text select/edit commands, in the same order and for the same reasons.
                _model.ShowRIVProgressFactory(RasterImageViewerModel.PROGRESS_KIND.PAGE, false);

                _model.IsUserAdjustmentTextChecked = value;

                this._textSelectCmd.RaiseCanExecuteChanged();
                this._textEditCmd.RaiseCanExecuteChanged();

                // A curve name is required before the existence check, because the service lookup
                // is keyed by that name.
                if (_model.IsUserAdjustmentTextChecked &&
                    (!string.IsNullOrEmpty(this.UserAdjustmentTextCurveName)))
                {
                    this.TextCheckGetProfilePath();
                }
                else
                {
                    this.UpdatePointInfoForTextCheckedAsync();
                }
            }
        }

        /// <summary>
        /// 色合わせ調整リスト
        /// </summary>
        public ObservableCollection<ColorAdjustmentItemModel> AllColorAdjustmentData
        {
            get
            {
                return this.Model.AllColorAdjustmentData;
            }

            set
            {
                this.Model.AllColorAdjustmentData = value;
            }
        }

        /// <summary>
        /// 画像回転角度
        /// </summary>
        public int ImageRotationAngle
        {
            get
            {
                return _imageRotationAngle;
            }

            set
            {
                // The angle is read by GetRegisterPointMargin, which only places points for 0, 90,
                // 180 and 270. Any other value leaves the marker margin at zero.
                _imageRotationAngle = value;
                this.OnPropertyChanged("ImageRotationAngle");
            }
        }

        /// <summary>
        /// 画像表示領域の幅
        /// </summary>
        public double PagePreViewImageViewWidth
        {
            get
            {
                return _pagePreViewImageViewWidth;
            }

            set
            {
                _pagePreViewImageViewWidth = value;
                this.OnPropertyChanged("PagePreViewImageViewWidth");
            }
        }

        /// <summary>
        /// 画像表示領域の高さ
        /// </summary>
        public double PagePreViewImageViewHeight
        {
            get
            {
                return _pagePreViewImageViewHeight;
            }

            set
            {
                _pagePreViewImageViewHeight = value;
                this.OnPropertyChanged("PagePreViewImageViewHeight");
            }
        }

        /// <summary>
        /// 表示拡大率
        /// </summary>
        public string Magnification
        {
            get
            {
                return _viewMagnification;
            }

            set
            {
                _viewMagnification = value;
                this.OnPropertyChanged("Magnification");
            }
        }

        /// <summary>
        /// 表示対象の色合わせ調整リスト
        /// </summary>
        public ObservableCollection<ColorAdjustmentItemModel> ColorAdjustmentData
        {
            get
            {
                return this.Model.ColorAdjustmentData;
            }

            set
            {
                this.Model.ColorAdjustmentData = value;
            }
        }

        /// <summary>
        /// カラー設定済みチェック状態
        /// </summary>
        public bool IsColorSettingChecked
        {
            get
            {
                return _model.IsColorSettingChecked;
            }

            set
            {
                // The model flag is stored before the switch command and the preview layout are
                // refreshed, because both read the new setting.
                _model.IsColorSettingChecked = value;
                _switchCmd.RaiseCanExecuteChanged();

                // プレビューのリサイズ
                this.SetPreViewShowKind();
            }
        }

        /// <summary>
        /// 選択されたカラー設定値
        /// </summary>
        public string SelectedColorSettingValue
        {
            get
            {
                return this.Model.SelectedColorSettingValue;
            }

            set
            {
                // The previous value is captured before the model is overwritten. GetLackImage
                // decides whether to fetch image data from the value being left, not the new one.
                string beforeSelectedColorSettingValue = this.Model.SelectedColorSettingValue;
                this.Model.SelectedColorSettingValue = value;

                this.OnPropertyChanged("SelectedColorSettingValue");
                // The switch command and the preview layout are refreshed only in the completion
                // callback. When an image fetch is needed they wait until the data has arrived.
                GetLackImage(
                    (result)=>
                    {
                        _switchCmd.RaiseCanExecuteChanged();
                        this.SetPreViewShowKind();
                        // The progress is cancelled only when GetLackImage actually started a
                        // fetch, since only that path showed a progress indicator. A false result
                        // means no progress was shown.
                        if (result)
                        {
                            _model.CancelRIVProgressFactory();
                        }
                    }, 
                    beforeSelectedColorSettingValue);
            }
        }

        /// <summary>
        /// プレビュー領域の行の長さ
        /// </summary>
        public int PreViewRowSpan
        {
            get
            {
                return _preViewRowSpan;
            }

            set
            {
                _preViewRowSpan = value;
                this.OnPropertyChanged("PreViewRowSpan");
            }
        }

        /// <summary>
        /// プレビュー領域の列の長さ
        /// </summary>
        public int PreViewColumnSpan
        {
            get
            {
                return _preViewColumnSpan;
            }

            set
            {
                _preViewColumnSpan = value;
                this.OnPropertyChanged("PreViewColumnSpan");
            }
        }

        /// <summary>
        /// プレビュー領域の表示状態
        /// </summary>
        public Visibility PreViewShow
        {
            get
            {
                return _preViewShow;
            }

            set
            {
                _preViewShow = value;
                this.OnPropertyChanged("PreViewShow");
            }
        }

        /// <summary>
        /// プレビュー群の表示状態
        /// </summary>
        public Visibility PreviewsShow
        {
            get
            {
                return _previewsShow;
            }

            set
            {
                _previewsShow = value;
                this.OnPropertyChanged("PreviewsShow");
            }
        }

        /// <summary>
        /// スプリッタの行位置
        /// </summary>
        public int SplitterRow
        {
            get
            {
                return _splitterRow;
            }

            set
            {
                _splitterRow = value;
                this.OnPropertyChanged("SplitterRow");
            }
        }

        /// <summary>
        /// スプリッタの列位置
        /// </summary>
        public int SplitterColumn
        {
            get
            {
                return _splitterColumn;
            }

            set
            {
                _splitterColumn = value;
                this.OnPropertyChanged("SplitterColumn");
            }
        }

        /// <summary>
        /// スプリッタの幅
        /// </summary>
        public double SplitterWidth
        {
            get
            {
                return _splitterWidth;
            }

            set
            {
                _splitterWidth = value;
                this.OnPropertyChanged("SplitterWidth");
            }
        }

        /// <summary>
        /// スプリッタの高さ
        /// </summary>
        public double SplitterHeight
        {
            get
            {
                return _splitterHeight;
            }

            set
            {
                _splitterHeight = value;
                this.OnPropertyChanged("SplitterHeight");
            }
        }

        /// <summary>
        /// 画像キャンバスの高さ
        /// </summary>
        public double ImageCanvasHeight
        {
            get
            {
                return _imageCanvasHeight;
            }

            set
            {
                _imageCanvasHeight = value;
                // The scrolling canvas height is derived from this value, so it is notified
                // together with it.
                this.OnPropertyChanged("ImageCanvasHeight");
                this.OnPropertyChanged("ScrollImageCanvasHeight");
            }
        }

        /// <summary>
        /// プレビュー画像のスプリッターサイズ行位置
        /// </summary>
        public int PreViewOriginalRow
        {
            get
            {
                return _preViewOriginalRow;
            }

            set
            {
                _preViewOriginalRow = value;
                this.OnPropertyChanged("PreViewOriginalRow");
            }
        }

        /// <summary>
        /// プレビュー画像のスプリッターサイズ列位置
        /// </summary>
        public int PreViewOriginalColumn
        {
            get
            {
                return _preViewOriginalColumn;
            }

            set
            {
                _preViewOriginalColumn = value;
                this.OnPropertyChanged("PreViewOriginalColumn");
            }
        }

        /// <summary>
        /// プレビュー切替表示
        /// </summary>
        public string CurrentPreView
        {
            get
            {
                return this.Model.CurrentPreView;
            }

            set
            {
                this.Model.CurrentPreView = value;
                this.OnPropertyChanged("CurrentPreView");
            }
        }

        /// <summary>
        /// 画像キャンバスの横位置
        /// </summary>
        public double ImageCanvasWidth
        {
            get
            {
                return _imageCanvasWidth;
            }

            set
            {
                _imageCanvasWidth = value;
                this.OnPropertyChanged("ImageCanvasWidth");
            }
        }

        public Visibility RedPointNum1Visibility
        {
            get
            {
                return _redPointNum1Visibility;
            }

            set
            {
                _redPointNum1Visibility = value;
                this.OnPropertyChanged("RedPointNum1Visibility");
            }
        }

        public Visibility RedPointNum2Visibility
        {
            get
            {
                return _redPointNum2Visibility;
            }

            set
            {
                _redPointNum2Visibility = value;
                this.OnPropertyChanged("RedPointNum2Visibility");
            }
        }

        public Visibility RedPointNum3Visibility
        {
            get
            {
                return _redPointNum3Visibility;
            }

            set
            {
                _redPointNum3Visibility = value;
                this.OnPropertyChanged("RedPointNum3Visibility");
            }
        }

        public Visibility RedPointNum4Visibility
        {
            get
            {
                return _redPointNum4Visibility;
            }

            set
            {
                _redPointNum4Visibility = value;
                this.OnPropertyChanged("RedPointNum4Visibility");
            }
        }

        public Visibility RedPointVisibility
        {
            get
            {
                return _redPointVisibility;
            }

            set
            {
                _redPointVisibility = value;
                this.OnPropertyChanged("RedPointVisibility");
            }
        }

        public Thickness RedPointMargin
        {
            get
            {
                return _redPointMargin;
            }

            set
            {
                _redPointMargin = value;
                this.OnPropertyChanged("RedPointMargin");
            }
        }

        public Thickness RedNavigatorPointMargin
        {
            get
            {
                return _redNavigatorPointMargin;
            }

            set
            {
                _redNavigatorPointMargin = value;
                this.OnPropertyChanged("RedNavigatorPointMargin");
            }
        }

        /// <summary>
        /// 色合わせ調整リスト設定
        /// </summary>
        /// <param name="registerPointDict">レジスタポイントディクショナリ</param>
        public void SetColorAdjustmentData(Dictionary<int, Point> registerPointDict)
        {
            // Each register point produces one header row followed by its colour rows. On the long
            // engine type that is a K row only; otherwise it is C, M, Y and K in that order. Point
            // numbers must be keys of _pointNumColorDict, so only 1 to 10 are valid, and any other
            // number throws KeyNotFoundException.
            foreach (int pointNum in registerPointDict.Keys)
            {
                ColorAdjustmentItemModel colorAdjustmentData =
                    new ColorAdjustmentItemModel(new PropDict());
                colorAdjustmentData.PointNumTreeUrl = DOWN_ARROW;
                colorAdjustmentData.PointNumTreeVisibility = Visibility.Visible;
                colorAdjustmentData.PointNumVisibility = Visibility.Visible;
                colorAdjustmentData.PointNumImgVisibility = Visibility.Visible;
                colorAdjustmentData.PointNumColor = this.Model._pointNumColorDict[pointNum];
                colorAdjustmentData.PointNum = pointNum;
                colorAdjustmentData.PointColorVisibility = Visibility.Collapsed;
                // The header row has no ink of its own, so its colour is fully transparent black
                // and its value fields are empty or zero. The ink rows added below carry the
                // densities.
                colorAdjustmentData.PointColorKind =
                    System.Windows.Media.Color.FromArgb(0, 0, 0, 0).ToString();
                colorAdjustmentData.PointColorKindName = string.Empty;
                colorAdjustmentData.Unapplied = string.Empty;
                colorAdjustmentData.UnappliedValue = 0;
                colorAdjustmentData.Applied = string.Empty;
                colorAdjustmentData.AppliedValue = 0;

                XYZ_RIVMINIFINISHER_COLORINFO orgInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_COLORINFO pageInfo = new XYZ_RIVMINIFINISHER_COLORINFO();

                XYZ_RIVMINIFINISHER_POSITION position = new XYZ_RIVMINIFINISHER_POSITION();
                // Convert.ToUInt32 rounds to the nearest integer and throws OverflowException for
                // negative coordinates. Points must therefore lie at or to the right of and below
                // the image origin. For example, an X of 12.5 becomes 12 and an X of 13.5 becomes
                // 14 (banker's rounding).
                position.x = Convert.ToUInt32(registerPointDict[pointNum].X);
                position.y = Convert.ToUInt32(registerPointDict[pointNum].Y);

                // GetPixelInfo fills orgInfo (before adjustment) and pageInfo (after adjustment)
                // through ref, and returns the pixel attribute. A null result means the image data
                // could not be read.
                string pixelInfo = this.Model.GetPixelInfo(position, ref orgInfo, ref pageInfo);
                if (null != pixelInfo)
                {
                    colorAdjustmentData.Attribute = pixelInfo;
                }
                else
                {
                    // On a read failure the whole method returns straight away. Rows already added
                    // for earlier points stay in ColorAdjustmentData, and AllColorAdjustmentData
                    // is not refreshed. The dialog is closed after the error message is
                    // acknowledged.
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) =>
                        {
                            if (null != this.factory.DialogView)
                            {
                                ((Window)this.factory.DialogView).Close();
                            }
                        },
                        "RasterImageViewer_ImageData_Error");

                    return;
                }

                colorAdjustmentData.Page = PageNo.ToString();
                colorAdjustmentData.OrgInfo = orgInfo;
                colorAdjustmentData.BuildMemberId = _model.BuildMemberId;
                colorAdjustmentData.BrightnessAdjustment = _model.BrightnessAdjustment;
                // A point uses the photo curve and profile when photo and text are adjusted
                // together, or when its attribute is photo. All other attributes use the text
                // curve and profile.
                if (IsUserAdjustmentPhotoAndTextChecked
                    || colorAdjustmentData.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                {
                    colorAdjustmentData.UserTrcName = this.UserAdjustmentPhotoCurveName;
                    colorAdjustmentData.ProfileName = _model.GetProfileName(
                        ((int)RasterImageViewerModel.CheckType.CHECK_TYPE_PHOTO));
                }
                else
                {
                    colorAdjustmentData.UserTrcName = this.UserAdjustmentTextCurveName;
                    colorAdjustmentData.ProfileName = _model.GetProfileName(
                        ((int)RasterImageViewerModel.CheckType.CHECK_TYPE_TEXT));
                }

                colorAdjustmentData.IsPageAdjustmentChecked = this.IsPageAdjustmentChecked;
                this.ColorAdjustmentData.Add(colorAdjustmentData);

                // The row layout depends on the engine type of the first device only. The long
                // engine type lists K alone, and other engines list all four inks.
                if (DeviceInfo.Items[0].EngineType.Equals(UPRTStructuresEnum.UPD_ENGINE.Long))
                {
                    this.ColorAdjustmentData.Add(
                        this.Model.SetPointColorKind(
                            pointNum,
                            colorAdjustmentData.Page,
                            colorAdjustmentData.UserTrcName,
                            colorAdjustmentData.IsPageAdjustmentChecked,
                            this.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.K],
                            this.Model._pointColorKind[RasterImageViewerModel.ColorKind.K],
                            pageInfo.densityK,
                            orgInfo.densityK,
                            colorAdjustmentData.Attribute));
                }
                else
                {
                    // Each ink row passes the after-adjustment density (pageInfo) before the
                    // before-adjustment density (orgInfo). These become the row's applied and
                    // unapplied values, so the argument order must be kept.
                    this.ColorAdjustmentData.Add(
                        this.Model.SetPointColorKind(
                            pointNum,
                            colorAdjustmentData.Page,
                            colorAdjustmentData.UserTrcName,
                            colorAdjustmentData.IsPageAdjustmentChecked,
                            this.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.C],
                            this.Model._pointColorKind[RasterImageViewerModel.ColorKind.C],
                            pageInfo.densityC,
                            orgInfo.densityC,
                            colorAdjustmentData.Attribute));
                    this.ColorAdjustmentData.Add(
                        this.Model.SetPointColorKind(
                            pointNum,
                            colorAdjustmentData.Page,
                            colorAdjustmentData.UserTrcName,
                            colorAdjustmentData.IsPageAdjustmentChecked,
                            this.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.M],
                            this.Model._pointColorKind[RasterImageViewerModel.ColorKind.M],
                            pageInfo.densityM,
                            orgInfo.densityM,
                            colorAdjustmentData.Attribute));
                    this.ColorAdjustmentData.Add(
                        this.Model.SetPointColorKind(
                            pointNum,
                            colorAdjustmentData.Page,
                            colorAdjustmentData.UserTrcName,
                            colorAdjustmentData.IsPageAdjustmentChecked,
                            this.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.Y],
                            this.Model._pointColorKind[RasterImageViewerModel.ColorKind.Y],
                            pageInfo.densityY,
                            orgInfo.densityY,
                            colorAdjustmentData.Attribute));
                    this.ColorAdjustmentData.Add(
                        this.Model.SetPointColorKind(
                            pointNum,
                            colorAdjustmentData.Page,
                            colorAdjustmentData.UserTrcName,
                            colorAdjustmentData.IsPageAdjustmentChecked,
                            this.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.K],
                            this.Model._pointColorKind[RasterImageViewerModel.ColorKind.K],
                            pageInfo.densityK,
                            orgInfo.densityK,
                            colorAdjustmentData.Attribute));
                }
            }

            // AllColorAdjustmentData is rebuilt as a full copy of the displayed list. It runs
            // after the loop so that it reflects every point added above. The same item objects
            // are shared, so an edit to a row in one list is seen in the other.
            this.AllColorAdjustmentData.Clear();
            this.ColorAdjustmentData.ToList().ForEach((cad) =>
                {
                    ColorAdjustmentItemModel item = cad;
                    this.AllColorAdjustmentData.Add(item);
                });
        }

        /// <summary>
        /// モードレスの入力制御
        /// </summary>
        /// <param name="isEnabled">true:可, false:不可</param>
        public void SetModelessEnabled(bool isEnabled)
        {
            // The modeless flags are the inverse of isEnabled, while page area and CMYK input
            // follow isEnabled directly. For example, isEnabled = false sets IsModeless to true
            // and disables page and CMYK input.
            this.IsFromlUserTrcProp = !isEnabled;
            this.IsModeless = !isEnabled;
            this.IsPageAreaEnabled = isEnabled;
            this.IsCMYKEnabled = isEnabled;
            //レジスタポイント設定可否
            this.SetColorAdjustCommandsSelectable();
        }

        /// <summary>
        /// EditKind更新処理
        /// </summary>
        /// <param name="type">編集対象指定</param>
        public void SetEditKind(CheckType type)
        {
            //編集対象名の更新
            List<string> _editKindName = new List<string>();
            // Photo editing covers text as well when photo and text are adjusted together. Text
            // editing always lists only text.
            if (CheckType.PHOTO == type)
            {
                if (!this.IsUserAdjustmentPhotoAndTextChecked)
                {
                    _editKindName.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo);
                }
                else
                {
                    _editKindName.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo);
                    _editKindName.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text);
                }
            }
            else
            {
                _editKindName.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text);
            }
            // The old list is cleared before it is replaced. Anything still holding the previous
            // list object sees it emptied rather than stale.
            EditKind.Clear();
            EditKind = _editKindName;
        }


        /// <summary>
        /// レジスタポイントのマージンの取得
        /// </summary>
        /// <param name="pointWidth">ポイントの幅</param>
        /// <param name="pointHeight">ポイントの高さ</param>
        /// <param name="registerPoint">レジスタポイント座標</param>
        /// <returns>レジスタポイントのマージン</returns>
        private Thickness GetRegisterPointMargin(double pointWidth, double pointHeight, Point registerPoint)
        {
            Thickness margin = new Thickness();

            // Image coordinates are scaled by the magnification, and the result is offset by half
            // the marker size so the marker is centred on the point. At 90 and 270 degrees the
            // axes swap. At 90, 180 and 270 the flipped axis is measured from the far edge of the
            // view. For example, at 0 degrees, with X = 100, a magnification of 0.5 and a width of
            // 10, Left = 50 - 5 = 45.
            switch (ImageRotationAngle)
            {
                case 0:
                    {
                        margin.Left = (registerPoint.X * _viewMagnificationValue) - (pointWidth / 2);
                        margin.Top = (registerPoint.Y * _viewMagnificationValue) - (pointHeight / 2);
                    }
                    break;
                case 90:
                    {
                        margin.Left = PagePreViewImageViewHeight - (registerPoint.Y * _viewMagnificationValue) - (pointWidth / 2);
                        margin.Top = (registerPoint.X * _viewMagnificationValue) - (pointHeight / 2);
                    }
                    break;
                case 180:
                    {
                        margin.Left = PagePreViewImageViewWidth - (registerPoint.X * _viewMagnificationValue) - (pointWidth / 2);
                        margin.Top = PagePreViewImageViewHeight - (registerPoint.Y * _viewMagnificationValue) - (pointHeight / 2);
                    }
                    break;
                case 270:
                    {
                        margin.Left = (registerPoint.Y * _viewMagnificationValue) - (pointWidth / 2);
                        margin.Top = PagePreViewImageViewWidth - (registerPoint.X * _viewMagnificationValue) - (pointHeight / 2);
                    }
                    break;
                default:
                    break;
            }

            return margin;
        }

        /// <summary>
        /// 非表示色合わせ調整項目の追加
        /// </summary>
        /// <param name="itemModel">挿入位置となる色合わせ調整項目</param>
        private void AddHidenColorAdjustmentItem(ColorAdjustmentItemModel itemModel)
        {
            // Hidden rows for this point are reinserted straight after the given row, keeping
            // their stored order. Each insert advances the index so that later rows follow earlier
            // ones. They are then removed from the hidden list so they cannot be inserted twice.
            List<ColorAdjustmentItemModel> hidenList = this.Model._hidenColorAdjustmentItemList.Where(
                        (colorAdjustItemMode) => colorAdjustItemMode.PointNum.Equals(itemModel.PointNum)).ToList();
            int index = ColorAdjustmentData.IndexOf(itemModel);
            hidenList.ForEach((colorAdjustmentItemMode) => ColorAdjustmentData.Insert(++index, colorAdjustmentItemMode));
            hidenList.ForEach((colorAdjustItem) => this.Model._hidenColorAdjustmentItemList.Remove(colorAdjustItem));
        }

        #region シェイプ色情報初期設定処理
        /// <summary>
        /// シェイプ色情報初期設定
        /// </summary>
        private void SetPointColorDict()
        {
            // Dictionary.Add throws on a duplicate key. This setup must therefore run only once
            // per model.
            this.Model._pointBackGroundColor.Add(
                RasterImageViewerModel.ColorKind.C, System.Windows.Media.Color.FromArgb(255, 0, 255, 255).ToString());
            this.Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.M, System.Windows.Media.Color.FromArgb(255, 255, 0, 255).ToString());
            this.Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.Y, System.Windows.Media.Color.FromArgb(255, 255, 255, 0).ToString());
            this.Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.K, System.Windows.Media.Color.FromArgb(255, 0, 0, 0).ToString());

            this.Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.C, RasterImageViewerModel.ColorKind.C.ToString());
            this.Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.M, RasterImageViewerModel.ColorKind.M.ToString());
            this.Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.Y, RasterImageViewerModel.ColorKind.Y.ToString());
            this.Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.K, RasterImageViewerModel.ColorKind.K.ToString());
        }

        /// <summary>
        /// シェイプ色情報初期設定
        /// </summary>
        private void SetPointNumColorDict()
        {
            // The keys 1 to 10 set the largest point number that SetColorAdjustmentData can look
            // up.
            this.Model._pointNumColorDict.Add(1, System.Windows.Media.Color.FromArgb(255, 255, 0, 0).ToString()); //red
            this.Model._pointNumColorDict.Add(2, System.Windows.Media.Color.FromArgb(255, 255, 255, 0).ToString()); //yellow
            this.Model._pointNumColorDict.Add(3, System.Windows.Media.Color.FromArgb(255, 0, 255, 0).ToString());  //lime
            this.Model._pointNumColorDict.Add(4, System.Windows.Media.Color.FromArgb(255, 0, 255, 255).ToString()); //aqua
            this.Model._pointNumColorDict.Add(5, System.Windows.Media.Color.FromArgb(255, 0, 0, 255).ToString());  //blue
            this.Model._pointNumColorDict.Add(6, System.Windows.Media.Color.FromArgb(255, 255, 0, 255).ToString()); //fuchsia
            this.Model._pointNumColorDict.Add(7, System.Windows.Media.Color.FromArgb(255, 255, 165, 0).ToString()); //orange
            this.Model._pointNumColorDict.Add(8, System.Windows.Media.Color.FromArgb(255, 0, 255, 127).ToString()); //springgreen
            this.Model._pointNumColorDict.Add(9, System.Windows.Media.Color.FromArgb(255, 138, 43, 226).ToString());//purple
            this.Model._pointNumColorDict.Add(10, System.Windows.Media.Color.FromArgb(255, 128, 128, 128).ToString());//gray 
        }
        #endregion

        #region 参照更新
        /// <summary>
        /// 参照更新
        /// </summary>
        /// <param name="vm">RasterImageViewer ModelessWindow</param>
        private static void UpdateColorInfo(RasterImageViewerVM vm)
        {
            vm.IsPageAreaEnabled = true;
            // Only rows for the current curve with a photo or text attribute are used, and the
            // first match per point is updated. The loop stops at the first failed update, so
            // points after a failure keep their old values.
            foreach (int key in vm.Model._registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> itemModels =
                    new List<ColorAdjustmentItemModel>();
                itemModels = vm.ColorAdjustmentData.Where(
                                 (cad) => (cad.PointNum == key)
                                  && (cad.UserTrcName.Equals(vm.Model.UserAdjustmentCurveName)
                                  && ((ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(
                                        cad.Attribute))
                                      || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(
                                        cad.Attribute)))).ToList();

                if (itemModels.Count > 0)
                {
                    if (!vm.Model.UpdateEditPointDataForAllPoint(key, vm.Model._registerPointDict[key], itemModels[0], false))
                    {
                        break;
                    }
                    else
                    {
                        if (!vm.Model.UpdateCorrectedColorInfo(key, vm.Model._registerPointDict[key], itemModels[0], 0))
                        {
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region 色調整の表示更新
        /// <summary>
        /// 色調整の表示のプロパティを更新する関数
        /// </summary>
        private void PhotoCheckGetProfilePath()
        {
            PropDict propDict = new PropDict();
            propDict.Set("iotId", DeviceInfo.Items[0].Id);
            // Temporary files go under a folder named per client ID. This keeps different clients
            // from sharing the same files.
            propDict.Set("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString());
            propDict.Set("ProfileName", this.UserAdjustmentPhotoCurveName);
            ResourceProxy.GetProfilePathInfo(
                propDict,
                (getProfilePathInfoResult, propDictOrg) =>
                {
                    // PROFILE_UNKNOWN_1070 means the saved curve no longer exists. The progress is
                    // cancelled before the question is shown, because the dialog waits for the
                    // user's answer.
                    if (ResourceResult.PROFILE_UNKNOWN_1070.Equals(getProfilePathInfoResult))
                    {
                        Model.CancelRIVProgressFactory();
                        //すでに削除されていました。初期値に戻します。
                        AsyncMessage.ShowMessageQuestion(
                            (msg_sender, msg_e) =>
                            {
                                // Yes resets the curve and points to their defaults and refreshes
                                // the point data synchronously. No clears the model's check flag
                                // directly, not through the property setter, so the setter's
                                // checks do not run again.
                                if (msg_e.result.Equals(AsyncMessageResult.Yes))
                                {
                                    Model.SetDefaultTrcProperty();
                                    Model.SetDefaultPointDict();
                                    this.UpdatePointInfoForPhotoChecked();
                                    this.SetColorAdjustCommandsSelectable();
                                }
                                else
                                {
                                    _model.IsUserAdjustmentPhotoChecked = false;
                                    this.SetColorAdjustCommandsSelectable();
                                    return;
                                }
                            },
                            "riv_user_adjust_not_found_question",
                            this.UserAdjustmentPhotoCurveName);
                        return;
                    }

                    // The service may return a temporary file name. The model reverts it to the
                    // curve name under the "UAC" kind before the points are refreshed.
                    if (propDictOrg.Contains("UserAdjustTempName"))
                    {
                        string fileName = string.Empty;
                        fileName = propDictOrg.Get<string>("UserAdjustTempName");

                        _model.RevertTempName(fileName, this.UserAdjustmentPhotoCurveName, "UAC");
                    }

                    this.UpdatePointInfoForPhotoCheckedAsync();
                });
        }

        /// <summary>
        /// 色調整の表示のプロパティを更新する関数
        /// </summary>
        private void TextCheckGetProfilePath()
        {
            PropDict propDict = new PropDict();
            propDict.Set("iotId", DeviceInfo.Items[0].Id);
            propDict.Set("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString());
            propDict.Set("ProfileName", this.UserAdjustmentTextCurveName);
            ResourceProxy.GetProfilePathInfo(
                propDict,
                (getProfilePathInfoResult, propDictOrg) =>
                {
                    // This mirrors the photo case: a missing text curve is handled as in
                    // PhotoCheckGetProfilePath.
                    if (ResourceResult.PROFILE_UNKNOWN_1070.Equals(getProfilePathInfoResult))
                    {
                        Model.CancelRIVProgressFactory();

                        //すでに削除されていました。初期値に戻します
                        AsyncMessage.ShowMessageQuestion(
                            (msg_sender, msg_e) =>
                            {
                                if (msg_e.result.Equals(AsyncMessageResult.Yes))
                                {
                                    Model.SetDefaultTrcProperty();
                                    Model.SetDefaultPointDict();
                                    this.UpdatePointInfoForTextChecked();
                                    this.SetColorAdjustCommandsSelectable();
                                }
                                else
                                {
                                    _model.IsUserAdjustmentTextChecked = false;
                                    this.SetColorAdjustCommandsSelectable();
                                    return;
                                }
                            },
                            "riv_user_adjust_not_found_question",
                            this.UserAdjustmentTextCurveName);

                        return;
                    }

                    if (propDictOrg.Contains("UserAdjustTempName"))
                    {
                        string fileName = string.Empty;
                        fileName = propDictOrg.Get<string>("UserAdjustTempName");
                        _model.RevertTempName(fileName, this.UserAdjustmentTextCurveName, "UAC");
                    }

                    this.UpdatePointInfoForTextCheckedAsync();
                });
        }
        #endregion

        #region コマンド設定決定
        /// <summary>
        /// コマンドの有効化状態を設定
        /// </summary>
        private void SetColorAdjustCommandsSelectable()
        {
            //編集系のコマンドのSelectable判
            this.PhotoSelectCmd.RaiseCanExecuteChanged();
            this.PhotoEditCmd.RaiseCanExecuteChanged();
            this._textSelectCmd.RaiseCanExecuteChanged();
            this._textEditCmd.RaiseCanExecuteChanged();
        }
        #endregion

        #region get MiniFinisher Image

        private void GetLackImage(Action<bool> completed, string beforeSelectedColorSettingValue)
        {
            int value = 0;
            // Image data is fetched only when the setting being left is "3". Any other value,
            // including text that cannot be parsed, reports false, meaning nothing was started and
            // no progress is shown.
            if (Int32.TryParse(beforeSelectedColorSettingValue, out value) && 3 == value)
            {
                // The source of the fetch depends on the preview. The unapplied preview loads page
                // data, or data from the device link profile when the dialog was opened for one.
                // Any other preview loads the original data with the corrected progress kind.
                if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(CurrentPreView))
                {
                    if (OpeningType != OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                    {
                        _model.ShowRIVProgressFactory(RasterImageViewerModel.PROGRESS_KIND.PAGE, false);
                        _model.GetMiniFinisherDataAsync(
                            (sender, e)=>
                        {
                            completed(true);
                        }, 
                        true,
                        false,
                        false);
                    }
                    else
                    {
                        _model.ShowRIVProgressFactory(RasterImageViewerModel.PROGRESS_KIND.IMAGE, false);
                        _model.GetMiniFinisherImageFromDLPDataAsync(
                            (sender, e)=> 
                        {
                            completed(true); 
                        }, 
                        false);
                    }
                }
                else
                {
                    _model.ShowRIVProgressFactory(RasterImageViewerModel.PROGRESS_KIND.CORRECTED, false);
                    _model.GetMiniFinisherOrgDataAsync(
                        (sender, e) => 
                        {
                            completed(true); 
                        }, 
                        true, 
                        false);
                }
            }
            else
            {
                completed(false);
            }
        }
        #endregion
    }

}
