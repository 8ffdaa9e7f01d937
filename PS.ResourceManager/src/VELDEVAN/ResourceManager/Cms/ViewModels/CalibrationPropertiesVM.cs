/*
 * Shows a standard calibration file's properties in a properties dialog. Most properties pass
 * straight through to the CalibrationPropertiesModel in _model, while a few getters compute
 * visibility and layout from settings. The secondary-colour and chrominance sections are forced to
 * Collapsed whenever SystemConfiguration's market region differs from its default value; otherwise
 * they follow the model. The AppSettings stat-mode flag, the model's IsShowDensityValue and
 * CalibalgoType together choose the information-area margin, and RectangleHeight and Row1Height
 * derive from the same flags, so changing one branch moves several rows at once. The Sp properties
 * mirror the CMYK ones for a special toner, and the selected item's toner target decides which of
 * the two blocks is shown.
 */
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using System.Collections.Generic;
using System.Windows.Media;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
using System.Windows.Media.Imaging;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class CalibrationPropertiesVM : PropsDialogViewModel<CalibrationPropertiesModel>
    {
        /// <summary>
        /// The constructor replaces this default instance with its argument, so the initializer's
        /// model is not read after construction.
        /// </summary>
        private CalibrationPropertiesModel _model = new CalibrationPropertiesModel();

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return _model.FileName; }
            set { _model.FileName = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get { return _model.Comment; }
            set { _model.Comment = value; }
        }

        /// <summary>
        /// 条件
        /// </summary>
        public string Condition { get { return _model.Condition; } }

        #region Color chart square color data
        /// <summary>
        /// C maximum
        /// </summary>
        public string CMaximum { get { return _model.CMaximum; } set { _model.CMaximum = value; } }

        /// <summary>
        /// M maximum
        /// </summary>
        public string MMaximum { get { return _model.MMaximum; } set { _model.MMaximum = value; } }

        /// <summary>
        /// Y maximum
        /// </summary>
        public string YMaximum { get { return _model.YMaximum; } set { _model.YMaximum = value; } }

        /// <summary>
        /// K maximum
        /// </summary>
        public string KMaximum { get { return _model.KMaximum; } set { _model.KMaximum = value; } }
        #endregion
        #region Secondary color of the color chart square color data
        /// <summary>
        /// Any non-default market region hides the secondary-colour block no matter what the model
        /// says. The setter still stores into the model, so a stored Visible takes effect only in
        /// the default region.
        /// </summary>
        public Visibility ShowSecondaryColor
        {
            get
            {
                if (SystemConfiguration.Current.MarketRegion !=
                    default(MarketRegionType))
                {
                    return Visibility.Collapsed;
                }
                return _model.ShowSecondaryColor;
            }
            // Writes to the model even when the getter would ignore the value, so the stored value
            // survives for SetMessageAreaMargin, which reads the model directly.
            set { _model.ShowSecondaryColor = value; }
        }
        /// <summary>
        /// CH
        /// </summary>
        public string SecondaryCh { get { return _model.SecondaryCh; } }
        /// <summary>
        /// CM
        /// </summary>
        public string SecondaryCm { get { return _model.SecondaryCm; } }
        /// <summary>
        /// CS
        /// </summary>
        public string SecondaryCs { get { return _model.SecondaryCs; } }
        /// <summary>
        /// MH
        /// </summary>
        public string SecondaryMh { get { return _model.SecondaryMh; } }
        /// <summary>
        /// MM
        /// </summary>
        public string SecondaryMm { get { return _model.SecondaryMm; } }
        /// <summary>
        /// MS
        /// </summary>
        public string SecondaryMs { get { return _model.SecondaryMs; } }
        /// <summary>
        /// YH
        /// </summary>
        public string SecondaryYh { get { return _model.SecondaryYh; } }
        public string SecondaryYm { get { return _model.SecondaryYm; } }
        public string SecondaryYs { get { return _model.SecondaryYs; } }
        /// <summary>
        /// CYH
        /// </summary>
        public string SecondaryCYh { get { return _model.SecondaryCYh; } }
        /// <summary>
        /// CYM
        /// </summary>
        public string SecondaryCYm { get { return _model.SecondaryCYm; } }
        /// <summary>
        /// CYS
        /// </summary>
        public string SecondaryCYs { get { return _model.SecondaryCYs; } }
        /// <summary>
        /// CMH
        /// </summary>
        public string SecondaryCMh { get { return _model.SecondaryCMh; } }
        /// <summary>
        /// CMM
        /// </summary>
        public string SecondaryCMm { get { return _model.SecondaryCMm; } }
        /// <summary>
        /// CMS
        /// </summary>
        public string SecondaryCMs { get { return _model.SecondaryCMs; } }
        /// <summary>
        /// MYH
        /// </summary>
        public string SecondaryMYh { get { return _model.SecondaryMYh; } }
        /// <summary>
        /// MYM
        /// </summary>
        public string SecondaryMYm { get { return _model.SecondaryMYm; } }
        /// <summary>
        /// MYS
        /// </summary>
        public string SecondaryMYs { get { return _model.SecondaryMYs; } }
        #endregion
        #region Color chart print black data

        /// <summary>
        /// Highlights
        /// </summary>
        public string Highlights { get { return _model.Highlights; } }

        /// <summary>
        /// Middletone
        /// </summary>
        public string Middletone { get { return _model.Middletone; } }

        /// <summary>
        /// Shadow
        /// </summary>
        public string Shadow { get { return _model.Shadow; } }

        #endregion
        #region Color chart 75 print black data
        /// <summary>
        /// Highlights
        /// </summary>
        public string HighlightsBlackColor { get { return _model.HighlightsBlackColor; } }

        /// <summary>
        /// Middletone
        /// </summary>
        public string MiddletoneBlackColor { get { return _model.MiddletoneBlackColor; } }

        /// <summary>
        /// Shadow
        /// </summary>
        public string ShadowBlackColor { get { return _model.ShadowBlackColor; } }
        #endregion
        #region Color chart square color and color chart 75 print black data
        /// <summary>
        /// "Color chart square color"and "Color chart 75 print black data"square height
        /// </summary>
        public double RectangleHeight
        {
            get
            {
                // Density is tested first. Density Collapsed gives 24 whatever stat mode is;
                // density not Collapsed with stat mode Collapsed gives 18; both shown keep 4.
                double rectangleHeight = 4;
                // Only Collapsed counts here: a density visibility of Hidden falls through to the
                // stat-mode test as if it were shown.
                if (IsShowDensityValue == Visibility.Collapsed)
                {
                    rectangleHeight = 24;
                }
                else if (IsShowStatMode == Visibility.Collapsed)
                {
                    rectangleHeight = 18;
                }

                return rectangleHeight;
            }
        }

        /// <summary>
        /// The height of the "condition" column
        /// </summary>
        private double _conditionHeight = 70.0; // Only calibration condition column

        /// <summary>
        /// Same rule as the G7 dialog: 70 by default or as set, but every read on a BIZX engine
        /// overwrites the field with 58, so a set value is lost there on the next read.
        /// </summary>
        public double ConditionHeight
        {
            get
            {
                // DeviceInfo.Items must hold at least one entry, because only the first one is
                // checked.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.e_ENGINE_BIZX)
                {
                    // dZ environment, less 2 line
                    _conditionHeight = 58; // 70 - 12(pixel)
                }

                return _conditionHeight;
            }
            set
            {
                _conditionHeight = value;
                // Only the setter notifies bindings; the getter's switch to 58 raises no event.
                OnPropertyChanged("ConditionHeight");
            }
        }

        /// <summary>
        /// Backing value for MessageAreaHeight. It starts at 110 and changes only through that
        /// property's setter, which raises a change notice.
        /// </summary>
        private double _messageAreaHeight = 110.0;
        #endregion

        #region CMY Highlights Graph


       

        /// <summary>
        /// 最大ポイント数
        /// </summary>
        public int MaxNumPoints { get { return _model.MaxNumPoints; } }


        
        /// <summary>
        /// キャンバスの幅
        /// </summary>
        public int CanvasWidth { get { return _model.CanvasWidth; } }

        /// <summary>
        /// キャンバスの高さ
        /// </summary>
        public int CanvasHeight { get { return _model.CanvasHeight; } }



        /// <summary>
        /// Cの背景色
        /// </summary>
        public System.Windows.Media.Color CBackground { get { return _model.CBackground; } }

        /// <summary>
        /// C線のポイントリスト
        /// </summary>
        public List<PointCollection> CPointsList { get { return _model.CPointsList; } }

        /// <summary>
        /// Mの背景色
        /// </summary>
        public System.Windows.Media.Color MBackground { get { return _model.MBackground; } }

        /// <summary>
        /// M線のポイントリスト
        /// </summary>
        public List<PointCollection> MPointsList { get { return _model.MPointsList; } }

        /// <summary>
        /// Yの背景色
        /// </summary>
        public System.Windows.Media.Color YBackground { get { return _model.YBackground; } }

        /// <summary>
        /// Y線のポイントリスト
        /// </summary>
        public List<PointCollection> YPointsList { get { return _model.YPointsList; } }

        /// <summary>
        /// Kの背景色
        /// </summary>
        public System.Windows.Media.Color KBackground { get { return _model.KBackground; } }

        /// <summary>
        /// K線のポイントリスト
        /// </summary>
        public List<PointCollection> KPointsList { get { return _model.KPointsList; } }

        /// <summary>
        /// Spの背景色
        /// </summary>
        public System.Windows.Media.Color SpBackground { get { return _model.SpBackground; } }

        /// <summary>
        /// Sp-color線のポイントリスト
        /// </summary>
        public List<PointCollection> SpPointsList { get { return _model.SpPointsList; } }
        /// <summary>
        /// グラフ線の色リスト
        /// </summary>
        public List<System.Windows.Media.Color> StrokeList { get { return _model.StrokeList; } }
        #endregion

        #region Current Density

        /// <summary>
        /// Current Density
        /// </summary>
        public Views.CMYK_DENSITYCLOR_T CDensityColor { get { return _model.CDensityColor; } set { _model.CDensityColor = value; } }
        public Views.CMYK_DENSITYCLOR_T MDensityColor { get { return _model.MDensityColor; } set { _model.MDensityColor = value; } }
        public Views.CMYK_DENSITYCLOR_T YDensityColor { get { return _model.YDensityColor; } set { _model.YDensityColor = value; } }
        public Views.CMYK_DENSITYCLOR_T KDensityColor { get { return _model.KDensityColor; } set { _model.KDensityColor = value; } }
        public Views.CMYK_DENSITYCLOR_T SpDensityColor { get { return _model.SpDensityColor; } set { _model.SpDensityColor = value; } }

        /// <summary>
        /// Comes straight from the model with no region check. RectangleHeight,
        /// SetMessageAreaMargin and, through the margin, Row1Height all depend on it.
        /// </summary>
        public Visibility IsShowDensityValue => _model.IsShowDensityValue;
        #endregion

        /// <summary>
        /// "Average chrominance" and "Entire chrominance"
        /// </summary>
        public Visibility IsAverageChrominanceVisible
        {
            get
            {
                // Uses the same market-region gate as ShowSecondaryColor: any non-default region
                // collapses the average chrominance regardless of the model.
                if (SystemConfiguration.Current.MarketRegion !=
                    default(MarketRegionType))
                {
                    return Visibility.Collapsed;
                }
                return _model.IsAverageChrominanceVisible;
            }
        }

        /// <summary>
        /// Uses the same region gate as above. With no setter on this view model, only the model
        /// can change the underlying value.
        /// </summary>
        public Visibility IsEntireChrominanceVisible
        {
            get
            {
                if (SystemConfiguration.Current.MarketRegion !=
                    default(MarketRegionType))
                {
                    return Visibility.Collapsed;
                }
                return _model.IsEntireChrominanceVisible;

            }
        }

        public string EntireChrominance { get { return _model.EntireChrominance; } set { _model.EntireChrominance = value; } }

        #region CMYK SPC values
        public CalibFileItemModel SelectedItem { get { return _model.SelectedItem; } set { _model.SelectedItem = value; } }

        public Visibility IsCMYKVisible
        {
            get
            {
                // A toner target of 0 shows the CMYK block. SelectedItem must be set before this
                // is read, because it is dereferenced here.
                if (SelectedItem.TonerTarget == 0)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;

                }
            }
        }

        /// <summary>
        /// This is the exact complement of IsCMYKVisible on the same SelectedItem, so the CMYK and
        /// Sp blocks are never visible together.
        /// </summary>
        public Visibility IsSpTonerVisible
        {
            get
            {
                if (SelectedItem.TonerTarget != 0)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;

                }
            }
        }
        #endregion
        #region Secondary Color Data

        /// <summary>
        /// Spcolor type
        /// </summary>
        public string SpType { get { return _model.SpType; } }

        public uint SpExpandViewType { get { return _model.SpExpandViewType; } set { _model.SpExpandViewType = value; } }
        public uint SpColorType { get { return _model.SpColorType; } set { _model.SpColorType = value; } }
        /// <summary>
        /// c:Non-primary area chroma：CAverageChrominance
        /// </summary>
        public string CAverageChrominance { get { return _model.CAverageChrominance; } set { _model.CAverageChrominance = value; } }
        /// <summary>
        /// m:Non-primary area chroma：MAverageChrominance
        /// </summary>
        public string MAverageChrominance { get { return _model.MAverageChrominance; } set { _model.MAverageChrominance = value; } }
        /// <summary>
        /// y:Non-primary area chroma：YAverageChrominance
        /// </summary>
        public string YAverageChrominance { get { return _model.YAverageChrominance; } set { _model.YAverageChrominance = value; } }
		/// <summary>
        /// k: Non-primary area chroma：KAverageChrominance
        /// </summary>
        public string KAverageChrominance { get { return _model.KAverageChrominance; } set { _model.KAverageChrominance = value; } }

        /// <summary>
        ///  Non-primary area chroma
        /// </summary>
        public string SpAverageChrominance { get { return _model.SpAverageChrominance; } set { _model.SpAverageChrominance = value; } }
        #endregion

        #region Information area

        /// <summary>
        /// 現在のChromatic stat mode
        /// </summary>
        public string CurrentStatMode { get { return _model.CurrentStatMode; } }

        /// <summary>
        /// Chromatic stat mode display determination
        /// </summary>
        public Visibility IsShowStatMode
        {
            get
            {
                // Comes from application settings rather than the model; it feeds RectangleHeight
                // and the margin chosen in SetMessageAreaMargin.
                return AppSettings.Current.IsShowStatMode ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Always Visible; no setting or model value changes it.
        /// </summary>
        public Visibility HeaderInformationVisivility => Visibility.Visible;

        /// <summary>
        /// information area height
        /// </summary>
        public double MessageAreaHeight { get { return _messageAreaHeight; } set { _messageAreaHeight = value; OnPropertyChanged("MessageAreaHeight"); } }

        /// <summary>
        /// information
        /// </summary>
        public string HeaderInformation
        {
            // Header text and the expanded flag are read and written through base.Model rather
            // than _model.
            get { return base.Model.HeaderInformation; }
            set { base.Model.HeaderInformation = value; }
        }

        /// <summary>
        /// Expand and display information
        /// </summary>
        public bool IsInformationExpanded
        {
            get
            {
                return base.Model.IsInformationExpanded;
            }
            set
            {
                base.Model.IsInformationExpanded = value;
            }
        }

        /// <summary>
        /// information area margin
        /// </summary>
        public Thickness MessageAreaMargin
        {
            // A new margin is computed on every read, so it reflects the current flags, but no
            // change notice is raised when those flags change.
            get { return SetMessageAreaMargin(); }
        }

        /// <summary>
        /// Color chart square color
        /// </summary>
        public int Row1Height
        {
            get
            {
                int rowHeight = 12;

                // The margin top is zero or negative in every branch of SetMessageAreaMargin.
                int imageMarginHeight = (int)MessageAreaMargin.Top;

                // Subtracting a negative top makes the row taller by the overlap: -73 gives 85,
                // -28 gives 40 and -2 gives 14. The int cast loses nothing, because all those
                // margins are whole numbers.
                return rowHeight - imageMarginHeight;
            }
        }
        /// <summary>
        /// information area margin
        /// </summary>
        /// <returns></returns>
        private Thickness SetMessageAreaMargin()
        {
            // Both hidden
            if (IsShowStatMode == Visibility.Collapsed && IsShowDensityValue == Visibility.Collapsed)
            {
                // This check runs before CalibalgoType is looked at, so with both flags collapsed
                // the offset is -28 for every algorithm type.
                return new Thickness(0, -28, 0, 0);
            }
            else
            {
                // CalibalgoType 0 takes the larger offsets and any other value takes the smaller
                // ones. For example, with both flags shown the top is -73 for type 0 but -50
                // otherwise.
                if (CalibalgoType == 0) // Normal
                {
                    // Either hidden
                    if (IsShowStatMode == Visibility.Collapsed && IsShowDensityValue == Visibility.Visible)
                    {
                        // Stat mode collapsed with density shown pulls the area up by 45.
                        return new Thickness(0, -45, 0, 0);
                    }
                    // All displayed
                    else if (IsShowStatMode == Visibility.Visible && IsShowDensityValue == Visibility.Visible)
                    {
                        return new Thickness(0, -73, 0, 0);
                    }
                    else
                    {
                        // Reached when density is not Visible and the first check failed, for
                        // instance stat mode shown with density collapsed. It reads the model's
                        // ShowSecondaryColor directly, so the market-region gate of the
                        // ShowSecondaryColor property does not apply here.
                        if (base.Model.ShowSecondaryColor == Visibility.Visible)
                        {
                            return new Thickness(0, -4, 0, 0);
                        }
                        else
                        {
                            return new Thickness(0, -2, 0, 0);
                        }
                    }
                }
                else  // Initial calibration type
                {
                    if (IsShowStatMode == Visibility.Collapsed && IsShowDensityValue == Visibility.Visible)
                    {
                        // For non-zero algorithm types, stat mode collapsed with density shown
                        // gives -25 instead of the -45 used for type 0.
                        return new Thickness(0, -25, 0, 0);
                    }
                    // All displayed
                    else if (IsShowStatMode == Visibility.Visible && IsShowDensityValue == Visibility.Visible)
                    {
                        return new Thickness(0, -50, 0, 0);
                    }
                    else
                    {
                        // Non-zero algorithm types ignore the secondary-colour flag and use -2 in
                        // this remaining case.
                        return new Thickness(0, -2, 0, 0);
                    }
                }

            }
        }

        /// <summary> 
        /// Information area background color
        /// </summary>
        public SolidColorBrush InfomationBkColor
        {
            get
            {
                // Builds a new brush on each read from the application resource FGD_10, which must
                // hold a Color for the unboxing cast to succeed.
                return new SolidColorBrush((Color)System.Windows.Application.Current.Resources["FGD_10"]);
            }
        }

        /// <summary>
        ///  Information icon
        /// </summary>
        public BitmapImage InfomationIcon
        {
            get
            {
                // Returns the resource object itself rather than a new image; the entry must be a
                // BitmapImage for the cast to succeed.
                return (BitmapImage)System.Windows.Application.Current.Resources["Icon_Info_16"];
            }
        }

        #endregion

        #region
        public uint CalibalgoType
        {
            get
            {
                // Reads base.Model rather than _model. The value feeds SetMessageAreaMargin, where
                // 0 picks the normal offsets.
                return base.Model.CalibalgoType;
            }
            set
            {
                base.Model.CalibalgoType = value;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタを節料します。
        /// </summary>
        /// <param name="model">モデル</param>
        public CalibrationPropertiesVM(CalibrationPropertiesModel model)
            : base(model)
        {
            // After this assignment, every pass-through property reads the caller's model instead
            // of the default one.
            _model = model;
        }

        #region svg binding
        /// <summary>
        /// The margin of Toner color Cmark
        /// </summary>
        /// <returns></returns>
        public Thickness TonerColorsMargin
        {
            get
            {
                // A fixed left offset of 98 on every read, independent of locale and settings.
                return new Thickness(98, 0, 0, 0);
            }
        }
        /// <summary>
        /// The margin of "C""M"
        /// </summary>
        public Thickness SingleColorsMargin
        {
            get
            {
                return new Thickness(0, 0, 0, 0);
            }
        }
        /// <summary>
        /// The margin of "color type"
        /// </summary>
        public Thickness SpTypeMargin
        {
            get
            {
                // These are exact, case-sensitive string comparisons. Only these four locale
                // strings get the narrower offset of 10; any other, such as fr-CA or en-US, gets
                // 40.
                if (AppSettings.Current.CurrentLocale == "fr-FR"
                    || AppSettings.Current.CurrentLocale == "it-IT"
                    || AppSettings.Current.CurrentLocale == "de-DE"
                    || AppSettings.Current.CurrentLocale == "es-ES")
                {
                    return new Thickness(10, 0, 0, 0);
                }
                else
                {
                    return new Thickness(40, 0, 0, 0);
                }

            }
        }
        #endregion
    }
}
