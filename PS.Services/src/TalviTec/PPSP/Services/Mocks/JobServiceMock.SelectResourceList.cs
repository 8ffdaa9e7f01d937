/*
 * Looks up one saved job resource record and hands its settings back through a callback. The
 * integer type picks one of twelve resource groups. Each group is backed by a pair of arrays: a
 * set array whose entries carry JobRecSetName, and a jagged list array whose row i holds the
 * records of set i. The method finds the set named recSet, then the record named select inside it,
 * and copies that record's keys into a new PropDict. It then always adds bResult = true and calls
 * the callback synchronously, and it writes no fields of the class.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.System;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Define service JobServiceMock
    /// </summary>
    public partial class JobServiceMock : ServiceBase,IJobService
    {
        #region IJobService 成員

        /// <summary>
        /// Get Record List
        /// </summary>
        /// <param name="type">JobRecSetList column Type value</param>
        /// <param name="recSet">JobRecSetName value</param>
        /// <param name="select">JobRecListName value</param>
        /// <param name="callback">Call back function</param>
        public void GetSelectJobResourcList(int type, string recSet, string select, Action<PropDict> callback)
        {
            // The result starts empty on every call. The matching case copies record keys into it,
            // and bResult is added after the switch, so a call that finds nothing still returns a
            // dict holding only bResult = true.
            PropDict dict = new PropDict();
            // Shared loop bound. Each case overwrites it with the length of its own set array
            // before scanning, so no value carries over from one case to another.
            int lenth = 0;
            // Only the LCDS case (type 18) assigns this. There it holds the matched record's
            // FileType before that value is stored in the result.
            string FileType = "";
            // type chooses which pair of arrays is searched. Values with no case here, such as 1,
            // 5 or 10, skip every lookup and produce the bResult-only dict.
            switch (type)
            {
                #region Normalizer Group
                // Type 3 searches the Normalizer arrays. The two-level search used here is
                // repeated by every other case with its own arrays and its own key list.
                case 3:
                    // Example: with three Normalizer sets, lenth is 3 and indexes 0, 1 and 2 are
                    // tried in order until a set name matches.
                    lenth = RecSetAry_Normalizer.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        // Each set entry is cast to PropDict. An element of any other type throws
                        // InvalidCastException here rather than being skipped.
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_Normalizer[i];
                        // string.Equals is an ordinal, case-sensitive compare, so "SetA" does not
                        // match "seta". A null stored name only compares false, but a null recSet
                        // throws NullReferenceException as soon as one set is examined.
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            // The list array is jagged and parallel to the set array: the records
                            // of set i live in RecListAry_Normalizer[i]. It must therefore have a
                            // row at the matched index, or an IndexOutOfRangeException is thrown.
                            int recAryLen = RecListAry_Normalizer[i].Length;

                            // If the matched set's row is empty, recAryLen is 0. No record is
                            // copied, and the caller sees only bResult.
                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_Normalizer[i][j];
                                // select is compared with each record's JobRecListName by the same
                                // ordinal rule. The first record that matches wins, and later
                                // records with the same name are never read.
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    // Name, comment and JobRecListDateTimeValue head the result of
                                    // every group except LCDS, so callers can read these three
                                    // keys the same way across groups.
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    // The thirteen Normalizer switches are each read with
                                    // Get<bool> and re-added with Add<bool>. Every key keeps the
                                    // type argument it was read with, and the same holds for each
                                    // Add/Get pair below.
                                    dict.Add<bool>("Comp_TextGraphic", dict_RecListAry.Get<bool>("Comp_TextGraphic"));
                                    dict.Add<bool>("OverPrint", dict_RecListAry.Get<bool>("OverPrint"));
                                    dict.Add<bool>("UnderColor_BlackGeneral", dict_RecListAry.Get<bool>("UnderColor_BlackGeneral"));
                                    dict.Add<bool>("Transfer_Function", dict_RecListAry.Get<bool>("Transfer_Function"));
                                    dict.Add<bool>("Halftone", dict_RecListAry.Get<bool>("Halftone"));
                                    dict.Add<bool>("Copypage_Postscript2", dict_RecListAry.Get<bool>("Copypage_Postscript2"));
                                    dict.Add<bool>("Portable_Job_Ticket", dict_RecListAry.Get<bool>("Portable_Job_Ticket"));
                                    dict.Add<bool>("DSC_Exec", dict_RecListAry.Get<bool>("DSC_Exec"));
                                    dict.Add<bool>("DSC_Warning_Log", dict_RecListAry.Get<bool>("DSC_Warning_Log"));
                                    dict.Add<bool>("EPS_PagesizeChange_Artwork", dict_RecListAry.Get<bool>("EPS_PagesizeChange_Artwork"));
                                    dict.Add<bool>("DSC_EPS_Info", dict_RecListAry.Get<bool>("DSC_EPS_Info"));
                                    dict.Add<bool>("OPI_Comment", dict_RecListAry.Get<bool>("OPI_Comment"));
                                    dict.Add<bool>("DSC_DocInfo", dict_RecListAry.Get<bool>("DSC_DocInfo"));

                                    // Page width, height and dpi are copied as plain ints. No
                                    // scaling or unit conversion happens on the way.
                                    dict.Add<int>("PageWidth", dict_RecListAry.Get<int>("PageWidth"));
                                    dict.Add<int>("PageHeight", dict_RecListAry.Get<int>("PageHeight"));
                                    dict.Add<int>("PageDpi", dict_RecListAry.Get<int>("PageDpi"));

                                    // Leaving the record loop at the first hit means each key is
                                    // added once, so Add never receives a repeated key from this
                                    // case.
                                    break;
                                }
                            }
                            // Once the named set has been handled, the outer scan stops as well,
                            // even if none of its records matched. A later set with the same name
                            // is never searched.
                            break;
                        }
                    }
                    // Control continues to the shared bResult step after the switch.
                    break;

                #endregion

                #region Imposition Group
                // Type 2 searches the Imposition arrays. It returns the largest key list in this
                // method, covering sheet and finish size, marks, barcode, creep and repeat layout.
                case 2:
                    lenth = RecSetAry_Imposition.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_Imposition[i];
                        // The set is matched by name exactly as in the Normalizer case. Its index
                        // i then selects the row RecListAry_Imposition[i].
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            // The row must exist at the matched index, because the set and list
                            // arrays are indexed in parallel.
                            int recAryLen = RecListAry_Imposition[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_Imposition[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    // This is the common identity trio, copied before the
                                    // imposition-specific keys.
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    // The blank spaces are read as uint, while the mark and
                                    // barcode offsets further down are int. Callers unpacking this
                                    // dict must use the matching type for each key.
                                    dict.Add<uint>("BlankSpaceUpAndDown", dict_RecListAry.Get<uint>("BlankSpaceUpAndDown"));
                                    dict.Add<uint>("BlankSpaceRightAndLeft", dict_RecListAry.Get<uint>("BlankSpaceRightAndLeft"));
                                    // The binding choice, orientation and template are passed as
                                    // strings, not as the CommonInfoEnum types used for position
                                    // and mode keys below.
                                    dict.Add<string>("BookBind", dict_RecListAry.Get<string>("BookBind"));
                                    dict.Add<string>("BindOrientation", dict_RecListAry.Get<string>("BindOrientation"));
                                    dict.Add<string>("BindTemplate", dict_RecListAry.Get<string>("BindTemplate"));
                                    dict.Add<bool>("AutoInsertWhitePaper", dict_RecListAry.Get<bool>("AutoInsertWhitePaper"));
                                    // Enum-valued keys use a CommonInfoEnum member as the type
                                    // argument on both Get and Add, so the enum type reaches the
                                    // caller unchanged.
                                    dict.Add<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition", dict_RecListAry.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"));
                                    dict.Add<bool>("PageFrame", dict_RecListAry.Get<bool>("PageFrame"));
                                    dict.Add<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", dict_RecListAry.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"));
                                    dict.Add<int>("NumberOfFascicle", dict_RecListAry.Get<int>("NumberOfFascicle"));
                                    dict.Add<int>("MaxNumberOfFascicle", dict_RecListAry.Get<int>("MaxNumberOfFascicle"));
                                    dict.Add<int>("LayoutRepeatY", dict_RecListAry.Get<int>("LayoutRepeatY"));
                                    dict.Add<int>("LayoutRepeatX", dict_RecListAry.Get<int>("LayoutRepeatX"));
                                    dict.Add<bool>("LayoutRepeatAutoCalculatation", dict_RecListAry.Get<bool>("LayoutRepeatAutoCalculatation"));
                                    // FlipBackCover is set to true for every matched record
                                    // instead of being read from it. Any value the record holds
                                    // under that key is not returned.
                                    dict.Add<bool>("FlipBackCover", true);
                                    // NupLayout is carried as COMM_N_UP_LAYOUT, while FixedForm
                                    // right after it is a plain string.
                                    dict.Add<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout", dict_RecListAry.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"));
                                    dict.Add<string>("FixedForm", dict_RecListAry.Get<string>("FixedForm"));
                                    
                                    // The sheet size is given as a name string plus unsigned width
                                    // and height, with SheetDirection as a separate enum.
                                    dict.Add<string>("SheetSizeName", dict_RecListAry.Get<string>("SheetSizeName"));
                                    dict.Add<uint>("SheetSizeWidth", dict_RecListAry.Get<uint>("SheetSizeWidth"));
                                    dict.Add<uint>("SheetSizeHeight", dict_RecListAry.Get<uint>("SheetSizeHeight"));
                                    dict.Add<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", dict_RecListAry.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"));
                                    // The finished size mirrors the sheet block, with its own
                                    // name, fixed form, uint dimensions, direction enum and
                                    // rotation enum.
                                    dict.Add<string>("FinishedSizeName", dict_RecListAry.Get<string>("FinishedSizeName"));
                                    dict.Add<string>("FinishFixedForm", dict_RecListAry.Get<string>("FinishFixedForm"));
                                    dict.Add<uint>("FinishedSizeWidth", dict_RecListAry.Get<uint>("FinishedSizeWidth"));
                                    dict.Add<uint>("FinishedSizeHeight", dict_RecListAry.Get<uint>("FinishedSizeHeight"));
                                    dict.Add<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", dict_RecListAry.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"));
                                    dict.Add<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate", dict_RecListAry.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate"));
                                    // Fitting is the on/off switch and FittingMethod the enum
                                    // choice. Both are copied whatever the switch's value.
                                    dict.Add<bool>("Fitting", dict_RecListAry.Get<bool>("Fitting"));
                                    dict.Add<CommonInfoEnum.COMM_FITTING>("FittingMethod", dict_RecListAry.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"));
                                    dict.Add<uint>("ImpositionMagnification", dict_RecListAry.Get<uint>("ImpositionMagnification"));
                                    dict.Add<bool>("PageSizeErrStop", dict_RecListAry.Get<bool>("PageSizeErrStop"));                                  
                                    // Bleed and virtual page sizes are uint and are copied
                                    // unchanged. RotationAngle follows as a COMM_ROTATE enum.
                                    dict.Add<uint>("BleedSize", dict_RecListAry.Get<uint>("BleedSize"));
                                    dict.Add<uint>("VirtualPageSize", dict_RecListAry.Get<uint>("VirtualPageSize"));
                                    dict.Add<CommonInfoEnum.COMM_ROTATE>("RotationAngle", dict_RecListAry.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"));
                                    // The crop and registration block has a master bool, a type
                                    // enum, two uint mode values, and a separate bool for each
                                    // mark kind.
                                    dict.Add<bool>("CropRegiMark", dict_RecListAry.Get<bool>("CropRegiMark"));
                                    dict.Add<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType", dict_RecListAry.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"));
                                    dict.Add<uint>("TomboMarkPrintSide", dict_RecListAry.Get<uint>("TomboMarkPrintSide"));
                                    dict.Add<uint>("TomboMarkPositionMode", dict_RecListAry.Get<uint>("TomboMarkPositionMode"));
                                    dict.Add<bool>("CropPage", dict_RecListAry.Get<bool>("CropPage"));
                                    dict.Add<bool>("PositioningRegiMark", dict_RecListAry.Get<bool>("PositioningRegiMark"));
                                    dict.Add<bool>("FoldRegiMark", dict_RecListAry.Get<bool>("FoldRegiMark"));
                                    dict.Add<bool>("RepeatRegiMark", dict_RecListAry.Get<bool>("RepeatRegiMark"));
                                    // The mark offsets are signed ints, so negative X/Y shifts
                                    // survive the copy, unlike the uint sizes around them.
                                    dict.Add<int>("TomboMarkOffsetX", dict_RecListAry.Get<int>("TomboMarkOffsetX"));
                                    dict.Add<int>("TomboMarkOffsetY", dict_RecListAry.Get<int>("TomboMarkOffsetY"));
                                    dict.Add<bool>("BackMark", dict_RecListAry.Get<bool>("BackMark"));
                                    dict.Add<bool>("BackSignature", dict_RecListAry.Get<bool>("BackSignature"));
                                    // The back signature and job information font sizes are uint
                                    // values, each next to its own enable flag.
                                    dict.Add<uint>("BackSignatureFontSize", dict_RecListAry.Get<uint>("BackSignatureFontSize"));
                                    dict.Add<bool>("ImpositionJobInformation", dict_RecListAry.Get<bool>("ImpositionJobInformation"));
                                    dict.Add<uint>("JobInformationFontSize", dict_RecListAry.Get<uint>("JobInformationFontSize"));
                                    // Barcode and cut mark share the origin and print-side
                                    // settings. The barcode content is a string copied exactly as
                                    // the record holds it.
                                    dict.Add<bool>("Barcode", dict_RecListAry.Get<bool>("Barcode"));
                                    dict.Add<bool>("CutMark", dict_RecListAry.Get<bool>("CutMark"));
                                    dict.Add<uint>("BarcodeCutMarkOrigin", dict_RecListAry.Get<uint>("BarcodeCutMarkOrigin"));
                                    dict.Add<uint>("BarcodeCutMarkPrintSide", dict_RecListAry.Get<uint>("BarcodeCutMarkPrintSide"));
                                    dict.Add<string>("BarcodeContent", dict_RecListAry.Get<string>("BarcodeContent"));
                                    dict.Add<bool>("BarcodeTextPrint", dict_RecListAry.Get<bool>("BarcodeTextPrint"));
                                    dict.Add<int>("BarcodeOffsetX", dict_RecListAry.Get<int>("BarcodeOffsetX"));
                                    dict.Add<int>("BarcodeOffsetY", dict_RecListAry.Get<int>("BarcodeOffsetY"));
                                    // The cut mark width and height are uint, but its offsets are
                                    // int, so only the offsets can be negative.
                                    dict.Add<uint>("CutMarkWidth", dict_RecListAry.Get<uint>("CutMarkWidth"));
                                    dict.Add<uint>("CutMarkHeight", dict_RecListAry.Get<uint>("CutMarkHeight"));
                                    dict.Add<int>("CutMarkOffSetX", dict_RecListAry.Get<int>("CutMarkOffSetX"));
                                    dict.Add<int>("CutMarkOffSetY", dict_RecListAry.Get<int>("CutMarkOffSetY"));
                                    dict.Add<bool>("ImpositionColorPatch", dict_RecListAry.Get<bool>("ImpositionColorPatch"));
                                    dict.Add<bool>("PrintPageNumberOutsideTrim", dict_RecListAry.Get<bool>("PrintPageNumberOutsideTrim"));
                                    // Margins and gaps are signed ints copied as they are.
                                    dict.Add<int>("BindingMargin", dict_RecListAry.Get<int>("BindingMargin"));
                                    dict.Add<int>("BackMargin", dict_RecListAry.Get<int>("BackMargin"));
                                    dict.Add<int>("GapX", dict_RecListAry.Get<int>("GapX"));
                                    dict.Add<int>("GapY", dict_RecListAry.Get<int>("GapY"));
                                    // Creep consists of one switch plus a total offset and X/Y
                                    // initial offsets, all signed. The offsets are copied whether
                                    // or not the switch is on.
                                    dict.Add<bool>("CreepSetting", dict_RecListAry.Get<bool>("CreepSetting"));
                                    dict.Add<int>("CreepTotalOffset", dict_RecListAry.Get<int>("CreepTotalOffset"));
                                    dict.Add<int>("CreepInitialOffsetY", dict_RecListAry.Get<int>("CreepInitialOffsetY"));
                                    dict.Add<int>("CreepInitialOffsetX", dict_RecListAry.Get<int>("CreepInitialOffsetX"));
                                    dict.Add<bool>("BleedInsert", dict_RecListAry.Get<bool>("BleedInsert"));
                                    // Duplex is read as an int here, not as a bool or an enum.
                                    dict.Add<int>("Duplex", dict_RecListAry.Get<int>("Duplex"));
                                    dict.Add<bool>("EvenRotate", dict_RecListAry.Get<bool>("EvenRotate"));
                                    dict.Add<bool>("RepeatFlipHalf", dict_RecListAry.Get<bool>("RepeatFlipHalf"));
                                    // The custom sheet and relative page counts are uint, so they
                                    // cannot be negative.
                                    dict.Add<uint>("NumberOfCustomSheet", dict_RecListAry.Get<uint>("NumberOfCustomSheet"));
                                    dict.Add<uint>("NumberOfRelativePage", dict_RecListAry.Get<uint>("NumberOfRelativePage"));
                                    dict.Add<uint>("InvalidSizeWidth", dict_RecListAry.Get<uint>("InvalidSizeWidth"));
                                    dict.Add<uint>("InvalidSizeLength", dict_RecListAry.Get<uint>("InvalidSizeLength"));
                                    // LayoutOrientation and the four front/back adjust offsets are
                                    // read as uint. Unlike TomboMarkOffsetX/Y or BarcodeOffsetX/Y,
                                    // they cannot carry negative values.
                                    dict.Add<uint>("LayoutOrientation", dict_RecListAry.Get<uint>("LayoutOrientation"));
                                    dict.Add<uint>("LayoutAdjustOffsetFrontX", dict_RecListAry.Get<uint>("LayoutAdjustOffsetFrontX"));
                                    dict.Add<uint>("LayoutAdjustOffsetFrontY", dict_RecListAry.Get<uint>("LayoutAdjustOffsetFrontY")); 
                                    dict.Add<uint>("LayoutAdjustOffsetBackX", dict_RecListAry.Get<uint>("LayoutAdjustOffsetBackX")); 
                                    dict.Add<uint>("LayoutAdjustOffsetBackY", dict_RecListAry.Get<uint>("LayoutAdjustOffsetBackY")); 
                                    // UserMark_list is forwarded as one PropArray under the same
                                    // key. It is not rebuilt entry by entry, unlike the nested
                                    // dicts in the watermark, form and clear pattern cases.
                                    dict.Add<PropArray>("UserMark_list", dict_RecListAry.Get<PropArray>("UserMark_list"));
                                    // The repeat layout settings close the block: three bools
                                    // followed by two uint margins.
                                    dict.Add<bool>("RepeatAuto", dict_RecListAry.Get<bool>("RepeatAuto"));
                                    dict.Add<bool>("RepeatAllowRotate", dict_RecListAry.Get<bool>("RepeatAllowRotate"));
                                    dict.Add<bool>("RepeatLayoutEvenly", dict_RecListAry.Get<bool>("RepeatLayoutEvenly"));
                                    dict.Add<uint>("RepeatMarginWidth", dict_RecListAry.Get<uint>("RepeatMarginWidth"));
                                    dict.Add<uint>("RepeatMarginLength", dict_RecListAry.Get<uint>("RepeatMarginLength"));
                                    // The first matching imposition record ends the record scan.
                                    break;
                                }
                            }
                            // The outer scan ends at the first set named recSet, whether or not a
                            // record in it matched.
                            break;
                        }
                    }
                    break;

                #endregion

                #region PageNumber Group
                // Type 14 searches the PageNumber arrays. The result holds the page range, label
                // text, font and colour settings, and position.
                case 14:

                    lenth = RecSetAry_PageNumber.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_PageNumber[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            // This is the same parallel-index rule: the records of the matched set
                            // are in RecListAry_PageNumber[i].
                            int recAryLen = RecListAry_PageNumber[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_PageNumber[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    // StartPage, EndPage and StartNumber are copied as ints, with
                                    // IsAllPage beside them. The range values are passed whether
                                    // IsAllPage is true or false.
                                    dict.Add<int>("StartPage", dict_RecListAry.Get<int>("StartPage"));
                                    dict.Add<int>("EndPage", dict_RecListAry.Get<int>("EndPage"));
                                    dict.Add<int>("StartNumber", dict_RecListAry.Get<int>("StartNumber"));
                                    dict.Add<bool>("IsAllPage", dict_RecListAry.Get<bool>("IsAllPage"));
                                    // The text placed before and after the number goes into the
                                    // result unchanged.
                                    dict.Add<string>("PresetString", dict_RecListAry.Get<string>("PresetString"));
                                    dict.Add<string>("PostsetString", dict_RecListAry.Get<string>("PostsetString"));
                                    dict.Add<string>("FontName", dict_RecListAry.Get<string>("FontName"));
                                    // The font name is sent both as the FontName string and as
                                    // FontNameId. Size and colour travel as int ids.
                                    dict.Add<int>("FontNameId", dict_RecListAry.Get<int>("FontNameId"));
                                    dict.Add<int>("FontSizeId", dict_RecListAry.Get<int>("FontSizeId"));
                                    // FontColorId is returned next to the explicit C, M, Y and K
                                    // components below, so the caller receives both forms.
                                    dict.Add<int>("FontColorId", dict_RecListAry.Get<int>("FontColorId"));

                                    // Font Color
                                    dict.Add<int>("FontColor_C", dict_RecListAry.Get<int>("FontColor_C"));
                                    dict.Add<int>("FontColor_M", dict_RecListAry.Get<int>("FontColor_M"));
                                    dict.Add<int>("FontColor_Y", dict_RecListAry.Get<int>("FontColor_Y"));
                                    dict.Add<int>("FontColor_K", dict_RecListAry.Get<int>("FontColor_K"));

                                    // The background settings pair bool switches with int ids. Its
                                    // ink components follow as four ints, in the same layout as
                                    // the font colour.
                                    dict.Add<int>("BackTransId", dict_RecListAry.Get<int>("BackTransId"));
                                    dict.Add<bool>("IsBackTrans", dict_RecListAry.Get<bool>("IsBackTrans"));
                                    dict.Add<bool>("IsBackColor", dict_RecListAry.Get<bool>("IsBackColor"));
                                    dict.Add<int>("BackColorId", dict_RecListAry.Get<int>("BackColorId"));

                                    //Bakc Color
                                    dict.Add<int>("BackColor_C", dict_RecListAry.Get<int>("BackColor_C"));
                                    dict.Add<int>("BackColor_M", dict_RecListAry.Get<int>("BackColor_M"));
                                    dict.Add<int>("BackColor_Y", dict_RecListAry.Get<int>("BackColor_Y"));
                                    dict.Add<int>("BackColor_K", dict_RecListAry.Get<int>("BackColor_K"));

                                    // The print position of each side and the page offset are
                                    // signed ints, so PageOffset_X and PageOffset_Y may carry
                                    // negative shifts.
                                    dict.Add<int>("PrintPos_Side1", dict_RecListAry.Get<int>("PrintPos_Side1"));
                                    dict.Add<int>("PrintPos_Side2", dict_RecListAry.Get<int>("PrintPos_Side2"));
                                    dict.Add<int>("PageOffset_X", dict_RecListAry.Get<int>("PageOffset_X"));
                                    dict.Add<int>("PageOffset_Y", dict_RecListAry.Get<int>("PageOffset_Y"));

                                    // The first matching page number record ends the record loop.
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                #endregion


                #region PDFPreflight Group
                // Type 8 searches the PDFPreflight arrays and returns only record identity fields.
                case 8:
                    lenth = RecSetAry_PDFPreflight.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_PDFPreflight[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            int recAryLen = RecListAry_PDFPreflight[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_PDFPreflight[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));
                                    // This group alone also returns JobRecListDateTime as a
                                    // string, next to the int JobRecListDateTimeValue.
                                    dict.Add<string>("JobRecListDateTime", dict_RecListAry.Get<string>("JobRecListDateTime"));
                                    break;
                                }

                            }
                            // The outer scan stops at the first set whose name matches.
                            break;
                        }

                    }
                    break;
                #endregion

                #region Trapping Group
                // Type 4 searches the Trapping arrays.
                case 4:
                    lenth = RecSetAry_Trapping.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_Trapping[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            int recAryLen = RecListAry_Trapping[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_Trapping[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    // JobRecVersion is a string. Trapping and Note are the only
                                    // groups that return it.
                                    dict.Add<string>("JobRecVersion", dict_RecListAry.Get<string>("JobRecVersion"));
                                    // There are two trap widths, a default one and one for black,
                                    // both int.
                                    dict.Add<int>("TrapWidth_Default", dict_RecListAry.Get<int>("TrapWidth_Default"));
                                    dict.Add<int>("TrapWidth_Black", dict_RecListAry.Get<int>("TrapWidth_Black"));

                                    // Image trapping has one int distribution value followed by
                                    // four bool switches.
                                    dict.Add<int>("TrapImage_Distribution", dict_RecListAry.Get<int>("TrapImage_Distribution"));
                                    dict.Add<bool>("TrapImage_IsObject", dict_RecListAry.Get<bool>("TrapImage_IsObject"));
                                    dict.Add<bool>("TrapImage_IsBetweenImages", dict_RecListAry.Get<bool>("TrapImage_IsBetweenImages"));
                                    dict.Add<bool>("TrapImage_IsInsideImages", dict_RecListAry.Get<bool>("TrapImage_IsInsideImages"));
                                    dict.Add<bool>("TrapImage_Is1bitImages", dict_RecListAry.Get<bool>("TrapImage_Is1bitImages"));

                                    // Combine and Edge are int-coded style values copied as they
                                    // are.
                                    dict.Add<int>("TrapStyle_Combine", dict_RecListAry.Get<int>("TrapStyle_Combine"));
                                    dict.Add<int>("TrapStyle_Edge", dict_RecListAry.Get<int>("TrapStyle_Edge"));

                                    // The five threshold values are ints passed through unchanged.
                                    dict.Add<int>("TrapThreshold_ColorDiff", dict_RecListAry.Get<int>("TrapThreshold_ColorDiff"));
                                    dict.Add<int>("TrapThreshold_BlackColorLimit", dict_RecListAry.Get<int>("TrapThreshold_BlackColorLimit"));
                                    dict.Add<int>("TrapThreshold_BlackDensityLimit", dict_RecListAry.Get<int>("TrapThreshold_BlackDensityLimit"));
                                    dict.Add<int>("TrapThreshold_TrapLimitSlide", dict_RecListAry.Get<int>("TrapThreshold_TrapLimitSlide"));
                                    dict.Add<int>("TrapThreshold_TrapReducedColor", dict_RecListAry.Get<int>("TrapThreshold_TrapReducedColor"));

                                    // InkStyle_list travels as a single PropArray, like
                                    // UserMark_list in the imposition case.
                                    dict.Add<PropArray>("InkStyle_list", dict_RecListAry.Get<PropArray>("InkStyle_list"));
                                    break;
                                }

                            }
                            break;
                        }
                    }
                    break;
                #endregion


                #region CustomNote Group
                // Type 15 searches the CustomNote arrays. One of its result values comes from
                // CustomNoteDataTable rather than from the record.
                case 15:
                    lenth = RecSetAry_CustomNote.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_CustomNote[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            int recAryLen = RecListAry_CustomNote[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_CustomNote[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    // The note file name is taken from the matched record.
                                    dict.Add<string>("CustomNoteFileName", dict_RecListAry.Get<string>("CustomNoteFileName"));
                                    // strRecData is chosen by the record's position j in its row,
                                    // not by its name. j % 2 alternates between the first two
                                    // table entries (j = 0 gives entry 0, j = 3 gives entry 1), so
                                    // CustomNoteDataTable needs at least two entries whenever a
                                    // match lands at an odd j.
                                    dict.Add<string>("strRecData", CustomNoteDataTable[j % 2]);

                                    // The first matching custom note record ends the record loop.
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                #endregion

                #region Note Setting Group
                // Type 16 searches the Note arrays, and almost all of its keys are bool switches.
                case 16:
                    lenth = RecSetAry_Note.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_Note[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {

                            // The matched set's records are read from RecListAry_Note at the same
                            // index i.
                            int recAryLen = RecListAry_Note[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_Note[i][j];

                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {

                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    // JobRecVersion is copied as a string, as in the Trapping
                                    // case.
                                    dict.Add<string>("JobRecVersion", dict_RecListAry.Get<string>("JobRecVersion"));
                                    // From here on, every key in this case is read with Get<bool>
                                    // and added with Add<bool>. Only the name, comment, date value
                                    // and version above have other types.
                                    dict.Add<bool>("bJobName", dict_RecListAry.Get<bool>("bJobName"));
                                    dict.Add<bool>("bLogicPrinterName", dict_RecListAry.Get<bool>("bLogicPrinterName"));
                                    dict.Add<bool>("bJobTemplateName", dict_RecListAry.Get<bool>("bJobTemplateName"));

                                    // The RGB input-side switches come first, followed by the
                                    // output profile and output intent switches.
                                    dict.Add<bool>("bColorMode", dict_RecListAry.Get<bool>("bColorMode"));
                                    dict.Add<bool>("bPrinterMode", dict_RecListAry.Get<bool>("bPrinterMode"));
                                    dict.Add<bool>("bRGB_InputProfile", dict_RecListAry.Get<bool>("bRGB_InputProfile"));
                                    dict.Add<bool>("bRGB_ColorCorrect", dict_RecListAry.Get<bool>("bRGB_ColorCorrect"));
                                    dict.Add<bool>("bRGB_GammaCorrect", dict_RecListAry.Get<bool>("bRGB_GammaCorrect"));
                                    dict.Add<bool>("bRGB_WhitePoint", dict_RecListAry.Get<bool>("bRGB_WhitePoint"));

                                    dict.Add<bool>("bOutputProfile", dict_RecListAry.Get<bool>("bOutputProfile"));
                                    dict.Add<bool>("bRGB_OutputIntent", dict_RecListAry.Get<bool>("bRGB_OutputIntent"));

                                    // The sRGB adjustment switches are copied as a block of six
                                    // bools.
                                    dict.Add<bool>("bsRGB_CombineSplitImages", dict_RecListAry.Get<bool>("bsRGB_CombineSplitImages"));
                                    dict.Add<bool>("bsRGB_Brightness", dict_RecListAry.Get<bool>("bsRGB_Brightness"));
                                    dict.Add<bool>("bsRGB_Contrast", dict_RecListAry.Get<bool>("bsRGB_Contrast"));
                                    dict.Add<bool>("bsRGB_Saturation", dict_RecListAry.Get<bool>("bsRGB_Saturation"));
                                    dict.Add<bool>("bsRGB_AutoWhiteBalance", dict_RecListAry.Get<bool>("bsRGB_AutoWhiteBalance"));
                                    dict.Add<bool>("bsRGB_FleshColor", dict_RecListAry.Get<bool>("bsRGB_FleshColor"));

                                    // The CMYK, PDF/X and spot-colour switches follow, then the
                                    // user adjustments for photo and text.
                                    dict.Add<bool>("bCMYK_DevLinkProfile", dict_RecListAry.Get<bool>("bCMYK_DevLinkProfile"));
                                    dict.Add<bool>("bCMYK_Simulation", dict_RecListAry.Get<bool>("bCMYK_Simulation"));
                                    dict.Add<bool>("bPDFX_OutputIntent", dict_RecListAry.Get<bool>("bPDFX_OutputIntent"));

                                    dict.Add<bool>("bSpotColor_CorrectProfile", dict_RecListAry.Get<bool>("bSpotColor_CorrectProfile"));
                                    dict.Add<bool>("bSpotColor_CorrectIntent", dict_RecListAry.Get<bool>("bSpotColor_CorrectIntent"));
                                    dict.Add<bool>("bUserAdjust_Photo", dict_RecListAry.Get<bool>("bUserAdjust_Photo"));
                                    dict.Add<bool>("bUserAdjust_Text", dict_RecListAry.Get<bool>("bUserAdjust_Text"));
                                    dict.Add<bool>("bSpotColor_CorrectComposite", dict_RecListAry.Get<bool>("bSpotColor_CorrectComposite"));

                                    // This long run of rendering and print-quality switches is
                                    // copied one key at a time. Leaving out a line would drop that
                                    // key from the result.
                                    dict.Add<bool>("bSmoothing", dict_RecListAry.Get<bool>("bSmoothing"));
                                    dict.Add<bool>("bScreeningType", dict_RecListAry.Get<bool>("bScreeningType"));
                                    dict.Add<bool>("bCalibration", dict_RecListAry.Get<bool>("bCalibration"));
                                    dict.Add<bool>("b2ColorPrintSim", dict_RecListAry.Get<bool>("b2ColorPrintSim"));
                                    dict.Add<bool>("bImageEnhance", dict_RecListAry.Get<bool>("bImageEnhance"));
                                    dict.Add<bool>("bWhiteCharEmphasis", dict_RecListAry.Get<bool>("bWhiteCharEmphasis"));
                                    dict.Add<bool>("bAutoTrapping", dict_RecListAry.Get<bool>("bAutoTrapping"));
                                    dict.Add<bool>("bBrightnessAdjust", dict_RecListAry.Get<bool>("bBrightnessAdjust"));
                                    dict.Add<bool>("bSharpnessAdjust", dict_RecListAry.Get<bool>("bSharpnessAdjust"));
                                    dict.Add<bool>("bPostRIPColor_CorrectMode", dict_RecListAry.Get<bool>("bPostRIPColor_CorrectMode"));
                                    dict.Add<bool>("bTonerQuantity_Adjust", dict_RecListAry.Get<bool>("bTonerQuantity_Adjust"));
                                    dict.Add<bool>("bColorReplace", dict_RecListAry.Get<bool>("bColorReplace"));
                                    dict.Add<bool>("bImageQuality", dict_RecListAry.Get<bool>("bImageQuality"));
                                    dict.Add<bool>("bAdjustStroke", dict_RecListAry.Get<bool>("bAdjustStroke"));
                                    dict.Add<bool>("bGradation", dict_RecListAry.Get<bool>("bGradation"));
                                    dict.Add<bool>("bIgnoreTrapping", dict_RecListAry.Get<bool>("bIgnoreTrapping"));
                                    dict.Add<bool>("bComposite_Overprint", dict_RecListAry.Get<bool>("bComposite_Overprint"));
                                    dict.Add<bool>("bImageScreen", dict_RecListAry.Get<bool>("bImageScreen"));
                                    dict.Add<bool>("bImageCalib", dict_RecListAry.Get<bool>("bImageCalib"));
                                    dict.Add<bool>("bCharScreen", dict_RecListAry.Get<bool>("bCharScreen"));
                                    dict.Add<bool>("bCharCalib", dict_RecListAry.Get<bool>("bCharCalib"));
                                    dict.Add<bool>("bDensityAdjust_Photo", dict_RecListAry.Get<bool>("bDensityAdjust_Photo"));
                                    dict.Add<bool>("bDensityAdjust_Text", dict_RecListAry.Get<bool>("bDensityAdjust_Text"));

                                    // The last switches cover spot-colour transparency, K
                                    // overprint, colour detection, JPEG/EPS printing, preflight
                                    // and CMYK application.
                                    dict.Add<bool>("bSpotColor_Transparency", dict_RecListAry.Get<bool>("bSpotColor_Transparency"));
                                    dict.Add<bool>("bOverPrint_K", dict_RecListAry.Get<bool>("bOverPrint_K"));
                                    dict.Add<bool>("bDetectColor", dict_RecListAry.Get<bool>("bDetectColor"));
                                    dict.Add<bool>("bPrintJPEG_EPS", dict_RecListAry.Get<bool>("bPrintJPEG_EPS"));
                                    dict.Add<bool>("bPDF_Preflight", dict_RecListAry.Get<bool>("bPDF_Preflight"));
                                    dict.Add<bool>("bSpotColor_ApplyCMYK", dict_RecListAry.Get<bool>("bSpotColor_ApplyCMYK"));

                                    dict.Add<bool>("bAdvancedGloss", dict_RecListAry.Get<bool>("bAdvancedGloss"));
                                    dict.Add<bool>("bNoiseReduction", dict_RecListAry.Get<bool>("bNoiseReduction"));
                                    // The first matching note record ends the record loop.
                                    break;
                                }

                            }
                            break;
                        }
                    }
                    break;
                #endregion

                #region ColorPatch Group
                // Type 17 returns only ColorPatchFileName besides the common trio.
                case 17:
                    lenth = RecSetAry_ColorPatch.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_ColorPatch[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            int recAryLen = RecListAry_ColorPatch[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_ColorPatch[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    // The colour patch file name is copied as a string from the
                                    // matched record.
                                    dict.Add<string>("ColorPatchFileName", dict_RecListAry.Get<string>("ColorPatchFileName"));

                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                #endregion


                #region WaterMark Group
                // Type 6 searches the Watermark arrays. Its WatermarkInfo is rebuilt as a new
                // nested PropDict.
                case 6:
                    lenth = RecSetAry_Watermark.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_Watermark[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            int recAryLen = RecListAry_Watermark[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_Watermark[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    // WatermarkColorTypeValue is a top-level uint. A separate
                                    // WatermarkColorType inside the nested WatermarkInfo is copied
                                    // below, so both appear in the result.
                                    dict.Add<uint>("WatermarkColorTypeValue", dict_RecListAry.Get<uint>("WatermarkColorTypeValue"));

                                    // wDict is a new dictionary, so the returned WatermarkInfo
                                    // holds only the seven keys added below, whatever else the
                                    // record's nested dict contains.
                                    PropDict wDict = new PropDict();
                                    PropDict TempDict = new PropDict();
                                    // The record's nested WatermarkInfo is read as a PropDict. The
                                    // keys below are looked up in it, not in the record itself.
                                    TempDict = dict_RecListAry.Get<PropDict>("WatermarkInfo");
                                    // WatermarkId is an int, while the job id, data id, paper size
                                    // and colour type are uint. The typed Get calls keep those
                                    // types.
                                    wDict.Add<int>("WatermarkId", TempDict.Get<int>("WatermarkId"));
                                    wDict.Add<string>("WatermarkName", TempDict.Get<string>("WatermarkName"));
                                    wDict.Add<uint>("WatermarkJobId", TempDict.Get<uint>("WatermarkJobId"));
                                    wDict.Add<string>("WatermarkJobName", TempDict.Get<string>("WatermarkJobName"));
                                    wDict.Add<uint>("WatermarkJobDataId", TempDict.Get<uint>("WatermarkJobDataId"));
                                    wDict.Add<uint>("WatermarkPaperSize", TempDict.Get<uint>("WatermarkPaperSize"));
                                    wDict.Add<uint>("WatermarkColorType", TempDict.Get<uint>("WatermarkColorType"));
                                    // The rebuilt dict is stored under the same WatermarkInfo key
                                    // the source used.
                                    dict.Add<PropDict>("WatermarkInfo", wDict);

                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // Control continues to the shared bResult step after the switch.
                    break;
                #endregion

                #region FormOverlay Group
                // Type 9 searches the Form arrays and rebuilds FormInfo the same way, with sixteen
                // keys.
                case 9:
                    lenth = RecSetAry_Form.Length;

                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_Form[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            int recAryLen = RecListAry_Form[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_Form[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    // FOverlayDict is new, so FormInfo in the result holds only
                                    // the keys copied below.
                                    PropDict FOverlayDict = new PropDict();
                                    PropDict TempDict = new PropDict();
                                    // The record's nested FormInfo is the source of every key in
                                    // the block that follows.
                                    TempDict = dict_RecListAry.Get<PropDict>("FormInfo");

                                    // FormId is read as uint here, whereas WatermarkId and
                                    // ClearPatternId are int. Callers must read each id with its
                                    // own type.
                                    FOverlayDict.Add<uint>("FormId", TempDict.Get<uint>("FormId"));
                                    FOverlayDict.Add<string>("FormName", TempDict.Get<string>("FormName"));
                                    FOverlayDict.Add<uint>("FormJobId", TempDict.Get<uint>("FormJobId"));
                                    FOverlayDict.Add<string>("FormJobName", TempDict.Get<string>("FormJobName"));
                                    FOverlayDict.Add<uint>("FormJobDataId", TempDict.Get<uint>("FormJobDataId"));
                                    FOverlayDict.Add<uint>("FormPaperSize", TempDict.Get<uint>("FormPaperSize"));
                                    FOverlayDict.Add<uint>("FormPageNum", TempDict.Get<uint>("FormPageNum"));
                                    FOverlayDict.Add<string>("FormOwner", TempDict.Get<string>("FormOwner"));
                                    FOverlayDict.Add<uint>("FormFileType", TempDict.Get<uint>("FormFileType"));
                                    // The input time is a DateTime inside this nested dict, unlike
                                    // the int JobRecListDateTimeValue at the top level.
                                    FOverlayDict.Add<DateTime>("FormInputDateTimeValue", TempDict.Get<DateTime>("FormInputDateTimeValue"));
                                    // FormFileSize is a ulong, so it can hold sizes beyond the
                                    // uint range.
                                    FOverlayDict.Add<ulong>("FormFileSize", TempDict.Get<ulong>("FormFileSize"));
                                    FOverlayDict.Add<string>("FormApplication", TempDict.Get<string>("FormApplication"));
                                    FOverlayDict.Add<uint>("FormStatus", TempDict.Get<uint>("FormStatus"));
                                    FOverlayDict.Add<string>("FormAccount", TempDict.Get<string>("FormAccount"));
                                    // FormRipData is an int among mostly uint status and type
                                    // fields.
                                    FOverlayDict.Add<int>("FormRipData", TempDict.Get<int>("FormRipData"));
                                    FOverlayDict.Add<uint>("FormColorType", TempDict.Get<uint>("FormColorType"));

                                    // The rebuilt form dict is stored under the FormInfo key.
                                    dict.Add<PropDict>("FormInfo", FOverlayDict);
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                #endregion

                #region ClearPattern Group
                // Type 7 searches the ClearPattern arrays. It follows the watermark pattern with a
                // nested ClearPatternInfo of six keys.
                case 7:
                    lenth = RecSetAry_ClearPattern.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_ClearPattern[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            int recAryLen = RecListAry_ClearPattern[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_ClearPattern[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    dict.Add<string>("JobRecListName", dict_RecListAry.Get<string>("JobRecListName"));
                                    dict.Add<string>("JobRecListComment", dict_RecListAry.Get<string>("JobRecListComment"));
                                    dict.Add<int>("JobRecListDateTimeValue", dict_RecListAry.Get<int>("JobRecListDateTimeValue"));

                                    PropDict CPatternDict = new PropDict();
                                    PropDict TempDict = new PropDict();

                                    // The keys below are read from the record's nested
                                    // ClearPatternInfo, not from the record itself.
                                    TempDict = dict_RecListAry.Get<PropDict>("ClearPatternInfo");
                                    // ClearPatternId is an int, while the job id, data id and
                                    // paper size are uint.
                                    CPatternDict.Add<int>("ClearPatternId", TempDict.Get<int>("ClearPatternId"));
                                    CPatternDict.Add<string>("ClearPatternName", TempDict.Get<string>("ClearPatternName"));
                                    CPatternDict.Add<uint>("ClearPatternJobId", TempDict.Get<uint>("ClearPatternJobId"));
                                    CPatternDict.Add<string>("ClearPatternJobName", TempDict.Get<string>("ClearPatternJobName"));
                                    CPatternDict.Add<uint>("ClearPatternJobDataId", TempDict.Get<uint>("ClearPatternJobDataId"));
                                    CPatternDict.Add<uint>("ClearPatternPaperSize", TempDict.Get<uint>("ClearPatternPaperSize"));

                                    // The new six-key dict is stored under the ClearPatternInfo
                                    // key.
                                    dict.Add<PropDict>("ClearPatternInfo", CPatternDict);
                                    break;
                                }

                            }
                            break;
                        }
                    }
                    break;

                #endregion

                #region LCDS Group
                // Type 18 searches the LCDS arrays. Its result keys depend on the record's
                // FileType, and it does not add the name, comment and date trio that the other
                // groups return.
                case 18:
                    lenth = RecSetAry_Lcds.Length;
                    for (int i = 0; i < lenth; i++)
                    {
                        PropDict dict_RecSetAry = (PropDict)RecSetAry_Lcds[i];
                        if (recSet.Equals(dict_RecSetAry.Get<string>("JobRecSetName")))
                        {
                            // The records of the matched set are in RecListAry_Lcds[i], indexed in
                            // parallel with the set array.
                            int recAryLen = RecListAry_Lcds[i].Length;

                            for (int j = 0; j < recAryLen; j++)
                            {
                                PropDict dict_RecListAry = (PropDict)RecListAry_Lcds[i][j];
                                if (select.Equals(dict_RecListAry.Get<string>("JobRecListName")))
                                {
                                    // FileType is read once and stored as the first result key.
                                    // The branches below re-read it from dict, which yields this
                                    // same string.
                                    FileType = dict_RecListAry.Get<string>("FileType");
                                    dict.Add<string>("FileType", FileType);
                                    // JobBehavior, JobTemplate and Copies are returned for every
                                    // LCDS file type, ahead of the type-specific keys.
                                    dict.Add<string>("JobBehavior", dict_RecListAry.Get<string>("JobBehavior"));
                                    dict.Add<string>("JobTemplate", dict_RecListAry.Get<string>("JobTemplate"));
                                    dict.Add<uint>("Copies", dict_RecListAry.Get<uint>("Copies"));
                                    // == on strings is an ordinal, case-sensitive value compare:
                                    // "FNT" matches but "fnt" does not, and a null FileType
                                    // matches none of the three branches. FNT records add form
                                    // size, enlargement and IBM6Char values.
                                    if (dict.Get<string>("FileType") == "FNT")
                                    {
                                        dict.Add<string>("FormSize", dict_RecListAry.Get<string>("FormSize"));
                                        dict.Add<uint>("EnlargementX", dict_RecListAry.Get<uint>("EnlargementX"));
                                        dict.Add<uint>("EnlargementY", dict_RecListAry.Get<uint>("EnlargementY"));
                                        dict.Add<string>("IBM6Char", dict_RecListAry.Get<string>("IBM6Char"));
                                        dict.Add<uint>("IBM6CharX", dict_RecListAry.Get<uint>("IBM6CharX"));
                                        dict.Add<uint>("IBM6CharY", dict_RecListAry.Get<uint>("IBM6CharY"));
                                    }

                                    // The three branches test different literals, so at most one
                                    // of them runs. FRM records add only the name-print flag and
                                    // direction.
                                    if (dict.Get<string>("FileType") == "FRM")
                                    {
                                        dict.Add<bool>("FormNamePrint", dict_RecListAry.Get<bool>("FormNamePrint"));
                                        dict.Add<string>("FrmDirection", dict_RecListAry.Get<string>("FrmDirection"));
                                    }

                                    // IMG records add two scaling values, a unit string and two
                                    // offsets. Any FileType other than FNT, FRM or IMG returns
                                    // just the four common keys.
                                    if (dict.Get<string>("FileType") == "IMG")
                                    {
                                        dict.Add<uint>("Scaling1", dict_RecListAry.Get<uint>("Scaling1"));
                                        dict.Add<uint>("Scaling2", dict_RecListAry.Get<uint>("Scaling2"));
                                        dict.Add<string>("unit", dict_RecListAry.Get<string>("unit"));
                                        // The image offsets are ulong, which is wider than the
                                        // uint offsets used in the imposition case.
                                        dict.Add<ulong>("ImgOffsetX", dict_RecListAry.Get<ulong>("ImgOffsetX"));
                                        dict.Add<ulong>("ImgOffsetY", dict_RecListAry.Get<ulong>("ImgOffsetY"));
                                    }


                                }
                            }
                        }
                    }
                    // Control continues to the shared bResult step after the switch.
                    break;
                #endregion
            }
            // bResult is added unconditionally, so it is true whether or not a record was found. A
            // caller tells a hit from a miss by whether other keys, such as JobRecListName or
            // FileType for LCDS, are present.
            dict.Add<bool>("bResult", true);
            // The callback runs synchronously on the caller's thread before the method returns. A
            // null callback throws NullReferenceException here, after the lookup has finished.
            callback(dict);
            return;
        }


        #endregion

    }

}
