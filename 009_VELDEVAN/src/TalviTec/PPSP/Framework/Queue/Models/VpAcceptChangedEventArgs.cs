using System;
using System.Collections.Generic;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Queue.Models
{
    /// <summary>
    /// Carries the new accept state of a virtual printer together with its property items.
    /// </summary>
    public class VpAcceptChangedEventArgs : EventArgs
    {
        public bool Accept;
        /// <summary>
        /// The items are stored as given.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray Items;
        public VpAcceptChangedEventArgs(bool accept, PropArray items)
        {
            Accept = accept;
            Items = items;
        }
    }
}
