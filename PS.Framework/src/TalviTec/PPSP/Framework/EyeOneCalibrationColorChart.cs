/*
 * Holds fixed names shared by the calibration code: four mode labels and a set of color chart
 * titles. The reader adapter's GetChartType turns server chart codes 1 to 4 into four of the
 * Calibration titles, so each title must stay exactly as written.
 */
using System;

namespace TalviTec.PPSP.Framework
{
    public class EyeOneCalibrationColorChart
    {
        public const string SINGLE = "Single";
        public const string C_CALIB = "C-Calib";
        public const string NONE = "None";
        public const string NONENIGHTYNINE = "None99";

        public const string PrintServer1188Chart = "PrintServer Series 1188 Chart";
        public const string CPMP1584Chart = "CPMP/Full 1584 Chart";
        public const string CPMP1188Chart = "CPMP/ Standard 1188 Chart";
        public const string CPMP256Chart = "CPMP/ DRAFT 256 Chart";
        /// <summary>
        /// The Calibration titles are plain text values, so a changed title also changes what
        /// callers receive from GetChartType.
        /// </summary>
        public const string Calib170Chart = "Calibration / 170 Chart";
        public const string Calib96Chart = "Calibration / 96 Chart";
        public const string Calib252Chart = "Calibration / 252 Chart";
        public const string Calib105Chart = "Calibration / 105 Chart";
        public const string Calib100Chart = "Calibration / 100 Chart";
        public const string Calib288Chart = "Calibration / 288 Chart";
    }
}
