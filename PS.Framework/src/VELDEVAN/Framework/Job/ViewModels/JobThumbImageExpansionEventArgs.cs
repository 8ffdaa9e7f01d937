/*
 * Carries a job's identifiers, a page, a thumbnail count and a report array as event data.
 */
namespace VELDEVAN.Framework.Job.ViewModels
{
    public class JobThumbImageExpansionEventArgs : System.EventArgs
    {
        public uint JobId;
        public uint MemberId;
        public int Page;
        public int ThumbCount;
        public VELDEVAN.PrintService.PropArray LcdsReportArray;
        /// <summary>
        /// Each argument is stored as it is passed, with no checks, so a null report array stays
        /// null.
        /// </summary>
        public JobThumbImageExpansionEventArgs(uint jobId, uint memberId, int page,
                                                int thumbCount, VELDEVAN.PrintService.PropArray lcdsReportArray)
        {
            JobId = jobId;
            MemberId = memberId;
            Page = page;
            ThumbCount = thumbCount;
            LcdsReportArray = lcdsReportArray;
        }
    }
}
