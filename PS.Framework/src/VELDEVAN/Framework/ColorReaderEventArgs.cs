/*
 * Event data for one spectrophotometer run, carrying the measured values and the tool's exit code
 * as plain settable properties with no checks.
 */
using System;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// 分光測色計から渡されてきた値を保持するイベント
    /// </summary>
    public class ColorReaderEventArgs : EventArgs
    {
        /// <summary>
        /// Stays null until it is assigned; the class sets no defaults.
        /// </summary>
        private ColorReaderReturnValue _colorReaderReturnValue;

        /// <summary>
        /// 分光測色計から渡される測色値
        /// </summary>
        public ColorReaderReturnValue ColorReaderReturnValue
        {
            get { return _colorReaderReturnValue; }
            set { _colorReaderReturnValue = value; }
        }

        /// <summary>
        /// 分光測色計ツールの終了コード
        /// </summary>
        private ColorReaderResult _colorReaderResult;

        /// <summary>
        /// 分光測色計ツールの終了コード
        /// </summary>
        public ColorReaderResult ColorReaderResult
        {
            get { return _colorReaderResult; }
            set { _colorReaderResult = value; }
        }
    }
}
