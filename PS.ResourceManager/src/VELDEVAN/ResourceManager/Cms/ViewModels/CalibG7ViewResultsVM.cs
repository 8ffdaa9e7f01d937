/*
 * Exposes a CalibG7ViewResultsModel to the G7 results dialog. Graph sizes, channel backgrounds,
 * point lists and axis types are read-only pass-throughs. The statistics texts, judgment texts,
 * background brushes, per-channel density data and graph data can also be written back to the
 * model. Two values are computed here rather than stored: IsShowStatMode follows the application
 * setting on every read, and IsAvgGridVisibility follows FBNum. Cancel records the cancel button
 * on the model, runs the base cancel and then reports the cancel to the factory.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Represent a view model of CalibG7ViewResultsDialog object.
    /// </summary>
    public class CalibG7ViewResultsVM : PropsDialogViewModel<CalibG7ViewResultsModel>
    {
        #region Private fields
        private CalibG7ViewResultsModel _model;
        /// <summary>
        /// In this class only Cancel uses the factory, to report that the dialog was cancelled.
        /// </summary>
        private CalibG7ViewResultsFactory _factory;
        #endregion

        public CalibG7ViewResultsVM(CalibG7ViewResultsModel model, CalibG7ViewResultsFactory factory) : base(model)
        {
            this._model = model;
            _factory = factory;

            // Both columns are fixed values for this dialog and are not changed anywhere else in
            // this class.
            CancelButtonColumn = 6;
            ResetButtonColumn = 7;
        }

        /// <summary>
        /// One of the properties the view can write back; the value goes straight to the model.
        /// </summary>
        public string Condition
        {
            get { return _model.Condition; }
            set { _model.Condition = value; }
        }

        /// <summary>
        /// The graph geometry and channel data below have getters only, so the view can read them
        /// but not replace them.
        /// </summary>
        public int MaxNumPoints
        {
            get { return _model.MaxNumPoints; }
        }

        public int PointWidth
        {
            get { return _model.PointWidth; }
        }

        public int CanvasWidth
        {
            get { return _model.CanvasWidth; }
        }

        public int CanvasHeight
        {
            get { return _model.CanvasHeight; }
        }

        public Color CBackground
        {
            get { return _model.CBackground; }
        }

        public List<PointCollection> CPointsList
        {
            get { return _model.CPointsList; }
        }

        public Color MBackground
        {
            get { return _model.MBackground; }
        }

        public List<PointCollection> MPointsList
        {
            get { return _model.MPointsList; }
        }

        /// <summary>
        /// The axis type string comes from the model exactly as stored, with no conversion.
        /// </summary>
        public string NPDCPointsType
        {
            get { return _model.NPDCPointsType; }
        }

        public Color YBackground
        {
            get { return _model.YBackground; }
        }

        public List<PointCollection> YPointsList
        {
            get { return _model.YPointsList; }
        }

        public Color KBackground
        {
            get { return _model.KBackground; }
        }

        public List<PointCollection> KPointsList
        {
            get { return _model.KPointsList; }
        }

        public string GRAYPointsType
        {
            get { return _model.GRAYPointsType; }
        }

        public List<Color> StrokeList
        {
            get { return _model.StrokeList; }
        }


        #region CMYK及びKウェッジ 統計モード

        /// <summary>
        /// Get or set CMYKのウェッジ - 明度差
        /// </summary>
        public string CMYWdLAvg
        {
            // Each statistic appears as three properties sharing a stem: the value text, its
            // judgment text and the brush behind it, all stored on the model.
            get { return _model.CMYWdLAvg; }
            set { _model.CMYWdLAvg = value; }
        }

        /// <summary>
        /// Get or set CMYKのウェッジ - 明度差 判定
        /// </summary>
        public string CMYWdLAvgJudge
        {
            get { return _model.CMYWdLAvgJudge; }
            set { _model.CMYWdLAvgJudge = value; }
        }

        /// <summary>
        /// Get or set CMYKのウェッジ - 明度差 背景色
        /// </summary>
        public Brush CMYWdLAvgBackground
        {
            get { return _model.CMYWdLAvgBackground; }
            set { _model.CMYWdLAvgBackground = value; }
        }


        /// <summary>
        /// Get or set CMYKのウェッジ - 最大色差 明度
        /// </summary>
        public string CMYWdLMax
        {
            get { return _model.CMYWdLMax; }
            set { _model.CMYWdLMax = value; }
        }

        /// <summary>
        /// Get or set CMYKのウェッジ - 最大色差 明度 判定
        /// </summary>
        public string CMYWdLMaxJudge
        {
            get { return _model.CMYWdLMaxJudge; }
            set { _model.CMYWdLMaxJudge = value; }
        }

        /// <summary>
        /// Get or set CMYKのウェッジ - 最大色差 明度 背景色
        /// </summary>
        public Brush CMYWdLMaxBackground
        {
            get { return _model.CMYWdLMaxBackground; }
            set { _model.CMYWdLMaxBackground = value; }
        }
        

        /// <summary>
        /// Get or set CMYKのウェッジ - 彩度差
        /// </summary>
        public string CMYWdChAvg
        {
            get { return _model.CMYWdChAvg; }
            set { _model.CMYWdChAvg = value; }
        }

        /// <summary>
        /// Get or set CMYKのウェッジ - 彩度差 判定
        /// </summary>
        public string CMYWdChAvgJudge
        {
            get { return _model.CMYWdChAvgJudge; }
            set { _model.CMYWdChAvgJudge = value; }
        }

        /// <summary>
        /// Get or set CMYKのウェッジ - 彩度差 背景色
        /// </summary>
        public Brush CMYWdChAvgBackground
        {
            get { return _model.CMYWdChAvgBackground; }
            set { _model.CMYWdChAvgBackground = value; }
        }


        /// <summary>
        /// Get or set CMYKのウェッジ - 最大色差 彩度
        /// </summary>
        public string CMYWdChMax
        {
            get { return _model.CMYWdChMax; }
            set { _model.CMYWdChMax = value; }
        }

        /// <summary>
        /// Get or set CMYKのウェッジ - 最大色差 彩度 判定
        /// </summary>
        public string CMYWdChMaxJudge
        {
            get { return _model.CMYWdChMaxJudge; }
            set { _model.CMYWdChMaxJudge = value; }
        }

        /// <summary>
        /// Get or set CMYKのウェッジ - 最大色差 彩度 背景色
        /// </summary>
        public Brush CMYWdChMaxBackground
        {
            get { return _model.CMYWdChMaxBackground; }
            set { _model.CMYWdChMaxBackground = value; }
        }


        /// <summary>
        /// Get or set Kのウェッジ - 明度差
        /// </summary>
        public string KWdLAvg
        {
            // The K wedge rows mirror the CMY lightness rows but have no chroma counterparts.
            get { return _model.KWdLAvg; }
            set { _model.KWdLAvg = value; }
        }
        
        /// <summary>
        /// Get or set Kのウェッジ - 明度差 判定
        /// </summary>
        public string KWdLAvgJudge
        {
            get { return _model.KWdLAvgJudge; }
            set { _model.KWdLAvgJudge = value; }
        }

        /// <summary>
        /// Get or set Kのウェッジ - 明度差 背景色
        /// </summary>
        public Brush KWdLAvgBackground
        {
            get { return _model.KWdLAvgBackground; }
            set { _model.KWdLAvgBackground = value; }
        }
        

        /// <summary>
        /// Get or set Kのウェッジ - 最大色差 明度
        /// </summary>
        public string KWdLMax
        {
            get { return _model.KWdLMax; }
            set { _model.KWdLMax = value; }
        }

        /// <summary>
        /// Get or set Kのウェッジ - 最大色差 明度 判定
        /// </summary>
        public string KWdLMaxJudge
        {
            get { return _model.KWdLMaxJudge; }
            set { _model.KWdLMaxJudge = value; }
        }

        /// <summary>
        /// Get or set Kのウェッジ - 最大色差 明度 背景色
        /// </summary>
        public Brush KWdLMaxBackground
        {
            get { return _model.KWdLMaxBackground; }
            set { _model.KWdLMaxBackground = value; }
        }

        public Visibility IsShowStatMode
        {
            // Read from AppSettings.Current on every get, not cached, with the same rule as the
            // model's property: true shows the statistics and false collapses them.
            get { return AppSettings.Current.IsShowStatMode ? Visibility.Visible : Visibility.Collapsed; }
        }

        #endregion

        /// <summary>
        /// Density data for each channel, stored on the model as four separate values.
        /// </summary>
        public CMYK_DENSITYCLOR_T CDensityColor
        {
            get { return _model.CDensityColor; }
            set { _model.CDensityColor = value; }
        }

        public CMYK_DENSITYCLOR_T MDensityColor
        {
            get { return _model.MDensityColor; }
            set { _model.MDensityColor = value; }
        }

        public CMYK_DENSITYCLOR_T YDensityColor
        {
            get { return _model.YDensityColor; }
            set { _model.YDensityColor = value; }
        }

        public CMYK_DENSITYCLOR_T KDensityColor
        {
            get { return _model.KDensityColor; }
            set { _model.KDensityColor = value; }
        }

        public PropDict CurrentGraphData
        {
            get { return _model.CurrentGraphData; }
            set { _model.CurrentGraphData = value; }
        }

        public PropDict TargetGraphData
        {
            get { return _model.TargetGraphData; }
            set { _model.TargetGraphData = value; }
        }

        /// <summary>
        /// FBNum also decides IsAvgGridVisibility, which is recomputed from it on every read.
        /// </summary>
        public uint FBNum
        {
            get { return _model.FBNum; }
            set { _model.FBNum = value; }
        }

        public uint CalibMode
        {
            get { return _model.CalibMode; }
            set { _model.CalibMode = value; }
        }

        public Visibility IsAvgGridVisibility
        {
            // FBNum is unsigned, so the test holds only for 0: FBNum 0 collapses the average grid,
            // and any value from 1 up shows it.
            get { return FBNum <= 0 ? Visibility.Collapsed : Visibility.Visible; }
            set { _model.IsAvgGridVisibility = value; }
        }
        
        public UInt32 CalibalgoType
        {
            get
            {
                // Reaches the model through the base class's Model property rather than the _model
                // field.
                return this.Model.CalibalgoType;
            }
            set
            {
                this.Model.CalibalgoType = value;
            }
        }

        #region Command handlers
        /// <summary>
        /// Perform some operations before hide dialog.
        /// </summary>
        /// <param name="completed"></param>
        public override void Cancel(Action<bool> completed)
        {
            // Recorded before base.Cancel, so the model already reads CANCEL while the base cancel
            // and its completion callback run.
            _model.btnType = BUTTON_TYPE.CANCEL;
            // The factory is told only after base.Cancel returns; it receives the enum name string
            // "CANCEL" and null as the second argument.
            base.Cancel(completed);
            
            // notify to my parent.
            this._factory.SetFactoryProps(BUTTON_TYPE.CANCEL.ToString(), null);
        }
        #endregion    
    }
}
