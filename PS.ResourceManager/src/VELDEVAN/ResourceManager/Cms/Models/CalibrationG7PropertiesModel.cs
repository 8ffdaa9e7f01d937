/*
 * Backs the properties dialog for a G7 calibration LUT file. Load copies the selected item's name
 * and comment, then calls ResourceProxy.GetUICalibLutInfo. On success it fills, from the returned
 * PropDict, the condition text, the per-color density graph series and six judged G7 result
 * values. Apply compares the edited name and comment with the snapshot taken in Load, validates
 * them through CmsCommonUtils.IsValid, and asks ResourceProxy.RenameCalLut to rename the file.
 * When the server reports the name in use or already existing, it prompts the user and retries
 * with a force flag. Load must run before Apply, because it sets the snapshot Apply compares
 * against.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.CommonInfoEnum;



namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class CalibrationG7PropertiesModel : PropsDialogModel
    {
        #region "Constants"

        private const string DEN_MAX = "densityMax";
        private const string ZERO = "0.00";
        /// <summary>
        /// Points per color series. The graph keys run as one flat index: i / 101 picks the color
        /// block and i % 101 gives the X position, 0 to 100, inside that block.
        /// </summary>
        private const int POINTMAXCOUNT = 101;
        private const int POINT_WIDTH = 250;
        private const int CANVAS_WIDTH = 250;
        private const int CANVAS_HEIGHT = 150;
        /// <summary>
        /// Number of decimal places passed to ConvertNumFormat for each G7 result value.
        /// </summary>
        private const uint DECIMAL_DIGITS = 2;
        #endregion

        #region "Attributes"

        private CalibrationG7PropertiesFactory factory;

        /// <summary>
        /// Name and comment as Load found them. Apply compares against them to detect edits, and
        /// RenameLutFile sends nameBefore as the original file name. Nothing in this class updates
        /// them after a successful rename.
        /// </summary>
        private string nameBefore = string.Empty;
        private string commentBefore = string.Empty;

        private string Printer = string.Empty;
        /// <summary>
        /// Printer is only inserted into the condition text. IotId stays 1 until the four-argument
        /// constructor sets it; it is sent with every server request and selects the device in
        /// GetMediaName.
        /// </summary>
        private uint IotId = 1;

        CalibFileItemModel _selectedItem;


        string _fileName = string.Empty;
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
                this.OnPropertyChanged("FileName");
            }
        }

        string _comment = string.Empty;
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Condition has no setter and is filled by SetCommonSettings through the backing field, so
        /// no PropertyChanged is raised for it. It stays empty if the LUT info call fails or
        /// returns no dictionary.
        /// </summary>
        string _condition = string.Empty;
        public string Condition
        {
            get
            {
                return _condition;
            }
        }

        public CalibFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }


        #region "各色ドット濃度値のグラフパラメータ"

        /// <summary>
        /// Fixed graph geometry for the view. The values come from the constants and have no
        /// setters, so they do not change after construction.
        /// </summary>
        int _maxNumPoints = POINTMAXCOUNT;
        public int MaxNumPoints
        {
            get
            {
                return _maxNumPoints;
            }
        }

        int _pointWidth = POINT_WIDTH;
        public int PointWidth
        {
            get
            {
                return _pointWidth;
            }
        }

        int _canvasWidth = CANVAS_WIDTH;
        public int CanvasWidth
        {
            get
            {
                return _canvasWidth;
            }
        }

        int _canvasHeight = CANVAS_HEIGHT;
        public int CanvasHeight
        {
            get
            {
                return _canvasHeight;
            }
        }

        /// <summary>
        /// Opaque white background. The four color backgrounds are fixed and are copied into each
        /// density descriptor by GetPointData.
        /// </summary>
        Color _cBackground = Color.FromArgb(255, 255, 255, 255);
        public Color CBackground
        {
            get
            {
                return _cBackground;
            }
        }

        /// <summary>
        /// After GetPointData, this list and the M, Y and K lists each hold two PointCollections:
        /// the target-value series at index 0 and the current-value series at index 1. They stay
        /// empty until Load succeeds with a dictionary.
        /// </summary>
        List<System.Windows.Media.PointCollection> _cPointsList = new List<System.Windows.Media.PointCollection>();
        public List<System.Windows.Media.PointCollection> CPointsList
        {
            get
            {
                return _cPointsList;
            }
        }

        Color _mBackground = Color.FromArgb(255, 255, 255, 255);
        public Color MBackground
        {
            get
            {
                return _mBackground;
            }
        }

        List<System.Windows.Media.PointCollection> _mPointsList = new List<System.Windows.Media.PointCollection>();
        public List<System.Windows.Media.PointCollection> MPointsList
        {
            get
            {
                return _mPointsList;
            }
        }

        string _nPDCPointsType = "0";
        public string NPDCPointsType
        {
            get
            {
                return _nPDCPointsType;
            }
        }

        Color _yBackground = Color.FromArgb(255, 255, 255, 255);
        public Color YBackground
        {
            get
            {
                return _yBackground;
            }
        }

        List<System.Windows.Media.PointCollection> _yPointsList = new List<System.Windows.Media.PointCollection>();
        public List<System.Windows.Media.PointCollection> YPointsList
        {
            get
            {
                return _yPointsList;
            }
        }

        Color _kBackground = Color.FromArgb(255, 255, 255, 255);
        public Color KBackground
        {
            get
            {
                return _kBackground;
            }
        }

        List<System.Windows.Media.PointCollection> _kPointsList = new List<System.Windows.Media.PointCollection>();
        public List<System.Windows.Media.PointCollection> KPointsList
        {
            get
            {
                return _kPointsList;
            }
        }

        string _gRAYPointsType = "1";
        public string GRAYPointsType
        {
            get
            {
                return _gRAYPointsType;
            }
        }

        /// <summary>
        /// GetPointData appends two stroke colors: first the one commented as the current-value
        /// graph, then the one for the target-value graph. Like the point lists, it is appended to
        /// and never cleared.
        /// </summary>
        List<Color> _strokeList = new List<Color>();
        public List<Color> StrokeList
        {
            get
            {
                return _strokeList;
            }
        }

        /// <summary>
        /// Four view descriptors that share the same point lists, backgrounds and stroke list and
        /// differ only in viewType. GetPointData writes their members through the backing fields,
        /// so their setters' change notifications are not raised there.
        /// </summary>
        VELDEVAN.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T _cDensityColor;
        public VELDEVAN.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T CDensityColor
        {
            get
            {
                return _cDensityColor;
            }

            set
            {
                _cDensityColor = value;
                this.OnPropertyChanged("CDensityColor");
            }
        }

        VELDEVAN.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T _mDensityColor;
        public VELDEVAN.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T MDensityColor
        {
            get
            {
                return _mDensityColor;
            }

            set
            {
                _mDensityColor = value;
                this.OnPropertyChanged("MDensityColor");
            }
        }

        VELDEVAN.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T _yDensityColor;
        public VELDEVAN.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T YDensityColor
        {
            get
            {
                return _yDensityColor;
            }

            set
            {
                _yDensityColor = value;
                this.OnPropertyChanged("YDensityColor");
            }
        }

        VELDEVAN.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T _kDensityColor;
        public VELDEVAN.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T KDensityColor
        {
            get
            {
                return _kDensityColor;
            }

            set
            {
                _kDensityColor = value;
                this.OnPropertyChanged("KDensityColor");
            }
        }
        #endregion

        #region "各項目の判定結果"

        #region　"CMY Weighted L*"

        string _cMYWdLAvg = "";
        public string CMYWdLAvg
        {
            get { return _cMYWdLAvg; }
            set { _cMYWdLAvg = value; }
        }

        /// <summary>
        /// Judge strings start as "0" and the matching backgrounds start as the error brush.
        /// SetResultDataG7 replaces a pair only when its key is present, so absent results keep
        /// these defaults.
        /// </summary>
        string _cMYWdLAvgJudge = "0";
        public string CMYWdLAvgJudge
        {
            get { return _cMYWdLAvgJudge; }
            set { _cMYWdLAvgJudge = value; }
        }

        /// <summary>
        /// These initializers read Application.Current.Resources, so creating any instance,
        /// including through the design constructor, needs a running WPF Application. Its entry for
        /// this key must cast to SolidColorBrush.
        /// </summary>
        Brush _cMYWdLAvgBackground = (SolidColorBrush)Application.Current.Resources["IotColorBarColor_Error"];
        public Brush CMYWdLAvgBackground
        {
            get { return _cMYWdLAvgBackground; }
            set { _cMYWdLAvgBackground = value; }
        }

        string _cMYWdLMax = "";
        public string CMYWdLMax
        {
            get { return _cMYWdLMax; }
            set { _cMYWdLMax = value; }
        }

        string _cMYWdLMaxJudge = "0";
        public string CMYWdLMaxJudge
        {
            get { return _cMYWdLMaxJudge; }
            set { _cMYWdLMaxJudge = value; }
        }

        Brush _cMYWdLMaxBackground = (SolidColorBrush)Application.Current.Resources["IotColorBarColor_Error"];
        public Brush CMYWdLMaxBackground
        {
            get { return _cMYWdLMaxBackground; }
            set { _cMYWdLMaxBackground = value; }
        }
        #endregion

        #region　"CMY Weighted C*h"

        string _cMYWdChAvg = "";
        public string CMYWdChAvg
        {
            get { return _cMYWdChAvg; }
            set { _cMYWdChAvg = value; }
        }

        string _cMYWdChAvgJudge = "0";
        public string CMYWdChAvgJudge
        {
            get { return _cMYWdChAvgJudge; }
            set { _cMYWdChAvgJudge = value; }
        }

        Brush _cMYWdChAvgBackground = (SolidColorBrush)Application.Current.Resources["IotColorBarColor_Error"];
        public Brush CMYWdChAvgBackground
        {
            get { return _cMYWdChAvgBackground; }
            set { _cMYWdChAvgBackground = value; }
        }

        string _cMYWdChMax = "";
        public string CMYWdChMax
        {
            get { return _cMYWdChMax; }
            set { _cMYWdChMax = value; }
        }

        string _cMYWdChMaxJudge = "0";
        public string CMYWdChMaxJudge
        {
            get { return _cMYWdChMaxJudge; }
            set { _cMYWdChMaxJudge = value; }
        }

        Brush _cMYWdChMaxBackground = (SolidColorBrush)Application.Current.Resources["IotColorBarColor_Error"];
        public Brush CMYWdChMaxBackground
        {
            get { return _cMYWdChMaxBackground; }
            set { _cMYWdChMaxBackground = value; }
        }
        #endregion

        #region　"K Weighted L*"

        string _kWdLAvg = "";
        public string KWdLAvg
        {
            get { return _kWdLAvg; }
            set { _kWdLAvg = value; }
        }

        string _kWdLAvgJudge = "0";
        public string KWdLAvgJudge
        {
            get { return _kWdLAvgJudge; }
            set { _kWdLAvgJudge = value; }
        }

        Brush _kWdLAvgBackground = (SolidColorBrush)Application.Current.Resources["IotColorBarColor_Error"];
        public Brush KWdLAvgBackground
        {
            get { return _kWdLAvgBackground; }
            set { _kWdLAvgBackground = value; }
        }

        string _kWdLMax = "";
        public string KWdLMax
        {
            get { return _kWdLMax; }
            set { _kWdLMax = value; }
        }

        string _kWdLMaxJudge = "0";
        public string KWdLMaxJudge
        {
            get { return _kWdLMaxJudge; }
            set { _kWdLMaxJudge = value; }
        }

        Brush _kWdLMaxBackground = (SolidColorBrush)Application.Current.Resources["IotColorBarColor_Error"];
        public Brush KWdLMaxBackground
        {
            get { return _kWdLMaxBackground; }
            set { _kWdLMaxBackground = value; }
        }


        uint _calibalgoType = 1;

        public uint CalibalgoType
        {
            get
            {
                return _calibalgoType;
            }
            set
            {
                _calibalgoType = value;
                this.OnPropertyChanged("CalibalgoType");
            }
        }
        #endregion

        #endregion
        #endregion

        #region "Constructor"

        /// <summary>
        /// SelectedItem, factory and Printer stay unset here. Load dereferences SelectedItem and
        /// the rename path uses SelectedItem and factory, so those calls need the four-argument
        /// constructor.
        /// </summary>
        public CalibrationG7PropertiesModel()
        {
            // デザイン画面用
        }

        /// <summary>
        /// Stores the list item whose file is shown, the printer name for the condition text, the
        /// device id sent with each request, and the factory notified after a successful rename.
        /// </summary>
        public CalibrationG7PropertiesModel(CalibFileItemModel selectedItem, string printer, uint iotId,
                                            CalibrationG7PropertiesFactory _factory)
        {
            this.SelectedItem = selectedItem;
            this.Printer = printer;
            this.IotId = iotId;
            this.factory = _factory;
        }

        #endregion

        #region "Methodss"

        /// <summary>
        /// load resource
        /// </summary>
        /// <param name="completed">callback</param>
        public override void Load(Action<bool> completed)
        {
            // Writes the backing fields directly, so Load raises no FileName or Comment change
            // notification.
            this._fileName = SelectedItem.FileName;
            this._comment = SelectedItem.Comment;

            // Snapshot of the loaded values. Apply treats the file as unchanged only while both
            // edited values still equal these.
            this.nameBefore = this._fileName;
            this.commentBefore = this._comment;

            // Get UI calib Lut information
            PropDict param = new PropDict();
            // The request names the LUT by the item's file name and adds the device, the
            // application's current stat mode and the item's calibration algorithm id.
            param.Add<string>("lutName", SelectedItem.FileName);
            param.Add<uint>("IotId", IotId);
            param.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            param.Add<uint>("CalibAlgoId", SelectedItem.CalibAlgoId);
            // All remaining work happens in this callback, so callers should wait for completed
            // rather than assume the properties are filled when Load returns.
            ResourceProxy.GetUICalibLutInfo(param, (result, dict) =>
            {
                if (result.Equals(ResourceResult.OK) == true)
                {
                    // An OK result with a null dictionary still reports success, leaving the
                    // condition, graphs and results at their defaults.
                    if (dict != null)
                    {
                        this.SetCommonSettings(dict);
                        this.SetMonochromaticDataG7(dict);
                    }
                    completed(true);
                    return;
                }
                else
                {
                    // On any non-OK result nothing is filled in: the error is logged, the
                    // calib_properties_error message is shown and completed receives false.
                    Logger.Error("Get UI Calib Lut Info failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_properties_error");
                    completed(false);
                }
                return;
            });
        }

        /// <summary>
        /// 共通設定情報データ設定
        /// </summary>
        /// <param name="dict">PropDict</param>
        private void SetCommonSettings(PropDict dict)
        {
            // Reads the measuring device, screen, algorithm and tray ids plus the target file name
            // from the LUT info, turns the ids into display text and formats everything into
            // Condition.
            uint scType = 0;
            string scTypeName = string.Empty;
            string viewType = string.Empty;
            uint CalibAlgoId = 0;
            string CalibAlgoTypeName = string.Empty;
            uint mediaType = 0;
            string mediaTypeName = string.Empty;

            //測定器
            int measureTool = dict.Get<int>("mesDeviceId");

            //スクリーン種別ID
            scType = dict.Get<uint>("screenId");
            //CalibAlgoId
            CalibAlgoId = dict.Get<uint>("CalibAlgoId");
            //トレーID
            mediaType = dict.Get<uint>("paperTrayId");
            //指定プリンターのファイル名（キャリブレーションターゲット
            string targetFileName = dict.Get<string>("TargetFileName");

            // 各情報は文字列に変更する
            string mediaTypeString = EnumUtility.GetString((CEP_MEASURETOOL)measureTool);
            // Each id is cast to its enum before EnumUtility.GetString. mediaTypeString above
            // holds the CEP_MEASURETOOL text, while mediaTypeName holds the COMM_TRAY text.
            viewType = EnumUtility.GetString((COMM_SCREEN_TYPE)scType);
            CalibAlgoTypeName = EnumUtility.GetString((CEP_CALIB_CALIBALGO)CalibAlgoId);
            mediaTypeName = EnumUtility.GetString((COMM_TRAY)mediaType);
            // Condition is built only when SelectedItem is set, because the update and creation
            // values come from it; otherwise it keeps its previous value.
            if (null != SelectedItem)
            {
                // The arguments fill placeholders 0 to 8 in this order: printer, measuring tool,
                // screen type, algorithm, tray, media name for the tray, update value, target file
                // name, creation value.
                _condition = string.Format(ApplicationStrings.calibration_properties_g7_condition, this.Printer, mediaTypeString, viewType, CalibAlgoTypeName,
                                           mediaTypeName, this.GetMediaName(mediaType), SelectedItem.Update, targetFileName, SelectedItem.Create);
            }
        }


        /// <summary>
        /// 単色データ設定
        /// </summary>
        /// <param name="dict">PropDict</param>
        private void SetMonochromaticDataG7(PropDict dict)
        {
            // Each section starts as an empty PropDict, so GetPointData and SetResultDataG7 still
            // get a dictionary when the LUT info lacks that key.
            PropDict currentData = new PropDict();
            // 現状値グラフ
            if (dict.Contains("currentGraphData"))
            {
                currentData = dict.Get<PropDict>("currentGraphData");
            }
            PropDict targetData = new PropDict();
            // 目標値グラフ
            if (dict.Contains("targetGraphData"))
            {
                targetData = dict.Get<PropDict>("targetGraphData");
            }

            PropDict resultData = new PropDict();
            if (dict.Contains("g7ResultData"))
            {
                resultData = dict.Get<PropDict>("g7ResultData");
            }

            this.GetPointData(currentData, targetData);
            this.SetResultDataG7(resultData);
        }

        /// <summary>
        /// 単色データ取得
        /// </summary>
        /// <param name="currentDict">現状値グラフ</param>
        /// <param name="targetDict">目標値グラフ</param>
        private void GetPointData(PropDict currentDict,PropDict targetDict)
        {     
            //現状値グラフ
            _strokeList.Add(Color.FromArgb(255, 230, 57, 68));
            //目標値グラフ
            _strokeList.Add(Color.FromArgb(255, 48, 137, 242));

            // One current and one target collection per color; the unprefixed pair is cyan.
            PointCollection currentPoints = new PointCollection();
            PointCollection targetPoints = new PointCollection();

            PointCollection mCurrentPoints = new PointCollection();
            PointCollection mTargetPoints = new PointCollection();
            PointCollection yCurrentPoints = new PointCollection();
            PointCollection yTargetPoints = new PointCollection();
            PointCollection kCurrentPoints = new PointCollection();
            PointCollection kTargetPoints = new PointCollection();

            // Point is a value type, so Add stores a copy and these two variables can be reused
            // for every index. If a dictionary were null, its Y would carry over from the previous
            // index.
            Point targetP = new Point(0.0, 0.0);
            Point currentP = new Point(0.0, 0.0);

            StringBuilder strKey = new StringBuilder();
            strKey.Append(DEN_MAX);

            // 404 covers four blocks of 101 points: cyan, magenta, yellow and black. When the
            // item's TonerTarget is cyan or magenta, only the first block is read and the magenta,
            // yellow and black collections stay empty.
            int maxCount = 404;
            if (SelectedItem.TonerTarget == (uint)CALIB_COLOR.CYAN || SelectedItem.TonerTarget == (uint)CALIB_COLOR.MAGENTA)
            {
                maxCount = POINTMAXCOUNT;
            }

            for (int i = 0; i < maxCount; i++)
            {
                strKey.Append((i / POINTMAXCOUNT));
                // X is the position inside the current color block. For i = 150, the keys are
                // currentGraphData150 and targetGraphData150, X is 150 % 101 = 49, and the points
                // go to the magenta block because 101 <= 150 < 202.
                currentP.X = i % POINTMAXCOUNT;
                if (null != currentDict)
                {
                    currentP.Y = currentDict.Get<double>("currentGraphData" + i);
                }
                targetP.X = i % POINTMAXCOUNT;
                if (null != targetDict)
                {
                    targetP.Y = targetDict.Get<double>("targetGraphData" + i);
                }
                // The flat index picks the block: below 101 is cyan, below 202 magenta, below 303
                // yellow, and anything else black.
                if (i < POINTMAXCOUNT)
                {
                    // In the cyan block, the value read from targetGraphData goes into
                    // currentPoints and the current value into targetPoints. Combined with the add
                    // order after the loop, every color list ends up with the target series first
                    // and the current series second.
                    targetPoints.Add(currentP);
                    currentPoints.Add(targetP);
                }
                else if (i < (POINTMAXCOUNT * 2))
                {
                    mCurrentPoints.Add(currentP);
                    mTargetPoints.Add(targetP);
                }
                else if (i < (POINTMAXCOUNT * 3))
                {
                    yCurrentPoints.Add(currentP);
                    yTargetPoints.Add(targetP);
                }
                else
                {
                    kCurrentPoints.Add(currentP);
                    kTargetPoints.Add(targetP);
                }
                strKey.Remove(10, 1);
            }

            // Adds the two series to each color list in target-then-current order. Because the
            // lists are appended to, they hold exactly two entries only after a single call per
            // instance.
            _cPointsList.Add(currentPoints);
            _cPointsList.Add(targetPoints);
            _mPointsList.Add(mTargetPoints);
            _mPointsList.Add(mCurrentPoints);
            _yPointsList.Add(yTargetPoints);
            _yPointsList.Add(yCurrentPoints);
            _kPointsList.Add(kTargetPoints);
            _kPointsList.Add(kCurrentPoints);

            // All four descriptors share the same list instances and the same raw current and
            // target dictionaries; only viewType tells them apart.
            _cDensityColor.viewType = (uint)CALIB_COLOR.CYAN;
            _cDensityColor.cBackground = this.CBackground;
            _cDensityColor.cPointsList = this.CPointsList;
            _cDensityColor.mBackground = this.MBackground;
            _cDensityColor.mPointsList = this.MPointsList;
            _cDensityColor.yBackground = this.YBackground;
            _cDensityColor.yPointsList = this.YPointsList;
            _cDensityColor.kBackground = this.KBackground;
            _cDensityColor.kPointsList = this.KPointsList;    
            _cDensityColor.strokeList = this.StrokeList;
            _cDensityColor.currentGraphData = currentDict;
            _cDensityColor.targetGraphData = targetDict;


            _mDensityColor.viewType = (uint)CALIB_COLOR.MAGENTA;
            _mDensityColor.cBackground = this.CBackground;
            _mDensityColor.cPointsList = this.CPointsList;
            _mDensityColor.mBackground = this.MBackground;
            _mDensityColor.mPointsList = this.MPointsList;
            _mDensityColor.yBackground = this.YBackground;
            _mDensityColor.yPointsList = this.YPointsList;
            _mDensityColor.kBackground = this.KBackground;
            _mDensityColor.kPointsList = this.KPointsList;
            _mDensityColor.strokeList = this.StrokeList;
            _mDensityColor.currentGraphData = currentDict;
            _mDensityColor.targetGraphData = targetDict;


            _yDensityColor.viewType = (uint)CALIB_COLOR.YELLOW;
            _yDensityColor.cBackground = this.CBackground;
            _yDensityColor.cPointsList = this.CPointsList;
            _yDensityColor.mBackground = this.MBackground;
            _yDensityColor.mPointsList = this.MPointsList;
            _yDensityColor.yBackground = this.YBackground;
            _yDensityColor.yPointsList = this.YPointsList;
            _yDensityColor.kBackground = this.KBackground;
            _yDensityColor.kPointsList = this.KPointsList;
            _yDensityColor.strokeList = this.StrokeList;
            _yDensityColor.currentGraphData = currentDict;
            _yDensityColor.targetGraphData = targetDict;


            _kDensityColor.viewType = (uint)CALIB_COLOR.BLACK;
            _kDensityColor.cBackground = this.CBackground;
            _kDensityColor.cPointsList = this.CPointsList;
            _kDensityColor.mBackground = this.MBackground;
            _kDensityColor.mPointsList = this.MPointsList;
            _kDensityColor.yBackground = this.YBackground;
            _kDensityColor.yPointsList = this.YPointsList;
            _kDensityColor.kBackground = this.KBackground;
            _kDensityColor.kPointsList = this.KPointsList;
            _kDensityColor.strokeList = this.StrokeList;
            _kDensityColor.currentGraphData = currentDict;
            _kDensityColor.targetGraphData = targetDict;
        }

        /// <summary>
        /// 単色データ結果データ設定
        /// </summary>
        /// <param name="g7ResultData">PropDict</param>
        public void SetResultDataG7(PropDict g7ResultData)
        {
            // CMY WdLAvg
            if (g7ResultData.Contains("g7ResultValueData0"))
            {
                // ConvertNumFormat receives the raw double, 2 decimal places and the "N" format,
                // so the shown text follows InternationalPreference's number format with two
                // decimals.
                this.CMYWdLAvg = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData0"), DECIMAL_DIGITS, "N");

            }
            if (g7ResultData.Contains("g7ResultJudgeData0"))
            {
                // Judge codes are stored as decimal strings so GetJudgeBackground can compare them
                // with the string form of COMM_RESULT.NG. The background is recomputed only here,
                // together with its judge. Value and judge keys are checked separately, so either
                // can appear without the other.
                this.CMYWdLAvgJudge = g7ResultData.Get<uint>("g7ResultJudgeData0").ToString();
                this.CMYWdLAvgBackground = GetJudgeBackground(this.CMYWdLAvgJudge);

            }

            // CMY WdLmax
            if (g7ResultData.Contains("g7ResultValueData1"))
            {
                this.CMYWdLMax = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData1"), DECIMAL_DIGITS, "N");

            }
            if (g7ResultData.Contains("g7ResultJudgeData1"))
            {
                this.CMYWdLMaxJudge = g7ResultData.Get<uint>("g7ResultJudgeData1").ToString();
                this.CMYWdLMaxBackground = GetJudgeBackground(this.CMYWdLMaxJudge);
            }
            // CMY WdCh Avg
            if (g7ResultData.Contains("g7ResultValueData2"))
            {
                this.CMYWdChAvg = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData2"), DECIMAL_DIGITS, "N");
            }
            if (g7ResultData.Contains("g7ResultJudgeData2"))
            {
                this.CMYWdChAvgJudge = g7ResultData.Get<uint>("g7ResultJudgeData2").ToString();
                this.CMYWdChAvgBackground = GetJudgeBackground(this.CMYWdChAvgJudge);
            }
            // CMY WdCh max
            if (g7ResultData.Contains("g7ResultValueData3"))
            {
                this.CMYWdChMax = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData3"), DECIMAL_DIGITS, "N");
            }
            if (g7ResultData.Contains("g7ResultJudgeData3"))
            {
                this.CMYWdChMaxJudge = g7ResultData.Get<uint>("g7ResultJudgeData3").ToString();
                this.CMYWdChMaxBackground = GetJudgeBackground(this.CMYWdChMaxJudge);
            }
            // K WdLAvg
            if (g7ResultData.Contains("g7ResultValueData4"))
            {
                this.KWdLAvg = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData4"), DECIMAL_DIGITS, "N");
            }
            if (g7ResultData.Contains("g7ResultJudgeData4"))
            {
                this.KWdLAvgJudge = g7ResultData.Get<uint>("g7ResultJudgeData4").ToString();
                this.KWdLAvgBackground = GetJudgeBackground(this.KWdLAvgJudge);
            }
            // K Wdlmax
            if (g7ResultData.Contains("g7ResultValueData5"))
            {
                this.KWdLMax = InternationalPreference.Current.ConvertNumFormat(g7ResultData.Get<double>("g7ResultValueData5"), DECIMAL_DIGITS, "N");
            }
            if (g7ResultData.Contains("g7ResultJudgeData5"))
            {
                this.KWdLMaxJudge = g7ResultData.Get<uint>("g7ResultJudgeData5").ToString();
                this.KWdLMaxBackground = GetJudgeBackground(this.KWdLMaxJudge);
            }
        }

        /// <summary>
        /// Only a string equal to the numeric NG value gets the IotColorBarColor_Info brush; every
        /// other string gets IotColorBarColor_Error.
        /// </summary>
        public Brush GetJudgeBackground(string strJudge)
        {
            if (strJudge == ((uint)COMM_RESULT.NG).ToString())
            {
                return (SolidColorBrush)Application.Current.Resources["IotColorBarColor_Info"];
            }
            return (SolidColorBrush)Application.Current.Resources["IotColorBarColor_Error"];

        }
       
        /// <summary>
        /// save change
        /// </summary>
        /// <param name="completed">callback</param>
        public override void Apply(Action<bool> completed)
        {
            // If neither the name nor the comment differs from the Load snapshot, success is
            // reported without validation or a server call. The comparison is ordinal and
            // case-sensitive, so a case-only rename counts as an edit.
            if (_fileName.Equals(nameBefore) && _comment.Equals(commentBefore))
            {
                completed(true);
            }
            else
            {
                // An empty name is rejected before validation. A name made only of spaces passes
                // this check and is left to IsValid.
                if (string.IsNullOrEmpty(_fileName))
                {
                    AsyncMessage.ShowWarningMessageOK(null, "calibTarget_nameNone_error");
                    completed(false);
                    return;
                }
                // IsValid receives the new name and comment and answers through its callback. A
                // false answer ends Apply with completed(false) and no message from this class.
                CmsCommonUtils.IsValid(this.FileName, (result_data) =>
                {
                    if (result_data == false)
                    {
                        completed(false);
                        return;
                    }
                    this.RenameLutFile(completed);
                    return;
                }, this.Comment);
            }
        }

        /// <summary>
        /// ファイル名変更
        /// </summary>
        /// <param name="completed">完了関数</param>
        private void RenameLutFile(Action<bool> completed)
        {
            // The same props object is reused for any forced retry, so every field set here except
            // ForceFlag is resent unchanged.
            PropDict props = new PropDict();
            props.Add<uint>("IotId", IotId);
            props.Add<int>("ClientID", SystemConfiguration.Current.ClientUniqueID);
            // OrgFileName is the name captured by Load, which identifies the file even after
            // FileName has been edited.
            props.Add<string>("OrgFileName", nameBefore);
            props.Add<string>("NewFileName", this.FileName);
            props.Add<string>("NewComment", this.Comment);
            // The first attempt does not force. ForceFlag becomes true only after the user answers
            // Yes at the RscUsing or RscExist prompt.
            props.Add<bool>("ForceFlag", false);
            props.Add<bool>("IsTarget", false);
            props.Add<uint>("TonerTarget", this.SelectedItem.TonerTarget);

            // The change flags repeat the comparison Apply made. For example, a comment-only edit
            // sends IsNameChanged false and IsCommentChanged true, with OrgFileName equal to
            // NewFileName.
            if (_fileName.Equals(nameBefore))
            {
                props.Add<bool>("IsNameChanged", false);
            }
            else
            {
                props.Add<bool>("IsNameChanged", true);
            }
            if (_comment.Equals(commentBefore))
            {
                props.Set<bool>("IsCommentChanged", false);
            }
            else
            {
                props.Set<bool>("IsCommentChanged", true);
            }
            string log = this.nameBefore;
            // The log entry records the original name and is written before the rename result is
            // known, so it appears even when the rename fails.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CALIBRATION_PROPERTIES_SAVE, log);
            ResourceProxy.RenameCalLut(props, (result) =>
            {
                switch (result)
                {
                    // 正常終了
                    case ResourceResult.OK:
                        // On a first-try success, SetFactoryPropsEX receives the new name before
                        // completed(true) is reported.
                        this.factory.SetFactoryPropsEX(null, this.FileName);
                        completed(true);
                        break;
                    // Already Exists、強制上書き注意メッセージ
                    case ResourceResult.RscUsing:
                        // The name is in use: the prompt names the original file. Yes resends with
                        // ForceFlag true; any other answer reports false.
                        AsyncMessage.ShowWarningMessageYN((sender, ex) =>
                        {
                            // OKを押す時
                            if (ex.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("ForceFlag", true);
                                // The retry result is handled on its own. A second RscUsing or
                                // RscExist answer does not prompt again and falls into the generic
                                // error branch.
                                ResourceProxy.RenameCalLut(props, (usingRet) =>
                                {
                                    if (usingRet == ResourceResult.OK)
                                    {
                                        this.factory.SetFactoryProps(null, this.FileName);
                                        completed(true);
                                    }
                                    else
                                    {
                                        // A failed forced retry maps RscModifyNG and DiskFull to
                                        // warnings naming the new file and anything else to the
                                        // generic change-failed error; each ends with
                                        // completed(false).
                                        if (usingRet == ResourceResult.RscModifyNG)
                                        {
                                            AsyncMessage.ShowWarningMessageOK(null, "file_Modify_NG_Edit_Error", this.FileName);
                                            Logger.Error("RscModifyNG to change ui calib lut file.");
                                            completed(false);
                                        }
                                        else if (usingRet == ResourceResult.DiskFull)
                                        {
                                            AsyncMessage.ShowWarningMessageOK(null, "file_DiskFull_Add_Error", this.FileName);
                                            Logger.Error("DiskFull to change ui calib lut file.");
                                            completed(false);
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "calibration_properties_changeFailed");
                                            Logger.Error("Failed to change ui calib lut file.");
                                            completed(false);
                                        }
                                    }
                                    return;
                                });
                            }
                            else
                            {
                                completed(false);
                            }
                            return;
                        }, "calibration_rename_using_comfirm", nameBefore);
                        break;
                    // ロックファイル中
                    case ResourceResult.RscLocked:
                        // A locked file is not retried: the user is warned with the original name
                        // and completed(false) follows at once.
                        AsyncMessage.ShowWarningMessageOK(null, "calib_update_locked_error", nameBefore);
                        Logger.Error("Failed to change ui calib lut file.");
                        completed(false);
                        break;
                    // Already Exists_Same、強制上書きメッセージ
                    case ResourceResult.RscExist:
                        // The new name already exists: this prompt names the new file. Yes resends
                        // with ForceFlag true; any other answer reports false.
                        AsyncMessage.ShowWarningMessage((sender, ex) =>
                        {
                            if (ex.result == AsyncMessageResult.Yes)
                            {
                                props.Set<bool>("ForceFlag", true);
                                ResourceProxy.RenameCalLut(props, (existRet) =>
                                {
                                    if (existRet == ResourceResult.OK)
                                    {
                                        this.factory.SetFactoryPropsEX(null, this.FileName);
                                        completed(true);
                                    }
                                    else
                                    {
                                        if (existRet == ResourceResult.RscModifyNG)
                                        {
                                            AsyncMessage.ShowWarningMessageOK(null, "file_Modify_NG_Edit_Error", this.FileName);
                                            Logger.Error("RscModifyNG to change ui calib lut file.");
                                            completed(false);
                                        }
                                        else if (existRet == ResourceResult.DiskFull)
                                        {
                                            AsyncMessage.ShowWarningMessageOK(null, "file_DiskFull_Add_Error", this.FileName);
                                            Logger.Error("DiskFull to change ui calib lut file.");
                                            completed(false);
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "calibration_properties_changeFailed");
                                            Logger.Error("Failed to change ui calib lut file.");
                                            completed(false);
                                        }
                                    }
                                    return;
                                });
                            }
                            else
                            {
                                completed(false);
                            }
                            return;
                        }, 12, "clibSaveAssign_save_same_override", this.FileName);
                        break;
                    // RSC_MODIFYNG
                    case ResourceResult.RscModifyNG:
                        Logger.Error("Failed to change ui calib lut file.");
                        // Unlike most other failures, completed(false) here runs inside the
                        // message callback, and only when that callback reports OK; the DiskFull
                        // case below works the same way.
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                            return;
                        }, "file_Modify_NG_Edit_Error", this.FileName);
                        break;
                    // DISK_FULL
                    case ResourceResult.DiskFull:
                        Logger.Error("Failed to change ui calib lut file.");
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                            return;
                        }, "file_DiskFull_Add_Error", this.FileName);
                        break;
                    // Any result not listed above shows the generic change-failed error and
                    // reports false.
                    default:
                        AsyncMessage.ShowErrorMessage(null, "calibration_properties_changeFailed");
                        Logger.Error("Failed to change ui calib lut file.");
                        completed(false);
                        break;
                }
                return;
            });
        }

        /// <summary>
        /// メディア名取得
        /// </summary>
        /// <param name="trayId">トレーID</param>
        /// <returns>メディア名</returns>
        private string GetMediaName(uint trayId)
        {
            // Starting from a new tray list for this device means the tray search below still has
            // a list to walk when no DeviceInfo entry matches IotId.
            FeederTrayListModel feederTrays = new FeederTrayListModel(IotId);
            // There is no break, so if several entries share IotId, the last one's trays are used.
            foreach (var item in DeviceInfo.Items)
            {
                if(item.Id == this.IotId)
                {
                    feederTrays = item.FeederTrays;
                }
            }
            // The first tray whose Number equals trayId decides the result.
            foreach (FeederTrayItemModel model in feederTrays)
            {
                if(model.Number == trayId)
                {
                    // A matching tray with an empty media name yields the same no-media text as a
                    // tray id that matches nothing.
                    if (model.MediaName.Length == 0)
                    {
                        return ApplicationStrings.calib_assign_no_media;
                    }
                    else
                    {
                        return model.MediaName;
                    }
                }
            }
            return ApplicationStrings.calib_assign_no_media;
        }
        #endregion
    }
}
