/*
 * Mutable state for one upload: the file being sent, a progress percentage and the count of bytes
 * written so far. The upload code updates it and passes it to RequestSync.
 */
using System;
using System.IO;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    public class ProgressInfo
    {
        private FileInfo fileinfo;
        private double progress;
        private long sendingsize;

        public FileInfo Fileinfo
        {
            get
            {
                return fileinfo;
            }
            set
            {
                fileinfo = value;
            }
        }

        public double Progress
        {
            get
            {
                return progress;
            }
            set
            {
                progress = value;
            }
        }

        public long SendingSize
        {
            get
            {
                return sendingsize;
            }
            set
            {
                sendingsize = value;
            }
        }

        /// <summary>
        /// Gives the file size in whole kilobytes, truncated, and 0 when no file is set. Example:
        /// 5000 bytes gives 4.
        /// </summary>
        public long SendSize
        {
            get
            {
                if (fileinfo == null)
                {
                    return 0;
                }
                return fileinfo.Length / 1024;
            }
        }

        /// <summary>
        /// Gives the bytes sent so far in the same truncated kilobyte units as SendSize.
        /// </summary>
        public long GetSendignSize()
        {
            return sendingsize / 1024;
        }

        public ProgressInfo()
        {
            fileinfo = null;
            progress = 0;
            sendingsize = 0;
        }
    }
}
