/*
 * Event data listing the layout items that were moved, as an untyped IList.
 */
using System;
using System.Collections;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class LayoutItemOrderChangedEventArgs : EventArgs
    {
        public IList MovedItemd { get; set; }
    }
}
