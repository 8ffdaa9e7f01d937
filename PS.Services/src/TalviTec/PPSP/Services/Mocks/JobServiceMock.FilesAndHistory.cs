using System;
using System.Collections.Generic;
using System.Diagnostics;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.Ras;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        public void SaveJobFile(int requestId, string dirPath, PropArray jobIdList, bool useCompress, bool useCustomFileName, string customFileName, bool overwrite, Action<ServiceResult, PropArray> callback)
        {
            // Each id in jobIdList is only logged with the target directory; no file is written,
            // and the other flags are ignored.
            foreach(object value in jobIdList.item){
                Logger.Debug("save holdjob {0} into file {1}",value,dirPath);
            }
            PropArray list = new PropArray();
            // The callback always gets an empty PropArray, whatever ids were passed in.
            callback(ServiceResult.OK, list);
        }

        public void UploadJobFile(PropDict dict, Action<ServiceResult> callback)
        {
            // The callback runs before the response event is built, so listeners see the OK result
            // first and the UploadJobFileResponse event afterwards.
            callback(ServiceResult.OK);

            PropDict dict1 = new PropDict();

            // Result is added as uint 0, and the caller's requestID is echoed so the event can be
            // matched to this upload.
            dict1.Add("Result", (uint)0);
            dict1.Add("requestID", dict.Get<int>("requestID"));
            ServiceLocator.Event.DispatchEvent(new ServerEvent()
            {
                type = "UploadJobFileResponse",
                args = dict1
            });
        }

        public void CancelJobLoad(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelJobSave(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveJobAnalysisData(int requestId, string path, string fileName, uint jobId, int mode, bool saveLog, bool saveRunList, bool isLocal, Action<ServiceResult> callback)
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

        public void PrintJobHistory(int requestID,uint trayNum, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void LoadJobHistoryItemSetting(Action<ServiceResult, PropDict> callback)
        {
            // A new dictionary of 28 columns is built on every call; all are true except
            // RipElapsedTime and MonoPages, so callers may change it freely.
            PropDict dict = new PropDict();
            dict.Add("Owner", true);
            dict.Add("Status", true);
            dict.Add("LogicalPrinter", true);
            dict.Add("ReceivedDate", true);
            dict.Add("RipStartDate", true);
            dict.Add("RipElapsedTime", false);
            dict.Add("PrintStartDate", true);
            dict.Add("Template", true);
            dict.Add("PrintElapsedTime", true);
            dict.Add("ColorMode", true);
            dict.Add("PaperType", true);
            dict.Add("PaperSize", true);
            dict.Add("Duplex", true);
            dict.Add("Copies", true);
            dict.Add("TotalPages", true);
            dict.Add("ColorPages", true);
            dict.Add("MonoPages", false);
            dict.Add("Nup", true);
            dict.Add("PrintedLength", true);
            dict.Add("PrintedWasteSheets", true);
            dict.Add("CoverPage", true);
            dict.Add("Account", true);
            dict.Add("Comment", true);
            dict.Add("ErrorInfo", true);
            dict.Add("InkEstimation", true);
            dict.Add("Tags", true);
            dict.Add("PrintedLogicalPages", true);
            dict.Add("MergeMixSizeJob", true);
            callback(ServiceResult.OK, dict);
        }

        public void SaveJobHistoryItemSetting(PropDict dict, Action<ServiceResult> callback)
        {
            // The passed settings are discarded, so LoadJobHistoryItemSetting keeps returning its
            // fixed values.
            callback(ServiceResult.OK);
        }

        public void GetJobHistoryProps(uint id, Action<ServiceResult, PropDict> callback)
        {
            // History props are served through GetJobProps with 0u as its second argument.
            GetJobProps(id, 0u, callback);
        }

        /// <summary>
        ///  Mock API of Fault JOb recovery.
        ///  Record and first print job by existing print data after reboot when print server fault occurs.
        /// </summary>
        /// <param name="dict">[in]  Unique ID of target job</param>
        /// <param name="callback">[out] Service Result</param>
        public void FaultJobRecovery(PropDict dict, Action<ServiceResult> callback)
        {
            Logger.Debug("fault job recovery called");
            // As with uploads, OK is reported first and FaultJobRecoveryDone follows, carrying the
            // UniqueId read from the request as uint.
            callback(ServiceResult.OK);

            PropDict dict1 = new PropDict();

            dict1.Add("UniqueId", dict.Get<uint>("UniqueId"));
            ServiceLocator.Event.DispatchEvent(new ServerEvent()
            {
                type = "FaultJobRecoveryDone",
                args = dict1
            });
        }
        /// <summary>
        /// InitJobResourceSet Create a Job Resource Set
        /// Only including Enum Job Resource Set  PropArray
        /// </summary>
        /// <returns>PropArray</returns>
        private PropArray InitJobResourceSet()
        {
            //Common Resource Set depend on Spec.
            int num = 5;
            int IdValue = 0;
            PropArray array = new PropArray();
            // The set is built once and cached in RecSetAry_Common; later calls return that same
            // instance, so changes made by callers persist.
            if (RecSetAry_Common == null)
            {
                RecSetAry_Common = new PropArray();
                for (int i = 0; i < num; i++)
                {
                    // RecSetDict is a field reassigned on each pass, so after the loop it holds
                    // the last entry built.
                    RecSetDict = new PropDict();

                    // Entry 0 is SYSTEM_DEFAULT; entries 1 to 4 are named JOB_RECSET1 to
                    // JOB_RECSET4.
                    if (i == 0)
                    {
                        RecSetDict.Add("JobRecSetName", "SYSTEM_DEFAULT");
                        RecSetDict.Add("ResourceSetName", "SYSTEM_DEFAULT");
                        RecSetDict.Add("JobRecSetMemo", "This Resource Set is common system default.");
                        // The value steps by 1000 per entry: i=0 gives 1318586400 and i=3 gives
                        // 1318589400, 3000 seconds later.
                        IdValue = 1318586400 + i * 1000;
                        RecSetDict.Add("JobRecSetDateTimeValue", IdValue);
                        // The value is added as seconds to a Local-kind 1970 epoch and stored with
                        // DateTime.ToString, so the text follows the current culture.
                        DateTime st = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                        DateTime answer = new DateTime();
                        answer = st.AddSeconds(IdValue);
                        RecSetDict.Add("JobRecSetDateTime", answer.ToString());
                    }
                    else
                    {
                        RecSetDict.Add("JobRecSetName", String.Format("JOB_RECSET{0}", i));
                        RecSetDict.Add("ResourceSetName", String.Format("JOB_RECSET{0}", i));
                        RecSetDict.Add("JobRecSetMemo", String.Format("This Resource Set is created for common Resource Set{0}.", i));
                        IdValue = 1318586400 + i * 1000;
                        RecSetDict.Add("JobRecSetDateTimeValue", IdValue);
                        DateTime st = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                        DateTime answer = new DateTime();
                        answer = st.AddSeconds(IdValue);
                        RecSetDict.Add("JobRecSetDateTime", answer.ToString());
                    }

                    RecSetAry_Common.Add(RecSetDict);
                }
                array = RecSetAry_Common;
            }
            else
            {
                array = RecSetAry_Common;
            }
            return array;
        }
        /// <summary>
        /// InitJobResource Initial JobResource for Normalizer
        /// Including Job Resource Set, Job Resource List(RecList of Saber), Job Resource
        /// </summary>
        /// <returns>PropArray</returns>
        private PropArray InitJobResourceNormalizer()
        {
            int IdValue = 0;
            PropArray array = new PropArray();
            // The normalizer data is built only while RecSetAry_Normalizer is null; once set,
            // neither the sets nor the lists are rebuilt.
            if (RecSetAry_Normalizer == null)
            {
                RecSetAry_Normalizer = new PropArray();
                if (RecSetAry_Common != null)
                {
                    // The common array is assigned, not copied, so both fields refer to the same
                    // set array.
                    RecSetAry_Normalizer = RecSetAry_Common;
                }
                else
                {
                    // InitJobResourceSet also fills RecSetAry_Common, so either branch leaves the
                    // two fields pointing to the same array.
                    RecSetAry_Normalizer = InitJobResourceSet();
                }
                array = RecSetAry_Normalizer;
                //Job Resource List
                RecListAry_Normalizer = new PropArray[128];
                // There are 128 list slots, but only the first Length of them (5 with the common
                // set) get entries; the rest stay empty, and a set array longer than 128 would
                // index past the end.
                for (int i = 0; i < 128; i++)
                {
                    RecListAry_Normalizer[i] = new PropArray();
                }
                int num;
                int length = RecSetAry_Normalizer.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict prop1 = (PropDict)RecSetAry_Normalizer.item[i];

                    // Set 0 gets 20 lists and each other set 15, so the five common sets yield 20
                    // + 4 × 15 = 80 lists.
                    if (i == 0)
                    {
                        num = 20;
                    }
                    else
                    {
                        num = 15;
                    }

                    for (int j = 0; j < num; j++)
                    {
                        PropDict RecListDict = new PropDict();
                        // The value at position 0 of the set's dictionary is used as the prefix of
                        // each list name and comment.
                        RecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", prop1.item[0].val, j));
                        RecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", prop1.item[0].val, j));
                        // The timestamp depends on j only, so lists with the same j in different
                        // sets share it: j=3 gives 1318589400. Unlike the sets, no date text is
                        // stored.
                        IdValue = 1318586400 + j * 1000;
                        RecListDict.Add("JobRecListDateTimeValue", IdValue);

                        // Even and odd j get opposite flag patterns, except DSC_EPS_Info, which is
                        // false in both branches of the second block.
                        if (j % 2 == 0)
                        {
                            RecListDict.Add("Comp_TextGraphic", true);
                            RecListDict.Add("OverPrint", false);
                            RecListDict.Add("UnderColor_BlackGeneral", true);
                            RecListDict.Add("Transfer_Function", false);
                            RecListDict.Add("Halftone", true);
                            RecListDict.Add("Copypage_Postscript2", false);
                            RecListDict.Add("Portable_Job_Ticket", true);
                        }
                        else
                        {
                            RecListDict.Add("Comp_TextGraphic", false);
                            RecListDict.Add("OverPrint", true);
                            RecListDict.Add("UnderColor_BlackGeneral", false);
                            RecListDict.Add("Transfer_Function", true);
                            RecListDict.Add("Halftone", false);
                            RecListDict.Add("Copypage_Postscript2", true);
                            RecListDict.Add("Portable_Job_Ticket", false);
                        }
                        if (j % 2 == 0)
                        {
                            RecListDict.Add("DSC_Exec", true);
                            RecListDict.Add("DSC_Warning_Log", false);
                            RecListDict.Add("EPS_PagesizeChange_Artwork", true);
                            RecListDict.Add("DSC_EPS_Info", false);
                            RecListDict.Add("OPI_Comment", false);
                            RecListDict.Add("DSC_DocInfo", true);
                        }
                        else
                        {
                            RecListDict.Add("DSC_Exec", false);
                            RecListDict.Add("DSC_Warning_Log", true);
                            RecListDict.Add("EPS_PagesizeChange_Artwork", false);
                            RecListDict.Add("DSC_EPS_Info", false);
                            RecListDict.Add("OPI_Comment", true);
                            RecListDict.Add("DSC_DocInfo", false);
                        }
                        // Sizes scale with j, so j=0 gives zero width, height and dpi, and j=19
                        // gives 136800 and 11400 dpi.
                        RecListDict.Add("PageWidth", j * 7200);
                        RecListDict.Add("PageHeight", j * 7200);
                        RecListDict.Add("PageDpi", j * 600);
                        RecListAry_Normalizer[i].Add(RecListDict);
                    }
                }

            }
            else
            {
                // The cached path returns the stored set array and leaves RecListAry_Normalizer as
                // it was.
                array = RecSetAry_Normalizer;
            }
            return array;
        }
    }
}
