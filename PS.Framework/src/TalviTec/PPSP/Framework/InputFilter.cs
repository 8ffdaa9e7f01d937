using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// input filter
    /// </summary>
    public class InputFilter
    {
        /// <summary>
        /// resource comment maxlength
        /// </summary>
        public static int RESOURCE_COMMENT_LETTER_LENGTH = 80;
    }
}
