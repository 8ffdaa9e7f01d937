/*
 * Mock of the job service's tag, folder, search-condition, raster-viewer, LCDS and account-log
 * calls, answering each call by invoking its callback directly. Tags, folders and search
 * conditions live in the TagList, FolderList and SearchConditionList arrays held by the class, so
 * an add, rename or delete here is seen by the next Get call. Calls that change those lists first
 * update the array, then invoke the callback, then dispatch a ServerEvent through
 * ServiceLocator.Event so subscribers to that event type hear of the change. The other methods
 * return fixed sample data or just report OK, some after writing a debug log line.
 */
using VELDEVAN.Foundation;
using Messages = VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Builds the viewer data for one page in the RecSetDict field, replacing whatever
        /// dictionary an earlier call left there, and hands that instance to the callback. The page
        /// number picks the preview size and image; a number outside 1 to 3 still gets PageNo but
        /// no preview width, height or URL keys.
        /// </summary>
        public void GetRasterImageViewerData(string strJobId, int intPageNo, Action<ServiceResult, PropDict> callback)
        {
            // A new dictionary each call, so a dictionary already handed to an earlier callback is
            // not changed by this one.
            RecSetDict = new PropDict();

            PropDict obj = null;
            PropArray array = new PropArray();

            RecSetDict.Add("JobId", strJobId);
            // PageCount is fixed at 3, matching the three cases of the switch below.
            RecSetDict.Add("PageCount", 3);

            RecSetDict.Add("PageNo", intPageNo);
            switch (intPageNo)
            {
                case 1:
                    // Sizes are halves of the listed pixel dimensions, as doubles: page 1 gives
                    // 300 by 228, page 2 the turned size 228 by 300, and page 3 gives 640 by 490.
                    RecSetDict.Add("PagePreViewImageWidth",600D / 2);
                    RecSetDict.Add("PagePreViewImageHeight", 456D / 2);
                    RecSetDict.Add("PagePreViewImageUrl", "/PS.ClientAsset;component/Images/UIClient/9_1.png");
                    break;
                case 2:
                    RecSetDict.Add("PagePreViewImageWidth", 456D / 2); 
                    RecSetDict.Add("PagePreViewImageHeight", 600D / 2);
                    RecSetDict.Add("PagePreViewImageUrl", "/PS.ClientAsset;component/Images/UIClient/9_1a.png");
                    break;
                case 3:
                    RecSetDict.Add("PagePreViewImageWidth", 1280D / 2);
                    RecSetDict.Add("PagePreViewImageHeight", 980D / 2);
                    RecSetDict.Add("PagePreViewImageUrl", "/PS.ClientAsset;component/Images/UIClient/Splash-PRCX.png");
                    break;
            }

            // The adjustment flags, curve names and comments below are the same for every page
            // number.
            RecSetDict.Add("IsUserAdjustmentPhotoChecked", true);
            RecSetDict.Add("UserAdjustmentPhotoCurveName", "Color Replace Profile20");
            RecSetDict.Add("UserAdjustmentPhotoCurveComment", "This is comment20");
            RecSetDict.Add("HadTagData", true);
            RecSetDict.Add("IsUserAdjustmentPhotoAndTextChecked", true);
            RecSetDict.Add("IsUserAdjustmentTextChecked", true);
            RecSetDict.Add("UserAdjustmentTextCurveName", "Color Replace Profile20");
            RecSetDict.Add("UserAdjustmentTextCurveComment", "This is comment20");
            RecSetDict.Add("BrightnessAdjustment", 0);
            RecSetDict.Add("IsColorSettingChecked", false);
            RecSetDict.Add("PixelInformation", string.Empty);
            // "ColorConcentrationItemData"
            obj = new PropDict();
            obj.Add("IsColorChecked", true);
            obj.Add("ColorName", Messages.ApplicationStrings.RasterImageViewer_Color_Cyan);
            obj.Add("AllowedColorChoosed", true);
            obj.Add("ColorConcentrationBeforeApply", 0.0D);
            obj.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            obj.Add("ColorConcentrationAfterApply", 0.0D);
            obj.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            array.Add(obj);

            obj = new PropDict();
            obj.Add("IsColorChecked", true);
            obj.Add("ColorName", Messages.ApplicationStrings.RasterImageViewer_Color_Magenta);
            obj.Add("AllowedColorChoosed", true);
            obj.Add("ColorConcentrationBeforeApply", 0.0D);
            obj.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            obj.Add("ColorConcentrationAfterApply", 0.0D);
            obj.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            array.Add(obj);

            obj = new PropDict();
            obj.Add("IsColorChecked", true);
            obj.Add("ColorName", Messages.ApplicationStrings.RasterImageViewer_Color_Yellow);
            obj.Add("AllowedColorChoosed", true);
            obj.Add("ColorConcentrationBeforeApply", 0.0D);
            obj.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            obj.Add("ColorConcentrationAfterApply", 0.0D);
            obj.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            array.Add(obj);

            obj = new PropDict();
            obj.Add("IsColorChecked", true);
            obj.Add("ColorName", Messages.ApplicationStrings.RasterImageViewer_Color_Black);
            obj.Add("AllowedColorChoosed", true);
            obj.Add("ColorConcentrationBeforeApply", 0.0D);
            obj.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            obj.Add("ColorConcentrationAfterApply", 0.0D);
            obj.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            array.Add(obj);

            obj = new PropDict();
            // The CT entry is the only one of the five that starts unchecked, though it is still
            // allowed to be chosen.
            obj.Add("IsColorChecked", false);
            obj.Add("ColorName", Messages.ApplicationStrings.RasterImageViewer_Color_CT);
            obj.Add("AllowedColorChoosed", true);
            obj.Add("ColorConcentrationBeforeApply", 0.0D);
            obj.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            obj.Add("ColorConcentrationAfterApply", 0.0D);
            obj.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            array.Add(obj);

            RecSetDict.Add("ColorConcentrationItemData", array);
            // The callback receives the RecSetDict field itself, not a copy.
            callback.Invoke(ServiceResult.OK, RecSetDict);
        }

        /// <summary>
        /// Returns the live TagList array, not a copy, so a caller that changes it changes this
        /// mock's state; MaxJobTags is reported as a fixed 100.
        /// </summary>
        public void GetTagList(Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();

            dict.Add("TagsInfo", TagList);
            dict.Add("MaxJobTags", 100);

            callback.Invoke(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Adds a tag unless the list is full or the name is present, answering ExceedTagCount or
        /// TagAlreadyExist and returning early without any event in those cases.
        /// </summary>
        public void AddTag(string tag, Action<ServiceResult> callback)
        {
            // The size check comes first, so with 50 entries even a name already present gets
            // ExceedTagCount rather than TagAlreadyExist.
            if (TagList.Length >= 50)
            {
                callback.Invoke(ServiceResult.ExceedTagCount); return;
            }

            for (int i = 0; i < TagList.Length; i++)
            {
                // Plain string equality, so matching is case-sensitive: "Urgent" and "urgent"
                // count as different tags.
                if (TagList.Get<PropDict>(i).Get<string>("Name") == tag)
                {
                    callback.Invoke(ServiceResult.TagAlreadyExist); return;
                }
            }

            PropDict tagDict = new PropDict();
            // Entries made here carry only a Name key.
            tagDict.Add("Name", tag);
            TagList.Add(tagDict);

            // The list already holds the new tag when the callback runs; the TagInfoAdd event
            // follows it.
            callback.Invoke(ServiceResult.OK);

            // The event gets its own dictionary with the name, separate from the entry stored in
            // TagList.
            PropDict eventDict = new PropDict();
            eventDict.Add("Name", tag);

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "TagInfoAdd";
            rcvEvent.args = eventDict;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Renames by matching the "TagName" key, which UpdateJobTag writes; entries made by AddTag
        /// hold only "Name" and are not matched here. Every matching entry is renamed, and OK plus
        /// a TagInfoChanged event with no args are sent even when none matched.
        /// </summary>
        public void RenameTag(string oldTag, string newTag, Action<ServiceResult> callback)
        {
            for (int i = 0; i < TagList.Length; i++)
            {
                if (TagList.Get<PropDict>(i).Get<string>("TagName") == oldTag)
                {
                    TagList.Get<PropDict>(i).Set("TagName", newTag);
                }
            }
            callback.Invoke(ServiceResult.OK);

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "TagInfoChanged";
            rcvEvent.args = null;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Removes the first entry whose Name equals tag; break stops the loop right after Remove,
        /// so shifted indexes are never visited. OK and a TagInfoDelete event with the name are
        /// sent whether or not anything was removed.
        /// </summary>
        public void DeleteTag(string tag, Action<ServiceResult> callback)
        {
            for (int i = 0; i < TagList.Length; i++)
            {
                if (TagList.Get<PropDict>(i).Get<string>("Name") == tag)
                {
                    TagList.Remove(i);
                    break;
                }
            }
            callback.Invoke(ServiceResult.OK);

            PropDict eventDict = new PropDict();
            eventDict.Add("Name", tag);

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "TagInfoDelete";
            rcvEvent.args = eventDict;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Replaces the whole tag list with the entries in props["Tags"], then reports OK and sends
        /// TagInfoChanged with no args.
        /// </summary>
        public void UpdateJobTag(PropDict props, Action<ServiceResult> callback)
        {
            PropArray Tags = props.Get<PropArray>("Tags");
            // The list is emptied before rebuilding; if parsing throws partway, it keeps only the
            // entries added before the failing one and the callback is not invoked.
            TagList.Resize(0);

            for (int i = 0; i < Tags.Length; i++)
            {
                PropDict item = Tags.Get<PropDict>(i);
                // Form "Colors" : ColorR,ColorG,ColorB,IsDesignation,ColorFigu,IsDisplay
                string Colors = item.Get<string>("Colors");
                // Example: "255,128,0,1,3,1" gives Red 255, Green 128, Blue 0, IsDesignation 1,
                // DesignationColor 3, IsDisplay 1. Fewer than six fields throws
                // IndexOutOfRangeException, and a non-numeric field makes int.Parse throw
                // FormatException.
                string[] columns = Colors.Split(',');

                PropDict tagDict = new PropDict();
                // The incoming Name is stored under TagName, the key RenameTag looks for.
                tagDict.Add("TagName", item.Get<string>("Name"));
                tagDict.Add("Red", int.Parse(columns[0]));
                tagDict.Add("Green", int.Parse(columns[1]));
                tagDict.Add("Blue", int.Parse(columns[2]));
                tagDict.Add("IsDesignation", int.Parse(columns[3]));
                tagDict.Add("DesignationColor", int.Parse(columns[4]));
                tagDict.Add("IsDisplay", int.Parse(columns[5]));

                TagList.Add(tagDict);
            }

            callback.Invoke(ServiceResult.OK);

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "TagInfoChanged";
            rcvEvent.args = null;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Changes no stored list; it only answers OK and then raises a JobStatus event carrying
        /// the job Id, the Tag and MemberId 0.
        /// </summary>
        public void UpdateTag(int clientID, uint jobId, string tag, Action<ServiceResult> callback)
        {
            PropDict eventDict = new PropDict();
            eventDict.Add("Id", jobId);
            eventDict.Add("Tag", tag);
            eventDict.Add("MemberId", (uint)0);

            callback.Invoke(ServiceResult.OK);

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "JobStatus";
            rcvEvent.args = eventDict;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Same pattern as UpdateTag, with the job's Folder in the JobStatus event.
        /// </summary>
        public void SetFolder(int clientID, uint jobId, string folder, Action<ServiceResult> callback)
        {
            PropDict eventDict = new PropDict();
            eventDict.Add("Id", jobId);
            eventDict.Add("Folder", folder);
            eventDict.Add("MemberId", (uint)0);

            callback.Invoke(ServiceResult.OK);

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "JobStatus";
            rcvEvent.args = eventDict;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Returns name unchanged; no encoding is applied.
        /// </summary>
        public void GetServerEncodedName(string name, Action<string, ServiceResult> callback)
        {
            callback.Invoke(name, ServiceResult.OK);
        }

        /// <summary>
        /// Hands out the live FolderList array, with MaxJobFolders reported as a fixed 10.
        /// </summary>
        public void GetFolderList(Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();

            dict.Add("FolderArray", FolderList);
            dict.Add("MaxJobFolders", 10);

            callback.Invoke(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Folder counterpart of AddTag, reusing the tag result codes: ExceedTagCount once 20
        /// folders exist, TagAlreadyExist for a name already present (case-sensitive), otherwise
        /// append and report OK.
        /// </summary>
        public void AddFolder(string folder, Action<ServiceResult> callback)
        {
            if (FolderList.Length >= 20)
            {
                callback.Invoke(ServiceResult.ExceedTagCount); return;
            }

            for (int i = 0; i < FolderList.Length; i++)
            {
                // FolderList elements are read through item and cast to PropDict, so an element of
                // another type throws InvalidCastException here.
                if (((PropDict)FolderList.item[i]).Get<string>("Name") == folder)
                {
                    callback.Invoke(ServiceResult.TagAlreadyExist); return;
                }
            }

            PropDict folderDict = new PropDict();
            folderDict.Add("Name", folder);
            FolderList.Add(folderDict);

            callback.Invoke(ServiceResult.OK);

            PropDict eventDict = new PropDict();

            ServerEvent rcvEvent = new ServerEvent();
            // Folder events carry no args; the changed folder name is not passed along.
            rcvEvent.type = "FolderInfoChanged";
            rcvEvent.args = null;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Removes the first folder with that exact name and always reports OK with a
        /// FolderInfoChanged event, even when no folder matched.
        /// </summary>
        public void DeleteFolder(string folder, Action<ServiceResult> callback)
        {
            for (int i = 0; i < FolderList.Length; i++)
            {
                if (((PropDict)FolderList.item[i]).Get<string>("Name") == folder)
                {
                    FolderList.Remove(i);
                    break;
                }
            }
            callback.Invoke(ServiceResult.OK);

            PropDict eventDict = new PropDict();

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "FolderInfoChanged";
            rcvEvent.args = null;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Rejects the rename with TagAlreadyExist if newFolder is already present, checked before
        /// anything changes, so renaming a folder to its own name also fails.
        /// </summary>
        public void RenameFolder(string oldFolder, string newFolder, Action<ServiceResult> callback)
        {
            for (int i = 0; i < FolderList.Length; i++)
            {
                if (((PropDict)FolderList.item[i]).Get<string>("Name") == newFolder)
                {
                    callback.Invoke(ServiceResult.TagAlreadyExist); return;
                }
            }

            // The old entry is removed and a new one appended, so the renamed folder moves to the
            // end of the list. If oldFolder is not found, nothing is removed and newFolder is
            // still appended.
            for (int i = 0; i < FolderList.Length; i++)
            {
                if (((PropDict)FolderList.item[i]).Get<string>("Name") == oldFolder)
                {
                    FolderList.Remove(i);
                    break;
                }
            }

            PropDict folderDict = new PropDict();
            folderDict.Add("Name", newFolder);
            FolderList.Add(folderDict);

            callback.Invoke(ServiceResult.OK);

            PropDict eventDict = new PropDict();

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "FolderInfoChanged";
            rcvEvent.args = null;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Always reports one ignored queue, "queue3", and false for ignoring other printers; the
        /// setter below stores nothing, so this answer stays the same.
        /// </summary>
        public void GetLogicalPrinterIgnoreSetting(Action<ServiceResult, PropArray, bool> callback)
        {
            PropArray array = new PropArray();
            array.Add("queue3");
            callback.Invoke(ServiceResult.OK, array, false);
        }

        public void SetLogicalPrinterIgnoreSetting(PropArray ignoreArray, bool ignoreOtherPrinter, Action<ServiceResult> callback)
        {
            callback.Invoke(ServiceResult.OK);
        }

        /// <summary>
        /// Returns the live SearchConditionList array, not a copy.
        /// </summary>
        public void GetSearchConditionList(Action<ServiceResult, PropArray> callback)
        {
            callback.Invoke(ServiceResult.OK, SearchConditionList);
        }

        /// <summary>
        /// Appends dict as given with no duplicate check, then sends SearchConditionInfoChanged
        /// with no args.
        /// </summary>
        public void AddSearchCondition(string name, PropDict dict, Action<ServiceResult> callback)
        {
            SearchConditionList.Add(dict);
            callback.Invoke(ServiceResult.OK);

            PropDict eventDict = new PropDict();

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "SearchConditionInfoChanged";
            rcvEvent.args = null;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Replaces a condition by removing the first entry whose Name equals oldName and appending
        /// dict at the end; if none matches, dict is simply added. Contains is checked before Get,
        /// so entries lacking a Name key are passed over.
        /// </summary>
        public void EditSearchCondition(string oldName, string newName, PropDict dict, Action<ServiceResult> callback)
        {
            for (int i = 0; i < SearchConditionList.Length; i++)
            {
                PropDict keyDict = (PropDict)SearchConditionList.item[i];
                if (keyDict.Contains("Name") && keyDict.Get<string>("Name") == oldName)
                {
                    SearchConditionList.Remove(i);
                    break;
                }
            }
            SearchConditionList.Add(dict);
            callback.Invoke(ServiceResult.OK);

            PropDict eventDict = new PropDict();

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "SearchConditionInfoChanged";
            rcvEvent.args = null;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        /// <summary>
        /// Deletes the first condition named name, with the same Contains guard, and answers OK
        /// whether or not one was found.
        /// </summary>
        public void DeleteSearchCondition(string name, Action<ServiceResult> callback)
        {
            for (int i = 0; i < SearchConditionList.Length; i++)
            {
                PropDict keyDict = (PropDict)SearchConditionList.item[i];
                if (keyDict.Contains("Name") && keyDict.Get<string>("Name") == name)
                {
                    SearchConditionList.Remove(i);
                    break;
                }
            }
            callback.Invoke(ServiceResult.OK);

            PropDict eventDict = new PropDict();

            ServerEvent rcvEvent = new ServerEvent();
            rcvEvent.type = "SearchConditionInfoChanged";
            rcvEvent.args = null;
            ServiceLocator.Event.DispatchEvent(rcvEvent);
        }

        public void GetJobConfirmSetting(Action<ServiceResult, bool> callback)
        {
            callback.Invoke(ServiceResult.OK, false);
        }

        /// <summary>
        /// Fixed drag-and-drop setting: CommandExecMaxJobs true and at most 10 selected jobs,
        /// stored as uint by the u suffix.
        /// </summary>
        public void GetJobListDragDropSetting(Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();

            dict.Add("CommandExecMaxJobs", true);
            dict.Add("DragAndDropSelectedMax", 10u);

            callback.Invoke(ServiceResult.OK, dict);
        }

        public void deleteJobOptionData(int clientID, uint jobId, uint deleteOption, Action<ServiceResult> callback)
        {
            callback.Invoke(ServiceResult.OK);
        }

        /// <summary>
        /// Always reports that no page TRC exists.
        /// </summary>
        public void getPageTrcExist(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            dict.Add("exist", false);

            callback.Invoke(ServiceResult.OK, dict);
        }

        public void GetHaveSheetBreakPage(uint id, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            dict.Add("HaveSheetBreakPage", false);

            callback.Invoke(ServiceResult.OK, dict);
        }

        public void SetHaveSheetBreakPage(int clientID, uint id, bool haveSheetBreakPage, Action<ServiceResult> callback)
        {
            callback.Invoke(ServiceResult.OK);
        }

        public void RemoveSheetBreakPage(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            callback.Invoke(ServiceResult.OK);
        }
        
        public void copySpecialPages(PropDict props,Action<ServiceResult> callback)
        {
            callback.Invoke(ServiceResult.OK);
        }

        /// <summary>
        /// The only call here that always fails: it answers ServiceResult.Error with a null
        /// dictionary.
        /// </summary>
        public void GetUserDefinitionSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback.Invoke(ServiceResult.Error, null);
        }

        public void UpdateJobProperty(uint jobID, Action<ServiceResult> callback)
        {
            callback.Invoke(ServiceResult.OK);
        }

        /// <summary>
        /// The three LCDS conversion calls only log the id at debug level and answer OK.
        /// </summary>
        public void LcdsConvertStart(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling LcdsConvertStart: id={0}",id);
            callback.Invoke(ServiceResult.OK);
        }

        public void LcdsConvertAbort(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling LcdsConvertAbort: id={0}", id);
            callback.Invoke(ServiceResult.OK);
        }

        public void LcdsConvertDelete(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling LcdsConvertDelete: id={0}", id);
            callback.Invoke(ServiceResult.OK);
        }

        /// <summary>
        /// Returns two fixed reports of the same host job: REPORT-001 with 10 of 20 pages printed,
        /// and REPORT-002 with 0 of 30. The scoped blocks let each build its own pd variable.
        /// </summary>
        public void GetLCDSReportList(uint id, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getLcdsReportList");

            var reportList = new PropArray();
            {
                var pd = new PropDict();
                pd.Add("reportID", (uint)1);
                pd.Add("hostJobNo", "JOB-001");
                pd.Add("reportName", "REPORT-001");
                pd.Add("status", (uint)5);
                pd.Add("jdl", "DFAULT");
                pd.Add("jde", "JDE01");
                pd.Add("pages", (uint)20);
                pd.Add("printedPages", (uint)10);
                pd.Add("feedTray", (uint)2);
                pd.Add("copies", (uint)1);
                pd.Add("convStatus", (uint)1);
                pd.Add("reportEndStatus", (uint)1);
                reportList.Add(pd);
            }
            {
                var pd = new PropDict();
                pd.Add("reportID", (uint)2);
                pd.Add("hostJobNo", "JOB-001");
                pd.Add("reportName", "REPORT-002");
                pd.Add("status", (uint)1);
                pd.Add("jdl", "DFAULT");
                pd.Add("jde", "JDE02");
                pd.Add("pages", (uint)30);
                pd.Add("printedPages", (uint)0);
                pd.Add("feedTray", (uint)1);
                pd.Add("copies", (uint)1);
                pd.Add("convStatus", (uint)0);
                pd.Add("reportEndStatus", (uint)0);
                reportList.Add(pd);
            }

            callback.Invoke(ServiceResult.OK, reportList);
        }

        public void GetLCDSOpeInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getLcdsOpeInfo");

            var pd = new PropDict();
            pd.Add("ExPage", "Exception Page 001");
            // Four lines joined with \n; the runs of leading spaces keep the page's column layout.
            var OpeInfo = "Report-ID:" + "0001" + "\n" +
                "                              *** Operator Information Page ***\n" +
                "                                                                                 Page     1\n" +
                "                     Data : Unprintable character code encountered. ";

            pd.Add("OpeInfo", OpeInfo);
            pd.Add("GraSum", "Graphic Summary Page 001");

            callback.Invoke(ServiceResult.OK, pd);
        }

        /// <summary>
        /// History variant returns three single-line texts instead of the formatted operator page.
        /// </summary>
        public void GetLCDSOpeInfoHistory(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getLcdsOpeInfoHistory");

            var pd = new PropDict();
            pd.Add("ExPage", "Exception Page 001");
            pd.Add("OpeInfo", "Oprator Infomation Page 001");
            pd.Add("GraSum", "Graphic Summary Page 001");

            callback.Invoke(ServiceResult.OK, pd);
        }

        public void SaveLCDSOpeInfo(uint id, uint kind, string path, Action<ServiceResult> callback)
        {
            callback.Invoke(ServiceResult.OK);
        }

        public void SaveLCDSOpeInfoHistory(uint id, uint kind, string path, Action<ServiceResult> callback)
        {
            callback.Invoke(ServiceResult.OK);
        }

        /// <summary>
        /// Answers OK, then raises OTEXTWaitCancel; the event always carries JobId 10 and PageNo 1,
        /// not the jobId and pageNo passed in.
        /// </summary>
        public void ReplyOTEXT(uint jobId, uint pageNo, Action<ServiceResult> callback)
        {
            Logger.Debug("calling ReplyOtext");
            callback.Invoke(ServiceResult.OK);
            var pd = new PropDict();
            pd.Add("JobId", (uint)10);
            pd.Add("PageNo", (uint)1);
            var ev = new ServerEvent{type = "OTEXTWaitCancel", args = pd};
            ServiceLocator.Event.DispatchEvent(ev);
        }

        /// <summary>
        /// Answers OK, then raises OTEXTWaitRequest with the same fixed JobId 10 and PageNo 1 that
        /// ReplyOTEXT sends in its cancel event.
        /// </summary>
        public void NotifyOTEXTRequest(Action<ServiceResult> callback)
        {
            Logger.Debug("calling ReplyOtext");
            callback.Invoke(ServiceResult.OK);
            var pd = new PropDict();
            pd.Add("JobId", (uint)10);
            pd.Add("PageNo", (uint)1);
            // Four lines: an 80-character run of repeating digits followed by a three-line boxed
            // message.
            pd.Add("OTEXT", "01234567890123456789012345678901234567890123456789012345678901234567890123456789\n"+
                "+--------------------------+\n" +
                "| OTEXT - CHANGE PAPER AAA |\n"+
                "+--------------------------+");
            var ev = new ServerEvent{type = "OTEXTWaitRequest", args = pd};
            ServiceLocator.Event.DispatchEvent(ev);
        }

        /// <summary>
        /// Builds 501 records: 100 reports for each of jobs 1 to 5, then one extra record for job 6
        /// with fixed values, all returned in one array ordered by job and then report.
        /// </summary>
        public void GetAccountLog(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getAccountLog");

            var list = new PropArray();

            for (uint i = 1; i <= 5; i++){
                for (uint j = 1; j <= 100; j++){
                    var pd = new PropDict();
                    // Values derive from i and j; for i = 2, j = 7: hostJobNo "00007", reportName
                    // "JOB002-REP007", account "ACC2", process 2, sendTime now plus 2000 s,
                    // printStart now plus 2070 s, numRecord 7000, printedPages 700.
                    pd.Add("jobID", i);
                    pd.Add("reportID", j);
                    pd.Add("hostJobNo", $"{j:00000}");
                    pd.Add("reportName", $"JOB{i:000}-REP{j:000}");
                    pd.Add("senderName", $"user{j:000}");
                    pd.Add("account", $"ACC{i}");
                    // Job 2 is the only one with process 2, job 3 the only one with status 9, and
                    // job 4 the only one with collate false; the others use 1, 6 and true.
                    pd.Add("process", (i==2)? 2 : (uint)1);
                    pd.Add("status", (i==3)? 9 : (uint)6);
                    // DateTime.Now is read afresh for each timestamp, so times in one record can
                    // differ by the moments between reads; printEnd is a flat 180 s from now for
                    // every record.
                    pd.Add("sendTime", DateTime.Now.AddSeconds(i*1000));
                    pd.Add("fileSize", (ulong)10000000);    //10MB
                    pd.Add("pdlType", (uint)10);
                    pd.Add("ripStart", DateTime.Now.AddSeconds(i*1000+10));
                    pd.Add("ripEnd", DateTime.Now.AddSeconds(i*1000+50));
                    // ripProcTime grows by 10 per job number, while ripEnd is always 40 s after
                    // ripStart.
                    pd.Add("ripProcTime", i*10);
                    pd.Add("jdl", $"JDL{i:000}");
                    pd.Add("jde", $"JDE{j:000}");
                    pd.Add("numRecord", j*1000);
                    pd.Add("printStart", DateTime.Now.AddSeconds(i*1000+j*10));
                    pd.Add("printEnd", DateTime.Now.AddSeconds(180));
                    pd.Add("printRange", "1 - 10000");
                    pd.Add("collate", (i!=4));
                    pd.Add("printedCopies", i);
                    pd.Add("copies", i);
                    pd.Add("printedSheets", j*50);
                    pd.Add("printedPages", j*100);
                    pd.Add("reportCompletionCode", j*5);
                    list.Add(pd);
                }
            }
            {
                // The job 6 record uses jdl DFAULT and jde DFLT with explicitly typed uint values,
                // and its times are measured from now without a per-job offset.
                var pd = new PropDict();
                pd.Add("jobID", (uint)6);
                pd.Add("reportID", (uint)1);
                pd.Add("hostJobNo", "00001");
                pd.Add("reportName", "JOB006-REP001");
                pd.Add("senderName", "user006");
                pd.Add("account", "ACC006");
                pd.Add("process", (uint)1);
                pd.Add("status", (uint)6);
                pd.Add("sendTime", DateTime.Now.AddSeconds(0));
                pd.Add("fileSize", (ulong)10000000);    //10MB
                pd.Add("pdlType", (uint)10);
                pd.Add("ripStart", DateTime.Now.AddSeconds(10));
                pd.Add("ripEnd", DateTime.Now.AddSeconds(50));
                pd.Add("ripProcTime", (uint)40);
                pd.Add("jdl", "DFAULT");
                pd.Add("jde", "DFLT");
                pd.Add("numRecord", (uint)200000);
                pd.Add("printStart", DateTime.Now.AddSeconds(52));
                pd.Add("printEnd", DateTime.Now.AddSeconds(180));
                pd.Add("printRange", "1 - 10000");
                pd.Add("collate", true);
                pd.Add("printedCopies", 2u);
                pd.Add("copies", 2u);
                pd.Add("printedSheets", 5000u);
                pd.Add("printedPages", 10000u);
                pd.Add("reportCompletionCode", 7u);
                list.Add(pd);
            }

            callback.Invoke(ServiceResult.OK, list);
        }

    }
}
