using System;
using System.Linq;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System.Windows;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Pages through AllDummyJobs filtered by ReceivedDate and reports the full match count
        /// alongside the requested slice.
        /// </summary>
        public void GetJobHistory(int requestID, DateTime startDate, DateTime endDate, UInt32 startRange, UInt32 endRange, Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("creating mock job history: startDate={0}, endDate={1}", startDate, endDate);

            // DateTime.MinValue as the end date means no upper bound, so every job received on or
            // after startDate passes the filter.
            if (endDate == DateTime.MinValue)
            {
                endDate = DateTime.MaxValue;
            }

            var result = new PropArray();
            // Both date bounds are inclusive, and each item is read as a PropDict with a DateTime
            // "ReceivedDate" entry.
            var data =
                (from x in AllDummyJobs.item
                 let d = new { x = x, t = ((PropDict)x).Get<DateTime>("ReceivedDate") }
                 where startDate <= d.t && d.t <= endDate
                 select d.x);

            // totalNumber counts every matching job, not just the returned ones; positions are
            // 1-based and inclusive. Example: with 25 matches, startRange 1 and endRange 10 return
            // items 1 to 10 with TotalNumber 25. A startRange of 0 acts like 1, and startRange >
            // endRange returns an empty array but still the full count.
            uint totalNumber = 0;
            foreach (var item in data)
            {
                totalNumber += 1;
                if (startRange <= totalNumber && totalNumber <= endRange)
                {
                    result.Add(item);
                }
            }

            var dict = new PropDict();
            // The reply echoes requestID as "ClientID" and always reports Result 0.
            dict.Add("ClientID", requestID);
            dict.Add("Result", 0);
            dict.Add("TotalNumber", totalNumber);

            callback(ServiceResult.OK, dict, result);
        }

        public void SamplePrintResource(PropDict list, Action<ServiceResult, PropDict> callback)
        {
            // Ignores the list and reports OK with a null dictionary.
            callback(ServiceResult.OK, null);
            return;
        }

        public void SearchJob(PropDict condition, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("creating mock job search result: {0}", condition);

            // An empty filter disables name matching, so a condition without "JobName" returns
            // every job that passes the status filter.
            string jobNameFilter = "";
            if (condition.Contains("JobName"))
            {
                jobNameFilter = condition.Get<string>("JobName");
            }

            var result = new PropArray();
            // Keeps only jobs whose status is Service_Not_Connected or Ready, then those whose
            // name contains the filter. string.Contains is ordinal and case-sensitive, so the
            // filter "Foo" does not match "foo.pdf".
            var data =
                (from x in AllDummyJobs.item
                 let d = new { x = x, s = ((PropDict)x).Get<JobStatus>(PSS.PropKeys.jsbStatus) }
                 where d.s == JobStatus.Service_Not_Connected || d.s == JobStatus.Ready
                 let r = new { x = x, name = ((PropDict)x).Get<string>(PSS.PropKeys.jsbName) }
                 where jobNameFilter == "" || r.name.Contains(jobNameFilter)
                 select r.x);

            foreach (var item in data)
            {
                result.Add(item);
            }

            callback(ServiceResult.OK, result);
        }

        public void GetJobBasicInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("creating mock job detail: id={0}", id);

            // First() throws InvalidOperationException when no dummy job has this Id, and the
            // typed range variable casts every item to PropDict. "Printer" is always Hdd and
            // "HaveSheetBreakPage" always false.
            var dict0 = (from PropDict x in AllDummyJobs.item where id == x.Get<uint>("Id") select x).First();
            var dict = new PropDict();
            dict.Add("Id", id);
            dict.Add("Name", dict0.Get<string>("Name"));
            dict.Add("Owner", dict0.Get<string>("Owner"));
            dict.Add("Status", dict0.Get<int>("Status"));
            // The source key "TotalPageCount" is reported under the different key "PageCount".
            dict.Add("PageCount", dict0.Get<uint>("TotalPageCount"));
            dict.Add("Printer", (int)LogicalDevice.Hdd);
            dict.Add("HaveSheetBreakPage", false);

            callback(ServiceResult.OK, dict);
        }

        public void GetJobThumbImageCount(uint jobId, uint memberId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("get job thumbnail count: id={0}, member={1}", jobId, memberId);

            // Returns one page for member 1 whatever jobId and memberId are passed.
            var dict = new PropDict();
            dict.Add("PageNum", 1u);
            dict.Add("MemberID", 1u);
            callback(ServiceResult.OK, dict);
        }

        public void GetStatusThumbImageCount(Action<ServiceResult, uint> callback)
        {
            callback(ServiceResult.OK, 1u);
        }

        public void GetJobProps(uint id, uint memId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("creating mock job props");

            // Starts from the shared default property set, lets the overwrite set replace matching
            // entries, then adds the job-specific keys below.
            var util = new MockCommonUtil();
            var dict = util.CommonGetProps();
            var dictOverwrite = util.CommonGetPropsOverwrite();
            dict.Merge(dictOverwrite);

            // Size and page count scale with id. Example: id 3 gives DataSize 3072, Name
            // "foobar00003.pdf" and NumOfPages 30. NumOfPages casts id to int before multiplying.
            dict.Add("DataSize", (Int64)id * 1024);
            dict.Add("Name", string.Format("foobar{0:D5}.pdf", id));
            dict.Add("Sender", "sender");
            dict.Add("Owner", "owner");
            dict.Add("OrgPaperSizeType", (int)20);
            dict.Add("OrgPaperSizeWidth", (int)10000);
            dict.Add("OrgPaperSizeLength", (int)10000);
            dict.Add("RippedDataPaperSizeType", (int)20);
            dict.Add("RippedDataPaperSizeWidth", (int)20000);
            dict.Add("RippedDataPaperSizeLength", (int)20000);
            dict.Add("NumOfPages", (int)id * 10);
            dict.Add("UserName", "user");
            dict.Add("Account", "account");
            dict.Add("FileName", "file name");
            dict.Add("LogicalPrinterName", "received printer");
            dict.Add("AppliedTemplateName", "applied template");
            // Status 12 matches the status DeleteJob announces in its event.
            dict.Add("Status", (int)12);
            dict.Add("DataType", (int)1);
            dict.Add("ReaderStartTime", DateTime.Now);
            dict.Add("IsScheduled", true);
            dict.Add("AutoJobStartScheduledTime", new DateTime(2050, 12, 31));
            dict.Add("OutputEndTime", new DateTime(2011, 11, 28));
            dict.Add("PsAppName", "application name");
            dict.Add("ProtocolType", (int)3);
            dict.Add("IsSeparetionJob", false);
            // The flag is read first and flipped afterwards, so back-to-back calls alternate
            // between zeroed print counts and the fixed counts 10/30.
            if (_setJobPropsSuccess)
            {
                dict.Add("CanPrintRest", false);
                dict.Add("PrintedCopiesResult", (int)0);
                dict.Add("PrintedPhysicalPagesResult", (int)0);
                dict.Add("PrintedReport", (uint)0);
                dict.Add("PrintedReportCurrentPage", (uint)0);
            }
            else
            {
                dict.Add("CanPrintRest", false);
                dict.Add("PrintedCopiesResult", 10);
                dict.Add("PrintedPhysicalPagesResult", 30);
                dict.Add("PrintedReport", (uint)10);
                dict.Add("PrintedReportCurrentPage", (uint)30);
            }
            // SetJobProps flips the same flag, so a Set between two Gets changes which branch the
            // next Get takes.
            _setJobPropsSuccess = !_setJobPropsSuccess;
            callback(ServiceResult.OK, dict);
        }

        public void SetJobProps(int clientID, uint id, uint memId, PropDict props, int setOption, Action<JobPropServiceResult> callback)
        {
            Logger.Debug("setting mock job props: {0}", props);
            // The flip comes before the test, so the result is the opposite of the value the flag
            // held on entry. Example: flag true becomes false, the callback gets PrtStatusError,
            // and the next GetJobProps takes the nonzero-count branch.
            _setJobPropsSuccess = !_setJobPropsSuccess;
            callback(_setJobPropsSuccess ? JobPropServiceResult.OK : JobPropServiceResult.PrtStatusError);
        }

        public void SetJobPropsWithTemplate(int clientID, uint id, uint memId, string templateName, int setOption, Action<JobPropServiceResult> callback)
        {
            Logger.Debug("setting mock job props with template: {0}", templateName);
            // Always OK; the template name is only logged.
            callback(JobPropServiceResult.OK);
        }

        public void SetSpecialPagesProps(uint id, uint memId, PropArray array, Action<ServiceResult> callback)
        {
            // Accepts and discards the array.
            callback(ServiceResult.OK);
        }

        public void GetSpecialPagesProps(uint id, uint memId, Action<ServiceResult, PropArray> callback)
        {
            // Always returns an empty array.
            PropArray array = new PropArray();

            callback(ServiceResult.OK, array);
        }

        public void GetJdfJobInfo(uint id, uint memId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJdfJobInfo id={0}", id);
            PropDict dict = new PropDict();
            // The same fixed text is returned for every id and member.
            dict.Add("JdfJobInformation", "JDF job.");

            callback(ServiceResult.OK, dict);
        }

        public void GetJobErrorInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobErrorInfo id={0}", id);
            PropDict dict = new PropDict();
            // The error text does not depend on the id.
            dict.Add("ErrorInformation", "this is error job.");

            callback(ServiceResult.OK, dict);
        }

        public void GetJobErrorInfoEx(uint id, uint errorCode, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobErrorInfoEx id={0} errorCode={1}", id, errorCode);
            PropDict dict = new PropDict();
            // errorCode is logged but does not change the reply.
            dict.Add("ErrorInformation", "this is error job.");

            callback(ServiceResult.OK, dict);
        }

        public void GetContextHelpAvailable(Action<ServiceResult, bool> callback)
        {
            Logger.Debug("calling GetContextHelpAvailable");

            // Context help is always reported as available.
            callback(ServiceResult.OK, true);
        }

        public void GetImpositionDefaultJobProps(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetImpositionDefaultJobProps");
            // Replies with an empty dictionary, so callers get no default imposition properties.
            PropDict dict = new PropDict();

            callback(ServiceResult.OK, dict);
        }

        public void GetDefaultMySettings(string engineType, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultMySettings");
            PropDict dict = new PropDict();
            // Returns a comma-separated list of setting names; engineType is ignored, so this
            // reply matches the parameterless overload exactly.
            dict.Add("MySettings", "BothSidedPrint,PaperTray,LogicalPrintPageRange,ColorMode,ImpositionSettingsFileFavorite,Staple,Punch,Fold");

            callback(ServiceResult.OK, dict);
        }

        public void GetDefaultMySettings(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultMySettings");
            PropDict dict = new PropDict();
            dict.Add("MySettings", "BothSidedPrint,PaperTray,LogicalPrintPageRange,ColorMode,ImpositionSettingsFileFavorite,Staple,Punch,Fold");

            callback(ServiceResult.OK, dict);
        }

        public void GetDefaultEditableProperty(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultEditableProperty");
            PropDict dict = new PropDict();
            // Comma-separated names; this adds JobId, JobName and CopiesInHeader in front of the
            // MySettings list.
            dict.Add("EditableProperty", "JobId,JobName,CopiesInHeader,BothSidedPrint,PaperTray,LogicalPrintPageRange,ColorMode,ImpositionSettingsFileFavorite,Staple,Punch,Fold");

            callback(ServiceResult.OK, dict);
        }

        public void GetHaveThumbnailInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetHaveThumbnailInfo");
            var dict = new PropDict();
            // Every id is reported as having thumbnail info.
            dict.Add("HaveThumbnailInfo", true);

            callback(ServiceResult.OK, dict);
        }

        public void SetJobPrintOptionProps(int clientID, uint id, PropDict props, int setOption, Action<JobPropServiceResult> callback)
        {
            Logger.Debug("calling SetJobPrintOptionProps");

            // Props and setOption are ignored and the result is always OK.
            callback(JobPropServiceResult.OK);
        }

        public void SetNumOfPages(int clientID, uint id, PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetNumOfPages");
            // Always OK; props are not applied anywhere.
            callback(ServiceResult.OK);
        }

        public void DeleteJob(uint id, bool isForce, Action<ServiceResult> callback)
        {
            Logger.Debug("delete job: id={0}", id);

            // Announces the job with Status 12 and member 0, and no job is removed from
            // AllDummyJobs.
            var msg = new PropDict();
            msg.Add("Id", id);
            msg.Add("MemberId", 0u);
            msg.Add("Status", (int)12);

            var ev = new ServerEvent { type = "JobStatus", args = msg };
            // The event is dispatched before the callback runs, so listeners see the status change
            // before the caller sees OK.
            ServiceLocator.Event.DispatchEvent(ev);

            callback(ServiceResult.OK);
        }

        public void CopyJob(uint id, string jobName, Action<ServiceResult> callback)
        {
            Logger.Debug("copy job: id={0}", id);

            // Ids 10, 21, 32 and so on (id % 11 == 10) get Error; every other id gets OK.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void WaitCopyJob(string jobName, int timeout, Action<ServiceResult> callback)
        {
            // Completes immediately with OK and does not use the timeout.
            callback(ServiceResult.OK);
        }

        public void CopyJob(uint id, string jobName, Action<uint, ServiceResult> callback)
        {
            Logger.Debug("copy job: id={0}", id);

            // The new id is id plus a random 100..999, since Next's upper bound is exclusive.
            // Example: id 5 yields 105 to 1004. The sum is a long, and Convert.ToUInt32 throws
            // OverflowException past uint.MaxValue. A new Random is made on each call.
            Random random = new Random();
            callback(Convert.ToUInt32(id + random.Next(100, 1000)), ServiceResult.OK);
        }

        public void CancelJob(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("cancel job: id={0}", id);

            // Same rule as CopyJob: ids with remainder 10 modulo 11 fail with Error.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void ReleaseJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("release job: id={0}", id);

            // The remainder check runs first; 51 % 11 is 7, so id 51 reaches the JobLockError
            // branch.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else if (id == 51)
            {
                callback(ServiceResult.JobLockError);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void RestartJob(uint id, uint restartPage, Action<ServiceResult> callback)
        {
            Logger.Debug("restart job: id={0}", id);

            // 47 % 11 is 3, so id 47 is not caught by the Error check and gets JobLockError.
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error); /* trick */
            }
            else if (id == 47)
            {
                callback(ServiceResult.JobLockError);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void PrintJob(uint id, PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("print job: id={0}", id);
            // Props are ignored and every id succeeds.
            callback(ServiceResult.OK);
        }

        public void PromoteJob(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("promote job: id={0}", id);

            // Same outcomes as ReleaseJob: Error for remainder 10 modulo 11, JobLockError for 51,
            // otherwise OK.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else if (id == 51)
            {
                callback(ServiceResult.JobLockError);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void RaiseJobPriority(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("raise job priority: id={0}", id);

            // Only the modulo-11 check applies here; no id yields JobLockError.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void LowerJobPriority(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("lower job priority: id={0}", id);

            // Mirrors RaiseJobPriority.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void ProofPrint(int clientID, uint id, Action<uint, ServiceResult> callback)
        {
            Logger.Debug("proof print: id={0}", id);

            // Derives the returned id the same way as the callback-returning CopyJob, with the
            // same overflow limit.
            Random random = new Random();
            callback(Convert.ToUInt32(id + random.Next(100, 1000)), ServiceResult.OK);
        }

        public void RushPrint(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("rush print: id={0}", id);

            // Always OK for any id.
            callback(ServiceResult.OK);
        }

        public void ForcePrint(int clientID, uint id, uint tray, Action<ServiceResult> callback)
        {
            Logger.Debug("force print: id={0} tray={1}", id, tray);
            // The tray is only logged.
            callback(ServiceResult.OK);
        }

        public void CreateRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("create rip: id={0}", id);

            // Same id rules as ReleaseJob.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else if (id == 51)
            {
                callback(ServiceResult.JobLockError);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void CreateRivRipFile(PropDict infoDict, Action<ServiceResult> callback)
        {
            // The id comes from the "ClientID" entry and stays 0 when it is absent; 0 % 11 is 0,
            // so that case reports OK.
            uint id = 0;
            if (infoDict.Contains("ClientID"))
            {
                id = infoDict.Get<uint>("ClientID");
            }

            Logger.Debug("create rip: id={0}", id);

            // The same modulo-11 and id-51 rules then apply to the extracted value.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else if (id == 51)
            {
                callback(ServiceResult.JobLockError);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void DeleteRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("delete rip: id={0}", id);

            // Unlike CreateRipFile, the lock error here is tied to id 47.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else if (id == 47)
            {
                callback(ServiceResult.JobLockError);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void ResetPageOrder(int clientID, uint id, bool isBuildJob, PropArray memberList, Action<ServiceResult> callback)
        {
            Logger.Debug("ResetPageOrder : id={0}", id);

            // Ignores the member list and the build flag.
            callback(ServiceResult.OK);
        }

        public void CalibCheckPrint(int clientID, uint id, String pageRange, String calibOffJobName, String calibOnJobName, PropDict commentDict, Action<ServiceResult> callback)
        {
            Logger.Debug("CalibCheckPrint : id={0} range={1}", id, pageRange);
            // The page range and job names only reach the log; the outcome depends only on id %
            // 11.
            if (id % 11 == 10) /* trick */
            {
                callback(ServiceResult.Error);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void ConfirmPassword(uint id, string password, Action<ServiceResult> callback)
        {
            Logger.Debug("ConfirmPassword: id={0}", id);

            // Only the length is checked: "abc" is OK and "ab" is Error. A null password throws
            // NullReferenceException on .Length.
            if (password.Length >= 3)
            {
                callback(ServiceResult.OK);
            }
            else
            {
                callback(ServiceResult.Error);
            }
        }

        public void ConfirmHistoryPassword(uint id, string password, Action<ServiceResult> callback)
        {
            Logger.Debug("ConfirmHistoryPassword: id={0}", id);

            // Same length-only rule as ConfirmPassword.
            if (password.Length >= 3)
            {
                callback(ServiceResult.OK);
            }
            else
            {
                callback(ServiceResult.Error);
            }
        }

        public void LockJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            // The caller gets OK before the lock event is dispatched, the reverse of DeleteJob's
            // order.
            callback(ServiceResult.OK);

            var msg = new PropDict();
            msg.Add("Id", id);
            msg.Add("MemberId", 0u);
            // Listeners receive only Id, MemberId and Locked, with no Status entry, so this event
            // marks the lock state only.
            msg.Add("Locked", true);

            var ev = new ServerEvent { type = "JobStatus", args = msg };
            ServiceLocator.Event.DispatchEvent(ev);
        }

        public void UnlockJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);

            var msg = new PropDict();
            msg.Add("Id", id);
            msg.Add("MemberId", 0u);
            // Same event shape as LockJob with Locked false; the callback again runs first.
            msg.Add("Locked", false);

            var ev = new ServerEvent { type = "JobStatus", args = msg };
            ServiceLocator.Event.DispatchEvent(ev);
        }

        public void LockMultiJobs(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
        {
            // Reports 0 and OK up front, before any per-job event is dispatched.
            callback(0, ServiceResult.OK);

            // Each element is cast to uint, so the array must hold uint ids. An empty array sends
            // no events but still reports OK.
            foreach (uint id in ary.item)
            {
                var msg = new PropDict();
                msg.Add("Id", id);
                msg.Add("MemberId", 0u);
                msg.Add("Locked", true);

                var ev = new ServerEvent { type = "JobStatus", args = msg };
                ServiceLocator.Event.DispatchEvent(ev);
            }
        }

        public void UnlockMultiJobs(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
        {
            // Same order as LockMultiJobs: one callback first, then one event per id.
            callback(0, ServiceResult.OK);

            foreach (uint id in ary.item)
            {
                var msg = new PropDict();
                msg.Add("Id", id);
                msg.Add("MemberId", 0u);
                // Each id gets its own event with Locked false and member 0.
                msg.Add("Locked", false);

                var ev = new ServerEvent { type = "JobStatus", args = msg };
                ServiceLocator.Event.DispatchEvent(ev);
            }
        }
    }
}
