/*
 * Carries the texts shown before and after the progress, the displayed progress value and the
 * indeterminate flag. It only stores them in auto-properties and raises no change notifications of
 * its own.
 */
using System.IO.Packaging;

namespace VELDEVAN.Framework.Models
{
    public class ProgressDialogModel : DefaultDialogModel
    {
        public ProgressDialogModel()
        {
        }
        /// <summary>
        ///前に表示する文字列です
        /// </summary>
        public string preMessage { get; set; }

        ///<summary>
        ///後に表示する文字列です
        /// </summary>
        public string postMessage { get; set; }

        ///<summary>
        ///表示用進捗度数を参照取得します。
        /// </summary>
        public long CurrentValue { get; set; }

        /// <summary>
        /// 不定プログレスかどうかを示す値を参照取得します。
        /// trueの場合は[CurrentValue]が設定してあろうと、不定プログレスであることを優先します。
        /// </summary>
        public bool IsIndeterminate { get; set; }
    }
}
