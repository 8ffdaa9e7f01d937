/*
 * rasterImageViewerVM
 * 
 */

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using Telerik.Windows.Controls;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Raster Image Viewerダイアログ用ViewModel
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region Property
        /// <summary>
        /// Yellowポイント非表示/表示
        /// </summary>
        public Visibility YellowPointVisibility
        {
            // Holds the bindable state for ten colored register points drawn on the raster image
            // and on its navigator, plus the helpers that drive that state and the preview layout.
            // Point numbers 1 to 10 map to Red, Yellow, Green, LightBlue, Blue, Pink, Orange,
            // SpringGreen, BlueViolet and Gray. Each color has a marker visibility, a margin, four
            // number-label visibilities and a navigator margin, and each setter stores its backing
            // field and raises OnPropertyChanged. The parameterless SetRegisterPointVisibility
            // rescales stored register points after a resolution change, collapses markers not
            // meant for the current page and returns the points to draw, using the overloads for
            // the number-to-color mapping. Alongside, the preview grid layout follows the color
            // setting, CMYK and special toner buttons get their ON/OFF images, and Before/After
            // concentration values are cleared.
            get
            {
                return _yellowPointVisibility;
            }
            set
            {
                // The notification is raised on every assignment, even when the value is
                // unchanged, and the string must match the property name exactly or bound views
                // will not refresh.
                _yellowPointVisibility = value;
                OnPropertyChanged("YellowPointVisibility");
            }
        }

        /// <summary>
        /// Yellowポイント位置
        /// </summary>
        public Thickness YellowPointMargin
        {
            get
            {
                return _yellowPointMargin;
            }
            set
            {
                // Thickness is a struct, so a bound marker only moves when a whole new Thickness
                // is assigned here; changing a member of a local copy neither updates the field
                // nor raises the notification.
                _yellowPointMargin = value;
                OnPropertyChanged("YellowPointMargin");
            }
        }

        /// <summary>
        /// Yellowポイント位置表示数値1
        /// </summary>
        public Visibility YellowPointNum1Visibility
        {
            get
            {
                return _yellowPointNum1Visibility;
            }
            set
            {
                // Labels 1 to 4 for Yellow are written together by the five-argument
                // SetRegisterPointVisibility when point number 2 is passed, so they normally
                // change as a set.
                _yellowPointNum1Visibility = value;
                OnPropertyChanged("YellowPointNum1Visibility");
            }
        }

        /// <summary>
        /// Yellowポイント位置表示数値2
        /// </summary>
        public Visibility YellowPointNum2Visibility
        {
            get
            {
                return _yellowPointNum2Visibility;
            }
            set
            {
                // Any Visibility value is stored as given, including Hidden, which keeps layout
                // space, unlike Collapsed.
                _yellowPointNum2Visibility = value;
                OnPropertyChanged("YellowPointNum2Visibility");
            }
        }

        /// <summary>
        /// Yellowポイント位置表示数値3
        /// </summary>
        public Visibility YellowPointNum3Visibility
        {
            get
            {
                return _yellowPointNum3Visibility;
            }
            set
            {
                _yellowPointNum3Visibility = value;
                OnPropertyChanged("YellowPointNum3Visibility");
            }
        }

        /// <summary>
        /// Yellowポイント位置表示数値4
        /// </summary>
        public Visibility YellowPointNum4Visibility
        {
            get
            {
                return _yellowPointNum4Visibility;
            }
            set
            {
                _yellowPointNum4Visibility = value;
                OnPropertyChanged("YellowPointNum4Visibility");
            }
        }

        /// <summary>
        /// ナビゲーター上Yellowポイント位置
        /// </summary>
        public Thickness YellowNavigatorPointMargin
        {
            get
            {
                return _yellowNavigatorPointMargin;
            }
            set
            {
                // Kept separate from YellowPointMargin, so the navigator marker and the main
                // canvas marker are positioned independently and must each be assigned.
                _yellowNavigatorPointMargin = value;
                OnPropertyChanged("YellowNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Greenポイント非表示/表示
        /// </summary>
        public Visibility GreenPointVisibility
        {
            get
            {
                return _greenPointVisibility;
            }
            set
            {
                // The page-filtering pass at the end of this file assigns Collapsed here, through
                // point number 3, when point 3 belongs to another page or its display button is
                // off.
                _greenPointVisibility = value;
                OnPropertyChanged("GreenPointVisibility");
            }
        }

        /// <summary>
        /// Greenポイント位置
        /// </summary>
        public Thickness GreenPointMargin
        {
            get
            {
                return _greenPointMargin;
            }
            set
            {
                _greenPointMargin = value;
                OnPropertyChanged("GreenPointMargin");
            }
        }

        /// <summary>
        /// Greenポイント位置表示数値1
        /// </summary>
        public Visibility GreenPointNum1Visibility
        {
            get
            {
                return _greenPointNum1Visibility;
            }
            set
            {
                // Green's four labels are written together for point number 3 by the five-argument
                // overload.
                _greenPointNum1Visibility = value;
                OnPropertyChanged("GreenPointNum1Visibility");
            }
        }

        /// <summary>
        /// Greenポイント位置表示数値2
        /// </summary>
        public Visibility GreenPointNum2Visibility
        {
            get
            {
                return _greenPointNum2Visibility;
            }
            set
            {
                _greenPointNum2Visibility = value;
                OnPropertyChanged("GreenPointNum2Visibility");
            }
        }

        /// <summary>
        /// Greenポイント位置表示数値3
        /// </summary>
        public Visibility GreenPointNum3Visibility
        {
            get
            {
                return _greenPointNum3Visibility;
            }
            set
            {
                _greenPointNum3Visibility = value;
                OnPropertyChanged("GreenPointNum3Visibility");
            }
        }

        /// <summary>
        /// Greenポイント位置表示数値4
        /// </summary>
        public Visibility GreenPointNum4Visibility
        {
            get
            {
                return _greenPointNum4Visibility;
            }
            set
            {
                _greenPointNum4Visibility = value;
                OnPropertyChanged("GreenPointNum4Visibility");
            }
        }

        /// <summary>
        /// ナビゲーター上Greenポイント位置
        /// </summary>
        public Thickness GreenNavigatorPointMargin
        {
            get
            {
                return _greenNavigatorPointMargin;
            }
            set
            {
                // Like the other navigator margins, this is written only through its property, so
                // the notification is raised on each new position.
                _greenNavigatorPointMargin = value;
                OnPropertyChanged("GreenNavigatorPointMargin");
            }
        }

        /// <summary>
        /// LightBluePオイント非表示/表示
        /// </summary>
        public Visibility LightBluePointVisibility
        {
            get
            {
                return _lightBluePointVisibility;
            }
            set
            {
                // Point number 4 maps to this property in both SetRegisterPointVisibility
                // overloads.
                _lightBluePointVisibility = value;
                OnPropertyChanged("LightBluePointVisibility");
            }
        }

        /// <summary>
        /// LightBluePオイント位置
        /// </summary>
        public Thickness LightBluePointMargin
        {
            get
            {
                return _lightBluePointMargin;
            }
            set
            {
                _lightBluePointMargin = value;
                OnPropertyChanged("LightBluePointMargin");
            }
        }

        /// <summary>
        /// LightBluePオイント位置表示数値1
        /// </summary>
        public Visibility LightBluePointNum1Visibility
        {
            get
            {
                return _lightBluePointNum1Visibility;
            }
            set
            {
                // LightBlue's labels 1 to 4 are set as a group for point number 4.
                _lightBluePointNum1Visibility = value;
                OnPropertyChanged("LightBluePointNum1Visibility");
            }
        }

        /// <summary>
        /// LightBluePオイント位置表示数値2
        /// </summary>
        public Visibility LightBluePointNum2Visibility
        {
            get
            {
                return _lightBluePointNum2Visibility;
            }
            set
            {
                _lightBluePointNum2Visibility = value;
                OnPropertyChanged("LightBluePointNum2Visibility");
            }
        }

        /// <summary>
        /// LightBluePオイント位置表示数値3
        /// </summary>
        public Visibility LightBluePointNum3Visibility
        {
            get
            {
                return _lightBluePointNum3Visibility;
            }
            set
            {
                _lightBluePointNum3Visibility = value;
                OnPropertyChanged("LightBluePointNum3Visibility");
            }
        }

        /// <summary>
        /// LightBluePオイント位置表示数値4
        /// </summary>
        public Visibility LightBluePointNum4Visibility
        {
            get
            {
                return _lightBluePointNum4Visibility;
            }
            set
            {
                _lightBluePointNum4Visibility = value;
                OnPropertyChanged("LightBluePointNum4Visibility");
            }
        }

        /// <summary>
        /// ナビゲーター上LightBluePオイント位置
        /// </summary>
        public Thickness LightBlueNavigatorPointMargin
        {
            get
            {
                return _lightBlueNavigatorPointMargin;
            }
            set
            {
                _lightBlueNavigatorPointMargin = value;
                OnPropertyChanged("LightBlueNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Blueオイント非表示/表示
        /// </summary>
        public Visibility BluePointVisibility
        {
            get
            {
                return _bluePointVisibility;
            }
            set
            {
                // Point number 5 maps here; a point number outside 1 to 10 changes none of the
                // color properties.
                _bluePointVisibility = value;
                OnPropertyChanged("BluePointVisibility");
            }
        }

        /// <summary>
        /// Blueオイント位置
        /// </summary>
        public Thickness BluePointMargin
        {
            get
            {
                return _bluePointMargin;
            }
            set
            {
                _bluePointMargin = value;
                OnPropertyChanged("BluePointMargin");
            }
        }

        /// <summary>
        /// Blueオイント位置表示数値1
        /// </summary>
        public Visibility BluePointNum1Visibility
        {
            get
            {
                return _bluePointNum1Visibility;
            }
            set
            {
                // Blue's labels 1 to 4 are set as a group for point number 5.
                _bluePointNum1Visibility = value;
                OnPropertyChanged("BluePointNum1Visibility");
            }
        }

        /// <summary>
        /// Blueオイント位置表示数値2
        /// </summary>
        public Visibility BluePointNum2Visibility
        {
            get
            {
                return _bluePointNum2Visibility;
            }
            set
            {
                _bluePointNum2Visibility = value;
                OnPropertyChanged("BluePointNum2Visibility");
            }
        }

        /// <summary>
        /// Blueオイント位置表示数値3
        /// </summary>
        public Visibility BluePointNum3Visibility
        {
            get
            {
                return _bluePointNum3Visibility;
            }
            set
            {
                _bluePointNum3Visibility = value;
                OnPropertyChanged("BluePointNum3Visibility");
            }
        }

        /// <summary>
        /// Blueオイント位置表示数値4
        /// </summary>
        public Visibility BluePointNum4Visibility
        {
            get
            {
                return _bluePointNum4Visibility;
            }
            set
            {
                _bluePointNum4Visibility = value;
                OnPropertyChanged("BluePointNum4Visibility");
            }
        }

        /// <summary>
        /// ナビゲーター上Blueオイント位置
        /// </summary>
        public Thickness BlueNavigatorPointMargin
        {
            get
            {
                return _blueNavigatorPointMargin;
            }
            set
            {
                _blueNavigatorPointMargin = value;
                OnPropertyChanged("BlueNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Pinkオイント非表示/表示
        /// </summary>
        public Visibility PinkPointVisibility
        {
            get
            {
                return _pinkPointVisibility;
            }
            set
            {
                // Point number 6 maps to Pink in both overloads.
                _pinkPointVisibility = value;
                OnPropertyChanged("PinkPointVisibility");
            }
        }

        /// <summary>
        /// Pinkオイント位置
        /// </summary>
        public Thickness PinkPointMargin
        {
            get
            {
                return _pinkPointMargin;
            }
            set
            {
                _pinkPointMargin = value;
                OnPropertyChanged("PinkPointMargin");
            }
        }

        /// <summary>
        /// Pinkオイント位置表示数値1
        /// </summary>
        public Visibility PinkPointNum1Visibility
        {
            get
            {
                return _pinkPointNum1Visibility;
            }
            set
            {
                // Pink's labels 1 to 4 are set as a group for point number 6.
                _pinkPointNum1Visibility = value;
                OnPropertyChanged("PinkPointNum1Visibility");
            }
        }

        /// <summary>
        /// Pinkオイント位置表示数値2
        /// </summary>
        public Visibility PinkPointNum2Visibility
        {
            get
            {
                return _pinkPointNum2Visibility;
            }
            set
            {
                _pinkPointNum2Visibility = value;
                OnPropertyChanged("PinkPointNum2Visibility");
            }
        }

        /// <summary>
        /// Pinkオイント位置表示数値3
        /// </summary>
        public Visibility PinkPointNum3Visibility
        {
            get
            {
                return _pinkPointNum3Visibility;
            }
            set
            {
                _pinkPointNum3Visibility = value;
                OnPropertyChanged("PinkPointNum3Visibility");
            }
        }

        /// <summary>
        /// Pinkオイント位置表示数値4
        /// </summary>
        public Visibility PinkPointNum4Visibility
        {
            get
            {
                return _pinkPointNum4Visibility;
            }
            set
            {
                _pinkPointNum4Visibility = value;
                OnPropertyChanged("PinkPointNum4Visibility");
            }
        }

        /// <summary>
        /// ナビゲーター上Pinkオイント位置
        /// </summary>
        public Thickness PinkNavigatorPointMargin
        {
            get
            {
                return _pinkNavigatorPointMargin;
            }
            set
            {
                _pinkNavigatorPointMargin = value;
                OnPropertyChanged("PinkNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Orangeオイント非表示/表示
        /// </summary>
        public Visibility OrangePointVisibility
        {
            get
            {
                return _orangePointVisibility;
            }
            set
            {
                // Point number 7 maps to Orange in both overloads.
                _orangePointVisibility = value;
                OnPropertyChanged("OrangePointVisibility");
            }
        }

        /// <summary>
        /// Orangeオイント位置
        /// </summary>
        public Thickness OrangePointMargin
        {
            get
            {
                return _orangePointMargin;
            }
            set
            {
                _orangePointMargin = value;
                OnPropertyChanged("OrangePointMargin");
            }
        }

        /// <summary>
        /// Orangeオイント位置表示数値1
        /// </summary>
        public Visibility OrangePointNum1Visibility
        {
            get
            {
                return _orangePointNum1Visibility;
            }
            set
            {
                // Orange's labels 1 to 4 are set as a group for point number 7.
                _orangePointNum1Visibility = value;
                OnPropertyChanged("OrangePointNum1Visibility");
            }
        }

        /// <summary>
        /// Orangeオイント位置表示数値2
        /// </summary>
        public Visibility OrangePointNum2Visibility
        {
            get
            {
                return _orangePointNum2Visibility;
            }
            set
            {
                _orangePointNum2Visibility = value;
                OnPropertyChanged("OrangePointNum2Visibility");
            }
        }

        /// <summary>
        /// Orangeオイント位置表示数値3
        /// </summary>
        public Visibility OrangePointNum3Visibility
        {
            get
            {
                return _orangePointNum3Visibility;
            }
            set
            {
                _orangePointNum3Visibility = value;
                OnPropertyChanged("OrangePointNum3Visibility");
            }
        }

        /// <summary>
        /// Orangeオイント位置表示数値4
        /// </summary>
        public Visibility OrangePointNum4Visibility
        {
            get
            {
                return _orangePointNum4Visibility;
            }
            set
            {
                _orangePointNum4Visibility = value;
                OnPropertyChanged("OrangePointNum4Visibility");
            }
        }

        /// <summary>
        /// ナビゲーター上Orangeオイント位置
        /// </summary>
        public Thickness OrangeNavigatorPointMargin
        {
            get
            {
                return _orangeNavigatorPointMargin;
            }
            set
            {
                _orangeNavigatorPointMargin = value;
                OnPropertyChanged("OrangeNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Spring Greenオイント非表示/表示
        /// </summary>
        public Visibility SpringGreenPointVisibility
        {
            get
            {
                return _springGreenPointVisibility;
            }
            set
            {
                // Point number 8 maps to SpringGreen in both overloads.
                _springGreenPointVisibility = value;
                OnPropertyChanged("SpringGreenPointVisibility");
            }
        }

        /// <summary>
        /// Spring Greenオイント位置
        /// </summary>
        public Thickness SpringGreenPointMargin
        {
            get
            {
                return _springGreenPointMargin;
            }
            set
            {
                _springGreenPointMargin = value;
                OnPropertyChanged("SpringGreenPointMargin");
            }
        }

        /// <summary>
        /// Spring Greenオイント位置表示数値1
        /// </summary>
        public Visibility SpringGreenPointNum1Visibility
        {
            get
            {
                return _springGreenPointNum1Visibility;
            }
            set
            {
                // SpringGreen's labels 1 to 4 are set as a group for point number 8.
                _springGreenPointNum1Visibility = value;
                OnPropertyChanged("SpringGreenPointNum1Visibility");
            }
        }

        /// <summary>
        /// Spring Greenオイント位置表示数値2
        /// </summary>
        public Visibility SpringGreenPointNum2Visibility
        {
            get
            {
                return _springGreenPointNum2Visibility;
            }
            set
            {
                _springGreenPointNum2Visibility = value;
                OnPropertyChanged("SpringGreenPointNum2Visibility");
            }
        }

        /// <summary>
        /// Spring Greenオイント位置表示数値3
        /// </summary>
        public Visibility SpringGreenPointNum3Visibility
        {
            get
            {
                return _springGreenPointNum3Visibility;
            }
            set
            {
                _springGreenPointNum3Visibility = value;
                OnPropertyChanged("SpringGreenPointNum3Visibility");
            }
        }

        /// <summary>
        /// Spring Greenオイント位置表示数値4
        /// </summary>
        public Visibility SpringGreenPointNum4Visibility
        {
            get
            {
                return _springGreenPointNum4Visibility;
            }
            set
            {
                _springGreenPointNum4Visibility = value;
                OnPropertyChanged("SpringGreenPointNum4Visibility");
            }
        }

        /// <summary>
        /// ナビゲーター上Spring Greenオイント位置
        /// </summary>
        public Thickness SpringGreenNavigatorPointMargin
        {
            get
            {
                return _springGreenNavigatorPointMargin;
            }
            set
            {
                _springGreenNavigatorPointMargin = value;
                OnPropertyChanged("SpringGreenNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Blue Violetオイント非表示/表示
        /// </summary>
        public Visibility BlueVioletPointVisibility
        {
            get
            {
                return _blueVioletPointVisibility;
            }
            set
            {
                // Point number 9 maps to BlueViolet in both overloads.
                _blueVioletPointVisibility = value;
                OnPropertyChanged("BlueVioletPointVisibility");
            }
        }

        /// <summary>
        /// Blue Violetオイント位置
        /// </summary>
        public Thickness BlueVioletPointMargin
        {
            get
            {
                return _blueVioletPointMargin;
            }
            set
            {
                _blueVioletPointMargin = value;
                OnPropertyChanged("BlueVioletPointMargin");
            }
        }

        /// <summary>
        /// Blue Violetオイント位置表示数値1
        /// </summary>
        public Visibility BlueVioletPointNum1Visibility
        {
            get
            {
                return _blueVioletPointNum1Visibility;
            }
            set
            {
                // BlueViolet's labels 1 to 4 are set as a group for point number 9.
                _blueVioletPointNum1Visibility = value;
                OnPropertyChanged("BlueVioletPointNum1Visibility");
            }
        }

        /// <summary>
        /// Blue Violetオイント位置表示数値2
        /// </summary>
        public Visibility BlueVioletPointNum2Visibility
        {
            get
            {
                return _blueVioletPointNum2Visibility;
            }
            set
            {
                _blueVioletPointNum2Visibility = value;
                OnPropertyChanged("BlueVioletPointNum2Visibility");
            }
        }

        /// <summary>
        /// Blue Violetオイント位置表示数値3
        /// </summary>
        public Visibility BlueVioletPointNum3Visibility
        {
            get
            {
                return _blueVioletPointNum3Visibility;
            }
            set
            {
                _blueVioletPointNum3Visibility = value;
                OnPropertyChanged("BlueVioletPointNum3Visibility");
            }
        }

        /// <summary>
        /// Blue Violetオイント位置表示数値4
        /// </summary>
        public Visibility BlueVioletPointNum4Visibility
        {
            get
            {
                return _blueVioletPointNum4Visibility;
            }
            set
            {
                _blueVioletPointNum4Visibility = value;
                OnPropertyChanged("BlueVioletPointNum4Visibility");
            }
        }

        /// <summary>
        /// ナビゲーター上Blue Violetオイント位置
        /// </summary>
        public Thickness BlueVioletNavigatorPointMargin
        {
            get
            {
                return _blueVioletNavigatorPointMargin;
            }
            set
            {
                _blueVioletNavigatorPointMargin = value;
                OnPropertyChanged("BlueVioletNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Grayオイント非表示/表示
        /// </summary>
        public Visibility GrayPointVisibility
        {
            get
            {
                return _grayPointVisibility;
            }
            set
            {
                // Point number 10 maps to Gray, the highest number either overload handles.
                _grayPointVisibility = value;
                OnPropertyChanged("GrayPointVisibility");
            }
        }

        /// <summary>
        /// Grayオイント位置
        /// </summary>
        public Thickness GrayPointMargin
        {
            get
            {
                return _grayPointMargin;
            }
            set
            {
                _grayPointMargin = value;
                OnPropertyChanged("GrayPointMargin");
            }
        }

        /// <summary>
        /// Grayオイント位置表示数値1
        /// </summary>
        public Visibility GrayPointNum1Visibility
        {
            get
            {
                return _grayPointNum1Visibility;
            }
            set
            {
                // Gray's labels 1 to 4 are set as a group for point number 10.
                _grayPointNum1Visibility = value;
                OnPropertyChanged("GrayPointNum1Visibility");
            }
        }

        /// <summary>
        /// Grayオイント位置表示数値2
        /// </summary>
        public Visibility GrayPointNum2Visibility
        {
            get
            {
                return _grayPointNum2Visibility;
            }
            set
            {
                _grayPointNum2Visibility = value;
                OnPropertyChanged("GrayPointNum2Visibility");
            }
        }

        /// <summary>
        /// Grayオイント位置表示数値3
        /// </summary>
        public Visibility GrayPointNum3Visibility
        {
            get
            {
                return _grayPointNum3Visibility;
            }
            set
            {
                _grayPointNum3Visibility = value;
                OnPropertyChanged("GrayPointNum3Visibility");
            }
        }

        /// <summary>
        /// Grayオイント位置表示数値4
        /// </summary>
        public Visibility GrayPointNum4Visibility
        {
            get
            {
                return _grayPointNum4Visibility;
            }
            set
            {
                _grayPointNum4Visibility = value;
                OnPropertyChanged("GrayPointNum4Visibility");
            }
        }

        /// <summary>
        /// ナビゲーター上Grayオイント位置
        /// </summary>
        public Thickness GrayNavigatorPointMargin
        {
            get
            {
                return _grayNavigatorPointMargin;
            }
            set
            {
                _grayNavigatorPointMargin = value;
                OnPropertyChanged("GrayNavigatorPointMargin");
            }
        }

        /// <summary>
        /// Color種別ボタン押下コマンド
        /// </summary>
        public DelegateCommand<ColorConcentrationItemModel> ShowColorImageCmd
        {
            // The command takes the pressed ColorConcentrationItemModel as its parameter; with no
            // setter and no notification, the view gets whatever _showColorImageCmd holds when the
            // binding is read.
            get
            {
                return _showColorImageCmd;
            }
        }

        #endregion

        #region private method
        /// <summary>
        /// プレビュー表示設定
        /// </summary>
        private void SetPreViewShowKind()
        {
            // Reset on every call and on every branch, including when the setting value does not
            // parse.
            NavigatorSizeChanged = false;
            // The selected value chooses a layout only when the color setting is checked;
            // otherwise the else branch shows the single full-size preview.
            if (this.IsColorSettingChecked)
            {
                int intSelectedColorSettingValue = 0;
                // A value that fails to parse, or parses to anything other than 1, 2 or 3, leaves
                // every layout property as it was; only NavigatorSizeChanged has changed.
                if (int.TryParse(this.SelectedColorSettingValue, out intSelectedColorSettingValue))
                {
                    switch (intSelectedColorSettingValue)
                    {
                        // Layout 1 puts the previews side by side: the preview spans three rows
                        // and one column, an 8-wide splitter sits at row 0, column 1, and the
                        // original goes to row 0, column 2.
                        case 1:
                            PreViewRowSpan = 3;
                            PreViewColumnSpan = 1;
                            PreViewShow = Visibility.Visible;
                            SplitterRow = 0;
                            SplitterColumn = 1;
                            SplitterWidth = 8;
                            // The splitter takes the canvas height as it is at this call; this
                            // method does not update it if the canvas is resized later.
                            SplitterHeight = ImageCanvasHeight;
                            PreViewOriginalRow = 0;
                            PreViewOriginalColumn = 2;
                            PreviewsShow = Visibility.Visible;
                            CurrentPreView = string.Empty;
                            break;
                        // Layout 2 stacks the previews: the preview spans one row and three
                        // columns, an 8-high splitter as wide as the canvas sits at row 1, column
                        // 0, and the original goes to row 2, column 0.
                        case 2:
                            PreViewRowSpan = 1;
                            PreViewColumnSpan = 3;
                            PreViewShow = Visibility.Visible;
                            SplitterRow = 1;
                            SplitterColumn = 0;
                            SplitterWidth = ImageCanvasWidth;
                            SplitterHeight = 8;
                            PreViewOriginalRow = 2;
                            PreViewOriginalColumn = 0;
                            PreviewsShow = Visibility.Visible;
                            CurrentPreView = string.Empty;
                            break;
                        // Layout 3 shows one preview over the full 3 by 3 grid, collapses the
                        // other previews and sets the applied label; the splitter properties are
                        // not touched and keep their last values.
                        case 3:
                            PreViewOriginalRow = 0;
                            PreViewOriginalColumn = 0;
                            PreViewRowSpan = 3;
                            PreViewColumnSpan = 3;
                            PreViewShow = Visibility.Visible;
                            PreviewsShow = Visibility.Collapsed;
                            CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                            break;
                    }
                }
            }
            else
            {
                // With the color setting unchecked the layout matches layout 3, except that the
                // preview label is cleared instead of set.
                PreViewOriginalRow = 0;
                PreViewOriginalColumn = 0;
                PreViewRowSpan = 3;
                PreViewColumnSpan = 3;
                PreViewShow = Visibility.Visible;
                PreviewsShow = Visibility.Collapsed;
                CurrentPreView = string.Empty;
                return;
            }
        }

        /// <summary>
        /// 色種類（CMYK）コンボボックスアイテムの押下状態をイメージに反映する
        /// </summary>
        /// <param name="colorListIndex">押下された色種類のインデックス</param>
        /// <param name="checkValue">押下されたボタンの状態</param>
        private void ChangeColorImage(int colorListIndex, bool checkValue)
        {
            // The Cyan keys are the defaults, so Cyan and any index without its own case get the
            // Cyan images.
            string onImageKey = "RIV_ProcessButton_CyanON";
            string offImageKey = "RIV_ProcessButton_CyanOFF";

            // The switch picks image keys from the button index and, on the UPD_ColorPortrait
            // engine, may remap colorListIndex to another row of ColorConcentrationData. Only
            // DeviceInfo.Items[0] decides the engine. With special toner in mode 0, index 0 to 3
            // go to rows 1 to 4, index 5 to row 0 and index 6 to row 5.
            switch (colorListIndex)
            {
                // Cyan:0
                case 0:
                    // 機種がLX604の場合
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ColorPortrait)
                    {
                        // With special toner in use, mode 0 and any mode outside 0 to 2 move Cyan
                        // to row 1, while modes 1 and 2 leave it at row 0.
                        if (_model.IsUseSpTonerChecked)
                        {
                            if (_model.SpTonerUseMode == 0)
                            {
                                colorListIndex = 1;
                            }
                            else if (_model.SpTonerUseMode != 0 && _model.SpTonerUseMode != 1 && _model.SpTonerUseMode != 2)
                            {
                                colorListIndex = 1;
                            }
                        }
                        else
                        {
                            // Without special toner the index is set to its own value, so Cyan
                            // stays at row 0.
                            colorListIndex = 0;
                        }
                    }
                    break;
                // Magenta:1
                case 1:
                    onImageKey = "RIV_ProcessButton_MagentaON";
                    offImageKey = "RIV_ProcessButton_MagentaOFF";

                    // 機種がLX604の場合
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ColorPortrait)
                    {
                        // Same rule as Cyan one row on: mode 0 or a mode outside 0 to 2 moves
                        // Magenta to row 2, and modes 1 and 2 keep row 1.
                        if (_model.IsUseSpTonerChecked)
                        {
                            if (_model.SpTonerUseMode == 0)
                            {
                                colorListIndex = 2;
                            }
                            else if (_model.SpTonerUseMode != 0 && _model.SpTonerUseMode != 1 && _model.SpTonerUseMode != 2)
                            {
                                colorListIndex = 2;
                            }
                        }
                        else
                        {
                            // Without special toner Magenta stays at row 1.
                            colorListIndex = 1;
                        }
                    }
                    break;
                // Yellow:2
                case 2:
                    onImageKey = "RIV_ProcessButton_YellowON";
                    offImageKey = "RIV_ProcessButton_YellowOFF";

                    // 機種がLX604の場合
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ColorPortrait)
                    {
                        // Mode 0 or a mode outside 0 to 2 moves Yellow to row 3, and modes 1 and 2
                        // keep row 2.
                        if (_model.IsUseSpTonerChecked)
                        {
                            if (_model.SpTonerUseMode == 0)
                            {
                                colorListIndex = 3;
                            }
                            else if (_model.SpTonerUseMode != 0 && _model.SpTonerUseMode != 1 && _model.SpTonerUseMode != 2)
                            {
                                colorListIndex = 3;
                            }
                        }
                        else
                        {
                            // Without special toner Yellow stays at row 2.
                            colorListIndex = 2;
                        }
                    }
                    break;
                // Black:3
                case 3:
                    onImageKey = "RIV_ProcessButton_BlackON";
                    offImageKey = "RIV_ProcessButton_BlackOFF";

                    // 機種がLX604の場合
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ColorPortrait)
                    {
                        // For example, Black on UPD_ColorPortrait with special toner and mode 0
                        // becomes row 4, so ColorConcentrationData[4] gets a Black image; with
                        // mode 1 or 2 it stays at row 3.
                        if (_model.IsUseSpTonerChecked)
                        {
                            if (_model.SpTonerUseMode == 0)
                            {
                                colorListIndex = 4;
                            }
                            else if (_model.SpTonerUseMode != 0 && _model.SpTonerUseMode != 1 && _model.SpTonerUseMode != 2)
                            {
                                colorListIndex = 4;
                            }
                        }
                        else
                        {
                            colorListIndex = 3;
                        }
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_LITHOX206)
                    {
                        // On UPD_LITHOX206 Black goes to row 0, the only remap this method makes
                        // for that engine.
                        colorListIndex = 0;
                    }
                    break;
                // Clear:4
                case 4:
                    onImageKey = "RIV_ProcessButton_ClearON";
                    offImageKey = "RIV_ProcessButton_ClearOFF";
                    // Clear is never remapped; the index is used as given.
                    break;
                // 特別Toner:5
                case 5:
                    onImageKey = "RIV_ProcessButton_SpecialTonerON";
                    offImageKey = "RIV_ProcessButton_SpecialTonerOFF";

                    // 機種がLX604かつ特別トナー使用する設定の場合
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ColorPortrait && _model.IsUseSpTonerChecked)
                    {
                        // The first special toner button moves to row 0 for modes 0 and 1 and for
                        // any mode outside 0 to 2; only mode 2 keeps row 5. Without special toner
                        // in use, or on another engine, it stays at row 5.
                        if (_model.SpTonerUseMode == 0 || _model.SpTonerUseMode == 1)
                        {
                            colorListIndex = 0;
                        }
                        else if (_model.SpTonerUseMode != 0 && _model.SpTonerUseMode != 1 && _model.SpTonerUseMode != 2)
                        {
                            colorListIndex = 0;
                        }
                    }
                    break;
                // 特別Toner:6
                case 6:
                    onImageKey = "RIV_ProcessButton_SpecialTonerON";
                    offImageKey = "RIV_ProcessButton_SpecialTonerOFF";

                    // 機種がLX604かつ特別トナー使用する設定の場合
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ColorPortrait
                        && _model.IsUseSpTonerChecked)
                    {
                        // The second special toner button moves to row 5 for mode 0 or a mode
                        // outside 0 to 2 and to row 0 for mode 2; mode 1 keeps row 6.
                        if (_model.SpTonerUseMode == 0)
                        {
                            colorListIndex = 5;
                        }
                        else if (_model.SpTonerUseMode == 2)
                        {
                            colorListIndex = 0;
                        }
                        else if (_model.SpTonerUseMode != 0 && _model.SpTonerUseMode != 1 && _model.SpTonerUseMode != 2)
                        {
                            colorListIndex = 5;
                        }
                    }
                    break;
            }
            // The remapped index picks the row, and checkValue picks the ON or OFF bitmap from
            // application resources. Trace: Magenta pressed on with special toner mode 0 on
            // UPD_ColorPortrait sets row 2 to the Magenta ON image.
            ColorConcentrationData[colorListIndex].ColorImage = checkValue ? (BitmapImage)Application.Current.Resources[onImageKey] :
                (BitmapImage)Application.Current.Resources[offImageKey];
        }

        /// <summary>
        /// ポイント位置表示数値設定
        /// </summary>
        /// <param name="pointNo"></param>
        /// <param name="pointNum1Visibility"></param>
        /// <param name="pointNum2Visibility"></param>
        /// <param name="pointNum3Visibility"></param>
        /// <param name="pointNum4Visibility"></param>
        private void SetRegisterPointVisibility(int pointNo, Visibility pointNum1Visibility, Visibility pointNum2Visibility,
            Visibility pointNum3Visibility, Visibility pointNum4Visibility)
        {
            // Each point number from 1 to 10 selects one color's four number labels, all set in
            // one call; any other number is ignored without error.
            switch (pointNo)
            {
                case 1:
                    RedPointNum1Visibility = pointNum1Visibility;
                    RedPointNum2Visibility = pointNum2Visibility;
                    RedPointNum3Visibility = pointNum3Visibility;
                    RedPointNum4Visibility = pointNum4Visibility;
                    break;
                case 2:
                    YellowPointNum1Visibility = pointNum1Visibility;
                    YellowPointNum2Visibility = pointNum2Visibility;
                    YellowPointNum3Visibility = pointNum3Visibility;
                    YellowPointNum4Visibility = pointNum4Visibility;
                    break;
                case 3:
                    GreenPointNum1Visibility = pointNum1Visibility;
                    GreenPointNum2Visibility = pointNum2Visibility;
                    GreenPointNum3Visibility = pointNum3Visibility;
                    GreenPointNum4Visibility = pointNum4Visibility;
                    break;
                case 4:
                    LightBluePointNum1Visibility = pointNum1Visibility;
                    LightBluePointNum2Visibility = pointNum2Visibility;
                    LightBluePointNum3Visibility = pointNum3Visibility;
                    LightBluePointNum4Visibility = pointNum4Visibility;
                    break;
                case 5:
                    BluePointNum1Visibility = pointNum1Visibility;
                    BluePointNum2Visibility = pointNum2Visibility;
                    BluePointNum3Visibility = pointNum3Visibility;
                    BluePointNum4Visibility = pointNum4Visibility;
                    break;
                case 6:
                    PinkPointNum1Visibility = pointNum1Visibility;
                    PinkPointNum2Visibility = pointNum2Visibility;
                    PinkPointNum3Visibility = pointNum3Visibility;
                    PinkPointNum4Visibility = pointNum4Visibility;
                    break;
                case 7:
                    OrangePointNum1Visibility = pointNum1Visibility;
                    OrangePointNum2Visibility = pointNum2Visibility;
                    OrangePointNum3Visibility = pointNum3Visibility;
                    OrangePointNum4Visibility = pointNum4Visibility;
                    break;
                case 8:
                    SpringGreenPointNum1Visibility = pointNum1Visibility;
                    SpringGreenPointNum2Visibility = pointNum2Visibility;
                    SpringGreenPointNum3Visibility = pointNum3Visibility;
                    SpringGreenPointNum4Visibility = pointNum4Visibility;
                    break;
                case 9:
                    BlueVioletPointNum1Visibility = pointNum1Visibility;
                    BlueVioletPointNum2Visibility = pointNum2Visibility;
                    BlueVioletPointNum3Visibility = pointNum3Visibility;
                    BlueVioletPointNum4Visibility = pointNum4Visibility;
                    break;
                case 10:
                    GrayPointNum1Visibility = pointNum1Visibility;
                    GrayPointNum2Visibility = pointNum2Visibility;
                    GrayPointNum3Visibility = pointNum3Visibility;
                    GrayPointNum4Visibility = pointNum4Visibility;
                    break;
            }
        }

        /// <summary>
        /// ポイント位置非表示/表示
        /// </summary>
        /// <param name="PointNo"></param>
        /// <param name="PointNoVisibility"></param>
        private void SetRegisterPointVisibility(int PointNo, Visibility PointNoVisibility)
        {
            // Same number-to-color mapping as the five-argument overload, but only the marker
            // itself changes; its number labels are left as they are.
            switch (PointNo)
            {
                case 1:
                    RedPointVisibility = PointNoVisibility;
                    break;
                case 2:
                    YellowPointVisibility = PointNoVisibility;
                    break;
                case 3:
                    GreenPointVisibility = PointNoVisibility;
                    break;
                case 4:
                    LightBluePointVisibility = PointNoVisibility;
                    break;
                case 5:
                    BluePointVisibility = PointNoVisibility;
                    break;
                case 6:
                    PinkPointVisibility = PointNoVisibility;
                    break;
                case 7:
                    OrangePointVisibility = PointNoVisibility;
                    break;
                case 8:
                    SpringGreenPointVisibility = PointNoVisibility;
                    break;
                case 9:
                    BlueVioletPointVisibility = PointNoVisibility;
                    break;
                case 10:
                    GrayPointVisibility = PointNoVisibility;
                    break;
            }
        }

        /// <summary>
        /// 任意のポイントNoが異なるPageNoの情報を隠す
        /// </summary>
        /// <param name="itemModel"></param>
        private void HidenSelectedColorAdjustmentItem(ColorAdjustmentItemModel itemModel)
        {
            //  任意のポイントNoが異なるPageNoの情報を取得する
            List<ColorAdjustmentItemModel> pointNumList = ColorAdjustmentData.Where(t => t.PointNum == itemModel.PointNum && t.PointNumTreeVisibility != itemModel.PointNumTreeVisibility).ToList();
            //  任意のポイント登録のイメージを放下記で使用するためにローカルListに格納する
            pointNumList.ForEach(p =>
            {
                // pointNumList holds items with itemModel's PointNum but a different
                // PointNumTreeVisibility, so itemModel itself is never included. ToList fixes the
                // set first, so the removal pass below does not enumerate ColorAdjustmentData
                // while changing it. Each match goes into the model's hidden list.
                Model._hidenColorAdjustmentItemList.Add(p);
            }
            );
            //  取得した情報を非表示にする
            pointNumList.ForEach(p =>
            {
                // Removal is a second pass, after every match is already in the hidden list; with
                // no matches both passes do nothing.
                ColorAdjustmentData.Remove(p);
            }
            );
        }

        /// <summary>
        /// Before/Afterの値をクリアする
        /// </summary>
        public void ClearColorConcentrationData()
        {
            // Every row is cleared, and OpeningType decides which fields; it is checked for each
            // row.
            foreach (ColorConcentrationItemModel item in ColorConcentrationData)
            {
                //Device Linkのプロパティをクリアする
                if (OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                {
                    // Device link dialogs clear the CMYK Before, CMYK After and color After values
                    // with their view texts, and continue then skips the ICC and Simulation
                    // fields, which keep their values.
                    item.ColorConcentrationCMYKBeforeApply = 0;
                    item.ColorConcentrationCMYKBeforeApplyViewText = string.Empty;
                    item.ColorConcentrationCMYKAfterApply = 0;
                    item.ColorConcentrationCMYKAfterApplyViewText = string.Empty;
                    item.ColorConcentrationColorAfterApply = 0;
                    item.ColorConcentrationColorAfterApplyViewText = string.Empty;
                    continue;
                }
                //ICC,Simulationのプロパティをクリアする
                item.ColorConcentrationAfterApply = 0;
                // Each number is reset together with its view text, so after clearing the number
                // and its text agree.
                item.ColorConcentrationAfterApplyViewText = string.Empty;
                item.ColorConcentrationBeforeApply = 0;
                item.ColorConcentrationBeforeApplyViewText = string.Empty;
            }
            // Cleared once after the loop, also when ColorConcentrationData is empty.
            PixelInformation = string.Empty;
        }

        /// <summary>
        /// 色調整（ビットマップタイプ）データをセットする
        /// </summary>
        public Dictionary<int, System.Windows.Point> SetRegisterPointVisibility()
        {
            // Collects the register points to draw on the current page, keyed by point number; Add
            // throws ArgumentException if two items shown on this page share a PointNum.
            Dictionary<int, System.Windows.Point> selectedPageRegisterPointDict = new Dictionary<int, System.Windows.Point>();
            foreach (ColorAdjustmentItemModel item in ColorAdjustmentData)
            {
                // Only items whose PointColorKindName is empty have their stored point rescaled,
                // and this runs for each such item whatever its page or visibility.
                if (item.PointColorKindName.Equals(string.Empty))
                {
                    System.Windows.Point newPoint = Model._registerPointDict[item.PointNum];
                    // Ratio of new to old resolution: an old 300 and a current 600 give 2.0, so a
                    // stored point (120, 45) becomes (240, 90), and equal resolutions give 1,
                    // leaving the point unchanged. The double cast keeps a fractional ratio such
                    // as 0.5, and a zero OldRIVImageResolution gives infinity or NaN rather than
                    // an exception.
                    double ratio = (double)Model.CurrentRIVImageResolution / OldRIVImageResolution;
                    newPoint.X = Model._registerPointDict[item.PointNum].X * ratio;
                    newPoint.Y = Model._registerPointDict[item.PointNum].Y * ratio;
                    // System.Windows.Point is a struct, so newPoint is a copy and changing it
                    // leaves the stored entry as it was; the entry is replaced by removing the key
                    // and adding the scaled copy.
                    Model._registerPointDict.Remove(item.PointNum);
                    Model._registerPointDict.Add(item.PointNum, newPoint);
                }
                //任意のアイテムを表示する
                if (item.PointNumVisibility == (byte)Visibility.Visible)
                {
                    //表示する
                    if (item.Page.Equals(PageNo.ToString()))
                    {
                        //表示ボタンの状態が「非表示」の場合
                        if (item.PointNumImgVisibility == Visibility.Collapsed)
                        {
                            // Only items whose PointNumVisibility equals the byte value of
                            // Visibility.Visible reach this block; others are rescaled above but
                            // are neither collapsed nor returned. On the current page, a point
                            // whose display button is off is collapsed and left out.
                            SetRegisterPointVisibility(item.PointNum, Visibility.Collapsed);
                        }
                        else
                        {
                            // Only a point that is visible, on the current page (item.Page
                            // compared as text with PageNo) and switched on is returned, with its
                            // already rescaled position; this method never sets a marker to
                            // Visible itself.
                            selectedPageRegisterPointDict.Add(item.PointNum, Model._registerPointDict[item.PointNum]);
                        }
                    }
                    //非表示にする
                    else
                    {
                        // Points on another page are collapsed, so their markers are hidden while
                        // this page is shown.
                        SetRegisterPointVisibility(item.PointNum, Visibility.Collapsed);
                    }
                }
            }
            // Updated only after the loop, so each item in this pass used the same ratio; a second
            // call with no resolution change then scales by 1.
            OldRIVImageResolution = Model.CurrentRIVImageResolution;
            return selectedPageRegisterPointDict;
        }
        #endregion

    }
}
