/*
 * Simulates the job service with an in-memory set of dummy jobs. The constructor builds NumOfJobs
 * property dictionaries whose fields come from the job index through modulo rules, and also ten
 * tag entries and five folder entries. AllDummyJobs is the state that the other methods share:
 * AddDummyJob appends to it, and UpdateDummyJobStatus edits one entry in place by Id. GetJobList
 * and GetJobConsumptionHistory filter that list and pass the result to the caller's callback
 * synchronously, with ServiceResult.OK in both cases. Names, flags and counts depend only on the
 * index, while every timestamp is taken from the clock when the constructor runs.
 */
using System;
using System.Linq;
using System.ServiceModel;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using Microsoft.PrintShop.Commons.Constants;

using TalviTec.PPSP.Foundation.Security;


namespace TalviTec.PPSP.Services.Mocks {
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        private PropArray RecSetAry_Normalizer;
        private PropArray RecSetAry_Imposition;
        private PropArray RecSetAry_PageNumber;
        private PropArray RecSetAry_Trapping;
        private PropArray RecSetAry_Note;
        private PropArray RecSetAry_CustomNote;
        private PropArray RecSetAry_ColorPatch;
        private PropArray RecSetAry_PDFPreflight;
        private PropArray RecSetAry_Watermark;
        private PropArray RecSetAry_Form;
        private PropArray RecSetAry_UserRegistmark;
        private PropArray RecSetAry_ClearPattern;
        private PropArray RecSetAry_Common;
        private PropArray InkList;
        private PropArray RecSetAry_Lcds;
        private PropArray[] RecListAry_Normalizer;
        private PropArray[] RecListAry_Imposition;
        private PropArray[] RecListAry_PageNumber;
        private PropArray[] RecListAry_Trapping;
        private PropArray[] RecListAry_Note;
        private PropArray[] RecListAry_UserRegistmark;
        private PropArray[] RecListAry_CustomNote;
        private PropArray[] RecListAry_ColorPatch;
        private PropArray[] RecListAry_PDFPreflight;
        private PropArray[] RecListAry_Watermark;
        private PropArray[] RecListAry_Form;
        private PropArray[] RecListAry_ClearPattern;
        private PropArray[] RecListAry_Lcds;
        private PropArray Trap_InkList;
        private PropDict RecSetDict;
        private PropDict ThumbnailEditDict;
        private PropDict RecSetBuildJobPrintDict;
        /// <summary>
        /// The constructor generates this many jobs, with Ids 0 to NumOfJobs - 1. GetJobList also
        /// prints the value in its log message.
        /// </summary>
        public const int NumOfJobs = 200;
        private PropArray buildJobMembers;
        private const int MIN_SHEET_COUNT = 2;
        private const int MIN_PAGE_COUNT = 4;
        private const int FACE_MARK_COUNT = 4;
        private const uint _templateJobId = 1000100u;
        private const int _MaxNumberOfUserMark = 48;
        /// <summary>
        /// Holds one PropDict per job. The constructor adds entries in index order, so for
        /// constructed jobs the list position equals the Id. AddDummyJob appends further entries
        /// after them.
        /// </summary>
        private PropArray AllDummyJobs = new PropArray();
        private PropArray TagList = new PropArray();
        private PropArray FolderList = new PropArray();
        private PropArray SearchConditionList = new PropArray();
        private string[] CustomNoteDataTable = new string[]
        {
            "%!PS-Adobe-3.0\r\n\r\ngsave\r\n\r\n% %%%PageSize [842 595]\r\n% %%%PageMode = 0\r\n% %%%InternalPageMode  = 0\r\n% %%%InternalPartsMode = 0\r\n\r\n\r\n%%% RIPCounter\r\n% <%%RIPCOUNTER%%>\r\n% show (   ) show\r\n\r\n\r\n%%% JobName\r\n<%%JOBNAME%%>\r\nshow (   ) show\r\n\r\n\r\n%%% FileName\r\n% <%%FILENAME%%>\r\n% show (   ) show\r\n\r\n\r\n%%% DateTime\r\n% <%%DATETIME%%>\r\n% show (   ) show\r\n\r\n%%% UserName\r\n% <%%USERNAME%%>\r\n% show (   ) show\r\n\r\n\r\n%%% SerialNumber\r\n% serialnumber str cvs show ( ) show\r\n\r\n%%% PrinterName\r\n% <%%PRINTERNAME%%>\r\n% show (   ) show\r\n\r\n%%% CMYK DeviceLinkProfileName\r\n% <%%CMYKDLPName%%>\r\n% show (   ) show\r\n\r\ngrestore\r\n\r\nshowpage\r\n\r\n%%Trailer\r\n%%",
            "%!PS-Adobe-3.0\r\n%%Title:  setpagedevice Test Job\r\n\r\n<< /PageSize [595 842] /ImagingBBox null >> setpagedevice\r\n\r\n/Helvetica findfont\r\n36 scalefont setfont\r\nsave\r\n/Wkstr 1 string def\r\n1 1 20\r\n{\r\n\r\n% Y\r\n0.2 0.3 0.4 0.1 setcmykcolor\r\n newpath\r\n 0 0 moveto\r\n 595 0 rlineto\r\n 0 842 rlineto\r\n -595 0 rlineto\r\n closepath\r\n fill\r\n\r\n% K\r\n0 0 0 1 setcmykcolor  \r\n 15 800 moveto\r\n 24 string cvs show\r\n ( Page ) show\r\n\r\n 15 700 moveto\r\n ( overprint off ) show\r\n\r\n\r\n% Yellow\r\n0 0 1 0 setcmykcolor  \r\n 10 650 moveto\r\n (Yellow) show\r\n\r\n% M\r\n0 1 0 0 setcmykcolor\r\n 15 600 moveto\r\n (Magenta) show\r\n\r\n% C\r\n1 0 0 0 setcmykcolor \r\n 15 550 moveto\r\n (Cyan) show\r\n\r\n\r\n showpage\r\n} for\r\nrestore\r\nsave"
        };

        public JobServiceMock()
        {
            // i is both the job Id and the seed for every derived field, so job n always gets the
            // same names, flags and counts. Only the dates change between runs.
            for (uint i = 0; i < NumOfJobs; i++)
            {
                // The D5 format pads the index to five digits, so index 7 gives foobar00007.ps and
                // index 12 gives foobar00012.pdf.
                string jobName = string.Format("foobar{0:D5}.{1}", i, (i % 2 == 0) ? "pdf" : "ps");
                CommonInfoEnum.COMM_INPUT_FILE jobType = (i % 2 == 0) ? CommonInfoEnum.COMM_INPUT_FILE.PDF : CommonInfoEnum.COMM_INPUT_FILE.PS;
                // Indexes 37 and 38 in each block of 50 override the even/odd format: 37, 87, 137
                // and 187 become TBF, and 38, 88, 138 and 188 become VPC. The file name keeps its
                // .pdf or .ps extension.
                if ((i % 50) == 37) jobType = CommonInfoEnum.COMM_INPUT_FILE.TBF;
                if ((i % 50) == 38) jobType = CommonInfoEnum.COMM_INPUT_FILE.VPC;

                // Later rules win: first the even/odd status, then Error for 10, 30 and 50, then
                // CompletedAndHeld when i % 5 is 4. None of 10, 30 or 50 has remainder 4, so all
                // three stay Error, while index 9 becomes CompletedAndHeld.
                JobStatus status = ((i % 2 == 0) ? JobStatus.HeldPaused : JobStatus.HeldWait);
                if (i == 10 || i == 30 || i == 50)
                {
                    status = JobStatus.Error;
                }
                if ((i % 5) >= 4) status = JobStatus.CompletedAndHeld;

                CepJobInformationEnum.JOB_INFO_JOB_TYPE jobInfoJobType = (i % 23 == 0) ? CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_TYPE_ERROR : CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_TYPE_NORMAL;
                // Only multiples of 46 (0, 46, 92, 138, 184) get member 1, and every job shares
                // IotId 1.
                uint memberId = (i % 46 == 0) ? 1u : 0;
                uint iotId = 1;
                bool secpri = (i % 15 == 0) ? true : false;
                bool auth = false;
                string us = "";
                string passwd = "";
                // Indexes with i % 15 == 14 (14, 29, 44, ...) become authenticated jobs. The user
                // suffix is i % 10, so 14 gives user4 and 29 gives user9. The password is stored
                // only in the form returned by BasicEncryption.Encode.
                if (i % 15 == 14)
                {
                    auth = true;
                    us = "user" + (i % 10).ToString();
                    passwd = BasicEncryption.Encode("pass" + (i % 10).ToString());
                }

                // Values above 2 are clamped to 0, so haveRun cycles 0,1,2,0,0 over i % 5 and
                // haveBep cycles 0,1,2,0,0,0 over i % 6. For example, i = 8 gives haveRun 0 and
                // haveBep 2.
                uint haveRun = (uint)(i % 5);
                if (haveRun > 2) haveRun = 0;
                uint haveBep = (uint)(i % 6);
                if (haveBep > 2) haveBep = 0;

                uint pageProperty = (i % 10 == 0) ? (uint)1 : (uint)2;
                // Each flag picks one residue class; haveXXXThumbnail, for instance, is true for
                // 5, 19, 33 and so on. The same flag also feeds CanPrintRest below.
                bool haveXXXThumbnail = ((i % 14 == 5) ? true : false);
                bool havePSPF = ((i % 18 == 5) ? true : false);
                bool haveRippedTiff = ((i % 12 == 5) ? true : false);
                bool haveRippedPDF = ((i % 9 == 0) ? true : false);
                bool haveThumbnailInfo = ((i % 10 == 8) ? true : false);
                bool Locked = ((i % 21 == 8) ? true : false);

                var propDict = new PropDict();
                propDict.Add<uint>("Id", i);
                propDict.Add<uint>("IotId", iotId);
                propDict.Add<ulong>("Size", (ulong)i * 1024);
                propDict.Add<string>("Owner", "anonymous");
                propDict.Add<int>("Status", (int)status);
                // The three Error jobs share one error code but get different message ids and
                // levels 1, 0 and 2. No other constructed job carries error keys.
                if (i == 10)
                {
                    propDict.Add<uint>("ErrorCode", 0x03030003);
                    propDict.Add<uint>("ErrorMsgID", 717);
                    propDict.Add<uint>("ErrorLevel", 1);
                    propDict.Add<DateTime>("ErrorDate", DateTime.Now);
                }
                if (i == 30)
                {
                    propDict.Add<uint>("ErrorCode", 0x03030003);
                    propDict.Add<uint>("ErrorMsgID", 682);
                    propDict.Add<uint>("ErrorLevel", 0);
                    propDict.Add<DateTime>("ErrorDate", DateTime.Now);
                }
                if (i == 50)
                {
                    propDict.Add<uint>("ErrorCode", 0x03030003);
                    propDict.Add<uint>("ErrorMsgID", 698);
                    propDict.Add<uint>("ErrorLevel", 2);
                    propDict.Add<DateTime>("ErrorDate", DateTime.Now);
                }
                propDict.Add<uint>("Format", (uint)jobType);
                // ReceivedDate is i hours after construction and HoldDate is 10 seconds later, so
                // sorting by either date gives Id order.
                propDict.Add<DateTime>("ReceivedDate", DateTime.Now.AddHours(i));
                propDict.Add<DateTime>("HoldDate", DateTime.Now.AddHours(i).AddSeconds(10));
                uint ripp = 0;
                uint rast = 0;
                // If either value is 2, the ripped and rasterized counts become i / 2 with integer
                // division. i = 8 has haveBep 2, so both counts are 4, while i = 3 gets 0 for
                // both.
                if (haveRun == 2 || haveBep == 2)
                {
                    ripp = i / 2;
                    rast = i / 2;
                }
                else
                {
                    ripp = 0;
                    rast = 0;
                }
                propDict.Add<uint>("RippedPageCount", ripp);
                propDict.Add<uint>("RasterizedPageCount", rast);
                propDict.Add<uint>("PrintedPageCount", 0);
                // The last five jobs (195 to 199) report 10 pages, and the rest report their own
                // index, so job 0 has zero pages.
                if (i >= 195)
                    propDict.Add<uint>("TotalPageCount", 10);
                else
                    propDict.Add<uint>("TotalPageCount", i);
                propDict.Add<uint>("PrintedCopyCount", 0);
                propDict.Add<ushort>("TotalCopyCount", 1);
                propDict.Add<uint>("RipMode", (uint)((i % 3 == 0) ? 1 : 0));

                DateTime timeBase = DateTime.Now.AddHours(i);
                // The dates added grow with i % 7: remainder 0 adds none, 1 adds only
                // RipStartDate, and 6 adds all six. They sit at i, 2i and so on up to 6i seconds
                // after timeBase, so a later stage never comes before an earlier one in the same
                // job.
                if (i % 7 >= 1)
                    propDict.Add<DateTime>("RipStartDate", timeBase.AddSeconds(i));
                if (i % 7 >= 2)
                    propDict.Add<DateTime>("RipEndDate", timeBase.AddSeconds(i * 2));
                if (i % 7 >= 3)
                    propDict.Add<DateTime>("RasterStartDate", timeBase.AddSeconds(i * 3));
                if (i % 7 >= 4)
                    propDict.Add<DateTime>("RasterEndDate", timeBase.AddSeconds(i * 4));
                if (i % 7 >= 5)
                    propDict.Add<DateTime>("PrintStartDate", timeBase.AddSeconds(i * 5));
                if (i % 7 >= 6)
                    propDict.Add<DateTime>("PrintEndDate", timeBase.AddSeconds(i * 6));

                // スケジュールジョブの設定
                if ((i % 20) == 12)
                {
                    // Jobs 12, 32, 52 and so on are scheduled at timeBase, i hours after
                    // construction time.
                    propDict.Add<bool>("IsScheduledJob", true);
                    propDict.Add<DateTime>("ScheduledDate", timeBase);
                }

                // WarningType の設定
                if ((i % 37) == 8)
                {
                    // The i % 37 test runs first, so an index that matches both rules gets 1. i =
                    // 8 matches both and gets 1, while i = 65 matches only the second and gets 2.
                    propDict.Add<uint>("WarningType", 1);   // Simples Warning
                }
                else if ((i % 57) == 8)
                {
                    propDict.Add<uint>("WarningType", 2);   // Error Warning
                }

                // SPトナーの使われ方
                propDict.Add<bool>("UseSpToner", ((i % 20) == 7) ? true : false);

                // 途中停止（印刷できなかったところから始める）ジョブのフラグ
                propDict.Add<bool>("CanPrintRest", haveXXXThumbnail);

                propDict.Add<DateTime>("HistoryDate", timeBase.AddSeconds(i * 4));

                // Tags are joined with commas in a fixed order, and the Tag key is added only if
                // at least one divisor matches. i = 12 gives TAG_1,TAG_2,TAG_3,TAG_4,TAG_7, while
                // i = 1 gets no Tag key.
                var tags = "";
                if (i % 2 == 0) tags += "TAG_1";
                if (i % 3 == 0) { if (tags.Length != 0) tags += ","; tags += "TAG_2"; }
                if (i % 4 == 0) { if (tags.Length != 0) tags += ","; tags += "TAG_3"; }
                if (i % 6 == 0) { if (tags.Length != 0) tags += ","; tags += "TAG_4"; }
                if (i % 8 == 0) { if (tags.Length != 0) tags += ","; tags += "TAG_5"; }
                if (i % 9 == 0) { if (tags.Length != 0) tags += ","; tags += "TAG_6"; }
                if (i % 12 == 0) { if (tags.Length != 0) tags += ","; tags += "TAG_7"; }
                if (i % 18 == 0) { if (tags.Length != 0) tags += ","; tags += "TAG_8"; }
                if (tags.Length != 0)
                {
                    propDict.Add<string>("Tag", tags);
                }

                // The first matching rule wins, so each job has at most one folder. i = 1 gets
                // Folder_A, i = 2 fails the first test and gets Folder_B, and i = 0 matches none
                // and gets no Folder key.
                if ((i % 4) == 1)
                {
                    propDict.Add<string>("Folder", "Folder_A");
                }
                else if ((i % 5) == 2)
                {
                    propDict.Add<string>("Folder", "Folder_B");
                }
                else if ((i % 6) == 2)
                {
                    propDict.Add<string>("Folder", "Folder_C");
                }

                else if ((i % 7) == 3)
                {
                    propDict.Add<string>("Folder", "Folder_D");
                }
                else if ((i % 9) == 5)
                {
                    propDict.Add<string>("Folder", "Folder_E");
                }


                propDict.Add<uint>("JobType", (uint)jobInfoJobType);
                propDict.Add<uint>("MemberId", memberId);
                propDict.Add<bool>("SecurityPrint", secpri);
                propDict.Add<bool>("AuthJob", auth);
                propDict.Add<string>("AuthUser", us);
                propDict.Add<string>("AuthPasswd", passwd);
                propDict.Add<uint>("PageProperty", pageProperty);
                propDict.Add<uint>("HaveRun", haveRun);
                propDict.Add<uint>("HaveBep", haveBep);
                // HaveRasterThumbnail takes the haveBep value and has no rule of its own.
                propDict.Add<uint>("HaveRasterThumbnail", haveBep);
                propDict.Add<bool>("HavePSPF", havePSPF);
                propDict.Add<bool>("HaveRippedTiff", haveRippedTiff);
                propDict.Add<bool>("HaveRippedPDF", haveRippedPDF);
                propDict.Add<bool>("HaveThumbnailInfo", haveThumbnailInfo);
                propDict.Add<bool>("Locked", Locked);
                // Receiving is derived from the status chosen above, not set on its own.
                propDict.Add<bool>("Receiving", status == JobStatus.Receiving);
                propDict.Add<string>("Name", jobName);
                propDict.Add<uint>("SubId", 0);
                // HistoryStatus cycles 1 to 9 and is never 0, and LogicalPrinter and Template
                // cycle through suffixes 0 to 4.
                propDict.Add<uint>("HistoryStatus", (uint)((i % 9)+1));
                propDict.Add<string>("LogicalPrinter", "LP" + (i % 5).ToString());
                propDict.Add<string>("Template", "Template" + (i % 5).ToString());
                CommonInfoEnum.COMM_COLOR_MODE colorMode = (i % 2 == 0) ? CommonInfoEnum.COMM_COLOR_MODE.MONOCHROME : CommonInfoEnum.COMM_COLOR_MODE.COLOR;
                propDict.Add<uint>("ColorMode", (uint)colorMode);
                uint mode = (i % 5);
                // Multiples of 5 get an explicit back-side mode: multiples of 15 get COLOR and the
                // others MONOCHROME, so 30 gives COLOR and 10 gives MONOCHROME. Every other index
                // gets AUTO_COLOR.
                if ((i % 5) == 0)
                {
                    if ((i % 3) == 0)
                    {
                        propDict.Add<uint>("BackSideColorMode", (uint)CommonInfoEnum.COMM_COLOR_MODE.COLOR);
                    }
                    else
                    {
                        propDict.Add<uint>("BackSideColorMode", (uint)CommonInfoEnum.COMM_COLOR_MODE.MONOCHROME);
                    }
                }
                else
                {
                    propDict.Add<uint>("BackSideColorMode", (uint)CommonInfoEnum.COMM_COLOR_MODE.AUTO_COLOR);  // Other
                }

                if ((i % 7) == 0)
                {
                    // Only multiples of 7 carry a stock name, numbered by i / 7, so job 21 gets
                    // Scock3.
                    propDict.Add<string>("StockName", "Scock" + (i / 7).ToString());
                }
                propDict.Add<uint>("PaperType", i % 25);
                propDict.Add<string>("CustomPaperName", "テスト用紙_" + i.ToString());
                propDict.Add<uint>("PaperColor", i % 8);
                propDict.Add<uint>("PaperWeight", i % 10);
                // The weight value follows the weight code and falls between 90 and 180; for
                // example, i = 13 gives code 3 and value 120.
                propDict.Add<uint>("PaperWeightValue", (i % 10) * 10 + 90);
                // PaperSize runs from 1 to 20, but every job gets the same X and Y dimensions.
                propDict.Add<uint>("PaperSize", i % 20 +1);
                propDict.Add<uint>("PaperSize_X", 168378);
                propDict.Add<uint>("PaperSize_Y", 119055);
                propDict.Add<uint>("DuplexMode", i % 3);
                // Color and mono counts add up to i; for example, i = 27 gives 20 color and 7 mono
                // pages.
                propDict.Add<uint>("ColorPageCount", i-(i%10));
                propDict.Add<uint>("MonoPageCount", i % 10);
                propDict.Add<uint>("Nup", i % 4+1);
                propDict.Add<ulong>("PrintedLength", 0);
                propDict.Add<uint>("PrintedWasteSheets", 0);
                propDict.Add<string>("Account", "アカウント" + i.ToString());
                propDict.Add<string>("Comment", "コメント" + i.ToString());
                // Each ink counter is left out for one value of i % 10, from 1 for InkFrontK
                // through 8 for InkBackY. Remainders 0 and 9 carry all eight keys, and every other
                // remainder lacks exactly one.
                if ((i % 10) != 1)
                {
                    propDict.Add<ulong>("InkFrontK", 11111111);
                }
                if ((i % 10) != 2)
                {
                    propDict.Add<ulong>("InkFrontC", 22222222);
                }
                if ((i % 10) != 3)
                {
                    propDict.Add<ulong>("InkFrontM", 33333333);
                }
                if ((i % 10) != 4)
                {
                    propDict.Add<ulong>("InkFrontY", 44444444);
                }
                if ((i % 10) != 5)
                {
                    propDict.Add<ulong>("InkBackK", 55555555);
                }
                if ((i % 10) != 6)
                {
                    propDict.Add<ulong>("InkBackC", 66666666);
                }
                if ((i % 10) != 7)
                {
                    propDict.Add<ulong>("InkBackM", 77777777);
                }
                if ((i % 10) != 8)
                {
                    propDict.Add<ulong>("InkBackY", 88888888);
                } 
                propDict.Add<uint>("PrintedLogicalPageCount", 10);
                propDict.Add<ulong>("Coverage_K", (ulong)i * 4);
                propDict.Add<ulong>("Coverage_C", (ulong)i * 1);
                propDict.Add<ulong>("Coverage_M", (ulong)2);
                propDict.Add<ulong>("Coverage_Y", (ulong)i * 3);

                // 光沢材ON／OFF のスポット使用枚数
                propDict.Add<ulong>("Coverage_B_GLD", (ulong)i % 10);        // 普通紙 光沢材 OFF
                // The back-side counts from GLD to RED are i % 10 times 1 to 5, so all of them are
                // zero when i ends in 0. For example, i = 23 gives 3, 6, 9, 12 and 15.
                propDict.Add<ulong>("Coverage_B_SLV", (ulong)(i % 10)*2);    // 普通紙 光沢材 ON
                // OHP／クリアシートのスポット使用枚数
                propDict.Add<ulong>("Coverage_B_CLR", (ulong)(i % 10) * 3);  // OHP クリアシートのスポット使用枚数
                // OHP ／ホワイトシートのスポット使用枚数
                propDict.Add<ulong>("Coverage_B_WHT", (ulong)(i % 10) * 4);  // OHP ／ホワイトシートのスポット使用枚数
                // 蛍光色のスポット使用枚数
                propDict.Add<ulong>("Coverage_B_RED", (ulong)(i % 10) * 5);  // 蛍光色のスポット使用枚数

                // Front-side counts use (i % 10) + 1, so unlike the back-side ones they are never
                // zero. For example, i = 23 gives 4, 8, 12, 16 and 20.
                propDict.Add<ulong>("Coverage_F_GLD", (ulong)(i % 10) + 1);        // 普通紙 光沢材 OFF
                propDict.Add<ulong>("Coverage_F_SLV", (ulong)((i % 10) + 1) * 2);    // 普通紙 光沢材 ON
                // OHP／クリアシートのスポット使用枚数
                propDict.Add<ulong>("Coverage_F_CLR", (ulong)((i % 10) + 1) * 3);  // OHP クリアシートのスポット使用枚数
                // OHP ／ホワイトシートのスポット使用枚数
                propDict.Add<ulong>("Coverage_F_WHT", (ulong)((i % 10) + 1) * 4);  // OHP ／ホワイトシートのスポット使用枚数
                // 蛍光色のスポット使用枚数
                propDict.Add<ulong>("Coverage_F_RED", (ulong)((i % 10) + 1) * 5);  // 蛍光色のスポット使用枚数

                // SP トナーで印刷した面の枚数
                propDict.Add<ulong>("SPTonerPageCount", (ulong)i/2);
                // 光沢材ON／OFF の SP トナー使用枚数
                propDict.Add<ulong>("SPTonerPageCount_B_GLD", ((ulong)i / 2) % 10);        // 普通紙 光沢材 OFF
                // The SP toner counts follow the same pattern, using (i / 2) % 10 with integer
                // division as the base. For example, i = 23 gives base 1, so the back-side counts
                // are 1 to 5 and the front-side counts are 2, 4, 6, 8 and 10.
                propDict.Add<ulong>("SPTonerPageCount_B_SLV", (((ulong)i / 2) % 10) * 2);    // 普通紙 光沢材 ON
                // OHP／クリアシートの SP トナー使用枚数
                propDict.Add<ulong>("SPTonerPageCount_B_CLR", (((ulong)i / 2) % 10) * 3);  // OHP クリアシートの SP トナー使用枚数
                // OHP ／ホワイトシートの SP トナー使用枚数
                propDict.Add<ulong>("SPTonerPageCount_B_WHT", (((ulong)i / 2) % 10) * 4);  // OHP ／ホワイトシートの SP トナー使用枚数
                // 蛍光色の SP トナー使用枚数
                propDict.Add<ulong>("SPTonerPageCount_B_RED", (((ulong)i / 2) % 10) * 5);  // 蛍光色の SP トナー使用枚数

                propDict.Add<ulong>("SPTonerPageCount_F_GLD", ((ulong)i / 2) % 10 + 1);        // 普通紙 光沢材 OFF
                propDict.Add<ulong>("SPTonerPageCount_F_SLV", ((((ulong)i / 2) % 10) + 1) * 2);    // 普通紙 光沢材 ON
                // OHP／クリアシートの SP トナー使用枚数
                propDict.Add<ulong>("SPTonerPageCount_F_CLR", ((((ulong)i / 2) % 10) + 1) * 3);  // OHP クリアシートの SP トナー使用枚数
                // OHP ／ホワイトシートの SP トナー使用枚数
                propDict.Add<ulong>("SPTonerPageCount_F_WHT", ((((ulong)i / 2) % 10) + 1) * 4);  // OHP ／ホワイトシートの SP トナー使用枚数
                // 蛍光色の SP トナー使用枚数
                propDict.Add<ulong>("SPTonerPageCount_F_RED", ((((ulong)i / 2) % 10) + 1) * 5);  // 蛍光色の SP トナー使用枚数

                AllDummyJobs.Add(propDict);
            }

            // Builds TAG_0 to TAG_9, which covers the TAG_1 to TAG_8 names used on jobs. Color
            // channels wrap with % 256: i = 0 gives Red 130, Green 200 and Blue 310 % 256 = 54.
            // TAG_3 and TAG_7 get IsDisplay 0.
            for (int i = 0; i <= 9; i++)
            {
                var tag = new PropDict();
                tag.Add<string>("TagName", "TAG_" + i.ToString());
                tag.Add<int>("Red", (100 + (i + 1) * 30) % 256);
                tag.Add<int>("Green", (100 + (i + 2) * 50) % 256);
                tag.Add<int>("Blue", (100 + (i + 3) * 70) % 256);
                tag.Add<int>("IsDesignation", 1);
                tag.Add<int>("DesignationColor", 0);
                tag.Add<int>("IsDisplay", ((i + 1) % 4 == 0) ? 0 : 1);
                TagList.Add(tag);
            }

            // These five names are exactly the Folder values assigned to jobs above.
            foreach (var folderName in new[] { "Folder_A", "Folder_B", "Folder_C", "Folder_D", "Folder_E" })
            {
                var folder = new PropDict();
                folder.Add<string>("Name", folderName);
                FolderList.Add(folder);
            }
        }

        /// <summary>
        /// ダミージョブを追加する
        /// </summary>
        /// <param name="props"></param>
        public void AddDummyJob(PropDict props)
        {
            // The entry is appended without checking its Id, so UpdateDummyJobStatus will always
            // find the earliest entry with a matching Id. The other methods read Id as uint,
            // Status as int and ReceivedDate as DateTime, so an added dictionary needs those keys
            // with those types.
            AllDummyJobs.Add(props);
        }

        /// <summary>
        /// ダミージョブを取得する
        /// </summary>
        /// <returns></returns>
        public object[] GetDummyJobs()
        {
            // Every element is a PropDict, added either by the constructor or by AddDummyJob.
            return AllDummyJobs.item;
        }

        /// <summary>
        /// ダミージョブの状態を変更する
        /// </summary>
        /// <param name="jobid"></param>
        /// <param name="status"></param>
        /// <param name="ripped"></param>
        /// <param name="printed"></param>
        public void UpdateDummyJobStatus(uint jobid, JobStatus? status, uint? ripped, uint? printed)
        {
            // Takes the first job whose Id matches. If no job matches, job is null and the call
            // changes nothing.
            var job =
                AllDummyJobs.item.Select(x => new { x, d = (PropDict)x })
                                 .Where(_ => _.d.Get<uint>("Id") == jobid)
                                 .Select(_ => _.d)
                                 .FirstOrDefault();
            if (job != null)
            {
                // Each nullable argument is applied separately, so a null argument leaves that
                // field as it was.
                if (status != null)
                {
                    job.Set("Status", (int)status);
                }
                if (ripped != null)
                {
                    job.Set("RippedPageCount", (uint)ripped);
                }
                if (printed != null)
                {
                    job.Set("PrintedPageCount", (uint)printed);
                }
                // Only Ripping and Ripped record a time: they set RipStartDate or RipEndDate to
                // the current time. Other statuses leave the dates alone.
                if (status != null)
                {
                    if (status == JobStatus.Ripping)
                    {
                        job.Set("RipStartDate", DateTime.Now);
                    }
                    if (status == JobStatus.Ripped)
                    {
                        job.Set("RipEndDate", DateTime.Now);
                    }
                }
            }
        }

        /// <summary>
        /// ジョブリストを返す
        /// </summary>
        /// <param name="callback"></param>
        public void GetJobList(Action<ServiceResult, PropArray> callback)
        {
            // The log shows the constant NumOfJobs, not the number of jobs actually returned after
            // filtering or after AddDummyJob calls.
            Logger.Debug("creating mock job data: count={0}", NumOfJobs);

            // Only jobs whose status is exactly Completed are left out, so CompletedAndHeld jobs
            // from the constructor still appear. The callback runs before the method returns.
            var list = new PropArray();
            // return jobs except for completed.
            foreach (var d in
                AllDummyJobs.item.Select(x => new { x, status = (JobStatus)((PropDict)x).Get<int>("Status") })
                                 .Where(_ => _.status != JobStatus.Completed)
                                 .Select(_ => _.x))
            {
                list.Add(d);
            }

            callback(ServiceResult.OK, list);
        }


        public void GetJobConsumptionHistory(int requestID, DateTime startDate, DateTime endDate, Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("creating mock job consumption history: startDate={0}, endDate={1}", startDate, endDate);

            // An end date of MinValue is treated as having no upper bound.
            if (endDate == DateTime.MinValue)
            {
                endDate = DateTime.MaxValue;
            }

            // Both bounds on ReceivedDate are inclusive, so a start of DateTime.MinValue together
            // with an end of MinValue returns every job.
            var list = new PropArray();
            uint count = 0;
            // return jobs between given dates.
            var logitems = AllDummyJobs.item.Select(x => new { x, d = ((PropDict)x).Get<DateTime>("ReceivedDate") })
                                                .Where(_ => (startDate <= _.d && _.d <= endDate))
                                                .Select(_ => _.x);
            foreach (var d in logitems)
            {
                count++;
                list.Add(d);
            }

            // Result is always 0, and TotalNumber equals the number of items in the list passed to
            // the callback.
            var info = new PropDict();
            info.Add<int>("Result", (int)0);
            info.Add<uint>("TotalNumber", count);

            callback(ServiceResult.OK, info, list);
        }
    }
}
