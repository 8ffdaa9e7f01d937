/*
 * Tracks which pages in a From..To range of a thumbnail image job have downloaded, plus event
 * arguments for a loaded item and for a cancelled job.
 */
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Models
{
    public class CreateThumbnailImageItem
    {
        public CreateThumbnailImageStatus Status { get; set; }
        public uint MemberId { get; set; }
        public uint PageNumber { get; set; }
        public uint From { get; set; }
        public uint To { get; set; }
        public Dictionary<uint, bool> DownloadCollection { get; set; }
        /// <summary>
        /// DownloadCollection must be assigned first. Each page from From through To, inclusive, is
        /// added as false: From 3 and To 5 gives keys 3, 4 and 5, and From greater than To adds
        /// nothing.
        /// </summary>
        public void InitialDownloadCollection()
        {
            for (uint index = this.From; index <= this.To; index++)
            {
                this.DownloadCollection.Add(index, false);
            }
        }
        public void RebuildDownloadCollection()
        {
            // Clearing first is needed because Add throws on a key that already exists.
            DownloadCollection.Clear();
            this.InitialDownloadCollection();
        }
    }
    public class ThumbnailImageLoadedEventArgs : EventArgs
    {
        public int ItemNo { get; private set; }

        public ThumbnailImageLoadedEventArgs(int itemNo)
        {
            this.ItemNo = itemNo;
        }
    }
    public class CanceledCreateThumbnailImageEventArgs : EventArgs
    {
        public UInt32 JobId;
        public bool Canceled;
        public CanceledCreateThumbnailImageEventArgs(UInt32 jobId, bool canceled)
        {
            JobId = jobId;
            Canceled = canceled;
        }
    }
}
