using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 再編集イベント引数.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class EventArgs<T> : EventArgs
    {
        /// <summary>値</summary>
        public T Value;
        /// <summary>コンストラクタ.</summary>
        /// <param name="val"></param>
        public EventArgs(T val)
        {
            // Stored as given, so a reference type is shared with the sender.
            Value = val;
        }
    }
}
