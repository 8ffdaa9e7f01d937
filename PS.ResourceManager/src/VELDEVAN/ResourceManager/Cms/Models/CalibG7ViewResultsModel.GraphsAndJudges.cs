/*
 * Builds the data behind a calibration-results dialog. Load reads the toner target, the current
 * and target curve dictionaries and a six-entry judgement dictionary from the injected PropDict.
 * It turns the curves into 101-point series for C, M, Y and K, formats the judged values and picks
 * a pass or fail brush for each one. The four density-colour holders then receive the same series,
 * backgrounds and stroke colours and differ only in viewType. Apply, Reset and returnSaveStatus
 * keep a feedback count capped at ten and report the chosen button to whichever factory the
 * constructor supplied, while SetCalibConcentration reorders the maximum-density dictionaries
 * before handing the props to ResourceProxy. The series and stroke lists are only ever appended
 * to, so each further Load call adds another full set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System.Windows.Media;
using VELDEVAN.Framework.Printer;
using System.Windows;
namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// キャリブ結果確認画面用モデルクラス
    /// </summary>
    public partial class CalibG7ViewResultsModel : PropsDialogModel
    {
        /// <summary>
        /// デンマックスの識別名
        /// </summary>
        private const string DEN_MAX = "densityMax";

        /// <summary>
        /// グラフの最大値を定義
        /// </summary>
        private const int POINTMAXCOUNT = 101;

        /// <summary>
        /// グラフの幅を定義
        /// </summary>
        private const int POINT_WIDTH = 250;

        /// <summary>
        /// グラフ部分の幅を定義
        /// </summary>
        private const int CANVAS_WIDTH = 250;

        /// <summary>
        /// グラフ部分の高さを定義
        /// </summary>
        private const int CANVAS_HEIGHT = 150;

        /// <summary>
        /// データの総数
        /// </summary>
        private const int MAXPointDATA = 404;

        /// <summary>
        /// カラー　Cのポイント
        /// </summary>
        private const int CPointNUM = POINTMAXCOUNT;

        /// <summary>
        /// カラー　Mのポイント
        /// </summary>
        private const int MPointNUM = 202;

        /// <summary>
        /// カラー　Yのポイント
        /// </summary>
        private const int YPointNUM = 303;

        /// <summary>
        /// 濃度色域カバー率取得識別-K
        /// </summary>
        private const string UPD_COLOR_K = "0";

        /// <summary>
        /// 濃度色域カバー率取得識別-C
        /// </summary>
        private const string UPD_COLOR_C = "1";

        /// <summary>
        /// 濃度色域カバー率取得識別-M
        /// </summary>
        private const string UPD_COLOR_M = "2";

        /// <summary>
        /// 濃度色域カバー率取得識別-Y
        /// </summary>
        private const string UPD_COLOR_Y = "3";

        /// <summary>
        /// IOT最大濃度取得識別-C
        /// </summary>
        private const string IOTMAXDEN_C = "0";

        /// <summary>
        /// IOT最大濃度取得識別-M
        /// </summary>
        private const string IOTMAXDEN_M = "1";

        /// <summary>
        /// IOT最大濃度取得識別-Y
        /// </summary>
        private const string IOTMAXDEN_Y = "2";

        /// <summary>
        /// IOT最大濃度取得識別-K
        /// </summary>
        private const string IOTMAXDEN_K = "3";

        /// <summary>
        /// 小数部桁数
        /// </summary>
        private const uint DECIMAL_DIGITS = 2U;

        /// <summary>
        /// ファクトリ
        /// </summary>
        private CalibG7ViewResultsFactory _factory = null;

        /// <summary>
        /// ボタン名
        /// </summary>
        public BUTTON_TYPE btnType;

        /// <summary>
        /// 選択されたキャリブレーションフィルアイテム
        /// </summary>
        private CalibFileItemModel _selectedItem = null;

        /// <summary>
        /// キャリブターゲット
        /// </summary>
        private uint _tonerTarget = 0;

        /// <summary>
        /// CMYKのView
        /// </summary>
        private CMYK_DENSITYCLOR_T _cDensityColor;
        /// <summary>
        /// _mDensityColor, _yDensityColor and _kDensityColor, like _cDensityColor above, are filled
        /// by Load through the fields themselves, so Load raises no change notification for them.
        /// The matching properties raise one only when a whole value is assigned through them.
        /// </summary>
        private CMYK_DENSITYCLOR_T _mDensityColor;
        private CMYK_DENSITYCLOR_T _yDensityColor;
        private CMYK_DENSITYCLOR_T _kDensityColor;

        /// <summary>
        /// フィードバック番号
        /// </summary>
        private uint _fbNum = 0;
        private uint iotId = 0;
        /// <summary>
        /// Factory given by the special-toner constructor. Every method here that needs a factory
        /// checks _factory first and uses this one when _factory is null.
        /// </summary>
        private CalibViewSpecialTonerResultsFactory factory = null;
        private PropDict props = null;
        /// <summary>
        /// PROP情報
        /// </summary>
        public PropDict _props = new PropDict();

        /// <summary>
        /// IOTのID
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// キャリブレーションの説明
        /// </summary>
        private string _condition = ApplicationStrings.calibViewResultsView_explain_txt;


        /// <summary>
        /// グラフの点数上限値
        /// </summary>
        private int _maxNumPoints = POINTMAXCOUNT;

        /// <summary>
        /// グラフの幅
        /// </summary>
        private int _pointWidth = POINT_WIDTH;

        /// <summary>
        /// グラフ部分の幅
        /// </summary>
        private int _canvasWidth = CANVAS_WIDTH;

        /// <summary>
        /// グラフ部分の高さ
        /// </summary>
        private int _canvasHeight = CANVAS_HEIGHT;

        /// <summary>
        /// Cの背景色
        /// </summary>
        private System.Windows.Media.Color _cBackground = Color.FromArgb(255, 255, 255, 255);

        /// <summary>
        /// Cの線
        /// </summary>
        private List<PointCollection> _cPointsList = new List<PointCollection>() { };

        /// <summary>
        /// Mの背景色
        /// </summary>
        private System.Windows.Media.Color _mBackground = Color.FromArgb(255, 255, 255, 255);

        /// <summary>
        /// Mの線
        /// </summary>
        private List<PointCollection> _mPointsList = new List<PointCollection>() { };

        /// <summary>
        /// プロットのタイプ
        /// </summary>
        private string _nPDCPointsType = 0.ToString();

        /// <summary>
        /// Yの背景色
        /// </summary>
        private System.Windows.Media.Color _yBackground = Color.FromArgb(255, 255, 255, 255);

        /// <summary>
        /// Yの線
        /// </summary>
        private List<PointCollection> _yPointsList = new List<PointCollection>() { };

        /// <summary>
        /// Kの背景色
        /// </summary>
        private System.Windows.Media.Color _kBackground = Color.FromArgb(255, 255, 255, 255);

        /// <summary>
        /// Kの線
        /// </summary>
        private List<PointCollection> _kPointsList = new List<PointCollection>() { };

        /// <summary>
        /// プロットのタイプ
        /// </summary>
        private string _gRAYPointsType = 1.ToString();


        /// <summary>
        /// ストローク
        /// </summary>
        List<Color> _strokeList = new List<Color>() { };

        /// <summary>
        /// 現在のデータ
        /// </summary>
        private PropDict _currentGraphData = new PropDict();

        /// <summary>
        /// 目標値のデータ
        /// </summary>
        private PropDict _targetGraphData = new PropDict();

        /// <summary>
        /// 色差（CMY）軽微　平均値
        /// </summary>
        private string _cMYWdLAvg = "";

        /// <summary>
        /// 色差（CMY）軽微　平均値判定
        /// </summary>
        private string _cMYWdLAvgJudge = 0.ToString();

        /// <summary>
        /// 色差（CMY）軽微　平均値背景色
        /// </summary>
        private Brush _cMYWdLAvgBackground = (SolidColorBrush)System.Windows.Application.Current.Resources["IotColorBarColor_Error"];

        /// <summary>
        /// 色差（CMY）軽微　最大値
        /// </summary>
        private string _cMYWdLMax = "";

        /// <summary>
        /// 色差（CMY）軽微　最大値判定
        /// </summary>
        private string _cMYWdLMaxJudge = 0.ToString();

        /// <summary>
        /// 色差（CMY）軽微　最大値背景色
        /// </summary>
        private Brush _cMYWdLMaxBackground = (SolidColorBrush)System.Windows.Application.Current.Resources["IotColorBarColor_Error"];

        /// <summary>
        /// 色差（CMY）中程度　平均値
        /// </summary>
        private string _cMYWdChAvg = "";

        /// <summary>
        /// 色差（CMY）中程度　平均値判定
        /// </summary>
        private string _cMYWdChAvgJudge = 0.ToString();

        /// <summary>
        /// 色差（CMY）中程度　平均値背景色
        /// </summary>
        private Brush _cMYWdChAvgBackground = (SolidColorBrush)System.Windows.Application.Current.Resources["IotColorBarColor_Error"];

        /// <summary>
        /// 色差（CMY）中程度　最大値
        /// </summary>
        private string _cMYWdChMax = "";

        /// <summary>
        /// 色差（CMY）中程度　最大値判定
        /// </summary>
        private string _cMYWdChMaxJudge = 0.ToString();

        /// <summary>
        /// 色差（CMY）中程度　最大値背景色
        /// </summary>
        private Brush _cMYWdChMaxBackground = (SolidColorBrush)System.Windows.Application.Current.Resources["IotColorBarColor_Error"];

        /// <summary>
        /// 色差（K）軽微　平均値
        /// </summary>
        private string _kWdLAvg = "";

        /// <summary>
        /// 色差（K）軽微　平均値判定
        /// </summary>
        private string _kWdLAvgJudge = 0.ToString();

        /// <summary>
        /// 色差（K）軽微　平均値背景色
        /// </summary>
        private Brush _kWdLAvgBackground = (SolidColorBrush)System.Windows.Application.Current.Resources["IotColorBarColor_Error"];

        /// <summary>
        /// 色差（K）軽微　最大値
        /// </summary>
        private string _kWdLMax = "";

        /// <summary>
        /// 色差（K）軽微　最大値判定
        /// </summary>
        private string _kWdLMaxJudge = 0.ToString();

        /// <summary>
        /// 色差（K）軽微　最大値背景色
        /// </summary>
        private Brush _kWdLMaxBackground = (SolidColorBrush)System.Windows.Application.Current.Resources["IotColorBarColor_Error"];

        /// <summary>
        /// アルゴの有無
        /// </summary>
        private uint _calibalgoType = 1;

        /// <summary>
        /// Calib mode
        /// </summary>
        private uint _calibMode = (uint)CALIB_MODE.CMY_IBG_USERG;

        /// <summary>
        /// Starts collapsed. Load makes it visible only when the props carry IsAdjustIotMaxDen set
        /// to true and the calibration mode is not TRI_LIGHTNESS.
        /// </summary>
        private Visibility _isDenCovVisibility = Visibility.Collapsed;
        private Visibility _isAvgGridVisibility = Visibility.Collapsed;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibG7ViewResultsModel(uint iotId, CalibG7ViewResultsFactory factory, PropDict props, uint fbNum)
        {
            _iotId = iotId;
            _factory = factory;
            // _props is the dictionary that Load, SetCalibConcentration and SetConcentration read.
            _props = props;

            // FBNum and CalibMode are both assigned before SetIBGSimplifyCalibration, which reads
            // them to pick the explanation text and the dialog height. Going through the FBNum
            // setter also raises its change notification.
            FBNum = fbNum;

            CalibMode = _factory.CalibMode;

            // Only this overload calls it. The special-toner overload keeps the default
            // explanation text, the default height and the default calibration mode CMY_IBG_USERG.
            SetIBGSimplifyCalibration();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="factory"></param>
        /// <param name="props"></param>
        /// <param name="fbNum"></param>
        public CalibG7ViewResultsModel(uint iotId, CalibViewSpecialTonerResultsFactory factory, PropDict props, uint fbNum)
        {
            // This overload leaves _factory null, so Load, Apply, Reset and returnSaveStatus use
            // factory in its place.
            _iotId = iotId;
            this.factory = factory;
            _props = props;
            FBNum = fbNum;
        }

        /// <summary>
        /// Chooses the explanation text shown with the results and, for a feedback pass, makes the
        /// dialog taller. It must run after FBNum and CalibMode are set, because both decide the
        /// outcome.
        /// </summary>
        public void SetIBGSimplifyCalibration()
        {
            // The IBG text needs three conditions: a market region other than None, CalibMode
            // equal to CMY_IBG or CMY_IBG_USERG, and FBNum 0. If any of them fails, the default
            // explanation from the field initializer stays.
            if (SystemConfiguration.Current.MarketRegion != MarketRegionType.None)
            {
                if (CalibMode == (uint)CALIB_MODE.CMY_IBG || CalibMode == (uint)CALIB_MODE.CMY_IBG_USERG)
                {
                    if (FBNum == 0)
                    {
                        Condition = ApplicationStrings.calibViewResultsView_explain_IBG_txt;
                    }
                }
            }

            // This check does not depend on the region and mode tests above. Any non-zero FBNum
            // replaces the text with the pre-results text, even after the IBG branch has run.
            if (FBNum != 0)
            {
                Condition = ApplicationStrings.calibViewPreResultsView_g7_explain_txt;

                if (_factory != null)
                {
                    // The height grows by 64 on each non-null factory, and again on every call.
                    // Calling this method twice on one instance therefore adds 128 in total.
                    _factory.Height = _factory.Height + 64;
                }

                if (factory != null)
                {
                    factory.Height = factory.Height + 64;
                }
            }
        }

        /// <summary>
        /// 選択されているアイテムプロパティ
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // No change notification is raised here, unlike TonerTarget, FBNum and
                // CalibalgoType.
                _selectedItem = value;
            }
        }

        /// <summary>
        /// キャリブターゲット
        /// </summary>
        public uint TonerTarget
        {
            get { return _tonerTarget; }
            set
            {
                _tonerTarget = value;
                OnPropertyChanged("TonerTarget");
            }
        }

        /// <summary>
        /// キャリブレーションの詳細説明
        /// </summary>
        public string Condition
        {
            get { return _condition; }
            set
            {
                // Setting Condition raises no OnPropertyChanged call, so a change made after the
                // view has read the text is not announced to it.
                _condition = value;
            }
        }

        /// <summary>
        /// グラフの点数上限値
        /// </summary>
        public int MaxNumPoints
        {
            // Fixed at POINTMAXCOUNT (101), the number of points in each colour series built by
            // SetMonochromaticDataG7.
            get { return _maxNumPoints; }
        }

        /// <summary>
        /// グラフの幅
        /// </summary>
        public int PointWidth
        {
            get { return _pointWidth; }
        }

        /// <summary>
        /// グラフ部分の幅
        /// </summary>
        public int CanvasWidth
        {
            // CanvasWidth and CanvasHeight stay at 250 and 150. No code here changes them.
            get { return _canvasWidth; }
        }

        /// <summary>
        /// グラフ部分の高さ
        /// </summary>
        public int CanvasHeight
        {
            get { return _canvasHeight; }
        }

        /// <summary>
        /// Cの背景色のプロパティ
        /// </summary>
        public Color CBackground
        {
            get { return _cBackground; }
        }

        /// <summary>
        /// Cの線のプロパティ
        /// </summary>
        public List<PointCollection> CPointsList
        {
            // SetMonochromaticDataG7 adds two collections per call: the target series at index 0
            // and the current series at index 1, each with X values 0 to 100.
            get { return _cPointsList; }
        }

        /// <summary>
        /// Mの背景色のプロパティ
        /// </summary>
        public Color MBackground
        {
            get { return _mBackground; }
        }

        /// <summary>
        /// Mの線のプロパティ
        /// </summary>
        public List<PointCollection> MPointsList
        {
            // Same layout as CPointsList, built from source indices 101 to 201. Both collections
            // are added empty when TonerTarget is non-zero.
            get { return _mPointsList; }
        }

        /// <summary>
        /// プロットのタイプのプロパティ
        /// </summary>
        public string NPDCPointsType
        {
            get { return _nPDCPointsType; }
        }

        /// <summary>
        /// Yの背景色のプロパティ
        /// </summary>
        public Color YBackground
        {
            get { return _yBackground; }
        }

        /// <summary>
        /// Yの線のプロパティ
        /// </summary>
        public List<PointCollection> YPointsList
        {
            // Same layout as CPointsList, built from source indices 202 to 302. Both collections
            // are empty when TonerTarget is non-zero.
            get { return _yPointsList; }
        }

        /// <summary>
        /// Kの背景色のプロパティ
        /// </summary>
        public Color KBackground
        {
            get { return _kBackground; }
        }

        /// <summary>
        /// Kの線のプロパティ
        /// </summary>
        public List<PointCollection> KPointsList
        {
            // Same layout as CPointsList, built from source indices 303 to 403. Both collections
            // are empty when TonerTarget is non-zero.
            get { return _kPointsList; }
        }

        /// <summary>
        /// プロットのタイプのプロパティ
        /// </summary>
        public string GRAYPointsType
        {
            get { return _gRAYPointsType; }
        }

        /// <summary>
        /// ストロークのタイプ
        /// </summary>
        public List<Color> StrokeList
        {
            // Holds two colours per SetMonochromaticDataG7 call, added in the same order as the
            // series in each points list. Index 0 is the colour at the target series' position and
            // index 1 the colour at the current series' position.
            get { return _strokeList; }
        }

        /// <summary>
        /// Cカラーの説明
        /// </summary>

        public CMYK_DENSITYCLOR_T CDensityColor
        {
            get { return _cDensityColor; }
            set
            {
                _cDensityColor = value;
                OnPropertyChanged("CDensityColor");
            }
        }

        /// <summary>
        /// Mカラーの説明
        /// </summary>
        public CMYK_DENSITYCLOR_T MDensityColor
        {
            get { return _mDensityColor; }
            set
            {
                _mDensityColor = value;
                OnPropertyChanged("MDensityColor");
            }
        }

        /// <summary>
        /// Yカラーの説明
        /// </summary>
        public CMYK_DENSITYCLOR_T YDensityColor
        {
            get { return _yDensityColor; }
            set
            {
                _yDensityColor = value;
                OnPropertyChanged("YDensityColor");
            }
        }

        /// <summary>
        ///Kカラーの説明
        /// </summary>
        public CMYK_DENSITYCLOR_T KDensityColor
        {
            get { return _kDensityColor; }
            set
            {
                _kDensityColor = value;
                OnPropertyChanged("KDensityColor");
            }
        }

        /// <summary>
        /// 現在のデータのキーです。
        /// </summary>       
        public PropDict CurrentGraphData
        {
            // Load does not assign this property. The curve dictionary it reads goes into the four
            // density-colour holders instead.
            get { return _currentGraphData; }
            set
            {
                _currentGraphData = value;
                OnPropertyChanged("CurrentGraphData");
            }
        }

        /// <summary>
        /// 目標値のデータのキーです。
        /// </summary>       
        public PropDict TargetGraphData
        {
            get { return _targetGraphData; }
            set
            {
                _targetGraphData = value;
                OnPropertyChanged("TargetGraphData");
            }
        }

        /// <summary>
        /// 色差（CMY）軽微　平均値
        /// </summary>
        public string CMYWdLAvg
        {
            // These result properties have plain setters with no change notification.
            // SetResultDataG7 fills them inside Load before completed is called.
            get { return _cMYWdLAvg; }
            set { _cMYWdLAvg = value; }
        }

        /// <summary>
        /// 色差（CMY）軽微　平均値判定
        /// </summary>
        public string CMYWdLAvgJudge
        {
            // Judge strings hold the judgement as decimal text. GetJudgeBackground treats "1" as a
            // pass, and any other value, including the default "0", as a fail.
            get { return _cMYWdLAvgJudge; }
            set { _cMYWdLAvgJudge = value; }
        }

        /// <summary>
        /// 色差（CMY）軽微　平均値背景色
        /// </summary>
        public Brush CMYWdLAvgBackground
        {
            // Starts as the IotColorBarColor_Error brush and keeps it unless g7ResultJudgeData0 is
            // present in the result dictionary.
            get { return _cMYWdLAvgBackground; }
            set { _cMYWdLAvgBackground = value; }
        }

        /// <summary>
        /// 色差（CMY）軽微　最大値
        /// </summary>
        public string CMYWdLMax
        {
            get { return _cMYWdLMax; }
            set { _cMYWdLMax = value; }
        }

        /// <summary>
        /// 色差（CMY）軽微　最大値判定
        /// </summary>
        public string CMYWdLMaxJudge
        {
            get { return _cMYWdLMaxJudge; }
            set { _cMYWdLMaxJudge = value; }
        }

        /// <summary>
        /// 色差（CMY）軽微　最大値背景色
        /// </summary>
        public Brush CMYWdLMaxBackground
        {
            get { return _cMYWdLMaxBackground; }
            set { _cMYWdLMaxBackground = value; }
        }

        /// <summary>
        /// 色差（CMY）中程度　平均値
        /// </summary>
        public string CMYWdChAvg
        {
            get { return _cMYWdChAvg; }
            set { _cMYWdChAvg = value; }
        }

        /// <summary>
        /// 色差（CMY）中程度　平均値判定
        /// </summary>
        public string CMYWdChAvgJudge
        {
            get { return _cMYWdChAvgJudge; }
            set { _cMYWdChAvgJudge = value; }
        }

        /// <summary>
        /// 色差（CMY）中程度　平均値背景色
        /// </summary>
        public Brush CMYWdChAvgBackground
        {
            get { return _cMYWdChAvgBackground; }
            set { _cMYWdChAvgBackground = value; }
        }

        /// <summary>
        /// 色差（CMY）中程度　最大値
        /// </summary>
        public string CMYWdChMax
        {
            get { return _cMYWdChMax; }
            set { _cMYWdChMax = value; }
        }

        /// <summary>
        /// 色差（CMY）中程度　最大値判定
        /// </summary>
        public string CMYWdChMaxJudge
        {
            get { return _cMYWdChMaxJudge; }
            set { _cMYWdChMaxJudge = value; }
        }

        /// <summary>
        /// 色差（CMY）中程度　最大値背景色
        /// </summary>
        public Brush CMYWdChMaxBackground
        {
            get { return _cMYWdChMaxBackground; }
            set { _cMYWdChMaxBackground = value; }
        }

        /// <summary>
        /// 色差（K）軽微　平均値
        /// </summary>
        public string KWdLAvg
        {
            get { return _kWdLAvg; }
            set { _kWdLAvg = value; }
        }

        /// <summary>
        /// 色差（K）軽微　平均値判定
        /// </summary>
        public string KWdLAvgJudge
        {
            get { return _kWdLAvgJudge; }
            set { _kWdLAvgJudge = value; }
        }

        /// <summary>
        /// 色差（K）軽微　平均値背景色
        /// </summary>
        public Brush KWdLAvgBackground
        {
            get { return _kWdLAvgBackground; }
            set { _kWdLAvgBackground = value; }
        }

        /// <summary>
        /// 色差（K）軽微　最大値
        /// </summary>
        public string KWdLMax
        {
            get { return _kWdLMax; }
            set { _kWdLMax = value; }
        }

        /// <summary>
        /// 色差（K）軽微　最大値判定
        /// </summary>
        public string KWdLMaxJudge
        {
            get { return _kWdLMaxJudge; }
            set { _kWdLMaxJudge = value; }
        }

        /// <summary>
        /// 色差（K）軽微　最大値背景色
        /// </summary>
        public Brush KWdLMaxBackground
        {
            get { return _kWdLMaxBackground; }
            set { _kWdLMaxBackground = value; }
        }

        /// <summary>
        /// アルゴの有無
        /// </summary>
        public uint CalibalgoType
        {
            get { return _calibalgoType; }
            set
            {
                _calibalgoType = value;
                OnPropertyChanged("CalibalgoType");
            }
        }

        /// <summary>
        /// フィードバック番号
        /// </summary>
        public uint FBNum
        {
            // Apply and Reset increase the _fbNum field directly, so those increments raise no
            // FBNum notification, unlike assignments through this setter.
            get { return _fbNum; }
            set
            {
                _fbNum = value;
                OnPropertyChanged("FBNum");
            }
        }

        /// <summary>
        /// Calib mode
        /// </summary>
        public uint CalibMode
        {
            // The first constructor copies this value from the factory. Load compares it with
            // TRI_LIGHTNESS, and SetIBGSimplifyCalibration compares it with the two IBG modes.
            get { return _calibMode; }
            set
            {
                _calibMode = value;
            }
        }

        public System.Windows.Visibility IsDenCovVisibility
        {
            get { return _isDenCovVisibility; }
            set { _isDenCovVisibility = value; }
        }

        public System.Windows.Visibility IsAvgGridVisibility
        {
            get { return _isAvgGridVisibility; }
            set { _isAvgGridVisibility = value; }
        }

        /// <summary>
        /// 情報を読込む
        /// </summary>
        ///<param name="completed">非同期動作の完了ハンドラ</param>
        public override void Load(Action<bool> completed)
        {
            //NullCheck
            if (_props != null)
            {
                // TonerTarget is read before the graphs are built, because SetMonochromaticDataG7
                // reads only the 101 C points when it is non-zero.
                if (_props.Contains("TonerTarget"))
                {
                    //キャリブターゲット
                    TonerTarget = _props.Get<uint>("TonerTarget");
                }

                // Each dictionary starts as an empty PropDict, so a missing key still passes a
                // non-null dictionary to the steps below. SetResultDataG7 then keeps its defaults
                // for every entry it cannot find.
                PropDict currentDict = new PropDict();
                if (_props.Contains("currentGraphData"))
                {
                    currentDict = _props.Get<PropDict>("currentGraphData");
                }

                PropDict targetDict = new PropDict();
                if (_props.Contains("targetGraphData"))
                {
                    targetDict = _props.Get<PropDict>("targetGraphData");
                }

                PropDict g7ResultDict = new PropDict();
                if (_props.Contains("g7ResultData"))
                {
                    //IOT結果情報
                    g7ResultDict = _props.Get<PropDict>("g7ResultData");
                }

                //モノクロの折れ線グラフのデータを取得する
                SetMonochromaticDataG7(
                                        currentDict,
                                        targetDict,
                                        _props.Get<PropDict>("densityMaxData"));
                //結果部の内容
                SetResultDataG7(g7ResultDict);

                // All four holders get the same backgrounds, point lists, stroke list and
                // dictionaries. Only viewType differs: 1 for C, 2 for M, 3 for Y and 0 for K, the
                // same numbering as UPD_COLOR_C to UPD_COLOR_K. These writes go to the fields, so
                // no DensityColor notification is raised.
                _cDensityColor.viewType = 1;
                _cDensityColor.cBackground = CBackground;
                _cDensityColor.cPointsList = CPointsList;
                _cDensityColor.mBackground = MBackground;
                _cDensityColor.mPointsList = MPointsList;
                _cDensityColor.yBackground = YBackground;
                _cDensityColor.yPointsList = YPointsList;
                _cDensityColor.kBackground = KBackground;
                _cDensityColor.kPointsList = KPointsList;
                _cDensityColor.strokeList = StrokeList;
                _cDensityColor.currentGraphData = currentDict;
                _cDensityColor.targetGraphData = targetDict;

                _mDensityColor.viewType = 2;
                _mDensityColor.cBackground = CBackground;
                _mDensityColor.cPointsList = CPointsList;
                _mDensityColor.mBackground = MBackground;
                _mDensityColor.mPointsList = MPointsList;
                _mDensityColor.yBackground = YBackground;
                _mDensityColor.yPointsList = YPointsList;
                _mDensityColor.kBackground = KBackground;
                _mDensityColor.kPointsList = KPointsList;
                _mDensityColor.strokeList = StrokeList;
                _mDensityColor.currentGraphData = currentDict;
                _mDensityColor.targetGraphData = targetDict;

                _yDensityColor.viewType = 3;
                _yDensityColor.cBackground = CBackground;
                _yDensityColor.cPointsList = CPointsList;
                _yDensityColor.mBackground = MBackground;
                _yDensityColor.mPointsList = MPointsList;
                _yDensityColor.yBackground = YBackground;
                _yDensityColor.yPointsList = YPointsList;
                _yDensityColor.kBackground = KBackground;
                _yDensityColor.kPointsList = KPointsList;
                _yDensityColor.strokeList = StrokeList;
                _yDensityColor.currentGraphData = currentDict;
                _yDensityColor.targetGraphData = targetDict;

                _kDensityColor.viewType = 0;
                _kDensityColor.cBackground = CBackground;
                _kDensityColor.cPointsList = CPointsList;
                _kDensityColor.mBackground = MBackground;
                _kDensityColor.mPointsList = MPointsList;
                _kDensityColor.yBackground = YBackground;
                _kDensityColor.yPointsList = YPointsList;
                _kDensityColor.kBackground = KBackground;
                _kDensityColor.kPointsList = KPointsList;
                _kDensityColor.strokeList = StrokeList;
                _kDensityColor.currentGraphData = currentDict;
                _kDensityColor.targetGraphData = targetDict;

                // The visibility changes only when the key is present. Without it,
                // IsDenCovVisibility keeps its current value, which is Collapsed unless it was set
                // earlier.
                if (_props.Contains("IsAdjustIotMaxDen"))
                {
                    if (_props.Get<bool>("IsAdjustIotMaxDen"))
                    {
                        IsDenCovVisibility = System.Windows.Visibility.Visible;
                        if (_factory != null)
                        {
                            // Showing the density-coverage area also makes the dialog 34 units
                            // taller. When _factory is null, the special-toner factory is resized
                            // instead, and every Load call with the flag set adds another 34.
                            _factory.Height = _factory.Height + 34;
                        }
                        else
                        {
                            factory.Height = factory.Height + 34;
                        }
                    }
                    else
                    {
                        IsDenCovVisibility = System.Windows.Visibility.Collapsed;
                    }
                }

                //２値化処理では非表示
                if (CalibMode == (uint)CALIB_MODE.TRI_LIGHTNESS)
                {
                    // This runs after the IsAdjustIotMaxDen branch, so TRI_LIGHTNESS hides the
                    // area even when that flag is true. The 34 units already added to the height
                    // are not taken back.
                    IsDenCovVisibility = System.Windows.Visibility.Collapsed;
                }

                Logger.Debug("Show CalibViewResults succeeded.");
                // completed(true) is called synchronously, before Load returns, with all graph and
                // result properties already filled.
                completed(true);
            }
            else
            {
                Logger.Error("Show CalibViewResults failed.");
                AsyncMessage.ShowErrorMessage(null, "calib_viewResults_error");
                completed(false);
            }
            // Runs on both paths, after completed has already been called. It adds the same fixed
            // entry whether loading succeeded or not.
            _modifiedDict.Add("Dummy", "Dummy");
        }

        /// <summary>
        /// 色物以外のグラフデータをセットする.
        /// </summary>
        /// <param name="currentDict">現在のデータ</param>
        /// <param name="targetDict">目標値のデータ</param>
        /// <param name="densityMaxDict">densityMaxのデータ</param>
        public void SetMonochromaticDataG7(PropDict currentDict, PropDict targetDict, PropDict densityMaxDict)
        {
            //モノクロの設定
            _strokeList.Add(Color.FromArgb(255, 230, 57, 68));
            // Two colours are appended on every call, one for each of the two series this call
            // adds to each points list.
            _strokeList.Add(Color.FromArgb(255, 48, 137, 242));

            PointCollection cRecord = new PointCollection();
            PointCollection cResult = new PointCollection();
            PointCollection mRecord = new PointCollection();
            PointCollection mResult = new PointCollection();
            PointCollection yRecord = new PointCollection();
            PointCollection yResult = new PointCollection();
            PointCollection kRecord = new PointCollection();
            PointCollection kResult = new PointCollection();

            Point point1 = new Point(0, 0);
            Point point2 = new Point(0, 0);

            StringBuilder dataKey = new StringBuilder();

            dataKey.Append(DEN_MAX);

            // 404 points cover four series of 101. Indices 0–100 are C, 101–201 are M, 202–302 are
            // Y and 303–403 are K, and dictionary keys use the overall index.
            int maxPointData = MAXPointDATA;

            // A non-zero TonerTarget cuts the loop to the first 101 indices. Only the C series is
            // filled, and the M, Y and K collections are still added, but empty.
            if (TonerTarget != 0)
            {
                maxPointData = POINTMAXCOUNT;
            }

            for (int i = 0; i < maxPointData; i++)
            {
                dataKey.Append(i / POINTMAXCOUNT);

                // X restarts at 0 for each colour. For example, i = 150 gives X = 150 % 101 = 49,
                // the 50th point of the M series, with Y read from key currentGraphData150.
                point1.X = i % POINTMAXCOUNT;

                // Point is a value type, so each Add stores a copy, and reusing point1 and point2
                // across iterations leaves earlier points unchanged. When a dictionary is null,
                // the previous Y is kept, which is 0 on the first pass.
                if (currentDict != null)
                {
                    point1.Y = currentDict.Get<double>("currentGraphData" + i);
                }

                point2.X = i % POINTMAXCOUNT;

                if (targetDict != null)
                {
                    point2.Y = targetDict.Get<double>("targetGraphData" + i);
                }

                // The index picks the colour: below 101 is C, below 202 is M, below 303 is Y, and
                // the rest is K. The target value (point2) goes to the *Result collection and the
                // current value (point1) to the *Record collection.
                if (i < POINTMAXCOUNT)
                {
                    cRecord.Add(point1);
                    cResult.Add(point2);
                }
                else if (i < MPointNUM)
                {
                    mRecord.Add(point1);
                    mResult.Add(point2);
                }
                else if (i < YPointNUM)
                {
                    yRecord.Add(point1);
                    yResult.Add(point2);
                }
                else
                {
                    kRecord.Add(point1);
                    kResult.Add(point2);
                }

                dataKey.Remove(10, 1);
            }

            // Each list gets the target series first and the current series second, the same order
            // as the two stroke colours added above.
            CPointsList.Add(cResult);
            CPointsList.Add(cRecord);
            MPointsList.Add(mResult);
            MPointsList.Add(mRecord);
            YPointsList.Add(yResult);
            YPointsList.Add(yRecord);
            KPointsList.Add(kResult);
            KPointsList.Add(kRecord);
        }

        /// <summary>
        /// キャリブ結果の軽微・中程度の判定結果をセットする.
        /// </summary>
        /// <param name="g7ResultData">結果データ</param>
        public void SetResultDataG7(PropDict g7ResultData)
        {
            //色差（CMY）軽微　平均値
            if (g7ResultData.Contains("g7ResultValueData0"))
            {
                // The value key and the judge key are checked separately. A value without its
                // judge keeps the error brush, and a judge without its value keeps the empty text.
                CMYWdLAvg = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData0"), DECIMAL_DIGITS, "N");
            }
            //色差（CMY）軽微　平均値判定
            if (g7ResultData.Contains("g7ResultJudgeData0"))
            {
                // The judge arrives as a uint and is stored as its decimal text, which
                // GetJudgeBackground compares with "1". The brush is refreshed only when the judge
                // key exists.
                CMYWdLAvgJudge = g7ResultData.Get<uint>("g7ResultJudgeData0").ToString();
                CMYWdLAvgBackground = GetJudgeBackground(CMYWdLAvgJudge);
            }
            //色差（CMY）軽微　最大値
            if (g7ResultData.Contains("g7ResultValueData1"))
            {
                CMYWdLMax = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData1"), DECIMAL_DIGITS, "N");
            }
            //色差（CMY）軽微　最大値判定
            if (g7ResultData.Contains("g7ResultJudgeData1"))
            {
                CMYWdLMaxJudge = g7ResultData.Get<uint>("g7ResultJudgeData1").ToString();
                CMYWdLMaxBackground = GetJudgeBackground(CMYWdLMaxJudge);
            }
            //色差（CMY）中程度　平均値
            if (g7ResultData.Contains("g7ResultValueData2"))
            {
                CMYWdChAvg = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData2"), DECIMAL_DIGITS, "N");
            }
            //色差（CMY）中程度　平均値判定
            if (g7ResultData.Contains("g7ResultJudgeData2"))
            {
                CMYWdChAvgJudge = g7ResultData.Get<uint>("g7ResultJudgeData2").ToString();
                CMYWdChAvgBackground = GetJudgeBackground(CMYWdChAvgJudge);
            }
            //色差（CMY）中程度　最大値
            if (g7ResultData.Contains("g7ResultValueData3"))
            {
                CMYWdChMax = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData3"), DECIMAL_DIGITS, "N");
            }
            //色差（CMY）中程度　最大値判定
            if (g7ResultData.Contains("g7ResultJudgeData3"))
            {
                CMYWdChMaxJudge = g7ResultData.Get<uint>("g7ResultJudgeData3").ToString();
                CMYWdChMaxBackground = GetJudgeBackground(CMYWdChMaxJudge);
            }
            //色差（K）軽微　平均値
            if (g7ResultData.Contains("g7ResultValueData4"))
            {
                // The K results use indices 4 and 5 and have only the light-level average and
                // maximum. There is no medium-level pair for K.
                KWdLAvg = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData4"), DECIMAL_DIGITS, "N");
            }
            //色差（K）軽微　平均値判定
            if (g7ResultData.Contains("g7ResultJudgeData4"))
            {
                KWdLAvgJudge = g7ResultData.Get<uint>("g7ResultJudgeData4").ToString();
                KWdLAvgBackground = GetJudgeBackground(KWdLAvgJudge);
            }
            //色差（K）軽微　最大値
            if (g7ResultData.Contains("g7ResultValueData5"))
            {
                KWdLMax = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData5"), DECIMAL_DIGITS, "N");
            }
            //色差（K）軽微　最大値判定
            if (g7ResultData.Contains("g7ResultJudgeData5"))
            {
                KWdLMaxJudge = g7ResultData.Get<uint>("g7ResultJudgeData5").ToString();
                KWdLMaxBackground = GetJudgeBackground(KWdLMaxJudge);
            }
        }

        /// <summary>
        /// 良否判定結果から背景色を取得する
        /// </summary>
        /// <param name="strJudge">良否判定</param>
        /// <returns>背景色</returns>
        public Brush GetJudgeBackground(string strJudge)
        {
            // Only the exact text "1" selects IotColorBarColor_Info. "0", any other number, an
            // empty string or null all get IotColorBarColor_Error, and both brushes are looked up
            // in the application resources on every call.
            if (strJudge == 1.ToString())
            {
                //良
                return (SolidColorBrush)System.Windows.Application.Current.Resources["IotColorBarColor_Info"];
            }
            else
            {
                //否
                return (SolidColorBrush)System.Windows.Application.Current.Resources["IotColorBarColor_Error"];
            }
        }

        /// <summary>
        /// 再調整を実行
        /// </summary>
        /// <param name="completed">非同期動作の完了ハンドラ</param>
        public override void Apply(Action<bool> completed)
        {
            //フィードバック回数10回まで実行できる
            if (_fbNum >= 10)
            {
                // At ten or more feedback passes, Apply shows the limit error and returns without
                // calling completed.
                AsyncMessage.ShowErrorMessage(null, "calibViewResults_exceedFeedbackTimes");
                return;
            }
            // Once a repeat has been requested (_fbNum 1 to 9), Apply only reports success and
            // leaves the count unchanged. For example, with _fbNum 3, completed(true) runs and
            // nothing else happens.
            if (_fbNum > 0)
            {
                completed(true);
                return;
            }
            // Only the first Apply (_fbNum 0) gets here. The count becomes 1 and REPEAT is
            // recorded for returnSaveStatus before the dialog closes, and completed is not called
            // on this path.
            _fbNum++;
            btnType = BUTTON_TYPE.REPEAT;
            //ダイアログの非表示
            (_factory != null ? _factory.DialogView : factory.DialogView).CloseDialog();
        }

        /// <summary>
        /// ファクトリにセットする数値を返す.
        /// </summary>
        public void returnSaveStatus()
        {
            // Builds a delegate to SetFactoryProps on _factory, or on factory when _factory is
            // null. The cast on the first branch gives the conditional expression its delegate
            // type.
            Action<string, object> setFactoryProps = _factory != null ? (Action<string, object>)_factory.SetFactoryProps : factory.SetFactoryProps;
            // REPEAT passes the current count, for example 1 after the first Apply. CLOSE, CANCEL
            // and PREVSAVE send nothing at all.
            if (btnType == BUTTON_TYPE.REPEAT)
            {
                //リピート
                setFactoryProps(BUTTON_TYPE.REPEAT.ToString(), _fbNum);
            }
            else if (btnType == BUTTON_TYPE.CLOSE)
            {
                //クローズ
                return;
            }
            else if (btnType != BUTTON_TYPE.CANCEL && btnType != BUTTON_TYPE.PREVSAVE)
            {
                //キャンセル以外クリック時
                if (_fbNum > 0)
                {
                    // Any other button value becomes PREVSAVE when at least one feedback pass ran,
                    // and SAVE otherwise. btnType is updated too, so a later call after PREVSAVE
                    // sends nothing, while a later call after SAVE sends SAVE again.
                    btnType = BUTTON_TYPE.PREVSAVE;
                    setFactoryProps(BUTTON_TYPE.PREVSAVE.ToString(), null);
                }
                else
                {
                    btnType = BUTTON_TYPE.SAVE;
                    setFactoryProps(BUTTON_TYPE.SAVE.ToString(), null);
                }
            }
        }

        /// <summary>
        /// モデルのリセット
        /// </summary>
        public override void Reset()
        {
            //フィードバック回数10回まで実行できる
            if (_fbNum >= 10)
            {
                AsyncMessage.ShowErrorMessage(null, "calibViewResults_exceedFeedbackTimes");
                return;
            }
            // Unlike Apply, Reset increments on every call below ten. _fbNum 9 becomes 10 and the
            // dialog closes, and the next call shows the limit error instead.
            _fbNum++;
            btnType = BUTTON_TYPE.REPEAT;
            //ダイアログの非表示
            (_factory != null ? _factory.DialogView : factory.DialogView).CloseDialog();
        }




        ///<summary>
        /// Calibration Start - Color Printing
        ///</summary>
        public void SetCalibConcentration(Action<bool> callback)
        {
            //最大濃度目標, 最大濃度基準　用プロパティの作成
            SetConcentration("IotMaxDenTarget");
            // Both dictionaries are remapped inside _props before the call below, so ResourceProxy
            // receives them with the reordered suffixes.
            SetConcentration("IotMaxDenCurrent");

            // The callback reports true only for ResourceResult.OK. Any other result is logged and
            // reported as false.
            ResourceProxy.SetCalibConcentration(_props, (ret) =>
            {
                if (ret == ResourceResult.OK)
                {
                    callback(true);
                }
                else
                {
                    Logger.Error("Calib start calc failed.");
                    callback(false);
                }
            });
        }


        /// <summary>
        /// IOT最大濃度色順、CMYKの順になっているので、CMYK順に変更する
        /// </summary>
        /// <param name="key">IotMaxDenTarget / IotMaxDenCurrent</param>
        private void SetConcentration(string key)
        {
            PropDict iotMaxDenCur = new PropDict();      //IOT最大濃度
            PropDict iotMaxDenTemp = new PropDict();     //取得保管用

            // A missing key leaves an empty source, so an empty dictionary is still written back
            // under key at the end.
            if (_props.Contains(key))
            {
                iotMaxDenCur = _props.Get<PropDict>(key);
            }

            //色順←→CMYK順に変換
            if (iotMaxDenCur.Contains(key + IOTMAXDEN_C))
            {
                // Suffixes 0, 1, 2 and 3 are read as C, M, Y and K, and written as 1 for C, 2 for
                // M, 3 for Y and 0 for K. For example, IotMaxDenTarget0 moves to IotMaxDenTarget1,
                // and IotMaxDenTarget3 moves to IotMaxDenTarget0. Entries with other keys are not
                // carried over.
                iotMaxDenTemp.Set<uint>(key + UPD_COLOR_C, iotMaxDenCur.Get<uint>(key + IOTMAXDEN_C));
            }
            if (iotMaxDenCur.Contains(key + IOTMAXDEN_M))
            {
                iotMaxDenTemp.Set<uint>(key + UPD_COLOR_M, iotMaxDenCur.Get<uint>(key + IOTMAXDEN_M));
            }
            if (iotMaxDenCur.Contains(key + IOTMAXDEN_Y))
            {
                iotMaxDenTemp.Set<uint>(key + UPD_COLOR_Y, iotMaxDenCur.Get<uint>(key + IOTMAXDEN_Y));
            }
            if (iotMaxDenCur.Contains(key + IOTMAXDEN_K))
            {
                iotMaxDenTemp.Set<uint>(key + UPD_COLOR_K, iotMaxDenCur.Get<uint>(key + IOTMAXDEN_K));
            }
            // The new dictionary replaces the old one, so running this twice on the same _props
            // shifts the values again; the C value would move from suffix 1 to 2.
            // SetCalibConcentration must therefore run only once per props instance.
            _props.Set<PropDict>(key, iotMaxDenTemp);
        }
    }
}
