/*
 * Builds an in-memory set of 200 sample print jobs for a mock job service, plus ten tag entries
 * and five folder entries. The constructor makes each job a PropDict of job, page, paper, ink,
 * inspection and workflow properties. Every value comes from the loop index through modulo rules,
 * so a given index always gets the same mix of attributes. Each job is appended to AllDummyJobs in
 * index order. AddDummyJob appends more entries later, and GetDummyJobs hands back the item array
 * of that same collection.
 */
using VELDEVAN.Foundation.Security;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;

namespace VELDEVAN.Services.Mocks {
    public partial class JobServiceMock : ServiceBase, IJobService {
        // -------------------------------------- all dummy job に手を入れてね
        #region base
        PropArray AllDummyJobs = new PropArray();

        // ----------------------------------------------
        #region ジョブチケットサンプルデータ
        /* ---------- Normalizer ---------- */
        PropArray RecSetAry_Normalizer;
        PropArray RecSetAry_Imposition;
        PropArray RecSetAry_CustomImposition;
        PropArray RecSetAry_PageNumber;
        PropArray RecSetAry_Trapping;
        PropArray RecSetAry_Note;
        PropArray RecSetAry_CustomNote;
        /// <summary>
        /// Holds two literal PostScript programs as text, each line ending in CRLF.
        /// </summary>
        string[] CustomNoteDataTable = new[] {
            "%!PS-Adobe-3.0\r\n\r\ngsave\r\n\r\n% %%%PageSize [842 595]\r\n% %%%PageMode = 0\r\n% %%%InternalPageMode  = 0\r\n% %%%InternalPartsMode = 0\r\n\r\n\r\n%%% RIPCounter\r\n% <%%RIPCOUNTER%%>\r\n% show (   ) show\r\n\r\n\r\n%%% JobName\r\n<%%JOBNAME%%>\r\nshow (   ) show\r\n\r\n\r\n%%% FileName\r\n% <%%FILENAME%%>\r\n% show (   ) show\r\n\r\n\r\n%%% DateTime\r\n% <%%DATETIME%%>\r\n% show (   ) show\r\n\r\n%%% UserName\r\n% <%%USERNAME%%>\r\n% show (   ) show\r\n\r\n\r\n%%% SerialNumber\r\n% serialnumber str cvs show ( ) show\r\n\r\n%%% PrinterName\r\n% <%%PRINTERNAME%%>\r\n% show (   ) show\r\n\r\n%%% CMYK DeviceLinkProfileName\r\n% <%%CMYKDLPName%%>\r\n% show (   ) show\r\n\r\ngrestore\r\n\r\nshowpage\r\n\r\n%%Trailer\r\n%%",
            "%!PS-Adobe-3.0\r\n%%Title:  setpagedevice Test Job\r\n\r\n<< /PageSize [595 842] /ImagingBBox null >> setpagedevice\r\n\r\n/Helvetica findfont\r\n36 scalefont setfont\r\nsave\r\n/Wkstr 1 string def\r\n1 1 20\r\n{\r\n\r\n% Y\r\n0.2 0.3 0.4 0.1 setcmykcolor\r\n newpath\r\n 0 0 moveto\r\n 595 0 rlineto\r\n 0 842 rlineto\r\n -595 0 rlineto\r\n closepath\r\n fill\r\n\r\n% K\r\n0 0 0 1 setcmykcolor  \r\n 15 800 moveto\r\n 24 string cvs show\r\n ( Page ) show\r\n\r\n 15 700 moveto\r\n ( overprint off ) show\r\n\r\n\r\n% Yellow\r\n0 0 1 0 setcmykcolor  \r\n 10 650 moveto\r\n (Yellow) show\r\n\r\n% M\r\n0 1 0 0 setcmykcolor\r\n 15 600 moveto\r\n (Magenta) show\r\n\r\n% C\r\n1 0 0 0 setcmykcolor \r\n 15 550 moveto\r\n (Cyan) show\r\n\r\n\r\n showpage\r\n} for\r\nrestore\r\nsave",
        };
        PropArray RecSetAry_ColorPatch;
        PropArray RecSetAry_PDFPreflight;
        PropArray RecSetAry_Watermark;
        PropArray RecSetAry_Form;
        PropArray RecSetAry_UserRegistmark;
        PropArray RecSetAry_AFPDS;
        PropArray RecSetAry_SpecialToner;
        PropArray RecSetAry_Common;
        PropArray InkList;
        PropArray RecSetAry_Lcds;
        PropArray RecSetAry_Ipds;
        PropArray RecSetAry_Pcl;
        PropArray RecSetAry_Inspection;
        PropArray RecSetAry_InspectionLevel;
        PropArray RecSetAry_CustomImposer;

        PropArray[] RecListAry_Normalizer;
        PropArray[] RecListAry_Imposition;
        PropArray[] RecListAry_CustomImposition;
        PropArray[] RecListAry_PageNumber;
        PropArray[] RecListAry_Trapping;
        PropArray[] RecListAry_Note;
        PropArray[] RecListAry_UserRegistmark;
        PropArray[] RecListAry_CustomNote;
        PropArray[] RecListAry_ColorPatch;
        PropArray[] RecListAry_PDFPreflight;
        PropArray[] RecListAry_Watermark;
        PropArray[] RecListAry_Form;
        PropArray[] RecListAry_SpecialToner;
        PropArray[] RecListAry_Lcds;
        PropArray[] RecListAry_AFPDS;
        PropArray[] RecListAry_Ipds;
        PropArray[] RecListAry_Pcl;
        PropArray[] RecListAry_Inspection;
        PropArray[] RecListAry_InspectionLevel;
        PropArray[] RecListAry_CustomImposer;

        PropArray Trap_InkList;

        PropDict RecSetDict;
        PropDict ThumbnailEditDict;
        PropDict RecSetJointJobPrintDict;

        // ----------------------------------------------

        public const int NumOfJobs = 200;

        PropArray JointJobMembers;

        const int MIN_SHEET_COUNT = 2;
        const int MIN_PAGE_COUNT = 4;
        const int FACE_MARK_COUNT = 4;
        const uint _templateJobId = 1000100;
        const int _MaxNumberOfUserMark = 48;
        #endregion

        /// <summary>
        /// Field initializers run before this body, so AllDummyJobs, TagList and FolderList already
        /// exist when the body adds to them, even though the last two are declared further down.
        /// </summary>
        public JobServiceMock() {
            // Index i runs 0..199 and becomes Id i+1, so Ids run 1..200 with no gaps.
            for (UInt32 i = 0; i < NumOfJobs; i++) {
                // The extension depends only on i being even or odd, so a job whose format is
                // overridden below keeps its .pdf or .ps name. For example, i=3 is named
                // foobar00003.ps but gets format LCDS.
                String name = String.Format("foobar{0:D5}.{1}", i, (i % 2 == 0) ? "pdf" : "ps");
                // The overrides below run in order and a later match replaces an earlier one. For
                // example, i=6 is even and starts as PDF, then i%20==6 makes it AFPDS.
                CommonInfoEnum.COMM_INPUT_FILE format = (i % 2 == 0) ? CommonInfoEnum.COMM_INPUT_FILE.PDF : CommonInfoEnum.COMM_INPUT_FILE.PS;
                if (i % 50 == 37)
                    format = CommonInfoEnum.COMM_INPUT_FILE.TBF;
                if (i % 50 == 38)
                    format = CommonInfoEnum.COMM_INPUT_FILE.VPC;
                if (i % 50 == 39)
                    format = CommonInfoEnum.COMM_INPUT_FILE.URF;
                // The i%20 overrides never collide with the i%50 ones in range; for example, i=37
                // is TBF and 37%20 is 17.
                if (i % 20 == 6)
                    format = CommonInfoEnum.COMM_INPUT_FILE.AFPDS;
                if (i % 20 == 3)
                    format = CommonInfoEnum.COMM_INPUT_FILE.LCDS;
                // Only index 196 becomes IPDS, and 196%20 is 16, so no earlier rule is replaced
                // there.
                if (i == 196)
                    format = CommonInfoEnum.COMM_INPUT_FILE.IPDS;
                // Error is set for i=10, 30 and 50, and each of these has i%5==0. The
                // CompletedAndHeld rule below therefore never overwrites an Error status.
                JobStatus status = (i % 2 == 0) ? JobStatus.HeldPaused : JobStatus.HeldWait;
                if (i == 10)
                    status = JobStatus.Error;
                if (i == 30)
                    status = JobStatus.Error;
                if (i == 50)
                    status = JobStatus.Error;
                // i%5 can only be 0..4, so this matches exactly when i%5==4, for example i=4, 9,
                // 14.
                if (i % 5 >= 4)
                    status = JobStatus.CompletedAndHeld;

                // i%23==0 marks indexes 0, 23, 46, … as test jobs.
                CepJobInformationEnum.JOB_INFO_JOB_TYPE type = ((i % 23 == 0) ? CepJobInformationEnum.JOB_INFO_JOB_TYPE.TEST_JOB : CepJobInformationEnum.JOB_INFO_JOB_TYPE.NORMAL);
                // MemberId is 1 only for i=0, 46, 92, 138 and 184.
                UInt32 member_id = ((i % 46 == 0) ? 1U : 0U);
                UInt32 iot_id = 1U;
                // Secure printing applies to i=0, 15, 30, …, and authentication to i=14, 29, 44,
                // …, so no job has both.
                bool secure_print = ((i % 15 == 0) ? true : false);
                bool auth = false;
                string auth_user = "";
                string auth_passwd = "";
                // For i=14 the user is user4 and the password is "pass4" passed through
                // BasicEncryption.Encode. Jobs without authentication keep empty strings.
                if (i % 15 == 14) {
                    auth = true;
                    auth_user = "user" + (i % 10).ToString();
                    auth_passwd = BasicEncryption.Encode("pass" + (i % 10).ToString());
                }
                // Gives 0, 1 or 2 for i%5 of 0..2 and 0 for 3 or 4. Only the value 2 matters, and
                // only for the page counts below.
                UInt32 have_run = ((i % 5) > 2) ? 0 : i % 5;
                // Same pattern on i%6; this value is stored as both HaveBep and
                // HaveRasterThumbnail.
                UInt32 have_bep = ((i % 6) > 2) ? 0 : i % 6;
                // PageProperty is 1 for every tenth job and 2 otherwise.
                UInt32 page_property = ((i % 10) == 0) ? 1U : 2U;
                bool can_print_rest = ((i % 14) == 5) ? true : false;
                // Reads the format after all overrides, so a job named .ps that became LCDS or
                // AFPDS gets HavePSPF false.
                bool have_psp = (format == CommonInfoEnum.COMM_INPUT_FILE.PS) ? true : false;
                bool have_rippedtiff = ((i % 12) == 5) ? true : false;
                bool have_rippedpdf = ((i % 9) == 0) ? true : false;
                bool have_thumbnail_info = ((i % 10) == 8) ? true : false;
                bool locked = ((i % 21) == 8) ? true : false;

                PropDict props = new PropDict();

                // Id is one more than the loop index. The mix-size lookup below matches on this
                // value.
                props.Add<uint>("Id", i + 1U);
                props.Add<uint>("IotId", iot_id);
                props.Add<ulong>("Size", i * 1024UL);
                // Every tenth job uses a user-defined size with explicit width and length. For
                // example, i=10 gives 144000 by 288000, and i=0 gives 0 by 0.
                if (i % 10 != 0) {
                    props.Add<int>("PaperSizeType", (int)(i % 10));
                }
                else {
                    props.Add<int>("PaperSizeType", (int)PaperSizeTypeEnum.USER_DEFINED);
                    props.Add<int>("PaperSizeWidth", (int)i * 14400);
                    props.Add<int>("PaperSizeLength", (int)i * 28800);
                }
                props.Add<String>("Owner", "anonymous");
                props.Add<int>("Status", (int)status);
                // Only three fixed indexes carry error details, matching the three Error statuses
                // set above. They share one error code but have different message IDs and levels.
                if (i == 10) {
                    props.Add<UInt32>("ErrorCode", 0x03030003);
                    props.Add<UInt32>("ErrorMsgID", 7224);
                    props.Add<UInt32>("ErrorLevel", 1);
                    props.Add<DateTime>("ErrorDate", DateTime.Now);
                }
                if (i == 30) {
                    props.Add<UInt32>("ErrorCode", 0x03030003);
                    props.Add<UInt32>("ErrorMsgID", 682);
                    props.Add<UInt32>("ErrorLevel", 0);
                    props.Add<DateTime>("ErrorDate", DateTime.Now);
                }
                if (i == 50) {
                    props.Add<UInt32>("ErrorCode", 0x03030003);
                    props.Add<UInt32>("ErrorMsgID", 698); //メモリー不足
                    props.Add<UInt32>("ErrorLevel", 2); //メモリーオーバー
                    props.Add<DateTime>("ErrorDate", DateTime.Now);
                }
                // Stored as the numeric enum value, after all format overrides have been applied.
                props.Add<UInt32>("Format", (UInt32)format);
                // Each job is received i hours from now and held ten seconds later, so later
                // indexes sort later in time.
                props.Add<DateTime>("ReceivedDate", DateTime.Now.AddHours(i));
                props.Add<DateTime>("HoldDate", DateTime.Now.AddHours(i).AddSeconds(10.0));
                // Ripped and rasterized counts are half the index when either flag is 2. For
                // example, i=7 has i%5==2 and gets 3, while i=4 gets 0.
                if (have_run == 2 || have_bep == 2) {
                    props.Add<UInt32>("RippedPageCount", i / 2u);
                    props.Add<UInt32>("RasterizedPageCount", i / 2u);
                }
                else {
                    props.Add<UInt32>("RippedPageCount", 0);
                    props.Add<UInt32>("RasterizedPageCount", 0);
                }
                // Every job stores HaveRun as 2. The value computed above only affects the ripped
                // and rasterized page counts.
                have_run = 2;
                props.Add<UInt32>("PrintedPageCount", 0);
                // TotalPageCount equals the index up to 194. The last five jobs report 10 pages,
                // and i=0 reports 0 pages.
                if (i < 195) {
                    props.Add<UInt32>("TotalPageCount", i);
                }
                else {
                    props.Add<UInt32>("TotalPageCount", 10);
                }
                props.Add<UInt32>("PrintedCopyCount", 0);
                // Copy counts cycle 1..10, and the UInt16 cast cannot overflow for these values.
                props.Add<UInt16>("TotalCopyCount", (UInt16)((i % 10) + 1));
                if (i % 3 == 0) {
                    props.Add<UInt32>("RipMode", 1U);
                }
                else {
                    props.Add<UInt32>("RipMode", 0U);
                }
                // Shared base for the stage timestamps and history date below. It is computed
                // separately from ReceivedDate, so the two can differ by the time that passes
                // between the two Now reads.
                DateTime basedate = DateTime.Now.AddHours(i);
                // i%7 sets how many of the six stage timestamps are present, in pipeline order.
                // For example, i=3 gets RipStart, RipEnd and RasterStart, i%7==0 gets none, and
                // i%7==6 gets all six.
                if (i % 7 >= 1)
                    props.Add<DateTime>("RipStartDate", basedate.AddSeconds(i));
                if (i % 7 >= 2)
                    props.Add<DateTime>("RipEndDate", basedate.AddSeconds(i * 2));
                if (i % 7 >= 3)
                    props.Add<DateTime>("RasterStartDate", basedate.AddSeconds(i * 3));
                if (i % 7 >= 4)
                    props.Add<DateTime>("RasterEndDate", basedate.AddSeconds(i * 4));
                if (i % 7 >= 5)
                    props.Add<DateTime>("PrintStartDate", basedate.AddSeconds(i * 5));
                if (i % 7 >= 6)
                    props.Add<DateTime>("PrintEndDate", basedate.AddSeconds(i * 6));
                // Scheduled jobs are i=12, 32, 52, …, with the schedule date at the base date.
                if (i % 20 == 12) {
                    props.Add<bool>("IsScheduledJob", true);
                    props.Add<DateTime>("ScheduledDate", basedate);
                }
                // The first test wins. i=8 satisfies both and gets type 1; i=65 fails the first
                // (65%37 is 28) and gets type 2. Most jobs have no WarningType key.
                if (i % 37 == 8)
                    props.Add<UInt32>("WarningType", 1);
                else if (i % 57 == 8)
                    props.Add<UInt32>("WarningType", 2);
                props.Add<bool>("UseSpToner", ((i % 20) == 7) ? true : false);
                props.Add<bool>("CanPrintRest", can_print_rest);
                props.Add<DateTime>("HistoryDate", basedate.AddSeconds(i * 4));
                // Builds a comma-separated tag string from divisibility rules. i=6 gives
                // "TAG_1,TAG_2,TAG_4", and i=0 gets all eight tags.
                string tag = "";
                if (i % 2 == 0) {
                    tag += "TAG_1";
                }
                if (i % 3 == 0) {
                    if (tag.Length != 0)
                        tag += ",";
                    tag += "TAG_2";
                }
                if (i % 4 == 0) {
                    if (tag.Length != 0)
                        tag += ",";
                    tag += "TAG_3";
                }
                if (i % 6 == 0) {
                    if (tag.Length != 0)
                        tag += ",";
                    tag += "TAG_4";
                }
                if (i % 8 == 0) {
                    if (tag.Length != 0)
                        tag += ",";
                    tag += "TAG_5";
                }
                if (i % 9 == 0) {
                    if (tag.Length != 0)
                        tag += ",";
                    tag += "TAG_6";
                }
                if (i % 12 == 0) {
                    if (tag.Length != 0)
                        tag += ",";
                    tag += "TAG_7";
                }
                if (i % 18 == 0) {
                    if (tag.Length != 0)
                        tag += ",";
                    tag += "TAG_8";
                }
                // Odd indexes not divisible by 3, such as 1, 5 and 7, end with an empty string and
                // get no Tag key.
                if (tag.Length != 0) {
                    props.Add<string>("Tag", tag);
                }
                // The first matching rule picks the folder. i=2 passes i%5==2 and gets Folder_B,
                // i=8 passes i%6==2 and gets Folder_C, and many jobs get no Folder key.
                if (i % 4 == 1) {
                    props.Add<string>("Folder", "Folder_A");
                }
                else if (i % 5 == 2) {
                    props.Add<string>("Folder", "Folder_B");
                }
                else if (i % 6 == 2) {
                    props.Add<string>("Folder", "Folder_C");
                }
                else if (i % 7 == 3) {
                    props.Add<string>("Folder", "Folder_D");
                }
                else if (i % 9 == 5) {
                    props.Add<string>("Folder", "Folder_E");
                }
                props.Add<UInt32>("JobType", (UInt32)type);
                props.Add<UInt32>("MemberId", member_id);
                props.Add<bool>("SecurePrint", secure_print);
                props.Add<bool>("AuthJob", auth);
                props.Add<string>("AuthUser", auth_user);
                props.Add<string>("AuthPasswd", auth_passwd);
                props.Add<UInt32>("PageProperty", page_property);
                props.Add<UInt32>("HaveRun", have_run);
                props.Add<UInt32>("HaveBep", have_bep);
                // Reuses the HaveBep value, so both keys always match.
                props.Add<UInt32>("HaveRasterThumbnail", have_bep);
                props.Add<bool>("HavePSPF", have_psp);
                props.Add<bool>("HaveRippedTiff", have_rippedtiff);
                props.Add<bool>("HaveRippedPDF", have_rippedpdf);
                props.Add<bool>("HaveThumbnailInfo", have_thumbnail_info);
                props.Add<bool>("Locked", locked);
                // No index is given the Receiving status, so this is false for every constructed
                // job.
                props.Add<bool>("Receiving", status == JobStatus.Receiving);
                // These keys go only to i=3, 43, 83, …. Since i%20==3 for all of these, each one
                // is an LCDS job.
                if (i % 40 == 3) {
                    props.Add<UInt32>("LcdsInfo", 19U);
                    props.Add<UInt32>("ConverterStatus", 3U);
                }
                // Consecutive triples of indexes form one workflow group. For example, i=7 has
                // group 2, sequence 1, Product2 and Part1.
                props.Add<UInt32>("WfGroupId", i / 3);
                props.Add<UInt32>("WfGroupCount", 3);
                props.Add<UInt32>("WfGroupSequence", i % 3);
                props.Add<String>("WfProductName", "Product" + (i / 3).ToString());
                props.Add<String>("WfPartName", "Part" + (i % 3).ToString());
                props.Add<String>("WfPaperId", "PaperID-" + (i % 3).ToString());
                props.Add<String>("WfPaperName", "ParperName-" + (i % 3).ToString());
                props.Add<UInt32>("InspectionNgPage", i % 3);
                props.Add<UInt32>("InspectionPurgeCount", i % 5);
                props.Add<UInt32>("InspectionOkPage", i % 3);
                props.Add<UInt32>("InspectionSavedPage", i % 3);
                props.Add<UInt32>("InspectionSettingMode", i % 3);
                props.Add<String>("InspectionTemplate", "Template" + (i % 5).ToString());
                props.Add<UInt32>("LastInspectionSettingMode", i % 3);
                props.Add<UInt32>("LastInspectionReportCreationMode", 2);
                props.Add<UInt32>("PrintedInspectionNgPages", 0);
                // Each of these flags is added only when true; other jobs simply lack the key.
                if (i % 3 == 0)
                    props.Add<bool>("IsInspectionResultExist", true);
                if (i % 4 == 0)
                    props.Add<bool>("IsInspectionReportExist", true);
                if (i % 3 == 0)
                    props.Add<bool>("IsInspectionSavedPageExist", true);
                if (i % 5 == 0)
                    props.Add<bool>("IsCodeInspectionResultExist", true);
                if (i % 7 == 0)
                    props.Add<bool>("IsStabilityErrorExist", true);
                props.Add<UInt32>("PrintedWasteSheets", 0);
                props.Add<String>("Name", name);
                props.Add<UInt32>("SubId", 0);
                // Cycles 1..9; the mix-size handling below resets it to 1 for the jobs it touches.
                props.Add<UInt32>("HistoryStatus", (i % 9) + 1);
                props.Add<String>("LogicalPrinter", "LP" + (i % 5).ToString());
                props.Add<String>("Template", "Template" + (i % 5).ToString());
                CommonInfoEnum.COMM_COLOR_MODE colormode = (i % 2 == 0) ? CommonInfoEnum.COMM_COLOR_MODE.MODE_GRAY : CommonInfoEnum.COMM_COLOR_MODE.MODE_COLOR;
                props.Add<UInt32>("ColorMode", (UInt32)colormode);
                // Jobs divisible by 5 get a fixed back-side mode: color when also divisible by 3
                // (i=0, 15, 30, …), gray otherwise. All other jobs use AUTO.
                if (i % 5 == 0) {
                    if (i % 3 == 0)
                        props.Add<UInt32>("BackSideColorMode", (UInt32)CommonInfoEnum.COMM_COLOR_MODE.MODE_COLOR);
                    else
                        props.Add<UInt32>("BackSideColorMode", (UInt32)CommonInfoEnum.COMM_COLOR_MODE.MODE_GRAY);
                }
                else
                    props.Add<UInt32>("BackSideColorMode", (UInt32)CommonInfoEnum.COMM_COLOR_MODE.AUTO);
                // Only every seventh job has a media name, numbered by i/7.
                if (i % 7 == 0) {
                    props.Add<String>("MediaName", "Scock" + (i / 7).ToString());
                }
                props.Add<UInt32>("PaperType", i % 25);
                props.Add<String>("CustomPaperName", "テスト用紙_" + i.ToString());
                props.Add<UInt32>("PaperColor", i % 8);
                props.Add<UInt32>("PaperWeight", i % 10);
                // Weight values step by 10 from 90 to 180, following PaperWeight.
                props.Add<UInt32>("PaperWeightValue", 90 + 10 * (i % 10));
                props.Add<UInt32>("PaperSize", i % 20 + 1);
                props.Add<UInt32>("PaperSize_X", 168378);
                props.Add<UInt32>("PaperSize_Y", 119055);
                props.Add<UInt32>("DuplexMode", i % 3);
                // Splits the index into a color part and a mono part that add back up to it. For
                // example, i=23 gives 20 color and 3 mono.
                props.Add<UInt32>("ColorPageCount", i - (i % 10));
                props.Add<UInt32>("MonoPageCount", i % 10);
                props.Add<UInt32>("Nup", (i % 4) + 1);
                props.Add<ulong>("PrintedLength", 0);
                props.Add<String>("Account", "アカウント" + i.ToString());
                props.Add<String>("Comment", "コメント" + i.ToString());
                // インクは0～9まで１つずつエラー値を持っている
                if (i % 10 != 1)
                    props.Add<ulong>("InkFrontK", 11111111u);
                // For i%10 from 1 to 8, exactly one of the eight ink keys is missing; for example,
                // i=13 lacks InkFrontM. Jobs with i%10 of 0 or 9 have all eight keys.
                if (i % 10 != 2)
                    props.Add<ulong>("InkFrontC", 22222222u);
                if (i % 10 != 3)
                    props.Add<ulong>("InkFrontM", 33333333u);
                if (i % 10 != 4)
                    props.Add<ulong>("InkFrontY", 44444444u);
                if (i % 10 != 5)
                    props.Add<ulong>("InkBackK", 55555555u);
                if (i % 10 != 6)
                    props.Add<ulong>("InkBackC", 66666666u);
                if (i % 10 != 7)
                    props.Add<ulong>("InkBackM", 77777777u);
                if (i % 10 != 8)
                    props.Add<ulong>("InkBackY", 88888888u);
                props.Add<UInt32>("PrintedLogicalPageCount", 10);
                // The back special-toner coverages are multiples of i%10, and the front ones are
                // multiples of i%10+1. This way the front values are never zero.
                props.Add<ulong>("Coverage_K", i * 4);
                props.Add<ulong>("Coverage_C", i);
                props.Add<ulong>("Coverage_M", 2);
                props.Add<ulong>("Coverage_Y", i * 3);
                props.Add<ulong>("Coverage_B_GLD", i % 10);
                props.Add<ulong>("Coverage_B_SLV", (i % 10) * 2);
                props.Add<ulong>("Coverage_B_CLR", (i % 10) * 3);
                props.Add<ulong>("Coverage_B_WHT", (i % 10) * 4);
                props.Add<ulong>("Coverage_B_RED", (i % 10) * 5);
                props.Add<ulong>("Coverage_F_GLD", i % 10 + 1);
                props.Add<ulong>("Coverage_F_SLV", (i % 10 + 1) * 2);
                props.Add<ulong>("Coverage_F_CLR", (i % 10 + 1) * 3);
                props.Add<ulong>("Coverage_F_WHT", (i % 10 + 1) * 4);
                props.Add<ulong>("Coverage_F_RED", (i % 10 + 1) * 5);
                // The per-color special-toner counts follow the coverage pattern above, but use
                // i/2 in place of i.
                props.Add<ulong>("SPTonerPageCount", i / 2);
                props.Add<ulong>("SPTonerPageCount_B_GLD", i / 2 % 10);
                props.Add<ulong>("SPTonerPageCount_B_SLV", (i / 2 % 10) * 2);
                props.Add<ulong>("SPTonerPageCount_B_CLR", (i / 2 % 10) * 3);
                props.Add<ulong>("SPTonerPageCount_B_WHT", (i / 2 % 10) * 4);
                props.Add<ulong>("SPTonerPageCount_B_RED", (i / 2 % 10) * 5);
                props.Add<ulong>("SPTonerPageCount_F_GLD", i / 2 % 10 + 1);
                props.Add<ulong>("SPTonerPageCount_F_SLV", (i / 2 % 10 + 1) * 2);
                props.Add<ulong>("SPTonerPageCount_F_CLR", (i / 2 % 10 + 1) * 3);
                props.Add<ulong>("SPTonerPageCount_F_WHT", (i / 2 % 10 + 1) * 4);
                props.Add<ulong>("SPTonerPageCount_F_RED", (i / 2 % 10 + 1) * 5);

                // 混合サイズジョブサンプル
                List<UInt32> mixSizeJobs = new List<UInt32>() { 6, 16 };
                // One-based Id of the current job. The range test below compares against it, not
                // against the loop index.
                UInt32 id = i + 1;
                UInt32 mixSizeJobId = 0;
                bool isMixSizeJob = false;
                int addJobNum = 0;
                // Finds whether this job is a child of a mix-size parent. Parent 6 covers Ids
                // 8..11 and parent 16 covers Ids 18..22; Ids 7 and 17 belong to no parent.
                mixSizeJobs.ForEach(x => {
                    // The child count alternates by list position, 5 for even positions and 6 for
                    // odd ones. It is reassigned on every iteration, not kept per parent.
                    addJobNum = mixSizeJobs.IndexOf(x) % 2 == 0 ? 5 : 6;
                    // The lower bound excludes both the parent Id and the Id right after it.
                    if((x + 1) < id && id <= (x + addJobNum)){
                        isMixSizeJob = true;
                        mixSizeJobId = x;
                    }
                });
                // Parent jobs are moved to one hour from now and become history entries whose
                // HistoryId is their own Id.
                if (mixSizeJobs.Contains(id)) {
                    DateTime basedateTemporary = DateTime.Now.AddHours(1);
                    props.Set<DateTime>("ReceivedDate", basedateTemporary);
                    props.Set<DateTime>("PrintStartDate", basedateTemporary.AddSeconds(i));
                    props.Set<DateTime>("PrintEndDate", basedateTemporary.AddSeconds((i) + 15));
                    props.Set<UInt32>("HistoryStatus", 1);
                    props.Set<UInt32>("HistoryId", id);
                } else if (isMixSizeJob) {
                    // Relies on the parent being added first. Parents have lower Ids and jobs are
                    // appended in Id order, so the lookup finds the parent already in
                    // AllDummyJobs, and its ReceivedDate has already been reset above.
                    DateTime mixSizeJobStartDate = (AllDummyJobs.item.First(x => (x as PropDict).Get<UInt32>("Id") == mixSizeJobId) as PropDict).Get<DateTime>("ReceivedDate");
                    props.Set<DateTime>("ReceivedDate", mixSizeJobStartDate.AddSeconds(i));
                    props.Set<DateTime>("PrintStartDate", mixSizeJobStartDate.AddSeconds((i) + 5));
                    props.Set<DateTime>("PrintEndDate", mixSizeJobStartDate.AddSeconds((i) + 10));
                    props.Set<UInt32>("HistoryStatus", 1);
                    props.Set<UInt32>("HistoryId", mixSizeJobId);
                    props.Set<UInt32>("SubId", 2);
                    // Numbers the paper sizes of each group from the same base. For example, Id 8
                    // under parent 6 gets 8, and Id 18 under parent 16 gets 18−10 = 8.
                    props.Set<UInt32>("PaperSize", id - (mixSizeJobId - mixSizeJobs[0]));
                }

                // Appending in index order keeps Ids ascending in the store. The parent lookup for
                // later jobs depends on this.
                AllDummyJobs.Add<PropDict>(props);
            }

            // Creates TAG_0 through TAG_9; the jobs above use only TAG_1 through TAG_8.
            for (int i = 0; i <= 9; i++) {
                PropDict tagProps = new PropDict();
                string tagName = "TAG_" + i.ToString();
                tagProps.Add<string>("TagName", tagName);
                // The colors wrap modulo 256 to stay in byte range. For example, i=0 gives Red
                // 130, Green 200 and Blue (100+210)%256 = 54.
                tagProps.Add<int>("Red", (100 + (i + 1) * 30) % 256);
                tagProps.Add<int>("Green", (100 + (i + 2) * 50) % 256);
                tagProps.Add<int>("Blue", (100 + (i + 3) * 70) % 256);
                tagProps.Add<int>("IsDesignation", 1);
                tagProps.Add<int>("DesignationColor", 0);
                // Tags TAG_3 and TAG_7 are hidden, because (i+1)%4==0 for i=3 and i=7.
                tagProps.Add<int>("IsDisplay", ((i + 1) % 4 == 0) ? 0 : 1);
                TagList.Add<PropDict>(tagProps);
            }

            // These five names match the Folder values assigned to jobs in the loop above.
            PropDict folderA = new PropDict();
            folderA.Add<string>("Name", "Folder_A");
            FolderList.Add<PropDict>(folderA);
            PropDict folderB = new PropDict();
            folderB.Add<string>("Name", "Folder_B");
            FolderList.Add<PropDict>(folderB);
            PropDict folderC = new PropDict();
            folderC.Add<string>("Name", "Folder_C");
            FolderList.Add<PropDict>(folderC);
            PropDict folderD = new PropDict();
            folderD.Add<string>("Name", "Folder_D");
            FolderList.Add<PropDict>(folderD);
            PropDict folderE = new PropDict();
            folderE.Add<string>("Name", "Folder_E");
            FolderList.Add<PropDict>(folderE);
        }

        /// <summary>
        /// タグのダミーデータ
        /// </summary>
        PropArray TagList = new PropArray();

        /// <summary>
        /// フォルダのダミーデータ
        /// </summary>
        PropArray FolderList = new PropArray();

        /// <summary>
        /// サーチコンディションのダミーデータ
        /// </summary>
        PropArray SearchConditionList = new PropArray();
        #endregion

        #region Implements IJobService

        /// <summary>
        /// ダミージョブ追加
        /// </summary>
        /// <param name="props"></param>
        public void AddDummyJob(PropDict props) {
            // Appends without checking the Id, so a caller can add a job whose Id matches an
            // existing one.
            AllDummyJobs.Add<PropDict>(props);
        }

        /// <summary>
        /// ジョブ一覧
        /// </summary>
        /// <returns></returns>
        public object[] GetDummyJobs() {
            // Returns the store's item array, which holds the constructed jobs and any added
            // through AddDummyJob.
            return AllDummyJobs.item;
        }

        #endregion
    }
}
