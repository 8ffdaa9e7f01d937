/*
 * Drives the raster image viewer's page preview: it fetches rendered page data, applies zoom and
 * rotation to the preview and navigator, and builds the per-point colour density rows shown in the
 * adjustment list. SetNewPageProperty starts the asynchronous fetch in GetPreviewImageAsync. Once
 * data arrives, it lays out register points, magnification, navigator sizes and rotation in a
 * fixed order before handing a result back through its callback. The magnification handlers
 * recompute the view size from PagePreViewImageWidth/Height and reposition register points through
 * the same helpers, replacing the shared _visiblePointDict each time. Most properties forward to
 * the model or a backing field and raise change notification for the WPF bindings, while the
 * check-box setters also start model work such as progress display and profile lookups.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static VELDEVAN.Framework.AsyncMessage;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using System.Windows.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using System.Windows.Media;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region SetNewPageProperty
        /// <summary>
        /// 图像画面内容的更改（显示页变化，WYS切替等）
        /// </summary>
        /// <param name="completed">处理完成后的回调</param>
        private void SetNewPageProperty(Action<bool> completed)
        {
            // 保存初始用户调整设置的姓名进行比较
            var orgPhotoCurveName = UserAdjustmentPhotoCurveName;
            var orgTextCurveName = UserAdjustmentTextCurveName;

            // The curve names are captured above, before this model call, so
            // UpdatePointListWithImage later receives the names as they stood on entry even if
            // this call changes the current ones.
            _model.SetTrcProperty();

            // Elapsed time is measured from the model's ButtonBeginTime, so the logged figure
            // covers everything since the triggering button press, not just this method.
            Logger.Debug("RasterImageViewer When [{0}]Button Is Clicked, And PageNo Is {1} Spend Time: {2}", _model.ButtonName, PageNo, (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds.ToString() + "ms");

            // Cleared before the new fetch so the recorded finisher completion times belong only
            // to this page change.
            _model.ClearMiniFinisherCompletedTimeList();
            // 获取页面渲染图像数据
            ProgressStatus = (int)RIVProgressStatus.GettingData;
            // The caller's callback is reached in two ways: with false directly when the fetch
            // fails, and with true only after the progress dialog has been closed further down.
            GetPreviewImageAsync(resultGetPreview => {
                // Counted before the result is checked, so the progress step advances for failed
                // fetches as well.
                _model.AddProgressStep();
                // 取得预览的处理没有OK 跳出
                if (_model.CreateImageResult == (int)CreateImageStatus.OrginalImageAllKeyNotFound)
                {
                    // When none of the original image keys were found, only the cursor and page
                    // buttons are restored before returning, so the progress dialog block below
                    // does not run for this case.
                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed(false);
                    return;
                }
                // 获取渲染数据完成后处理
                if (!resultGetPreview)
                {
                    // A failed fetch restores the cursor and page buttons; unlike the
                    // key-not-found case, it still falls through to the progress dialog close
                    // below, which then does not report true.
                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed(false);
                }
                else
                {
                    // Runs first on success, handing over the curve names saved on entry before
                    // any layout step.
                    _model.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);
                    // 设置按钮
                    InitRasterImageViewerButtonStatus();
                    // 设置位置点显示可能性、位置、进度条
                    _visiblePointDict = SetRegisterPointVisibility();
                    // The steps from here depend on each other's results: SetNavigatorImageSize
                    // sets NavigatorImageWidth/Height before SetNavigatorCanvasSize reads them,
                    // and SetNavigatorRegisterMargin runs a second time after magnification and
                    // rotation are applied, so the navigator points use the final values. The
                    // visibility map is also stored in _visiblePointDict, which the magnification
                    // handlers overwrite on each zoom.
                    SetRegisterPointProperty(_visiblePointDict);
                    // 设置导航位置点位置
                    SetNavigatorRegisterMargin();
                    // 放大率信息更改
                    ChangePagePreViewMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    // 导航放大率度的设定
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    // 设置导航图像尺寸
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    // 导航跨度的设定
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                    // 设置共享区域的size
                    SetNavigatorRectangleSize();
                    // 设置预览图像的旋转角度
                    SetPreViewImageRotationAngle(false);
                    // 设置导航登记点位置
                    SetNavigatorRegisterMargin();
                    // 设置鼠标状态
                    RIVPageCursor = Cursors.Arrow;
                    // The page buttons are re-enabled last on every path, so navigation returns
                    // only after layout has finished.
                    SetPageButtonCommand();
                }
                
                // Without a progress factory nothing is closed here, and completed(true) is raised
                // only inside this block.
                if (_model.rivProgressFactory != null)
                {
                    // 页面移动、预览开启 = 】 结束显示。
                    _model.CloseProgressDialogAsync((sender1, e1) => {
                        // AutoClose is set to true only for the duration of the Close call and
                        // reset afterwards, so the flag does not stay on for the factory's next
                        // use.
                        _model.rivProgressFactory.AutoClose = true;
                        _model.rivProgressFactory.DialogView.Close();
                        _model.rivProgressFactory.AutoClose = false;
                        // After a failed fetch completed(false) has already run, so only a
                        // successful fetch reports here, which avoids a second callback.
                        if (resultGetPreview)
                        {
                            completed(true);
                        }
                    });
                }                

            });
        }

        /// <summary>
        /// 取得预览
        /// </summary>
        private bool GetPreviewImage()
        {
            // Synchronous counterpart of GetPreviewImageAsync: each model fetch is followed by a
            // ProgressStatus check, and a status of Error stops with false before the next fetch.
            // An unparsable setting value, or an option outside the listed cases, fetches nothing
            // and returns true.
            int colorSettingValue = 0;
            if (int.TryParse(SelectedColorSettingValue, out colorSettingValue))
            {
                switch (colorSettingValue)
                {
                    // The unadjusted and preview-open options share one path that fetches the
                    // processed finisher data first and the original data second.
                    case (int)previewOption.UnAdjustOption://0079548: [RIV][画面制御] プレビューout前の結果表示処理（it1-2 No.69）
                    case (int)previewOption.PreviewOpenOption:
                        _model.PageMoveGetMiniFinisherData();
                        if (ProgressStatus == (int)RIVProgressStatus.Error)
                        {
                            return false;
                        }
                        _model.PageMoveGetMiniFinisherOrgData();
                        if (ProgressStatus == (int)RIVProgressStatus.Error)
                        {
                            return false;
                        }
                        break;
                    // The WYS option always fetches the processed data, and fetches the original
                    // data only when the current preview selection equals the unapplied label.
                    case (int)previewOption.WYSOption:
                        _model.PageMoveGetMiniFinisherData();
                        if (ProgressStatus == (int)RIVProgressStatus.Error)
                        {
                            return false;
                        }
                        // 显示PagePreView选项
                        if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(CurrentPreView))
                        {
                            _model.PageMoveGetMiniFinisherOrgData();
                            if (ProgressStatus == (int)RIVProgressStatus.Error)
                            {
                                return false;
                            }
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Asynchronous fetch used by SetNewPageProperty; each branch ends in one call of
        /// completed.
        /// </summary>
        private void GetPreviewImageAsync(Action<bool> completed)
        {
            // A device link profile opening builds the source image instead of fetching finisher
            // data, and this is the only path whose reported result can be false.
            if (OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
            {
                _model.CreateSourceImage(resultCreateSourceImage =>
                {
                    completed(resultCreateSourceImage);
                });
                return;
            }

            int colorSettingValue = 0;
            if (int.TryParse(SelectedColorSettingValue, out colorSettingValue))
            {
                switch (colorSettingValue)
                {
                    case (int)previewOption.UnAdjustOption://0079548: [RIV][画面制御] プレビューout前の結果表示処理（it1-2 No.69）
                    case (int)previewOption.PreviewOpenOption:
                        // The original data request starts only inside the first request's
                        // callback, so the two fetches run one after the other rather than in
                        // parallel. Neither callback's sender or event args are inspected, so this
                        // path reports true.
                        _model.GetMiniFinisherDataAsync((sender, e) => {
                            _model.GetMiniFinisherOrgDataAsync((senderOrgData, eOrgData) => {
                                completed(true);
                            }, true, false);
                        }, true,false,false);
                        break;
                    case (int)previewOption.WYSOption:
                        _model.GetMiniFinisherDataAsync((sender, e) => {
                            // 显示PagePreView选项
                            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(CurrentPreView))
                            {
                                _model.GetMiniFinisherOrgDataAsync((senderOrgData, eOrgData) =>
                                {
                                    completed(true);
                                }, true, false);
                            }
                            else
                            {
                                completed(true);
                            }
                        }, true,false,false);
                        break;
                    // Unknown option values, and unparsable setting text in the else branch below,
                    // fetch nothing but still report success, so callers continue with the image
                    // data already held.
                    default:
                        completed(true);
                        break;
                }
            }
            else
            {
                completed(true);
            }
        }
        #endregion

        #region MagnificationInfo
        public void Magnification_SelChange()
        {
            int magnificationIndex = 0;
            // The preset table is read only when _selectedMagnificationChanged is set and
            // SelectedMagnification parses as an index. Otherwise the current
            // _viewMagnificationValue is reapplied, which still recomputes the view size and the
            // point positions.
            if (_selectedMagnificationChanged && int.TryParse(SelectedMagnification, out magnificationIndex))
            {
                // 取得选择的放大率
                _viewMagnificationValue = _magnificationDict[(MagnificationEnum)magnificationIndex];
            }
            // The view size is the image size times the factor; for example, an 800×600 preview at
            // 0.5 gives a 400×300 view.
            PagePreViewImageViewWidth = PagePreViewImageWidth * _viewMagnificationValue;
            PagePreViewImageViewHeight = PagePreViewImageHeight * _viewMagnificationValue;


            // 小于1倍率 以上调整
            if (_viewMagnificationValue >= 1)
            {
                // At 1× and above, nearest-neighbour scaling keeps each enlarged pixel as a sharp
                // block, while below 1× high-quality filtering smooths the reduction; exactly 1.0
                // takes the nearest-neighbour branch.
                PreviewScalingMode = BitmapScalingMode.NearestNeighbor;
            }
            else
            {
                PreviewScalingMode = BitmapScalingMode.HighQuality;
            }
            // 设置预览画面位置
            SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);
            // Register points are recomputed after the canvas size changes because their margins
            // scale with _viewMagnificationValue, as GetRegisterPointMargin shows.
            _visiblePointDict = SetRegisterPointVisibility();
            SetRegisterPointProperty(_visiblePointDict);
            SetNavigatorRegisterMargin();
        }

        public void Magnification_InputChange()
        {
            // 取得填写的倍率值
            double inputMagnificationValue;
            // Accepts text such as "150%": trailing percent signs are trimmed and the rest is
            // parsed, giving a factor of 1.5. Null, empty or unparsable text returns without
            // touching the current zoom.
            if (string.IsNullOrEmpty(_viewMagnification) || !Double.TryParse(_viewMagnification.TrimEnd('%'), out inputMagnificationValue))
            {
                return;
            }
            _viewMagnificationValue = inputMagnificationValue / 100;
            // With the 1.5 factor, an 800×600 preview becomes a 1200×900 view.
            PagePreViewImageViewWidth = PagePreViewImageWidth * _viewMagnificationValue;
            PagePreViewImageViewHeight = PagePreViewImageHeight * _viewMagnificationValue;

            // 小于1倍率 以上调整
            if (_viewMagnificationValue >= 1)
            {
                PreviewScalingMode = BitmapScalingMode.NearestNeighbor;
            }
            else
            {
                PreviewScalingMode = BitmapScalingMode.HighQuality;
            }
            // 设置预览画面位置
            SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);
            _visiblePointDict = SetRegisterPointVisibility();
            SetRegisterPointProperty(_visiblePointDict);
            SetNavigatorRegisterMargin();
            // Clearing the preset selection after a typed value means the preset list shows no
            // selection while the typed zoom is in use.
            SelectedMagnification = string.Empty;
        }
        #endregion

        #region CommandMethodForCheckBoxChanged
        /// <summary>
        /// Unchecks a user adjustment box whose curve name is empty. It writes the model flags
        /// directly instead of going through this class's setters, so none of their progress
        /// display or profile lookups run, and it raises the change notifications itself.
        /// </summary>
        private void SetUserAdjustmentChecked()
        {
            // 如果未选择用户调整照片且照片列表为空则不选中
            if (IsUserAdjustmentPhotoChecked && string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
            {
                _model.IsUserAdjustmentPhotoChecked = false;
                OnPropertyChanged("IsUserAdjustmentPhotoChecked");
            }

            // 如果未选择用户调整文字且文字列表为空则不选中
            if ((!IsUserAdjustmentPhotoAndTextChecked) && IsUserAdjustmentTextChecked && string.IsNullOrEmpty(UserAdjustmentTextCurveName))
            {
                // This check is skipped entirely while the combined photo-and-text mode is
                // checked.
                _model.IsUserAdjustmentTextChecked = false;
                OnPropertyChanged("IsUserAdjustmentTextChecked");
            }
        }
        #endregion

        #region Property of ViewModel 
        public TextSelectCommand TextSelectCmd
        {
            // Each command is created lazily on first read and then reused, so the instance whose
            // RaiseCanExecuteChanged is called is the same one the view bound to.
            get { return _textSelectCmd ?? (_textSelectCmd = new TextSelectCommand()); }
        }

        public TextEditCommand TextEditCmd
        {
            get { return _textEditCmd ?? (_textEditCmd = new TextEditCommand()); }
        }

        public PhotoSelectCommand PhotoSelectCmd
        {
            get { return _photoSelectCmd ?? (_photoSelectCmd = new PhotoSelectCommand()); }
        }

        public PhotoEditCommand PhotoEditCmd
        {
            get { return _photoEditCmd ?? (_photoEditCmd = new PhotoEditCommand()); }
        }

        public bool IsUserAdjustmentPhotoChecked
        {
            get { return _model.IsUserAdjustmentPhotoChecked; }
            set
            {
                // The progress display is opened before any other step, so the profile lookup or
                // the asynchronous point update below runs under it.
                base.Model.ShowRIVProgressFactory(0, false);

                _model.IsUserAdjustmentPhotoChecked = value;
                // Command availability follows the flag, so it is refreshed right after the new
                // value is stored in the model.
                PhotoSelectCmd.RaiseCanExecuteChanged();
                PhotoEditCmd.RaiseCanExecuteChanged();
                // A checked box with a curve name looks up the profile path; unchecking, or
                // checking with no curve name, updates the point information asynchronously
                // instead.
                if (_model.IsUserAdjustmentPhotoChecked && (!string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))) 
                {
                    PhotoCheckGetProfilePath();
                }
                else
                {
                    UpdatePointInfoForPhotoCheckedAsync();
                }
            }
        }
        public bool IsUserAdjustmentTextChecked
        {
            get { return _model.IsUserAdjustmentTextChecked; }
            set
            {
                _model.ShowRIVProgressFactory(0, false);

                _model.IsUserAdjustmentTextChecked = value;
                // These use the backing fields directly, so they rely on TextSelectCmd and
                // TextEditCmd having been read at least once before this setter runs.
                _textSelectCmd.RaiseCanExecuteChanged();
                _textEditCmd.RaiseCanExecuteChanged();

                if (_model.IsUserAdjustmentTextChecked && (!string.IsNullOrEmpty(UserAdjustmentTextCurveName)))
                {
                    TextCheckGetProfilePath();
                }
                else
                {
                    UpdatePointInfoForTextCheckedAsync();
                }
            }
        }
        public bool IsPinkForMagentaFront
        {
            get { return _model.IsPinkForMagentaFront; }
        }
        public bool IsPinkForMagentaBack
        {
            get { return _model.IsPinkForMagentaBack; }
        }
        public ObservableCollection<ColorAdjustmentItemModel> AllColorAdjustmentData
        {
            // Forwarded to base.Model with no property notification of its own; bindings see item
            // changes through the collection's own notifications.
            get { return base.Model.AllColorAdjustmentData; }
            set { base.Model.AllColorAdjustmentData = value; }
        }

        public int ImageRotationAngle
        {
            get { return _imageRotationAngle; }
            set
            {
                // The angle is stored without a range check; GetRegisterPointMargin computes
                // positions only for 0, 90, 180 and 270.
                _imageRotationAngle = value;
                OnPropertyChanged("ImageRotationAngle");
            }
        }
        public double PagePreViewImageViewWidth
        {
            get { return _pagePreViewImageViewWidth; }
            set
            {
                _pagePreViewImageViewWidth = value;
                OnPropertyChanged("PagePreViewImageViewWidth");
            }
        }
        public double PagePreViewImageViewHeight
        {
            get { return _pagePreViewImageViewHeight; }
            set
            {
                _pagePreViewImageViewHeight = value;
                OnPropertyChanged("PagePreViewImageViewHeight");
            }
        }
        public string Magnification
        {
            get { return _viewMagnification; }
            // The typed zoom text that Magnification_InputChange parses.
            set
            {
                _viewMagnification = value;
                OnPropertyChanged("Magnification");
            }
        }
        public ObservableCollection<ColorAdjustmentItemModel> ColorAdjustmentData
        {
            get { return base.Model.ColorAdjustmentData; }
            set { base.Model.ColorAdjustmentData = value; }
        }
        public bool IsColorSettingChecked
        {
            get { return _model.IsColorSettingChecked; }
            set
            {
                // The switch command's availability and the preview layout both follow this flag,
                // so both are refreshed after it is stored.
                _model.IsColorSettingChecked = value;
                _switchCmd.RaiseCanExecuteChanged();

                SetPreViewShowKind();
            }
        }
        public string SelectedColorSettingValue
        {
            get { return base.Model.SelectedColorSettingValue; }
            set
            {
                // The previous value is passed to GetLackImage together with the callback; the new
                // value is stored and announced before that call.
                var oldValue = base.Model.SelectedColorSettingValue;
                base.Model.SelectedColorSettingValue = value;
                OnPropertyChanged("SelectedColorSettingValue");

                GetLackImage(result =>
                {
                    _switchCmd.RaiseCanExecuteChanged();
                    SetPreViewShowKind();

                    // The progress factory is cancelled only on a true result; on false it is left
                    // as it is.
                    if (result)
                    {
                        _model.CancelRIVProgressFactory();
                    }
                }, oldValue);
            }
        }
        public int PreViewRowSpan
        {
            get { return _preViewRowSpan; }
            set
            {
                _preViewRowSpan = value;
                OnPropertyChanged("PreViewRowSpan");
            }
        }
        public int PreViewColumnSpan
        {
            get { return _preViewColumnSpan; }
            set
            {
                _preViewColumnSpan = value;
                OnPropertyChanged("PreViewColumnSpan");
            }
        }
        public Visibility PreViewShow
        {
            get { return _preViewShow; }
            set
            {
                _preViewShow = value;
                OnPropertyChanged("PreViewShow");
            }
        }

        public double ColorAdjustmentMinHeight
        {
            get
            {
                // Only the first device entry is read. Continuous-sheet devices get 0 for both the
                // minimum and the maximum height, which collapses the colour adjustment area;
                // other devices get a 28-unit minimum and no upper bound.
                return DeviceInfo.Items[0].IsContinuousSheet ? 0 : 28;
            }
        }
        public double ColorAdjustmentMaxHeight
        {
            get
            {
                return DeviceInfo.Items[0].IsContinuousSheet ? 0 : double.MaxValue;
            }
        }

        public Visibility PreviewsShow
        {
            get { return _previewsShow; }
            set
            {
                _previewsShow = value;
                OnPropertyChanged("PreviewsShow");
            }
        }
        public int SplitterRow
        {
            get { return _splitterRow; }
            set
            {
                _splitterRow = value;
                OnPropertyChanged("SplitterRow");
            }
        }

        public int SplitterColumn
        {
            get { return _splitterColumn; }
            set
            {
                _splitterColumn = value;
                OnPropertyChanged("SplitterColumn");
            }
        }

        public double SplitterWidth
        {
            get { return _splitterWidth; }
            set
            {
                _splitterWidth = value;
                OnPropertyChanged("SplitterWidth");
            }
        }

        public double SplitterHeight
        {
            get { return _splitterHeight; }
            set
            {
                _splitterHeight = value;
                OnPropertyChanged("SplitterHeight");
            }
        }

        public double ImageCanvasHeight
        {
            get { return _imageCanvasHeight; }
            set
            {
                _imageCanvasHeight = value;
                OnPropertyChanged("ImageCanvasHeight");
                // ScrollImageCanvasHeight is announced as well, so bindings to it re-read it when
                // the canvas height changes.
                OnPropertyChanged("ScrollImageCanvasHeight");
            }
        }

        public int PreViewOriginalRow
        {
            get { return _preViewOriginalRow; }
            set
            {
                _preViewOriginalRow = value;
                OnPropertyChanged("PreViewOriginalRow");
            }
        }

        public int PreViewOriginalColumn
        {
            get { return _preViewOriginalColumn; }
            set
            {
                _preViewOriginalColumn = value;
                OnPropertyChanged("PreViewOriginalColumn");
            }
        }

        public string CurrentPreView
        {
            // This is the value that both preview fetch methods compare against the unapplied
            // label to decide whether the original data is fetched.
            get { return base.Model.CurrentPreView; }
            set
            {
                base.Model.CurrentPreView = value;
                OnPropertyChanged("CurrentPreView");
            }
        }

        public double ImageCanvasWidth
        {
            get { return _imageCanvasWidth; }
            set
            {
                _imageCanvasWidth = value;
                OnPropertyChanged("ImageCanvasWidth");
            }
        }
        #endregion

        #region SetPointChangedProperty
        public void SetColorAdjustmentData(Dictionary<int, Point> registerPointDict)
        {
            // Rows are appended to ColorAdjustmentData, which is not cleared here. Each point adds
            // one header row, then one density row on a mono engine or four rows (C, M, Y, K)
            // otherwise; two points on a colour engine therefore add 2 × (1 + 4) = 10 rows.
            foreach (var pointNum in registerPointDict.Keys)
            {
                var colorAdjustItemModel = new ColorAdjustmentItemModel(new PropDict());
                //Image
                colorAdjustItemModel.PointNumTreeUrl = UP_ARROW;
                colorAdjustItemModel.PointNumTreeVisibility = Visibility.Visible;
                colorAdjustItemModel.PointNumVisibility = Visibility.Visible;
                colorAdjustItemModel.PointNumImgVisibility = Visibility.Visible;
                //Font color
                colorAdjustItemModel.PointNumColor = base.Model._pointNumColorDict[pointNum];
                colorAdjustItemModel.PointNum = pointNum;
                colorAdjustItemModel.PointColorVisibility = Visibility.Collapsed;
                //Background color
                colorAdjustItemModel.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                //Background color to display
                colorAdjustItemModel.PointColorKindName = string.Empty;

                colorAdjustItemModel.Unapplied = string.Empty;
                colorAdjustItemModel.UnappliedValue = 0;
                colorAdjustItemModel.Applied = string.Empty;
                colorAdjustItemModel.AppliedValue = 0;

                // Both colour-info structures start empty, are filled by GetPixelInfo through ref,
                // and are read below for the density arguments of each row.
                var orgInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                var outInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                // Convert.ToUInt32 rounds each coordinate to the nearest integer, with ties going
                // to even, and throws OverflowException for a value that rounds below zero.
                var pos = new XYZ_RIVMINIFINISHER_POSITION
                {
                    x = Convert.ToUInt32(registerPointDict[pointNum].X),
                    y = Convert.ToUInt32(registerPointDict[pointNum].Y)
                };
                var attr = base.Model.GetPixelInfo(pos, ref orgInfo, ref outInfo);
                // A null attribute stops the whole method. An error message is shown, and its
                // callback closes the factory dialog if one is open. The method then returns
                // before AllColorAdjustmentData is rebuilt, so rows already added for earlier
                // points stay in ColorAdjustmentData.
                if (attr == null)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        if (factory.DialogView != null)
                        {
                            factory.DialogView.Close();
                        }

                    }, "RasterImageViewer_ImageData_Error");

                    return;
                }
                else
                {
                    colorAdjustItemModel.Attribute = attr;
                }

                colorAdjustItemModel.Page = PageNo.ToString();
                colorAdjustItemModel.OrgInfo = orgInfo;
                colorAdjustItemModel.BuildMemberId = _model.BuildMemberId;
                colorAdjustItemModel.BrightnessAdjustment = _model.BrightnessAdjustment;
                // The photo curve and photo profile are used when the combined photo-and-text mode
                // is on or the pixel's attribute equals the photo label; every other attribute
                // takes the text curve and text profile.
                if ((true == IsUserAdjustmentPhotoAndTextChecked) || colorAdjustItemModel.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                {
                    // 根据全组件的复选框取得结果
                    colorAdjustItemModel.UserTrcName = UserAdjustmentPhotoCurveName;

                    // Get profile name saved in Job ticket
                    colorAdjustItemModel.ProfileName = _model.GetProfileName((int)CheckType.CHECK_PHOTO);
                }
                else
                {
                    // 根据复选框取得结果
                    colorAdjustItemModel.UserTrcName = UserAdjustmentTextCurveName;

                    // Get profile name saved in Job ticket
                    colorAdjustItemModel.ProfileName = _model.GetProfileName((int)CheckType.CHECK_TEXT);
                }
                // CurveUse
                colorAdjustItemModel.IsPageAdjustmentChecked = IsPageAdjustmentChecked;

                ColorAdjustmentData.Add(colorAdjustItemModel);

                // A mono engine gets only the K density row; every other engine type gets C, M, Y
                // and K rows in that order. Each row uses the colour and name entries that
                // SetPointColorDict placed in the model.
                if (UPRTStructuresEnum.UPD_ENGINE.MONO_MOMOGUI == DeviceInfo.Items[0].EngineType)
                {
                    ColorAdjustmentData.Add(base.Model.SetPointColorKind(pointNum, colorAdjustItemModel.Page, colorAdjustItemModel.UserTrcName,
                        colorAdjustItemModel.IsPageAdjustmentChecked, base.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.K], base.Model._pointColorKind[RasterImageViewerModel.ColorKind.K],
                        outInfo.densityK, orgInfo.densityK, colorAdjustItemModel.Attribute));
                }
                else
                {
                    ColorAdjustmentData.Add(base.Model.SetPointColorKind(pointNum, colorAdjustItemModel.Page, colorAdjustItemModel.UserTrcName, colorAdjustItemModel.IsPageAdjustmentChecked, base.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.C],  base.Model._pointColorKind[RasterImageViewerModel.ColorKind.C], outInfo.densityC, orgInfo.densityC, colorAdjustItemModel.Attribute));
                    ColorAdjustmentData.Add(base.Model.SetPointColorKind(pointNum, colorAdjustItemModel.Page, colorAdjustItemModel.UserTrcName, colorAdjustItemModel.IsPageAdjustmentChecked, base.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.M],  base.Model._pointColorKind[RasterImageViewerModel.ColorKind.M], outInfo.densityM, orgInfo.densityM, colorAdjustItemModel.Attribute));
                    ColorAdjustmentData.Add(base.Model.SetPointColorKind(pointNum, colorAdjustItemModel.Page, colorAdjustItemModel.UserTrcName, colorAdjustItemModel.IsPageAdjustmentChecked, base.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.Y],  base.Model._pointColorKind[RasterImageViewerModel.ColorKind.Y], outInfo.densityY, orgInfo.densityY, colorAdjustItemModel.Attribute));
                    ColorAdjustmentData.Add(base.Model.SetPointColorKind(pointNum, colorAdjustItemModel.Page, colorAdjustItemModel.UserTrcName, colorAdjustItemModel.IsPageAdjustmentChecked, base.Model._pointBackGroundColor[RasterImageViewerModel.ColorKind.K],  base.Model._pointColorKind[RasterImageViewerModel.ColorKind.K], outInfo.densityK, orgInfo.densityK, colorAdjustItemModel.Attribute));
                }
            }

            // AllColorAdjustmentData is rebuilt to hold the same item objects as
            // ColorAdjustmentData; the loop iterates a ToList snapshot of the source collection.
            AllColorAdjustmentData.Clear();
            ColorAdjustmentData.ToList().ForEach(cad =>
            {
                ColorAdjustmentItemModel itemModel = cad;
                AllColorAdjustmentData.Add(itemModel);
            });
        }
        #endregion

        public void SetModelessEnabled(bool isEnabled)
        {
            // The modeless flags are the inverse of isEnabled: enabling the page area clears
            // IsModeless and IsFromlUserTrcProp. Command selectability is refreshed only after all
            // the flags are set.
            IsFromlUserTrcProp = !isEnabled;
            IsModeless = !isEnabled;
            IsPageAreaEnabled = isEnabled;
            base.Model.SetCMYKEnabled(isEnabled);
            SetColorAdjustCommandsSelectable();
        }

        public void SetEditKind(CheckType type)
        {
            List<string> lstEditKind = new List<string>();
            if (type == CheckType.CHECK_PHOTO)
            {
                // In the combined photo-and-text mode, a photo edit covers all three kinds.
                // Otherwise GraphicsTreatmentMode decides where Graphic goes: 0 adds it to the
                // photo list and 1 to the text list. With mode 0, a photo edit lists Photo and
                // Graphic and a text edit lists Text alone.
                if (IsUserAdjustmentPhotoAndTextChecked)
                {
                    lstEditKind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo);
                    lstEditKind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text);
                    lstEditKind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic);
                }
                else
                {
                    lstEditKind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo);
                    if (base.Model.GraphicsTreatmentMode == 0)
                    {
                        // Gammasensor#2 fix issue
                        lstEditKind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic);
                    }
                }
            }
            else
            {
                // 更新编辑级数据
                lstEditKind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text);
                if (base.Model.GraphicsTreatmentMode == 1)
                {
                    // Gammasensor#2 fix issue
                    lstEditKind.Add(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Graphic);
                }
            }

            EditKind.Clear();
            EditKind = lstEditKind;
        }

        private Thickness GetRegisterPointMargin(double pointWidth, double pointHeight, Point registerPoint)
        {
            var margin = new Thickness();
            // Maps a register point from image coordinates to a margin on the rotated view,
            // centring the marker by subtracting half its size. For 90° and 270° the axes swap,
            // and the far edge comes from the opposite view dimension. Example at 90° with point
            // (100, 50), factor 2, a 10×10 marker and a view height of 600: Left = 600 − 100 − 5 =
            // 495 and Top = 200 − 5 = 195. Any other angle returns a zero margin.
            switch (ImageRotationAngle)
            {
                case 0:
                    margin.Left = registerPoint.X * _viewMagnificationValue - pointWidth / 2;
                    margin.Top = registerPoint.Y * _viewMagnificationValue - pointHeight / 2;
                    break;
                case 90:
                    margin.Left = PagePreViewImageViewHeight - registerPoint.Y * _viewMagnificationValue - pointWidth / 2;
                    margin.Top = registerPoint.X * _viewMagnificationValue - pointHeight / 2;
                    break;
                case 180:
                    margin.Left = PagePreViewImageViewWidth - registerPoint.X * _viewMagnificationValue - pointWidth / 2;
                    margin.Top = PagePreViewImageViewHeight - registerPoint.Y * _viewMagnificationValue - pointHeight / 2;
                    break;
                case 270:
                    margin.Left = registerPoint.Y * _viewMagnificationValue - pointWidth / 2;
                    margin.Top = PagePreViewImageViewWidth - registerPoint.X * _viewMagnificationValue - pointHeight / 2;
                    break;
            }
            return margin;
        }

        private void AddHidenColorAdjustmentItem(ColorAdjustmentItemModel itemModel)
        {
            // The matching hidden items are copied to a list first, so the removals below do not
            // change the collection being enumerated.
            var hidenColorAdjustList = base.Model._hidenColorAdjustmentItemList.Where(
                colorAdjustItemMode => colorAdjustItemMode.PointNum == itemModel.PointNum).ToList();

            // Hidden items go directly after itemModel, keeping their order: with itemModel at
            // index 3 and two matches, they land at 4 and 5. If itemModel is not in the
            // collection, IndexOf gives -1 and they are inserted from index 0.
            var index = ColorAdjustmentData.IndexOf(itemModel);
            hidenColorAdjustList.ForEach(colorAdjustmentItemMode =>
            {
                ColorAdjustmentData.Insert(++index, colorAdjustmentItemMode);
            });

            // Once reinserted, the items are dropped from the hidden list, so each one is restored
            // only once.
            hidenColorAdjustList.ForEach(colorAdjustItem =>
            {
                base.Model._hidenColorAdjustmentItemList.Remove(colorAdjustItem);
            });
        }

        private void SetPointColorDict()
        {
            // Fills the background colours that SetColorAdjustmentData reads by ColorKind, so this
            // must run before that method. Cyan, magenta and yellow are each made of two
            // full-intensity channels, and K is black; all four are fully opaque.
            base.Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.C, Color.FromArgb(255, 0, 255, 255).ToString());
            base.Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.M, Color.FromArgb(255, 255, 0, 255).ToString());
            base.Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.Y, Color.FromArgb(255, 255, 255, 0).ToString());
            base.Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.K, Color.FromArgb(255, 0, 0, 0).ToString());

            // The display name for each kind is simply the enum member name.
            base.Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.C, RasterImageViewerModel.ColorKind.C.ToString());
            base.Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.M, RasterImageViewerModel.ColorKind.M.ToString());
            base.Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.Y, RasterImageViewerModel.ColorKind.Y.ToString());
            base.Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.K, RasterImageViewerModel.ColorKind.K.ToString());
        }
    }
}
