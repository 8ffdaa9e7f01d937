/*
 * Supplies canned, in-memory answers for the job service so code that calls it can run without a
 * print server. Every method builds its reply from constants or simple arithmetic on its arguments
 * and hands it to the supplied callback before returning. Most replies report success. The
 * thumbnail-edit reply is assembled by three private helpers: members are added first, then one
 * run of pages per member, with page numbers running on across members. A few methods store their
 * reply in fields of the class (ink list, thumbnail-edit data, blank-sheet data), so later calls
 * or other members of the class can see the last result.
 */
using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Implementation of job service for Unit Tests
    /// </summary>
    public partial class JobServiceMock : TalviTec.PPSP.Services.ServiceBase, IJobService
    {
        /// <summary>
        /// Reports success with detail code 0 and ignores every argument, so any copy request
        /// appears to succeed.
        /// </summary>
        public void JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet,
                                             PropDict DistDict, bool bForce, Action<PropDict> result)
        {
            PropDict dic;
            dic = new PropDict();
            dic.Add<bool>("bResult", true);
            dic.Add<int>("nDetail", 0);

            result(dic);
        }

        /// <summary>
        /// Reports success and builds a download path by joining recPath and select with a slash;
        /// for example, recPath "out" and select "job1" give "out/job1". No other argument changes
        /// the reply.
        /// </summary>
        public void JobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal,
                                          int clientID, bool bForce, Action<PropDict> result)
        {
            PropDict dic;
            dic = new PropDict();
            dic.Add<bool>("bResult", true);
            dic.Add<int>("nDetail", 0);
            dic.Add<string>("strRecPath", recPath + "/" + select); // Download Mock Path

            result(dic);
        }

        /// <summary>
        /// Reports success with detail code 0 whatever is passed; nothing is imported or stored.
        /// </summary>
        public void JobResourceListImport(int type, string recSet, string select, string comment, string recPath,
                                          string prtoptName, bool bForce, bool isLocal, int cliendID,
                                          Action<PropDict> result)
        {
            PropDict dic;
            dic = new PropDict();
            dic.Add<bool>("bResult", true);
            dic.Add<int>("nDetail", 0);

            result(dic);
        }

        /// <summary>
        /// Builds the ink list only on the first call, while InkList is null, and then hands back
        /// that same array on every later call. Callers therefore share one list, and changes made
        /// to it persist for the life of this instance.
        /// </summary>
        public void GetJobResourceInkList(Action<PropArray> callback)
        {
            if (InkList == null)
            {
                InkList = new PropArray();

                string str = "";
                string addstr = "*";
                PropDict[] tmplist = new PropDict[10];

                for (int i = 0; i < 10; i++)
                {
                    tmplist[i] = new PropDict();

                    // Entries whose zero-based index is a multiple of three (0, 3, 6, 9) get an
                    // asterisk after the name, giving "DIC 1*", "DIC 4*", "DIC 7*" and "DIC 10*";
                    // the others are plain, such as "DIC 2".
                    if (i%3 == 0)
                    {
                        str = string.Format("DIC {0}{1}", i + 1, addstr);
                    }
                    else
                    {
                        str = string.Format("DIC {0}", i + 1);
                    }
                    tmplist[i].Add<string>("InkListName", str);

                    // The style value cycles through four constants by index modulo 4, so entries
                    // 1, 5 and 9 share the first value.
                    switch (i % 4)
                    {
                        case 0:
                            tmplist[i].Add<int>("InkStyle_ND", 0x97);
                            break;
                        case 1:
                            tmplist[i].Add<int>("InkStyle_ND", 0x9c);
                            break;
                        case 2:
                            tmplist[i].Add<int>("InkStyle_ND", 0x7e);
                            break;
                        case 3:
                            tmplist[i].Add<int>("InkStyle_ND", 0x114);
                            break;
                    }

                    tmplist[i].Add<int>("InkStyle_Type", 0);

                    InkList.Add<PropDict>(tmplist[i]);
                    // Clears the name before the next entry; each branch above assigns it again
                    // anyway.
                    str = "";
                }
            }

            callback(InkList);
        }

        /// <summary>
        /// Returns ten fresh job entries on every call and ignores type. Each field is derived from
        /// the loop index: for i = 3 the job has JobId 4, JobSize 400, 400 pages, 4 copies and
        /// data, rip, protocol and colour type 1.
        /// </summary>
        public void GetJobResourceJobList(int type, Action<PropArray> callback)
        {
            var array = new PropArray();

            #region リソース共通
            for (var i = 0; i < 10; i++)
            {
                var dic = new PropDict();

                dic.Add<string>("FolderName", string.Format("Folder{0}", i + 1));
                dic.Add<string>("JobName", string.Format("JobName{0}", i + 1));
                dic.Add<uint>("JobId", Convert.ToUInt32(i + 1));
                dic.Add<int>("IconList", i + 1);
                dic.Add<string>("JobUserName", string.Format("Owner{0}", i + 1));

                var date = DateTime.Now;
                GetUnixTime(date);
                // Both the DateTime value and its string form are stored, so callers may read
                // either key; both use the current local time.
                dic.Add<DateTime>("JobInputDateValue", date);
                dic.Add<string>("JobInputDate", date.ToString());

                dic.Add<ulong>("JobSize", Convert.ToUInt64((i + 1) * 100));

                // Integer division makes the status 0 for the first nine jobs and 1 only for the
                // tenth (i = 9).
                dic.Add<uint>("JobStatus", Convert.ToUInt32(i / 9));

                date = DateTime.Now;
                GetUnixTime(date);
                dic.Add<DateTime>("JobOutputDateValue", date);
                dic.Add<string>("JobOutputDate", date.ToString());

                dic.Add<uint>("JobDataType", Convert.ToUInt32(i % 2));
                dic.Add<uint>("JobRipType", Convert.ToUInt32(i % 2));
                dic.Add<uint>("JobPageNum", Convert.ToUInt32((i + 1) * 100));
                dic.Add<ushort>("JobPageCopy", Convert.ToUInt16(i + 1));

                dic.Add<ushort>("JobInputProtocol", Convert.ToUInt16(i % 2));

                dic.Add<uint>("JobPaperSize", Convert.ToUInt32(i + 1));
                dic.Add<uint>("JobColorType", Convert.ToUInt32(i % 2));

                array.Add<PropDict>(dic);
            }
            #endregion

            callback(array);
        }

        /// <summary>
        /// Returns a non-empty list only for types 6, 7 and 9, and only when the item's
        /// JobRecListId is odd. Any other combination gives an empty array rather than null.
        /// </summary>
        public void GetJobUseList(int type, PropDict item, Action<PropArray> callback)
        {
            var array = new PropArray();

            #region リソース共通
            switch (type)
            {
                case 6:
                case 7:
                case 9:
                    // Reads JobRecListId from item as an int, so item must carry that key for
                    // these three types.
                    if ((item.Get<int>("JobRecListId") % 2) != 0)
                    {
                        for (var i = 0; i < 2; i++)
                        {
                            var dic = new PropDict();

                            dic.Add<string>("FolderName", string.Format("Folder{0}", i + 1));
                            dic.Add<string>("JobName", string.Format("JobUsed{0}", i + 1));
                            dic.Add<uint>("JobId", Convert.ToUInt32(i + 1));
                            dic.Add<int>("IconList", i + 1);
                            dic.Add<string>("JobUserName", string.Format("Owner{0}", i + 1));

                            var date = DateTime.Now;
                            GetUnixTime(date);
                            dic.Add<DateTime>("JobInputDateValue", date);
                            dic.Add<string>("JobInputDate", date.ToString());

                            dic.Add<ulong>("JobSize", Convert.ToUInt64((i + 1) * 100));

                            // Unlike GetJobResourceJobList, JobStatus is stored here as int, not
                            // uint, so readers must fetch it with the matching type. With only two
                            // entries, i / 9 is always 0.
                            dic.Add<int>("JobStatus", Convert.ToInt32(i / 9));

                            date = DateTime.Now;
                            GetUnixTime(date);
                            dic.Add<DateTime>("JobOutputDateValue", date);
                            dic.Add<string>("JobOutputDate", date.ToString());

                            dic.Add<uint>("JobDataType", Convert.ToUInt32(i % 2));
                            dic.Add<uint>("JobRipType", Convert.ToUInt32(i % 2));
                            dic.Add<uint>("JobPageNum", Convert.ToUInt32((i + 1) * 100));
                            dic.Add<ushort>("JobPageCopy", Convert.ToUInt16(i + 1));

                            dic.Add<ushort>("JobInputProtocol", Convert.ToUInt16(i % 2));

                            dic.Add<uint>("JobPaperSize", Convert.ToUInt32(i + 1));
                            dic.Add<uint>("JobColorType", Convert.ToUInt32(i % 2));

                            array.Add<PropDict>(dic);
                        }
                    }

                    break;
            }
            #endregion

            callback(array);
        }

        /// <summary>
        /// Always reports success with a page count of 1, whatever job or record is named.
        /// </summary>
        public void GetJobResourceThumbImageCount(int type, string recSet, string recName, Action<bool, uint> callback)
        {
            var result = true;
            uint pageCount = 1;
            callback(result, pageCount);
        }

        /// <summary>
        /// Reports OK immediately; nothing is cancelled or tracked.
        /// </summary>
        public void CancelCreateJobResource(int type, PropDict paramDict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Subtracts UNIX_EPOCH and casts the total seconds to long, which drops any fraction of a
        /// second. A time 90.7 seconds after the epoch gives 90.
        /// </summary>
        public static long GetUnixTime(DateTime targetTime)
        {

            return (long)(targetTime - UNIX_EPOCH).TotalSeconds;
        }


        /// <summary>
        /// Chooses the job shape from jobId. Any id not divisible by 4 is a build job with four
        /// members. Ids divisible by 8 get TIFF format and the rest PDF, so TIFF only ever appears
        /// on non-build jobs; for example, 5 gives a build PDF, 4 a single PDF and 8 a single TIFF.
        /// The reply replaces ThumbnailEditDict, so the field keeps only the most recent call's
        /// data.
        /// </summary>
        public void GetThumbnailEditPropData(uint jobId, uint cepId, Action<ServiceResult, PropDict> callback)
        {
            const string doubleClickJobName = "090326-185526-Sdpt-172C";
            const string secondVersionJobName = "foobar00000.pdf";
            var isBuildJob = jobId%4 != 0;
            var format = jobId%8 == 0 ? CommonInfoEnum.COMM_INPUT_FILE.COMM_FILE_TYPE_TIFF : CommonInfoEnum.COMM_INPUT_FILE.COMM_FILE_TYPE_PDF;

            ThumbnailEditDict = new PropDict();
            ThumbnailEditDict.Add("JobId", jobId);
            ThumbnailEditDict.Add("JobName", (isBuildJob ? doubleClickJobName : secondVersionJobName));
            ThumbnailEditDict.Add("PageOrderType", (uint)CommonInfoEnum.COMM_PAGE_ORDER_TYPE.COMM_PAGE_ORDER_SORT_TYPE_SORT_VERTICAL_IMAGE);
            ThumbnailEditDict.Add("IsBuildJob", isBuildJob);
            ThumbnailEditDict.Add("Format", format);

            PropArray memberArray;
            PropArray pageArray;
            // A build job asks for 4 members and any other job for 1. In both cases the helper
            // spreads 12 pages across them, so PageCount below comes out as 12.
            AddThumbnailDetails(jobId, doubleClickJobName, secondVersionJobName, isBuildJob, out memberArray, out pageArray,
                                isBuildJob ? 4 : 1);

            ThumbnailEditDict.Add("PageCount", Convert.ToUInt32(pageArray.Length));

            ThumbnailEditDict.Add("MemberArray", memberArray);
            ThumbnailEditDict.Add("PageArray", pageArray);

            // OrgPageArray gets the page entries in the same order as PageArray, giving callers a
            // second array of the starting page layout alongside the one they edit.
            var orgPageArray = new PropArray();

            for (var i = 0; i < pageArray.Length; i++)
            {
                orgPageArray.Add(pageArray.Get<PropDict>(i));
            }

            ThumbnailEditDict.Add("OrgPageArray", orgPageArray);


            ThumbnailEditDict.Add("LogicalPageRangeMode", (uint)CommonInfoEnum.COMM_LOGICAL_RANGE_TYPE.COMM_SELECT_PAGE_ALL);
            ThumbnailEditDict.Add("LogicalPageRange", "");
            ThumbnailEditDict.Add("HaveSheetBreakPage", false);
            ThumbnailEditDict.Add("HaveThumbnailEditInfo", false);
            ThumbnailEditDict.Add("HaveRippedData", false);
            ThumbnailEditDict.Add("DuplexModeOverwrite", false);
            ThumbnailEditDict.Add("ColorModeOverwrite", false);
            ThumbnailEditDict.Add("ColorMode", "1");
            ThumbnailEditDict.Add("WaterMarkName", "");
            ThumbnailEditDict.Add("WaterMark", false);
            ThumbnailEditDict.Add("WaterMarkOrder", ((int)CommonInfoEnum.COMM_AFTERLAYOUT_TYPE.COMM_AFTERLAYOUT_TOP_LAYER).ToString());
            ThumbnailEditDict.Add("ImpositionWaterMarkName", "");
            ThumbnailEditDict.Add("ImpositionWaterMark", false);
            ThumbnailEditDict.Add("ImpositionWaterMarkOrder", ((int)CommonInfoEnum.COMM_AFTERLAYOUT_TYPE.COMM_AFTERLAYOUT_TOP_LAYER).ToString());
            ThumbnailEditDict.Add("FormName", "");
            ThumbnailEditDict.Add("VariablePrintMode", false);
            ThumbnailEditDict.Add("FormOrder", ((int)CommonInfoEnum.COMM_AFTERLAYOUT_TYPE.COMM_AFTERLAYOUT_TOP_LAYER).ToString());
            ThumbnailEditDict.Add("ImpositionFormName", "");
            ThumbnailEditDict.Add("ImpositionVariablePrintMode", false);
            ThumbnailEditDict.Add("ImpositionFormOrder", ((int)CommonInfoEnum.COMM_AFTERLAYOUT_TYPE.COMM_AFTERLAYOUT_TOP_LAYER).ToString());

            callback(ServiceResult.OK, ThumbnailEditDict);
        }

        /// <summary>
        /// Uses the JobId value as a count of entries to create, not as an identifier. A raster
        /// preview halves it with integer division and swaps width and height. For example, JobId 5
        /// with IsRasterPreview true gives 2 entries, with PageNumber 0 and 1, each 165000 wide and
        /// 117000 high. JobId 0 gives an empty MemberArray.
        /// </summary>
        public void GetLargePreviewInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            var dict = new PropDict();
            PropDict member;
            var memberArray = new PropArray();
            var jobId = props.Get<uint>("JobId");
            var doubleClickTarget = props.Get<bool>("IsRasterPreview");

            if (doubleClickTarget)
            {
                jobId = jobId / 2;
            }

            for (uint job = 0; job < jobId; ++job)
            {
                // Every entry has MemberId 0. Only PageNumber, taken from the loop counter
                // starting at 0, tells the entries apart.
                uint memberId = 0;
                {
                    member = new PropDict();
                    member.Add("MemberId", memberId);
                    if (doubleClickTarget)
                    {
                        member.Add<uint>("Height", 117000);
                        member.Add<uint>("Width", 165000);
                    }
                    else
                    {
                        member.Add<uint>("Width", 117000);
                        member.Add<uint>("Height", 165000);
                    }
                    member.Add<uint>("PageNumber", job);
                    member.Add<uint>("BlankPageType", 0);
                    memberArray.Add(member);
                }
            }
            dict.Add("MemberArray", memberArray);

            callback(dict, ServiceResult.OK);
        }

        /// <summary>
        /// Fills memberArray and pageArray for GetThumbnailEditPropData. A build job first gets
        /// member 0, which uses the job's own id and name. Members 1 to createCount follow, each
        /// with OrgJobId 1000 plus its id and a name made from memberName with a "-N" suffix. Each
        /// member gets 12 / createCount pages, using integer division, so createCount must be at
        /// least 1. The total reaches 12 only when createCount divides 12 exactly.
        /// </summary>
        private static void AddThumbnailDetails(uint jobId, string jobName, string memberName, bool isBuildJob,
                                                out PropArray memberArray, out PropArray pageArray, int createCount)
        {
            const int totalCreateCount = 12;

            memberArray = new PropArray();
            pageArray = new PropArray();

            if (isBuildJob)
            {
                AddMemberDetail(jobId, jobName, 0, isBuildJob, memberArray);
            }

            for (uint memberId = 1; memberId <= createCount; memberId++)
            {
                var orgJobId = 1000 + memberId;

                var memberIdIndex = memberId;
                // Splitting on '.' needs at least one dot in memberName, or index 1 does not
                // exist. With "foobar00000.pdf" and member 2, the name becomes
                // "foobar00000-2.pdf".
                var memberNameList = memberName.Split('.');
                var memberName2 = string.Format("{0}-{1}.{2}", memberNameList[0], memberIdIndex, memberNameList[1]);
                // Members with an even id are flagged as build jobs, so in a four-member build
                // job, members 2 and 4 are marked and 1 and 3 are not.
                AddMemberDetail(orgJobId, memberName2, memberId, memberId%2 == 0, memberArray);

                var maxPage = totalCreateCount / createCount;

                // Passing the current pageArray length as the offset makes page numbers run on
                // across members. With 4 members of 3 pages each, member 1 holds pages 1 to 3 and
                // member 2 holds pages 4 to 6.
                AddPageDetails(memberId, pageArray, pageArray.Length, maxPage);
            }
        }

        /// <summary>
        /// Appends one member entry. IsParentJob is always false and ColorMode is the string "1",
        /// matching the job-level ColorMode set in GetThumbnailEditPropData.
        /// </summary>
        private static void AddMemberDetail(uint orgJobId, string jobName, uint memberId, bool isBuildJob, PropArray memberArray)
        {
            var member = new PropDict();
            member.Add<uint>("OrgJobId", orgJobId);
            member.Add<uint>("MemberId", memberId);
            member.Add<string>("JobName", jobName);
            member.Add<bool>("IsBuildJob", isBuildJob);
            member.Add<bool>("IsParentJob", false);
            member.Add<string>("ColorMode", "1");
            memberArray.Add(member);
        }

        /// <summary>
        /// Adds maxPage A4-sized pages for one member. OrgPageNumber restarts at 1 for each member,
        /// while PageNumber is pageNumber + pageId, so an offset of 3 with 3 pages gives PageNumber
        /// 4, 5 and 6. A maxPage of 0 or less adds nothing.
        /// </summary>
        private static void AddPageDetails(uint memberId, PropArray pageArray, int pageNumber, int maxPage)
        {
            for (uint pageId = 1; pageId <= maxPage; pageId++)
            {
                var page = new PropDict();

                page.Add<uint>("MemberId", memberId);
                page.Add<uint>("CustomPaperWidth", MmToCep(210));
                page.Add<uint>("CustomPaperLength", MmToCep(297));
                page.Add<uint>("PaperSize", 3);
                page.Add<uint>("BlankPageType", Convert.ToUInt32((int)CommonInfoEnum.COMM_BLANK_STATUS.COMM_BLANK_NONE));
                page.Add<uint>("SheetBreakType", Convert.ToUInt32((int)CommonInfoEnum.COMM_SHEETBREAK_KIND.COMM_SHEETBREAK_NONE));
                page.Add<uint>("OrgPageNumber", pageId);
                page.Add<uint>("PageNumber", Convert.ToUInt32(pageNumber + pageId));
                page.Add<bool>("IsVisible", true);

                pageArray.Add(page);
            }
        }

        /// <summary>
        /// Converts millimetres to units of 1/14400 inch by multiplying by 14400, dividing by 25.4
        /// and rounding half up. For example, 210 mm gives 119055 and 297 mm gives 168378. The
        /// product num * 14400 is computed in uint, so it stays in range only for num up to 298261.
        /// </summary>
        private static uint MmToCep(uint num)
        {
            return (uint)Math.Floor((num * 14400) / 25.4 + 0.5);
        }

        /// <summary>
        /// Accepts the edited data and reports OK. Nothing is stored, so a later
        /// GetThumbnailEditPropData still builds fresh data from jobId.
        /// </summary>
        public void SaveThumbnailEditPropData(int clientID, uint jobId, uint cepId, PropDict thumbnailDict,
                                              Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// A null props gets OK with an empty dictionary and raises no event. Otherwise the
        /// request's ids and page range are echoed back. The callback runs before the completion
        /// event, so callers see the reply first and the event second.
        /// </summary>
        public void CreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            if (null == props)
            {
                callback(ServiceResult.OK, new PropDict());
                return;
            }

            var jobId = props.Get<uint>("JobId");
            var cepId = props.Get<uint>("CepId");
            var memberId = props.Get<uint>("MemberId");
            var start = props.Get<uint>("StartPage");
            var end = props.Get<uint>("EndPage");

            var dict = new PropDict();
            dict.Add("JobId", jobId);
            dict.Add("CepId", cepId);
            dict.Add("MemberId", memberId);
            dict.Add("StartPage", start);
            dict.Add("EndPage", end);

            callback(ServiceResult.OK, dict);

            // The completion event is raised only when a generator is registered. Without one, the
            // method still reports OK but no completion notice follows.
            var serviceEvent = ThumbnailEventGenerator.Generator;

            if (null != serviceEvent)
            {
                serviceEvent.RaiseCreateThumbnailCompletedEvent(jobId, memberId, start, end);
            }
        }

        /// <summary>
        /// Follows the same pattern as CreateThumbnailImage: a null props gets an empty OK reply,
        /// and otherwise the ids are echoed and the reply comes before the cancel-completed event.
        /// </summary>
        public void CancelCreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            if(null == props)
            {
                callback(ServiceResult.OK, new PropDict());
                return;
            }

            var jobId = props.Get<uint>("JobId");
            var cepId = props.Get<uint>("CepId");

            var dict = new PropDict();
            dict.Add("JobId", jobId);
            dict.Add("CepId", cepId);

            callback(ServiceResult.OK, dict);

            var serviceEvent = ThumbnailEventGenerator.Generator;

            if (null != serviceEvent)
            {
                serviceEvent.RaiseCancelCreateThumbnailCompletedEvent(jobId);
            }
        }

        /// <summary>
        /// Returns fixed limits for thumbnail creation as uint values. Props is not read.
        /// </summary>
        public void GetCreateThumbnailImageSettings(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            dict.Add("MaxCreateThumbnailImage", 500u);
            dict.Add("MaxParallelRequestPage", 100u);
            dict.Add("ParallelRequestPageUnit", 10u);
            dict.Add("SerialRequestPageUnit", 100u);

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Reports page 1 as the last existing thumbnail page for every member asked about. With
        /// MemberIdArray there is one entry per listed id, and without it a single entry for member
        /// 1. A null props gives an empty array and no JobId key.
        /// </summary>
        public void GetCreatedThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            var existArray = new PropArray();

            if (null != props)
            {
                var jobId = props.Get<uint>("JobId");
                dict.Add("JobId", jobId);

                if (props.Contains("MemberIdArray"))
                {
                    var idArray = props.Get<PropArray>("MemberIdArray");

                    for (var i = 0; i < idArray.Length; i++)
                    {
                        var exist = new PropDict();
                        // The unboxing cast needs each element of MemberIdArray to be stored as a
                        // uint.
                        exist.Add("MemberId", (uint)idArray.item[i]);
                        exist.Add("LastThumbnailExistentPage", (uint)1);
                        existArray.Add(exist);
                    }
                }
                else
                {
                    var exist = new PropDict();
                    exist.Add("MemberId", (uint)1);
                    exist.Add("LastThumbnailExistentPage", (uint)1);
                    existArray.Add(exist);                    
                }
            }

            dict.Add("LastThumbnailExistentPageArray", existArray);

            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Always claims the thumbnail exists, whatever props holds.
        /// </summary>
        public void GetExistThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            dict.Add("IsExist", true);
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Replies OK with an empty dictionary, so callers that read keys from it must cope with
        /// their absence.
        /// </summary>
        public void GetFormThumbnailInfo(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            callback(ServiceResult.OK, dict);
        }

        public void MakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            callback(ServiceResult.OK, dict);
        }

        public void CancelMakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Replies with an empty array whatever reqArray holds.
        /// </summary>
        public void GetResourcePrintOption(PropArray reqArray, Action<ServiceResult, PropArray> callback)
        {
            var resArray = new PropArray();
            callback(ServiceResult.OK, resArray);
        }

        /// <summary>
        /// Reports every resource as present and every flag as true, so any password check made
        /// through this instance passes for all four resource kinds.
        /// </summary>
        public void CheckRscPassword(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var resDict = new PropDict();

            resDict.Add("FormRscExist", true);
            resDict.Add("WaterMarkRscExist", true);
            resDict.Add("ImpositionFormRscExist", true);
            resDict.Add("ImpositionWaterMarkRscExist", true);

            resDict.Add("Form", true);
            resDict.Add("WaterMark", true);
            resDict.Add("ImpositionForm", true);
            resDict.Add("ImpositionWaterMark", true);

            callback(ServiceResult.OK, resDict);
        }

        /// <summary>
        /// Replaces RecSetDict with paper settings given as strings rather than numbers, so readers
        /// must fetch them as strings.
        /// </summary>
        public void GetBlankSheetInsertAndEditData(Action<ServiceResult, PropDict> callback)
        {
            RecSetDict = new PropDict();

            RecSetDict.Add("PaperSize", "5");
            RecSetDict.Add("CustomPaperWidth", "0.0");
            RecSetDict.Add("CustomPaperLength", "0.0");
            callback(ServiceResult.OK, RecSetDict);
        }


        /// <summary>
        /// Hands back the current value of _templateJobId, so the reply reflects whatever that
        /// field holds at the time of the call.
        /// </summary>
        public void GetImpositionTemplateJobId(Action<ServiceResult, PropDict> callback)
        {
            var prop = new PropDict();
            prop.Add("ImpositionTemplateJobId", _templateJobId);

            callback(ServiceResult.OK, prop);
        }
    }
}
