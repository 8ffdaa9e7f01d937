/*
 * Turns up to 32 gamma control points into a 1024-sample curve and maps it onto a canvas.
 * GetBSplinePointData scales each point into sample units and canvas pixels, then has
 * CreateSplineCoefficients fill the shared pfX, pfY and pfSlope fields. It then sets the clip
 * bounds, has ComputeSplineValues evaluate the curve at every integer input, and has
 * MakeBSplineData turn those samples into canvas points. The fields carry state from one step to
 * the next, so slopes and bounds must be set before the samples are computed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// B-spline curve algorithm
    /// </summary>
    public class CurveAlgorithm
    {
        #region Constant
        /// <summary>
        /// argument " pointData" number max 32
        /// </summary>
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;

        /// <summary>
        /// MAX NUM POINTS 1024
        /// </summary>
        private const int MAX_NUM_POINTS = 1024;

        /// <summary>
        /// gammaIn value radio 
        /// </summary>
        private const int GAMMA_IN_VALUE_RADIO = 100;

        /// <summary>
        /// gammaOut value radio
        /// </summary>
        private const int GAMMA_OUT_VALUE_RADIO = 10;

        /// <summary>
        /// constant for C1 / 2 = 0.5
        /// </summary>
        private const double C1_2 = 0.5;

        /// <summary>
        /// constant for C3 / 4 = 0.75
        /// </summary>
        private const double C3_4 = 0.75;

        /// <summary>
        /// constant for C3 / 2 = 1.5
        /// </summary>
        private const double C3_2 = 1.5;

        /// <summary>
        /// constant 1
        /// </summary>
        private const double C1 = 1;

        /// <summary>
        /// constant 2
        /// </summary>
        private const double C2 = 2;

        /// <summary>
        /// constant for MAX_NUM_POINTS_1=  MAX_NUM_POINTS - 1 = 1023;
        /// </summary>
        private const int MAX_NUM_PBUT1 = 1023;
        #endregion

        #region field
        /// <summary>
        /// Clip bounds in sample units. GetBSplinePointData sets them before sampling, and
        /// ClipCurveGraph reads them.
        /// </summary>
        private int maxYBorderValue = 0;
        private int minYBorderValue = 0;
        /// <summary>
        /// Control point coordinates in sample units, with outputs still at ten times the sampling
        /// scale.
        /// </summary>
        private List<double> pfX = new List<double>();
        private List<double> pfY = new List<double>();
        /// <summary>
        /// Slope at each point in output/10 per input step. ComputeSplineValues reads indexes k−1
        /// and k for each segment.
        /// </summary>
        private List<double> pfSlope = new List<double>();
        #endregion

        #region Method
        /// <summary>
        /// Compute BSpline
        /// </summary>
        /// <param name="DataGridData">DataGridData</param>
        /// <param name="pointRectData">pointRectData</param>
        /// <param name="maxXPoint">max X point</param>
        /// <param name="maxYPoint">max Y point</param>
        /// <param name="maxYCoordinateValue">max y coordinate value</param>
        /// <param name="minYCoordinateValue">min y coordinate value</param>
        /// <param name="canvasWidth">width of canvas</param>
        /// <param name="canvasHeight">height of canvas</param>
        /// <param name="canvasMaxHeight">max height of canvas</param>
        /// <param name="maxPointValue">max point value</param>
        /// <param name="xAndyRadio">radio between X and Y</param>
        public List<ControlPointItem> GetBSplinePointData(ObservableCollection<ControlPointItem> DataGridData, ref List<ControlPointItem> pointRectData, double maxXPoint, double maxYPoint, double maxYCoordinateValue, double minYCoordinateValue, double canvasWidth, double canvasHeight, double canvasMaxHeight, double maxPointValue, double xAndyRadio)
        {
            List<ControlPointItem> gammaData = null;

            // Fewer than two points cannot form a segment, so null is returned and pointRectData
            // is left untouched.
            if (DataGridData == null || DataGridData.Count < 2)
            {
                return gammaData;
            }
            gammaData = new List<ControlPointItem>();
            List<ControlPointItem> gammaDataSourceList = new List<ControlPointItem>();
            gammaDataSourceList.Clear();

            foreach (var data in DataGridData)
            {
                ControlPointItem decimationData = new ControlPointItem(new PropDict());
                // Inputs are scaled to 0–1024 sample units and outputs to ten times that, and
                // decDouble later divides by 10. Example with xAndyRadio 1: InValue 50 gives
                // 50·1024/100 = 512, and OutValue 50 gives 50·1024/10 = 5120, which is read back
                // as 512.
                decimationData.InValue = Math.Round(data.InValue * MAX_NUM_POINTS / (xAndyRadio * GAMMA_IN_VALUE_RADIO), 0);
                decimationData.OutValue = Math.Round(data.OutValue * 1024 / (xAndyRadio * GAMMA_OUT_VALUE_RADIO), 0);

                gammaDataSourceList.Add(decimationData);

                ControlPointItem pointAtRect = new ControlPointItem(new PropDict());
                pointAtRect.InValue = data.InValue * canvasWidth / maxXPoint;
                // Canvas y grows downward, so the output is flipped. With maxYPoint 100 and
                // canvasHeight 200, OutValue 25 gives (100−25)·200/100 = 150, which is then
                // clamped to 0..canvasMaxHeight.
                pointAtRect.OutValue = (maxYPoint - data.OutValue) * canvasHeight / maxYPoint;
                if (pointAtRect.OutValue < 0)
                {
                    pointAtRect.OutValue = 0;
                }
                else if (pointAtRect.OutValue > canvasMaxHeight)
                {
                    pointAtRect.OutValue = canvasMaxHeight;
                }
                // Points are appended to the caller's list, which is not cleared here.
                pointRectData.Add(pointAtRect);
            }

            // Must run before ComputeSplineValues, which reads the pfSlope values filled here.
            CreateSplineCoefficients(gammaDataSourceList);

            // These are the bounds ClipCurveGraph applies. Example: maxXPoint 100 with min 0 and
            // max 100 gives −1 and 1024, which ClipCurveGraph turns into the range 0..1023.
            minYBorderValue = (int)((double)MAX_NUM_POINTS / maxXPoint * minYCoordinateValue - 1);
            maxYBorderValue = (int)((double)MAX_NUM_POINTS / maxXPoint * maxYCoordinateValue);

            List<short> gammaDatas = new List<short>();
            gammaDatas = ComputeSplineValues(gammaDataSourceList);

            gammaData = MakeBSplineData(gammaDatas, maxPointValue, canvasWidth, canvasHeight);

            if (gammaData.Count == 0)
            {
                gammaData = null;
            }

            return gammaData;
        }

        /// <summary>
        /// create spline coefficients.
        /// </summary>
        /// <param name="spLine">gamma data</param>
        private void CreateSplineCoefficients(List<ControlPointItem> spLine)
        {
            // n is the point count here and becomes the last index after the decrement below. The
            // work lists hold 32 entries, so more than 32 points would index past them.
            int n = spLine.Count;
            double h1 = 0;
            double h2 = 0;
            double pfu = 0;
            double fx2 = 0;
            List<double> sg = new List<double>();
            List<double> t = new List<double>();
            List<double> f = new List<double>();

            for (int i = 0; i < POINTDATA_ITEMS_COUNT_MAX; i++)
            {
                pfSlope.Add(0);
                sg.Add(0);
                t.Add(0);
                f.Add(0);
            }

            pfX.Clear();
            for (int i = 0; i < n; i++)
            {
                pfX.Add((double)(spLine[i].InValue));
            }

            pfY.Clear();
            for (int i = 0; i < n; i++)
            {
                pfY.Add((double)(spLine[i].OutValue));
            }

            n--;

            h1 = pfX[1] - pfX[0];
            // Each secant is divided by 10 to match the output scale used when sampling.
            fx2 = ((double)(pfY[1] - pfY[0]) / 10.0) / h1;
            pfSlope[0] = fx2;

            for (int i = 2; i <= n; i++)
            {
                h2 = pfX[i] - pfX[i - 1];
                pfu = (double)(pfY[i] - pfY[i - 1]) / 10 / h2;
                // The interior estimate weights each neighbouring secant by the length of the
                // other interval, so the secant of the shorter interval counts more. Example:
                // intervals 1 and 3 with secants 2 and 6 give (2·3 + 6·1)/4 = 3.
                pfSlope[i - 1] = ((fx2 * h2) + (pfu * h1)) / (h1 + h2);
                h1 = h2;
                fx2 = pfu;
            }

            // End slopes are extrapolated so that each end slope averaged with its neighbour
            // equals the end secant.
            pfSlope[n] = fx2 + fx2 - pfSlope[n - 1];
            pfSlope[0] = pfSlope[0] + pfSlope[0] - pfSlope[1];

            // With four or more points, the estimates are refined by solving the tridiagonal
            // system of a cubic spline with a continuous second derivative. With three points, the
            // estimates are used as they are.
            if (n > 2)
            {
                // Because of the end estimates, t[0] is 1.5 times the first secant, so the first
                // row reads 2·m0 + m1 = 3·secant, the natural end condition. The last row mirrors
                // it.
                sg[0] = f[n] = C1_2;
                t[0] = C3_4 * (pfSlope[0] + pfSlope[1]);
                t[n] = C3_4 * (pfSlope[n - 1] + pfSlope[n]);

                for (int i = 1; i < n; i++)
                {
                    // Each interior row is f[i]·m(i−1) + m(i) + sg[i]·m(i+1) = 1.5·estimate, which
                    // is the usual spline slope equation divided by twice the span of the two
                    // intervals.
                    h2 = pfX[i + 1] - pfX[i - 1];
                    h2 += h2;
                    f[i] = (float)(pfX[i + 1] - pfX[i]) / h2;
                    sg[i] = (float)(pfX[i] - pfX[i - 1]) / h2;
                    t[i] = C3_2 * pfSlope[i];
                }

                // This is the forward elimination of the Thomas algorithm, with a diagonal of 1,
                // sub-diagonal f and super-diagonal sg. sg and t are overwritten with the reduced
                // coefficients.
                for (int i = 1; i <= n; ++i)
                {
                    h1 = C1 - (sg[i - 1] * f[i]);
                    if (i < n)
                    {
                        sg[i] /= h1;
                    }
                    t[i] = (t[i] - (t[i - 1] * f[i])) / h1;
                }

                // Back substitution leaves the solved slopes in t, which are then copied into
                // pfSlope.
                for (int i = n - 1; i >= 0; i--)
                {
                    t[i] -= sg[i] * t[i + 1];
                }

                for (int i = 0; i <= n; i++)
                {
                    pfSlope[i] = t[i];
                }
            }
        }

        /// <summary>
        /// Computes the spline values.
        /// </summary>
        /// <param name="spLine">The sp line.</param>
        /// <returns>result List</returns>
        private List<short> ComputeSplineValues(List<ControlPointItem> spLine)
        {
            List<short> gammaDatas = new List<short>();
            gammaDatas.Clear();

            int n = spLine.Count;
            int k = 1;
            double h = 0;
            double s = 0;
            double t = 0;
            short u = 0;
            double p = 0;
            double q = 0;
            double pf = 0;
            double outValue = 0;

            // When inputs are ascending integers within 0..1023, the upper fill, the lower fill
            // and the middle part add up to exactly 1024 samples, which MakeBSplineData reads.
            int i = MAX_NUM_PBUT1;
            // Samples above the last control point are filled with the last output. They are
            // held aside and appended after the lower and middle parts.
            List<short> upperDatas = new List<short>();
            while (i >= spLine[n - 1].InValue)
            {
                u = (short)(spLine[n - 1].OutValue / 10);
                upperDatas.Add(ClipCurveGraph(u));
                i--;
            }

            i = 0;
            // Inputs below the first point take the first point's output.
            while (i < spLine[0].InValue)
            {
                u = (short)(spLine[0].OutValue / 10);
                gammaDatas.Add(ClipCurveGraph(u));
                i++;
            }

            // With two points the curve is a straight line. Example: points (0, 0) and (1024,
            // 10240) give i·(10240/10)/1024 = i for every i from 0 to 1023.
            if (n <= 2)
            {
                for (i = (int)spLine[0].InValue; i < spLine[n - 1].InValue; i++)
                {
                    u = (short)((i - spLine[0].InValue) * decDouble((spLine[1].OutValue - spLine[0].OutValue)) / (spLine[1].InValue - spLine[0].InValue) + decDouble((spLine[0].OutValue)));
                    gammaDatas.Add(ClipCurveGraph(u));
                }

                gammaDatas.AddRange(upperDatas);
                return gammaDatas;
            }

            // Each segment is evaluated in cubic Hermite form, where s + t = 1: t²((1+2s)·y0 +
            // m0·h·s) + s²((1+2t)·y1 − m1·h·t), with outputs divided by 10. At s = 0 this gives
            // y0/10, so the curve passes through each point.
            while (k < n)
            {
                h = spLine[k].InValue - spLine[k - 1].InValue;

                for (i = (int)spLine[k - 1].InValue; i < spLine[k].InValue; i++)
                {
                    s = ((i - spLine[k - 1].InValue) / h);
                    t = (spLine[k].InValue - i) / h;
                    p = C2 - t + s;
                    // The scaled output is converted to single precision through a string round
                    // trip before use.
                    q = float.Parse(decDouble(spLine[k - 1].OutValue).ToString()) * p;
                    pf = pfSlope[k - 1] * h * s;
                    p = pf + q;
                    outValue = t * t * p;
                    p = C2 - s + t;
                    q = float.Parse(decDouble(spLine[k].OutValue).ToString()) * p;
                    pf = pfSlope[k] * h * t;
                    p = q - pf;
                    q = s * s * p;
                    outValue = q + outValue;
                    // The cast to short truncates toward zero before clipping.
                    u = (short)outValue;
                    gammaDatas.Add(ClipCurveGraph(u));
                }

                k++;
            }

            gammaDatas.AddRange(upperDatas);
            return gammaDatas;
        }

        /// <summary>
        /// convert double
        /// </summary>
        /// <param name="outValue">out value</param>
        /// <returns>converted value</returns>
        private double decDouble(double outValue)
        {
            return outValue / 10;
        }

        /// <summary>
        /// clip curve graph
        /// </summary>
        /// <param name="outValue">out value</param>
        /// <returns>clipped value</returns>
        private short ClipCurveGraph(short outValue)
        {
            // Clamps to maxYBorderValue−1 at the top and to minYBorderValue+1 at the bottom,
            // except that a lower bound of exactly 0 stays 0. Example: bounds 101 and 1024 clamp
            // 50 up to 102 and 2000 down to 1023.
            int tmpOutValue = int.Parse(outValue.ToString());
            int tmpMaxYBorderValue = maxYBorderValue - 1;
            int tmpMinYBorderValue = (minYBorderValue == 0) ? 0 : minYBorderValue + 1;
            tmpOutValue = (tmpOutValue > tmpMaxYBorderValue) ? tmpMaxYBorderValue : tmpOutValue >= tmpMinYBorderValue ? tmpOutValue : tmpMinYBorderValue;

            return short.Parse(tmpOutValue.ToString());
        }

        /// <summary>
        /// Makes the B spline data.
        /// </summary>
        /// <param name="gammaDatas">The gamma datas.</param>
        /// <param name="maxPointValue">The max point value.</param>
        /// <param name="canvasWidth">width of the canvas.</param>
        /// <param name="canvasHeight">height of the canvas.</param>
        /// <returns>result List</returns>
        private List<ControlPointItem> MakeBSplineData(List<short> gammaDatas, double maxPointValue, double canvasWidth, double canvasHeight)
        {
            int i = 0;
            short outValue = 0;
            List<ControlPointItem> gammaData = new List<ControlPointItem>();

            // Indexes 0..1023 are read, so gammaDatas must hold at least 1024 samples. Both axes
            // use the scale canvasWidth/maxPointValue. With 256 and 1024 and canvasHeight 256,
            // sample 512 with value 512 lands at (128, 128).
            for (i = 0; i <= MAX_NUM_PBUT1; i++)
            {
                outValue = gammaDatas[i];

                ControlPointItem newData = new ControlPointItem(new PropDict());
                newData.InValue = i * canvasWidth / maxPointValue;
                newData.OutValue = canvasHeight - outValue * canvasWidth / maxPointValue;
                // Outputs that would fall above the top edge are pinned to 0.
                if (newData.OutValue < 0)
                {
                    newData.OutValue = 0;
                }

                if (((MAX_NUM_POINTS - newData.OutValue) * canvasWidth / MAX_NUM_POINTS) > canvasWidth)
                {
                    newData.OutValue = canvasWidth;
                }

                gammaData.Add(newData);
            }

            return gammaData;
        }
        #endregion
    }
}
