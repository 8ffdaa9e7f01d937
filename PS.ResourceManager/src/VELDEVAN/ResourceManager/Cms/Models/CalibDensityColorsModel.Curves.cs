/*
 * Builds the density curves for one CMYK channel of the calibration dialog. Load picks the channel
 * from ViewType, points the shared background and point list at that channel, and calls SetData
 * with that channel's 256-wide slice of the flat 0 to 1023 index range. SetData reads current,
 * target and predicted values from the dictionaries by key prefix plus index, and replaces
 * CMYKPointsList with three curves. Load then copies the state of all four channels into
 * _cmykDensityColor and reports success, while Apply only reports success.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class CalibDensityColorsModel : PropsDialogModel
    {
        #region Variables
        /// <summary>
        /// Channel boundaries in the flat data index are cyan 0 to 255, magenta 256 to 511, yellow
        /// 512 to 767 and black 768 to 1023; CPointNUM is also the width of each curve.
        /// </summary>
        private const int CPointNUM = 256;
        private const int MPointNUM = 512;
        private const int YPointNUM = 768;
        private const int MAXPointDATA = 1024;
        private const int ORG = 0;



        private PropDict _predictGraphData = new PropDict();







        #endregion

        #region Constructor
        #endregion

        #region Properties






        /// <summary>
        /// opc Canstant Predict dictionary
        /// </summary>
        public PropDict PredictGraphData
        {
            get
            {
                return _predictGraphData;
            }
            set
            {
                _predictGraphData = value;
                OnPropertyChanged("PredictGraphData");
            }
        }


















        #endregion

        #region  Methods
        public override void Load(Action<bool> completed)
        {
            // ViewType 1, 2, 3 and 0 select cyan, magenta, yellow and black; any other value skips
            // SetData, but the state copy below still runs.
            if (ViewType.Equals(1u))
            {
                CMYKBackground = CBackground;
                CMYKPointsList = CPointsList;
                CIsChecked = true;
                SetData(CurrentGraphData, TargetGraphData, ORG, CPointNUM, PredictGraphData); // Cyan
            }
            else if (ViewType.Equals(2u))
            {
                CMYKBackground = MBackground;
                CMYKPointsList = MPointsList;
                MIsChecked = true;
                SetData(CurrentGraphData, TargetGraphData, CPointNUM, MPointNUM, PredictGraphData); // Magenta
            }
            else if (ViewType.Equals(3u))
            {
                CMYKBackground = YBackground;
                CMYKPointsList = YPointsList;
                YIsChecked = true;
                SetData(CurrentGraphData, TargetGraphData, MPointNUM, YPointNUM, PredictGraphData); // Yellow
            }
            else if (ViewType.Equals(0u))
            {
                CMYKBackground = KBackground;
                CMYKPointsList = KPointsList;
                KIsChecked = true;
                SetData(CurrentGraphData, TargetGraphData, YPointNUM, MAXPointDATA, PredictGraphData); // Black
            }

            // Snapshot of every channel's background and points plus the three graph dictionaries,
            // announced to the view as CMYKDensityColor.
            _cmykDensityColor.viewType = ViewType;
            _cmykDensityColor.cBackground = CBackground;
            _cmykDensityColor.cPointsList = CPointsList;
            _cmykDensityColor.mBackground = MBackground;
            _cmykDensityColor.mPointsList = MPointsList;
            _cmykDensityColor.yBackground = YBackground;
            _cmykDensityColor.yPointsList = YPointsList;
            _cmykDensityColor.kBackground = KBackground;
            _cmykDensityColor.kPointsList = KPointsList;
            _cmykDensityColor.strokeList = StrokeList;
            _cmykDensityColor.currentGraphData = CurrentGraphData;
            _cmykDensityColor.targetGraphData = TargetGraphData;
            _cmykDensityColor.predictGraphData = PredictGraphData;
            OnPropertyChanged("CMYKDensityColor");

            Logger.Debug("Show CalibDensityColors succeeded.");
            completed(true);
        }

        public void SetData(PropDict currentDict, PropDict targetDict, int beg, int end, PropDict predictDict)
        {
            PointCollection pointsc = new PointCollection();
            PointCollection pointsm = new PointCollection();
            PointCollection pointsy = new PointCollection();

            Point cpoint = new Point(0, 0);
            Point mpoint = new Point(0, 0);
            Point ypoint = new Point(0, 0);

            for (int i = beg; i < end; i++)
            {
                // X wraps to 0 to 255 within the channel, e.g. magenta index 300 plots at X 44
                // with Y from the key currentGraphData300.
                cpoint.X = i % CPointNUM;
                // When a dictionary is null, Y keeps the value from the previous step, starting at
                // 0.
                if (currentDict != null)
                {
                    cpoint.Y = currentDict.Get<double>("currentGraphData" + i);
                }

                mpoint.X = i % CPointNUM;
                if (targetDict != null)
                {
                    mpoint.Y = targetDict.Get<double>("targetGraphData" + i);
                }

                ypoint.X = i % CPointNUM;
                if (predictDict != null)
                {
                    ypoint.Y = predictDict.Get<double>("predictedGraphData" + i);
                }
                // Point is a value type, so each Add stores the coordinates as they are now; the
                // collection holding target values goes into CMYKPointsList first, current values
                // second and predicted values third.
                pointsm.Add(cpoint);
                pointsc.Add(mpoint);
                pointsy.Add(ypoint);
            }
            // Clearing first leaves exactly three curves for the selected channel.
            CMYKPointsList.Clear();
            CMYKPointsList.Add(pointsc);
            CMYKPointsList.Add(pointsm);
            CMYKPointsList.Add(pointsy);
            OnPropertyChanged("CMYKPointsList");
        }

        public override void Apply(Action<bool> completed)
        {
            // Nothing is written back; the callback always reports success.
            completed(true);
        }
        #endregion
    }
}
