/*
 * Converts colours to RGB. CMYK percentages map directly to 0–255 integers. Lab values go through
 * LabtoXYZ to XYZ, then through two 3×3 matrix products, then through a piecewise gamma step that
 * yields non-negative RGB doubles. The methods keep no state, so they can be called in any order.
 */
using System;
using System.Linq;

namespace VELDEVAN.Framework
{
    public class ColorUtils
    {
        /// <summary>
        /// Inputs are percentages. Each channel is darkened by k, capped at 100, inverted, scaled
        /// to 255 and truncated. For example, c=50 and k=20 give 50*80/100+20=60, then 100-60=40,
        /// then 40*255/100=102.
        /// </summary>
        public static void CMYKtoRGB(double c, double m, double y, double k,  out int r, out int g, out int b)
        {
            r = (int)((100 - Math.Min(100, (c * (100 - k) / 100 + k))) * 255 / 100);
            g = (int)((100 - Math.Min(100, (m * (100 - k) / 100 + k))) * 255 / 100);
            b = (int)((100 - Math.Min(100, (y * (100 - k) / 100 + k))) * 255 / 100);
        }

        /// <summary>
        /// The value of l chooses the cube or the linear form of fy. fx and fz are then derived
        /// from a and b around fy, and each is inverted with the same threshold test. Finally x and
        /// z are scaled by fixed constants and all three are clamped at 0. For example, l=100 with
        /// a=b=0 gives fy=1, y=1, x=0.9642 and z=0.8249.
        /// </summary>
        private static void LabtoXYZ(double l, double a, double b, out double x, out double y, out double z)
        {
            double fy, fx, fz;//f(Y/Yn),f(X/Xn),f(Z/Zn)
            const double d = 903.3, e = 0.13793103448275862;

            if (l >= 7.9996)
            {
                fy = (l + 16) / 116;
                y = fy * fy * fy;
            }
            else
            {
                y = l / d;
                fy = 7.7870 * y + e;
            }
            fx = (a / 500.0) + fy;
            x = (fx > 0.20689) ? fx * fx * fx : (fx - e) / 7.7870;
            fz = fy - (b / 200.0);
            z = (fz > 0.20689) ? fz * fz * fz : (fz - e) / 7.7870;

            x = 0.96420 * x;
            y = 1.00000 * y;
            z = 0.82490 * z;

            x = (x < 0) ? 0 : x;
            y = (y < 0) ? 0 : y;
            z = (z < 0) ? 0 : z;
        }

        public static void LabtoRGBForSRGB(double l, double a, double b, out double outR, out double outG, out double outB)
        {
            double[] M = new double[] { 3.241, -1.5374, -0.4986, -0.9692, 1.876, 0.0416, 0.0556, -0.204, 1.057 };
            double[] m2 = new double[] { 0.955588, -0.023, 0.0631998, -0.02827, 1.0099, 0.0210179, 0.012308, -0.021, 1.3301424 };

            double[] RGB0 = new double[3];
            double[] xyz2 = new double[3];
            double[] xyz = new double[3];

            LabtoXYZ(l, a, b, out xyz[0], out xyz[1], out xyz[2]);//按D50白点

            // Both arrays are row-major matrices: row r of m2 times xyz gives xyz2[r], and row r
            // of M times xyz2 gives the linear RGB0[r].
            xyz2[0] = m2[0] * xyz[0] + m2[1] * xyz[1] + m2[2] * xyz[2];
            xyz2[1] = m2[3] * 1 * xyz[0] + m2[4] * xyz[1] + m2[5] * xyz[2];
            xyz2[2] = m2[6] * xyz[0] + m2[7] * xyz[1] + m2[8] * xyz[2];

            RGB0[0] = M[0] * xyz2[0] + M[1] * xyz2[1] + M[2] * xyz2[2];
            RGB0[1] = M[3] * xyz2[0] + M[4] * xyz2[1] + M[5] * xyz2[2];
            RGB0[2] = M[6] * xyz2[0] + M[7] * xyz2[1] + M[8] * xyz2[2];

            double[] RGB = new double[3];
            // Each channel is clamped at 0 but has no upper cap, so a linear value above 1 gives a
            // result above 255.
            for (int i = 0; i < 3; i++)
            {
                //根据色度系统的伽马变换，对所求RGB进行调整，使输出的RGB更精确
                if (RGB0[i] < 0.003040247678018576)
                {
                    RGB[i] = 3294.6 * RGB0[i];
                    if (RGB[i] < 0)
                    {
                        RGB[i] = 0;
                    }
                }
                else
                {
                    // Uses the sRGB exponent 1/2.4; e.g. RGB0=1 gives
                    // 255*(1.055-0.055)=255.
                    RGB[i] = 255 * (Math.Pow((RGB0[i]), (1.0 / 2.4)) * 1.055 - 0.055);
                    if (RGB[i] < 0)
                    {
                        RGB[i] = 0;
                    }
                }
            }
            outR = RGB[0];
            outG = RGB[1];
            outB = RGB[2];
        }
    }
}
