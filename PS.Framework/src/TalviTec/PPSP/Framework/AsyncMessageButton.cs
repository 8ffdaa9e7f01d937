namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 非同期メッセージ表示用ボタン指定に利用する標示ボタンの値
    /// </summary>
    /// <remarks>
    /// <para>ボタンタイプとの「BTN」は、標示するボタンの集合体 (フラグ) を表します。</para>
    /// <para>複数のボタンを指定する場合は、論理和 (OR) を取ります。</para>
    /// </remarks>
    public class AsyncMessageButton
    {
        /// <summary>
        /// 【OK】ボタン表示指定
        /// </summary>
        public const int OK_BTN = 0x0001;

        /// <summary>
        /// 【キャンセル】ボタン表示指定
        /// </summary>
        public const int CANCEL_BTN = 0x0002;

        /// <summary>
        /// 【はい】ボタン表示指定
        /// </summary>
        public const int YES_BTN = 0x0004;

        /// <summary>
        /// 【いいえ】ボタン表示指定
        /// </summary>
        public const int NO_BTN = 0x0008;

        /// <summary>
        /// 【再試行】ボタン表示指定
        /// </summary>
        public const int RETRY_BTN = 0x0010;

        /// <summary>
        /// 【中止】ボタン表示指定
        /// </summary>
        public const int STOP_BTN = 0x0020;

        /// <summary>
        /// 【無視】ボタン表示指定
        /// </summary>
        public const int IGNORE_BTN = 0x0040;
    }
}
