/*
 * Event data that passes subscribers the list of layout items whose order was swapped.
 */
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class LayoutItemOrderChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 入れ替え ( 前後が入れ替わったアイテム を通知する)
        /// </summary>
        public System.Collections.IList MovedItemd { get; set; }
    }
}
