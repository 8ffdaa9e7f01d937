/*
 * Chooses dialog buttons by bit flags, so combinations join values with |.
 */
using System;

namespace TalviTec.PPSP.Framework.Views {
    /// <summary>
    /// DialogViewが表示するボタンを決める
    /// </summary>
    [Flags]
    public enum DialogViewButtons {
        /// <summary>OKボタン</summary>
        OK = 0x0001,
        /// <summary>Cancelボタン</summary>
        Cancel = 0x0008,
        /// <summary>Closeボタン。全てのボタン表示の時は不要。</summary>
        Close = 0x0020,
        OKCancel = 0x0001 | 0x0008,
        OKCancelApply = 0x0001 | 0x0008 | 0x0002,
        OKCancelReset = 0x0001 | 0x0008 | 0x0004,
        /// <summary>
        /// All sets bits 0x0001, 0x0002, 0x0004, 0x0008 and 0x0010 for a total of 0x001F, but not
        /// Close's 0x0020; OKCancelApply is 0x000B.
        /// </summary>
        All = 0x0001 | 0x0008 | 0x0010 | 0x0002 | 0x0004,
    }
}
