/*
 * Turns a cover-print setting, held as a numeric string, into display text from the job property
 * resources, with codes 0 to 3 standing for off, inside only, outside only and both sides.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Tools
{
    /// <summary>
    /// Holds only a static lookup, so callers use it through the type name without making an
    /// instance.
    /// </summary>
    public class PrintCoverSideSelectTool
    {
        /// <summary>
        /// 表紙印刷面の表示文字列を取得する処理
        /// </summary>
        /// <param name="str">Getした値</param>
        public static string GetPrintCoverSide(string str)
        {
            // int.Parse throws on bad input; a code outside 0 to 3 gives an empty string.
            int num = int.Parse(str);
            string print = string.Empty;

            // For example, the string "2" parses to 2 and returns the outside-only text.
            switch (num)
            {
                case 0:
                    print = JobPropertyStrings.PrintOnCoverOptions_Off;
                    break;

                case 1:
                    print = JobPropertyStrings.PrintOnCoverOptions_PrintOnInsideOnly;
                    break;

                case 2:
                    print = JobPropertyStrings.PrintOnCoverOptions_PrintOnOutsideOnly;
                    break;

                case 3:
                    print = JobPropertyStrings.PrintOnCoverOptions_PrintOnBothSides;
                    break;
            }

            return print;
        }
    }
}
