/*
 * Turns a list of gamma control points into a 1024-entry curve and into canvas coordinates for
 * drawing. GetBSplinePointData first scales each point to a 1024-step grid.
 * CreateSplineCoefficients then fills pfX, pfY and pfSlope with a slope for each point, and
 * GetBSplinePointData sets the clip bounds. ComputeSplineValues evaluates one clipped value per
 * grid step, and MakeBSplineData maps those values to canvas points. The slope lists and the two
 * border fields are instance state shared between these steps, so the coefficients and the bounds
 * must both be set before the values are computed.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// CurveAlgorithm
    /// </summary>
    public class CurveAlgorithm
    {
        #region 成员变量

        //PBUTマクロ定義
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;//CPDIT_NUM_PDATA_ITEMS
        private const int MAX_NUM_POINTS = 1024;//MAX_NUM_POINTS 1024
        private const int GAMMA_IN_VALUE_RADIO = 100;//GAMMA_IN_VALUE_RADIO 100
        private const int GAMMA_OUT_VALUE_RADIO = 10;//GAMMA_OUT_VALUE_RADIO 10

        private const double C1_2 = 0.5; // C0_5 0.5
        private const double C3_4 = 0.75; // C0_75 0.75
        private const double C3_2 = 1.5; //C1_5 1.5
        private const double C1 = 1.0; // C1_0 1.0
        private const double C2 = 2.0;//C2_0 2.0

        private const int MAX_NUM_PBUT1 = MAX_NUM_POINTS - 1; //MAX_NUM_PBUT1 1023        

        /// <summary>
        /// Upper and lower clip bounds in grid units; GetBSplinePointData sets them and only
        /// ClipCurveGraph reads them.
        /// </summary>
        private int maxYBorderValue;//クリッブ上限値
        private int minYBorderValue;//クリッブ下限値

        /// <summary>
        /// Control-point x and y in grid units, plus the slope at each point;
        /// CreateSplineCoefficients writes all three and ComputeSplineValues reads pfSlope.
        /// </summary>
        List<double> pfX = new List<double>();
        List<double> pfY = new List<double>();
        List<double> pfSlope = new List<double>();

        #endregion

        #region 构造函数
        public CurveAlgorithm() { }

        #endregion

        #region 公共方法

        /*************************
        * methodName：GetBSplinePointData
        * param1：DataGridData ガンマ補正データ( ControlPoint的List集合 )
        * param2：pointRectData PBUT1テーブル(指向经过计算过的、要画的 二项式B-Spline的各个插值点的 索引（ControlPointItem，其中 InValue 根据计算得到的插值点的横坐标、OutValue 根据计算得到的插值点的纵坐标）
        * function：将一个曲线上的、其根据 PBUT 计算得到的处于曲线上的点 对应到 canvas 上的实际值 并保存在 索引数组 pointRectData 中
        ***********************************/
        public List<ControlPointItem> GetBSplinePointData(ObservableCollection<ControlPointItem> DataGridData,ref List<ControlPointItem> pointRectData, double maxXPoint, double maxYPoint, double maxYCoordinateValue, double minYCoordinateValue, double canvasWidth, double canvasHeight, double canvasMaxHeight, double maxPointValue, double xAndyRadio)
        {
            List<ControlPointItem> gammaArray = null;//PBUT1テーブルデータ(classPDAT.pwPPPBUT1A)，其中 InValue保存的是 根据计算得到的插值点的横坐标 OutValue 保存的是根据计算得到的插值点的 纵坐标    ;每个插值点的 OutValue * 10 保存在 mGammaData 中

            // With fewer than two control points the method returns null and leaves pointRectData
            // untouched.
            if (DataGridData == null || DataGridData.Count < 2)
            {
                return gammaArray;
            }
            else
            {
                gammaArray = new List<ControlPointItem>();
            }

            List<ControlPointItem> spLine = new List<ControlPointItem>();//ガンマ補正データ1　ガンマ補正マッブデータ(pwGTBL)，其中 InValue 保存的都是 具体数值(对应计算前点集的 InValue * 100)，OutValue 保存的都是具体数值(点集的 OutValue * 10)
            
            ControlPointItem pt;

            spLine.Clear();
            // Each point is converted twice: into grid units for the spline and into canvas units
            // for the marker list. With xAndyRadio=1, InValue=50 becomes 50*1024/100=512 and
            // OutValue=50 becomes 50*1024/10=5120, which later steps divide by 10 to get back to
            // 512.
            foreach (ControlPointItem t in DataGridData)
            {
                pt = new ControlPointItem(new PropDict());
                pt.InValue = Math.Round(t.InValue * MAX_NUM_POINTS / (xAndyRadio * GAMMA_IN_VALUE_RADIO), 0);
                pt.OutValue = Math.Round(t.OutValue  * MAX_NUM_POINTS / (xAndyRadio * GAMMA_OUT_VALUE_RADIO), 0);
                spLine.Add(pt);

                ControlPointItem pr = new ControlPointItem (new PropDict());
                pr.InValue = t.InValue * canvasWidth / maxXPoint;
                // The y axis is flipped because canvas y grows downward, and the result is held
                // within 0..canvasMaxHeight.
                pr.OutValue = (maxYPoint - t.OutValue) * canvasHeight / maxYPoint;
                
                if (pr.OutValue < 0)
                {
                    pr.OutValue = 0;
                }
                else if (pr.OutValue > canvasMaxHeight)
                {
                    pr.OutValue = canvasMaxHeight;
                }
                // pointRectData belongs to the caller and is appended to, not cleared, so a reused
                // list keeps its earlier markers.
                pointRectData.Add(pr);
            }

            CreateSplineCoefficients(spLine);
          
            //PBUT1クリップ上下限値
            this.minYBorderValue = (int)(MAX_NUM_POINTS / maxXPoint * minYCoordinateValue - 1.0);
            // With maxXPoint=100, minYCoordinateValue=0 and maxYCoordinateValue=100, the bounds
            // are -1 and 1024, which ClipCurveGraph turns into the range 0..1023.
            this.maxYBorderValue = (int)(MAX_NUM_POINTS / maxXPoint * maxYCoordinateValue);
          
            List<short> gammaDatas = new List<short>();//ガンマ補正データ2　クリッピング前のガンマ補正マップデータ(mGammaData[],ComputeSplineValues 得到的 1024 个点)

            gammaDatas.Clear();
            gammaDatas = ComputeSplineValues(spLine);//计算所求的1024个未clip的插值点

            gammaArray = MakeBSplineData(gammaDatas, maxPointValue, canvasWidth, canvasHeight);

            if (gammaArray.Count == 0)
            {
                gammaArray = null;
            }

            return gammaArray;
        }
        #endregion

        #region private方法
        
        /*******************
          * methodName：    CreateSplineCoefficients
          * param1：        spLine
          * function：      スプライン補間による PBUT テーブル作成処理(通过三次B样条插值函数，插值计算使全同度曲线平滑)
         * *******************/
        private void CreateSplineCoefficients(List<ControlPointItem> spLine)
        {
            var n = spLine.Count;

            double dx1 = 0, dy1, dx2, dy2;

            List<Double> alpha = new List<Double>();
            List<Double> beta = new List<Double>();
            List<Double> w = new List<Double>();

            // alpha, beta and w have 32 slots, so spLine may hold at most 32 points. pfSlope is
            // appended to on every call, but only indices 0..n are used, and all of them are
            // rewritten below.
            for (int i = 0; i < POINTDATA_ITEMS_COUNT_MAX; i++)
            {
                this.pfSlope.Add(0);
                alpha.Add(0);
                beta.Add(0);
                w.Add(0);
            }

            this.pfX.Clear();
            for (int i = 0; i < n; i++)
            {
                //此处存放的值为计算前点集的InValue * 100
                this.pfX.Add(spLine[i].InValue);
            }

            this.pfY.Clear();
            for (int i = 0; i < n; i++)
            {
                //此处存放的值为计算前点集的OutValue * 10
                this.pfY.Add(spLine[i].OutValue);
            }

            // From here on n is the last index, not the count.
            n = n - 1;//point count
            
            // The first estimate of the slope at each inner point averages the two adjacent secant
            // slopes, each weighted by the width of the other interval. y is divided by 10 so the
            // slopes are in the units ComputeSplineValues uses. Two points with the same x make dx
            // zero, and the double division then gives an infinite or NaN slope rather than
            // throwing.
            dx1 = this.pfX[1] - this.pfX[0];
            dy1 = (this.pfY[1] - this.pfY[0]) / GAMMA_OUT_VALUE_RADIO / dx1;
            this.pfSlope[0] = dy1;
            for (var i = 2; i <= n; i++)
            {
                dx2 = this.pfX[i] - this.pfX[i - 1];
                dy2 = (this.pfY[i] - this.pfY[i - 1]) / GAMMA_OUT_VALUE_RADIO / dx2;
                this.pfSlope[i - 1] = (dy1 * dx2 + dy2 * dx1) / (dx1 + dx2);
                dx1 = dx2;
                dy1 = dy2;
            }

            // Each end slope is extrapolated as twice the end secant minus the neighbouring slope;
            // with only two points, both ends come out equal to the single secant.
            this.pfSlope[n] = dy1 + dy1 - this.pfSlope[n - 1];
            this.pfSlope[0] = this.pfSlope[0] + this.pfSlope[0] - this.pfSlope[1];

            // Only with four or more points are the slopes refined by solving a tridiagonal system
            // with unit diagonal, beta[i] below, alpha[i] above and right-hand side w. With two or
            // three points the first estimates are kept.
            if (n > 2)
            {
                // The end rows weight their single neighbour by 0.5, with a right side of 0.75
                // times the sum of the two end estimates. Inner rows weight each neighbour by the
                // opposite interval over twice the span, with a right side of 1.5 times the
                // estimate.
                alpha[0] = beta[n] = C1_2;
                w[0] = C3_4 * (this.pfSlope[0] + this.pfSlope[1]);
                w[n] = C3_4 * (this.pfSlope[n - 1] + this.pfSlope[n]);
                for (var i = 1; i < n; i++)
                {
                    dx1 = this.pfX[i + 1] - this.pfX[i - 1];
                    dx1 = dx1 + dx1;
                    beta[i] = (float)(this.pfX[i + 1] - this.pfX[i]) / dx1;
                    alpha[i] = (float)(this.pfX[i] - this.pfX[i - 1]) / dx1;
                    w[i] = C3_2 * this.pfSlope[i];
                }
                // Forward elimination rescales alpha and w row by row. The next loop substitutes
                // back from the last row, leaving the solved slopes in w.
                for (var i = 1; i <= n; i++)
                {
                    dx1 = 1 - alpha[i - 1] * beta[i];
                    if (i < n)
                    {
                        alpha[i] = alpha[i] / dx1;
                    }
                    w[i] = (w[i] - w[i - 1] * beta[i]) / dx1;
                }
                for (var i = n - 1; i >= 0; i--)
                {
                    w[i] = w[i] - alpha[i] * w[i + 1];
                }
                for (var i = 0; i <= n; i++)
                {
                    this.pfSlope[i] = w[i];
                }
            }
        }
        
        /**************************
         * method:      ComputeSplineValues
         * param1:      spLine
         * function:    根据 CreateSplineCoefficients 处理后得到的函数进行具体插值点计算
        * *******************************/
        private List<short> ComputeSplineValues(List<ControlPointItem> spLine)
        {
            // Returns grid values indexed by x. When InValues ascend and lie within 0..1024, the
            // lower tail, the intervals and the upper tail add up to exactly 1024 entries, which
            // MakeBSplineData needs because it reads indices 0..1023. Each y is divided by 10 back
            // to grid units before it is clipped.
            var DGAM = new List<short>();
            
            DGAM.Clear();
            var n = spLine.Count;
            var m = 1;
            double x1 = 0, x2, t, t2, u2;
            double funcvalue4 = 0, funcvalue5, funcvalue6, tmpValue;
            short decValue = 0;
            
            // The constant tails are only for points beyond the last and before the first
            // control; the upper one is held aside and appended after the interval loops, so the
            // list index equals x.
            var upper = new List<short>();
            // The upper tail has 1024 minus the last x entries, so it is empty when the last x is
            // 1024.
            for (var i = MAX_NUM_PBUT1; i >= (int)spLine[n - 1].InValue; i--)
            {
                decValue = (short)(spLine[n - 1].OutValue / GAMMA_OUT_VALUE_RADIO);
                upper.Add(ClipCurveGraph(decValue));
            }
            for (var i = 0; i < (int)spLine[0].InValue; i++)
            {
                decValue = (short)(spLine[0].OutValue / GAMMA_OUT_VALUE_RADIO);
                DGAM.Add(ClipCurveGraph(decValue));
            }

            // With two points the curve is a straight line. For example, from (0,0) to
            // (1024,10240), x=512 gives 512*1024/1024+0=512.
            if (n <= 2)
            {
                for (var i = (int)spLine[0].InValue; i < (int)spLine[n - 1].InValue; i++)
                {
                    decValue = (short)((i - spLine[0].InValue) * decDouble(spLine[1].OutValue - spLine[0].OutValue) / (spLine[1].InValue - spLine[0].InValue) + decDouble(spLine[0].OutValue));
                    DGAM.Add(ClipCurveGraph(decValue));
                }
            }
            else
            {
                // Each interval uses cubic Hermite interpolation. t runs from 0 at the left point
                // toward 1 at the right, and t2=1-t, so 2-t2+t equals 1+2t and 2-t+t2 equals 3-2t.
                // The pfSlope values are scaled by the interval width x1. The formula gives the
                // left y/10 at t=0 and would give the right y/10 at t=1.
                while (m < n)
                {
                    x1 = spLine[m].InValue - spLine[m - 1].InValue;
                    for (var i = (int)spLine[m - 1].InValue; i < (int)spLine[m].InValue; i++)
                    {
                        t = (i - spLine[m - 1].InValue) / x1;
                        t2 = (spLine[m].InValue - i) / x1;
                        x2 = C2 - t2 + t;
                        funcvalue4 = float.Parse(decDouble(spLine[m - 1].OutValue).ToString()) * x2;
                        tmpValue = this.pfSlope[m - 1] * x1 * t;
                        x2 = tmpValue + funcvalue4;
                        u2 = t2 * t2 * x2;
                        x2 = C2 - t + t2;
                        funcvalue5 = float.Parse(decDouble(spLine[m].OutValue).ToString()) * x2;
                        funcvalue6 = this.pfSlope[m] * x1 * t2;
                        x2 = funcvalue5 - funcvalue6;
                        funcvalue5 = t * t * x2;
                        u2 = funcvalue5 + u2;

                        // The cast truncates toward zero before clipping.
                        decValue = (short)u2;
                        DGAM.Add(ClipCurveGraph(decValue));
                    }
                    m = m + 1;
                }
            }            
            DGAM.AddRange(upper);
            return DGAM;
        }

        /// <summary>
        /// Divides a stored y by 10, turning a grid-scaled OutValue back into grid units.
        /// </summary>
        private double decDouble(double outValue)
        {
            return outValue / GAMMA_OUT_VALUE_RADIO;
        }

        /**************************
         * methodName:ClipCurveGraph
         * param1:outValue
         * function:插值曲线上（canvas 范围内）的插值点所在的网格返回线的 纵坐标
        * *******************************/
        private short ClipCurveGraph(short outValue)
        {
            // Clamps to maxYBorderValue-1 from above and minYBorderValue+1 from below, except that
            // a lower bound of 0 stays 0. The string round-trips leave the value unchanged.
            int ret = int.Parse(outValue.ToString());
            
            int maxBorder = this.maxYBorderValue - 1;
            int minBorder = this.minYBorderValue == 0 ? 0 : this.minYBorderValue + 1;
            
            ret = ret > maxBorder ? maxBorder : (ret >= minBorder ? ret : minBorder);

            return short.Parse(ret.ToString());
        }

        /**************************
         * methodName:MakeBSplineData
         * function:根据PBUT获得转换坐标后的点的PBUT的索引，称为：classPDAT.pwGTBL
        * *******************************/
        private List<ControlPointItem> MakeBSplineData(List<short> gammaDatas, double maxPointValue, double canvasWidth, double canvasHeight)
        {
            int i = 0;
            short PBUT1 = 0;
            List<ControlPointItem> ret = new List<ControlPointItem>();

            // Reads exactly indices 0..1023 of gammaDatas. The vertical scale uses
            // canvasWidth/maxPointValue, the same as the horizontal one, measured up from
            // canvasHeight. With maxPointValue=1024 and a 512 by 512 canvas, i=512 with value 512
            // gives the point (256, 256). Points above the canvas top are held at 0.
            for (i = 0; i <= MAX_NUM_PBUT1; i++)
            {
                PBUT1 = gammaDatas[i];
                ControlPointItem item = new ControlPointItem(new PropDict());
                item.InValue = i * canvasWidth / maxPointValue;
                item.OutValue = canvasHeight - (PBUT1 * canvasWidth / maxPointValue);

                if (item.OutValue < 0)
                {
                    item.OutValue = 0;
                }
                if ((MAX_NUM_POINTS - item.OutValue) * canvasWidth / MAX_NUM_POINTS > canvasWidth)
                {
                    item.OutValue = canvasWidth;
                }
                ret.Add(item);
            }

            return ret;
        }

        #endregion
    }
}
