/*
 * Mock job-service operations that answer each request by calling the given callback at once,
 * either with fixed values or with records filtered from the shared AllDummyJobs list. Each record
 * is read as a PropDict through keys such as "Id", "Status", "Name" and "ReceivedDate".
 * UpdateDummyJobStatus changes those records in place, so later list, search and history calls see
 * the new values. GetJobProps and SetJobProps both flip the _setJobPropsSuccess flag, so their
 * results alternate from call to call. Several job actions return errors for chosen ids: ids where
 * id % 11 == 10 get Error, and a few fixed ids get JobLockError.
 */
using System;
using System.Linq;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Mocks {
    public partial class JobServiceMock : ServiceBase, IJobService {

        /// <summary>
        /// Changes only the first record whose "Id" equals jobid, and an unknown id does nothing. A
        /// null argument leaves its field as it was. The status is stored as an int, matching how
        /// the other methods read "Status" back with Get&lt;int&gt;.
        /// </summary>
        public void UpdateDummyJobStatus(uint jobid, JobStatus? status = null, uint? ripped = null, uint? printed = null) {
            PropDict dummyData =
                AllDummyJobs.item.Select(x => new { d = (PropDict) x, p = (PropDict) x}).Where(d => d.p.Get<uint>("Id") == jobid).Select(d => d.p).FirstOrDefault();

            // FirstOrDefault gives null when no record matches, so this check is what makes an
            // unknown id harmless.
            if (dummyData != null) {
                if (status != null) {
                    dummyData.Set("Status", (int) status);
                }
                if (ripped != null) {
                    dummyData.Set("RippedPageCount", ripped.Value);
                }
                if (printed != null) {
                    dummyData.Set("PrintedPageCount", printed.Value);
                }

                // Only the Ripping and Ripped statuses stamp a time, and they use local time.
                // Setting Ripping adds "RipStartDate" but leaves any earlier "RipEndDate" in
                // place. Any other status leaves both dates unchanged.
                if (status != null && status == JobStatus.Ripping) {
                    dummyData.Set("RipStartDate", DateTime.Now);
                }

                if (status != null && status == JobStatus.Ripped) {
                    dummyData.Set("RipEndDate", DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Returns every record whose status is anything but Completed. NumOfJobs is only logged
        /// here; the size of the list comes from AllDummyJobs.
        /// </summary>
        public void GetJobList(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("creating mock job data: count={0}", NumOfJobs);

            // Filled in list order, so the callback sees the jobs in the same order as
            // AllDummyJobs.
            PropArray propArray = new PropArray();

            // 総印刷数は変化させない(完了済み以外)
            foreach (var v in AllDummyJobs.item.Select(x => new { x = x, status = (JobStatus) ((PropDict) x).Get<int>("Status") }).Where(d => d.status != JobStatus.Completed).Select(d => d.x)) {
                propArray.Add(v);
            }


            callback(ServiceResult.OK, propArray);
        }

        /// <summary>
        /// Returns all records whose "ReceivedDate" lies in the closed range [startDate, endDate],
        /// with no paging. "TotalNumber" in the result dict always equals the number of records in
        /// the array.
        /// </summary>
        public void GetJobConsumptionHistory(int requestID, DateTime startDate, DateTime endDate,
            Action<ServiceResult, PropDict, PropArray> callback) {
            Logger.Debug("creating mock job consumption history: startDate={0}, endDate={1}", startDate, endDate);

            // A default (MinValue) endDate means "no upper bound". For example, startDate =
            // 2020-01-01 with endDate left at default matches every record received on or after
            // that moment.
            if (endDate == DateTime.MinValue) {
                endDate = DateTime.MaxValue;
            }

            var propArray = new PropArray();

            // Both ends are inclusive, so a record received exactly at startDate or endDate is
            // kept. A startDate of MinValue puts no lower bound on the range.
            var filteredData = AllDummyJobs.item
                .Select(x => new {x, d = ((PropDict) x).Get<DateTime>("ReceivedDate")})
                .Where(d => startDate <= d.d && d.d <= endDate)
                .Select(d => d.x);

            uint totalNumber = 0;
            foreach (var v in filteredData) {
                totalNumber++;
                propArray.Add(v);
            }

            var result = new PropDict();
            result.Add("Result", 0);
            result.Add("TotalNumber", totalNumber);

            callback(ServiceResult.OK, result, propArray);
        }

        /// <summary>
        /// Filters by "ReceivedDate" like GetJobConsumptionHistory, then pages the matches with a
        /// 1-based, inclusive [startRange, endRange] window. "TotalNumber" counts every match, not
        /// only the returned page, so callers can work out how many pages there are.
        /// </summary>
        public void GetJobHistory(int requestID, DateTime startDate, DateTime endDate, uint startRange, uint endRange,
            Action<ServiceResult, PropDict, PropArray> callback) {
            Logger.Debug("creating mock job history: startDate={0}, endDate={1}", startDate, endDate);

            // The same default-endDate rule as in GetJobConsumptionHistory: MinValue becomes
            // MaxValue.
            if (endDate == DateTime.MinValue) {
                endDate = DateTime.MaxValue;
            }

            var propArray = new PropArray();

            var filteredData = AllDummyJobs.item
                .Select(x => new {x, d = ((PropDict) x).Get<DateTime>("ReceivedDate")})
                .Where(d => startDate <= d.d && d.d <= endDate)
                .Select(d => d.x);

            uint totalNumber = 0;
            foreach (var v in filteredData) {
                totalNumber++;
                // totalNumber is increased before the test, so positions start at 1. With
                // startRange 11 and endRange 20, the 11th to 20th matches are returned. A
                // startRange of 0 acts like 1, and endRange < startRange returns an empty page
                // while "TotalNumber" is still filled.
                if (startRange <= totalNumber && totalNumber <= endRange) {
                    propArray.Add(v);
                }
            }

            var result = new PropDict();
            // Echoes requestID back as "ClientID" so the caller can match the reply to its
            // request.
            result.Add("ClientID", requestID);
            result.Add("Result", 0);
            result.Add("TotalNumber", totalNumber);

            callback(ServiceResult.OK, result, propArray);
        }

        /// <summary>
        /// Reports OK with a null dict, so a callback must not read from the second argument.
        /// </summary>
        public void SamplePrintResource(PropDict list, Action<ServiceResult, PropDict> callback) {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Keeps records that are neither Deleted nor Held and whose "Name" contains the "JobName"
        /// condition as a substring.
        /// </summary>
        public void SearchJob(PropDict condition, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("creating mock job search result: {0}", condition);

            // With no "JobName" key the filter stays empty, and IndexOf("") returns 0, so every
            // name passes and only the status filter applies.
            string jobNameFilter = "";
            if (condition.Contains("JobName")) {
                jobNameFilter = condition.Get<string>("JobName");
            }

            // The name match uses string.IndexOf(string), which is case-sensitive and
            // culture-sensitive. A record whose "Name" is null would throw at that point.
            var propArray = new PropArray();

            foreach (object job in AllDummyJobs.item.Select(x => new {x, status = (JobStatus) ((PropDict) x).Get<int>("Status")})
                .Where(d => d.status != JobStatus.Deleted && d.status != JobStatus.Held)
                .Select(d => new {d, name = ((PropDict) d.x).Get<string>("Name")})
                .Where(d => d.name.IndexOf(jobNameFilter) >= 0)
                .Select(d => d.d.x)) {
                propArray.Add(job);
            }

            callback(ServiceResult.OK, propArray);
        }

        /// <summary>
        /// Builds a new summary dict from the record with this id, not the record itself.
        /// </summary>
        public void GetJobBasicInfo(uint id, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("creating mock job detail: id={0}", id);

            // First throws InvalidOperationException when no record has this id, unlike
            // UpdateDummyJobStatus and GetJobProps, which accept an unknown id.
            PropDict original = AllDummyJobs.item.Cast<PropDict>().Where(x => id == x.Get<uint>("Id")).First();

            PropDict props = new PropDict();
            props.Add("Id", id);
            props.Add("Name", original.Get<string>("Name"));
            props.Add("Owner", original.Get<string>("Owner"));
            props.Add("Status", original.Get<int>("Status"));
            // The summary key "PageCount" is taken from the record's "TotalPageCount". "Printer"
            // is always 3.
            props.Add("PageCount", original.Get<uint>("TotalPageCount"));
            props.Add("Printer", 3);
            props.Add("HaveSheetBreakPage", false); // シートブレイクを行っている示す状態
            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// アプリケーション用サムネイル情報の枚数取得要求を要求します。
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="memberId"></param>
        /// <param name="callback"></param>
        public void GetJobThumbImageCount(uint jobId, uint memberId, Action<ServiceResult, PropDict> callback) {
            // The page count and member id in the reply are always 1, whatever jobId and memberId
            // are passed.
            Logger.Debug("get job thumbnail count: id={0}, member={1}", jobId, memberId);

            PropDict result = new PropDict();
            result.Add("PageNum", 1U);
            result.Add("MemberID", 1U);
            callback(ServiceResult.OK, result);
        }

        /// <summary>
        /// ステータス画面サムネイル情報取得要求を要求します。
        /// </summary>
        /// <param name="callback"></param>
        public void GetStatusThumbImageCount(Action<ServiceResult, uint> callback) {
            // Always reports a count of 1.
            callback(ServiceResult.OK, 1U);
        }

        /// <summary>
        /// Builds job properties from the common mock props of MockCommonUtil, then adds values
        /// derived from id. Only "DataType" comes from the stored record.
        /// </summary>
        public void GetJobProps(uint id, uint memId, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("creating mock job props");

            PropDict original = null;
            // The loop does not stop at a match, so if several records share an id, the last one
            // wins. Items that are not PropDict are skipped through the as cast.
            foreach (object o in AllDummyJobs.item) {
                PropDict d = o as PropDict;
                if (d != null) {
                    if (d.Get<uint>("Id") == id) {
                        original = d;
                    }
                }
            }
            MockCommonUtil util = new MockCommonUtil();
            PropDict result = util.CommonGetProps();
            PropDict overwrite = util.CommonGetPropsOverwrite();
            // The overwrite set is merged into the common props before the job-specific keys below
            // are added.
            result.Merge(overwrite);

            // The size grows with the id: id 7 gives 7168, "foobar00007.pdf" (D5 pads to five
            // digits) and 70 pages.
            result.Add("DataSize", 1024*(long)id);
            result.Add("Name", "foobar" + $"{id:D5}" + ".pdf");
            result.Add("Sender", "sender");
            result.Add("Owner", "owner");
            result.Add("OrgPaperSizeType", (int)OrgPaperSizeForAppType.USER_DEFINITION);
            result.Add("OrgPaperSizeWidth", 168378);
            result.Add("OrgPaperSizeLength", 119055);
            result.Add("RippedDataPaperSizeType", (int)OrgPaperSizeForAppType.USER_DEFINITION);
            result.Add("RippedDataPaperSizeWidth", 168378);
            result.Add("RippedDataPaperSizeLength", 119055);
            // (int)id and the multiplication run unchecked, so very large ids wrap around instead
            // of throwing.
            result.Add("NumOfPages", 10 * (int)id);
            result.Add("UserName", "user");
            result.Add("Account", "account");
            result.Add("FileName", "file name");
            result.Add("LogicalPrinterName", "received printer");
            result.Add("AppliedTemplateName", "applied template");
            result.Add("Status", (int)JobStatus.Deleted);

            // Falls back to JDF when no record has this id. Otherwise the record's "Format" is
            // read as a uint and stored as an int.
            int dataType = (int)DataType.JDF;
            if (original != null) {
                dataType = (int)original.Get<uint>("Format");
            }
            result.Add("DataType", dataType);

            // Preview情報 
            result.Add("ReaderStartTime", DateTime.Now);
            result.Add("IsScheduled", true);
            result.Add("AutoJobStartScheduledTime", new DateTime(2050, 12, 31));
            result.Add("OutputEndTime", new DateTime(2011, 11, 28));
            result.Add("PsAppName", "application name");
            result.Add("ProtocolType", (int)Protocol.PSPR);
            result.Add("IsSeparetionJob", false);

            // While the flag is true, the printed counters are all zero; while it is false they
            // report 10 copies and 30 pages. The flag is flipped before the callback, so
            // back-to-back GetJobProps calls alternate between the two sets.
            if (_setJobPropsSuccess) {
                result.Add("CanPrintRest", false);
                result.Add("PrintedCopiesResult", 0);
                result.Add("PrintedPhysicalPagesResult", 0);
                result.Add("PrintedReport",0U);
                result.Add("PrintedReportCurrentPage", 0U);
            } else {
                result.Add("CanPrintRest", false);
                result.Add("PrintedCopiesResult", 10);
                result.Add("PrintedPhysicalPagesResult", 30);
                result.Add("PrintedReport", 10U);
                result.Add("PrintedReportCurrentPage", 30U);
            }

            _setJobPropsSuccess = !_setJobPropsSuccess;
            callback(ServiceResult.OK, result);
        }

        public void SetJobProps(int clientID, uint id, uint memId, PropDict props, int setOption,
            Action<JobPropServiceResult> callback) {
            Logger.Debug("setting mock job props: {0}", props);

            // The flag shared with GetJobProps is flipped first, then the reply follows its new
            // value, so successive calls alternate OK and Error. A SetJobProps call between two
            // GetJobProps calls therefore changes which counter set the next one returns.
            _setJobPropsSuccess = !_setJobPropsSuccess;
            callback(_setJobPropsSuccess ? JobPropServiceResult.OK : JobPropServiceResult.Error);
        }

        /// <summary>
        /// Always succeeds and leaves the shared flag unchanged.
        /// </summary>
        public void SetJobPropsWithTemplate(int clientID, uint id, uint memId, string templateName, JobTemplateType type, int setOption, Action<JobPropServiceResult> callback) {
            Logger.Debug("setting mock job props with template: {0}", templateName);

            callback(JobPropServiceResult.OK);
        }

        /// <summary>
        /// Special-page settings are not stored. GetSpecialPagesProps and GetHistorySpecialPages
        /// always return an empty array.
        /// </summary>
        public void SetSpecialPagesProps(uint id, uint memId, PropArray array, Action<ServiceResult> callback) {
            callback(ServiceResult.OK);
        }

        public void GetSpecialPagesProps(uint id, uint memId, Action<ServiceResult, PropArray> callback) {
            PropArray array = new PropArray();
            callback(ServiceResult.OK, array);
        }

        public void GetHistorySpecialPages(PropDict props, Action<ServiceResult, PropArray> callback) {
            PropArray array = new PropArray();
            callback(ServiceResult.OK, array);
        }

        /// <summary>
        /// Returns the same fixed text for every id.
        /// </summary>
        public void GetJdfJobInfo(uint id, uint memId, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetJdfJobInfo id={0}", id);

            PropDict dict = new PropDict();
            dict.Add("JdfJobInformation", "JDF job.");
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// This and the three error-info methods below return the same fixed message, whatever id
        /// or errorCode is passed.
        /// </summary>
        public void GetJobErrorInfo(uint id, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetJobErrorInfo id={0}", id);

            PropDict dict = new PropDict();
            dict.Add("ErrorInformation", "this is error job.");
            callback(ServiceResult.OK, dict);
        }

        public void GetJobErrorInfoEx(uint id, uint errorCode, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetJobErrorInfoEx id={0} errorCode={1}", id, errorCode);

            PropDict dict = new PropDict();
            dict.Add("ErrorInformation", "this is error job.");
            callback(ServiceResult.OK, dict);
        }

        public void GetJobHistoryErrorInfo(uint id, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetJobErrorInfo id={0}", id);

            PropDict dict = new PropDict();
            dict.Add("ErrorInformation", "this is error job.");
            callback(ServiceResult.OK, dict);
        }

        public void GetJobHistoryErrorInfoEx(uint id, uint errorCode, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetJobErrorInfoEx id={0} errorCode={1}", id, errorCode);

            PropDict dict = new PropDict();
            dict.Add("ErrorInformation", "this is error job.");
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// コンテキストヘルプ利用可能確認を要求します。
        /// </summary>
        /// <param name="callback"></param>
        public void GetContextHelpAvailable(Action<ServiceResult, bool> callback) {
            // The answer depends on the printer mock's current state, so it changes when that
            // mock's FeedType or EngineType changes.
            Logger.Debug("calling GetContextHelpAvailable");

            // The cast requires ServiceLocator.Printer to be a PrinterServiceMock; any other
            // printer service throws InvalidCastException here.
            bool useHelp = ((PrinterServiceMock)ServiceLocator.Printer).FeedType == UPRTStructuresEnum.UPD_FEED.CONT;
            var engineType = ((PrinterServiceMock)ServiceLocator.Printer).EngineType;

            // Help is available only when the feed type is not CONT and the engine is not PRDA.
            // Either condition alone turns the result to false.
            bool result = true;
            if (useHelp) {
                result = false;
            }

            if (engineType == UPRTStructuresEnum.UPD_ENGINE.PRDA) {
                result = false;
            }

            callback(ServiceResult.OK, result);
        }

        /// <summary>
        /// ジョブ登録時の面付け関連設定のデフォルト設定値を取得します。
        /// </summary>
        /// <param name="callback"></param>
        public void GetImpositionDefaultJobProps(Action<ServiceResult, PropDict> callback) {
            // Returns an empty dict, so callers see no imposition defaults.
            Logger.Debug("calling GetImpositionDefaultJobProps");

            PropDict props = new PropDict();
            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// マイ設定機能のデフォルト設定値取得を要求します。
        /// </summary>
        /// <param name="callback"></param>
        public void GetDefaultMySettings(string engineType, Action<ServiceResult, PropDict> callback) {
            // Both overloads return the same comma-separated list of setting names. This one does
            // not read engineType.
            Logger.Debug("calling GetDefaultMySettings");

            PropDict result = new PropDict();
            result.Add("MySettings", "BothSidedPrint,PaperTray,LogicalPrintPageRange,ColorMode,ImpositionSettingsFileFavorite,Staple,Punch,Fold");
            callback(ServiceResult.OK, result);
        }

        /// <summary>
        /// マイ設定機能のデフォルト設定値取得を要求します。(エンジン引数なしバージョン)
        /// </summary>
        /// <param name="callback"></param>
        public void GetDefaultMySettings(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultMySettings");

            PropDict result = new PropDict();
            result.Add("MySettings", "BothSidedPrint,PaperTray,LogicalPrintPageRange,ColorMode,ImpositionSettingsFileFavorite,Staple,Punch,Fold");
            callback(ServiceResult.OK, result);
        }

        /// <summary>
        /// 個人設定機能で仕様可能なデフォルト属性を取得します。
        /// </summary>
        /// <param name="callback"></param>
        public void GetDefaultEditableProperty(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultEditableProperty");

            // The editable list is the MySettings list with JobId, JobName and CopiesInHeader
            // added at the front.
            PropDict result = new PropDict();
            result.Add("EditableProperty", "JobId,JobName,CopiesInHeader,BothSidedPrint,PaperTray,LogicalPrintPageRange,ColorMode,ImpositionSettingsFileFavorite,Staple,Punch,Fold");
            callback(ServiceResult.OK, result);
        }

        /// <summary>
        /// 画像情報付加ジョブのフラグを取得要求を要求します。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callback"></param>
        public void GetHaveThumbnailInfo(uint id, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetHaveThumbnailInfo");

            // Reports thumbnail info as present for every id.
            PropDict result = new PropDict();
            result.Add("HaveThumbnailInfo", true);
            callback(ServiceResult.OK, result);
        }

        /// <summary>
        /// 印刷中ジョブの印刷指示パラメータ変更設定要求を送信します。
        /// </summary>
        /// <param name="clientID"></param>
        /// <param name="id"></param>
        /// <param name="props"></param>
        /// <param name="setOption"></param>
        /// <param name="callback"></param>
        public void SetJobPrintOptionProps(int clientID, uint id, PropDict props, int setOption,
            Action<JobPropServiceResult> callback) {
            Logger.Debug("calling SetJobPrintOptionProps");

            // Always succeeds, whatever the props and setOption are.
            callback(JobPropServiceResult.OK);
        }

        /// <summary>
        /// 印刷ジョブ属性取得要求を要求します。
        /// </summary>
        /// <param name="clientID"></param>
        /// <param name="id"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SetNumOfPages(int clientID, uint id,  PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetNumOfPages");

            // Always succeeds, and the props are not stored.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Leaves AllDummyJobs untouched. Instead it sends the same kind of "JobStatus" event a
        /// status change would produce, with status Deleted and MemberId 0. The event is dispatched
        /// before the callback is called.
        /// </summary>
        public void DeleteJob(uint id, bool isForce, Action<ServiceResult> callback) {
            Logger.Debug("delete job: id={0}", id);
            PropDict args = new PropDict();
            args.Add("Id", id);
            args.Add("MemberId", 0U);
            args.Add("Status", (int)JobStatus.Deleted);
            ServerEvent e = new ServerEvent { type = "JobStatus", args = args };
            ServiceLocator.Event.DispatchEvent(e);

            callback(ServiceResult.OK);
        }

        public void CopyJob(uint id, string jobName, Action<ServiceResult> callback) {
            Logger.Debug("copy job: id={0}", id);

            // Ids 10, 21, 32, 43 and so on (id % 11 == 10) fail with Error. All others succeed.
            if (id % 11 == 10) {
                callback(ServiceResult.Error);
            } else {
                callback(ServiceResult.OK);
            }
        }

        public void WaitCopyJob(string jobName, int timeout, Action<ServiceResult> callback) {
            // Succeeds at once without waiting for the timeout.
            callback(ServiceResult.OK);
        }

        public void CopyJob(uint id, string jobName, Action<uint, ServiceResult> callback) {
            Logger.Debug("copy job: id={0}", id);

            // The new id is id plus a random value from 100 to 999, because Random.Next excludes
            // its upper bound, so id 5 gives 105 to 1004. The sum is a long, and Convert.ToUInt32
            // throws OverflowException if it exceeds uint.MaxValue. Nothing keeps the new id from
            // matching an existing one.
            Random random = new Random();
            callback(Convert.ToUInt32(id + random.Next(100, 1000)), ServiceResult.OK);
        }

        public void CancelJob(uint id, Action<ServiceResult> callback) {
            Logger.Debug("cancel job: id={0}", id);

            // The same id % 11 == 10 failure rule as CopyJob.
            if (id % 11 == 10) {
                callback(ServiceResult.Error);
            } else {
                callback(ServiceResult.OK);
            }
        }

        public void ReleaseJob(int clientID, uint id, Action<ServiceResult> callback) {
            Logger.Debug("release job: id={0}", id);

            // The Error check comes first. Id 51 (51 % 11 == 7) does not hit it, so it returns
            // JobLockError.
            if (id % 11 == 10) {
                callback(ServiceResult.Error);
            } else if (id == 51) {
                callback(ServiceResult.JobLockError);
            } else {
                callback(ServiceResult.OK);
            }
        }

        public void RestartJob(uint id, uint restartPage, Action<ServiceResult> callback) {
            Logger.Debug("restart job: id={0}", id);

            // Id 47 (47 % 11 == 3) passes the Error check and returns JobLockError.
            if (id % 11 == 10) {
                callback(ServiceResult.Error);
            } else if (id == 47) {
                callback(ServiceResult.JobLockError);
            } else {
                callback(ServiceResult.OK);
            }
        }

        public void PrintJob(uint id, PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("print job: id={0}", id);

            // Always succeeds.
            callback(ServiceResult.OK);
        }

        public void PromoteJob(uint id, Action<ServiceResult> callback) {
            Logger.Debug("promote job: id={0}", id);

            // The same ids as ReleaseJob: the id % 11 == 10 ids fail with Error, and id 51 gives
            // JobLockError.
            if (id % 11 == 10) {
                callback(ServiceResult.Error);
            } else if (id == 51) {
                callback(ServiceResult.JobLockError);
            } else {
                callback(ServiceResult.OK);
            }
        }

        public void RaiseJobPriority(uint id, Action<ServiceResult> callback) {
            Logger.Debug("raise job priority: id={0}", id);

            // Raising and lowering priority both use only the id % 11 == 10 failure rule.
            if (id % 11 == 10) {
                callback(ServiceResult.Error);
            } else {
                callback(ServiceResult.OK);
            }
        }

        public void LowerJobPriority(uint id, Action<ServiceResult> callback) {
            Logger.Debug("lower job priority: id={0}", id);

            if (id % 11 == 10) {
                callback(ServiceResult.Error);
            } else {
                callback(ServiceResult.OK);
            }
        }

        public void ProofPrint(int clientID, uint id, Action<uint, ServiceResult> callback) {
            Logger.Debug("proof print: id={0}", id);

            // Returns a new id by the same random offset rule as the CopyJob overload with an id
            // callback, including its overflow limit.
            Random random = new Random();
            callback(Convert.ToUInt32(id + random.Next(100, 1000)), ServiceResult.OK);
        }

        public void RushPrint(int clientID, uint id, Action<ServiceResult> callback) {
            Logger.Debug("rush print: id={0}", id);

            // Rush and force printing always succeed, whatever the tray or job list.
            callback(ServiceResult.OK);
        }

        public void RushPrintMulti(int clientID, PropArray jobList, Action<uint, ServiceResult> callback) {
            // Reports 0 and OK for any job list.
            callback(0, ServiceResult.OK);
        }

        public void ForcePrint(int clientID, uint id, uint tray, Action<ServiceResult> callback) {
            Logger.Debug("force print: id={0} tray={1}", id, tray);

            callback(ServiceResult.OK);
        }
    }
}
