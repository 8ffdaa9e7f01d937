using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// PageItem も LayoutItem も 変更の通知イベントを持つ
    /// </summary>
    public class StackStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// その StackItem が保持する最新情報だけを通知するとき true である
        /// フォーカスや移動検知などのときは true
        /// </summary>
        public bool LatestChange { get; set; }
        

        /// <summary>
        /// PageItem は面付設定の内容を処理として受け取るので，
        /// 設定の初期化処理を通知する
        /// </summary>
        public Action Execute { get; set; }
    }
}
