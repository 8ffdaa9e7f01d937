/*
 * Simulates job and joint-job operations of IJobService by answering each request from fixed rules
 * rather than doing the work. Nearly every method calls its callback synchronously before
 * returning; LockJob instead defers its callback and event to a DispatcherTimer tick. Failures are
 * chosen from the job id alone, through a remainder test or one fixed id per method. Methods that
 * create, add, copy, lock or unlock call back first and then raise a ServerEvent through
 * ServiceLocator.Event, so listeners get new ids or lock state only from that later event. The two
 * joint-job create methods share the NewJobId counter and pass each new record to AddDummyJob, and
 * GetJointJob replaces the JointJobMembers field on each call.
 */
using System;
using System.Windows;
using System.Windows.Threading;

using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Chooses the result from the id only. The remainder test runs first, so ids 10, 21, 32
        /// and so on give Error. Id 51 gives JobLockError, and that case can still be reached
        /// because 51 % 11 is 7. Every other id gives OK.
        /// </summary>
        public void CreateRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("create rip: id={0}", id);

            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }

            if (id == 51)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            
            callback(ServiceResult.OK);
        }
        /// <summary>
        /// Applies the same rules as CreateRipFile, but to the ClientID read from infoDict instead
        /// of a job id.
        /// </summary>
        public void CreateRivRipFile(PropDict infoDict, Action<ServiceResult> callback)
        {
            int clientID = 0;
            // Without a ClientID key the value stays 0, and 0 % 11 is 0, so the call succeeds. A
            // negative ClientID keeps its sign under C# remainder (-1 % 11 is -1), so it never
            // matches 10.
            if (infoDict.Contains("ClientID"))
            {
                clientID = infoDict.Get<int>("ClientID");
            }

            Logger.Debug("create rip: id={0}", clientID);

            if (clientID % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }

            if (clientID == 51)
            {
                callback(ServiceResult.JobLockError);
                return;
            }

            callback(ServiceResult.OK);
        }
        /// <summary>
        /// Always reports OK with a new, empty PropDict, so a caller that looks up keys in the
        /// result finds none.
        /// </summary>
        public void validateRipData(PropDict jobInfoDict, Action<PropDict, ResourceResult> callback)
        {
            var retDict = new PropDict();
            callback(retDict, ResourceResult.OK);
        }
        /// <summary>
        /// Uses the same remainder rule as CreateRipFile, but the lock failure is tied to id 47 (47
        /// % 11 is 3), not 51. A maintainer testing create and delete together needs different ids
        /// for each lock case.
        /// </summary>
        public void DeleteRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("delete rip: id={0}", id);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }

            if (id == 47)
            {
                callback(ServiceResult.JobLockError);
                return;
            }

            callback(ServiceResult.OK);
        }
        /// <summary>
        /// Logs the id and reports OK; it raises no event, so the page order that listeners see
        /// does not change.
        /// </summary>
        public void ResetPageOrder(int clientID, uint id, bool isJointJob, PropArray memberList, Action<ServiceResult> callback)
        {
            Logger.Debug("ResetPageOrder : id={0}", id);

            callback(ServiceResult.OK);
        }
        /// <summary>
        /// Uses only the remainder rule, with no lock case. For example, id 21 gives Error and id
        /// 22 gives OK; the page range and job names are only logged or passed through.
        /// </summary>
        public void CalibCheckPrint(int clientID, uint id, string pageRange, string calibOffJobName, string calibOnJobName, PropDict commentDict, Action<ServiceResult> callback)
        {
            Logger.Debug("CalibCheckPrint : id={0} range={1}", id, pageRange);
            if (id % 11 == 10)
            {
                callback(ServiceResult.Error);
                return;
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Accepts any password of three or more characters ("abc" gives OK, "ab" gives Error), and
        /// the id is only logged. A null password throws NullReferenceException when Length is
        /// read, so the callback is never called.
        /// </summary>
        public void ConfirmPassword(uint id, string password, Action<ServiceResult> callback)
        {
            Logger.Debug("ConfirmPassword: id={0}", id);

            if (password.Length >= 3)
            {
                callback(ServiceResult.OK);
            }
            else
            {
                callback(ServiceResult.Error);
            }
        }
        /// <summary>
        /// Same length rule as ConfirmPassword, applied to the history password.
        /// </summary>
        public void ConfirmHistoryPassword(uint id, string password, Action<ServiceResult> callback)
        {
            Logger.Debug("ConfirmHistoryPassword: id={0}", id);

            if (password.Length >= 3)
            {
                callback(ServiceResult.OK);
            }
            else
            {
                callback(ServiceResult.Error);
            }

        }
        /// <summary>
        /// Defers the result through a DispatcherTimer bound to the calling thread's dispatcher.
        /// The callback and the JobStatus event therefore run on a later tick, after LockJob has
        /// returned, and only if that thread keeps pumping its dispatcher loop.
        /// </summary>
        public void LockJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 1);
            timer.Tick += (sender, e) =>
            {
                // Stopping the timer first makes the tick fire once. Without it, the timer would
                // fire again every millisecond and repeat both the callback and the lock event.
                timer.Stop();
                callback(ServiceResult.OK);

                // JobStatus args carry the job id, a MemberId of 0 and Locked set to true.
                // Listeners on ServiceLocator.Event receive them only after the callback has run.
                PropDict args = new PropDict();
                args.Add<uint>("Id", id);
                args.Add<uint>("MemberId", 0);
                args.Add<bool>("Locked", true);
                ServerEvent se = new ServerEvent { type = "JobStatus", args = args };
                ServiceLocator.Event.DispatchEvent(se);
            };
            timer.Start();
        }
        /// <summary>
        /// Unlike LockJob, it runs at once: the callback and then the JobStatus event with Locked
        /// false both happen before the method returns.
        /// </summary>
        public void UnlockJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);

            PropDict args = new PropDict();
            args.Add<uint>("Id", id);
            args.Add<uint>("MemberId", 0);
            args.Add<bool>("Locked", false);
            ServerEvent se = new ServerEvent { type = "JobStatus", args = args };
            ServiceLocator.Event.DispatchEvent(se);
        }
        /// <summary>
        /// Calls the callback once, with id 0, before raising any events, and then raises one
        /// Locked JobStatus event for each entry in the array. With an empty array, only the
        /// callback happens.
        /// </summary>
        public void LockMultiJobs(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
        {
            callback(0/*Id*/, ServiceResult.OK);
            foreach (uint id in ary.item)
            {
                PropDict args = new PropDict();
                args.Add<uint>("Id", id);
                args.Add<uint>("MemberId", 0);
                args.Add<bool>("Locked", true);
                ServerEvent se = new ServerEvent { type = "JobStatus", args = args };
                ServiceLocator.Event.DispatchEvent(se);
            }
        }
        /// <summary>
        /// Mirrors LockMultiJobs with Locked false. Again there is one callback with id 0 first,
        /// then one event per entry.
        /// </summary>
        public void UnlockMultiJobs(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
        {
            callback(0/*Id*/, ServiceResult.OK);
            foreach (uint id in ary.item)
            {
                PropDict args = new PropDict();
                args.Add<uint>("Id", id);
                args.Add<uint>("MemberId", 0);
                args.Add<bool>("Locked", false);
                ServerEvent se = new ServerEvent { type = "JobStatus", args = args };
                ServiceLocator.Event.DispatchEvent(se);
            }

        }
        /// <summary>
        /// Logs and reports OK; no status event follows, so nothing tells listeners that the job
        /// changed state.
        /// </summary>
        public void PrintAndHoldJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("print&hold: id={0}", id);

            callback(ServiceResult.OK);
        }
        /// <summary>
        /// Reports OK with an empty PropDict, so no estimate keys are present for any job id.
        /// </summary>
        public void JobEstimationExec(PropArray jobIdAry, int ClientID, Action<PropDict, ServiceResult> callback)
        {
            callback(new PropDict(), ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK at once and raises no event; ResumeProcessing and ResetJobID below behave the
        /// same way.
        /// </summary>
        public void StopProcessing(bool isCancel, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void ResumeProcessing(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        public void ResetJobID(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Only id 54 fails, with JobLockError. This method has no remainder rule, so ids like 10
        /// or 21, which fail elsewhere, succeed here.
        /// </summary>
        public void MoveCompletedJobToHeldList(uint id, Action<ServiceResult> callback)
        {
            if (id == 54)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Takes the next id from the shared counter, builds a joint-job record and hands it to
        /// AddDummyJob, then calls back with OK. Last, it raises CreateJointJobResponse. The
        /// callback carries only the result, so the new id reaches callers through the event alone.
        /// </summary>
        public void CreateJointJob(int clientID, string jobName, string userName, PropArray jobAry, Action<ServiceResult> callback)
        {
            Logger.Debug("Create JointJob {0}, {1}", jobName, userName);

            // The prefix increment updates the counter before reading it. If NewJobId was 100,
            // this job gets 101 and the counter stays at 101. CreateJointJobWithSpPages uses the
            // same counter, so ids from the two methods follow one sequence.
            uint new_jobid = ++NewJobId;
            {
                var props = new PropDict();

                props.Add<uint>("Id", new_jobid);
                props.Add<uint>("IotId", 1);
                props.Add<ulong>("Size", 1024);
                props.Add<string>("Name", jobName);
                props.Add<string>("Owner", userName);
                props.Add<int>("Status", 16);
                props.Add<uint>("Format", (uint)JobFormat.PDF);
                props.Add<DateTime>("ReceivedDate", DateTime.Now);
                props.Add<uint>("RippedPageCount", 0);
                props.Add<uint>("PrintedPageCount", 0);
                props.Add<uint>("TotalPageCount", 1);
                props.Add<uint>("PrintedCopyCount", 0);
                props.Add<ushort>("TotalCopyCount", 1);
                props.Add<uint>("RipMode", 1);
                // All four rip and print times come from one snapshot, offset by 1 to 4 seconds,
                // so RipStart < RipEnd < PrintStart < PrintEnd. ReceivedDate was read from the
                // clock earlier, so it is at or before the snapshot.
                DateTime tm = DateTime.Now;
                props.Add<DateTime>("RipStartDate", tm.AddSeconds(1));
                props.Add<DateTime>("RipEndDate", tm.AddSeconds(2));
                props.Add<DateTime>("PrintStartDate", tm.AddSeconds(3));
                props.Add<DateTime>("PrintEndDate", tm.AddSeconds(4));
                props.Add<string>("Tag", "グループ1");
                props.Add<uint>("JobType", (uint)JobType.JointJob);
                props.Add<uint>("MemberId", 0);
                props.Add<bool>("SecurePrint", false);
                props.Add<bool>("AuthJob", false);
                props.Add<string>("AuthUser", "");
                props.Add<string>("AuthPasswd", "");
                props.Add<uint>("HaveRun", 0);
                props.Add<uint>("HaveBep", 0);
                props.Add<bool>("HavePSPF", true);
                props.Add<bool>("HaveRippedTiff", true);
                props.Add<bool>("HaveRippedPDF", true);
                props.Add<bool>("HaveThumbnailInfo", true);

                AddDummyJob(props);
            }
            // The callback runs before the response event, so a handler sees OK first and then the
            // event with the new id, both before this method returns.
            callback(ServiceResult.OK);

            // 完了通知
            {
                // Result 0 and the requesting ClientID travel with NewJobId, which lets a listener
                // tell whether the response belongs to its own request.
                var dict = new PropDict();
                dict.Add<int>("ClientID", clientID);
                dict.Add<uint>("Result", 0);
                dict.Add<uint>("NewJobId", new_jobid);

                var dispacher = new ServerEvent { type = "CreateJointJobResponse", args = dict };
                ServiceLocator.Event.DispatchEvent(dispacher);
            }
        }
        /// <summary>
        /// Reports every error and warning flag as false, NewRipType as 0 and NewUserId as "user",
        /// together with seven list keys. The result is the same whatever job name, user or jobs
        /// are passed.
        /// </summary>
        public void CanCreateJointJob(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            bool ErrorNotSupportFormat = false;
            bool ErrorIncludeSystemJob = false;
            bool ErrorSecurity = false;
            bool ErrorMixedAuthMode = false;
            bool ErrorMaxMember = false;
            bool WarningHasThumbnailEditInfo = false;
            bool WarningRipType = false;
            bool WarningAuthMode = false;

            dict.Add<bool>("ErrorNotSupportFormat", ErrorNotSupportFormat);
            dict.Add<bool>("ErrorNonExistentJobs", false);
            dict.Add<bool>("ErrorIncludeSystemJob", ErrorIncludeSystemJob);
            dict.Add<bool>("ErrorSecurity", ErrorSecurity);
            dict.Add<bool>("ErrorMixedAuthMode", ErrorMixedAuthMode);
            dict.Add<bool>("ErrorMaxMember", ErrorMaxMember);
            dict.Add<bool>("ErrorNoPageProperty", false);
            dict.Add<bool>("ErrorThumbnailCreating", false);
            dict.Add<bool>("ErrorNonMemberJobs", false);

            dict.Add<bool>("WarningHasThumbnailEditInfo", WarningHasThumbnailEditInfo);
            dict.Add<bool>("WarningRipType", WarningRipType);
            dict.Add<bool>("WarningAuthMode", WarningAuthMode);
            dict.Add<uint>("NewRipType", 0);
            dict.Add<string>("NewUserId", "user");

            // One PropArray holding 1, 2 and 3 is stored under all seven list keys, so each key
            // refers to the same object. A change made through one key shows under the others.
            var ary = new PropArray();
            ary.Add<int>(1);
            ary.Add<int>(2);
            ary.Add<int>(3);
            dict.Add<PropArray>("ErrorNotSupportFormatList", ary);
            dict.Add<PropArray>("ErrorMixedAuthModeList", ary);
            dict.Add<PropArray>("WarningHasThumnailEditInfoList", ary);
            dict.Add<PropArray>("WarningRipTypeList", ary);
            dict.Add<PropArray>("WarningAuthModeList", ary);
            dict.Add<PropArray>("ErrorNoPagePropertyList", ary);
            dict.Add<PropArray>("ErrorThumbnailCreatingList", ary);

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Follows the same flow as CreateJointJob with the same counter, and raises the same
        /// CreateJointJobResponse type, so a listener cannot tell which of the two methods produced
        /// a job.
        /// </summary>
        public void CreateJointJobWithSpPages(int clientID, string jobName, string userName, PropArray jobAry, bool mergeSpPages, Action<ServiceResult> callback)
        {
            Logger.Debug("Create JointJob {0}, {1}", jobName, userName);

            uint new_jobid = ++NewJobId;
            {
                var props = new PropDict();

                props.Add<uint>("Id", new_jobid);
                props.Add<uint>("IotId", 1);
                props.Add<ulong>("Size", 1024);
                props.Add<string>("Name", jobName);
                props.Add<string>("Owner", userName);
                props.Add<int>("Status", 16);
                props.Add<uint>("Format", (uint)JobFormat.PDF);
                props.Add<DateTime>("ReceivedDate", DateTime.Now);
                props.Add<uint>("RippedPageCount", 0);
                props.Add<uint>("PrintedPageCount", 0);
                props.Add<uint>("TotalPageCount", 1);
                props.Add<uint>("PrintedCopyCount", 0);
                props.Add<ushort>("TotalCopyCount", 1);
                props.Add<uint>("RipMode", 1);
                DateTime tm = DateTime.Now;
                props.Add<DateTime>("RipStartDate", tm.AddSeconds(1));
                props.Add<DateTime>("RipEndDate", tm.AddSeconds(2));
                props.Add<DateTime>("PrintStartDate", tm.AddSeconds(3));
                props.Add<DateTime>("PrintEndDate", tm.AddSeconds(4));
                props.Add<string>("Tag", "グループ1");
                props.Add<uint>("JobType", (uint)JobType.JointJob);
                props.Add<uint>("MemberId", 0);
                // This record carries a PGS1343SGP key where CreateJointJob's record has
                // SecurePrint, so code reading SecurePrint finds no such key on jobs created here.
                props.Add<bool>("PGS1343SGP", false);
                props.Add<bool>("AuthJob", false);
                props.Add<string>("AuthUser", "");
                props.Add<string>("AuthPasswd", "");
                props.Add<uint>("HaveRun", 0);
                props.Add<uint>("HaveBep", 0);
                props.Add<bool>("HavePSPF", true);
                props.Add<bool>("HaveRippedTiff", true);
                props.Add<bool>("HaveRippedPDF", true);
                props.Add<bool>("HaveThumbnailInfo", true);

                AddDummyJob(props);
            }
            callback(ServiceResult.OK);

            // 完了通知
            {
                var dict = new PropDict();
                dict.Add<int>("ClientID", clientID);
                dict.Add<uint>("Result", 0);
                dict.Add<uint>("NewJobId", new_jobid);

                var dispacher = new ServerEvent { type = "CreateJointJobResponse", args = dict };
                ServiceLocator.Event.DispatchEvent(dispacher);
            }
        }
        /// <summary>
        /// Returns the same dictionary as CanCreateJointJob, including the one shared list instance
        /// under the seven list keys.
        /// </summary>
        public void CanCreateJointJobWithSpPages(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            bool ErrorNotSupportFormat = false;
            bool ErrorIncludeSystemJob = false;
            bool ErrorSecurity = false;
            bool ErrorMixedAuthMode = false;
            bool ErrorMaxMember = false;
            bool WarningHasThumbnailEditInfo = false;
            bool WarningRipType = false;
            bool WarningAuthMode = false;

            dict.Add<bool>("ErrorNotSupportFormat", ErrorNotSupportFormat);
            dict.Add<bool>("ErrorNonExistentJobs", false);
            dict.Add<bool>("ErrorIncludeSystemJob", ErrorIncludeSystemJob);
            dict.Add<bool>("ErrorSecurity", ErrorSecurity);
            dict.Add<bool>("ErrorMixedAuthMode", ErrorMixedAuthMode);
            dict.Add<bool>("ErrorMaxMember", ErrorMaxMember);
            dict.Add<bool>("ErrorNoPageProperty", false);
            dict.Add<bool>("ErrorThumbnailCreating", false);
            dict.Add<bool>("ErrorNonMemberJobs", false);

            dict.Add<bool>("WarningHasThumbnailEditInfo", WarningHasThumbnailEditInfo);
            dict.Add<bool>("WarningRipType", WarningRipType);
            dict.Add<bool>("WarningAuthMode", WarningAuthMode);
            dict.Add<uint>("NewRipType", 0);
            dict.Add<string>("NewUserId", "user");

            var ary = new PropArray();
            ary.Add<int>(1);
            ary.Add<int>(2);
            ary.Add<int>(3);
            dict.Add<PropArray>("ErrorNotSupportFormatList", ary);
            dict.Add<PropArray>("ErrorMixedAuthModeList", ary);
            dict.Add<PropArray>("WarningHasThumnailEditInfoList", ary);
            dict.Add<PropArray>("WarningRipTypeList", ary);
            dict.Add<PropArray>("WarningAuthModeList", ary);
            dict.Add<PropArray>("ErrorNoPagePropertyList", ary);
            dict.Add<PropArray>("ErrorThumbnailCreatingList", ary);

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Replaces the JointJobMembers field with a new ten-member array on every call and passes
        /// that same instance to the callback. Changes the caller makes to it therefore remain in
        /// the field until the next call.
        /// </summary>
        public void GetJointJob(uint jobId, Action<ServiceResult, PropArray> callback)
        {
            JointJobMembers = new PropArray();

            for (uint cnt = 0; cnt < 10; cnt++)
            {
                PropDict props = new PropDict();
                // D5 pads the counter to five digits, and even counters get pdf while odd ones get
                // ps. For example, cnt 0 gives foobar00000.pdf and cnt 3 gives foobar00003.ps.
                string shortfilename = string.Format("foobar{0:D5}.{1}", cnt, cnt % 2 == 0 ? "pdf" : "ps");
                // Id is one-based (1 to 10) while LinkedId is zero-based (0 to 9), so a member's
                // Id is always its LinkedId plus one.
                props.Add<uint>("Id", cnt + 1);
                props.Add<uint>("LinkedId", cnt);
                props.Add<string>("LinkedName", shortfilename);
                props.Add<string>("Owner", "Owner");
                // Member 6 sets RippedPage, Insert, HasOtherJobPage, Error and SheetBreak
                // together. Members 0, 1, 3, 4 and 5 each set one of these, members 8 and 9 are
                // Completed, and members 2 and 7 set none.
                props.Add<bool>("RippedPage", cnt == 0 || cnt == 6);
                props.Add<bool>("Insert", cnt == 1 || cnt == 6);
                props.Add<bool>("Cover", false);
                props.Add<bool>("HasOtherJobPage", cnt == 3 || cnt == 6);
                props.Add<bool>("Error", cnt == 4 || cnt == 6);
                props.Add<bool>("SheetBreak", cnt == 5 || cnt == 6);
                props.Add<bool>("Completed", cnt == 8 || cnt == 9);
                JointJobMembers.Add<PropDict>(props);
            }

            callback(ServiceResult.OK, JointJobMembers);

            
        }
        /// <summary>
        /// Reports a fixed JobNum of 1 and JobId of 1, whatever ids are passed in.
        /// </summary>
        public void GetJobCount(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            PropDict props = new PropDict();
            props.Add<int>("JobNum", 1);
            props.Add<uint>("JobId", 1);
            callback(ServiceResult.OK, props);
        }
        /// <summary>
        /// Reports OK and raises no event, so listeners see no change to the job's basic info.
        /// </summary>
        public void SetJobBasicInfo(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        /// <summary>
        /// Has the same shape as the create checks, but stores the thumbnail warning flag under
        /// WarningHasThumnailEditInfo rather than WarningHasThumbnailEditInfo. Readers of this
        /// result must use this exact key.
        /// </summary>
        public void CanAddJointJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            bool ErrorNotSupportFormat = false;
            bool ErrorIncludeSystemJob = false;
            bool ErrorSecurity = false;
            bool ErrorMixedAuthMode = false;
            bool ErrorMaxMember = false;
            bool WarningHasThumbnailEditInfo = false;
            bool WarningRipType = false;
            bool WarningAuthMode = false;

            dict.Add<bool>("ErrorNotSupportFormat", ErrorNotSupportFormat);
            dict.Add<bool>("ErrorNonExistentJobs", false);
            dict.Add<bool>("ErrorIncludeSystemJob", ErrorIncludeSystemJob);
            dict.Add<bool>("ErrorSecurity", ErrorSecurity);
            dict.Add<bool>("ErrorMixedAuthMode", ErrorMixedAuthMode);
            dict.Add<bool>("ErrorMaxMember", ErrorMaxMember);
            dict.Add<bool>("ErrorNoPageProperty", false);
            dict.Add<bool>("ErrorThumbnailCreating", false);
            dict.Add<bool>("ErrorNonMemberJobs", false);

            dict.Add<bool>("WarningHasThumnailEditInfo", WarningHasThumbnailEditInfo);
            dict.Add<bool>("WarningRipType", WarningRipType);
            dict.Add<bool>("WarningAuthMode", WarningAuthMode);
            dict.Add<uint>("NewRipType", 0);
            dict.Add<string>("NewUserId", "user");

            var ary2 = new PropArray();
            ary2.Add<int>(1);
            ary2.Add<int>(2);
            ary2.Add<int>(3);
            dict.Add<PropArray>("ErrorNotSupportFormatList", ary2);
            dict.Add<PropArray>("ErrorMixedAuthModeList", ary2);
            dict.Add<PropArray>("WarningHasThumnailEditInfoList", ary2);
            dict.Add<PropArray>("WarningRipTypeList", ary2);
            dict.Add<PropArray>("WarningAuthModeList", ary2);
            dict.Add<PropArray>("ErrorNoPagePropertyList", ary2);
            dict.Add<PropArray>("ErrorThumbnailCreatingList", ary2);

            callback(ServiceResult.OK, dict);
        }
        /// <summary>
        /// Matches CanAddJointJobMember and also adds a WarningSheetBreak flag, which is false.
        /// </summary>
        public void CanCopyJointJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            bool ErrorNotSupportFormat = false;
            bool ErrorIncludeSystemJob = false;
            bool ErrorSecurity = false;
            bool ErrorMixedAuthMode = false;
            bool ErrorMaxMember = false;
            bool WarningHasThumbnailEditInfo = false;
            bool WarningRipType = false;
            bool WarningAuthMode = false;

            dict.Add<bool>("ErrorNotSupportFormat", ErrorNotSupportFormat);
            dict.Add<bool>("ErrorIncludeSystemJob", ErrorIncludeSystemJob);
            dict.Add<bool>("ErrorSecurity", ErrorSecurity);
            dict.Add<bool>("ErrorMixedAuthMode", ErrorMixedAuthMode);
            dict.Add<bool>("ErrorMaxMember", ErrorMaxMember);
            dict.Add<bool>("ErrorNoPageProperty", false);
            dict.Add<bool>("ErrorThumbnailCreating", false);
            dict.Add<bool>("ErrorNonExistentJobs", false);
            dict.Add<bool>("ErrorNonMemberJobs", false);

            dict.Add<bool>("WarningSheetBreak", false);
            dict.Add<bool>("WarningHasThumnailEditInfo", WarningHasThumbnailEditInfo);
            dict.Add<bool>("WarningRipType", WarningRipType);
            dict.Add<bool>("WarningAuthMode", WarningAuthMode);
            dict.Add<uint>("NewRipType", 0);
            dict.Add<string>("NewUserId", "user");

            var ary2 = new PropArray();
            ary2.Add<int>(1);
            ary2.Add<int>(2);
            ary2.Add<int>(3);
            dict.Add<PropArray>("ErrorNotSupportFormatList", ary2);
            dict.Add<PropArray>("ErrorMixedAuthModeList", ary2);
            dict.Add<PropArray>("WarningHasThumnailEditInfoList", ary2);
            dict.Add<PropArray>("WarningRipTypeList", ary2);
            dict.Add<PropArray>("WarningAuthModeList", ary2);
            dict.Add<PropArray>("ErrorNoPagePropertyList", ary2);
            dict.Add<PropArray>("ErrorThumbnailCreatingList", ary2);

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Random.Next(100, 99999) returns 100 to 99998, and the five new member ids are rnd+1 to
        /// rnd+5. For example, 500 gives 501 to 505, so every id lies between 101 and 100003 and
        /// fits in a uint. Each call draws a new random base, so ids from separate calls can
        /// overlap.
        /// </summary>
        public void AddJointJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
        {
            int rnd = new Random().Next(100, 99999);

            var newMemberIdArray = new PropArray();
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 1));
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 2));
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 3));
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 4));
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 5));
            // Calls back first and then raises AddJointJobMemberResponse, whose newMemberId array
            // is the only place the five new ids appear.
            callback(ServiceResult.OK);

            // 完了通知
            PropDict dict = new PropDict();
            dict.Add<int>("ClientID", clientID);
            dict.Add<uint>("Result", 0);
            dict.Add<PropArray>("newMemberId", newMemberIdArray);

            var dispacher = new ServerEvent { type = "AddJointJobMemberResponse", args = dict };
            ServiceLocator.Event.DispatchEvent(dispacher);
        }
        /// <summary>
        /// Same as AddJointJobMember, with the same id range and the same response event type.
        /// </summary>
        public void AddJointJobMemberWithSpPages(int clientID, uint jobId, PropArray ary, bool mergeSpPages, Action<ServiceResult> callback)
        {
            int rnd = new Random().Next(100, 99999);

            var newMemberIdArray = new PropArray();
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 1));
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 2));
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 3));
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 4));
            newMemberIdArray.Add<uint>(Convert.ToUInt32(rnd + 5));
            callback(ServiceResult.OK);

            // 完了通知
            PropDict dict = new PropDict();
            dict.Add<int>("ClientID", clientID);
            dict.Add<uint>("Result", 0);
            dict.Add<PropArray>("newMemberId", newMemberIdArray);

            var dispacher = new ServerEvent { type = "AddJointJobMemberResponse", args = dict };
            ServiceLocator.Event.DispatchEvent(dispacher);
        }
        /// <summary>
        /// Always reports Error, with both WarningOtherJob and WarningCover set to true, whatever
        /// member or position is asked for.
        /// </summary>
        public void CanMoveJointJobMember(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var memberId = props.Get<uint>("MemberId");
            var position = props.Get<uint>("Position");
            PropDict dict = new PropDict();            
            dict.Add<bool>("WarningOtherJob", true);
            dict.Add<bool>("WarningCover", true);
            callback(ServiceResult.Error, dict);
        }
        /// <summary>
        /// Reports OK and raises no event; DeleteJointJobMember below does the same.
        /// </summary>
        public void MoveJointJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        public void DeleteJointJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        /// <summary>
        /// Reads the first entry of the array as a PropDict, so callers must pass at least one
        /// entry. It then calls back with OK and raises CopyJointJobMemberResponse with the built
        /// item array.
        /// </summary>
        public void CopyJointJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
        {
            var data = ary.Get<PropDict>(0);
            var orgJobId = data.Get<uint>("OrgJobId");
            var position = data.Get<uint>("Position");

            // Same base range as AddJointJobMember, 100 to 99998, so the NewMemberId values lie
            // between 101 and 100003.
            int rnd = new Random().Next(100, 99999);
            PropArray newItemArray = new PropArray();
            PropDict dict;

            dict = new PropDict();
            dict.Set("NewMemberId", Convert.ToUInt32(rnd + 1));
            dict.Set("NewJobName", "CopiedItem");
            newItemArray.Add<PropDict>(dict);

            dict.Set("NewMemberId", Convert.ToUInt32(rnd + 2));
            dict.Set("NewJobName", "CopiedItem");
            newItemArray.Add<PropDict>(dict);

            dict.Set("NewMemberId", Convert.ToUInt32(rnd + 3));
            dict.Set("NewJobName", "CopiedItem");
            newItemArray.Add<PropDict>(dict);

            dict.Set("NewMemberId", Convert.ToUInt32(rnd + 4));
            dict.Set("NewJobName", "CopiedItem");
            newItemArray.Add<PropDict>(dict);

            dict.Set("NewMemberId", Convert.ToUInt32(rnd + 5));
            dict.Set("NewJobName", "CopiedItem");
            newItemArray.Add<PropDict>(dict);

            callback(ServiceResult.OK);

            // 完了通知
            PropDict responseArgs = new PropDict();
            responseArgs.Add<int>("ClientID", clientID);
            responseArgs.Add<uint>("Result", 0);
            responseArgs.Add<PropArray>("itemArray", newItemArray);

            var dispacher = new ServerEvent { type = "CopyJointJobMemberResponse", args = responseArgs };
            ServiceLocator.Event.DispatchEvent(dispacher);
        }

        /// <summary>
        /// Reports ripped data as available only for job id 1; every other id gets false, still
        /// with OK.
        /// </summary>
        public void IsAvailableRippedData(uint jobId, Action<ServiceResult, bool> callback)
        {
            callback(ServiceResult.OK, jobId == 1);
        }

        /// <summary>
        /// Always reports OK with true, whatever the job id.
        /// </summary>
        public void TransformToJointJob(int clientID, uint jobId, Action<ServiceResult, bool> callback)
        {
            callback(ServiceResult.OK, true);
        }
    }
}
