/*
 * Serves job-service requests from in-memory data and fixed values, and keeps no outside state.
 * The folder, tag and search-condition calls edit the FolderList, TagList and SearchConditionList
 * members of this class. On success each one first calls the caller's callback with OK, then sends
 * a change event through ServiceLocator.Event. Most events carry null args, so listeners have to
 * fetch the list again. The other methods return fixed settings, generated account-log rows or a
 * plain result, and change nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// These fields are static, so every instance of the class shares the same values.
        /// </summary>
        private static bool _setJobPropsSuccess = false;
        private static UInt32 NewJobId = 200;
        /// <summary>
        /// The seven-argument DateTime constructor has no kind argument, so this value's
        /// DateTimeKind is Unspecified.
        /// </summary>
        private static DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, 0);

        private static int calledCount = 1;
        private static PropDict pageOrderTxt = new PropDict();

        #region SERVICE IMPLEMENTS

        /// <summary>
        /// Replaces the whole tag list with the "Tags" array from props, then reports OK and raises
        /// TagInfoChanged.
        /// </summary>
        public void UpdateJobTag(PropDict props, Action<ServiceResult> callback)
        {
            PropArray updatedTagList = props.Get<PropArray>("Tags");

            // The list is emptied before parsing. If an entry fails partway through, TagList keeps
            // only the tags parsed before it.
            this.TagList.Resize(0);

            for (int i = 0; i < updatedTagList.Length; ++i)
            {
                PropDict updatedTagInfo = updatedTagList.Get<PropDict>(i);

                string designationColorsStr = updatedTagInfo.Get<string>("Colors");
                // "Colors" must hold at least six comma-separated integers. For example,
                // "255,0,0,1,2,1" gives Red 255, Green 0, Blue 0, IsDesignation 1,
                // DesignationColor 2 and IsDisplay 1. With fewer fields, the index lookup throws
                // IndexOutOfRangeException. A non-numeric field makes int.Parse throw
                // FormatException.
                string[] designationColors = designationColorsStr.Split(',');

                PropDict newTagInfo = new PropDict();

                newTagInfo.Add("TagName", updatedTagInfo.Get<string>("Name"));
                newTagInfo.Add("Red", int.Parse(designationColors[0]));
                newTagInfo.Add("Green", int.Parse(designationColors[1]));
                newTagInfo.Add("Blue", int.Parse(designationColors[2]));

                newTagInfo.Add("IsDesignation", int.Parse(designationColors[3]));
                newTagInfo.Add("DesignationColor", int.Parse(designationColors[4]));
                newTagInfo.Add("IsDisplay", int.Parse(designationColors[5]));

                this.TagList.Add(newTagInfo);
            }

            // The callback runs before the event is dispatched, so the caller sees OK before any
            // TagInfoChanged listener runs.
            callback(ServiceResult.OK);
            // CHANGE NOTIFY
            ServerEvent eventObj = new ServerEvent() { type = "TagInfoChanged", args = null };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// Stores nothing. It only echoes the job id and tag back in a JobStatus event, with
        /// MemberId fixed at 0.
        /// </summary>
        public void UpdateTag(int clientID, UInt32 jobId, string tag , Action<ServiceResult> callback)
        {
            PropDict props = new PropDict();
            props.Add("Id", jobId);
            props.Add("Tag", tag);
            // The cast keeps MemberId as UInt32, the same type as Id.
            props.Add("MemberId", (UInt32)0);

            callback(ServiceResult.OK);
            // CHANGE NOTIFY
            ServerEvent eventObj = new ServerEvent() { type = "JobStatus", args = props };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// Works like UpdateTag but puts a Folder key in the JobStatus event. The job's stored data
        /// is left alone.
        /// </summary>
        public void SetFolder(int clientID, UInt32 jobId, string folder, Action<ServiceResult> callback)
        {
            PropDict props = new PropDict();
            props.Add("Id", jobId);
            props.Add("Folder", folder);
            props.Add("MemberId", (UInt32)0);

            callback(ServiceResult.OK);
            // CHANGE NOTIFY
            ServerEvent eventObj = new ServerEvent() { type = "JobStatus", args = props };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// Returns the name unchanged as its encoded form.
        /// </summary>
        public void GetServerEncodedName(String name, Action<String, ServiceResult> callback)
        {
            callback(name, ServiceResult.OK);
        }

        public void GetFolderList(Action<ServiceResult, PropDict> callback)
        {
            PropDict results = new PropDict();

            results.Add("FolderArray", FolderList);
            // The MaxJobFolders value reported here is a fixed 10.
            results.Add("MaxJobFolders", 10);

            callback(ServiceResult.OK, results);
        }

        public void AddFolder(string folder, Action<ServiceResult> callback)
        {
            // Once 20 folders exist, the next add returns ExceedTagCount and the list stays as it
            // is.
            if (FolderList.Length >= 20)
            {
                callback(ServiceResult.ExceedTagCount);
                return;
            }

            // Names are compared with string ==, which is ordinal and case-sensitive. "Work" and
            // "work" therefore count as different folders.
            for (int i = 0; i < FolderList.Length; i++)
            {
                PropDict folderInfo = (PropDict)FolderList.item[i];
                if (folderInfo.Get<string>("Name") == folder)
                {
                    callback(ServiceResult.TagAlreadyExist);
                    return;
                }
            }

            PropDict newFolder = new PropDict();
            newFolder.Add("Name", folder);
            FolderList.Add(newFolder);

            // On the ExceedTagCount and TagAlreadyExist paths the method returns early, so
            // FolderInfoChanged is dispatched only when a folder is actually added.
            callback(ServiceResult.OK);

            PropDict events = new PropDict();
            // CHANGE NOTIFY
            ServerEvent eventObj = new ServerEvent() { type = "FolderInfoChanged", args = null };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// Removes only the first folder whose name matches. It still returns OK and raises
        /// FolderInfoChanged when nothing matched.
        /// </summary>
        public void DeleteFolder(string folder, Action<ServiceResult> callback)
        {
            for (int i = 0; i < FolderList.Length; i++)
            {
                PropDict folderInfo = (PropDict)FolderList.item[i];
                if (folderInfo.Get<string>("Name") == folder)
                {
                    FolderList.Remove(i);
                    break;
                }
            }

            callback(ServiceResult.OK);

            PropDict events = new PropDict();
            // CHANGE NOTIFY
            ServerEvent eventObj = new ServerEvent() { type = "FolderInfoChanged", args = null };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// Checks the new name before touching the list, so a rejected rename leaves the list
        /// unchanged. Renaming "A" to "A" finds "A" in the first loop and returns TagAlreadyExist.
        /// </summary>
        public void RenameFolder(string oldFolder, string newFolder, Action<ServiceResult> callback)
        {
            for (int i = 0; i < FolderList.Length; i++)
            {
                PropDict folderInfo = (PropDict)FolderList.item[i];
                if (folderInfo.Get<string>("Name") == newFolder)
                {
                    callback(ServiceResult.TagAlreadyExist);
                    return;
                }
            }

            // Removes the entry with the old name, if present. The renamed folder is then appended
            // at the end, so its position moves. If oldFolder is absent, newFolder is simply
            // added, and the 20-folder limit is not checked here.
            for (int i = 0; i < FolderList.Length; i++)
            {
                PropDict folderInfo = (PropDict)FolderList.item[i];
                if (folderInfo.Get<string>("Name") == oldFolder)
                {
                    FolderList.Remove(i);
                    break;
                }
            }

            PropDict newFolderInfo = new PropDict();
            newFolderInfo.Add("Name", newFolder);
            FolderList.Add(newFolderInfo);

            callback(ServiceResult.OK);

            PropDict events = new PropDict();
            // CHANGE NOTIFY
            ServerEvent eventObj = new ServerEvent() { type = "FolderInfoChanged", args = null };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// gets the logical printer ignore setting
        /// </summary>
        /// <param name="callback"></param>
        public void GetLogicalPrinterIgnoreSetting(Action<ServiceResult, PropArray, bool> callback)
        {
            PropArray arr = new PropArray();
            arr.Add("queue3");
            callback(ServiceResult.OK, arr, false);
        }

        /// <summary>
        /// setup the logical printer for ignoring
        /// </summary>
        /// <param name="ignoreArray"></param>
        /// <param name="callback"></param>
        public void SetLogicalPrinterIgnoreSetting(PropArray ignoreArray, bool ignoreOtherPrinter, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        ///   Search condition List criteria to get
        /// </summary>
        /// <param name="callback"></param>
        public void GetSearchConditionList(Action<ServiceResult, PropArray> callback)
        {
            // Hands the SearchConditionList member itself to the callback.
            callback(ServiceResult.OK, SearchConditionList);
        }

        /// <summary>
        /// search criteria add from journal
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void AddSearchCondition(string name, PropDict dict, Action<ServiceResult> callback)
        {
            SearchConditionList.Add(dict);
            callback(ServiceResult.OK);

            PropDict events = new PropDict();
            // CHANGE NOTIFY
            ServerEvent eventObj = new ServerEvent() { type = "SearchConditionInfoChanged", args = null };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// search criteria edit from journal
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void EditSearchCondition(string oldName, string newName, PropDict dict, Action<ServiceResult> callback)
        {
            for (int i = 0; i < SearchConditionList.Length; i++)
            {
                PropDict folderInfo = (PropDict)SearchConditionList.item[i];
                // Entries without a "Name" key are skipped by this Contains check before Get is
                // called.
                if (folderInfo.Contains("Name"))
                {
                    if (folderInfo.Get<string>("Name") == oldName)
                    {
                        SearchConditionList.Remove(i);
                        break;
                    }
                }
            }
            // dict is appended even when no entry matched oldName, so an edit of an unknown name
            // acts as an add.
            SearchConditionList.Add(dict);
            callback(ServiceResult.OK);

            PropDict events = new PropDict();
            // CHANGE NOTIFY
            ServerEvent eventObj = new ServerEvent() { type = "SearchConditionInfoChanged", args = null };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// search criteria delete from journal
        /// </summary>
        /// <param name="name"></param>
        /// <param name="callback"></param>
        public void DeleteSearchCondition(string name, Action<ServiceResult> callback)
        {
            for (int i = 0; i < SearchConditionList.Length; i++)
            {
                PropDict folderInfo = (PropDict)SearchConditionList.item[i];
                if (folderInfo.Contains("Name"))
                {
                    if (folderInfo.Get<string>("Name") == name)
                    {
                        SearchConditionList.Remove(i);
                        break;
                    }
                }
            }
            callback(ServiceResult.OK);

            PropDict events = new PropDict();
            // CHANGE NOTIFY
            ServerEvent eventObj = new ServerEvent() { type = "SearchConditionInfoChanged", args = null };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// JobConfirm Setting get JobConfirm true or false. if true then we need to show JobConfirm dialog
        /// </summary>
        /// <param name="callback"></param>
        public void GetJobConfirmSetting(Action<ServiceResult, bool> callback)
        {
            // Always false, so callers never get the confirmation dialog.
            callback(ServiceResult.OK, false);
        }

        /// <summary>
        /// global settings jobList drag Enable job limit
        /// </summary>
        /// <param name="callback"></param>
        public void GetJobListDragDropSetting(Action<ServiceResult, PropDict> callback)
        {
            PropDict props = new PropDict();

            props.Add("CommandExecMaxJobs", true);
            // The 10u suffix makes this value a uint rather than an int.
            props.Add("DragAndDropSelectedMax", 10u);

            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Reports OK and changes nothing; the same holds for the plain OK methods that follow.
        /// </summary>
        public void deleteJobOptionData(int clientID, UInt32 jobId, UInt32 deleteOption, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void getPageTrcExist(UInt32 jobId , Action<ServiceResult, PropDict> callback)
        {
            PropDict props = new PropDict();
            // Always reports that no such data exists for the given job.
            props.Add("exist", false);

            callback(ServiceResult.OK, props);
        }

        public void GetHaveSheetBreakPage(UInt32 id, Action<ServiceResult, PropDict> callback)
        {
            PropDict props = new PropDict();
            props.Add("HaveSheetBreakPage", false);

            callback(ServiceResult.OK, props);
        }

        public void SetHaveSheetBreakPage(int clientID, UInt32 id, bool haveSheetBreakPage, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void RemoveSheetBreakPage(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void copySpecialPages(PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetUserDefinitionSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Reports Error with a null dict, so callers must check the result before they read
            // the dict.
            callback(ServiceResult.Error, null);
        }

        public void UpdateJobProperty(
            UInt32 jobID,
            Action<ServiceResult> callback
        )
        {
            callback(ServiceResult.OK);
        }

        /* LCDS Convert */
        public void LcdsConvertStart(
            uint id,
            Action<ServiceResult> callback
        )
        {
            Logger.Debug("calling LcdsConvertStart: id={0}", id);
            callback(ServiceResult.OK);
        }
        public void LcdsConvertAbort(
            uint id,
            Action<ServiceResult> callback
        )
        {
            Logger.Debug("calling LcdsConvertAbort: id={0}", id);
            callback(ServiceResult.OK);
        }
        public void LcdsConvertDelete(
            uint id,
            Action<ServiceResult> callback
        )
        {
            Logger.Debug("calling LcdsConvertDelete: id={0}", id);
            callback(ServiceResult.OK);
        }
        public void GetLCDSReportList(
            uint id,
            Action<ServiceResult, PropArray> callback
        )
        {
            Logger.Debug("calling getLcdsReportList");
            callback(ServiceResult.OK, null);
        }
        public void GetLCDSOpeInfo(
            uint id,
            Action<ServiceResult, PropDict> callback
        )
        {
            Logger.Debug("calling getLcdsOpeInfo");
            callback(ServiceResult.OK, null);
        }
        public void GetLCDSOpeInfoHistory(
            uint id,
            Action<ServiceResult, PropDict> callback
        )
        {
            Logger.Debug("calling getLcdsOpeInfoHistory");
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Values 10 to 13 have no name, so casting those numbers gives an unnamed enum value.
        /// </summary>
        private enum JOB_RESOURCE_ID {
            IMPOSITION         = 2,  //面付
            NORMALIZER         = 3,  //正規化
            TRAPPING           = 4,  //トラッピング
            USER_REGISTMARK    = 5,  //レジスト
            WATERMARK          = 6,  //透かし
            CLEAR_PATTERN      = 7,  //クリアパターン
            PDF_PREFLIGHT      = 8,  //PDFプリフライト
            FORM               = 9,  //原稿フォーム
            PAGINATION         = 14, //ページ番号
            CUSTOM_NOTE        = 15, //公式合印外観
            NOTE               = 16, //公式合印
            COLOR_PATCH        = 17, //カラーパッチ
            LCDS               = 18, //LCDSジョブ
        }

        /// <summary>
        /// Reports OK, then raises OTEXTWaitCancel. The event args are fixed at JobId 10 and PageNo
        /// 1 rather than taken from jobId and pageNo.
        /// </summary>
        public void ReplyOTEXT(uint jobId, uint pageNo, Action<ServiceResult> callback)
        {
            Logger.Debug("calling ReplyOtext");
            callback(ServiceResult.OK);

            PropDict args = new PropDict();
            args.Add("JobId", 10u);
            args.Add("PageNo", 1u);
            ServerEvent eventObj = new ServerEvent() { type = "OTEXTWaitCancel", args = args };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        /// <summary>
        /// Raises OTEXTWaitRequest with fixed JobId 10, PageNo 1 and a four-line OTEXT string. The
        /// first line is 80 characters long, and the rows are separated by \n.
        /// </summary>
        public void NotifyOTEXTRequest(Action<ServiceResult> callback)
        {
            Logger.Debug("calling ReplyOtext");
            callback(ServiceResult.OK);

            PropDict args = new PropDict();
            args.Add("JobId", 10u);
            args.Add("PageNo", 1u);
            args.Add("OTEXT",
                "01234567890123456789012345678901234567890123456789012345678901234567890123456789\n" +
                "+--------------------------+\n" +
                "| OTEXT - CHANGE PAPER AAA |\n" +
                "+--------------------------+");
            ServerEvent eventObj = new ServerEvent() { type = "OTEXTWaitRequest", args = args };
            ServiceLocator.Event.DispatchEvent(eventObj);
        }

        // Account Log

        public void GetAccountLog(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getAccountLog");

            PropArray arr = new PropArray();
            for (UInt32 jobID = 1; jobID <= 5; jobID++)
            {
                for (UInt32 reportID = 1; reportID <= 100; reportID++)
                {
                    PropDict d = new PropDict();

                    d.Add("jobID", jobID);
                    d.Add("reportID", reportID);
                    // For jobID 2 and reportID 7: hostJobNo is "00007", reportName
                    // "JOB002-REP007", senderName "user007", account "ACC2", process 2 and status
                    // 6.
                    d.Add("hostJobNo", String.Format("{0:00000}", reportID));
                    d.Add("reportName", String.Format("JOB{0:000}-REP{1:000}",
                                                      jobID, reportID));
                    d.Add("senderName", String.Format("user{0:000}", reportID));
                    d.Add("account", String.Format("ACC{0}", jobID));
                    d.Add("process", (UInt32)(jobID == 2 ? 2 : 1));
                    d.Add("status", (UInt32)(jobID == 3 ? 9 : 6));
                    // jobID is UInt32, so jobID * 1000 is computed as UInt32 before AddSeconds.
                    // Job 2 gives sendTime = now + 2000 s, ripStart = now + 2010 s and ripEnd =
                    // now + 2050 s.
                    d.Add("sendTime", DateTime.Now.AddSeconds(jobID * 1000));
                    // 10*1000*1000 is 10,000,000. It is a constant int that fits, and it is then
                    // stored as UInt64.
                    d.Add("fileSize", (UInt64)(10*1000*1000)); // 10MB
                    d.Add("pdlType", 10u);
                    d.Add("ripStart", DateTime.Now.AddSeconds(jobID * 1000 + 10));
                    d.Add("ripEnd", DateTime.Now.AddSeconds(jobID * 1000 + 50));
                    // These products stay UInt32. For jobID 2 and reportID 7: ripProcTime 20,
                    // numRecord 7000, printStart = now + 2070 s, printedSheets 350, printedPages
                    // 700 and reportCompletionCode 35.
                    d.Add("ripProcTime", jobID * 10);
                    d.Add("jdl", String.Format("JDL{0:000}", jobID));
                    d.Add("jde", String.Format("JDE{0:000}", reportID));
                    d.Add("numRecord", reportID * 1000);
                    d.Add("printStart", DateTime.Now.AddSeconds(jobID * 1000 + reportID * 10));
                    d.Add("printEnd", DateTime.Now.AddSeconds(3 * 60));
                    d.Add("printRange", "1 - 10000");
                    // collate is false only for job 4, status is 9 only for job 3, and process is
                    // 2 only for job 2.
                    d.Add("collate", jobID == 4 ? false : true);
                    d.Add("printedCopies", jobID);
                    d.Add("copies", jobID);
                    d.Add("printedSheets", reportID * 50);
                    d.Add("printedPages", reportID * 100);
                    d.Add("reportCompletionCode", reportID * 5);

                    arr.Add(d);
                }
            }

            // The extra row has jobID 6. Its numbers are unsigned literals, so they match the
            // UInt32 types of the generated rows.
            PropDict dict = new PropDict();
            dict.Add("jobID", 6u);
            dict.Add("reportID", 1u);
            dict.Add("hostJobNo", "00001");
            dict.Add("reportName", "JOB006-REP001");
            dict.Add("senderName", "user006");
            dict.Add("account", "ACC006");
            dict.Add("process", 1u);
            dict.Add("status", 6u);
            dict.Add("sendTime", DateTime.Now.AddSeconds(0));
            dict.Add("fileSize", (UInt64)(10 * 1000 * 1000)); // 10MB
            dict.Add("pdlType", 10u);
            dict.Add("ripStart", DateTime.Now.AddSeconds(10));
            dict.Add("ripEnd", DateTime.Now.AddSeconds(50));
            dict.Add("ripProcTime", 40u);
            // String.Format with no placeholders returns the format text unchanged.
            dict.Add("jdl", String.Format("DFAULT"));
            dict.Add("jde", String.Format("DFLT"));
            dict.Add("numRecord", 200000u);
            dict.Add("printStart", DateTime.Now.AddSeconds(52));
            dict.Add("printEnd", DateTime.Now.AddSeconds(3 * 60));
            dict.Add("printRange", "1 - 10000");
            dict.Add("collate", true);
            dict.Add("printedCopies", 2u);
            dict.Add("copies",        2u);
            dict.Add("printedSheets", 5000u);
            dict.Add("printedPages",  10000u);
            dict.Add("reportCompletionCode", 7u);
            arr.Add(dict);

            callback(ServiceResult.OK, arr);
        }

        /// <summary>
        /// Logs the call and reports OK. No file is written.
        /// </summary>
        public void SaveAccountLog(string folderPath, string fileName, string csvSeparator, UInt32 code, Action<ServiceResult> callback)
        {
            Logger.Debug("calling saveAccountLog");
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Logs the call and reports OK. GetAccountLog still returns every row afterwards.
        /// </summary>
        public void DeleteAccountLog(UInt32 jobID, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteAccountLog");
            callback(ServiceResult.OK);
        }

        #endregion

    }
}
