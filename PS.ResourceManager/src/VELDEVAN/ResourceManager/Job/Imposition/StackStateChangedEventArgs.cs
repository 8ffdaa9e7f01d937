/*
 * Event data carrying a LatestChange flag and an Execute action.
 */
using System;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class StackStateChangedEventArgs : EventArgs
    {
        public bool LatestChange { get; set; }
        public Action Execute { get; set; }
    }
}
