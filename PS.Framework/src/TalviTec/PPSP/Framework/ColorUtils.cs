using System;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// ColorUtils Class
    /// </summary>
    public class ColorUtils
    {
        /// <summary>
        /// CMYKtoRGB
        /// </summary>
        /// <param name="c">Cyan</param>
        /// <param name="m">Magenta</param>
        /// <param name="y">Yellow</param>
        /// <param name="k">Black</param>
        /// <param name="r">R</param>
        /// <param name="g">G</param>
        /// <param name="b">B</param>
        public static void CMYKtoRGB(double c, double m, double y, double k, out int r, out int g, out int b)
        {
            // Inputs are percentages from 0 to 100. Each channel is 255 × (1 − min(1, colour × (1
            // − K) + K)). For example C=50 and K=20 gives 50 × 0.8 + 20 = 60, so R = 40 × 255 /
            // 100 = 102. The cast truncates toward zero.
            r = (int)((100 - Math.Min(100, c * (100 - k) / 100.0 + k)) * 255 / 100);
            g = (int)((100 - Math.Min(100, m * (100 - k) / 100.0 + k)) * 255 / 100);
            b = (int)((100 - Math.Min(100, y * (100 - k) / 100.0 + k)) * 255 / 100);
        }

        /// <summary>
        /// LabtoXYZ Method
        /// </summary>
        /// <param name="l">L value(CIE)</param>
        /// <param name="a">a value(CIE)</param>
        /// <param name="b">b value(CIE)</param>
        /// <param name="x">X value(CIE)</param>
        /// <param name="y">Y value(CIE)</param>
        /// <param name="z">Z value(CIE))</param>
        private static void LabtoXYZ(double l, double a, double b, out double x, out double y, out double z)
        {
            double cx, wx;

            // CIEL* calculation
            if (l >= 7.9996)
            {
                // Above the small-L threshold the cube-root form is inverted. For example L=50
                // gives wx ≈ 0.5690, so y ≈ 0.1842.
                wx = (l + 16.0) / 116.0;
                y = wx * wx * wx;
            }
            else
            {
                // Very dark values use the linear segment, keeping wx continuous with the
                // cube-root branch.
                y = l / 903.3;
                wx = (7.787 * y) + (16.0 / 116.0);
            }

            // CIEa* calculation
            cx = (a / 500.0) + wx;
            // The same cube-or-linear split is applied to the a* and b* offsets from wx.
            x = cx > 0.20689 ? (cx * cx * cx) : ((cx - (16.0 / 116)) / 7.787);

            // CIEb* calculation
            cx = wx - (b / 200.0);
            z = cx > 0.20689 ? cx * cx * cx : (cx - (16.0 / 116.0)) / 7.787;

            // XYZ range is nomally 0 to 1.
            x = 0.9642 * x;
            y = 1 * y;
            z = 0.8249 * z;

            // Clip XYZ if it is lower than 0
            if (x < 0)
            {
                x = 0;
            }
            if (y < 0)
            {
                y = 0;
            }
            if (z < 0)
            {
                z = 0;
            }
        }

        /// <summary>
        /// LabtoRGBForSRGB
        /// </summary>
        /// <param name="l">L value(CIE)</param>
        /// <param name="a">a value(CIE)</param>
        /// <param name="b">b value(CIE)</param>
        /// <param name="outR">R value(0-255)</param>
        /// <param name="outG">G value(0-255)</param>
        /// <param name="outB">B value(0-255)</param>
        public static void LabtoRGBForSRGB(double l, double a, double b, out double outR, out double outG, out double outB)
        { 
            double[] retRGB = new double[3];
            var rgb = new double[3];
            var xyz = new double[3];
            double cx, cy, cz;
            int i;

            LabtoXYZ(l, a, b, out cx, out cy, out cz);

            // Conversion with color matching characteristic of monitor
            xyz[0] = cx;
            xyz[1] = cy;
            xyz[2] = cz;

            // The first matrix changes the white point of the XYZ values. The second matrix then
            // converts them to linear RGB.
            rgb[0] = (0.955588 * xyz[0]) - (0.023 * xyz[1]) + (0.0631998 * xyz[2]);
            rgb[1] = (-0.02827 * xyz[0]) + (1.0099 * xyz[1]) + (0.0210179 * xyz[2]);
            rgb[2] = (0.012308 * xyz[0]) - (0.021 * xyz[1]) + (1.3301424 * xyz[2]);

            retRGB[0] = (3.241 * rgb[0]) - (1.5374 * rgb[1]) - (0.4986 * rgb[2]);
            retRGB[1] = (-0.9692 * rgb[0]) + (1.8760 * rgb[1]) + (0.0416 * rgb[2]);
            retRGB[2] = (0.0556 * rgb[0]) - (0.2040 * rgb[1]) + (1.0570 * rgb[2]);

            // Given rgb range = 1
            const double BORDERRESULT = 0.003040247678018576;
            const double BORDERCOEF = 0.41666666666666669;

            // Conversion for outside the range of displayed colors
            for (i = 0; i < 3; i++)
            {
                // Values below the threshold use the linear toe. Values above use the 1/2.4 power
                // curve scaled to 0–255. Only negative results are clipped, so results above 255
                // are not capped.
                if (retRGB[i] < BORDERRESULT)
                {
                    retRGB[i] = 3294.6 * retRGB[i];
                    if (retRGB[i] < 0) retRGB[i] = 0;
                }
                else
                {
                    retRGB[i] = 255.0 * (Math.Pow(retRGB[i], BORDERCOEF) * 1.055 - 0.055);
                    if (retRGB[i] < 0) retRGB[i] = 0;
                }
            }

            outR = retRGB[0];
            outG = retRGB[1];
            outB = retRGB[2];
        }
    }
}
