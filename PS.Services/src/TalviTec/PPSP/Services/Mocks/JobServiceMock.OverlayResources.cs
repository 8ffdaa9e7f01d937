/*
 * Builds in-memory sample data for overlay job resources (watermark, user registration mark, form,
 * clear pattern and LCDS) so that the mock job service can answer resource queries without a
 * printer. Each resource kind keeps a set array, which is either shared with RecSetAry_Common or
 * built by InitJobResourceSet, plus a 128-slot array of lists. Each list holds generated entries
 * for the set member at the same index. Most initializers build their data only while their set
 * field is null and afterwards hand back the stored set. The LCDS initializer instead rebuilds on
 * every call. GetJobResourceSetList runs all initializers in a fixed order and then passes the
 * common set to its callback.
 */
#region

using System;
using System.Collections.Generic;
using TalviTec.PPSP.PrintService;

#endregion

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Builds watermark sample data on the first call, while RecSetAry_Watermark is null: it
        /// adopts a set array, fills RecListAry_Watermark and returns the set. Later calls return
        /// the stored set and leave the lists as they are.
        /// </summary>
        private PropArray InitJobResourceWatermark()
        {
            int UTCVal = 0;
            PropArray retPArray = new PropArray();
            if (RecSetAry_Watermark == null)
            {
                // Watermark Dictionary Initialization
                RecSetAry_Watermark = new PropArray();
                // When a common set exists, the watermark set takes the same PropArray reference,
                // so both fields see the same members; otherwise a fresh set comes from
                // InitJobResourceSet.
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Watermark = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Watermark = InitJobResourceSet();
                }
                retPArray = RecSetAry_Watermark;

                // There is one list per set member, indexed by the member's position. Slots past
                // the set length stay empty, and a set longer than 128 members would throw
                // IndexOutOfRangeException at RecListAry_Watermark[i].
                RecListAry_Watermark = new PropArray[128];
                for (int k = 0; k < 128; k++)
                {
                    RecListAry_Watermark[k] = new PropArray();
                }

                int CreateNum = 15;
                int length = RecSetAry_Watermark.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict member = (PropDict)RecSetAry_Watermark.item[i];
                    // The first set member gets 20 entries and every later member gets 15, so a
                    // 3-member set yields 20 + 15 + 15 = 50 list entries.
                    if (i == 0)
                    {
                        CreateNum = 20;
                    }
                    else
                    {
                        CreateNum = 15;
                    }
                    for (int j = 0; j < CreateNum; j++)
                    {
                        PropDict ListMember = new PropDict();
                        // Name and comment are prefixed with the value of the member's first
                        // entry. For a prefix P and j = 4, the name is "P_TEST4" and the comment
                        // is "This is P_TEST4 resource.".
                        ListMember.Add("JobRecListName", string.Format("{0}_TEST{1}", member.item[0].val, j));
                        ListMember.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", member.item[0].val, j));
                        // Timestamps step 1000 seconds per entry from a fixed base and are stored
                        // as int: j = 0 gives 1318586400 and j = 3 gives 1318589400.
                        UTCVal = 1318586400 + (j * 1000);
                        ListMember.Add("JobRecListDateTimeValue", UTCVal);

                        // The detail dictionary is attached to the entry under "WatermarkInfo".
                        // Its id is j + 1, so ids restart at 1 for each set member, and its name
                        // equals the entry's JobRecListName.
                        PropDict val = new PropDict();
                        val.Add("WatermarkId", j + 1);
                        val.Add("WatermarkJobId", 0u);
                        val.Add("WatermarkName", string.Format("{0}_TEST{1}", member.item[0].val, j));
                        val.Add("WatermarkJobName", string.Format("{0}_JobName{1}", member.item[0].val, j));
                        val.Add("WatermarkJobDataId", 1u);
                        val.Add("WatermarkPaperSize", (uint)j);
                        // Even j gets color type 0 and odd j gets color type 1. The value is
                        // written on the list entry and inside the detail, so the two always
                        // agree.
                        if (j % 2 == 0)
                        {
                            ListMember.Add("WatermarkColorTypeValue", 0u);
                            val.Add("WatermarkColorType", 0u);

                        }
                        else
                        {
                            ListMember.Add("WatermarkColorTypeValue", 1u);
                            val.Add("WatermarkColorType", 1u);
                        }
                        ListMember.Add("WatermarkInfo", val);
                        RecListAry_Watermark[i].Add(ListMember);
                    }
                }
            }
            else
            {
                retPArray = RecSetAry_Watermark;
            }
            return retPArray;

        }

        /// <summary>
        /// Builds user registration mark data with the watermark key layout. Once the set field is
        /// non-null, it returns immediately, so later calls neither rebuild nor refresh
        /// RecListAry_UserRegistmark.
        /// </summary>
        private PropArray InitJobResourceUserRegistmark()
        {
            int UTCVal = 0;
            if (RecSetAry_UserRegistmark != null)
            {
                return RecSetAry_UserRegistmark;
            }
            RecSetAry_UserRegistmark = new PropArray();
            //UserRegistmark Set  Initialization
            if (RecSetAry_Common.Length > 0)
            {
                RecSetAry_UserRegistmark = RecSetAry_Common;
            }
            else
            {
                RecSetAry_UserRegistmark = InitJobResourceSet();
            }

            //UserRegistmark List Initialization
            RecListAry_UserRegistmark = new PropArray[128];
            for (int k = 0; k < 128; k++)
            {
                RecListAry_UserRegistmark[k] = new PropArray();
            }
            
            int length = RecSetAry_UserRegistmark.Length;
            for (int i = 0; i < length; i++)
            {
                // Every set member gets 99 entries, with no special case for the first member. For
                // example, j = 98 gives WatermarkId 99, paper size 98 and color type 0.
                int CreateNum = 99;
                PropDict member = (PropDict)RecSetAry_UserRegistmark.item[i];
                for (int j = 0; j < CreateNum; j++)
                {
                    PropDict ListVal = new PropDict();
                    ListVal.Add("JobRecListName", string.Format("{0}_TEST{1}", member.item[0].val, j));
                    ListVal.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", member.item[0].val, j));
                    UTCVal = 1318586400 + (j * 1000);
                    ListVal.Add("JobRecListDateTimeValue", UTCVal);

                    PropDict dicval = new PropDict();
                    dicval.Add("WatermarkId", j + 1);
                    dicval.Add("WatermarkJobId", 0u);
                    dicval.Add("WatermarkName", string.Format("{0}_TEST{1}", member.item[0].val, j));
                    dicval.Add("WatermarkJobName", string.Format("{0}_JobName{1}", member.item[0].val, j));
                    dicval.Add("WatermarkJobDataId", 1u);
                    dicval.Add("WatermarkPaperSize", (uint)j);
                    if (j % 2 == 0)
                    {
                        ListVal.Add("WatermarkColorTypeValue", 0u);
                        dicval.Add("WatermarkColorType", 0u);
                        
                    }
                    else
                    {
                        ListVal.Add("WatermarkColorTypeValue", 1u);
                        dicval.Add("WatermarkColorType", 1u);
                    }
                    ListVal.Add("WatermarkInfo", dicval);
                    // As with the watermark lists, the member index selects the list slot, so at
                    // most 128 set members fit.
                    RecListAry_UserRegistmark[i].Add(ListVal);
                }
            }
            return RecSetAry_UserRegistmark;
        }

        /// <summary>
        /// Builds form sample data on the first call, using the same sharing, laziness and
        /// 20-then-15 entry counts as the watermark builder. Each entry carries a richer "FormInfo"
        /// detail dictionary.
        /// </summary>
        private PropArray InitJobResourceForm()
        {
            int UTCVal = 0;
            PropArray retPArray = new PropArray();
            if (RecSetAry_Form == null)
            {
                // Form Dictionary Initialization
                RecSetAry_Form = new PropArray();
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Form = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Form = InitJobResourceSet();
                }
                retPArray = RecSetAry_Form;

                RecListAry_Form = new PropArray[128];
                for (int k = 0; k < 128; k++)
                {
                    RecListAry_Form[k] = new PropArray();
                }

                int CreateNum = 15;
                int length = RecSetAry_Form.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict member = (PropDict)RecSetAry_Form.item[i];
                    if (i == 0)
                    {
                        CreateNum = 20;
                    }
                    else
                    {
                        CreateNum = 15;
                    }
                    for (int j = 0; j < CreateNum; j++)
                    {
                        PropDict ListMember = new PropDict();
                        ListMember.Add("JobRecListName", string.Format("{0}_TEST{1}", member.item[0].val, j));
                        ListMember.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", member.item[0].val, j));
                        UTCVal = 1318586400 + (j * 1000);
                        ListMember.Add("JobRecListDateTimeValue", UTCVal);

                        // Every form entry carries the same fixed input date, so only the ids,
                        // sizes and names vary between entries.
                        DateTime date = new DateTime(2012, 5, 8, 10, 12, 14);
                        PropDict val = new PropDict();
                        // Worked values for j = 3: FormId 4, job id 4, page count 4, owner
                        // "FormOwner4", file size 3 * 100 + 240 = 540 and status 3. Status wraps
                        // modulo 13, so j = 13 gives status 0 and j = 14 gives status 1.
                        val.Add("FormId", (uint)(j + 1));
                        val.Add("FormName", string.Format("{0}_TEST{1}", member.item[0].val, j));
                        val.Add("FormJobName", string.Format("{0}_JobName{1}", member.item[0].val, j));
                        val.Add("FormJobDataId", 1u);
                        val.Add("FormJobId", (uint)(j + 1));
                        val.Add("FormPaperSize", (uint)j);
                        val.Add("FormPageNum", (uint)(j+1));
                        val.Add("FormOwner", string.Format("FormOwner{0}", j+1));
                        val.Add("FormInputDateTimeValue", date);
                        val.Add("FormFileSize", (ulong)(j*100+240));
                        val.Add("FormApplication", string.Format("FormApp{0}", j+1));
                        val.Add("FormStatus", (uint)(j%13));
                        val.Add("FormAccount", string.Format("FormAccount{0}", j+1));
                        val.Add("FormRipData", 1);
                        // File type is 0 in both branches; only the color type alternates with the
                        // parity of j.
                        if (j % 2 == 0)
                        {
                            val.Add("FormFileType", 0u);
                            val.Add("FormColorType", 0u);

                        }
                        else
                        {
                            val.Add("FormFileType", 0u);
                            val.Add("FormColorType", 1u);
                        }
                        ListMember.Add("FormInfo", val);
                        // Entries go into the list slot of their set member, so RecListAry_Form[i]
                        // lines up with RecSetAry_Form.item[i].
                        RecListAry_Form[i].Add(ListMember);
                    }
                }
            }
            else
            {
                retPArray = RecSetAry_Form;
            }
            return retPArray;

        }

        /// <summary>
        /// Builds clear pattern sample data on the first call with the same sharing and laziness.
        /// The first set member gets two fixed entries instead of generated ones.
        /// </summary>
        private PropArray InitJobResourceClearPattern()
        {
            int UTCVal = 0;
            PropArray retPArray = new PropArray();
            if (RecSetAry_ClearPattern == null)
            {
                // ClearPattern Dictionary Initialization
                RecSetAry_ClearPattern = new PropArray();
                if (RecSetAry_Common != null)
                {
                    RecSetAry_ClearPattern = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_ClearPattern = InitJobResourceSet();
                }
                retPArray = RecSetAry_ClearPattern;

                RecListAry_ClearPattern = new PropArray[128];
                for (int k = 0; k < 128; k++)
                {
                    RecListAry_ClearPattern[k] = new PropArray();
                }

                int CreateNum = 15;
                int length = RecSetAry_ClearPattern.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict member = (PropDict)RecSetAry_ClearPattern.item[i];
                    if (i == 0)
                    {
                        // The first member holds only 2 entries, and every other member holds 15.
                        CreateNum = 2;
                    }
                    else
                    {
                        CreateNum = 15;
                    }
                    for (int j = 0; j < CreateNum; j++)
                    {
                        PropDict ListMember = new PropDict();
                        // For the first member, j = 0 is "Whole Page" and j = 1 is "Sample". All
                        // other members get generated "_TEST" names.
                        if (i == 0)
                        {
                            if (j == 0)
                            {
                                ListMember.Add("JobRecListName", "Whole Page");
                                ListMember.Add("JobRecListComment", "This resource is Clear Pattern on whole page.");
                            }
                            else
                            {
                                ListMember.Add("JobRecListName", "Sample");
                                ListMember.Add("JobRecListComment", "This is Clear Pattern sample resource.");
                            }
                        }
                        else
                        {
                             ListMember.Add("JobRecListName", string.Format("{0}_TEST{1}", member.item[0].val, j));
                             ListMember.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", member.item[0].val, j));
                        }
                        UTCVal = 1318586400 + (j * 1000);
                        ListMember.Add("JobRecListDateTimeValue", UTCVal);

                        PropDict val = new PropDict();
                        val.Add("ClearPatternId", j + 1);
                        val.Add("ClearPatternJobId", 0u);
                        // The detail name is always generated, so for the first member the list
                        // name "Whole Page" sits beside a detail name such as "P_TEST0".
                        val.Add("ClearPatternName", string.Format("{0}_TEST{1}", member.item[0].val, j));
                        if (i == 0)
                        {
                            if (j == 0)
                            {
                                val.Add("ClearPatternJobName", "WholePageJob");
                            }
                            else
                            {
                                val.Add("ClearPatternJobName", "SampleJob");
                            }
                            // Paper size is j + 1 in both branches, so it starts at 1 here, while
                            // the watermark and form builders start it at 0.
                            val.Add("ClearPatternPaperSize", (uint)(j+1));
                        }
                        else
                        {
                            // Job names for later members use "_TESTJOB", so prefix P and j = 2
                            // give "P_TESTJOB2".
                            val.Add("ClearPatternJobName", string.Format("{0}_TESTJOB{1}", member.item[0].val, j));
                            val.Add("ClearPatternPaperSize", (uint)(j+1));
                        }
                        
                        val.Add("ClearPatternJobDataId", 1u);
                        ListMember.Add("ClearPatternInfo", val);
                        RecListAry_ClearPattern[i].Add(ListMember);
                    }
                }
            }
            else
            {
                retPArray = RecSetAry_ClearPattern;
            }
            return retPArray;

        }

       

        /// <summary>
        /// Builds the LCDS resource data from scratch on every call. It replaces RecListAry_Lcds
        /// and returns a new set of nine fixed entries, with no caching.
        /// </summary>
        private PropArray InitJobResourceLcds()
        {
            // Every LCDS entry shares one timestamp: 1318586400 + 1000 = 1318587400.
            const int UTCVal = 1318586400 + 1000;
            PropArray retPArray = new PropArray();
            RecListAry_Lcds = new PropArray[128];
            for (int k = 0; k < 128; k++)
            {
                RecListAry_Lcds[k] = new PropArray();
            }

            // Each entry dictionary is added both to its own list slot (0 through 8) and to the
            // returned set, so the same object is reachable through both. FileSize is stored as
            // the string "999", not as a number.
            PropDict member = new PropDict(); 
            member.Add("JobRecSetName", "SYSTEM_DEFAULT");
            // The font entry carries the print settings plus enlargement and IBM6Char keys.
            member.Add("JobRecListName", "lcds1.fnt");
            member.Add("FileType", "FNT");
            member.Add("FileSize", "999");
            member.Add("JobRecListDateTimeValue", UTCVal);
            member.Add("JobTemplate", "");
            member.Add("JobBehavior", "Print");
            member.Add("Copies", 99u);
            member.Add("EnlargementX", 0u);
            member.Add("EnlargementY", 0u);
            member.Add("IBM6Char", "");
            member.Add("IBM6CharX", 0u);
            member.Add("IBM6CharY", 0u);
            RecListAry_Lcds[0].Add(member);
            retPArray.Add(member);

            member = new PropDict();
            member.Add("JobRecSetName", "SYSTEM_DEFAULT");
            // The form entry swaps those keys for form size, direction and a form-name-print flag.
            member.Add("JobRecListName", "lcds2.frm");
            member.Add("FileType", "FRM");
            member.Add("FileSize", "999");
            member.Add("JobRecListDateTimeValue", UTCVal);
            member.Add("JobTemplate", "");
            member.Add("JobBehavior", "Print");
            member.Add("Copies", 99u);
            member.Add("FormSize", 2);
            member.Add("FrmDirection", "Auto");
            member.Add("FormNamePrint", false);
            RecListAry_Lcds[1].Add(member);
            retPArray.Add(member);

            member = new PropDict();
            member.Add("JobRecSetName", "SYSTEM_DEFAULT");
            // The image entry carries scaling factors, a unit and ulong offsets.
            member.Add("JobRecListName", "lcds3.img");
            member.Add("FileType", "IMG");
            member.Add("FileSize", "999");
            member.Add("JobRecListDateTimeValue", UTCVal);
            member.Add("JobTemplate", "");
            member.Add("JobBehavior", "Print");
            member.Add("Copies", 99u);
            member.Add("Scaling1", 1u);
            member.Add("Scaling2", 1u);
            member.Add("Unit", "inch");
            member.Add("ImgOffsetX", 0ul);
            member.Add("ImgOffsetY", 0ul);
            RecListAry_Lcds[2].Add(member);
            retPArray.Add(member);

            member = new PropDict();
            member.Add("JobRecSetName", "SYSTEM_DEFAULT");
            // The logo and tile entries carry only the base keys plus the print settings:
            // template, behavior and 99 copies.
            member.Add("JobRecListName", "lcds4.lgo");
            member.Add("FileType", "LGO");
            member.Add("FileSize", "999");
            member.Add("JobRecListDateTimeValue", UTCVal);
            member.Add("JobTemplate", "");
            member.Add("JobBehavior", "Print");
            member.Add("Copies", 99u);
            RecListAry_Lcds[3].Add(member);
            retPArray.Add(member);

            member = new PropDict();
            member.Add("JobRecSetName", "SYSTEM_DEFAULT");
            member.Add("JobRecListName", "lcds5.til");
            member.Add("FileType", "TIL");
            member.Add("FileSize", "999");
            member.Add("JobRecListDateTimeValue", UTCVal);
            member.Add("JobTemplate", "");
            member.Add("JobBehavior", "Print");
            member.Add("Copies", 99u);
            RecListAry_Lcds[4].Add(member);
            retPArray.Add(member);

            // The JDL, PDE, CME and TST entries carry only the five base keys, without any print
            // settings.
            member = new PropDict();
            member.Add("JobRecSetName", "SYSTEM_DEFAULT");
            member.Add("JobRecListName", "lcds6.jdl");
            member.Add("FileType", "JDL");
            member.Add("FileSize", "999");
            member.Add("JobRecListDateTimeValue", UTCVal);
            RecListAry_Lcds[5].Add(member);
            retPArray.Add(member);

            member = new PropDict();
            member.Add("JobRecSetName", "SYSTEM_DEFAULT");
            member.Add("JobRecListName", "lcds7.pde");
            member.Add("FileType", "PDE");
            member.Add("FileSize", "999");
            member.Add("JobRecListDateTimeValue", UTCVal);
            RecListAry_Lcds[6].Add(member);
            retPArray.Add(member);

            member = new PropDict();
            member.Add("JobRecSetName", "SYSTEM_DEFAULT");
            member.Add("JobRecListName", "lcds8.cme");
            member.Add("FileType", "CME");
            member.Add("FileSize", "999");
            member.Add("JobRecListDateTimeValue", UTCVal);
            RecListAry_Lcds[7].Add(member);
            retPArray.Add(member);

            member = new PropDict();
            member.Add("JobRecSetName", "SYSTEM_DEFAULT");
            member.Add("JobRecListName", "lcds9.tst");
            member.Add("FileType", "TST");
            member.Add("FileSize", "999");
            member.Add("JobRecListDateTimeValue", UTCVal);
            RecListAry_Lcds[8].Add(member);
            retPArray.Add(member);
            // Only slots 0 through 8 of RecListAry_Lcds hold an entry; the remaining slots stay
            // empty.
            return retPArray;

        }

        /// <summary>
        /// Initializes every resource kind, then reports the common set to the callback
        /// synchronously with a true flag before returning.
        /// </summary>
        public void GetJobResourceSetList(int type, Action<PropArray, bool> callback)
        {
            PropArray val = new PropArray();
            RecSetAry_Normalizer = InitJobResourceNormalizer();
            RecSetAry_Imposition = InitJobResourceImposition();
            RecSetAry_PageNumber = InitJobResourcePageNumber();
            RecSetAry_Trapping = InitJobResourceTrapping();
            RecSetAry_Note = InitJobResourceNote();
            RecSetAry_CustomNote = InitJobResourceCustomNote();
            RecSetAry_ColorPatch = InitJobResourceColorPatch();
            RecSetAry_PDFPreflight = InitJobResourcePDFPreflight();
            // The watermark, form and clear pattern builders read RecSetAry_Common before this
            // method reassigns it below. Which set they share therefore depends on what
            // RecSetAry_Common holds at this point in the call sequence.
            RecSetAry_Watermark = InitJobResourceWatermark();
            RecSetAry_Form = InitJobResourceForm();
            RecSetAry_UserRegistmark = InitJobResourceUserRegistmark();
            RecSetAry_ClearPattern = InitJobResourceClearPattern();
            // The LCDS data is rebuilt on every call of this method, unlike the lazily built
            // kinds.
            RecSetAry_Lcds = InitJobResourceLcds();
            // The common set is replaced only after the other initializers have run. Resource sets
            // that copied the earlier reference keep pointing at the old array.
            RecSetAry_Common = InitJobResourceSet();
            // Because the earlier call stored a non-null set, this call normally returns that
            // stored set without rebuilding its lists.
            RecSetAry_UserRegistmark = InitJobResourceUserRegistmark();
            val = RecSetAry_Common;
            // The callback receives the freshly built common set, not any resource-specific set.
            callback(val, true);
        }
    }
}
