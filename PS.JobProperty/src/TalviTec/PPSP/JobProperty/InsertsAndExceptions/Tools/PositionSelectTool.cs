/*
 * Maps a numeric insert-position code, given as a string, to its localized before or after label.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools
{
    public class PositionSelectTool
    {
        /// <summary>
        /// 挿入位置の表示文字列を取得する処理
        /// </summary>
        public static string GetPosition(string str)
        {
            // Non-numeric input throws from int.Parse. "0" gives the before label and "1" the
            // after label; any other number returns an empty string.
            int num = int.Parse(str);
            string page = string.Empty;

            switch (num)
            {
                case 0:

                    page = EnumStrings.XYZ_SPECIAL_PAGE_BEFORE;
                    break;

                case 1:

                    page = EnumStrings.XYZ_SPECIAL_PAGE_AFTER;
                    break;
            }

            return page;
        }
    }
}
