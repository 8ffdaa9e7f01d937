/*
 * Maps a numeric image-shift code, held as a string, to its localized display text.
 */
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools
{
    public class ImageShiftSelectTool
    {
        /// <summary>
        /// イメージシフトの表示文字列を取得する処理
        /// </summary>
        /// <param name="str">Getした値</param>
        public static string GetImageShift(string str)
        {
            // int.Parse throws on null or non-numeric input. Codes 0, 1, 2 and 200 each map to a
            // label; any other number, such as 3, matches no case and returns an empty string.
            int num = int.Parse(str);
            string imageShift = string.Empty;
            switch (num)
            {
                case 0:
                    imageShift = JobPropertyStrings.ExceptionsImageShiftOptions_Off;
                    break;

                case 1:
                    imageShift = JobPropertyStrings.ExceptionsImageShiftOptions_ShiftfromTopLeftofPaper;
                    break;

                case 2:
                    imageShift = JobPropertyStrings.ExceptionsImageShiftOptions_ShiftfromTopLeftofImage;
                    break;

                case 200:
                    imageShift = JobPropertyStrings.ExceptionsImageShiftOptions_UseJobSetting;
                    break;
            }

            return imageShift;
        }
    }
}
