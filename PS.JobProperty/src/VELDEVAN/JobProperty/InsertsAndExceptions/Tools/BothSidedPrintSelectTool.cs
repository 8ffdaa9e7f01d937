/*
 * Maps a numeric duplex code, held as a string, to its localized display text for exception pages.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Tools
{
    public static class BothSidedPrintSelectTool
    {
        /// <summary>
        /// 両面印刷の表示文字列を取得する処理
        /// </summary>
        /// <param name="str">Getした値</param>
        public static string GetBothSidedPrint(string str)
        {
            // int.Parse throws on null or non-numeric text. Codes 0 to 4 and 200 each have a
            // label; for example "1" yields the long-edge flip text, while "5" matches no case and
            // returns an empty string.
            int num = int.Parse(str);
            string paper = string.Empty;

            switch (num)
            {
                case 0:
                    paper = JobPropertyStrings.ExceptionBothSidedPrint_1Sided;
                    break;

                case 1:
                    paper = JobPropertyStrings.ExceptionBothSidedPrintOptions_2SidedFlipOnLongEdge;
                    break;

                case 2:
                    paper = JobPropertyStrings.ExceptionBothSidedPrintOptions_2SidedFlipOnShortEdge;
                    break;

                case 3:
                    paper = JobPropertyStrings.ExceptionBothSidedPrintOptions_2Sides;
                    break;

                case 4:
                    paper = JobPropertyStrings.ExceptionBothSidedPrintOptions_HeadToToe;
                    break;

                case 200:
                    paper = JobPropertyStrings.ExceptionBothSidedPrintOptions_UseJobSetting;
                    break;
            }

            return paper;
        }
    }
}
