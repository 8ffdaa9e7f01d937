/*
 * Keeps in-memory resource lists for a mock job service: each resource kind has an array of set
 * dictionaries and a parallel array of list arrays, where the list at index i belongs to the set
 * at index i. EditJobResourceList finds one list entry and overwrites it with a dictionary rebuilt
 * from the caller's values and a fresh timestamp. JobResourceListDelete rebuilds a set's list
 * without the entries matching a given name and swaps it in. Both pick the array pair by switching
 * on an integer kind code and do nothing for codes they don't handle. All three methods answer
 * synchronously through the result callback with the same success dictionary, whatever happened to
 * the store.
 */
using System;

using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Handles kind codes 8, 6, 9 and 7 only; any other code skips the switch and still reports
        /// success. select is matched against each set's JobRecSetName, list_src's JobRecListName
        /// locates the entry to replace, and list_dist supplies every value that is stored. The
        /// callback is invoked once before the method returns, with bResult true and nDetail 0,
        /// whether or not a match was found.
        /// </summary>
        public void EditJobResourceList(
            int type,
            string select,
            PropDict list_src,
            PropDict list_dist,
            bool bForce,
            int clientID,
            Action<PropDict> result)
        {
            // The replacement dictionary starts empty, so only the keys added below for the chosen
            // kind end up in the stored entry. Keys in list_dist that are not copied explicitly
            // are dropped, and keys the old entry had that are not re-added are lost.
            PropDict recDict = new PropDict();
            // The two indexes start at 0 and change only on a match. If no set name equals select,
            // or the matched set has no entry with the source name, the Set call further down
            // writes to position 0. Example: select "A" against sets "B" and "C" leaves both at 0,
            // so the first entry of set "B" is overwritten.
            int count_RecSetAry = 0;
            int count_RecListAry = 0;
            int count_resourceName = 0;
            switch (type)
            {
                // Kind 8 works on the preflight arrays; RecListAry_PDFPreflight[i] is the list
                // belonging to RecSetAry_PDFPreflight item i, so one index addresses both.
                case 8:
                    count_RecSetAry = RecSetAry_PDFPreflight.Length;
                    for (int i = 0; i < count_RecSetAry; i++)
                    {
                        PropDict getRecSetProp = (PropDict)RecSetAry_PDFPreflight.item[i];

                        // Called on the argument, so a null select throws NullReferenceException;
                        // string equality here is ordinal and case-sensitive.
                        if (select.Equals(getRecSetProp.Get<string>("JobRecSetName")))
                        {
                            // Keeps the matched set's position for the Set call, which indexes the
                            // parallel list array with it.
                            count_resourceName = i;
                            int count_RecListAry_comp = RecListAry_PDFPreflight[i].Length;
                            for (int j = 0; j < count_RecListAry_comp; j++)
                            {
                                PropDict getProp = (PropDict)RecListAry_PDFPreflight[i].item[j];
                                // The first entry whose JobRecListName equals the source name
                                // wins; with duplicate names only the earliest one is replaced.
                                if (list_src.Get<string>("JobRecListName").Equals(getProp.Get<string>("JobRecListName")))
                                {
                                    count_RecListAry = j;

                                    // Leaves only the inner entry loop; the break after it then
                                    // leaves the set loop.
                                    break;
                                }
                            }
                            // Stops at the first set whose name matches, so a later set with the
                            // same name is never searched.
                            break;
                        }
                    }

                    // The stored name comes from list_dist while the lookup used list_src, so one
                    // call can rename an entry: list_src carries the old name and list_dist the
                    // new one.
                    recDict.Add<string>("JobRecListName", list_dist.Get<string>("JobRecListName"));
                    recDict.Add<string>("JobRecListComment", list_dist.Get<string>("JobRecListComment"));
                    recDict.Add<string>("JobRecListCreator", list_dist.Get<string>("JobRecListCreator"));
                    recDict.Add<string>("JobRecListCompany", list_dist.Get<string>("JobRecListCompany"));

                    // One DateTime.Now reading feeds both the numeric and the text timestamp, so
                    // the two describe the same moment; GetUnixTime's result is narrowed to int.
                    int unixTime_preflight1 = 0;
                    DateTime systemTime_preflight1 = DateTime.Now;
                    unixTime_preflight1 = (int)GetUnixTime(systemTime_preflight1);

                    recDict.Add<int>("JobRecListDateTimeValue", unixTime_preflight1);
                    // ToString() with no format uses the current culture, so the text form differs
                    // between machines with different regional settings.
                    recDict.Add<string>("JobRecListDateTime", systemTime_preflight1.ToString());

                    // Each preflight option is copied under its own key. A new option must get its
                    // own line here, or editing an entry silently drops it because recDict starts
                    // empty.
                    recDict.Add<bool>("bDisable_AllFixes", list_dist.Get<bool>("bDisable_AllFixes"));
                    recDict.Add<bool>("bLogChanges", list_dist.Get<bool>("bLogChanges"));
                    recDict.Add<bool>("bReport_Font", list_dist.Get<bool>("bReport_Font"));
                    recDict.Add<bool>("bReport_Photo", list_dist.Get<bool>("bReport_Photo"));
                    recDict.Add<bool>("bReport_Color", list_dist.Get<bool>("bReport_Color"));
                    recDict.Add<bool>("bReport_OPI", list_dist.Get<bool>("bReport_OPI"));
                    recDict.Add<bool>("bReport_PageBox", list_dist.Get<bool>("bReport_PageBox"));
                    recDict.Add<bool>("bReport_OutputIntent", list_dist.Get<bool>("bReport_OutputIntent"));
                    recDict.Add<bool>("bEnable_ColorManagement", list_dist.Get<bool>("bEnable_ColorManagement"));
                    recDict.Add<bool>("bCheck_DocFormat", list_dist.Get<bool>("bCheck_DocFormat"));
                    recDict.Add<bool>("bCheck_DocCompress", list_dist.Get<bool>("bCheck_DocCompress"));
                    recDict.Add<bool>("bCheck_DocInfo", list_dist.Get<bool>("bCheck_DocInfo"));
                    recDict.Add<bool>("bCheck_Security", list_dist.Get<bool>("bCheck_Security"));
                    recDict.Add<bool>("bCheck_PageBoxLayout", list_dist.Get<bool>("bCheck_PageBoxLayout"));
                    recDict.Add<bool>("bCheck_PageSize", list_dist.Get<bool>("bCheck_PageSize"));
                    recDict.Add<bool>("bCheck_PageInfo", list_dist.Get<bool>("bCheck_PageInfo"));
                    recDict.Add<bool>("bCheck_PageZoom", list_dist.Get<bool>("bCheck_PageZoom"));
                    recDict.Add<bool>("bCheck_ScreenColor", list_dist.Get<bool>("bCheck_ScreenColor"));
                    recDict.Add<bool>("bCheck_ProcessColor", list_dist.Get<bool>("bCheck_ProcessColor"));
                    recDict.Add<bool>("bCheck_SpotColor", list_dist.Get<bool>("bCheck_SpotColor"));
                    recDict.Add<bool>("bCheck_MultiChannel", list_dist.Get<bool>("bCheck_MultiChannel"));
                    recDict.Add<bool>("bCheck_ICCColor", list_dist.Get<bool>("bCheck_ICCColor"));
                    recDict.Add<bool>("bCheck_ColorRemap", list_dist.Get<bool>("bCheck_ColorRemap"));
                    recDict.Add<bool>("bCheck_SpotColorRemap", list_dist.Get<bool>("bCheck_SpotColorRemap"));
                    recDict.Add<bool>("bCheck_RenderParam", list_dist.Get<bool>("bCheck_RenderParam"));
                    recDict.Add<bool>("bCheck_Transparent", list_dist.Get<bool>("bCheck_Transparent"));
                    recDict.Add<bool>("bCheck_FontType", list_dist.Get<bool>("bCheck_FontType"));
                    recDict.Add<bool>("bCheck_FontName", list_dist.Get<bool>("bCheck_FontName"));
                    recDict.Add<bool>("bCheck_FontStyle", list_dist.Get<bool>("bCheck_FontStyle"));
                    recDict.Add<bool>("bCheck_EmbeddedFonts", list_dist.Get<bool>("bCheck_EmbeddedFonts"));
                    recDict.Add<bool>("bCheck_Text", list_dist.Get<bool>("bCheck_Text"));
                    recDict.Add<bool>("bCheck_LineArt", list_dist.Get<bool>("bCheck_LineArt"));
                    recDict.Add<bool>("bCheck_ImagePos", list_dist.Get<bool>("bCheck_ImagePos"));
                    recDict.Add<bool>("bCheck_ImageReso", list_dist.Get<bool>("bCheck_ImageReso"));
                    recDict.Add<bool>("bCheck_ImageCompress", list_dist.Get<bool>("bCheck_ImageCompress"));
                    recDict.Add<bool>("bCheck_OPI", list_dist.Get<bool>("bCheck_OPI"));
                    recDict.Add<bool>("bCheck_Layers", list_dist.Get<bool>("bCheck_Layers"));
                    recDict.Add<bool>("bCheck_Note", list_dist.Get<bool>("bCheck_Note"));
                    recDict.Add<bool>("bCheck_Metadata", list_dist.Get<bool>("bCheck_Metadata"));
                    recDict.Add<bool>("bCheck_PDFX", list_dist.Get<bool>("bCheck_PDFX"));
                    recDict.Add<bool>("bCheck_PDFX_Color", list_dist.Get<bool>("bCheck_PDFX_Color"));
                    recDict.Add<bool>("bCheck_ActionList", list_dist.Get<bool>("bCheck_ActionList"));

                    // Replaces the entry in place at the found index, so the list keeps its length
                    // and order. With the defaults left at 0 this targets the first entry as
                    // described above.
                    RecListAry_PDFPreflight[count_resourceName].Set<PropDict>(count_RecListAry, recDict);
                    break;
                // Kind 6 repeats the kind 8 lookup over the watermark arrays; only the rebuilt
                // fields differ.
                case 6:
                    count_RecSetAry = RecSetAry_Watermark.Length;
                    for (int i = 0; i < count_RecSetAry; i++)
                    {
                        PropDict getRecSetProp = (PropDict)RecSetAry_Watermark.item[i];

                        if (select.Equals(getRecSetProp.Get<string>("JobRecSetName")))
                        {
                            count_resourceName = i;
                            int count_RecListAry_comp = RecListAry_Watermark[i].Length;
                            for (int j = 0; j < count_RecListAry_comp; j++)
                            {
                                PropDict getProp = (PropDict)RecListAry_Watermark[i].item[j];
                                if (list_src.Get<string>("JobRecListName").Equals(getProp.Get<string>("JobRecListName")))
                                {
                                    count_RecListAry = j;

                                    break;
                                }
                            }
                            break;
                        }
                    }

                    recDict.Add<string>("JobRecListName", list_dist.Get<string>("JobRecListName"));
                    recDict.Add<string>("JobRecListComment", list_dist.Get<string>("JobRecListComment"));

                    int unixTime_watermark1 = 0;
                    DateTime systemTime_watermark1 = DateTime.Now;
                    unixTime_watermark1 = (int)GetUnixTime(systemTime_watermark1);

                    recDict.Add<int>("JobRecListDateTimeValue", unixTime_watermark1);
                    recDict.Add<string>("JobRecListDateTime", systemTime_watermark1.ToString());

                    // Stored at the top level from list_dist, separately from the
                    // WatermarkColorType copied into the nested WatermarkInfo below; the two can
                    // hold different values.
                    recDict.Add<uint>("WatermarkColorTypeValue", list_dist.Get<uint>("WatermarkColorTypeValue"));

                    // The nested info is rebuilt key by key rather than stored as passed, so only
                    // the keys listed here survive. The empty dictionary first assigned to
                    // watermarkInfoSrc is immediately replaced by list_dist's WatermarkInfo.
                    PropDict watermarkInfo = new PropDict();
                    PropDict watermarkInfoSrc = new PropDict();
                    watermarkInfoSrc = list_dist.Get<PropDict>("WatermarkInfo");

                    watermarkInfo.Add<int>("WatermarkId", watermarkInfoSrc.Get<int>("WatermarkId"));
                    // Taken from the top-level JobRecListName, not from the nested source, so
                    // after a rename the nested name matches the entry name.
                    watermarkInfo.Add<string>("WatermarkName", list_dist.Get<string>("JobRecListName"));
                    watermarkInfo.Add<uint>("WatermarkJobId", watermarkInfoSrc.Get<uint>("WatermarkJobId"));
                    watermarkInfo.Add<string>("WatermarkJobName", watermarkInfoSrc.Get<string>("WatermarkJobName"));
                    watermarkInfo.Add<uint>("WatermarkJobDataId", watermarkInfoSrc.Get<uint>("WatermarkJobDataId"));
                    watermarkInfo.Add<uint>("WatermarkPaperSize", watermarkInfoSrc.Get<uint>("WatermarkPaperSize"));
                    watermarkInfo.Add<uint>("WatermarkColorType", watermarkInfoSrc.Get<uint>("WatermarkColorType"));

                    recDict.Add<PropDict>("WatermarkInfo", watermarkInfo);

                    // Writes the rebuilt watermark entry over the one found, or over position 0
                    // when no match was found.
                    RecListAry_Watermark[count_resourceName].Set<PropDict>(count_RecListAry, recDict);
                    break;
                // Kind 9 repeats the same lookup over the form arrays.
                case 9:
                    count_RecSetAry = RecSetAry_Form.Length;
                    for (int i = 0; i < count_RecSetAry; i++)
                    {
                        PropDict getRecSetProp = (PropDict)RecSetAry_Form.item[i];

                        if (select.Equals(getRecSetProp.Get<string>("JobRecSetName")))
                        {
                            count_resourceName = i;
                            int count_RecListAry_comp = RecListAry_Form[i].Length;
                            for (int j = 0; j < count_RecListAry_comp; j++)
                            {
                                PropDict getProp = (PropDict)RecListAry_Form[i].item[j];
                                if (list_src.Get<string>("JobRecListName").Equals(getProp.Get<string>("JobRecListName")))
                                {
                                    count_RecListAry = j;

                                    break;
                                }
                            }
                            break;
                        }
                    }

                    recDict.Add<string>("JobRecListName", list_dist.Get<string>("JobRecListName"));
                    recDict.Add<string>("JobRecListComment", list_dist.Get<string>("JobRecListComment"));

                    int unixTime_form1 = 0;
                    DateTime systemTime_form1 = DateTime.Now;
                    unixTime_form1 = (int)GetUnixTime(systemTime_form1);

                    recDict.Add<int>("JobRecListDateTimeValue", unixTime_form1);
                    recDict.Add<string>("JobRecListDateTime", systemTime_form1.ToString());

                    PropDict formInfo = new PropDict();
                    PropDict formInfoSrc = new PropDict();
                    formInfoSrc = list_dist.Get<PropDict>("FormInfo");

                    // FormName is read from the top level of list_dist, not from FormInfo and not
                    // from JobRecListName, unlike the watermark and clear-pattern names, which
                    // mirror JobRecListName.
                    formInfo.Add<string>("FormName", list_dist.Get<string>("FormName"));
                    formInfo.Add<string>("FormJobName", formInfoSrc.Get<string>("FormJobName"));
                    formInfo.Add<uint>("FormJobDataId", formInfoSrc.Get<uint>("FormJobDataId"));
                    formInfo.Add<int>("FormPaperSize", formInfoSrc.Get<int>("FormPaperSize"));
                    formInfo.Add<uint>("FormPageNum", formInfoSrc.Get<uint>("FormPageNum"));
                    formInfo.Add<string>("FormOwner", formInfoSrc.Get<string>("FormOwner"));
                    formInfo.Add<uint>("FormFileType", formInfoSrc.Get<uint>("FormFileType"));
                    // The form's input time is carried over unchanged from the source info, while
                    // only the entry's own JobRecListDateTime values are refreshed by an edit.
                    formInfo.Add<DateTime>("FormInputDateTimeValue", formInfoSrc.Get<DateTime>("FormInputDateTimeValue"));
                    formInfo.Add<ulong>("FormFileSize", formInfoSrc.Get<ulong>("FormFileSize"));
                    formInfo.Add<string>("FormApplication", formInfoSrc.Get<string>("FormApplication"));
                    formInfo.Add<uint>("FormStatus", formInfoSrc.Get<uint>("FormStatus"));
                    formInfo.Add<string>("FormAccount", formInfoSrc.Get<string>("FormAccount"));
                    formInfo.Add<int>("FormRipData", formInfoSrc.Get<int>("FormRipData"));
                    formInfo.Add<int>("FormColorType", formInfoSrc.Get<int>("FormColorType"));

                    recDict.Add<PropDict>("FormInfo", formInfo);

                    // Stores the rebuilt form entry at the found position in the matched set's
                    // list.
                    RecListAry_Form[count_resourceName].Set<PropDict>(count_RecListAry, recDict);
                    break;
                // Kind 7 repeats the same lookup over the clear-pattern arrays.
                case 7:
                    count_RecSetAry = RecSetAry_ClearPattern.Length;
                    for (int i = 0; i < count_RecSetAry; i++)
                    {
                        PropDict getRecSetProp = (PropDict)RecSetAry_ClearPattern.item[i];

                        if (select.Equals(getRecSetProp.Get<string>("JobRecSetName")))
                        {
                            count_resourceName = i;
                            int count_RecListAry_comp = RecListAry_ClearPattern[i].Length;
                            for (int j = 0; j < count_RecListAry_comp; j++)
                            {
                                PropDict getProp = (PropDict)RecListAry_ClearPattern[i].item[j];
                                if (list_src.Get<string>("JobRecListName").Equals(getProp.Get<string>("JobRecListName")))
                                {
                                    count_RecListAry = j;

                                    break;
                                }
                            }
                            break;
                        }
                    }

                    recDict.Add<string>("JobRecListName", list_dist.Get<string>("JobRecListName"));
                    recDict.Add<string>("JobRecListComment", list_dist.Get<string>("JobRecListComment"));

                    int unixTime_clearPattern1 = 0;
                    DateTime systemTime_clearPattern1 = DateTime.Now;
                    unixTime_clearPattern1 = (int)GetUnixTime(systemTime_clearPattern1);

                    recDict.Add<int>("JobRecListDateTimeValue", unixTime_clearPattern1);
                    recDict.Add<string>("JobRecListDateTime", systemTime_clearPattern1.ToString());

                    // Job name and paper size are stored twice: here at the top level from
                    // list_dist, and inside ClearPatternInfo from the nested source, so they can
                    // disagree if the caller passes different values.
                    recDict.Add<string>("ClearPatternJobName", list_dist.Get<string>("ClearPatternJobName"));
                    recDict.Add<uint>("ClearPatternPaperSize", list_dist.Get<uint>("ClearPatternPaperSize"));

                    PropDict clearPatternInfo = new PropDict();
                    PropDict clearPatternInfoSrc = new PropDict();
                    // Replaces the placeholder empty dictionary with the caller's nested info; its
                    // fields are then copied one by one.
                    clearPatternInfoSrc = list_dist.Get<PropDict>("ClearPatternInfo");

                    clearPatternInfo.Add<int>("ClearPatternId", clearPatternInfoSrc.Get<int>("ClearPatternId"));
                    // Like WatermarkName, this follows the entry's new JobRecListName instead of
                    // the nested source.
                    clearPatternInfo.Add<string>("ClearPatternName", list_dist.Get<string>("JobRecListName"));
                    clearPatternInfo.Add<uint>("ClearPatternJobId", clearPatternInfoSrc.Get<uint>("ClearPatternJobId"));
                    clearPatternInfo.Add<string>("ClearPatternJobName", clearPatternInfoSrc.Get<string>("ClearPatternJobName"));
                    clearPatternInfo.Add<uint>("ClearPatternJobDataId", clearPatternInfoSrc.Get<uint>("ClearPatternJobDataId"));
                    clearPatternInfo.Add<uint>("ClearPatternPaperSize", clearPatternInfoSrc.Get<uint>("ClearPatternPaperSize"));


                    recDict.Add<PropDict>("ClearPatternInfo", clearPatternInfo);

                    // Writes the rebuilt clear-pattern entry into the matched set's list.
                    RecListAry_ClearPattern[count_resourceName].Set<PropDict>(count_RecListAry, recDict);
                    break;

            }

            // Built the same way on every path, including an unknown kind or no match, so the
            // caller cannot tell from it whether anything changed.
            PropDict resultDict = new PropDict();
            resultDict.Add<bool>("bResult", true);
            resultDict.Add<int>("nDetail", 0);

            result(resultDict);
        }


        /// <summary>
        /// Removes every entry named select from the list of the set named recSet. It handles
        /// eleven kind codes (3, 2, 14, 8, 4, 15, 16, 17, 6, 9, 7), each through the same pattern
        /// over its own array pair. For any other code, a null set array or no matching set,
        /// nothing changes. The callback always receives bResult true and nDetail 0.
        /// </summary>
        public void JobResourceListDelete(
            int type,
            string recSet,
            string select,
            bool bForce,
            Action<PropDict> result)
        {
            // Left unassigned here and set once after the switch, so every case reaches the same
            // reply.
            PropDict resultDict;
            switch (type)
            {
                // Kind 3 uses the normalizer arrays. Only the set array is checked for null; the
                // parallel list array is indexed without a check once a set matches.
                case 3:
                    if (RecSetAry_Normalizer != null)
                    {
                        int count_recSetKind = RecSetAry_Normalizer.Length;
                        // Collects the entries to keep. It is created before the set loop and
                        // becomes the matched set's new list, so at most one set's list is
                        // replaced per call.
                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_Normalizer.item[recSetCount];
                            // Matches by the value of the set dictionary's first item, by position
                            // rather than by key, so a set's name must be its first stored value.
                            // string.Equals(object) is true only when that value is a string with
                            // the same characters, and a null recSet throws
                            // NullReferenceException.
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                // Uses the same index as the matched set, relying on the two
                                // arrays being kept parallel.
                                int count_recList = RecListAry_Normalizer[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    // The empty dictionary is overwritten before use, so only the
                                    // entry read from the current list is ever added.
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_Normalizer[recSetCount].item[recListCount];
                                    // Entries whose first value equals select are skipped, so
                                    // every entry with that name goes, not just the first.
                                    // Example: names [X, Y, X] with select X leave [Y]; with no
                                    // match the rebuilt list has the same entries in the same
                                    // order.
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // Swaps in the filtered array rather than removing items one by
                                // one, so the set's list is replaced only after the whole list has
                                // been scanned.
                                RecListAry_Normalizer[recSetCount] = recListDelete;
                                // Stops after the first set whose name matches; a later set with
                                // the same name keeps all its entries.
                                break;
                            }
                        }
                    }
                    // Reached also when no set matched, in which case the stored arrays are left
                    // as they were.
                    break;
                // Kind 2 applies the kind 3 deletion to the imposition arrays.
                case 2:
                    if (RecSetAry_Imposition != null)
                    {
                        int count_recSetKind = RecSetAry_Imposition.Length;
                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_Imposition.item[recSetCount];
                            // Same positional name match as above: the first item of each
                            // imposition set dictionary is compared with recSet.
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_Imposition[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_Imposition[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // Replaces the matched imposition set's list with the entries that
                                // did not match select.
                                RecListAry_Imposition[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
                // Kind 14 applies the same deletion to the page-number arrays.
                case 14:
                    if (RecSetAry_PageNumber != null)
                    {
                        int count_recSetKind = RecSetAry_PageNumber.Length;
                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_PageNumber.item[recSetCount];
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_PageNumber[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_PageNumber[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // The filtered page-number list replaces the old one at the
                                // matched set's index.
                                RecListAry_PageNumber[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
                // Kind 8 applies the same deletion to the preflight arrays that
                // EditJobResourceList also writes for this code. There the lookup uses the
                // JobRecSetName and JobRecListName keys, while here it uses each dictionary's
                // first item.
                case 8:
                    if (RecSetAry_PDFPreflight != null)
                    {
                        int count_recSetKind = RecSetAry_PDFPreflight.Length;

                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_PDFPreflight.item[recSetCount];
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_PDFPreflight[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_PDFPreflight[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // Replaces the matched preflight set's list with the kept entries.
                                RecListAry_PDFPreflight[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
                // Kind 4 applies the same deletion to the trapping arrays.
                case 4:
                    if (RecSetAry_Trapping != null)
                    {
                        int count_recSetKind = RecSetAry_Trapping.Length;
                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_Trapping.item[recSetCount];
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_Trapping[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_Trapping[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // The filtered trapping list takes the old list's place for that
                                // set.
                                RecListAry_Trapping[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
                // Kind 15 applies the same deletion to the custom-note arrays.
                case 15:
                    if (RecSetAry_CustomNote != null)
                    {
                        int count_recSetKind = RecSetAry_CustomNote.Length;
                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_CustomNote.item[recSetCount];
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_CustomNote[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_CustomNote[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // Replaces the matched custom-note set's list with the kept
                                // entries.
                                RecListAry_CustomNote[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
                // Kind 16 applies the same deletion to the note arrays.
                case 16:
                    if (RecSetAry_Note != null)
                    {
                        int count_recSetKind = RecSetAry_Note.Length;
                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_Note.item[recSetCount];
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_Note[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_Note[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // The filtered note list takes the old list's place for that set.
                                RecListAry_Note[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
                // Kind 17 applies the same deletion to the color-patch arrays.
                case 17:
                    if (RecSetAry_ColorPatch != null)
                    {
                        int count_recSetKind = RecSetAry_ColorPatch.Length;
                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_ColorPatch.item[recSetCount];
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_ColorPatch[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_ColorPatch[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // Replaces the matched color-patch set's list with the kept
                                // entries.
                                RecListAry_ColorPatch[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
                // Kind 6 applies the same deletion to the watermark arrays that the edit method
                // also updates for this code.
                case 6:
                    if (RecSetAry_Watermark != null)
                    {
                        int count_recSetKind = RecSetAry_Watermark.Length;

                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_Watermark.item[recSetCount];
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_Watermark[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_Watermark[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // Replaces the matched watermark set's list with the kept entries.
                                RecListAry_Watermark[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
                // Kind 9 applies the same deletion to the form arrays shared with the edit method.
                case 9:
                    if (RecSetAry_Form != null)
                    {
                        int count_recSetKind = RecSetAry_Form.Length;

                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_Form.item[recSetCount];
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_Form[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_Form[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // The filtered form list takes the old list's place for that set.
                                RecListAry_Form[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
                // Kind 7 applies the same deletion to the clear-pattern arrays shared with the
                // edit method.
                case 7:
                    if (RecSetAry_ClearPattern != null)
                    {
                        int count_recSetKind = RecSetAry_ClearPattern.Length;

                        PropArray recListDelete = new PropArray();

                        for (int recSetCount = 0; recSetCount < count_recSetKind; recSetCount++)
                        {
                            PropDict recSetComp = (PropDict)RecSetAry_ClearPattern.item[recSetCount];
                            if (recSet.Equals(recSetComp.item[0].val))
                            {
                                int count_recList = RecListAry_ClearPattern[recSetCount].Length;

                                for (int recListCount = 0; recListCount < count_recList; recListCount++)
                                {
                                    PropDict recListCopy = new PropDict();
                                    PropDict recListComp = (PropDict)RecListAry_ClearPattern[recSetCount].item[recListCount];
                                    if (!select.Equals(recListComp.item[0].val))
                                    {
                                        recListCopy = recListComp;
                                        recListDelete.Add<PropDict>(recListCopy);
                                    }
                                }
                                // Replaces the matched clear-pattern set's list with the kept
                                // entries.
                                RecListAry_ClearPattern[recSetCount] = recListDelete;
                                break;
                            }
                        }
                    }
                    break;
            }

            // Built after the switch so every kind code, handled or not, gets the same success
            // reply.
            resultDict = new PropDict();
            resultDict.Add<bool>("bResult", true);
            resultDict.Add<int>("nDetail", 0);

            // Runs on the caller's thread before the method returns, so the caller sees the
            // updated arrays by the time the callback fires.
            result(resultDict);
        }

        /// <summary>
        /// Answers at once with bResult true and nDetail 0 through the callback and leaves every
        /// stored list as it was, whatever kind, set or selections are passed.
        /// </summary>
        public void JobResourceListMultiDelete(
            int type,
            string recSet,
            PropDict selects,
            bool bForce,
            Action<PropDict> result)
        {
            // Same success shape as the other two methods, so callers can handle all three replies
            // alike.
            PropDict resultDict = new PropDict();
            resultDict.Add<bool>("bResult", true);
            resultDict.Add<int>("nDetail", 0);

            result(resultDict);
        }
    }
}
