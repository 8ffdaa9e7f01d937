/*
 * Carries an accept flag and a PropArray of items as event data; the constructor stores both as
 * given in public fields, which holders of the object can also reassign.
 */
using System;
using System.Collections.Generic;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Queue.Models
{
    public class VpAcceptChangedEventArgs : EventArgs
    {
        public bool Accept;
        public VELDEVAN.PrintService.PropArray Items;
        public VpAcceptChangedEventArgs(bool accept, PropArray items)
        {
            Accept = accept;
            Items = items;
        }
    }
}
