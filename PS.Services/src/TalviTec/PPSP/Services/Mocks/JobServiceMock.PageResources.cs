/*
 * Generates in-memory mock job-resource records for six resource kinds, one private method per
 * kind. Each method runs its build only while its RecSetAry field is null. It takes
 * RecSetAry_Common if set, or else InitJobResourceSet(), stores it, allocates a 128-slot
 * RecListAry of empty lists, and fills the slot matching each set entry's index with generated
 * PropDict records. Record names are built from the first value of the set entry, and most other
 * values derive from the record index j, often alternating by parity. Once the RecSetAry field is
 * non-null, later calls just return it, so each RecListAry is filled only on the first call that
 * finds its field null.
 */
#define XAMLCOREON
#define WPF32
#define DEBUG
#define WPF32ON
#define MSTCLIENTON
#define CODEANALYSIS
#define XMLUTILON
#define PDLRELEASE
#define WINDOWSPF
#define WIN32
#define SILVERLIGHT

#region

#endregion

namespace TalviTec.PPSP.Services.Mocks
{
    #region Using Directives

    using DataContractJobInfoIn = TalviTec.PPSP.PrintService.PropDict;
    using DataContractJobInfoOut = TalviTec.PPSP.Models.Common.IQueue;
    using PropArray = TalviTec.PPSP.PrintService.PropArray;
    using PropDict = TalviTec.PPSP.PrintService.PropDict;
    using System;
    #endregion Using Directives

    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region Methods

        /// <summary>
        /// RecSetAry_PageNumber 初始化 方法
        /// </summary>
        /// <returns>RecSetAry_PageNumber</returns>
        private PropArray InitJobResourcePageNumber()
        {
            // Builds the page-numbering record lists once and returns the resource set.
            // iJobRecListDateTimeValue is only scratch space for the per-record timestamp computed
            // in the inner loop.
            int iJobRecListDateTimeValue = 0;
            PropArray retProp = new PropArray();

            // The null test is the only guard against rebuilding. While RecSetAry_PageNumber is
            // set, RecListAry_PageNumber is neither reallocated nor refilled. Setting the field
            // back to null makes the next call rebuild both from scratch.
            if (RecSetAry_PageNumber == null)
            {
                RecSetAry_PageNumber = new PropArray();

                // The set comes from RecSetAry_Common when it exists, so several resource kinds
                // can start from the same set entries. Only when it is null does
                // InitJobResourceSet() supply one.
                if (RecSetAry_Common != null)
                {
                    RecSetAry_PageNumber = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_PageNumber = InitJobResourceSet();
                }

                // retProp ends up as the stored set, so both branches of the outer if return the
                // same field value.
                retProp = RecSetAry_PageNumber;

                // One list slot per possible set position. Entry idx of the set writes into slot
                // idx, so the set must hold no more than 128 entries. Slots beyond the set's
                // length stay as empty lists rather than null.
                RecListAry_PageNumber = new PropArray[128];

                for (int idx = 0; idx < 128; idx++)
                {
                    RecListAry_PageNumber[idx] = new PropArray();
                }

                // This starting value is overwritten for every set entry below, so it has no
                // effect on the record counts.
                int reccount = 15;

                var endPos = RecSetAry_PageNumber.Length;
                // The length is read once before the loop. Records are added to
                // RecListAry_PageNumber, never to the set itself, so the bound stays fixed.
                for (int idx = 0; idx < endPos; idx++)
                {
                    // Each set item must be a PropDict, or the cast throws. Its first item's val
                    // is used as the name prefix for all records generated from this entry, so
                    // every entry needs at least one item.
                    PropDict pd = (PropDict)RecSetAry_PageNumber.item[idx];
                    // The first set entry gets 20 records and every later entry 15. For example, a
                    // set of three entries yields 20 + 15 + 15 = 50 records spread over slots 0, 1
                    // and 2.
                    if (idx == 0)
                    {
                        reccount = 20;
                    }
                    else
                    {
                        reccount = 15;
                    }

                    for (int j = 0; j < reccount; j++)
                    {
                        PropDict recpd = new PropDict();
                        // For a set entry whose first value is "Base" and j = 3, the name becomes
                        // "Base_TEST3" and the comment "This is Base_TEST3 resource.".
                        recpd.Add<string>("JobRecListName", string.Format("{0}_TEST{1}", pd.item[0].val, j));
                        recpd.Add<string>("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", pd.item[0].val, j));
                        // The value grows by 1000 per record, so records in one list are in
                        // ascending order. For example, j = 5 gives 1318586400 + 5000 =
                        // 1318591400. The same j gives the same value in every set entry.
                        iJobRecListDateTimeValue = 1318586400 + (j * 1000);
                        recpd.Add<int>("JobRecListDateTimeValue", iJobRecListDateTimeValue);
                        recpd.Add<string>("JobRecVersion", "1.1");
                        // Even records get EndPage 0, IsAllPage true and empty pre/post strings.
                        // Odd records get EndPage -1, IsAllPage false and "<" / ">". StartPage and
                        // StartNumber are j + 1 in both cases, so j = 0 starts at 1.
                        if (j % 2 == 0)
                        {
                            recpd.Add<int>("StartPage", j + 1);
                            recpd.Add<int>("EndPage", 0);
                            recpd.Add<int>("StartNumber", j + 1);
                            recpd.Add<bool>("IsAllPage", true);
                            recpd.Add<string>("PresetString", "");
                            recpd.Add<string>("PostsetString", "");
                        }
                        else
                        {
                            recpd.Add<int>("StartPage", j + 1);
                            recpd.Add<int>("EndPage", -1);
                            recpd.Add<int>("StartNumber", j + 1);
                            recpd.Add<bool>("IsAllPage", false);
                            recpd.Add<string>("PresetString", "<");
                            recpd.Add<string>("PostsetString", ">");
                        }

                        // The same parity split picks one of two fixed font and background
                        // profiles. Even j gets FontSizeId 10, a transparent background and no
                        // back color. Odd j gets FontSizeId 12, an opaque background and back
                        // color on, with different CMYK flags.
                        if (j % 2 == 0)
                        {
                            recpd.Add<string>("FontName", "中ゴシックBBB");
                            recpd.Add<int>("FontNameId", j + 1);
                            recpd.Add<int>("FontSizeId", 10);
                            // j % 8 keeps the color ids within 0..7. They wrap at j = 8, so j = 9
                            // gets id 1 again, the same as j = 1.
                            recpd.Add<int>("FontColorId", j % 8);
                            recpd.Add<int>("FontColor_C", 0);
                            recpd.Add<int>("FontColor_M", 0);
                            recpd.Add<int>("FontColor_Y", 0);
                            recpd.Add<int>("FontColor_K", 1);
                            recpd.Add<int>("BackTransId", 0);
                            recpd.Add<bool>("IsBackTrans", true);
                            recpd.Add<bool>("IsBackColor", false);
                            recpd.Add<int>("BackColorId", j % 8);
                            recpd.Add<int>("BackColor_C", 0);
                            recpd.Add<int>("BackColor_M", 0);
                            recpd.Add<int>("BackColor_Y", 0);
                            recpd.Add<int>("BackColor_K", 0);
                        }
                        else
                        {
                            recpd.Add<string>("FontName", "Helvetica Condensed");
                            recpd.Add<int>("FontNameId", j + 1);
                            recpd.Add<int>("FontSizeId", 12);
                            recpd.Add<int>("FontColorId", j % 8);
                            recpd.Add<int>("FontColor_C", 1);
                            recpd.Add<int>("FontColor_M", 1);
                            recpd.Add<int>("FontColor_Y", 0);
                            recpd.Add<int>("FontColor_K", 0);
                            recpd.Add<int>("BackTransId", 1);
                            recpd.Add<bool>("IsBackTrans", false);
                            recpd.Add<bool>("IsBackColor", true);
                            recpd.Add<int>("BackColorId", j % 8);
                            recpd.Add<int>("BackColor_C", 0);
                            recpd.Add<int>("BackColor_M", 1);
                            recpd.Add<int>("BackColor_Y", 1);
                            recpd.Add<int>("BackColor_K", 0);
                        }
                        // Both print positions cycle through 1..6. For example, j = 13 gives 13 %
                        // 6 + 1 = 2, and j = 5 gives 6.
                        recpd.Add<int>("PrintPos_Side1", j % 6 + 1);
                        recpd.Add<int>("PrintPos_Side2", j % 6 + 1);
                        // The offsets scale linearly with j. The last record of the first set (j =
                        // 19) gets X = 9500 and Y = 19000, and the last of a later set (j = 14)
                        // gets 7000 and 14000.
                        recpd.Add<int>("PageOffset_X", j * 500);
                        recpd.Add<int>("PageOffset_Y", j * 1000);

                        // Appending in loop order keeps each slot's list indexed by j, so record j
                        // of set entry idx is RecListAry_PageNumber[idx] element j.
                        RecListAry_PageNumber[idx].Add<PropDict>(recpd);
                    }
                }
            }
            else
            {
                // Cached path: the set is returned as stored and RecListAry_PageNumber keeps
                // whatever it held.
                retProp = RecSetAry_PageNumber;
            }
            return retProp;
        }

        /// <summary>
        /// RecSetAry_CustomNote 初始化 方法
        /// </summary>
        /// <returns>RecSetAry_CustomNote</returns>
        private PropArray InitJobResourceCustomNote()
        {
            // Builds the custom-note record lists once and returns the resource set. It follows
            // the same lazy, set-per-slot pattern as the page-numbering method.
            int iJobRecListDateTimeValue = 0;
            PropArray retProp = new PropArray();

            // Only a null RecSetAry_CustomNote triggers a build. Later calls skip straight to
            // returning the stored set.
            if (RecSetAry_CustomNote == null)
            {
                RecSetAry_CustomNote = new PropArray();

                if (RecSetAry_Common != null)
                {
                    RecSetAry_CustomNote = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_CustomNote = InitJobResourceSet();
                }

                retProp = RecSetAry_CustomNote;

                // Allocated fresh on the first build, with one empty list per slot, so slot idx
                // lines up with set entry idx. The set may hold at most 128 entries.
                RecListAry_CustomNote = new PropArray[128];

                for (int idx = 0; idx < 128; idx++)
                {
                    RecListAry_CustomNote[idx] = new PropArray();
                }

                int reccount = 15;

                var endPos = RecSetAry_CustomNote.Length;
                for (int idx = 0; idx < endPos; idx++)
                {
                    // The first item's val of each set entry prefixes both the record names and
                    // the file names below.
                    PropDict pd = (PropDict)RecSetAry_CustomNote.item[idx];
                    // Here too the first set entry gets 20 records and the others 15.
                    if (idx == 0)
                    {
                        reccount = 20;
                    }
                    else
                    {
                        reccount = 15;
                    }

                    for (int j = 0; j < reccount; j++)
                    {
                        PropDict recpd = new PropDict();
                        recpd.Add<string>("JobRecListName", string.Format("{0}_TEST{1}", pd.item[0].val, j));
                        recpd.Add<string>("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", pd.item[0].val, j));
                        // The timestamp steps by 1000 per record, starting from the same base for
                        // every set entry.
                        iJobRecListDateTimeValue = 1318586400 + (j * 1000);
                        recpd.Add<int>("JobRecListDateTimeValue", iJobRecListDateTimeValue);
                        // For a prefix "Base" and j = 4, the file name is "Base_CustomNote4.ps".
                        recpd.Add<string>("CustomNoteFileName", string.Format("{0}_CustomNote{1}.ps", pd.item[0].val, j));
                        // j % 2 alternates between the first two entries of CustomNoteDataTable,
                        // so that table needs at least two elements. Even records share element 0
                        // and odd records share element 1.
                        recpd.Add<string>("strRecData", CustomNoteDataTable[j % 2]);

                        // Records land in the slot of their set entry, in j order.
                        RecListAry_CustomNote[idx].Add<PropDict>(recpd);
                    }
                }
            }
            else
            {
                // When the set already exists, nothing is regenerated.
                retProp = RecSetAry_CustomNote;
            }
            return retProp;
        }

        /// <summary>
        /// RecSetAry_ColorPatch 初始化 方法
        /// </summary>
        /// <returns>RecSetAry_ColorPatch</returns>
        private PropArray InitJobResourceColorPatch()
        {
            // Builds the color-patch record lists once and returns the resource set. Each record
            // holds only a name, a comment, a timestamp and an image file name.
            int iJobRecListDateTimeValue = 0;
            PropArray retProp = new PropArray();

            // A non-null RecSetAry_ColorPatch means the lists were already built, so the build is
            // skipped.
            if (RecSetAry_ColorPatch == null)
            {
                RecSetAry_ColorPatch = new PropArray();

                if (RecSetAry_Common != null)
                {
                    RecSetAry_ColorPatch = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_ColorPatch = InitJobResourceSet();
                }

                retProp = RecSetAry_ColorPatch;

                // Allocated on first build with 128 empty lists indexed by set position.
                RecListAry_ColorPatch = new PropArray[128];

                for (int idx = 0; idx < 128; idx++)
                {
                    RecListAry_ColorPatch[idx] = new PropArray();
                }

                int reccount = 15;

                var endPos = RecSetAry_ColorPatch.Length;
                for (int idx = 0; idx < endPos; idx++)
                {
                    // The set entry's first value is the prefix for every record of this slot.
                    PropDict pd = (PropDict)RecSetAry_ColorPatch.item[idx];
                    // Gives 20 records for the first set entry and 15 for each later one.
                    if (idx == 0)
                    {
                        reccount = 20;
                    }
                    else
                    {
                        reccount = 15;
                    }

                    for (int j = 0; j < reccount; j++)
                    {
                        PropDict recpd = new PropDict();
                        recpd.Add<string>("JobRecListName", string.Format("{0}_TEST{1}", pd.item[0].val, j));
                        recpd.Add<string>("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", pd.item[0].val, j));
                        iJobRecListDateTimeValue = 1318586400 + (j * 1000);
                        recpd.Add<int>("JobRecListDateTimeValue", iJobRecListDateTimeValue);
                        // For a prefix "Base" and j = 7, the file name is "Base_ColorPatch7.jpg".
                        recpd.Add<string>("ColorPatchFileName", string.Format("{0}_ColorPatch{1}.jpg", pd.item[0].val, j));

                        // Appended in j order to the slot matching the set entry.
                        RecListAry_ColorPatch[idx].Add<PropDict>(recpd);
                    }
                }
            }
            else
            {
                // Returns the stored set without touching RecListAry_ColorPatch.
                retProp = RecSetAry_ColorPatch;
            }
            return retProp;
        }

        /// <summary>
        /// RecSetAry_PDFPreflight 初始化 方法
        /// </summary>
        /// <returns>RecSetAry_PDFPreflight</returns>
        private PropArray InitJobResourcePDFPreflight()
        {
            // Builds the PDF preflight profile lists once and returns the resource set. The first
            // set entry is treated differently from the rest: it gets two fixed, named profiles
            // instead of generated test records.
            int iJobRecListDateTimeValue = 0;
            PropArray retProp = new PropArray();

            // As with the other kinds, the build runs only while RecSetAry_PDFPreflight is null.
            if (RecSetAry_PDFPreflight == null)
            {
                RecSetAry_PDFPreflight = new PropArray();

                if (RecSetAry_Common != null)
                {
                    RecSetAry_PDFPreflight = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_PDFPreflight = InitJobResourceSet();
                }

                retProp = RecSetAry_PDFPreflight;

                // 128 empty lists indexed by set position, so the set may hold at most 128
                // entries.
                RecListAry_PDFPreflight = new PropArray[128];

                for (int idx = 0; idx < 128; idx++)
                {
                    RecListAry_PDFPreflight[idx] = new PropArray();
                }

                int reccount = 15;

                var endPos = RecSetAry_PDFPreflight.Length;
                for (int idx = 0; idx < endPos; idx++)
                {
                    PropDict pd = (PropDict)RecSetAry_PDFPreflight.item[idx];
                    if (idx == 0)
                    {
                        // The first set entry gets only 2 records, matching the two fixed profile
                        // names chosen below by j. Later entries get 15 generated records each.
                        reccount = 2;
                    }
                    else
                    {
                        reccount = 15;
                    }

                    for (int j = 0; j < reccount; j++)
                    {
                        PropDict recpd = new PropDict();
                        // In the first set entry, j = 0 and j = 1 select the two fixed names and
                        // comments, and the prefix from pd is not used. Every other entry uses the
                        // prefix-based "_TEST" naming, as in the other kinds.
                        if (idx == 0)
                        {
                            if (j == 0)
                            {
                                recpd.Add<string>("JobRecListName", "#PDF/X-1a:2003 compliant");
                                recpd.Add<string>("JobRecListComment", "This PDF Profile verifies and fixes PDF/X-1a:2003 according to the standard ISO 15930-4:2003.");
                            }
                            else
                            {
                                recpd.Add<string>("JobRecListName", "#PDF/X-3:2003 compliant");
                                recpd.Add<string>("JobRecListComment", "This PDF Profile verifies and fixes PDF/X-3:2003 according to the standard ISO 15930-4:2003.");
                            }
                            recpd.Add<string>("JobRecListCreator", "Print Server PX Development Team");
                            recpd.Add<string>("JobRecListCompany", "TalviTec Co., Ltd.");
                        }
                        else
                        {
                            recpd.Add<string>("JobRecListName", string.Format("{0}_TEST{1}", pd.item[0].val, j));
                            recpd.Add<string>("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", pd.item[0].val, j));
                            recpd.Add<string>("JobRecListCreator", "Print Server PX Development Team");
                            recpd.Add<string>("JobRecListCompany", "TalviTec Co., Ltd.");
                        }

                        // The timestamp is computed the same way for both branches, so the two
                        // fixed profiles get the base value and base + 1000.
                        iJobRecListDateTimeValue = 1318586400 + (j * 1000);
                        recpd.Add<int>("JobRecListDateTimeValue", iJobRecListDateTimeValue);

                        // Both fixed profiles get the same flag set. Logging and every report flag
                        // are on, fixes and color management are not disabled or enabled
                        // respectively, and every check is off except bCheck_PDFX.
                        if (idx == 0)
                        {
                            {
                                recpd.Add<bool>("bDisable_AllFixes", false);
                                recpd.Add<bool>("bLogChanges", true);
                                recpd.Add<bool>("bReport_Font", true);
                                recpd.Add<bool>("bReport_Photo", true);
                                recpd.Add<bool>("bReport_Color", true);
                                recpd.Add<bool>("bReport_OPI", true);
                                recpd.Add<bool>("bReport_PageBox", true);
                                recpd.Add<bool>("bReport_OutputIntent", true);
                                recpd.Add<bool>("bEnable_ColorManagement", false);

                                recpd.Add<bool>("bCheck_DocFormat", false);
                                recpd.Add<bool>("bCheck_DocCompress", false);
                                recpd.Add<bool>("bCheck_DocInfo", false);
                                recpd.Add<bool>("bCheck_Security", false);
                                recpd.Add<bool>("bCheck_PageBoxLayout", false);
                                recpd.Add<bool>("bCheck_PageSize", false);
                                recpd.Add<bool>("bCheck_PageInfo", false);
                                recpd.Add<bool>("bCheck_PageZoom", false);
                                recpd.Add<bool>("bCheck_ScreenColor", false);
                                recpd.Add<bool>("bCheck_ProcessColor", false);
                                recpd.Add<bool>("bCheck_SpotColor", false);
                                recpd.Add<bool>("bCheck_MultiChannel", false);
                                recpd.Add<bool>("bCheck_ICCColor", false);
                                recpd.Add<bool>("bCheck_ColorRemap", false);
                                recpd.Add<bool>("bCheck_SpotColorRemap", false);
                                recpd.Add<bool>("bCheck_RenderParam", false);
                                recpd.Add<bool>("bCheck_Transparent", false);
                                recpd.Add<bool>("bCheck_FontType", false);
                                recpd.Add<bool>("bCheck_FontName", false);
                                recpd.Add<bool>("bCheck_FontStyle", false);
                                recpd.Add<bool>("bCheck_EmbeddedFonts", false);
                                recpd.Add<bool>("bCheck_Text", false);
                                recpd.Add<bool>("bCheck_LineArt", false);
                                recpd.Add<bool>("bCheck_ImagePos", false);
                                recpd.Add<bool>("bCheck_ImageReso", false);
                                recpd.Add<bool>("bCheck_ImageCompress", false);
                                recpd.Add<bool>("bCheck_OPI", false);
                                recpd.Add<bool>("bCheck_Layers", false);
                                recpd.Add<bool>("bCheck_Note", false);
                                recpd.Add<bool>("bCheck_Metadata", false);
                                recpd.Add<bool>("bCheck_PDFX", true);
                                recpd.Add<bool>("bCheck_PDFX_Color", false);
                                recpd.Add<bool>("bCheck_ActionList", false);
                            }
                        }
                        else
                        {
                            // Two complementary flags drive the generated records. true_false is
                            // true for even j, and false_true is always its opposite.
                            bool true_false;
                            bool false_true;
                            if (j % 2 == 0)
                            {
                                true_false = true;
                                false_true = false;
                            }
                            else
                            {
                                true_false = false;
                                false_true = true;
                            }

                            // Consecutive keys alternate between the two flags. For j = 0,
                            // bCheck_DocFormat is true and bCheck_DocCompress is false, and j = 1
                            // flips every one of them. bCheck_PDFX is therefore on only for even
                            // j.
                            recpd.Add<bool>("bDisable_AllFixes", false_true);
                            recpd.Add<bool>("bLogChanges", true_false);
                            recpd.Add<bool>("bReport_Font", true_false);
                            recpd.Add<bool>("bReport_Photo", true_false);
                            recpd.Add<bool>("bReport_Color", true_false);
                            recpd.Add<bool>("bReport_OPI", true_false);
                            recpd.Add<bool>("bReport_PageBox", true_false);
                            recpd.Add<bool>("bReport_OutputIntent", true_false);
                            recpd.Add<bool>("bEnable_ColorManagement", false_true);

                            recpd.Add<bool>("bCheck_DocFormat", true_false);
                            recpd.Add<bool>("bCheck_DocCompress", false_true);
                            recpd.Add<bool>("bCheck_DocInfo", true_false);
                            recpd.Add<bool>("bCheck_Security", false_true);
                            recpd.Add<bool>("bCheck_PageBoxLayout", true_false);
                            recpd.Add<bool>("bCheck_PageSize", false_true);
                            recpd.Add<bool>("bCheck_PageInfo", true_false);
                            recpd.Add<bool>("bCheck_PageZoom", false_true);
                            recpd.Add<bool>("bCheck_ScreenColor", true_false);
                            recpd.Add<bool>("bCheck_ProcessColor", false_true);
                            recpd.Add<bool>("bCheck_SpotColor", true_false);
                            recpd.Add<bool>("bCheck_MultiChannel", false_true);
                            recpd.Add<bool>("bCheck_ICCColor", true_false);
                            recpd.Add<bool>("bCheck_ColorRemap", false_true);
                            recpd.Add<bool>("bCheck_SpotColorRemap", true_false);
                            recpd.Add<bool>("bCheck_RenderParam", false_true);
                            recpd.Add<bool>("bCheck_Transparent", true_false);
                            recpd.Add<bool>("bCheck_FontType", false_true);
                            recpd.Add<bool>("bCheck_FontName", true_false);
                            recpd.Add<bool>("bCheck_FontStyle", false_true);
                            recpd.Add<bool>("bCheck_EmbeddedFonts", true_false);
                            recpd.Add<bool>("bCheck_Text", false_true);
                            recpd.Add<bool>("bCheck_LineArt", true_false);
                            recpd.Add<bool>("bCheck_ImagePos", false_true);
                            recpd.Add<bool>("bCheck_ImageReso", true_false);
                            recpd.Add<bool>("bCheck_ImageCompress", false_true);
                            recpd.Add<bool>("bCheck_OPI", true_false);
                            recpd.Add<bool>("bCheck_Layers", false_true);
                            recpd.Add<bool>("bCheck_Note", true_false);
                            recpd.Add<bool>("bCheck_Metadata", false_true);
                            recpd.Add<bool>("bCheck_PDFX", true_false);
                            recpd.Add<bool>("bCheck_PDFX_Color", false_true);
                            recpd.Add<bool>("bCheck_ActionList", true_false);
                        }

                        // Each profile is appended to its set entry's slot. Slot 0 ends up with
                        // exactly two profiles.
                        RecListAry_PDFPreflight[idx].Add<PropDict>(recpd);
                    }
                }
            }
            else
            {
                // Cached path: returns the existing set and leaves RecListAry_PDFPreflight
                // unchanged.
                retProp = RecSetAry_PDFPreflight;
            }
            return retProp;
        }

        /// <summary>
        /// RecSetAry_Trapping 初始化 方法
        /// </summary>
        /// <returns>RecSetAry_Trapping</returns>
        private PropArray InitJobResourceTrapping()
        {
            // Builds the trapping record lists once and returns the resource set. Each record also
            // carries a four-entry ink list with per-ink values and a formatted timestamp.
            int iJobRecListDateTimeValue = 0;
            PropArray retProp = new PropArray();

            // Rebuilds happen only while RecSetAry_Trapping is null.
            if (RecSetAry_Trapping == null)
            {
                RecSetAry_Trapping = new PropArray();

                if (RecSetAry_Common != null)
                {
                    RecSetAry_Trapping = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Trapping = InitJobResourceSet();
                }

                retProp = RecSetAry_Trapping;

                // 128 empty lists indexed by set position, filled only for positions that exist in
                // the set.
                RecListAry_Trapping = new PropArray[128];

                for (int idx = 0; idx < 128; idx++)
                {
                    RecListAry_Trapping[idx] = new PropArray();
                }

                int reccount = 15;

                var endPos = RecSetAry_Trapping.Length;
                for (int idx = 0; idx < endPos; idx++)
                {
                    // The first item's val of each set entry names every record generated for it.
                    PropDict pd = (PropDict)RecSetAry_Trapping.item[idx];
                    if (idx == 0)
                    {
                        // 20 records for the first set entry and 15 for each later one.
                        reccount = 20;
                    }
                    else
                    {
                        reccount = 15;
                    }

                    for (int j = 0; j < reccount; j++)
                    {
                        PropDict recpd = new PropDict();
                        recpd.Add<string>("JobRecListName", string.Format("{0}_TEST{1}", pd.item[0].val, j));
                        recpd.Add<string>("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", pd.item[0].val, j));
                        iJobRecListDateTimeValue = 1318586400 + (j * 1000);
                        recpd.Add<int>("JobRecListDateTimeValue", iJobRecListDateTimeValue);
                        // The version string here is "1.0", unlike the "1.1" used by the
                        // page-numbering and note records.
                        recpd.Add<string>("JobRecVersion", "1.0");
                        // Trap widths alternate by parity: 88 and 176 for even j, 100 and 250 for
                        // odd j.
                        if (j % 2 == 0)
                        {
                            recpd.Add<int>("TrapWidth_Default", 88);
                            recpd.Add<int>("TrapWidth_Black", 176);
                        }
                        else
                        {
                            recpd.Add<int>("TrapWidth_Default", 100);
                            recpd.Add<int>("TrapWidth_Black", 250);
                        }
                        // Cycles 0..3, so for example j = 6 gives 2.
                        recpd.Add<int>("TrapImage_Distribution", j % 4);
                        // The four image flags swap as a group between even and odd records. Even
                        // records have object and inside-images set, and odd records have
                        // between-images and 1-bit images set.
                        if (j % 2 == 0)
                        {
                            recpd.Add<bool>("TrapImage_IsObject", true);
                            recpd.Add<bool>("TrapImage_IsBetweenImages", false);
                            recpd.Add<bool>("TrapImage_IsInsideImages", true);
                            recpd.Add<bool>("TrapImage_Is1bitImages", false);
                        }
                        else
                        {
                            recpd.Add<bool>("TrapImage_IsObject", false);
                            recpd.Add<bool>("TrapImage_IsBetweenImages", true);
                            recpd.Add<bool>("TrapImage_IsInsideImages", false);
                            recpd.Add<bool>("TrapImage_Is1bitImages", true);
                        }
                        // Combine cycles 0..2 and Edge alternates 0/1. For example, j = 5 gives
                        // Combine 2 and Edge 1.
                        recpd.Add<int>("TrapStyle_Combine", j % 3);
                        recpd.Add<int>("TrapStyle_Edge", j % 2);
                        // All five thresholds equal j * 10. They range from 0 to 190 in the first
                        // set entry and from 0 to 140 in later ones.
                        recpd.Add<int>("TrapThreshold_ColorDiff", j * 10);
                        recpd.Add<int>("TrapThreshold_BlackColorLimit", j * 10);
                        recpd.Add<int>("TrapThreshold_BlackDensityLimit", j * 10);
                        recpd.Add<int>("TrapThreshold_TrapLimitSlide", j * 10);
                        recpd.Add<int>("TrapThreshold_TrapReducedColor", j * 10);

                        // Trap_InkList gets a new array for every record, so each record's
                        // InkStyle_list is its own list. After the loops, the member holds the
                        // list of the last record generated.
                        Trap_InkList = new PropArray();
                        // Exactly four inks per record, with k running 0..3 and each value of k
                        // taking its own case below.
                        for (int k = 0; k < 4; k++)
                        {
                            string InkName = "";
                            int nd = 0;
                            PropDict list = new PropDict();

                            // k selects the ink name and its fixed ND value: Cyan 620, Magenta
                            // 770, Yellow 160, Black 1730.
                            switch (k)
                            {
                                case 0:
                                    InkName = "Cyan";
                                    nd = 620;
                                    break;
                                case 1:
                                    InkName = "Magenta";
                                    nd = 770;
                                    break;
                                case 2:
                                    InkName = "Yellow";
                                    nd = 160;
                                    break;
                                case 3:
                                    InkName = "Black";
                                    nd = 1730;
                                    break;
                                default:
                                    InkName = "";
                                    nd = 0;
                                    break;
                            }

                            list.Add<string>("InkListName", InkName);
                            list.Add<int>("InkStyle_ND", nd);
                            // The ink type is the loop index itself, so Cyan is 0 and Black is 3
                            // in every record.
                            list.Add<int>("InkStyle_Type", k);
                            // Each ink reuses its record's timestamp, so all four inks of a record
                            // share one value.
                            iJobRecListDateTimeValue = 1318586400 + (j * 1000);
                            list.Add<int>("InkListDateTimeValue", iJobRecListDateTimeValue);
                            // The timestamp is read as seconds counted from 1970-01-01 00:00:00
                            // with Local kind. AddSeconds adds the value without any time-zone
                            // conversion.
                            DateTime startdt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                            DateTime finishdt;
                            finishdt = startdt.AddSeconds(iJobRecListDateTimeValue);
                            // DateTime.ToString() with no format uses the current culture, so this
                            // string differs between machines with different culture settings.
                            list.Add<string>("InkListDateTime", finishdt.ToString());
                            Trap_InkList.Add<PropDict>(list);
                        }
                        // The finished ink list is stored in the record before the record is
                        // appended to its slot.
                        recpd.Add<PropArray>("InkStyle_list", Trap_InkList);

                        RecListAry_Trapping[idx].Add<PropDict>(recpd);
                    }
                }
            }
            else
            {
                // Returns the stored set. Neither the lists nor Trap_InkList are regenerated.
                retProp = RecSetAry_Trapping;
            }
            return retProp;
        }

        /// <summary>
        /// RecSetAry_Note 初始化 方法
        /// </summary>
        /// <returns>RecSetAry_Note</returns>
        private PropArray InitJobResourceNote()
        {
            // Builds the note record lists once and returns the resource set. Each record carries
            // a fixed block of boolean flags chosen by the parity of j.
            int iJobRecListDateTimeValue = 0;
            PropArray retProp = new PropArray();

            // The build runs only while RecSetAry_Note is null. Afterwards the stored set is
            // returned as is.
            if (RecSetAry_Note == null)
            {
                RecSetAry_Note = new PropArray();

                if (RecSetAry_Common != null)
                {
                    RecSetAry_Note = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Note = InitJobResourceSet();
                }

                retProp = RecSetAry_Note;

                // 128 empty lists indexed by set position, so the set may hold at most 128
                // entries.
                RecListAry_Note = new PropArray[128];

                for (int idx = 0; idx < 128; idx++)
                {
                    RecListAry_Note[idx] = new PropArray();
                }

                int reccount = 15;

                var endPos = RecSetAry_Note.Length;
                for (int idx = 0; idx < endPos; idx++)
                {
                    // Each set entry's first item's val becomes the name prefix for its records.
                    PropDict pd = (PropDict)RecSetAry_Note.item[idx];
                    if (idx == 0)
                    {
                        // 20 records for the first set entry and 15 for every later one.
                        reccount = 20;
                    }
                    else
                    {
                        reccount = 15;
                    }

                    for (int j = 0; j < reccount; j++)
                    {
                        PropDict recpd = new PropDict();
                        recpd.Add<string>("JobRecListName", string.Format("{0}_TEST{1}", pd.item[0].val, j));
                        recpd.Add<string>("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", pd.item[0].val, j));
                        iJobRecListDateTimeValue = 1318586400 + (j * 1000);
                        recpd.Add<int>("JobRecListDateTimeValue", iJobRecListDateTimeValue);
                        recpd.Add<string>("JobRecVersion", "1.1");
                        // Even and odd records get two hand-written flag profiles. Unlike the
                        // preflight records, they are not exact opposites: bJobName,
                        // bLogicPrinterName, bPDFX_OutputIntent and bPDF_Preflight are true in
                        // both, and several others, such as bJobTemplateName and bAutoTrapping,
                        // are false in both.
                        if (j % 2 == 0)
                        {
                            recpd.Add<bool>("bJobName", true);
                            recpd.Add<bool>("bLogicPrinterName", true);
                            recpd.Add<bool>("bJobTemplateName", false);
                            recpd.Add<bool>("bColorMode", true);
                            recpd.Add<bool>("bPrinterMode", false);
                            recpd.Add<bool>("bRGB_InputProfile", true);
                            recpd.Add<bool>("bRGB_ColorCorrect", true);
                            recpd.Add<bool>("bRGB_GammaCorrect", false);
                            recpd.Add<bool>("bRGB_WhitePoint", true);
                            recpd.Add<bool>("bOutputProfile", false);
                            recpd.Add<bool>("bRGB_OutputIntent", true);
                            recpd.Add<bool>("bsRGB_CombineSplitImages", false);
                            recpd.Add<bool>("bsRGB_Brightness", true);
                            recpd.Add<bool>("bsRGB_Contrast", false);
                            recpd.Add<bool>("bsRGB_Saturation", true);
                            recpd.Add<bool>("bsRGB_AutoWhiteBalance", false);
                            recpd.Add<bool>("bsRGB_FleshColor", true);
                            recpd.Add<bool>("bCMYK_DevLinkProfile", false);
                            recpd.Add<bool>("bCMYK_Simulation", false);
                            recpd.Add<bool>("bPDFX_OutputIntent", true);
                            recpd.Add<bool>("bSpotColor_CorrectProfile", false);
                            recpd.Add<bool>("bSpotColor_CorrectIntent", true);
                            recpd.Add<bool>("bUserAdjust_Photo", false);
                            recpd.Add<bool>("bUserAdjust_Text", true);
                            recpd.Add<bool>("bSpotColor_CorrectComposite", false);
                            recpd.Add<bool>("bSmoothing", true);
                            recpd.Add<bool>("bScreeningType", false);
                            recpd.Add<bool>("bCalibration", true);
                            recpd.Add<bool>("b2ColorPrintSim", false);
                            recpd.Add<bool>("bImageEnhance", true);
                            recpd.Add<bool>("bWhiteCharEmphasis", false);
                            recpd.Add<bool>("bAutoTrapping", false);
                            recpd.Add<bool>("bBrightnessAdjust", true);
                            recpd.Add<bool>("bSharpnessAdjust", false);
                            recpd.Add<bool>("bPostRIPColor_CorrectMode", true);
                            recpd.Add<bool>("bTonerQuantity_Adjust", false);
                            recpd.Add<bool>("bColorReplace", true);
                            recpd.Add<bool>("bImageQuality", false);
                            recpd.Add<bool>("bAdjustStroke", true);
                            recpd.Add<bool>("bGradation", false);
                            recpd.Add<bool>("bIgnoreTrapping", true);
                            recpd.Add<bool>("bComposite_Overprint", false);
                            recpd.Add<bool>("bImageScreen", true);
                            recpd.Add<bool>("bImageCalib", false);
                            recpd.Add<bool>("bCharScreen", true);
                            recpd.Add<bool>("bCharCalib", false);
                            recpd.Add<bool>("bDensityAdjust_Photo", true);
                            recpd.Add<bool>("bDensityAdjust_Text", false);
                            recpd.Add<bool>("bSpotColor_Transparency", true);
                            recpd.Add<bool>("bOverPrint_K", false);
                            recpd.Add<bool>("bDetectColor", true);
                            recpd.Add<bool>("bPrintJPEG_EPS", false);
                            recpd.Add<bool>("bPDF_Preflight", true);
                            recpd.Add<bool>("bSpotColor_ApplyCMYK", false);
                            recpd.Add<bool>("bAdvancedGloss", true);
                            recpd.Add<bool>("bNoiseReduction", false);
                        }
                        else
                        {
                            // Odd-record profile. Compared with the even one, flags such as
                            // bColorMode, bRGB_InputProfile and bSmoothing turn off, and others
                            // such as bRGB_GammaCorrect and bCMYK_DevLinkProfile turn on.
                            recpd.Add<bool>("bJobName", true);
                            recpd.Add<bool>("bLogicPrinterName", true);
                            recpd.Add<bool>("bJobTemplateName", false);
                            recpd.Add<bool>("bColorMode", false);
                            recpd.Add<bool>("bPrinterMode", false);
                            recpd.Add<bool>("bRGB_InputProfile", false);
                            recpd.Add<bool>("bRGB_ColorCorrect", true);
                            recpd.Add<bool>("bRGB_GammaCorrect", true);
                            recpd.Add<bool>("bRGB_WhitePoint", false);
                            recpd.Add<bool>("bOutputProfile", false);
                            recpd.Add<bool>("bRGB_OutputIntent", true);
                            recpd.Add<bool>("bsRGB_CombineSplitImages", true);
                            recpd.Add<bool>("bsRGB_Brightness", false);
                            recpd.Add<bool>("bsRGB_Contrast", false);
                            recpd.Add<bool>("bsRGB_Saturation", true);
                            recpd.Add<bool>("bsRGB_AutoWhiteBalance", true);
                            recpd.Add<bool>("bsRGB_FleshColor", false);
                            recpd.Add<bool>("bCMYK_DevLinkProfile", true);
                            recpd.Add<bool>("bCMYK_Simulation", false);
                            recpd.Add<bool>("bPDFX_OutputIntent", true);
                            recpd.Add<bool>("bSpotColor_CorrectProfile", true);
                            recpd.Add<bool>("bSpotColor_CorrectIntent", false);
                            recpd.Add<bool>("bUserAdjust_Photo", false);
                            recpd.Add<bool>("bUserAdjust_Text", true);
                            recpd.Add<bool>("bSpotColor_CorrectComposite", true);
                            recpd.Add<bool>("bSmoothing", false);
                            recpd.Add<bool>("bScreeningType", false);
                            recpd.Add<bool>("bCalibration", true);
                            recpd.Add<bool>("b2ColorPrintSim", true);
                            recpd.Add<bool>("bImageEnhance", false);
                            recpd.Add<bool>("bWhiteCharEmphasis", true);
                            recpd.Add<bool>("bAutoTrapping", false);
                            recpd.Add<bool>("bBrightnessAdjust", true);
                            recpd.Add<bool>("bSharpnessAdjust", true);
                            recpd.Add<bool>("bPostRIPColor_CorrectMode", false);
                            recpd.Add<bool>("bTonerQuantity_Adjust", false);
                            recpd.Add<bool>("bColorReplace", true);
                            recpd.Add<bool>("bImageQuality", true);
                            recpd.Add<bool>("bAdjustStroke", false);
                            recpd.Add<bool>("bGradation", false);
                            recpd.Add<bool>("bIgnoreTrapping", true);
                            recpd.Add<bool>("bComposite_Overprint", true);
                            recpd.Add<bool>("bImageScreen", false);
                            recpd.Add<bool>("bImageCalib", true);
                            recpd.Add<bool>("bCharScreen", false);
                            recpd.Add<bool>("bCharCalib", true);
                            recpd.Add<bool>("bDensityAdjust_Photo", false);
                            recpd.Add<bool>("bDensityAdjust_Text", false);
                            recpd.Add<bool>("bSpotColor_Transparency", true);
                            recpd.Add<bool>("bOverPrint_K", true);
                            recpd.Add<bool>("bDetectColor", false);
                            recpd.Add<bool>("bPrintJPEG_EPS", false);
                            recpd.Add<bool>("bPDF_Preflight", true);
                            recpd.Add<bool>("bSpotColor_ApplyCMYK", true);
                            recpd.Add<bool>("bAdvancedGloss", false);
                            recpd.Add<bool>("bNoiseReduction", false);
                        }
                        // Appended in j order to the slot of its set entry, as in the other
                        // methods.
                        RecListAry_Note[idx].Add<PropDict>(recpd);
                    }
                }
            }
            else
            {
                // Existing set returned unchanged, and RecListAry_Note keeps its earlier contents.
                retProp = RecSetAry_Note;
            }
            return retProp;
        }

        #endregion Methods
    }
}
