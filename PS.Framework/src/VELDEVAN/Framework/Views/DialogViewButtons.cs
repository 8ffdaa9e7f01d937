/*
 * Bit flags for dialog buttons, where composite members OR single bits together; All (0x1F) leaves
 * out Close (0x20) and Disable1 (0x40).
 */
using System;

namespace VELDEVAN.Framework.Views
{
    /// <summary>
    /// MessageBoxButton の代替
    /// </summary>
    [Flags]
    public enum DialogViewButtons
    {
        OK = 0x1,
        Cancel = 0x8,
        Close = 0x20,
        OKCancel = OK | Cancel,
        OKCancelApply = OK | Cancel | 0x2,
        OKCancelReset = OK | Cancel | 0x4,
        All = 0x1F,
        Disable1 = 0x40,
    }
}
