/*
 * Stands in for the job service's account-log, estimation and IPDS calls without any device behind
 * them: every method finishes at once by invoking its callback with ServiceResult.OK. The two
 * Start methods first dispatch a JobStatus ServerEvent through ServiceLocator.Event, so listeners
 * see the job flagged as estimated or as having coverage. The Get methods build fixed or
 * position-derived property sets. No state is kept between calls.
 */
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Every argument is ignored: nothing is written, and the call only logs and reports
        /// success.
        /// </summary>
        public void SaveAccountLog(string folderPath, string fileName, string csvSeparator, uint code, Action<ServiceResult> callback)
        {
            Logger.Debug("calling saveAccountLog");
            callback(ServiceResult.OK);
        }

        public void DeleteAccountLog(uint jobID, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteAccountLog");
            callback(ServiceResult.OK);
        }

        public void StartJobEstimation(uint jobId, bool isAll, uint startPage, uint endPage, Action<ServiceResult> callback)
        {
            var args = new PropDict();
            args.Add("Id", jobId);
            // MemberId is always 0 in these mock status events.
            args.Add("MemberId", (uint)0);
            args.Add("IsEstimated", true);

            // The status event is dispatched before the callback is invoked.
            var ev = new ServerEvent { type = "JobStatus", args = args };
            ServiceLocator.Event.DispatchEvent(ev);

            callback(ServiceResult.OK);
        }

        public void GetJobEstimationResult(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            // All values are constant except EstimatedTime, taken from the current clock, and
            // IsDuplex, which is true for even job ids (4 gives true, 5 gives false).
            var result = new PropDict();
            result.Add("EstimatedTime", DateTime.Now);
            result.Add("OutputPageCount", (uint)1056);
            result.Add("StartRange", (uint)1);
            result.Add("EndRange", (uint)288);
            // Evaluates to 180000.
            result.Add("RasterSpeed", (uint)(3000 * 60));
            result.Add("IsDuplex", jobId % 2 == 0);
            result.Add("RasterSpeedOpenRate", (uint)90);
            // The ul suffix keeps these 64-bit, and several exceed the uint range.
            result.Add("FrontK_Avg", 7691070148ul);
            result.Add("FrontC_Avg", 5000000000ul);
            result.Add("FrontM_Avg", 3000000000ul);
            result.Add("FrontY_Avg", 1000000000ul);
            result.Add("BackK_Avg", 2000000000ul);
            result.Add("BackC_Avg", 4000000000ul);
            result.Add("BackM_Avg", 6000000000ul);
            result.Add("BackY_Avg", 8000000000ul);

           callback(ServiceResult.OK, result);
        }

        public void StartCoverageEstimation(uint jobId, Action<ServiceResult> callback)
        {
            var args = new PropDict();
            args.Add("Id", jobId);
            args.Add("MemberId", (uint)0);
            args.Add("HaveCoverage", true);

            var ev = new ServerEvent { type = "JobStatus", args = args };
            ServiceLocator.Event.DispatchEvent(ev);

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// props must hold a "JobIdArray" entry, which is used directly without a null check.
        /// </summary>
        public void GetCoverageEstimationResult(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var result = new PropArray();
            var jobIdArray = props.Get<PropArray>("JobIdArray");
            // i is the 1-based position of each id and scales every figure. For example, the third
            // id gets C=30, M=45, Y=60, K=75 and an EstimationTime three hours ahead.
            uint i = 0;

            foreach (uint jobId in jobIdArray.item)
            {
                ++i;
                var item = new PropDict();
                item.Add("JobId", jobId);
                item.Add("EstimationTime", DateTime.Now.AddHours(i));
                item.Add("C", 10ul * i);
                item.Add("M", 15ul * i);
                item.Add("Y", 20ul * i);
                item.Add("K", 25ul * i);
                item.Add("Front", 30ul * i);
                item.Add("Back", 35ul * i);
                // With i%3, FrontColor cycles 1, 2, 0 and BackColor cycles 3, 4, 2.
                item.Add("FrontColor", i % 3);
                item.Add("BackColor", 2u + i % 3);
                result.Add(item);
            }

            // The per-job array is returned wrapped under the "result" key.
            var data = new PropDict();
            data.Add("result", result);

            callback(ServiceResult.OK, data);
        }

        public void GetIPDSReportList(uint id, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetIPDSReportList");
            // The payload is null, so callers must handle a null array.
            callback(ServiceResult.OK, null);
        }

        public void GetIPDSExPage(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetIPDSExPage");
            callback(ServiceResult.OK, null);
        }

        public void GetIPDSExPageHistory(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetIPDSExPageoHistory");
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// The path is ignored and no file is written.
        /// </summary>
        public void SaveIPDSExPage(uint id, string path, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveIPDSExPageHistory(uint id, string path, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
    }
}
