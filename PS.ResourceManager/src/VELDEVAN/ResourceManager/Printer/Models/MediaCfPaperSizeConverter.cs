/*
 * Converts paper sizes between Cep units and the millimetre values shown in the UI, with 14400 Cep
 * to one whole unit.
 */
using System.Globalization;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    
    
    /// <summary>
    /// Paper下限サイズ登録で使用する Cep単位を ミリメーター単位に変換するクラス
    /// </summary>
    public class MediaCfPaperSizeConverter
    {
        /// <summary>
        /// Cepからミリメーターへ変換
        /// </summary>
        public static double CepToUI(uint val, int deno = 10)
        {
            // With the default deno of 10, 30240 gives 2 whole units; the remainder of 1440,
            // divided by 1440, gives 1 tenth, so the result is 2.1.
            uint temp1 = val / 14400;
            double temp2 = val % 14400d / (14400 / deno);
            return temp1 + temp2 / 10.0;
        }

        /// <summary>
        /// ミリメーターからCepへ変換
        /// </summary>
        public static uint UIToCep(double val, int deno = 10)
        {
            // The value is rounded to one decimal first. For example, 2.16 becomes "2.2", giving 2
            // × 14400 + 2 × 1440 = 31680.
            string[] strs = val.ToString("f1", CultureInfo.InvariantCulture).Split('.');
            uint temp1 = uint.Parse(strs[0]);
            uint temp2 = uint.Parse(strs[1]);

            return (uint)(temp1 * 14400 + temp2 * 14400 / deno);
        }
    }
}
