/*
 * Holds the bindable state behind a raster image viewer dialog: magnification, rotation, preview
 * and navigator geometry, cursors, tool commands and checks on colour-adjustment edits. Many
 * properties pass straight through to the dialog's model object, while values that only the view
 * uses sit in fields here; most setters raise property-change notifications so bound WPF controls
 * refresh. Choosing a magnification or a rotation angle sets off a fixed series of helper calls
 * that recompute offsets, rotation, register-point layout and navigator margins. Command objects
 * are created lazily on first read of their properties, and the tool-enable setter depends on
 * three of them already existing. The edit checks combine curve names, checkboxes and brightness
 * to decide whether photo, text or spot areas count as edited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.PrintService;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.Portability;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Framework.Views;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        private const int RESOLUTION_1200 = 1200;
        private const int RESOLUTION_600 = 600;
        private const int HUNDRED = 100;
        private const double INVALID_VALUE = 0;

        /// <summary>
        /// Subtracted from a preview viewport dimension in ScrollNotExistPreViewWidth/Height when
        /// the image canvas overflows the other dimension, so that the space a scrollbar takes up
        /// is taken out.
        /// </summary>
        private const double SCROLLBAR_WIDTH = 17;

        /// <summary>
        /// Set to true by the SelectedMagnification setter whenever a non-empty value is assigned,
        /// even one that does not parse as a number.
        /// </summary>
        private bool _selectedMagnificationChanged;

        /// <summary>
        /// Maps a magnification enum to the string written into Magnification when
        /// SelectedMagnification parses as an integer; a parsed number with no entry makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<MagnificationEnum, string> _magnificationSelectionDict;

        private Dictionary<RotationAngleEnum, int> _rotationAngleDict;

        private int _imageRotationAngle;

        /// <summary>
        /// Backing field for ImageMoveX; ImageMoveY below works the same way.
        /// </summary>
        double _imageMoveX;

        double _imageMoveY;

        /// <summary>
        /// Backing fields for the preview cursor image position, exposed through
        /// PreViewCursorImageTop and PreViewCursorImageLeft.
        /// </summary>
        double _preViewCursorImageTop;

        double _preViewCursorImageLeft;
        //image controller comman
        PointerCommand _pointerCmd;
        /// <summary>
        /// Tool commands created on first read of their *Cmd properties; the
        /// PointerPalmMagnifyingEnable setter dereferences _pointerCmd, _palmCmd and _magnifyCmd
        /// directly, so those getters must run before that setter does.
        /// </summary>
        PalmCommand _palmCmd;
        MagnifyCommand _magnifyCmd;
        ReductionCommand _reductionCmd;
        ActualPixelSizeCommand _actualPixelSizeCmd;
        EntireDisplayCommand _entireDisplayCmd;
        ExpansionCommand _expansionCmd;
        EnvironmentSettingCommand _environmentSettingCmd;

        //Register command
        RegisterCommand _registerCmd;

        bool _closeFlag = false;
        bool _messageFlag = false;

        public RasterImageViewerModel _model;

        private int _selInx;
        /// <summary>
        /// Raises a change notification on every assignment, including one that repeats the current
        /// value.
        /// </summary>
        public int SelInx
        {
            get
            {
                return _selInx;
            }
            set
            {
                _selInx = value;
                OnPropertyChanged("SelInx");
            }
        }

        /// <summary>
        /// Stored on the model rather than in this class; only the setter notifies.
        /// </summary>
        public PropDict EnvironmentDict
        {
            get { return _model.EnvironmentDict; }
            set { _model.EnvironmentDict = value; OnPropertyChanged("EnvironmentDict"); }
        }

        public uint JobId
        {
            get { return _model.JobId; }
        }

        /// <summary>
        /// Timing values kept on the model; setting them raises no notification.
        /// </summary>
        public DateTime ToneCurvebeginTime
        {
            get { return _model.ToneCurvebeginTime; }
            set { _model.ToneCurvebeginTime = value; }
        }

        public DateTime RIVLoadEndTime
        {
            get { return _model.RIVLoadEndTime; }
            set { _model.RIVLoadEndTime = value; }
        }

        /// <summary>
        /// The setter stores the value on the model and notifies first, then branches on it: a
        /// numeric string selects a preset, an empty string only reruns Magnification_SelChange,
        /// and non-numeric text only sets the change flag. In every case it then refreshes the zoom
        /// buttons, preview offset, rotation and move distance, in that order.
        /// </summary>
        public string SelectedMagnification
        {
            get
            {
                return _model.SelectedMagnification;
            }
            set
            {
                _model.SelectedMagnification = value;
                OnPropertyChanged("SelectedMagnification");
                // Example: "3" parses to 3 and is cast to MagnificationEnum 3 for both dictionary
                // lookups; "abc" sets the flag but leaves Magnification and ShowMagnification
                // unchanged and skips Magnification_SelChange.
                if (!_model.SelectedMagnification.Equals(string.Empty))
                {
                    _selectedMagnificationChanged = true;
                    int i = 0;
                    if (int.TryParse(SelectedMagnification, out i))
                    {
                        // Magnification is assigned before Magnification_SelChange runs, and
                        // ShowMagnification, the numeric factor from _magnificationDict, only
                        // after it.
                        Magnification = _magnificationSelectionDict[(MagnificationEnum)i];
                        Magnification_SelChange();
                        ShowMagnification = _magnificationDict[(MagnificationEnum)i];
                    }
                }
                else
                {
                    Magnification_SelChange();
                }

                // Runs on every assignment; the preview offset is taken from the navigator
                // rectangle's current position, and the rotation refresh receives true here, while
                // SelectedRotationAngle passes false.
                SetReductionAndExpansionButtonCommand();
                SetPreViewImageOffset(NavigatorRectangleMoveX, NavigatorRectangleMoveY);
                SetPreViewImageRotationAngle(true);
                SetImageMoveDistance();
            }
        }

        /// <summary>
        /// Record values are passed through to the model with no notification.
        /// </summary>
        public bool RecordSpecified
        {
            get { return _model.RecordSpecified; }
            set { _model.RecordSpecified = value; }
        }

        public int Record
        {
            get { return _model.Record; }
            set { _model.Record = value; }
        }

        double _preViewWindowViewWidth;

        /// <summary>
        /// Also notifies ScrollNotExistPreViewWidth, because that computed width is derived from
        /// this value.
        /// </summary>
        public double PreViewWindowViewWidth
        {
            get { return _preViewWindowViewWidth; }
            set
            {
                _preViewWindowViewWidth = value;
                OnPropertyChanged("PreViewWindowViewWidth");
                OnPropertyChanged("ScrollNotExistPreViewWidth");
            }
        }


        double _preViewWindowViewHeight;
        /// <summary>
        /// Also notifies ScrollNotExistPreViewHeight, because that computed height is derived from
        /// this value.
        /// </summary>
        public double PreViewWindowViewHeight
        {
            get { return _preViewWindowViewHeight; }
            set
            {
                _preViewWindowViewHeight = value;
                OnPropertyChanged("PreViewWindowViewHeight");
                OnPropertyChanged("ScrollNotExistPreViewHeight");
            }
        }

        /// <summary>
        /// Visibility of the canvas that holds the preview cursor image; the Original* variant
        /// below is a separate value for the original-image view.
        /// </summary>
        public Visibility PreViewCursorImageCanvasVisibility
        {
            get { return _isPreViewCursorImageCanvasVisibility; }
            set
            {
                _isPreViewCursorImageCanvasVisibility = value;
                OnPropertyChanged("PreViewCursorImageCanvasVisibility");
            }
        }

        public Visibility OriginalPreViewCursorImageCanvasVisibility
        {
            get { return _isOriginalPreViewCursorImageCanvasVisibility; }
            set
            {
                _isOriginalPreViewCursorImageCanvasVisibility = value;
                OnPropertyChanged("OriginalPreViewCursorImageCanvasVisibility");
            }
        }


        public double PreViewCursorImageTop
        {
            get { return _preViewCursorImageTop; }
            set
            {
                _preViewCursorImageTop = value;
                OnPropertyChanged("PreViewCursorImageTop");
            }
        }


        public double PreViewCursorImageLeft
        {
            get { return _preViewCursorImageLeft; }
            set
            {
                _preViewCursorImageLeft = value;
                OnPropertyChanged("PreViewCursorImageLeft");
            }
        }


        /// <summary>
        /// Hidden only when SelectedMagnification is exactly the decimal string of FIT_TO_WINDOW's
        /// integer value; any other string, including one with spaces or leading zeros, yields
        /// Auto.
        /// </summary>
        [DependentProperty("SelectedMagnification")]
        public ScrollBarVisibility PreViewScrollBarVertical
        {
            get
            {
                if(SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                {
                    return ScrollBarVisibility.Hidden;
                }

                return ScrollBarVisibility.Auto;
            }
        }

        /// <summary>
        /// Same rule as PreViewScrollBarVertical, applied to the horizontal bar.
        /// </summary>
        [DependentProperty("SelectedMagnification")]
        public ScrollBarVisibility PreViewScrollBarHorizontal
        {
            get
            {
                if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                {
                    return ScrollBarVisibility.Hidden;
                }

                return ScrollBarVisibility.Auto;
            }
        }

        /// <summary>
        /// Size values for the colour settings area; each setter notifies.
        /// </summary>
        public double ColorSettingsWidth
        {
            get { return _colorSettingsWidth; }
            set
            {
                _colorSettingsWidth = value;
                this.OnPropertyChanged("ColorSettingsWidth");
            }
        }

        public double ColorSettingsHeight
        {
            get { return _colorSettingsHeight; }
            set
            {
                _colorSettingsHeight = value;
                this.OnPropertyChanged("ColorSettingsHeight");
            }
        }
       
        /// <summary>
        /// Usable preview width after a vertical scrollbar is allowed for: with a 800×600 viewport
        /// and a canvas 1000 high, 1000 &gt; 600 gives 800 − 17 = 783. In fit-to-window mode the
        /// scrollbars are hidden, so the full width is returned; a canvas exactly as high as the
        /// viewport counts as fitting.
        /// </summary>
        public double ScrollNotExistPreViewWidth
        {
            get
            {
                if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                {
                    return PreViewWindowViewWidth;
                }
                if (ImageCanvasHeight > PreViewWindowViewHeight)
                {
                    return PreViewWindowViewWidth - SCROLLBAR_WIDTH;
                }
                else
                {
                    return PreViewWindowViewWidth;
                }
            }
        }

        /// <summary>
        /// Mirror of ScrollNotExistPreViewWidth: with a 800×600 viewport and a canvas 1200 wide,
        /// 1200 &gt; 800 gives 600 − 17 = 583.
        /// </summary>
        public double ScrollNotExistPreViewHeight
        {
            get
            {
                if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
                {
                    return PreViewWindowViewHeight;
                }
                if (ImageCanvasWidth > PreViewWindowViewWidth)
                {
                    return PreViewWindowViewHeight - SCROLLBAR_WIDTH;
                }
                else
                {
                    return PreViewWindowViewHeight;
                }
            }
        }

        /// <summary>
        /// After notifying, the setter reapplies the rotation with false, then lays out the
        /// registered points from _visiblePointDict and the navigator register margin; the points
        /// are placed after the rotation has been updated.
        /// </summary>
        public string SelectedRotationAngle
        {
            get { return _selectedRotationAngle; }
            set
            {
                _selectedRotationAngle = value;
                OnPropertyChanged("SelectedRotationAngle");
                SetPreViewImageRotationAngle(false);
                SetRegisterPointProperty(_visiblePointDict);
                SetNavigatorRegisterMargin();
            }
        }

        /// <summary>
        /// Move distances; the setters only store and notify.
        /// </summary>
        public double ImageMoveX
        {
            get { return _imageMoveX; }
            set 
            {
                _imageMoveX = value;
                OnPropertyChanged("ImageMoveX");
            }
        }

        public double ImageMoveY
        {
            get { return _imageMoveY; }
            set 
            {
                _imageMoveY = value; 
                OnPropertyChanged("ImageMoveY");
            }
        }

        /// <summary>
        /// Each assignment also recomputes the navigator rectangle's vertical position, passing
        /// false.
        /// </summary>
        public double PreViewImageVerticalOffset
        {
            get { return _preViewImageVerticalOffset; }
            set
            {
                _preViewImageVerticalOffset = value;
                OnPropertyChanged("PreViewImageVerticalOffset");
                SetNavigatroRectangleMoveYDistance(false);
            }
        }

        /// <summary>
        /// Chooses one of four application resource images by comparing PixelInformation with the
        /// localised photo, black-text, spot-colour and text labels, checked in that order; any
        /// other value, null included, returns a new empty BitmapImage.
        /// </summary>
        [DependentProperty("PixelInformation")]
        public BitmapImage PropTypeImage
        {
            get
            {
                if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(PixelInformation))
                {
                    return (BitmapImage)System.Windows.Application.Current.Resources["RIV_ImageDecomposition_Image"];
                }
                if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_BlackText.Equals(PixelInformation))
                {
                    return (BitmapImage)System.Windows.Application.Current.Resources["RIV_ImageDecomposition_KText"];
                }
                if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(PixelInformation))
                {
                    return (BitmapImage)System.Windows.Application.Current.Resources["RIV_ImageDecomposition_SpotColor"];
                }
                if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(PixelInformation))
                {
                    return (BitmapImage)System.Windows.Application.Current.Resources["RIV_ImageDecomposition_Text"];
                }
                return new BitmapImage();
            }
        }

        /// <summary>
        /// Cursor shown over the image canvas; OriginalImageCanvasCursor below is kept separately
        /// for the original-image canvas.
        /// </summary>
        public Cursor ImageCanvasCursor
        {
            get
            { return _imageCanvasCursor; }
            set
            {
                _imageCanvasCursor = value;
                OnPropertyChanged("ImageCanvasCursor");
            }
        }

        public Cursor OriginalImageCanvasCursor
        {
            get
            { return _originalImageCanvasCursor; }
            set
            {
                _originalImageCanvasCursor = value;
                OnPropertyChanged("OriginalImageCanvasCursor");
            }
        }

        /// <summary>
        /// Besides notifying, re-queries CanExecute on the pointer, palm and magnify commands so
        /// that their buttons pick up the new enable state.
        /// </summary>
        public PointerPalmMagnifyingEnableEnum PointerPalmMagnifyingEnable
        {
            set
            {
                _pointerPalmMagnifyingEnable = value;
                OnPropertyChanged("PointerPalmMagnifyingEnable");
                _pointerCmd.RaiseCanExecuteChanged();
                _palmCmd.RaiseCanExecuteChanged();
                _magnifyCmd.RaiseCanExecuteChanged();
            }
            get
            {
                return _pointerPalmMagnifyingEnable;
            }
        }

        /// <summary>
        /// An empty or null stored path is returned as DependencyProperty.UnsetValue so that a WPF
        /// binding treats it as unset rather than as an empty image source.
        /// </summary>
        public object PreViewCursorUrl
        {
            get
            {
                if (string.IsNullOrEmpty(_preViewCursorUrl))
                {
                    return DependencyProperty.UnsetValue;
                }
                return _preViewCursorUrl;
            }
            set
            {
                // Values that are not strings, null included, are ignored, so this setter cannot
                // return the property to the unset state.
                var img = value as string;

                if (img == null)
                {
                    return;
                }
                _preViewCursorUrl = img.ToString();
                OnPropertyChanged("PreViewCursorUrl");
            }
        }

        /// <summary>
        /// Same unset and ignore rules as PreViewCursorUrl, applied to the original-image cursor.
        /// </summary>
        public object OriginalPreViewCursorUrl
        {
            get
            {
                if (string.IsNullOrEmpty(_originalPreViewCursorUrl))
                {
                    return DependencyProperty.UnsetValue;
                }

                return _originalPreViewCursorUrl;
            }
            set
            {
                var img = value as string;

                if (img == null)
                {
                    return;
                }

                _originalPreViewCursorUrl = img.ToString();
                OnPropertyChanged("OriginalPreViewCursorUrl");
            }
        }

        /// <summary>
        /// Navigator cursor path; unlike the preview URLs it is a plain string with no unset
        /// handling.
        /// </summary>
        public string NavigatorCursorUrl
        {
            get { return _navigatorCursorUrl; }
            set
            {
                _navigatorCursorUrl = value;
                OnPropertyChanged("NavigatorCursorUrl");
            }
        }

        /// <summary>
        /// Cursor for the navigator cursor-image canvas; the setter notifies.
        /// </summary>
        public Cursor NavigatorCursorImageCanvasCursor
        {
            get { return _navigatorCursorImageCanvasCursor; }
            set
            {
                _navigatorCursorImageCanvasCursor = value;
                OnPropertyChanged("NavigatorCursorImageCanvasCursor");
            }
        }

        /// <summary>
        /// Each command getter creates its command on first read and returns that same instance
        /// afterwards.
        /// </summary>
        public PointerCommand PointerCmd
        {
            get
            {
                return _pointerCmd ?? (_pointerCmd = new PointerCommand());
            }
        }
        public PalmCommand PalmCmd
        {
            get
            {
                return _palmCmd ?? (_palmCmd = new PalmCommand());
            }
        }
        public MagnifyCommand MagnifyCmd
        {
            get
            {
                return _magnifyCmd ?? (_magnifyCmd = new MagnifyCommand());
            }
        }
        public ReductionCommand ReductionCmd
        {
            get
            {
                return _reductionCmd ?? (_reductionCmd = new ReductionCommand());
            }
        }
        public ActualPixelSizeCommand ActualPixelSizeCmd
        {
            get
            {
                return _actualPixelSizeCmd ?? (_actualPixelSizeCmd = new ActualPixelSizeCommand());
            }
        }
        public EntireDisplayCommand EntireDisplayCmd
        {
            get
            {
                return _entireDisplayCmd ?? (_entireDisplayCmd = new EntireDisplayCommand());
            }
        }
        public ExpansionCommand ExpansionCmd
        {
            get
            {
                return _expansionCmd ?? (_expansionCmd = new ExpansionCommand());
            }
        }

        /// <summary>
        /// Filled from _magnificationDict when a numeric magnification is selected; it raises no
        /// notification.
        /// </summary>
        public double ShowMagnification
        { get; set; }

        public bool IsUserAdjustmentPhotoCurveNameChanged
        { get; set; }

        /// <summary>
        /// Passed through to the model without notification.
        /// </summary>
        public bool IsCancelExecuteFlg
        {
            get { return _model.IsCancelExecuteFlg; }
            set { _model.IsCancelExecuteFlg = value; }
        }

        /// <summary>
        /// EditControl.xaml 「文字のユーザー調整」の有効、非有効状態
        /// </summary>
        public bool IsUserAdjustmentTextEnable
        {
            // Read and written through Model, not through the _model field.
            get { return Model.IsUserAdjustmentTextEnable; }
            set { Model.IsUserAdjustmentTextEnable = value; }
        }

        /// <summary>
        /// Plain flag with no notification, like IsUserAdjustmentPhotoCurveNameChanged.
        /// </summary>
        public bool IsUserAdjustmentTextCurveNameChanged
        { get; set; }

        /// <summary>
        /// Created on first read, like the tool commands.
        /// </summary>
        public SwitchCommand SwitchCmd
        {
            get
            {
                return _switchCmd ?? (_switchCmd = new SwitchCommand());
            }
        }

        public int BrightnessAdjustment
        {
            // Every read refreshes the user-adjustment button state first, so IsNotEdited and the
            // other edit checks that read this property trigger that refresh as well.
            get 
            {
                //Refresh UserAdjustment button Status
                UserAdjustmentIsOffRefreshButtonStatus();

                return _model.BrightnessAdjustment; 
            }
            // The setter stores the value on the model without notifying.
            set { _model.BrightnessAdjustment = value; }
        }

        public Visibility BrightnessAdjustmentVisibility
        {
            // Looks only at the first entry of DeviceInfo.Items, so at least one device item must
            // exist when this is read.
            get
            {
                //if the printer is UPD printer then BrightnessAdjustment don't visiable.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.EUPD)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public Visibility CMYKColorCorrectionVisibility
        {
            get
            {
                //if the printer is UPD printer then CMYKColorCorrection don't visiable.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.EUPD)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Paired with BrightnessAdjustmentVisibility: for the same engine type the row is
        /// collapsed and this margin pulls the user adjustment up.
        /// </summary>
        public Thickness UserAdjustmentMargin
        {
            get
            {
                //If hide the [Brightness adjustment] the position [User Adjustment] will changed, 
                //need set a Margin for let User Adjustment still in pervious locate.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.EUPD)
                {
                    // A −24 top margin moves the user adjustment block up into the space the
                    // collapsed brightness row leaves free.
                    return new Thickness(0,-24,0,0);
                }
                return new Thickness(0,0,0,0);
            }
        }

        /// <summary>
        /// Forwarded to the model without notification.
        /// </summary>
        public bool CheckBrightness
        {
            get { return Model.CheckBrightness; }
            set { Model.CheckBrightness = value; }
        }

        /// <summary>
        /// Created on first read, like the other command properties.
        /// </summary>
        public EnvironmentSettingCommand EnvironmentSettingCmd
        {
            get
            {
                return _environmentSettingCmd ?? (_environmentSettingCmd = new EnvironmentSettingCommand());
            }
        }

        /// <summary>
        /// Created on first read, like the other command properties.
        /// </summary>
        public RegisterCommand RegisterCmd
        {
            get
            {
                return _registerCmd ?? (_registerCmd = new RegisterCommand());
            }
        }

        public bool IsNotEdited
        {
            get
            {
                // Both curve names must equal string.Empty exactly; a null name fails the check
                // and counts as edited. A brightness of 0 is required as well.
                if (UserAdjustmentTextCurveName == string.Empty &&
                    UserAdjustmentPhotoCurveName == string.Empty &&
                    BrightnessAdjustment == 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// A photo curve counts only while photo user adjustment is checked, and a non-zero
        /// brightness always counts. Example: unchecked with curve "A" and brightness 0 gives true;
        /// brightness 5 gives false.
        /// </summary>
        private bool IsNotPhotoEdit
        {
            get
            {
                if (IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                if (BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// With photo-and-text checked, the photo curve decides the text result (photo must also be
        /// checked); otherwise the text curve decides, if text is checked. Example: photo-and-text
        /// off, text checked, text curve "T" gives false.
        /// </summary>
        private bool IsNotTextEdit
        {
            get
            {
                if (IsUserAdjustmentPhotoAndTextChecked && IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                if (!IsUserAdjustmentPhotoAndTextChecked && IsUserAdjustmentTextChecked && UserAdjustmentTextCurveName != string.Empty)
                {
                    return false;
                }

                if (BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Only when CmykAdjustmentSpotColor is true can a photo curve or a brightness change count
        /// as a spot edit; with it false the result is always true.
        /// </summary>
        private bool IsNotSpotEdit
        {
            get
            {
                if (CmykAdjustmentSpotColor && IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                if (CmykAdjustmentSpotColor && BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Always Collapsed, whatever the device or model state.
        /// </summary>
        public Visibility IsCTVisibility
        {
            get
            {
                return Visibility.Collapsed;
           }
        }

        public string PreViewBackgroundColor
        {
            // Colour string stored on the model; the setter notifies.
            get { return Model.PreViewBackgroundColor; }
            set
            {
                Model.PreViewBackgroundColor = value;
                OnPropertyChanged("PreViewBackgroundColor");
            }
        }

        /// <summary>
        /// Passed through to the model without notification.
        /// </summary>
        public int OldRIVImageResolution
        {
            get { return _model.OldRIVImageResolution; }
            set { _model.OldRIVImageResolution = value; }
        }

        public string NavigatorBorderColor
        {
            // Navigator border colour stored on the model; the setter notifies.
            get { return Model.NavigatorBorderColor; }
            set
            {
                Model.NavigatorBorderColor = value;
                OnPropertyChanged("NavigatorBorderColor");
            }
        }

        /// <summary>
        /// Point sizes for the preview and navigator markers; these auto-properties raise no
        /// notification.
        /// </summary>
        public double PointWidth
        {
            get;
            set;
        }

        public double PointHeight
        {
            get;
            set;
        }

        public double NavigatorPointWidth
        {
            get;
            set;
        }

        public double NavigatorPointHeight
        { 
            get;
            set;
        }

        /// <summary>
        /// Auto-property with no notification; it holds a position stored as a Point.
        /// </summary>
        public Point PreViewImageRightMousePosition
        {
            get;
            set;
        }

        /// <summary>
        /// The setter notifies, then re-queries CanExecute on the delete-point and register-point
        /// commands. In modeless mode it passes the single selected item's PointNum to
        /// UserTrcPropModel, or 0 for none or several.
        /// </summary>
        public IList SelectedColorAdjustmentItems
        {
            get
            { 
                return Model.SelectedColorAdjustmentItems;
            }
            set
            {
                Model.SelectedColorAdjustmentItems = value;
                OnPropertyChanged("SelectedColorAdjustmentItems");
                DeletePointCmd.RaiseCanExecuteChanged();
                RegistPointCmd.RaiseCanExecuteChanged();
                if (IsModeless)
                {
                    // Cast throws if any selected element is not a ColorAdjustmentItemModel.
                    var selectedItems = value.Cast<ColorAdjustmentItemModel>().ToList();
                    if (selectedItems.Count == 1)
                    {
                        selectedItems.ForEach(tl =>
                            {
                                UserTrcPropModel.SetUserTrcPropWithModeless(tl.PointNum);
                            });
                    }
                    else
                    {
                        UserTrcPropModel.SetUserTrcPropWithModeless(0);
                    }
                }
            }
        }

        private ColorAdjustmentItemModel _selectedColorAdjustmentItem;
        /// <summary>
        /// Notifies only when a different reference is assigned; reassigning the same item is
        /// ignored.
        /// </summary>
        public ColorAdjustmentItemModel SelectedColorAdjustmentItem
        {
            get {
                return _selectedColorAdjustmentItem; 
            }
            set {
                if (_selectedColorAdjustmentItem != value)
                {
                    _selectedColorAdjustmentItem = value;
                    OnPropertyChanged("SelectedColorAdjustmentItem");
                }
                
            }
        }

        /// <summary>
        /// Forwarded to the model without notification.
        /// </summary>
        public UserTrcPropModel UserTrcPropModel
        {
            get { return Model.UserTrcPropModel; }
            set { Model.UserTrcPropModel = value; }
        }

        UserTrcPropFactory UTrcfactory;
        DeviceLinkProfileAdjustFactory DLinkProfilefactory;

        /// <summary>
        /// Backing fields for device-link item selection and for the select and name-edit commands.
        /// </summary>
        private DeviceLinkProfileItemModel _selectedDeviceLinkItem;

        private DeviceLinkSelectCommand _deviceLinkSelectCmd;

        private DeviceLinkNameEditCommand _deviceLinkEditCmd;

        #region // member variables
        // ポイント数上限値
        private const int POINTSNUM_MAX = 32;

        /// <summary>
        /// Starts at 0.
        /// </summary>
        public double _viewMagnificationValue = 0;

        /// <summary>
        /// Maps each magnification enum to its numeric factor; read into ShowMagnification by the
        /// SelectedMagnification setter.
        /// </summary>
        public Dictionary<MagnificationEnum, double> _magnificationDict;




        //Color selection
        TextSelectCommand _textSelectCmd;

        TextEditCommand _textEditCmd;

        PhotoSelectCommand _photoSelectCmd;

        PhotoEditCommand _photoEditCmd;

        SwitchCommand _switchCmd;

        /// <summary>
        /// Layout state for the preview area: splitter position and size, canvas size and the
        /// original-image grid row and column.
        /// </summary>
        private Visibility _preViewShow;

        private int _splitterRow;

        private int _splitterColumn;

        private double _splitterWidth;

        private double _splitterHeight;

        private double _imageCanvasHeight;

        private int _preViewOriginalRow;

        private int _preViewOriginalColumn;

        private double _imageCanvasWidth;

        /// <summary>
        /// For each of the ten marker colours (red to gray), one preview margin, four numbered
        /// visibility flags and one navigator margin.
        /// </summary>
        private Thickness _redPointMargin;
        private Visibility _redPointNum1Visibility;
        private Visibility _redPointNum2Visibility;
        private Visibility _redPointNum3Visibility;
        private Visibility _redPointNum4Visibility;
        private Thickness _redNavigatorPointMargin;
        private Thickness _yellowPointMargin;
        private Visibility _yellowPointNum1Visibility;
        private Visibility _yellowPointNum2Visibility;
        private Visibility _yellowPointNum3Visibility;
        private Visibility _yellowPointNum4Visibility;
        private Thickness _yellowNavigatorPointMargin;
        private Thickness _greenPointMargin;
        private Visibility _greenPointNum1Visibility;
        private Visibility _greenPointNum2Visibility;
        private Visibility _greenPointNum3Visibility;
        private Visibility _greenPointNum4Visibility;
        private Thickness _greenNavigatorPointMargin;
        private Thickness _lightBluePointMargin;
        private Visibility _lightBluePointNum1Visibility;
        private Visibility _lightBluePointNum2Visibility;
        private Visibility _lightBluePointNum3Visibility;
        private Visibility _lightBluePointNum4Visibility;
        private Thickness _lightBlueNavigatorPointMargin;
        private Thickness _bluePointMargin;
        private Visibility _bluePointNum1Visibility;
        private Visibility _bluePointNum2Visibility;
        private Visibility _bluePointNum3Visibility;
        private Visibility _bluePointNum4Visibility;
        private Thickness _blueNavigatorPointMargin;
        private Thickness _pinkPointMargin;
        private Visibility _pinkPointNum1Visibility;
        private Visibility _pinkPointNum2Visibility;
        private Visibility _pinkPointNum3Visibility;
        private Visibility _pinkPointNum4Visibility;
        private Thickness _pinkNavigatorPointMargin;
        private Thickness _orangePointMargin;
        private Visibility _orangePointNum1Visibility;
        private Visibility _orangePointNum2Visibility;
        private Visibility _orangePointNum3Visibility;
        private Visibility _orangePointNum4Visibility;
        private Thickness _orangeNavigatorPointMargin;
        private Thickness _springGreenPointMargin;
        private Visibility _springGreenPointNum1Visibility;
        private Visibility _springGreenPointNum2Visibility;
        private Visibility _springGreenPointNum3Visibility;
        private Visibility _springGreenPointNum4Visibility;
        private Thickness _springGreenNavigatorPointMargin;
        private Thickness _blueVioletPointMargin;
        private Visibility _blueVioletPointNum1Visibility;
        private Visibility _blueVioletPointNum2Visibility;
        private Visibility _blueVioletPointNum3Visibility;
        private Visibility _blueVioletPointNum4Visibility;
        private Thickness _blueVioletNavigatorPointMargin;
        private Thickness _grayPointMargin;
        private Visibility _grayPointNum1Visibility;
        private Visibility _grayPointNum2Visibility;
        private Visibility _grayPointNum3Visibility;
        private Visibility _grayPointNum4Visibility;
        private Thickness _grayNavigatorPointMargin;
       #endregion

        private DelegateCommand<ColorConcentrationItemModel> _showColorImageCmd;

        /// <summary>
        /// Scale factors equal to the percentage divided by 100: 6.25% is 0.0625, 100% is 1 and
        /// 1600% is 16.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_1 = 0.01;
        private const double MAGNIFICATION_PERCENT_2 = 0.02;
        private const double MAGNIFICATION_PERCENT_3 = 0.03;
        private const double MAGNIFICATION_PERCENT_4 = 0.04;
        private const double MAGNIFICATION_PERCENT_5 = 0.05;
        private const double MAGNIFICATION_PERCENT_6_25 = 0.0625;
        private const double MAGNIFICATION_PERCENT_12_5 = 0.125;
        private const double MAGNIFICATION_PERCENT_25 = 0.25;
        private const double MAGNIFICATION_PERCENT_50 = 0.5;
        private const double MAGNIFICATION_PERCENT_75 = 0.75;
        private const double MAGNIFICATION_PERCENT_100 = 1;
        private const double MAGNIFICATION_PERCENT_150 = 1.5;
        private const double MAGNIFICATION_PERCENT_200 = 2;
        private const double MAGNIFICATION_PERCENT_400 = 4;
        private const double MAGNIFICATION_PERCENT_800 = 8;
        private const double MAGNIFICATION_PERCENT_1600 = 16;

        #region //Navigator
        /// <summary>
        /// Navigator geometry: image, view and canvas sizes, image move offsets, rectangle move
        /// offsets and the cursor image position.
        /// </summary>
        private double _navigatorImageWidth;

        private double _navigatorImageHeight;

        private double _navigatorViewWidth;

        private double _navigatorViewHeight;

        private double _navigatorCanvasWidth;

        private double _navigatorImageMoveX;

        private double _navigatorImageMoveY;

        private double _navigatorCanvasHeight;

        private double _navigatorRectangleMoveX;

        private double _navigatorRectangleMoveY;

        private double _navigatorCursorImageTop;

        private double _navigatorCursorImageLeft;
       #endregion

        #region //page preview
        /// <summary>
        /// Page navigation commands, along with the page preview image size and the page-number
        /// enable flag.
        /// </summary>
        private FirstPageCommand _firstPageCmd;
        private PreviousPageCommand _previousPageCmd;
        private FollowingPageCommand _followingPageCmd;
        private LastPageCommand _lastPageCmd;

        private double _pagePreViewImageViewWidth;
        private double _pagePreViewImageViewHeight;

        private bool _isPageNoEnabled;
        #endregion

        #region // extern command

        /// <summary>
        /// Win32 GetActiveWindow returns the handle of the active window attached to the calling
        /// thread's message queue, or zero if there is none.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();
        /// <summary>
        /// Win32 SetActiveWindow activates the given window and returns the handle of the window
        /// that was active before.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);

        #endregion


    }
}
