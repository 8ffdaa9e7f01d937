/*
 * Event data carrying the list of view models just added.
 */
using System;
using System.Collections;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    #region Other
    public class ItemAddedEventArgs : EventArgs
    {
        public IList Items { get; set; }
    }
    #endregion
}
