/*
 * Shows a G7 calibration file's properties in a properties dialog. Nearly every bound property
 * reads and writes straight through to the CalibrationG7PropertiesModel held in _model. The
 * constructor passes that same model to the PropsDialogViewModel base and also keeps it in _model;
 * CalibalgoType alone reaches it through base.Model. Only two getters add logic of their own:
 * ConditionHeight shrinks the condition row on one engine type, and IsCMYKVisible turns the
 * selected item's toner target into a visibility. All graph points, colours, judge strings and
 * brushes are prepared by the model before they arrive here.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class CalibrationG7PropertiesVM : PropsDialogViewModel<CalibrationG7PropertiesModel>
    {

        /// <summary>
        /// The constructor replaces this default instance with its argument, so the initializer's
        /// model is not read after construction.
        /// </summary>
        private CalibrationG7PropertiesModel _model = new CalibrationG7PropertiesModel();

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

        /// <summary>
        /// "条件"カラムの高さ
        /// </summary>
        private double _conditionHeight = 70.0; // 校正条件欄のみ

        /// <summary>
        /// The condition row is 70 by default, or whatever the setter last stored. On a BIZX
        /// engine, though, every read overwrites the field with 58, so a value set there is lost on
        /// the next read.
        /// </summary>
        public double ConditionHeight
        {
            get
            {
                // Only the first device entry is checked, so DeviceInfo.Items must hold at least
                // one element or the index fails.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.e_ENGINE_BIZX)
                {
                    // dz環境の場合は、２行分少なくする。
                    _conditionHeight = 58; // 70 - 12(pixel)
                }

                return _conditionHeight;
            }
            set
            {
                _conditionHeight = value;
                // Only the setter raises a change notice; the getter's switch to 58 raises none,
                // so bindings see it simply because they read the value.
                OnPropertyChanged("ConditionHeight");
            }
        }

        #region CMY Highlights Graph


        /// <summary>
        /// 最大ポイント数
        /// </summary>
        public int MaxNumPoints { get { return _model.MaxNumPoints; } }

        /// <summary>
        /// ポイントの幅
        /// </summary>
        public int PointWidth { get { return _model.PointWidth; } }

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
        /// NPDC点表示用文字列
        /// </summary>
        public string NPDCPointsType { get { return _model.NPDCPointsType; } }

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
        /// GRAY点表示用文字列
        /// </summary>
        public string GRAYPointsType { get { return _model.GRAYPointsType; } }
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
        #endregion
        #region CMYK SPC values
        /// <summary>
        /// SelectedItem must be non-null before IsCMYKVisible is read, because that getter
        /// dereferences it.
        /// </summary>
        public CalibFileItemModel SelectedItem { get { return _model.SelectedItem; } set { _model.SelectedItem = value; } }

        public Visibility IsCMYKVisible
        {
            get
            {
                // A toner target of 0 shows the CMYK SPC values; any other value, for example 1,
                // collapses them.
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
        #endregion
        #region CMY data
        /// <summary>
        /// DensityRangeColor
        /// </summary>
        public string CMYWdLAvg { get { return _model.CMYWdLAvg; } set { _model.CMYWdLAvg = value; } }

        /// <summary>
        /// Each Judge string and Background brush belongs with the value above it. Setters here
        /// only store into the model and raise no change notice, so a bound view picks up a new
        /// value only when it reads again.
        /// </summary>
        public string CMYWdLAvgJudge { get { return _model.CMYWdLAvgJudge; } set { _model.CMYWdLAvgJudge = value; } }

        public Brush CMYWdLAvgBackground { get { return _model.CMYWdLAvgBackground; } set { _model.CMYWdLAvgBackground = value; } }

        public string CMYWdLMax { get { return _model.CMYWdLMax; } set { _model.CMYWdLMax = value; } }

        public string CMYWdLMaxJudge { get { return _model.CMYWdLMaxJudge; } set { _model.CMYWdLMaxJudge = value; } }

        public Brush CMYWdLMaxBackground { get { return _model.CMYWdLMaxBackground; } set { _model.CMYWdLMaxBackground = value; } }

        public string CMYWdChAvg { get { return _model.CMYWdChAvg; } set { _model.CMYWdChAvg = value; } }

        public string CMYWdChAvgJudge { get { return _model.CMYWdChAvgJudge; } set { _model.CMYWdChAvgJudge = value; } }

        public Brush CMYWdChAvgBackground { get { return _model.CMYWdChAvgBackground; } set { _model.CMYWdChAvgBackground = value; } }

        public string CMYWdChMax { get { return _model.CMYWdChMax; } set { _model.CMYWdChMax = value; } }

        public string CMYWdChMaxJudge { get { return _model.CMYWdChMaxJudge; } set { _model.CMYWdChMaxJudge = value; } }

        public Brush CMYWdChMaxBackground { get { return _model.CMYWdChMaxBackground; } set { _model.CMYWdChMaxBackground = value; } }
        #endregion
        #region Black data
        /// <summary>
        /// DensityRangeColor
        /// </summary>
        public string KWdLAvg { get { return _model.KWdLAvg; } set { _model.KWdLAvg = value; } }

        /// <summary>
        /// Same pattern for black as the CMY block above: a value, its judge text and its
        /// background brush, all stored in the model.
        /// </summary>
        public string KWdLAvgJudge { get { return _model.KWdLAvgJudge; } set { _model.KWdLAvgJudge = value; } }

        public Brush KWdLAvgBackground { get { return _model.KWdLAvgBackground; } set { _model.KWdLAvgBackground = value; } }

        public string KWdLMax { get { return _model.KWdLMax; } set { _model.KWdLMax = value; } }

        public string KWdLMaxJudge { get { return _model.KWdLMaxJudge; } set { _model.KWdLMaxJudge = value; } }

        public Brush KWdLMaxBackground { get { return _model.KWdLMaxBackground; } set { _model.KWdLMaxBackground = value; } }
        #endregion
        #region
        public uint CalibalgoType
        {
            get
            {
                // This reads base.Model rather than _model; the constructor hands the same
                // argument to both the base and _model.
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
        public CalibrationG7PropertiesVM(CalibrationG7PropertiesModel model)
            : base(model)
        {
            // After this assignment, every pass-through property reads the caller's model instead
            // of the default one.
            _model = model;
        }
    }
}
