/*
 * Simulates job-service calls for ink estimation, PostScript preflight, job file load and save,
 * and job history. Each call returns fixed property data, mostly through the supplied callback
 * right away. A few calls report OK first and then raise a follow-up notification. Ink estimation
 * collect and cancel go through JobInkEstimationEventGenerator.Generator when one is set, while
 * upload and fault recovery dispatch a ServerEvent through ServiceLocator.Event. Job ids 52 and 51
 * produce JobLockError in some calls so error paths can be exercised. Two private helpers build
 * resource-set and normalizer records lazily and cache them in the RecSetAry_Common,
 * RecSetAry_Normalizer and RecListAry_Normalizer fields.
 */
using System;
using System.Diagnostics;

using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Builds the ink estimation info from jobId alone, so every job gets the same page count,
        /// paper values and ink counters; only Id and Name differ.
        /// </summary>
        public void GetInkEstimationJobInfo(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            var data = new PropDict();
            data.Add<uint>("Id", jobId);
            // The D5 format zero-pads the id to five digits, so jobId 42 gives "foobar00042.pdf",
            // while ids above 99999 simply print in full.
            data.Add<string>("Name", $"foobar{jobId:D5}.pdf");
            data.Add<string>("Owner", "owner");
            data.Add<uint>("OrgPaperSizeType", (uint)PaperSizeType.PAPER_SIZE_USER);
            data.Add<uint>("NumOfPages", 20);
            data.Add<uint>("SideId", 2);    // duplex
            // The 24 counters below cover front and back, four colors and three sizes each, and
            // all are fixed at 1, so consumers always receive uniform nonzero values.
            data.Add<ulong>("BepEndInkFrontBlackLarge", 1);
            data.Add<ulong>("BepEndInkFrontBlackMedium", 1);
            data.Add<ulong>("BepEndInkFrontBlackSmall", 1);
            data.Add<ulong>("BepEndInkFrontCyanLarge", 1);
            data.Add<ulong>("BepEndInkFrontCyanMedium", 1);
            data.Add<ulong>("BepEndInkFrontCyanSmall", 1);
            data.Add<ulong>("BepEndInkFrontMagentaLarge", 1);
            data.Add<ulong>("BepEndInkFrontMagentaMedium", 1);
            data.Add<ulong>("BepEndInkFrontMagentaSmall", 1);
            data.Add<ulong>("BepEndInkFrontYellowLarge", 1);
            data.Add<ulong>("BepEndInkFrontYellowMedium", 1);
            data.Add<ulong>("BepEndInkFrontYellowSmall", 1);
            data.Add<ulong>("BepEndInkBackBlackLarge", 1);
            data.Add<ulong>("BepEndInkBackBlackMedium", 1);
            data.Add<ulong>("BepEndInkBackBlackSmall", 1);
            data.Add<ulong>("BepEndInkBackCyanLarge", 1);
            data.Add<ulong>("BepEndInkBackCyanMedium", 1);
            data.Add<ulong>("BepEndInkBackCyanSmall", 1);
            data.Add<ulong>("BepEndInkBackMagentaLarge", 1);
            data.Add<ulong>("BepEndInkBackMagentaMedium", 1);
            data.Add<ulong>("BepEndInkBackMagentaSmall", 1);
            data.Add<ulong>("BepEndInkBackYellowLarge", 1);
            data.Add<ulong>("BepEndInkBackYellowMedium", 1);
            data.Add<ulong>("BepEndInkBackYellowSmall", 1);
            data.Add<uint>("PaperWidth", 100);
            data.Add<uint>("PaperLength", 100);

            // No failure path exists here; the result is OK for any jobId.
            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Replies with RequestId 1 and an image directory built from JobId, then raises a
        /// coverage-report event for the requested page range and side.
        /// </summary>
        public void CollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var data = new PropDict();
            data.Add<ulong>("RequestId", 1);

            // The path is built before the null check, so even the Error reply carries one. With
            // props null, the conditional access yields null and string.Format inserts nothing,
            // giving "/tmp0/UI/1_/InkEstm/"; with JobId 7 it gives "/tmp0/UI/1_7/InkEstm/".
            var imagePath = string.Format("/tmp0/UI/1_{0}/InkEstm/", (props?.Get<uint>("JobId")));
            data.Add<string>("ImagePath", imagePath);

            // Null props is the only rejected input, and it is reported as Error rather than
            // thrown.
            if (props == null)
            {
                callback(ServiceResult.Error, data);
                return;
            }
            // The page range and side are read here only so they can be passed to the event raised
            // after the reply.
            var startPage = props.Get<uint>("StartPage");
            var endPage = props.Get<uint>("EndPage");
            var sideId = props.Get<uint>("SideId");

            // The reply goes out before the event is raised, so the caller sees the RequestId
            // before any coverage report arrives.
            callback(ServiceResult.OK, data);   // payload: RequestId, ImagePath

            // When no generator is set, the caller still gets OK but no report event ever follows.
            var generator = JobInkEstimationEventGenerator.Generator;
            if (generator != null)
            {
                generator.RaiseCollectJobInkEstimationCoverageReportEvent(startPage, endPage, sideId);
            }
        }

        /// <summary>
        /// Both branches report OK. A null props only suppresses the cancel event, and the contents
        /// of a non-null props are never read.
        /// </summary>
        public void CancelCollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var data = new PropDict();
            if (props == null)
            {
                callback(ServiceResult.OK, data);
                return;
            }

            callback(ServiceResult.OK, data);

            var generator = JobInkEstimationEventGenerator.Generator;
            if (generator != null)
            {
                generator.RaiseCancelCollectJobInkEstimationEvent();
            }
        }

        /// <summary>
        /// Ignores props and reports OK with an empty dictionary.
        /// </summary>
        public void RemoveCollectJobInkEstimationImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var data = new PropDict();
            callback(ServiceResult.OK, data);
        }

        public void SaveJobInkEstimationCoverageFile(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var data = new PropDict();
            // Uri is a plain concatenation with no separator added, so "/save/" with "a.csv" gives
            // "/save/a.csv", but "/save" with "a.csv" gives "/savea.csv".
            data.Add<string>("Uri", props.Get<string>("SavePath") + props.Get<string>("FileName"));
            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Job 52 is the single id that fails, with JobLockError; every other id reports OK.
        /// PrintPSPreflight uses the same id.
        /// </summary>
        public void CreatePSPreflight(uint jobId, Action<ServiceResult> callback)
        {
            if (jobId == 52)
            {
                callback(ServiceResult.JobLockError);
                return;
            }

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Returns the same report for every jobId. Scalar header fields come first, then four
        /// PropArray lists of PropDict entries under ColorSpace, Font, SpotColor and ExPage.
        /// </summary>
        public void GetPSPreflightReport(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            var data = new PropDict();
            data.Add<ulong>("Size", 1000);
            data.Add<string>("DocName", "DocumentXXX");
            data.Add<string>("ApplicationName", "ApplicationYYY");
            data.Add<string>("User", "userZZZ");
            data.Add<uint>("Page", 10);
            data.Add<float>("mm_X", 100.0f);
            data.Add<float>("mm_Y", 100.0f);
            data.Add<float>("point_X", 100.0f);
            data.Add<float>("point_Y", 100.0f);
            data.Add<string>("PSMessage", "メッセージXXX");

            // A single color-space entry carrying separate image and graphic counts.
            var colorSpace_list = new PropArray();
            var colorSpace_dict = new PropDict();
            colorSpace_dict.Add<string>("Name", "RGB");
            colorSpace_dict.Add<uint>("Image", 1);
            colorSpace_dict.Add<uint>("Graphic", 3);
            colorSpace_list.Add<PropDict>(colorSpace_dict);
            data.Add<PropArray>("ColorSpace", colorSpace_list);

            var font_list = new PropArray();
            var font_dict_1 = new PropDict();
            font_dict_1.Add<string>("Name", "Arial");
            font_dict_1.Add<uint>("Status", 2); //Exists
            font_list.Add<PropDict>(font_dict_1);
            var font_dict_2 = new PropDict();
            font_dict_2.Add<string>("Name", "MS-GOTHIC");
            font_dict_2.Add<uint>("Status", 2); //Exists
            font_list.Add<PropDict>(font_dict_2);
            data.Add<PropArray>("Font", font_list);

            // One Registered and one Unregistered spot color, so both status values reach the
            // consumer.
            var spotColor_list = new PropArray();
            var spotColor_dict_1 = new PropDict();
            spotColor_dict_1.Add<string>("Name", "Spot_A");
            spotColor_dict_1.Add<uint>("Status", (uint)PreflightSpotColorStatus.Registered);
            spotColor_list.Add<PropDict>(spotColor_dict_1);
            var spotColor_dict_2 = new PropDict();
            spotColor_dict_2.Add<string>("Name", "Spot_ABC");
            spotColor_dict_2.Add<uint>("Status", (uint)PreflightSpotColorStatus.Unregistered);
            spotColor_list.Add<PropDict>(spotColor_dict_2);
            data.Add<PropArray>("SpotColor", spotColor_list);

            // Two ExPage entries for pages 1 and 100 with deliberately contrasting media. Duplex
            // is true and then false, and the width and height are swapped, 209.91 by 297.21
            // against 297.21 by 209.90.
            var extra_list = new PropArray();
            var extra_dict_1 = new PropDict();
            extra_dict_1.Add<uint>("Page", 1);
            extra_dict_1.Add<uint>("MediaType", (uint)MediaType.PAPER_TYPE_COMB_SLEEVE);
            // Coat is stored as int while the other enum fields are stored as uint, so readers
            // must request it with Get<int>.
            extra_dict_1.Add<int>("Coat", (int)MediaThickness.PAPER_THICK_COATED_14);
            extra_dict_1.Add<uint>("MediaWeight", 90);
            extra_dict_1.Add<uint>("MediaColor", (uint)MediaColor.ChromeYellow);
            extra_dict_1.Add<float>("MediaWidth", 209.91f);
            extra_dict_1.Add<float>("MediaHeight", 297.21f);
            extra_dict_1.Add<bool>("Duplex", true);
            extra_dict_1.Add<uint>("Fold", (uint)FoldType.FatherZDoubleParallel);
            extra_dict_1.Add<uint>("PunchLocation", (uint)PunchType.PAPER_PUNCH_SET_NONE);
            extra_dict_1.Add<uint>("PunchHoles", (uint)PunchHoles.PAPER_PUNCH_HOLE_2_ISO_23_DEG);
            extra_dict_1.Add<uint>("Staple", (uint)StapleType.PAPER_FINISH_STAPLE_2);
            extra_list.Add<PropDict>(extra_dict_1);
            var extra_dict_2 = new PropDict();
            extra_dict_2.Add<uint>("Page", 100);
            extra_dict_2.Add<uint>("MediaType", (uint)MediaType.PAPER_TYPE_COMB_BIND);
            extra_dict_2.Add<int>("Coat", (int)MediaThickness.PAPER_THICK_MATTE);
            extra_dict_2.Add<uint>("MediaWeight", 300);
            extra_dict_2.Add<uint>("MediaColor", (uint)MediaColor.PaperBlue);
            extra_dict_2.Add<float>("MediaWidth", 297.21f);
            extra_dict_2.Add<float>("MediaHeight", 209.90f);
            extra_dict_2.Add<bool>("Duplex", false);
            extra_dict_2.Add<uint>("Fold", (uint)FoldType.FatherPoor);
            extra_dict_2.Add<uint>("PunchLocation", (uint)PunchType.PAPER_PUNCH_SET_MAX);
            extra_dict_2.Add<uint>("PunchHoles", (uint)PunchHoles.PAPER_PUNCH_HOLE_8_ISO_28_REV);
            extra_dict_2.Add<uint>("Staple", (uint)StapleType.PAPER_FINISH_STITCH);
            extra_list.Add<PropDict>(extra_dict_2);
            data.Add<PropArray>("ExPage", extra_list);

            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Always reports Error, whatever the jobId, so the spot-color registration failure path is
        /// what callers see.
        /// </summary>
        public void RegistPSPreflightSpotColor(uint jobId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.Error);
        }

        public void PrintPSPreflight(uint jobId, Action<ServiceResult> callback)
        {
            if (jobId == 52)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }
        /// <summary>
        /// Unlike the preflight calls, the locked id here is 51; fileType and resolution are
        /// ignored.
        /// </summary>
        public void PreflightSaveFile(uint jobId, uint fileType, uint resolution, Action<ServiceResult> callback)
        {
            if (jobId == 51)
            {
                callback(ServiceResult.JobLockError);
                return;
            }
            callback(ServiceResult.OK);
        }
        /// <summary>
        /// Only logs each entry of fileList together with dirPath. All the other options are
        /// ignored, and the result is OK.
        /// </summary>
        public void LoadJobFile(int requestId, string dirPath, PropArray fileList, JobLoadDestinationType destType, JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName, bool storeFolder, string FolderName,  Action<ServiceResult> callback)
        {
            foreach (var file in fileList.item)
            {
                Logger.Debug("load job from file {0} in {1}", file, dirPath);
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Logs each job id and replies OK with an empty PropArray, so callers receive no per-job
        /// results.
        /// </summary>
        public void SaveJobFile(int requestId, string dirPath, PropArray jobIdList, bool useCompress, bool useCustomFileName, string customFileName, bool overwrite, Action<ServiceResult, PropArray> callback)
        {
            foreach (var jobId in jobIdList.item)
            {
                Logger.Debug("save holdjob {0} into file {1}", jobId, dirPath);
            }
            var data = new PropArray();
            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Replies OK first, then dispatches UploadJobFileResponse with Result 0. It echoes the
        /// caller's requestID so a listener can match the response to its request.
        /// </summary>
        public void UploadJobFile(PropDict dict, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);

            var args = new PropDict();
            args.Add<uint>("Result", 0);
            args.Add<int>("requestID", dict.Get<int>("requestID"));

            ServiceLocator.Event.DispatchEvent(new ServerEvent() { type = "UploadJobFileResponse", args = args });
        }

        /// <summary>
        /// The cancel, analysis-save and history save or print calls below ignore all arguments and
        /// only report OK.
        /// </summary>
        public void CancelJobLoad(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        public void CancelJobSave(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        public void SaveJobAnalysisData(int requestId, string path, string fileName, uint jobId, int mode, bool saveLog, bool saveRunList, bool isLocal, Action <ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        public void CancelSaveJobAnalysisData(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
        public void SaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, uint code, Action<ServiceResult> callback) 
        { 
            callback(ServiceResult.OK); 
        }

        /// <summary>
        /// This overload adds a delimiter argument but behaves the same as the one above.
        /// </summary>
        public void SaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, uint code, uint delimiter, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void PrintJobHistory(int requestID, uint trayNum, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, Action<ServiceResult> callback) 
        { 
            callback(ServiceResult.OK); 
        }
        /// <summary>
        /// Returns a fixed set of history column flags. All are true except RipElapsedTime and
        /// MonoPages.
        /// </summary>
        public void LoadJobHistoryItemSetting(Action<ServiceResult, PropDict> callback) 
        {
            var data = new PropDict();

            data.Add<bool>("Owner", true);
            data.Add<bool>("Status", true);
            data.Add<bool>("LogicalPrinter", true);
            data.Add<bool>("ReceivedDate", true);
            data.Add<bool>("RipStartDate", true);
            data.Add<bool>("RipElapsedTime", false);
            data.Add<bool>("PrintStartDate", true);
            data.Add<bool>("Template", true);
            data.Add<bool>("PrintElapsedTime", true);
            data.Add<bool>("ColorMode", true);
            data.Add<bool>("PaperType", true);
            data.Add<bool>("PaperSize", true);
            data.Add<bool>("Duplex", true);
            data.Add<bool>("Copies", true);
            data.Add<bool>("TotalPages", true);
            data.Add<bool>("ColorPages", true);
            data.Add<bool>("MonoPages", false);
            data.Add<bool>("Nup", true);
            data.Add<bool>("PrintedLength", true);
            data.Add<bool>("PrintedWasteSheets", true);
            data.Add<bool>("CoverPage", true);
            data.Add<bool>("Account", true);
            data.Add<bool>("Comment", true);
            data.Add<bool>("ErrorInfo", true);
            data.Add<bool>("InkEstimation", true);
            data.Add<bool>("Tags", true);
            data.Add<bool>("PrintedLogicalPages", true);
            data.Add<bool>("InspectionNgPage", true);
            data.Add<bool>("InspectionSetting", true);
            data.Add<bool>("MergeMixSizeJob", true);

            callback(ServiceResult.OK, data);
        }
        /// <summary>
        /// The dictionary is discarded, so LoadJobHistoryItemSetting keeps returning the same fixed
        /// flags after a save.
        /// </summary>
        public void SaveJobHistoryItemSetting(PropDict dict, Action<ServiceResult> callback) 
        {
            callback(ServiceResult.OK);
        }
        public void GetJobHistoryProps(uint id, Action<ServiceResult, PropDict> callback)
        {
            // Delegates to GetJobProps with 0 as the second argument and hands the caller's
            // callback straight through, so the result comes from that method.
            GetJobProps(id, 0, callback);
        }

        public void FaultJobRecovery(PropDict dict, Action<ServiceResult> callback)
        {
            Logger.Debug("fault job recovery called");
            callback(ServiceResult.OK);
            // send the completion notification (simulation)
            var args = new PropDict();
            // The UniqueId from the request is echoed in FaultJobRecoveryDone so a listener can
            // tie the notification to its recovery request.
            args.Add<uint>("UniqueId", dict.Get<uint>("UniqueId"));
            ServiceLocator.Event.DispatchEvent(new ServerEvent() { type = "FaultJobRecoveryDone", args = args });
        }

        /// <summary>
        /// Builds five resource-set records once and caches them in RecSetAry_Common. Later calls
        /// return that same array instance, so changes a caller makes to it are seen by every later
        /// caller, including InitJobResourceNormalizer.
        /// </summary>
        private PropArray InitJobResourceSet()
        {
            const int MAX_JOB_RECORD = 5;
            int datetime_value = 0;
            PropArray RecSetAry = new PropArray();
            if (RecSetAry_Common == null)
            {
                RecSetAry_Common = new PropArray();
                for (int i = 0; i < MAX_JOB_RECORD; i++)
                {
                    // RecSetDict is a field, not a local, so after the build it refers to the last
                    // record created (index 4).
                    RecSetDict = new PropDict();
                    // Record 0 is named SYSTEM_DEFAULT, and records 1 to 4 are named JOB_RECSET1
                    // to JOB_RECSET4 with matching memos.
                    if (i == 0)
                    {
                        RecSetDict.Add<string>("JobRecSetName", "SYSTEM_DEFAULT");
                        RecSetDict.Add<string>("ResourceSetName", "SYSTEM_DEFAULT");
                        RecSetDict.Add<string>("JobRecSetMemo", "This Resource Set is common system default.");
                        // Timestamps step 1000 seconds per record from a fixed base, so record 3
                        // gets 1318586400 + 3000 = 1318589400.
                        datetime_value = 1318586400 + (i * 1000);
                        RecSetDict.Add<int>("JobRecSetDateTimeValue", datetime_value);

                        // The seconds are added to a Local-kind 1970 origin with no time-zone
                        // conversion. ToString then uses the current culture's format, so the text
                        // differs between machines.
                        DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                        DateTime datetime;
                        datetime = origin.AddSeconds(datetime_value);
                        RecSetDict.Add<string>("JobRecSetDateTime", datetime.ToString());
                    }
                    else
                    {
                        RecSetDict.Add<string>("JobRecSetName", string.Format("JOB_RECSET{0}", i));
                        RecSetDict.Add<string>("ResourceSetName", string.Format("JOB_RECSET{0}", i));
                        RecSetDict.Add<string>("JobRecSetMemo", string.Format("This Resource Set is created for common Resource Set{0}.", i));
                        datetime_value = 1318586400 + (i * 1000);
                        RecSetDict.Add<int>("JobRecSetDateTimeValue", datetime_value);

                        DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                        DateTime datetime;
                        datetime = origin.AddSeconds(datetime_value);
	                    RecSetDict.Add<string>("JobRecSetDateTime", datetime.ToString());
                    }
                    RecSetAry_Common.Add<PropDict>(RecSetDict);
                }
                RecSetAry = RecSetAry_Common;
            }
            else
            {
                RecSetAry = RecSetAry_Common;
            }

            return RecSetAry;
        }

        private PropArray InitJobResourceNormalizer()
        {
            // The record-list size is reassigned per set below, so this initial value is never
            // used for building.
            uint ARRAY_SIZE_OF_RECORD_LIST = 15;
            int datetime_value = 0;
            PropArray RecSetAry = new PropArray();

            if (RecSetAry_Normalizer == null)
            {
                RecSetAry_Normalizer = new PropArray();
                // Reuses the common set array if it exists, or builds it now. Either way
                // RecSetAry_Normalizer and RecSetAry_Common end up referring to the same array.
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Normalizer = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Normalizer = InitJobResourceSet();
                }
                RecSetAry = RecSetAry_Normalizer;

                // Allocates 128 empty lists, but only the first five are filled, one per resource
                // set. An index past the set count yields an empty list rather than an exception.
                RecListAry_Normalizer = new PropArray[128];
                for (int i = 0; i < 128; i++)
                { RecListAry_Normalizer[i] = new PropArray(); }

                {
                    ARRAY_SIZE_OF_RECORD_LIST = 15;
                    int RecSetAry_Normalizer_Length = RecSetAry_Normalizer.Length;
                    for (int i = 0; i < RecSetAry_Normalizer_Length; i++)
                    {
                        var RecSetAry_Normalizer_Item = (PropDict)RecSetAry_Normalizer.item[i];

                        // Set 0 gets 20 records and each other set gets 15, giving 20 + 4 × 15 =
                        // 80 records across the five sets.
                        if (i == 0)
                        {
                            ARRAY_SIZE_OF_RECORD_LIST = 20;
                        }
                        else
                        {
                            ARRAY_SIZE_OF_RECORD_LIST = 15;
                        }

                        for (int j = 0; j < ARRAY_SIZE_OF_RECORD_LIST; j++)
                        {
                            PropDict RecListDict = new PropDict();
                            // The name comes from position 0 of the set record, which
                            // InitJobResourceSet fills with JobRecSetName first. That gives names
                            // such as "JOB_RECSET2_TEST7", so reordering those Adds would change
                            // these names.
                            RecListDict.Add<string>("JobRecListName", string.Format("{0}_TEST{1}", RecSetAry_Normalizer_Item.item[0].val, j));
                            RecListDict.Add<string>("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", RecSetAry_Normalizer_Item.item[0].val, j));
                            // The offset depends on j only, so record j has the same timestamp in
                            // every set. No formatted date string is stored here.
                            datetime_value = 1318586400 + (j * 1000);
                            RecListDict.Add<int>("JobRecListDateTimeValue", datetime_value);

                            // Even j gets one flag pattern and odd j gets the exact inverse, so
                            // neighbouring records always differ.
                            if ((j % 2) == 0)
                            {
                                RecListDict.Add<bool>("Comp_TextGraphic", true);
                                RecListDict.Add<bool>("OverPrint", false);
                                RecListDict.Add<bool>("UnderColor_BlackGeneral", true);
                                RecListDict.Add<bool>("Transfer_Function", false);
                                RecListDict.Add<bool>("Halftone", true);
                                RecListDict.Add<bool>("Copypage_Postscript2", false);
                                RecListDict.Add<bool>("Portable_Job_Ticket", true);
                            }
                            else
                            {
                                RecListDict.Add<bool>("Comp_TextGraphic", false);
                                RecListDict.Add<bool>("OverPrint", true);
                                RecListDict.Add<bool>("UnderColor_BlackGeneral", false);
                                RecListDict.Add<bool>("Transfer_Function", true);
                                RecListDict.Add<bool>("Halftone", false);
                                RecListDict.Add<bool>("Copypage_Postscript2", true);
                                RecListDict.Add<bool>("Portable_Job_Ticket", false);
                            }

                            // In this second group DSC_EPS_Info is false in both branches, so it
                            // is the single flag that never alternates.
                            if ((j % 2) == 0)
                            {
                                RecListDict.Add<bool>("DSC_Exec", true);
                                RecListDict.Add<bool>("DSC_Warning_Log", false);
                                RecListDict.Add<bool>("EPS_PagesizeChange_Artwork", true);
                                RecListDict.Add<bool>("DSC_EPS_Info", false);
                                RecListDict.Add<bool>("OPI_Comment", false);
                                RecListDict.Add<bool>("DSC_DocInfo", true);
                            }
                            else
                            {
                                RecListDict.Add<bool>("DSC_Exec", false);
                                RecListDict.Add<bool>("DSC_Warning_Log", true);
                                RecListDict.Add<bool>("EPS_PagesizeChange_Artwork", false);
                                RecListDict.Add<bool>("DSC_EPS_Info", false);
                                RecListDict.Add<bool>("OPI_Comment", true);
                                RecListDict.Add<bool>("DSC_DocInfo", false);
                            }

                            // Sizes scale linearly with j, so record 0 has width, height and dpi
                            // of 0, while record 3 has 21600, 21600 and 1800.
                            RecListDict.Add<int>("PageWidth", j*7200);
                            RecListDict.Add<int>("PageHeight", j*7200);
                            RecListDict.Add<int>("PageDpi", j*600);
                            // Lists are indexed like the set array, so RecListAry_Normalizer[i]
                            // holds the records for RecSetAry_Normalizer.item[i].
                            RecListAry_Normalizer[i].Add<PropDict>(RecListDict);
                        }
                    }
                }
            }
            else
            {
                // Later calls return the cached set array without rebuilding the record lists.
                RecSetAry = RecSetAry_Normalizer;
            }

            // Only the set array is returned; callers reach the per-set record lists through the
            // RecListAry_Normalizer field.
            return RecSetAry;
        }

    }
}
