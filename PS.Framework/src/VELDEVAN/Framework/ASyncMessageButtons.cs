namespace VELDEVAN.Framework
{
    /// <summary>プログラムメッセージダイアログボタン列挙型</summary>
    public enum ASyncMessageButtons
    {
        /// <summary>OKボタン</summary>
        OK = 1,

        /// <summary>OKとキャンセルボタン</summary>
        OKCancel = 3,

        /// <summary>中止、再試行、無視ボタン</summary>
        AbortRetryIgnore = 112,

        /// <summary>はいといいえとキャンセルボタン</summary>
        YesNoCancel = 14,

        /// <summary>はいといいえボタン</summary>
        YesNo = 12,

        /// <summary>再試行とキャンセルボタン</summary>
        RetryCancel = 18
    }
}
