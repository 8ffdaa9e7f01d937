/*
 * Error through None take 0 to 4, and the unassigned members after them continue from 5.
 */
namespace VELDEVAN.Framework
{
    /// <summary>プログラムメッセージダイアログタイプ列挙型</summary>
    public enum AsyncMessageType
    {
        /// <summary>Error</summary>
        Error,

        /// <summary>Info</summary>
        Info,

        /// <summary>Warn</summary>
        Warn,

        /// <summary>Question</summary>
        Question,

        /// <summary>None</summary>
        None,
        /// <summary>
        /// Exec is 5, so Information and Warning get values that differ from those of Info and
        /// Warn.
        /// </summary>
        Exec,
        Information,
        Success,
        Warning,
        Warning_OK,
        YN,
    }
}
