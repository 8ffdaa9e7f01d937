using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// D MODEL - プリント可能領域更新イベント引数
    /// </summary>
    public class PrintableAreaUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// クリップ情報
        /// </summary>
        public ClippingModel Clipping { get; set; }
    }
}
