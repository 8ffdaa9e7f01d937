using System;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// AsyncMessageクラス通知イベント引数
    /// </summary>
    public class AsyncMessageNotifyEventArgs : EventArgs
    {
        /// <summary>
        /// メッセージアイテム選択結果
        /// </summary>
        public AsyncMessageResult result;
        /// <summary>
        /// This flag holds the state of the option checkbox shown with some warning and question
        /// dialogs.
        /// </summary>
        public bool sameway;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="res">メッセージアイテム選択結果</param>
        public AsyncMessageNotifyEventArgs(AsyncMessageResult res)
        {
            this.result = res;
        }
    }

}
