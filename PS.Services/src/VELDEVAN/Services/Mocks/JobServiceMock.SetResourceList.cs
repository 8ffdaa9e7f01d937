/*
 * Saves one named recipe record into the mock service's in-memory recipe store, picking the store
 * by the resource type passed in. Each type keeps a set array (RecSetAry_…) of named sets and a
 * parallel array of record lists (RecListAry_…). The set found by name at index i owns record list
 * i. For the chosen type the method finds the set named by select, then looks in that set's list
 * for a record with the same JobRecListName. It builds a fresh PropDict from the input, stamps it
 * with the current time, and either appends it or overwrites the match in place. The outcome
 * callback runs synchronously at the end of every call that does not throw.
 */
using System;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
	public partial class JobServiceMock : ServiceBase, IJobService
	{
        /// <summary>
        /// type is compared against ResourceType values cast to int, select names the target set,
        /// and list carries the record to store. result receives the outcome once the store has
        /// been updated.
        /// </summary>
        public void SetJobResourceList(int type, string select, PropDict list, bool bForce, int clientID, Action<PropDict> result)
        {
            // The stored record is always this new dictionary, never list itself. Only the keys
            // copied explicitly in each section survive, and any extra keys in the input are
            // dropped.
            PropDict data = new PropDict();
            // Starts true and flips only when a record with the same JobRecListName already exists
            // in the selected set. That decides between appending and replacing at the end of each
            // section.
            bool bnew = true;
            // Index within the selected set's record list of the record to overwrite. It is read
            // only when bnew has been set to false.
            int pos = 0;
            // Index of the selected set, reused as the index into the matching RecListAry. It
            // stays 0 when no set name matches, so with sets "A" and "B" and select "C", the
            // record is added to or replaces in set "A"'s list.
            int lpos = 0;
            // Number of sets for the chosen type, read once before the search loop.
            int max = 0;
            // A type value that matches no case stores nothing, yet the code after the switch
            // still reports success.
            switch (type)
            {
                // This section reads the input by position in list.item rather than by key, so the
                // caller's entry order is part of the contract.
                case (int)ResourceType.Normalizer:  //Image Adjustment Recipe
                    // Set count for the Normalizer store. This section reads RecSetAry_Normalizer
                    // without a null check, so the array must already exist.
                    max = RecSetAry_Normalizer.Length;
                    // Linear search over the sets. The same search pattern repeats in every
                    // section below, only the arrays differ.
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_Normalizer.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        // string.Equals is an ordinal, case-sensitive match, so "Default" and
                        // "default" are different sets. A null select throws here as soon as at
                        // least one set exists.
                        if (select.Equals(name))
                        {
                            // lpos is recorded before the inner scan so that a new record still
                            // lands in this set when no name matches inside it.
                            lpos = i;
                            // Scans this set's records, whose list sits at the same index i in the
                            // parallel list array.
                            for (int j = 0; j < RecListAry_Normalizer[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_Normalizer[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                // The match is made on the input's JobRecListName key, but the
                                // name stored below comes from item[0]. Both must carry the same
                                // text, or a replaced record ends up under a different name from
                                // the one that was matched.
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    // The first record with this name wins. Later duplicates in
                                    // the same list are never updated.
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            // Stops at the first set whose name matches, so a duplicated set name
                            // only ever receives records in its earliest occurrence.
                            break;
                        }
                    }
                    // Position 0 supplies the record name and position 1 the comment. Both go
                    // through ToString, so any value type is accepted for them.
                    data.Add<string>("JobRecListName", list.item[0].val.ToString());
                    data.Add<string>("JobRecListComment", list.item[1].val.ToString());
                    // unixTime and now are declared in this section, but C# scopes them to the
                    // whole switch block. That is why later sections assign them without declaring
                    // them again. Moving this declaration into a nested block would break every
                    // other section.
                    int unixTime = 0;
                    DateTime now = DateTime.Now;
                    // Both the numeric and the text timestamp come from the same captured now, so
                    // they describe the same instant.
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    // DateTime.ToString formats the local time with the current culture, so this
                    // text differs between machines with different culture settings.
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    // Positions 2 through 14 are read as booleans in this fixed order. Each
                    // explicit cast requires the value at that position to really be a bool.
                    data.Add<bool>("Comp_TextGraphic", (bool)list.item[2].val);
                    data.Add<bool>("OverPrint", (bool)list.item[3].val);
                    data.Add<bool>("UnderColor_BlackGeneral", (bool)list.item[4].val);
                    data.Add<bool>("Transfer_Function", (bool)list.item[5].val);
                    data.Add<bool>("Halftone", (bool)list.item[6].val);
                    data.Add<bool>("Copypage_Postscript2", (bool)list.item[7].val);
                    data.Add<bool>("Portable_Job_Ticket", (bool)list.item[8].val);
                    data.Add<bool>("DSC_Exec", (bool)list.item[9].val);
                    data.Add<bool>("DSC_Warning_Log", (bool)list.item[10].val);
                    data.Add<bool>("EPS_PagesizeChange_Artwork", (bool)list.item[11].val);
                    data.Add<bool>("DSC_EPS_Info", (bool)list.item[12].val);
                    data.Add<bool>("OPI_Comment", (bool)list.item[13].val);
                    data.Add<bool>("DSC_DocInfo", (bool)list.item[14].val);
                    // Positions 15 to 17 hold the page width, height and dpi as ints. Together
                    // with the entries above, this means the input must carry at least 18 entries
                    // in this exact order.
                    data.Add<int>("PageWidth", (int)list.item[15].val);
                    data.Add<int>("PageHeight", (int)list.item[16].val);
                    data.Add<int>("PageDpi", (int)list.item[17].val);
                    // Decides between appending a new record and overwriting the one found by
                    // name. This same choice ends every section.
                    if (bnew)
                    {
                        // Append goes to the end of the selected set's list, so the list grows by
                        // one and earlier indices stay unchanged.
                        RecListAry_Normalizer[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        // Replacement keeps the record at its old index pos, so list order is
                        // preserved and no duplicate is created.
                        RecListAry_Normalizer[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.Imposition:  //Presentation Editing Recipe
                    // Only this section builds its set array on demand, by calling
                    // InitJobResourceImposition on first use. The other sections read their set
                    // arrays directly.
                    if(RecSetAry_Imposition == null){
                        RecSetAry_Imposition = InitJobResourceImposition();
                    }
                    // Length is read only after the lazy initialisation, so it never dereferences
                    // a null array here.
                    max = RecSetAry_Imposition.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_Imposition.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            // Uses the same index i in RecListAry_Imposition, so that array must
                            // have at least as many entries as the set array just initialised.
                            for (int j = 0; j < RecListAry_Imposition[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_Imposition[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // From here on every value is read by key, so entry order in the input no
                    // longer matters. Each Get uses the same type argument as the matching Add, so
                    // stored values keep the types readers expect.
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    data.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    // Size and margin values are copied as uint, while the offset values further
                    // down are copied as int.
                    data.Add<uint>("BlankSpaceUpAndDown", list.Get<uint>("BlankSpaceUpAndDown"));
                    data.Add<uint>("BlankSpaceRightAndLeft", list.Get<uint>("BlankSpaceRightAndLeft"));
                    data.Add<string>("BookBind", list.Get<string>("BookBind"));
                    data.Add<string>("BindOrientation", list.Get<string>("BindOrientation"));
                    data.Add<string>("BindTemplate", list.Get<string>("BindTemplate"));
                    data.Add<bool>("AutoInsertWhitePaper", list.Get<bool>("AutoInsertWhitePaper"));
                    // Enum-typed settings are copied with their CommonInfoEnum type, not as plain
                    // integers.
                    data.Add<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition", list.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"));
                    data.Add<bool>("PageFrame", list.Get<bool>("PageFrame"));
                    data.Add<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", list.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"));
                    data.Add<int>("NumberOfFascicle", list.Get<int>("NumberOfFascicle"));
                    data.Add<int>("MaxNumberOfFascicle", list.Get<int>("MaxNumberOfFascicle"));
                    data.Add<int>("LayoutRepeatY", list.Get<int>("LayoutRepeatY"));
                    data.Add<int>("LayoutRepeatX", list.Get<int>("LayoutRepeatX"));
                    data.Add<bool>("LayoutRepeatAutoCalculatation", list.Get<bool>("LayoutRepeatAutoCalculatation"));
                    // FlipBackCover is stored as true whatever the input holds, and the input's
                    // own value for this key is never read.
                    data.Add<bool>("FlipBackCover", true);
                    // The n-up layout, sheet and finished-size groups below are copied key by key
                    // with no cross-checking between them.
                    data.Add<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout", list.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"));
                    data.Add<string>("FixedForm", list.Get<string>("FixedForm"));
                    data.Add<string>("SheetSizeName", list.Get<string>("SheetSizeName"));
                    data.Add<uint>("SheetSizeWidth", list.Get<uint>("SheetSizeWidth"));
                    data.Add<uint>("SheetSizeHeight", list.Get<uint>("SheetSizeHeight"));
                    data.Add<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", list.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"));
                    data.Add<string>("FinishFixedForm", list.Get<string>("FinishFixedForm"));
                    data.Add<string>("FinishedSizeName", list.Get<string>("FinishedSizeName"));
                    data.Add<uint>("FinishedSizeWidth", list.Get<uint>("FinishedSizeWidth"));
                    data.Add<uint>("FinishedSizeHeight", list.Get<uint>("FinishedSizeHeight"));
                    data.Add<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", list.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"));
                    data.Add<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate", list.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate"));
                    data.Add<bool>("Fitting", list.Get<bool>("Fitting"));
                    data.Add<CommonInfoEnum.COMM_FITTING>("FittingMethod", list.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"));
                    // Magnification, bleed and virtual page size are copied as uint values.
                    data.Add<uint>("ImpositionMagnification", list.Get<uint>("ImpositionMagnification"));
                    data.Add<bool>("PageSizeErrStop", list.Get<bool>("PageSizeErrStop"));
                    data.Add<uint>("BleedSize", list.Get<uint>("BleedSize"));
                    data.Add<uint>("VirtualPageSize", list.Get<uint>("VirtualPageSize"));
                    data.Add<CommonInfoEnum.COMM_ROTATE>("RotationAngle", list.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"));
                    data.Add<bool>("CropRegiMark", list.Get<bool>("CropRegiMark"));
                    data.Add<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType", list.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"));
                    // Mark print side and position mode are kept as raw uint codes, not enum
                    // values.
                    data.Add<uint>("TomboMarkPrintSide", list.Get<uint>("TomboMarkPrintSide"));
                    data.Add<uint>("TomboMarkPositionMode", list.Get<uint>("TomboMarkPositionMode"));
                    data.Add<bool>("CropPage", list.Get<bool>("CropPage"));
                    data.Add<bool>("PositioningRegiMark", list.Get<bool>("PositioningRegiMark"));
                    data.Add<bool>("FoldRegiMark", list.Get<bool>("FoldRegiMark"));
                    data.Add<bool>("RepeatRegiMark", list.Get<bool>("RepeatRegiMark"));
                    // Mark offsets are signed ints, so negative offsets pass through unchanged.
                    data.Add<int>("TomboMarkOffsetX", list.Get<int>("TomboMarkOffsetX"));
                    data.Add<int>("TomboMarkOffsetY", list.Get<int>("TomboMarkOffsetY"));
                    data.Add<bool>("BackMark", list.Get<bool>("BackMark"));
                    data.Add<bool>("BackSignature", list.Get<bool>("BackSignature"));
                    data.Add<uint>("BackSignatureFontSize", list.Get<uint>("BackSignatureFontSize"));
                    data.Add<bool>("ImpositionJobInformation", list.Get<bool>("ImpositionJobInformation"));
                    data.Add<uint>("JobInformationFontSize", list.Get<uint>("JobInformationFontSize"));
                    data.Add<bool>("Barcode", list.Get<bool>("Barcode"));
                    data.Add<bool>("CutMark", list.Get<bool>("CutMark"));
                    // Barcode and cut-mark origin and print side are also raw uint codes.
                    data.Add<uint>("BarcodeCutMarkOrigin", list.Get<uint>("BarcodeCutMarkOrigin"));
                    data.Add<uint>("BarcodeCutMarkPrintSide", list.Get<uint>("BarcodeCutMarkPrintSide"));
                    data.Add<string>("BarcodeContent", list.Get<string>("BarcodeContent"));
                    data.Add<bool>("BarcodeTextPrint", list.Get<bool>("BarcodeTextPrint"));
                    data.Add<int>("BarcodeOffsetX", list.Get<int>("BarcodeOffsetX"));
                    data.Add<int>("BarcodeOffsetY", list.Get<int>("BarcodeOffsetY"));
                    data.Add<uint>("CutMarkWidth", list.Get<uint>("CutMarkWidth"));
                    data.Add<uint>("CutMarkHeight", list.Get<uint>("CutMarkHeight"));
                    data.Add<int>("CutMarkOffSetX", list.Get<int>("CutMarkOffSetX"));
                    data.Add<int>("CutMarkOffSetY", list.Get<int>("CutMarkOffSetY"));
                    data.Add<bool>("ImpositionColorPatch", list.Get<bool>("ImpositionColorPatch"));
                    data.Add<bool>("PrintPageNumberOutsideTrim", list.Get<bool>("PrintPageNumberOutsideTrim"));
                    // Margins, gaps and creep offsets are copied as signed ints.
                    data.Add<int>("BindingMargin", list.Get<int>("BindingMargin"));
                    data.Add<int>("BackMargin", list.Get<int>("BackMargin"));
                    data.Add<int>("GapX", list.Get<int>("GapX"));
                    data.Add<int>("GapY", list.Get<int>("GapY"));
                    data.Add<bool>("CreepSetting", list.Get<bool>("CreepSetting"));
                    data.Add<int>("CreepTotalOffset", list.Get<int>("CreepTotalOffset"));
                    data.Add<int>("CreepInitialOffsetY", list.Get<int>("CreepInitialOffsetY"));
                    data.Add<int>("CreepInitialOffsetX", list.Get<int>("CreepInitialOffsetX"));
                    data.Add<bool>("BleedInsert", list.Get<bool>("BleedInsert"));
                    // Duplex is copied as an int, not as a bool.
                    data.Add<int>("Duplex", list.Get<int>("Duplex"));
                    data.Add<bool>("EvenRotate", list.Get<bool>("EvenRotate"));
                    data.Add<bool>("RepeatFlipHalf", list.Get<bool>("RepeatFlipHalf"));
                    data.Add<uint>("NumberOfCustomSheet", list.Get<uint>("NumberOfCustomSheet"));
                    data.Add<uint>("NumberOfRelativePage", list.Get<uint>("NumberOfRelativePage"));
                    data.Add<uint>("InvalidSizeWidth", list.Get<uint>("InvalidSizeWidth"));
                    data.Add<uint>("InvalidSizeLength", list.Get<uint>("InvalidSizeLength"));
                    // Layout orientation and adjust offsets are copied as uint, unlike the signed
                    // mark offsets above.
                    data.Add<uint>("LayoutOrientation", list.Get<uint>("LayoutOrientation"));
                    data.Add<uint>("LayoutAdjustOffsetFrontX", list.Get<uint>("LayoutAdjustOffsetFrontX"));
                    data.Add<uint>("LayoutAdjustOffsetFrontY", list.Get<uint>("LayoutAdjustOffsetFrontY"));
                    data.Add<uint>("LayoutAdjustOffsetBackX", list.Get<uint>("LayoutAdjustOffsetBackX"));
                    data.Add<uint>("LayoutAdjustOffsetBackY", list.Get<uint>("LayoutAdjustOffsetBackY"));
                    // The user mark array is handed straight from Get to Add, with no per-element
                    // copy in this method.
                    data.Add<PropArray>("UserMark_list", list.Get<PropArray>("UserMark_list"));
					// The repeat-layout flags and margins are the last keys copied for this record
					// type.
					data.Add<bool>("RepeatAuto", list.Get<bool>("RepeatAuto"));
					data.Add<bool>("RepeatAllowRotate", list.Get<bool>("RepeatAllowRotate"));
					data.Add<bool>("RepeatLayoutEvenly", list.Get<bool>("RepeatLayoutEvenly"));
					data.Add<uint>("RepeatMarginWidth", list.Get<uint>("RepeatMarginWidth"));
					data.Add<uint>("RepeatMarginLength", list.Get<uint>("RepeatMarginLength"));
                    // Same append-or-replace choice, applied to the imposition record lists.
                    if (bnew)
                    {
                        RecListAry_Imposition[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_Imposition[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.PageNumber:  //Page number adding recipe
                    // Page-number sets are read without lazy initialisation, so
                    // RecSetAry_PageNumber must already exist.
                    max = RecSetAry_PageNumber.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_PageNumber.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            for (int j = 0; j < RecListAry_PageNumber[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_PageNumber[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // Name and comment are read by key here, unlike the positional reads in the
                    // Normalizer section.
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    data.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    // The page range, start number and all-pages flag are copied as given, with no
                    // check that StartPage is at most EndPage.
                    data.Add<int>("StartPage", list.Get<int>("StartPage"));
                    data.Add<int>("EndPage", list.Get<int>("EndPage"));
                    data.Add<int>("StartNumber", list.Get<int>("StartNumber"));
                    data.Add<bool>("IsAllPage", list.Get<bool>("IsAllPage"));

                    // The text around the number and the font name are stored as plain strings.
                    data.Add<string>("PresetString", list.Get<string>("PresetString"));
                    data.Add<string>("PostsetString", list.Get<string>("PostsetString"));
                    data.Add<string>("FontName", list.Get<string>("FontName"));
                    // Font name, size and colour are held as integer ids alongside the font name
                    // string.
                    data.Add<int>("FontNameId", list.Get<int>("FontNameId"));
                    data.Add<int>("FontSizeId", list.Get<int>("FontSizeId"));
                    data.Add<int>("FontColorId", list.Get<int>("FontColorId"));
                    // The font colour is also kept as four separate C, M, Y and K ints.
                    data.Add<int>("FontColor_C", list.Get<int>("FontColor_C"));
                    data.Add<int>("FontColor_M", list.Get<int>("FontColor_M"));
                    data.Add<int>("FontColor_Y", list.Get<int>("FontColor_Y"));
                    data.Add<int>("FontColor_K", list.Get<int>("FontColor_K"));
                    // The background transparency and colour settings mirror the font colour keys.
                    data.Add<int>("BackTransId", list.Get<int>("BackTransId"));
                    data.Add<bool>("IsBackTrans", list.Get<bool>("IsBackTrans"));
                    data.Add<bool>("IsBackColor", list.Get<bool>("IsBackColor"));
                    data.Add<int>("BackColorId", list.Get<int>("BackColorId"));
                    data.Add<int>("BackColor_C", list.Get<int>("BackColor_C"));
                    data.Add<int>("BackColor_M", list.Get<int>("BackColor_M"));
                    data.Add<int>("BackColor_Y", list.Get<int>("BackColor_Y"));
                    data.Add<int>("BackColor_K", list.Get<int>("BackColor_K"));
                    // Print positions per side and the page offset close the page-number record.
                    data.Add<int>("PrintPos_Side1", list.Get<int>("PrintPos_Side1"));
                    data.Add<int>("PrintPos_Side2", list.Get<int>("PrintPos_Side2"));
                    data.Add<int>("PageOffset_X", list.Get<int>("PageOffset_X"));
                    data.Add<int>("PageOffset_Y", list.Get<int>("PageOffset_Y"));
                    // Same append-or-replace choice, applied to the page-number record lists.
                    if (bnew)
                    {
                        RecListAry_PageNumber[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_PageNumber[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.PDFPreflight:  //PDF check recipe
                    // PDF check sets are read without lazy initialisation.
                    max = RecSetAry_PDFPreflight.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_PDFPreflight.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            for (int j = 0; j < RecListAry_PDFPreflight[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_PDFPreflight[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // This record type stores only the name and the two timestamps. No comment key
                    // is written, even if the input carries one.
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    
                    // Same append-or-replace choice, applied to the PDF check record lists.
                    if (bnew)
                    {
                        RecListAry_PDFPreflight[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_PDFPreflight[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.Trapping:   //Trapping Recipe
                    // Trapping sets are read without lazy initialisation.
                    max = RecSetAry_Trapping.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_Trapping.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            for (int j = 0; j < RecListAry_Trapping[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_Trapping[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // Name and comment come first, then the timestamps, in the same order as most
                    // other sections.
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    data.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    // The trap widths, image options, style and threshold values below are copied
                    // as plain ints and bools.
                    data.Add<int>("TrapWidth_Default", list.Get<int>("TrapWidth_Default"));
                    data.Add<int>("TrapWidth_Black", list.Get<int>("TrapWidth_Black"));
                    data.Add<int>("TrapImage_Distribution", list.Get<int>("TrapImage_Distribution"));
                    data.Add<bool>("TrapImage_IsObject", list.Get<bool>("TrapImage_IsObject"));
                    data.Add<bool>("TrapImage_IsBetweenImages", list.Get<bool>("TrapImage_IsBetweenImages"));
                    data.Add<bool>("TrapImage_IsInsideImages", list.Get<bool>("TrapImage_IsInsideImages"));
                    data.Add<bool>("TrapImage_Is1bitImages", list.Get<bool>("TrapImage_Is1bitImages"));
                    data.Add<int>("TrapStyle_Combine", list.Get<int>("TrapStyle_Combine"));
                    data.Add<int>("TrapStyle_Edge", list.Get<int>("TrapStyle_Edge"));
                    // The threshold values are passed through with no range checking in this
                    // method.
                    data.Add<int>("TrapThreshold_ColorDiff", list.Get<int>("TrapThreshold_ColorDiff"));
                    data.Add<int>("TrapThreshold_BlackColorLimit", list.Get<int>("TrapThreshold_BlackColorLimit"));
                    data.Add<int>("TrapThreshold_BlackDensityLimit", list.Get<int>("TrapThreshold_BlackDensityLimit"));
                    data.Add<int>("TrapThreshold_TrapLimitSlide", list.Get<int>("TrapThreshold_TrapLimitSlide"));
                    data.Add<int>("TrapThreshold_TrapReducedColor", list.Get<int>("TrapThreshold_TrapReducedColor"));
                    // The ink style list is stored as the PropArray returned by Get, with no
                    // per-element rebuild.
                    data.Add<PropArray>("InkStyle_list", list.Get<PropArray>("InkStyle_list"));
                    // Same append-or-replace choice, applied to the trapping record lists.
                    if (bnew)
                    {
                        RecListAry_Trapping[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_Trapping[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.CustomNote:   //Custom memo number adding record
                    // Custom note sets are read without lazy initialisation.
                    max = RecSetAry_CustomNote.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_CustomNote.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            for (int j = 0; j < RecListAry_CustomNote[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_CustomNote[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    data.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    // Beyond the name, comment and timestamps, this record type holds a single
                    // file name string.
                    data.Add<string>("CustomNoteFileName", list.Get<string>("CustomNoteFileName"));

                    // Same append-or-replace choice, applied to the custom note record lists.
                    if (bnew)
                    {
                        RecListAry_CustomNote[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_CustomNote[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.Note:   //Memo adjustment duly pursuant record
                    // Note sets are read without lazy initialisation.
                    max = RecSetAry_Note.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_Note.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            for (int j = 0; j < RecListAry_Note[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_Note[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    data.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    // Every setting in this record type is a bool flag copied under its own key.
                    data.Add<bool>("bJobName", list.Get<bool>("bJobName"));
                    data.Add<bool>("bLogicPrinterName", list.Get<bool>("bLogicPrinterName"));
                    data.Add<bool>("bJobTemplateName", list.Get<bool>("bJobTemplateName"));
                    data.Add<bool>("bColorMode", list.Get<bool>("bColorMode"));
                    data.Add<bool>("bPrinterMode", list.Get<bool>("bPrinterMode"));
                    data.Add<bool>("bRGB_GammaCorrect", list.Get<bool>("bRGB_GammaCorrect"));
                    data.Add<bool>("bRGB_WhitePoint", list.Get<bool>("bRGB_WhitePoint"));
                    data.Add<bool>("bRGB_OutputIntent", list.Get<bool>("bRGB_OutputIntent"));
                    data.Add<bool>("bsRGB_CombineSplitImages", list.Get<bool>("bsRGB_CombineSplitImages"));
                    data.Add<bool>("bsRGB_Brightness", list.Get<bool>("bsRGB_Brightness"));
                    data.Add<bool>("bsRGB_Contrast", list.Get<bool>("bsRGB_Contrast"));
                    data.Add<bool>("bsRGB_Saturation", list.Get<bool>("bsRGB_Saturation"));
                    data.Add<bool>("bsRGB_AutoWhiteBalance", list.Get<bool>("bsRGB_AutoWhiteBalance"));
                    data.Add<bool>("bsRGB_FleshColor", list.Get<bool>("bsRGB_FleshColor"));
                    data.Add<bool>("bSpotColor_CorrectProfile", list.Get<bool>("bSpotColor_CorrectProfile"));
                    data.Add<bool>("bSpotColor_CorrectIntent", list.Get<bool>("bSpotColor_CorrectIntent"));
                    data.Add<bool>("bUserAdjust_Photo", list.Get<bool>("bUserAdjust_Photo"));
                    data.Add<bool>("bUserAdjust_Text", list.Get<bool>("bUserAdjust_Text"));
                    data.Add<bool>("bSpotColor_CorrectComposite", list.Get<bool>("bSpotColor_CorrectComposite"));
                    data.Add<bool>("b2ColorPrintSim", list.Get<bool>("b2ColorPrintSim"));
                    data.Add<bool>("bImageEnhance", list.Get<bool>("bImageEnhance"));
                    // Further flags continue in the same key-for-key pattern.
                    data.Add<bool>("bAutoTrapping", list.Get<bool>("bAutoTrapping"));
                    data.Add<bool>("bBrightnessAdjust", list.Get<bool>("bBrightnessAdjust"));
                    data.Add<bool>("bSharpnessAdjust", list.Get<bool>("bSharpnessAdjust"));
                    data.Add<bool>("bTonerQuantity_Adjust", list.Get<bool>("bTonerQuantity_Adjust"));
                    data.Add<bool>("bColorReplace", list.Get<bool>("bColorReplace"));
                    data.Add<bool>("bImageQuality", list.Get<bool>("bImageQuality"));
                    data.Add<bool>("bAdjustStroke", list.Get<bool>("bAdjustStroke"));
                    data.Add<bool>("bIgnoreTrapping", list.Get<bool>("bIgnoreTrapping"));
                    data.Add<bool>("bComposite_Overprint", list.Get<bool>("bComposite_Overprint"));
                    data.Add<bool>("bDensityAdjust_Photo", list.Get<bool>("bDensityAdjust_Photo"));
                    data.Add<bool>("bDensityAdjust_Text", list.Get<bool>("bDensityAdjust_Text"));
                    data.Add<bool>("bSpotColor_Transparency", list.Get<bool>("bSpotColor_Transparency"));
                    data.Add<bool>("bOverPrint_K", list.Get<bool>("bOverPrint_K"));
                    data.Add<bool>("bPrintJPEG_EPS", list.Get<bool>("bPrintJPEG_EPS"));
                    data.Add<bool>("bSpotColor_ApplyCMYK", list.Get<bool>("bSpotColor_ApplyCMYK"));
                    data.Add<bool>("bCMYK_DevLinkProfile", list.Get<bool>("bCMYK_DevLinkProfile"));
                    data.Add<bool>("bImageScreen", list.Get<bool>("bImageScreen"));
                    data.Add<bool>("bImageCalib", list.Get<bool>("bImageCalib"));
                    data.Add<bool>("bCharScreen", list.Get<bool>("bCharScreen"));
                    data.Add<bool>("bCharCalib", list.Get<bool>("bCharCalib"));
                    data.Add<bool>("bWhiteCharEmphasis", list.Get<bool>("bWhiteCharEmphasis"));
                    data.Add<bool>("bRGB_InputProfile", list.Get<bool>("bRGB_InputProfile"));
                    data.Add<bool>("bOutputProfile", list.Get<bool>("bOutputProfile"));
                    
                    // Same append-or-replace choice, applied to the note record lists.
                    if (bnew)
                    {
                        RecListAry_Note[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_Note[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.ColorPatch:   //Color patch adding record
                    // Colour patch sets are read without lazy initialisation.
                    max = RecSetAry_ColorPatch.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_ColorPatch.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            for (int j = 0; j < RecListAry_ColorPatch[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_ColorPatch[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    data.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    // This record type stores the name, comment, timestamps and a single file
                    // name.
                    data.Add<string>("ColorPatchFileName", list.Get<string>("ColorPatchFileName"));

                    // Same append-or-replace choice, applied to the colour patch record lists.
                    if (bnew)
                    {
                        RecListAry_ColorPatch[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_ColorPatch[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.Watermark:   //Watermark overlay record
                    // Watermark sets are read without lazy initialisation.
                    max = RecSetAry_Watermark.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_Watermark.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            for (int j = 0; j < RecListAry_Watermark[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_Watermark[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    data.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    // The colour type value is stored at the top level, separately from the one
                    // inside the nested info below.
                    data.Add<uint>("WatermarkColorTypeValue", list.Get<uint>("WatermarkColorTypeValue"));
                    PropDict watermark = new PropDict();
                    PropDict wmark = new PropDict();
                    // The nested WatermarkInfo dictionary is read from the input and then rebuilt
                    // key by key into watermark. The stored record therefore holds its own
                    // dictionary with exactly these seven keys, whatever else the input's nested
                    // dictionary held.
                    wmark = list.Get<PropDict>("WatermarkInfo");
                    watermark.Add<int>("WatermarkId", wmark.Get<int>("WatermarkId"));
                    watermark.Add<string>("WatermarkName", wmark.Get<string>("WatermarkName"));
                    watermark.Add<uint>("WatermarkJobId", wmark.Get<uint>("WatermarkJobId"));
                    watermark.Add<string>("WatermarkJobName", wmark.Get<string>("WatermarkJobName"));
                    watermark.Add<uint>("WatermarkJobDataId", wmark.Get<uint>("WatermarkJobDataId"));
                    watermark.Add<uint>("WatermarkPaperSize", wmark.Get<uint>("WatermarkPaperSize"));
                    watermark.Add<uint>("WatermarkColorType", wmark.Get<uint>("WatermarkColorType"));
                    // The rebuilt nested dictionary goes under the same key name it was read from.
                    data.Add<PropDict>("WatermarkInfo", watermark);
                    // Same append-or-replace choice, applied to the watermark record lists.
                    if (bnew)
                    {
                        RecListAry_Watermark[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_Watermark[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.Form:    //Form overlay recipe
                    // Form sets are read without lazy initialisation.
                    max = RecSetAry_Form.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_Form.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            for (int j = 0; j < RecListAry_Form[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_Form[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    data.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    PropDict getform = new PropDict();
                    PropDict form = new PropDict();
                    // The nested FormInfo dictionary is rebuilt into getform in the same way as
                    // the watermark info, copying sixteen named keys.
                    form = list.Get<PropDict>("FormInfo");
                    getform.Add<uint>("FormId", form.Get<uint>("FormId"));
                    getform.Add<string>("FormName", form.Get<string>("FormName"));
                    getform.Add<uint>("FormJobId", form.Get<uint>("FormJobId"));
                    getform.Add<string>("FormJobName", form.Get<string>("FormJobName"));
                    getform.Add<uint>("FormJobDataId", form.Get<uint>("FormJobDataId"));
                    getform.Add<uint>("FormPaperSize", form.Get<uint>("FormPaperSize"));
                    getform.Add<uint>("FormPageNum", form.Get<uint>("FormPageNum"));
                    getform.Add<string>("FormOwner", form.Get<string>("FormOwner"));
                    getform.Add<uint>("FormFileType", form.Get<uint>("FormFileType"));
                    // The form's input time is kept as a DateTime, unlike the record's own int
                    // timestamp.
                    getform.Add<DateTime>("FormInputDateTimeValue", form.Get<DateTime>("FormInputDateTimeValue"));
                    // The file size is copied as a 64-bit unsigned value.
                    getform.Add<UInt64>("FormFileSize", form.Get<UInt64>("FormFileSize"));
                    getform.Add<string>("FormApplication", form.Get<string>("FormApplication"));
                    getform.Add<uint>("FormStatus", form.Get<uint>("FormStatus"));
                    getform.Add<string>("FormAccount", form.Get<string>("FormAccount"));
                    getform.Add<int>("FormRipData", form.Get<int>("FormRipData"));
                    getform.Add<uint>("FormColorType", form.Get<uint>("FormColorType"));
                    // The rebuilt form info is stored under the same key it was read from.
                    data.Add<PropDict>("FormInfo", getform);
                    // Same append-or-replace choice, applied to the form record lists.
                    if (bnew)
                    {
                        RecListAry_Form[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_Form[lpos].Set<PropDict>(pos, data);
                    }
                    break;

                case (int)ResourceType.SpecialToner:    //Clear pattern overlay recipe
                    // Special toner sets are read without lazy initialisation.
                    max = RecSetAry_SpecialToner.Length;
                    for (int i = 0; i < max; i++)
                    {
                        PropDict ns = (PropDict)RecSetAry_SpecialToner.item[i];
                        string name = ns.Get<string>("JobRecSetName");
                        if (select.Equals(name))
                        {
                            lpos = i;
                            for (int j = 0; j < RecListAry_SpecialToner[i].Length; j++)
                            {
                                PropDict nlist = (PropDict)RecListAry_SpecialToner[i].item[j];
                                string nName = nlist.Get<string>("JobRecListName");
                                if (list.Get<string>("JobRecListName").Equals(nName))
                                {
                                    bnew = false;
                                    pos = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    data.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    data.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    unixTime = 0;
                    now = DateTime.Now;
                    unixTime = (int)GetUnixTime(now);
                    data.Add<int>("JobRecListDateTimeValue", unixTime);
                    data.Add<string>("JobRecListDateTime", now.ToString());
                    PropDict clk = new PropDict();
                    PropDict ClearPattern = new PropDict();
                    // The nested ClearPatternInfo dictionary is rebuilt into clk with six keys,
                    // following the watermark and form pattern.
                    ClearPattern = list.Get<PropDict>("ClearPatternInfo");
                    clk.Add<int>("ClearPatternId", ClearPattern.Get<int>("ClearPatternId"));
                    clk.Add<string>("ClearPatternName", ClearPattern.Get<string>("ClearPatternName"));
                    clk.Add<uint>("ClearPatternJobId", ClearPattern.Get<uint>("ClearPatternJobId"));
                    clk.Add<string>("ClearPatternJobName", ClearPattern.Get<string>("ClearPatternJobName"));
                    clk.Add<uint>("ClearPatternJobDataId", ClearPattern.Get<uint>("ClearPatternJobDataId"));
                    clk.Add<uint>("ClearPatternPaperSize", ClearPattern.Get<uint>("ClearPatternPaperSize"));
                    // The rebuilt clear-pattern info is stored under the same key it was read
                    // from.
                    data.Add<PropDict>("ClearPatternInfo", clk);
                    // Same append-or-replace choice, applied to the special toner record lists.
                    if (bnew)
                    {
                        RecListAry_SpecialToner[lpos].Add<PropDict>(data);
                    }
                    else
                    {
                        RecListAry_SpecialToner[lpos].Set<PropDict>(pos, data);
                    }
                    break;
            }

            // The reply is built after the switch, so it does not depend on which section ran or
            // whether a record was appended or replaced.
            PropDict prop = new PropDict();
            // bResult true with nDetail 0 is reported for every call that reaches this point,
            // including calls whose type matched no case.
            prop.Add<bool>("bResult", true);
            prop.Add<int>("nDetail", 0);
            // The callback runs on the caller's thread before the method returns, after the store
            // has already been changed. A null result would therefore throw only after the record
            // was saved.
            result(prop);            
		}
	}
}
