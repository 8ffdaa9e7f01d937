/*
 * Supplies the replacement text for placeholders matched by REPLACE_PATTERN, which are lowercase
 * letters between % and $s. The placeholder %a$s becomes the dry-ink or the toner message, chosen
 * by the engine type of the first device. Any other placeholder is returned unchanged.
 */
using System;
using System.Text.RegularExpressions;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Message convert clausula.
    /// </summary>
    public class MessageConvert
    {
        /// <summary>
        /// replace pattern
        /// </summary>
        public static string REPLACE_PATTERN = @"%[a-z]+\$s";

        /// <summary>
        /// SpecialParamConvert
        /// </summary>
        /// <param name="m">Match</param>
        /// <returns>replace string</returns>
        public static string SpecialParamConvert(Match m)
        {
            // Substring drops the leading % and the trailing $s, so %a$s yields a.
            if (m.Value.Substring(1, m.Value.Length - 3).Equals("a"))
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.DRYINK)
                {
                    return ApplicationStrings.Msg_DryInk;
                }
                return ApplicationStrings.Msg_Toner;
            }
            return m.Value;
        }
    }
}
