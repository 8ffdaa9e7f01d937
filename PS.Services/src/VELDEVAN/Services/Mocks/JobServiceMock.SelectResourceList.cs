/*
 * Looks up one saved resource setting and passes its values to a caller-supplied callback. The
 * inputs are a resource kind, a record-set name and a list-entry name. Each kind has two fields of
 * this class that must stay index-aligned: a RecSetAry_ array of set headers, and a RecListAry_
 * jagged array whose row i holds the entries belonging to header i. The method finds the header,
 * searches its row for the entry, and copies a fixed set of that entry's keys into a new PropDict.
 * It then adds a bResult flag and invokes the callback synchronously before returning. Some kinds
 * also write constant values, and the Lcds kind picks extra keys from the entry's FileType.
 */
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// The result is delivered through callback rather than returned. type is compared with
        /// ResourceType members cast to int. recSet must equal a header's JobRecSetName and select
        /// must equal an entry's JobRecListName. Both comparisons use string.Equals(object), which
        /// is ordinal and case-sensitive, so "SetA" does not match "seta". A null recSet or select
        /// throws NullReferenceException as soon as a loop reaches its first comparison, that is,
        /// whenever the array being scanned is not empty. When nothing matches, the callback still
        /// receives a dictionary holding only bResult true, except in the InspectionLevel case.
        /// </summary>
        public void GetSelectJobResourcList(int type, string recSet, string select, Action<PropDict> callback)
        {
            // d is created fresh on every call and is the only object passed to callback. The
            // RecSetAry_ and RecListAry_ fields are only read here and never modified, so repeated
            // lookups see the same stored data.
            var d = new PropDict();
            // count is reassigned at the top of each case to the number of headers for that kind.
            // The default branch leaves it at 0 and never reads it.
            int count = 0;

            // Each case repeats the same two-level search over its own pair of arrays. For
            // example, type equal to (int)ResourceType.Trapping runs only the Trapping branch and
            // touches no other array. A type value that matches no case falls to default, which
            // adds nothing, so the caller gets bResult true and no other keys.
            switch (type)
            {
                // This case shows the pattern most cases follow. First, scan the headers for
                // JobRecSetName equal to recSet. Then scan row i of the list array, using the same
                // i, for JobRecListName equal to select. For example, if recSet matches
                // RecSetAry_Normalizer[1], only RecListAry_Normalizer[1] is searched, and a select
                // matching at [1][2] is the entry whose values are copied into d.
                case (int)ResourceType.Normalizer:
                    // The loop bound comes from the header array, but RecListAry_Normalizer is
                    // indexed with the same i. So the list array needs at least as many rows as
                    // there are headers, or reaching a matching header past its last row throws
                    // IndexOutOfRangeException. Each row must also be non-null.
                    count = RecSetAry_Normalizer.Length;
                    for (int i = 0; i < count; i++)
                    {
                        // The explicit cast requires every header element to be a PropDict at
                        // runtime. Any other object here throws InvalidCastException before its
                        // name is compared.
                        var RecSetAry_Normalizer_Item = (PropDict)RecSetAry_Normalizer[i];
                        // recSet is the receiver of Equals, so a header whose JobRecSetName is
                        // null simply fails to match. recSet itself must not be null. Because of
                        // the break further down, only the first header with a matching name is
                        // used.
                        if (recSet.Equals(RecSetAry_Normalizer_Item.Get<string>("JobRecSetName")))
                        {
                            // listCount is the length of the row paired with the matched header.
                            // An empty row skips the inner loop, so d gets none of the entry keys
                            // and the caller sees only bResult true.
                            var listCount = RecListAry_Normalizer[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                // Entries in a row must also be PropDicts at runtime; the cast
                                // throws on anything else. Entries before the match are cast and
                                // compared but never copied.
                                var RecListAry_Normalizer_Item = (PropDict)RecListAry_Normalizer[i][j];
                                // Only the first entry in the row whose name equals select is
                                // copied. A later entry with the same name is never read, because
                                // of the break after the copy.
                                if (select.Equals(RecListAry_Normalizer_Item.Get<string>("JobRecListName")))
                                {
                                    // The JobRecListName, JobRecListComment and
                                    // JobRecListDateTimeValue keys open most cases' results with
                                    // the same types: string, string and int. Callers can
                                    // therefore read these three the same way for most kinds.
                                    d.Add<string>("JobRecListName", RecListAry_Normalizer_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_Normalizer_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_Normalizer_Item.Get<int>("JobRecListDateTimeValue"));
                                    // The remaining Normalizer keys are copied one to one, under
                                    // the same name and with the same bool type argument for Get
                                    // and Add. Renaming a key in the stored entries therefore
                                    // means renaming both strings on the matching line here.
                                    d.Add<bool>("Comp_TextGraphic", RecListAry_Normalizer_Item.Get<bool>("Comp_TextGraphic"));
                                    d.Add<bool>("OverPrint", RecListAry_Normalizer_Item.Get<bool>("OverPrint"));
                                    d.Add<bool>("UnderColor_BlackGeneral", RecListAry_Normalizer_Item.Get<bool>("UnderColor_BlackGeneral"));
                                    d.Add<bool>("Transfer_Function", RecListAry_Normalizer_Item.Get<bool>("Transfer_Function"));
                                    d.Add<bool>("Halftone", RecListAry_Normalizer_Item.Get<bool>("Halftone"));
                                    d.Add<bool>("Copypage_Postscript2", RecListAry_Normalizer_Item.Get<bool>("Copypage_Postscript2"));
                                    d.Add<bool>("Portable_Job_Ticket", RecListAry_Normalizer_Item.Get<bool>("Portable_Job_Ticket"));
                                    d.Add<bool>("DSC_Exec", RecListAry_Normalizer_Item.Get<bool>("DSC_Exec"));
                                    d.Add<bool>("DSC_Warning_Log", RecListAry_Normalizer_Item.Get<bool>("DSC_Warning_Log"));
                                    d.Add<bool>("EPS_PagesizeChange_Artwork", RecListAry_Normalizer_Item.Get<bool>("EPS_PagesizeChange_Artwork"));
                                    d.Add<bool>("DSC_EPS_Info", RecListAry_Normalizer_Item.Get<bool>("DSC_EPS_Info"));
                                    d.Add<bool>("OPI_Comment", RecListAry_Normalizer_Item.Get<bool>("OPI_Comment"));
                                    d.Add<bool>("DSC_DocInfo", RecListAry_Normalizer_Item.Get<bool>("DSC_DocInfo"));
                                    // The page width, height and dpi are copied as int with no
                                    // conversion or range check. The result holds exactly the
                                    // numbers that were stored in the entry.
                                    d.Add<int>("PageWidth", RecListAry_Normalizer_Item.Get<int>("PageWidth"));
                                    d.Add<int>("PageHeight", RecListAry_Normalizer_Item.Get<int>("PageHeight"));
                                    d.Add<int>("PageDpi", RecListAry_Normalizer_Item.Get<int>("PageDpi"));
                                    // Leaves the list loop after the first matching entry, so d is
                                    // filled at most once in this case and no key is added twice.
                                    break;
                                }
                            }
                            // Leaves the header loop once the matched header's row has been
                            // searched, whether or not an entry in it matched. A second header
                            // with the same JobRecSetName is never considered.
                            break;
                        }
                    }
                    break;
                // Imposition copies the largest group of keys, from RecSetAry_Imposition and
                // RecListAry_Imposition, with the same first-match search as Normalizer. Most
                // values are read straight from the entry. A few keys are written with constants
                // or new objects instead, so callers always see the same value for those keys
                // whatever the entry holds.
                case (int)ResourceType.Imposition:
                    count = RecSetAry_Imposition.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_Imposition_Item = (PropDict)RecSetAry_Imposition[i];
                        if (recSet.Equals(RecSetAry_Imposition_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_Imposition[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_Imposition_Item = (PropDict)RecListAry_Imposition[i][j];
                                if (select.Equals(RecListAry_Imposition_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_Imposition_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_Imposition_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_Imposition_Item.Get<int>("JobRecListDateTimeValue"));
                                    // Each Get uses the same type argument as its Add, and that
                                    // type must match how the entry stored the value. In this case
                                    // blank spaces, sheet sizes and several counts are uint,
                                    // offsets and margins are int, and many settings are
                                    // CommonInfoEnum types.
                                    d.Add<uint>("BlankSpaceUpAndDown", RecListAry_Imposition_Item.Get<uint>("BlankSpaceUpAndDown"));
                                    d.Add<uint>("BlankSpaceRightAndLeft", RecListAry_Imposition_Item.Get<uint>("BlankSpaceRightAndLeft"));
                                    // BookBind, BindOrientation and BindTemplate are strings in
                                    // this case. The CustomImposer case below stores BookBind and
                                    // BindOrientation as int, so code shared between the two kinds
                                    // cannot read these keys with one type.
                                    d.Add<string>("BookBind", RecListAry_Imposition_Item.Get<string>("BookBind"));
                                    d.Add<string>("BindOrientation", RecListAry_Imposition_Item.Get<string>("BindOrientation"));
                                    d.Add<string>("BindTemplate", RecListAry_Imposition_Item.Get<string>("BindTemplate"));
                                    d.Add<bool>("AutoInsertWhitePaper", RecListAry_Imposition_Item.Get<bool>("AutoInsertWhitePaper"));
                                    d.Add<uint>("BookletCoverPrintMode", RecListAry_Imposition_Item.Get<uint>("BookletCoverPrintMode"));
                                    // The cover print targets and insert positions keep their
                                    // CommonInfoEnum types. BookletCoverPrintMode, just above, is
                                    // a plain uint.
                                    d.Add<CommonInfoEnum.COMM_PRINT_COVER_SIDE>("FrontBookletCoverPrintTarget", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_PRINT_COVER_SIDE>("FrontBookletCoverPrintTarget"));
                                    d.Add<CommonInfoEnum.COMM_PRINT_COVER_SIDE>("BackBookletCoverPrintTarget", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_PRINT_COVER_SIDE>("BackBookletCoverPrintTarget"));
                                    d.Add<CommonInfoEnum.COMM_AUTOINSERT_POS>("BookletCoverPrintBlankInsertPosition", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("BookletCoverPrintBlankInsertPosition"));
                                    d.Add<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"));
                                    d.Add<bool>("PageFrame", RecListAry_Imposition_Item.Get<bool>("PageFrame"));
                                    d.Add<bool>("FascicleOffset", RecListAry_Imposition_Item.Get<bool>("FascicleOffset"));
                                    d.Add<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"));
                                    d.Add<int>("NumberOfFascicle", RecListAry_Imposition_Item.Get<int>("NumberOfFascicle"));
                                    d.Add<int>("MaxNumberOfFascicle", RecListAry_Imposition_Item.Get<int>("MaxNumberOfFascicle"));
                                    d.Add<int>("LayoutRepeatY", RecListAry_Imposition_Item.Get<int>("LayoutRepeatY"));
                                    d.Add<int>("LayoutRepeatX", RecListAry_Imposition_Item.Get<int>("LayoutRepeatX"));
                                    d.Add<bool>("LayoutRepeatAutoCalculatation", RecListAry_Imposition_Item.Get<bool>("LayoutRepeatAutoCalculatation"));
                                    // FlipBackCover is not read from the entry. It is set to true
                                    // on every Imposition result.
                                    d.Add<bool>("FlipBackCover", true);
                                    d.Add<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"));
                                    // OutputPageOrigin is read as COMM_LAYOUT_ORIENTATION and
                                    // stored as that enum's numeric value cast to uint. A caller
                                    // must therefore read it back as uint, not as the enum. For
                                    // example, a member whose underlying value is 2 arrives as 2u.
                                    d.Add<uint>("OutputPageOrigin", (uint)RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_LAYOUT_ORIENTATION>("OutputPageOrigin"));
                                    d.Add<int>("OutputPageOffsetX", RecListAry_Imposition_Item.Get<int>("OutputPageOffsetX"));
                                    d.Add<int>("OutputPageOffsetY", RecListAry_Imposition_Item.Get<int>("OutputPageOffsetY"));
                                    // The gang-up method is fixed at COMM_BINDING_METHOD.OFF and
                                    // the gang-up grid at 1 by 1. Any values stored under these
                                    // keys in the entry are ignored.
                                    d.Add<CommonInfoEnum.COMM_BINDING_METHOD>("ImpositionGangUpMethod", CommonInfoEnum.COMM_BINDING_METHOD.OFF);
                                    d.Add<int>("ImpositionGangUpX", 1);
                                    d.Add<int>("ImpositionGangUpY", 1);
                                    // Sheet and finished sizes each come as a name string, a
                                    // fixed-form string and uint width and height, plus a
                                    // direction enum. All are copied as stored, without checking
                                    // them against each other.
                                    d.Add<string>("FixedForm", RecListAry_Imposition_Item.Get<string>("FixedForm"));
                                    d.Add<string>("SheetSizeName", RecListAry_Imposition_Item.Get<string>("SheetSizeName"));
                                    d.Add<uint>("SheetSizeWidth", RecListAry_Imposition_Item.Get<uint>("SheetSizeWidth"));
                                    d.Add<uint>("SheetSizeHeight", RecListAry_Imposition_Item.Get<uint>("SheetSizeHeight"));
                                    d.Add<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"));
                                    d.Add<string>("FinishedSizeName", RecListAry_Imposition_Item.Get<string>("FinishedSizeName"));
                                    d.Add<string>("FinishFixedForm", RecListAry_Imposition_Item.Get<string>("FinishFixedForm"));
                                    d.Add<uint>("FinishedSizeWidth", RecListAry_Imposition_Item.Get<uint>("FinishedSizeWidth"));
                                    d.Add<uint>("FinishedSizeHeight", RecListAry_Imposition_Item.Get<uint>("FinishedSizeHeight"));
                                    d.Add<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"));
                                    d.Add<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate"));
                                    d.Add<bool>("Fitting", RecListAry_Imposition_Item.Get<bool>("Fitting"));
                                    d.Add<CommonInfoEnum.COMM_FITTING>("FittingMethod", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"));
                                    d.Add<uint>("ImpositionMagnification", RecListAry_Imposition_Item.Get<uint>("ImpositionMagnification"));
                                    d.Add<bool>("PageSizeErrStop", RecListAry_Imposition_Item.Get<bool>("PageSizeErrStop"));
                                    d.Add<uint>("BleedSize", RecListAry_Imposition_Item.Get<uint>("BleedSize"));
                                    d.Add<uint>("VirtualPageSize", RecListAry_Imposition_Item.Get<uint>("VirtualPageSize"));
                                    d.Add<CommonInfoEnum.COMM_ROTATE>("RotationAngle", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"));
                                    d.Add<bool>("CropRegiMark", RecListAry_Imposition_Item.Get<bool>("CropRegiMark"));
                                    d.Add<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType", RecListAry_Imposition_Item.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"));
                                    d.Add<uint>("TomboMarkPrintSide", RecListAry_Imposition_Item.Get<uint>("TomboMarkPrintSide"));
                                    d.Add<uint>("TomboMarkPositionMode", RecListAry_Imposition_Item.Get<uint>("TomboMarkPositionMode"));
                                    d.Add<bool>("CropPage", RecListAry_Imposition_Item.Get<bool>("CropPage"));
                                    d.Add<bool>("PositioningRegiMark", RecListAry_Imposition_Item.Get<bool>("PositioningRegiMark"));
                                    d.Add<bool>("FoldRegiMark", RecListAry_Imposition_Item.Get<bool>("FoldRegiMark"));
                                    d.Add<bool>("RepeatRegiMark", RecListAry_Imposition_Item.Get<bool>("RepeatRegiMark"));
                                    d.Add<int>("TomboMarkOffsetX", RecListAry_Imposition_Item.Get<int>("TomboMarkOffsetX"));
                                    d.Add<int>("TomboMarkOffsetY", RecListAry_Imposition_Item.Get<int>("TomboMarkOffsetY"));
                                    d.Add<bool>("BackMark", RecListAry_Imposition_Item.Get<bool>("BackMark"));
                                    d.Add<bool>("BackSignature", RecListAry_Imposition_Item.Get<bool>("BackSignature"));
                                    d.Add<uint>("BackSignatureFontSize", RecListAry_Imposition_Item.Get<uint>("BackSignatureFontSize"));
                                    d.Add<bool>("ImpositionJobInformation", RecListAry_Imposition_Item.Get<bool>("ImpositionJobInformation"));
                                    d.Add<uint>("JobInformationFontSize", RecListAry_Imposition_Item.Get<uint>("JobInformationFontSize"));
                                    d.Add<bool>("Barcode", RecListAry_Imposition_Item.Get<bool>("Barcode"));
                                    d.Add<bool>("CutMark", RecListAry_Imposition_Item.Get<bool>("CutMark"));
                                    d.Add<uint>("BarcodeCutMarkOrigin", RecListAry_Imposition_Item.Get<uint>("BarcodeCutMarkOrigin"));
                                    d.Add<uint>("BarcodeCutMarkPrintSide", RecListAry_Imposition_Item.Get<uint>("BarcodeCutMarkPrintSide"));
                                    d.Add<string>("BarcodeContent", RecListAry_Imposition_Item.Get<string>("BarcodeContent"));
                                    d.Add<bool>("BarcodeTextPrint", RecListAry_Imposition_Item.Get<bool>("BarcodeTextPrint"));
                                    d.Add<int>("BarcodeOffsetX", RecListAry_Imposition_Item.Get<int>("BarcodeOffsetX"));
                                    d.Add<int>("BarcodeOffsetY", RecListAry_Imposition_Item.Get<int>("BarcodeOffsetY"));
                                    d.Add<uint>("CutMarkWidth", RecListAry_Imposition_Item.Get<uint>("CutMarkWidth"));
                                    d.Add<uint>("CutMarkHeight", RecListAry_Imposition_Item.Get<uint>("CutMarkHeight"));
                                    d.Add<int>("CutMarkOffSetX", RecListAry_Imposition_Item.Get<int>("CutMarkOffSetX"));
                                    d.Add<int>("CutMarkOffSetY", RecListAry_Imposition_Item.Get<int>("CutMarkOffSetY"));
                                    d.Add<bool>("ImpositionColorPatch", RecListAry_Imposition_Item.Get<bool>("ImpositionColorPatch"));
                                    d.Add<bool>("PrintPageNumberOutsideTrim", RecListAry_Imposition_Item.Get<bool>("PrintPageNumberOutsideTrim"));
                                    d.Add<int>("BindingMargin", RecListAry_Imposition_Item.Get<int>("BindingMargin"));
                                    d.Add<int>("BackMargin", RecListAry_Imposition_Item.Get<int>("BackMargin"));
                                    d.Add<int>("GapX", RecListAry_Imposition_Item.Get<int>("GapX"));
                                    d.Add<int>("GapY", RecListAry_Imposition_Item.Get<int>("GapY"));
                                    // ExceptionGapsX and ExceptionGapsY each get a new, empty
                                    // PropArray on every call rather than data from the entry.
                                    // Each result therefore starts with no exception gaps and its
                                    // own array objects.
                                    d.Add<PropArray>("ExceptionGapsX", new PropArray());
                                    d.Add<PropArray>("ExceptionGapsY", new PropArray());
                                    d.Add<bool>("CreepSetting", RecListAry_Imposition_Item.Get<bool>("CreepSetting"));
                                    d.Add<int>("CreepTotalOffset", RecListAry_Imposition_Item.Get<int>("CreepTotalOffset"));
                                    d.Add<int>("CreepInitialOffsetY", RecListAry_Imposition_Item.Get<int>("CreepInitialOffsetY"));
                                    d.Add<int>("CreepInitialOffsetX", RecListAry_Imposition_Item.Get<int>("CreepInitialOffsetX"));
                                    d.Add<bool>("BleedInsert", RecListAry_Imposition_Item.Get<bool>("BleedInsert"));
                                    d.Add<int>("Duplex", RecListAry_Imposition_Item.Get<int>("Duplex"));
                                    d.Add<bool>("EvenRotate", RecListAry_Imposition_Item.Get<bool>("EvenRotate"));
                                    d.Add<bool>("RepeatFlipHalf", RecListAry_Imposition_Item.Get<bool>("RepeatFlipHalf"));
                                    d.Add<uint>("NumberOfCustomSheet", RecListAry_Imposition_Item.Get<uint>("NumberOfCustomSheet"));
                                    d.Add<uint>("NumberOfRelativePage", RecListAry_Imposition_Item.Get<uint>("NumberOfRelativePage"));
                                    d.Add<uint>("InvalidSizeWidth", RecListAry_Imposition_Item.Get<uint>("InvalidSizeWidth"));
                                    d.Add<uint>("InvalidSizeLength", RecListAry_Imposition_Item.Get<uint>("InvalidSizeLength"));
                                    d.Add<uint>("LayoutOrientation", RecListAry_Imposition_Item.Get<uint>("LayoutOrientation"));
                                    d.Add<uint>("LayoutAdjustOffsetFrontX", RecListAry_Imposition_Item.Get<uint>("LayoutAdjustOffsetFrontX"));
                                    d.Add<uint>("LayoutAdjustOffsetFrontY", RecListAry_Imposition_Item.Get<uint>("LayoutAdjustOffsetFrontY"));
                                    d.Add<uint>("LayoutAdjustOffsetBackX", RecListAry_Imposition_Item.Get<uint>("LayoutAdjustOffsetBackX"));
                                    d.Add<uint>("LayoutAdjustOffsetBackY", RecListAry_Imposition_Item.Get<uint>("LayoutAdjustOffsetBackY"));
                                    // UserMark_list is passed through as whatever PropArray the
                                    // entry's Get returns. Unlike the exception gap arrays above,
                                    // no new array is created for it.
                                    d.Add<PropArray>("UserMark_list", RecListAry_Imposition_Item.Get<PropArray>("UserMark_list"));
                                    d.Add<bool>("RepeatAuto", RecListAry_Imposition_Item.Get<bool>("RepeatAuto"));
                                    d.Add<bool>("RepeatAllowRotate", RecListAry_Imposition_Item.Get<bool>("RepeatAllowRotate"));
                                    d.Add<bool>("RepeatLayoutEvenly", RecListAry_Imposition_Item.Get<bool>("RepeatLayoutEvenly"));
                                    d.Add<uint>("RepeatMarginWidth", RecListAry_Imposition_Item.Get<uint>("RepeatMarginWidth"));
                                    d.Add<uint>("RepeatMarginLength", RecListAry_Imposition_Item.Get<uint>("RepeatMarginLength"));
                                    d.Add<bool>("JobMark", RecListAry_Imposition_Item.Get<bool>("JobMark"));
                                    d.Add<uint>("CopyMark", RecListAry_Imposition_Item.Get<uint>("CopyMark"));
                                    d.Add<int>("CopyMarkNum", RecListAry_Imposition_Item.Get<int>("CopyMarkNum"));
                                    d.Add<int>("CopyMarkSwitch", RecListAry_Imposition_Item.Get<int>("CopyMarkSwitch"));
                                    d.Add<uint>("OffsetMark", RecListAry_Imposition_Item.Get<uint>("OffsetMark"));
                                    d.Add<bool>("OffsetMarkByFilterControl", RecListAry_Imposition_Item.Get<bool>("OffsetMarkByFilterControl"));
                                    d.Add<bool>("RecoverySeparator", RecListAry_Imposition_Item.Get<bool>("RecoverySeparator"));
                                    d.Add<bool>("JobMarkOnRecoverySeparator", RecListAry_Imposition_Item.Get<bool>("JobMarkOnRecoverySeparator"));
                                    // PageSizeControl is the last Imposition key and is copied as
                                    // int.
                                    d.Add<int>("PageSizeControl", RecListAry_Imposition_Item.Get<int>("PageSizeControl"));
                                    break;
                                }
                            }
                            // Stops the Imposition header scan once the first header named recSet
                            // has been searched.
                            break;
                        }
                    }
                    break;
                // CustomImposer reads the RecSetAry_CustomImposition and
                // RecListAry_CustomImposition fields, whose names differ from the case label. Its
                // result is a small set of int values.
                case (int)ResourceType.CustomImposer:
                    count = RecSetAry_CustomImposition.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_CustomImposition_Item = (PropDict)RecSetAry_CustomImposition[i];
                        if (recSet.Equals(RecSetAry_CustomImposition_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_CustomImposition[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_CustomImposition_Item = (PropDict)RecListAry_CustomImposition[i][j];
                                if (select.Equals(RecListAry_CustomImposition_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_CustomImposition_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_CustomImposition_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_CustomImposition_Item.Get<int>("JobRecListDateTimeValue"));
                                    // BookBind, SheetDirection and BindOrientation are int here.
                                    // The Imposition case uses string for BookBind and
                                    // BindOrientation and a CommonInfoEnum type for
                                    // SheetDirection.
                                    d.Add<int>("BookBind", RecListAry_CustomImposition_Item.Get<int>("BookBind"));
                                    d.Add<int>("OutputPaperSize", RecListAry_CustomImposition_Item.Get<int>("OutputPaperSize"));
                                    d.Add<int>("SheetDirection", RecListAry_CustomImposition_Item.Get<int>("SheetDirection"));
                                    d.Add<int>("BindOrientation", RecListAry_CustomImposition_Item.Get<int>("BindOrientation"));
                                    d.Add<int>("PageNumber", RecListAry_CustomImposition_Item.Get<int>("PageNumber"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // PageNumber results hold a page range and a start number, text placed before and
                // after the number, font and background settings, and print positions. The search
                // follows the first-match pattern.
                case (int)ResourceType.PageNumber:
                    count = RecSetAry_PageNumber.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_PageNumber_Item = (PropDict)RecSetAry_PageNumber[i];
                        if (recSet.Equals(RecSetAry_PageNumber_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_PageNumber[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_PageNumber_Item = (PropDict)RecListAry_PageNumber[i][j];
                                if (select.Equals(RecListAry_PageNumber_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_PageNumber_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_PageNumber_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_PageNumber_Item.Get<int>("JobRecListDateTimeValue"));
                                    // StartPage, EndPage and StartNumber are copied as stored.
                                    // Nothing here checks that StartPage is not after EndPage, or
                                    // how IsAllPage relates to the range.
                                    d.Add<int>("StartPage", RecListAry_PageNumber_Item.Get<int>("StartPage"));
                                    d.Add<int>("EndPage", RecListAry_PageNumber_Item.Get<int>("EndPage"));
                                    d.Add<int>("StartNumber", RecListAry_PageNumber_Item.Get<int>("StartNumber"));
                                    d.Add<bool>("IsAllPage", RecListAry_PageNumber_Item.Get<bool>("IsAllPage"));
                                    d.Add<string>("PresetString", RecListAry_PageNumber_Item.Get<string>("PresetString"));
                                    d.Add<string>("PostsetString", RecListAry_PageNumber_Item.Get<string>("PostsetString"));
                                    // FontName is a string and FontNameId an int. Both are copied
                                    // as stored, and nothing here keeps them consistent with each
                                    // other.
                                    d.Add<string>("FontName", RecListAry_PageNumber_Item.Get<string>("FontName"));
                                    d.Add<int>("FontNameId", RecListAry_PageNumber_Item.Get<int>("FontNameId"));
                                    d.Add<int>("FontSizeId", RecListAry_PageNumber_Item.Get<int>("FontSizeId"));
                                    d.Add<int>("FontColorId", RecListAry_PageNumber_Item.Get<int>("FontColorId"));
                                    // Each colour is split into four int keys, one per CMYK
                                    // channel, with a separate colour id key. A caller building a
                                    // colour must read all four channels.
                                    d.Add<int>("FontColor_C", RecListAry_PageNumber_Item.Get<int>("FontColor_C"));
                                    d.Add<int>("FontColor_M", RecListAry_PageNumber_Item.Get<int>("FontColor_M"));
                                    d.Add<int>("FontColor_Y", RecListAry_PageNumber_Item.Get<int>("FontColor_Y"));
                                    d.Add<int>("FontColor_K", RecListAry_PageNumber_Item.Get<int>("FontColor_K"));
                                    d.Add<int>("BackTransId", RecListAry_PageNumber_Item.Get<int>("BackTransId"));
                                    // IsBackTrans, IsBackColor and their id keys are copied as
                                    // stored. BackColor_C through BackColor_K are copied even when
                                    // IsBackColor is false.
                                    d.Add<bool>("IsBackTrans", RecListAry_PageNumber_Item.Get<bool>("IsBackTrans"));
                                    d.Add<bool>("IsBackColor", RecListAry_PageNumber_Item.Get<bool>("IsBackColor"));
                                    d.Add<int>("BackColorId", RecListAry_PageNumber_Item.Get<int>("BackColorId"));
                                    d.Add<int>("BackColor_C", RecListAry_PageNumber_Item.Get<int>("BackColor_C"));
                                    d.Add<int>("BackColor_M", RecListAry_PageNumber_Item.Get<int>("BackColor_M"));
                                    d.Add<int>("BackColor_Y", RecListAry_PageNumber_Item.Get<int>("BackColor_Y"));
                                    d.Add<int>("BackColor_K", RecListAry_PageNumber_Item.Get<int>("BackColor_K"));
                                    // Print positions are stored separately for side 1 and side 2,
                                    // followed by an X and Y page offset, all as int.
                                    d.Add<int>("PrintPos_Side1", RecListAry_PageNumber_Item.Get<int>("PrintPos_Side1"));
                                    d.Add<int>("PrintPos_Side2", RecListAry_PageNumber_Item.Get<int>("PrintPos_Side2"));
                                    d.Add<int>("PageOffset_X", RecListAry_PageNumber_Item.Get<int>("PageOffset_X"));
                                    d.Add<int>("PageOffset_Y", RecListAry_PageNumber_Item.Get<int>("PageOffset_Y"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // PDFPreflight copies only the common keys plus JobRecListDateTime. That string
                // sits next to the int JobRecListDateTimeValue, and no other case in this method
                // copies it.
                case (int)ResourceType.PDFPreflight:
                    count = RecSetAry_PDFPreflight.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_PDFPreflight_Item = (PropDict)RecSetAry_PDFPreflight[i];
                        if (recSet.Equals(RecSetAry_PDFPreflight_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_PDFPreflight[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_PDFPreflight_Item = (PropDict)RecListAry_PDFPreflight[i][j];
                                if (select.Equals(RecListAry_PDFPreflight_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_PDFPreflight_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_PDFPreflight_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_PDFPreflight_Item.Get<int>("JobRecListDateTimeValue"));
                                    d.Add<string>("JobRecListDateTime", RecListAry_PDFPreflight_Item.Get<string>("JobRecListDateTime"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // Trapping results add JobRecVersion, trap widths, image-handling options, style
                // and threshold ints, and an ink style list. The search follows the first-match
                // pattern.
                case (int)ResourceType.Trapping:
                    count = RecSetAry_Trapping.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_Trapping_Item = (PropDict)RecSetAry_Trapping[i];
                        if (recSet.Equals(RecSetAry_Trapping_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_Trapping[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_Trapping_Item = (PropDict)RecListAry_Trapping[i][j];
                                if (select.Equals(RecListAry_Trapping_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_Trapping_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_Trapping_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_Trapping_Item.Get<int>("JobRecListDateTimeValue"));
                                    // JobRecVersion is a string here, as in the Note, Ipds, AFPDS
                                    // and Pcl cases.
                                    d.Add<string>("JobRecVersion", RecListAry_Trapping_Item.Get<string>("JobRecVersion"));
                                    d.Add<int>("TrapWidth_Default", RecListAry_Trapping_Item.Get<int>("TrapWidth_Default"));
                                    d.Add<int>("TrapWidth_Black", RecListAry_Trapping_Item.Get<int>("TrapWidth_Black"));
                                    d.Add<int>("TrapImage_Distribution", RecListAry_Trapping_Item.Get<int>("TrapImage_Distribution"));
                                    d.Add<bool>("TrapImage_IsObject", RecListAry_Trapping_Item.Get<bool>("TrapImage_IsObject"));
                                    d.Add<bool>("TrapImage_IsBetweenImages", RecListAry_Trapping_Item.Get<bool>("TrapImage_IsBetweenImages"));
                                    d.Add<bool>("TrapImage_IsInsideImages", RecListAry_Trapping_Item.Get<bool>("TrapImage_IsInsideImages"));
                                    d.Add<bool>("TrapImage_Is1bitImages", RecListAry_Trapping_Item.Get<bool>("TrapImage_Is1bitImages"));
                                    d.Add<int>("TrapStyle_Combine", RecListAry_Trapping_Item.Get<int>("TrapStyle_Combine"));
                                    d.Add<int>("TrapStyle_Edge", RecListAry_Trapping_Item.Get<int>("TrapStyle_Edge"));
                                    d.Add<int>("TrapThreshold_ColorDiff", RecListAry_Trapping_Item.Get<int>("TrapThreshold_ColorDiff"));
                                    d.Add<int>("TrapThreshold_BlackColorLimit", RecListAry_Trapping_Item.Get<int>("TrapThreshold_BlackColorLimit"));
                                    d.Add<int>("TrapThreshold_BlackDensityLimit", RecListAry_Trapping_Item.Get<int>("TrapThreshold_BlackDensityLimit"));
                                    d.Add<int>("TrapThreshold_TrapLimitSlide", RecListAry_Trapping_Item.Get<int>("TrapThreshold_TrapLimitSlide"));
                                    d.Add<int>("TrapThreshold_TrapReducedColor", RecListAry_Trapping_Item.Get<int>("TrapThreshold_TrapReducedColor"));
                                    // InkStyle_list is passed through as the PropArray from the
                                    // entry, not rebuilt.
                                    d.Add<PropArray>("InkStyle_list", RecListAry_Trapping_Item.Get<PropArray>("InkStyle_list"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // CustomNote adds a file name and strRecData, both strings, after the common keys.
                // The string content is passed through without parsing.
                case (int)ResourceType.CustomNote:
                    count = RecSetAry_CustomNote.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_CustomNote_Item = (PropDict)RecSetAry_CustomNote[i];
                        if (recSet.Equals(RecSetAry_CustomNote_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_CustomNote[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_CustomNote_Item = (PropDict)RecListAry_CustomNote[i][j];
                                if (select.Equals(RecListAry_CustomNote_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_CustomNote_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_CustomNote_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_CustomNote_Item.Get<int>("JobRecListDateTimeValue"));
                                    d.Add<string>("CustomNoteFileName", RecListAry_CustomNote_Item.Get<string>("CustomNoteFileName"));
                                    d.Add<string>("strRecData", RecListAry_CustomNote_Item.Get<string>("strRecData"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // Note results hold the common keys, JobRecVersion, and a long run of bool flags.
                // Each flag is copied under its own key name with no default substituted.
                case (int)ResourceType.Note:
                    count = RecSetAry_Note.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_Note_Item = (PropDict)RecSetAry_Note[i];
                        if (recSet.Equals(RecSetAry_Note_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_Note[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_Note_Item = (PropDict)RecListAry_Note[i][j];
                                if (select.Equals(RecListAry_Note_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_Note_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_Note_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_Note_Item.Get<int>("JobRecListDateTimeValue"));
                                    d.Add<string>("JobRecVersion", RecListAry_Note_Item.Get<string>("JobRecVersion"));
                                    // Every Note flag is read and written as bool. The leading b
                                    // is part of each key name, so callers must use the names
                                    // exactly as written here.
                                    d.Add<bool>("bJobName", RecListAry_Note_Item.Get<bool>("bJobName"));
                                    d.Add<bool>("bLogicPrinterName", RecListAry_Note_Item.Get<bool>("bLogicPrinterName"));
                                    d.Add<bool>("bJobTemplateName", RecListAry_Note_Item.Get<bool>("bJobTemplateName"));
                                    d.Add<bool>("bColorMode", RecListAry_Note_Item.Get<bool>("bColorMode"));
                                    d.Add<bool>("bPrinterMode", RecListAry_Note_Item.Get<bool>("bPrinterMode"));
                                    d.Add<bool>("bRGB_InputProfile", RecListAry_Note_Item.Get<bool>("bRGB_InputProfile"));
                                    d.Add<bool>("bRGB_ColorCorrect", RecListAry_Note_Item.Get<bool>("bRGB_ColorCorrect"));
                                    d.Add<bool>("bRGB_GammaCorrect", RecListAry_Note_Item.Get<bool>("bRGB_GammaCorrect"));
                                    d.Add<bool>("bRGB_WhitePoint", RecListAry_Note_Item.Get<bool>("bRGB_WhitePoint"));
                                    d.Add<bool>("bOutputProfile", RecListAry_Note_Item.Get<bool>("bOutputProfile"));
                                    d.Add<bool>("bRGB_OutputIntent", RecListAry_Note_Item.Get<bool>("bRGB_OutputIntent"));
                                    d.Add<bool>("bsRGB_CombineSplitImages", RecListAry_Note_Item.Get<bool>("bsRGB_CombineSplitImages"));
                                    d.Add<bool>("bsRGB_Brightness", RecListAry_Note_Item.Get<bool>("bsRGB_Brightness"));
                                    d.Add<bool>("bsRGB_Contrast", RecListAry_Note_Item.Get<bool>("bsRGB_Contrast"));
                                    d.Add<bool>("bsRGB_Saturation", RecListAry_Note_Item.Get<bool>("bsRGB_Saturation"));
                                    d.Add<bool>("bsRGB_AutoWhiteBalance", RecListAry_Note_Item.Get<bool>("bsRGB_AutoWhiteBalance"));
                                    d.Add<bool>("bsRGB_FleshColor", RecListAry_Note_Item.Get<bool>("bsRGB_FleshColor"));
                                    d.Add<bool>("bCMYK_DevLinkProfile", RecListAry_Note_Item.Get<bool>("bCMYK_DevLinkProfile"));
                                    d.Add<bool>("bCMYK_Simulation", RecListAry_Note_Item.Get<bool>("bCMYK_Simulation"));
                                    d.Add<bool>("bPDFX_OutputIntent", RecListAry_Note_Item.Get<bool>("bPDFX_OutputIntent"));
                                    d.Add<bool>("bSpotColor_CorrectProfile", RecListAry_Note_Item.Get<bool>("bSpotColor_CorrectProfile"));
                                    d.Add<bool>("bSpotColor_CorrectIntent", RecListAry_Note_Item.Get<bool>("bSpotColor_CorrectIntent"));
                                    d.Add<bool>("bUserAdjust_Photo", RecListAry_Note_Item.Get<bool>("bUserAdjust_Photo"));
                                    d.Add<bool>("bUserAdjust_Text", RecListAry_Note_Item.Get<bool>("bUserAdjust_Text"));
                                    d.Add<bool>("bSpotColor_CorrectComposite", RecListAry_Note_Item.Get<bool>("bSpotColor_CorrectComposite"));
                                    d.Add<bool>("bSmoothing", RecListAry_Note_Item.Get<bool>("bSmoothing"));
                                    d.Add<bool>("bScreeningType", RecListAry_Note_Item.Get<bool>("bScreeningType"));
                                    d.Add<bool>("bCalibration", RecListAry_Note_Item.Get<bool>("bCalibration"));
                                    d.Add<bool>("b2ColorPrintSim", RecListAry_Note_Item.Get<bool>("b2ColorPrintSim"));
                                    d.Add<bool>("bImageEnhance", RecListAry_Note_Item.Get<bool>("bImageEnhance"));
                                    d.Add<bool>("bWhiteCharEmphasis", RecListAry_Note_Item.Get<bool>("bWhiteCharEmphasis"));
                                    d.Add<bool>("bAutoTrapping", RecListAry_Note_Item.Get<bool>("bAutoTrapping"));
                                    d.Add<bool>("bBrightnessAdjust", RecListAry_Note_Item.Get<bool>("bBrightnessAdjust"));
                                    d.Add<bool>("bSharpnessAdjust", RecListAry_Note_Item.Get<bool>("bSharpnessAdjust"));
                                    d.Add<bool>("bPostRIPColor_CorrectMode", RecListAry_Note_Item.Get<bool>("bPostRIPColor_CorrectMode"));
                                    d.Add<bool>("bTonerQuantity_Adjust", RecListAry_Note_Item.Get<bool>("bTonerQuantity_Adjust"));
                                    d.Add<bool>("bColorReplace", RecListAry_Note_Item.Get<bool>("bColorReplace"));
                                    d.Add<bool>("bImageQuality", RecListAry_Note_Item.Get<bool>("bImageQuality"));
                                    d.Add<bool>("bAdjustStroke", RecListAry_Note_Item.Get<bool>("bAdjustStroke"));
                                    d.Add<bool>("bGradation", RecListAry_Note_Item.Get<bool>("bGradation"));
                                    d.Add<bool>("bIgnoreTrapping", RecListAry_Note_Item.Get<bool>("bIgnoreTrapping"));
                                    d.Add<bool>("bComposite_Overprint", RecListAry_Note_Item.Get<bool>("bComposite_Overprint"));
                                    d.Add<bool>("bImageScreen", RecListAry_Note_Item.Get<bool>("bImageScreen"));
                                    d.Add<bool>("bImageCalib", RecListAry_Note_Item.Get<bool>("bImageCalib"));
                                    d.Add<bool>("bCharScreen", RecListAry_Note_Item.Get<bool>("bCharScreen"));
                                    d.Add<bool>("bCharCalib", RecListAry_Note_Item.Get<bool>("bCharCalib"));
                                    d.Add<bool>("bDensityAdjust_Photo", RecListAry_Note_Item.Get<bool>("bDensityAdjust_Photo"));
                                    d.Add<bool>("bDensityAdjust_Text", RecListAry_Note_Item.Get<bool>("bDensityAdjust_Text"));
                                    d.Add<bool>("bSpotColor_Transparency", RecListAry_Note_Item.Get<bool>("bSpotColor_Transparency"));
                                    d.Add<bool>("bOverPrint_K", RecListAry_Note_Item.Get<bool>("bOverPrint_K"));
                                    d.Add<bool>("bDetectColor", RecListAry_Note_Item.Get<bool>("bDetectColor"));
                                    d.Add<bool>("bPrintJPEG_EPS", RecListAry_Note_Item.Get<bool>("bPrintJPEG_EPS"));
                                    d.Add<bool>("bPDF_Preflight", RecListAry_Note_Item.Get<bool>("bPDF_Preflight"));
                                    d.Add<bool>("bSpotColor_ApplyCMYK", RecListAry_Note_Item.Get<bool>("bSpotColor_ApplyCMYK"));
                                    d.Add<bool>("bAdvancedGloss", RecListAry_Note_Item.Get<bool>("bAdvancedGloss"));
                                    d.Add<bool>("bNoiseReduction", RecListAry_Note_Item.Get<bool>("bNoiseReduction"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // ColorPatch adds only ColorPatchFileName, a string, to the common keys.
                case (int)ResourceType.ColorPatch:
                    count = RecSetAry_ColorPatch.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_ColorPatch_Item = (PropDict)RecSetAry_ColorPatch[i];
                        if (recSet.Equals(RecSetAry_ColorPatch_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_ColorPatch[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_ColorPatch_Item = (PropDict)RecListAry_ColorPatch[i][j];
                                if (select.Equals(RecListAry_ColorPatch_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_ColorPatch_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_ColorPatch_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_ColorPatch_Item.Get<int>("JobRecListDateTimeValue"));
                                    d.Add<string>("ColorPatchFileName", RecListAry_ColorPatch_Item.Get<string>("ColorPatchFileName"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // Watermark, Form and SpecialToner share one shape: name, comment, a kind-specific
                // file name key, JobTemplateName, then the date-time value. Unlike most other
                // cases, the date-time key comes last.
                case (int)ResourceType.Watermark:
                    count = RecSetAry_Watermark.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_Watermark_Item = (PropDict)RecSetAry_Watermark[i];
                        if (recSet.Equals(RecSetAry_Watermark_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_Watermark[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_Watermark_Item = (PropDict)RecListAry_Watermark[i][j];
                                if (select.Equals(RecListAry_Watermark_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_Watermark_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_Watermark_Item.Get<string>("JobRecListComment"));
                                    // The file name and JobTemplateName are strings copied without
                                    // any check that the file or template exists.
                                    d.Add<string>("WatermarkFileName", RecListAry_Watermark_Item.Get<string>("WatermarkFileName"));
                                    d.Add<string>("JobTemplateName", RecListAry_Watermark_Item.Get<string>("JobTemplateName"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_Watermark_Item.Get<int>("JobRecListDateTimeValue"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // Form results follow the Watermark shape, with FormFileName as the file name key.
                case (int)ResourceType.Form:
                    count = RecSetAry_Form.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_Form_Item = (PropDict)RecSetAry_Form[i];
                        if (recSet.Equals(RecSetAry_Form_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_Form[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_Form_Item = (PropDict)RecListAry_Form[i][j];
                                if (select.Equals(RecListAry_Form_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_Form_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_Form_Item.Get<string>("JobRecListComment"));
                                    d.Add<string>("FormFileName", RecListAry_Form_Item.Get<string>("FormFileName"));
                                    d.Add<string>("JobTemplateName", RecListAry_Form_Item.Get<string>("JobTemplateName"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_Form_Item.Get<int>("JobRecListDateTimeValue"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // SpecialToner results follow the Watermark shape, with SpecialTonerFileName as
                // the file name key.
                case (int)ResourceType.SpecialToner:
                    count = RecSetAry_SpecialToner.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_SpecialToner_Item = (PropDict)RecSetAry_SpecialToner[i];
                        if (recSet.Equals(RecSetAry_SpecialToner_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_SpecialToner[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_SpecialToner_Item = (PropDict)RecListAry_SpecialToner[i][j];
                                if (select.Equals(RecListAry_SpecialToner_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_SpecialToner_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_SpecialToner_Item.Get<string>("JobRecListComment"));
                                    d.Add<string>("SpecialTonerFileName", RecListAry_SpecialToner_Item.Get<string>("SpecialTonerFileName"));
                                    d.Add<string>("JobTemplateName", RecListAry_SpecialToner_Item.Get<string>("JobTemplateName"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_SpecialToner_Item.Get<int>("JobRecListDateTimeValue"));
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // Lcds departs from the pattern above. Neither loop breaks on a match, so every
                // header is scanned, and every entry in each row whose header matches is checked.
                // The common JobRecList keys are not copied at all. The result starts with
                // FileType, JobBehavior, JobTemplate and Copies, the last as uint.
                case (int)ResourceType.Lcds:
                    count = RecSetAry_Lcds.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_Lcds_Item = (PropDict)RecSetAry_Lcds[i];
                        if (recSet.Equals(RecSetAry_Lcds_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_Lcds[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_Lcds_Item = (PropDict)RecListAry_Lcds[i][j];
                                if (select.Equals(RecListAry_Lcds_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("FileType", RecListAry_Lcds_Item.Get<string>("FileType"));
                                    d.Add<string>("JobBehavior", RecListAry_Lcds_Item.Get<string>("JobBehavior"));
                                    d.Add<string>("JobTemplate", RecListAry_Lcds_Item.Get<string>("JobTemplate"));
                                    d.Add<uint>("Copies", RecListAry_Lcds_Item.Get<uint>("Copies"));
                                    // The extra keys depend on the FileType already written into
                                    // d, compared with ==, which is ordinal and case-sensitive.
                                    // FNT adds form size, enlargement and IBM6Char values. FRM
                                    // adds FormNamePrint and FrmDirection. IMG adds scaling, unit
                                    // and offsets. For example, FileType "FRM" adds only the two
                                    // FRM keys, while "fnt" or any other value adds none.
                                    if (d.Get<string>("FileType") == "FNT")
                                    {
                                        d.Add<string>("FormSize", RecListAry_Lcds_Item.Get<string>("FormSize"));
                                        d.Add<uint>("EnlargementX", RecListAry_Lcds_Item.Get<uint>("EnlargementX"));
                                        d.Add<uint>("EnlargementY", RecListAry_Lcds_Item.Get<uint>("EnlargementY"));
                                        d.Add<string>("IBM6Char", RecListAry_Lcds_Item.Get<string>("IBM6Char"));
                                        d.Add<uint>("IBM6CharX", RecListAry_Lcds_Item.Get<uint>("IBM6CharX"));
                                        d.Add<uint>("IBM6CharY", RecListAry_Lcds_Item.Get<uint>("IBM6CharY"));
                                    }
                                    // The three tests are separate ifs rather than else-if.
                                    // FileType holds a single string, so at most one of the blocks
                                    // runs for a given entry.
                                    if (d.Get<string>("FileType") == "FRM")
                                    {
                                        d.Add<bool>("FormNamePrint", RecListAry_Lcds_Item.Get<bool>("FormNamePrint"));
                                        d.Add<string>("FrmDirection", RecListAry_Lcds_Item.Get<string>("FrmDirection"));
                                    }
                                    if (d.Get<string>("FileType") == "IMG")
                                    {
                                        d.Add<uint>("Scaling1", RecListAry_Lcds_Item.Get<uint>("Scaling1"));
                                        d.Add<uint>("Scaling2", RecListAry_Lcds_Item.Get<uint>("Scaling2"));
                                        d.Add<string>("unit", RecListAry_Lcds_Item.Get<string>("unit"));
                                        // ImgOffsetX and ImgOffsetY are the only ulong values in
                                        // this method. A caller must read them back as ulong, not
                                        // uint or int.
                                        d.Add<ulong>("ImgOffsetX", RecListAry_Lcds_Item.Get<ulong>("ImgOffsetX"));
                                        d.Add<ulong>("ImgOffsetY", RecListAry_Lcds_Item.Get<ulong>("ImgOffsetY"));
                                    }
                                }
                            }
                        }
                    }
                    // No bResult handling is specific to Lcds. A miss leaves d with only the
                    // bResult true added below.
                    break;
                // InspectionLevel copies counts as int, thresholds as PropArrays, DetectLevel as a
                // nested PropDict, and a bool. It is the only case that reports a failed lookup
                // through bResult.
                case (int)ResourceType.InspectionLevel:
                    count = RecSetAry_InspectionLevel.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_InspectionLevel_Item = (PropDict)RecSetAry_InspectionLevel[i];
                        if (recSet.Equals(RecSetAry_InspectionLevel_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_InspectionLevel[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_InspectionLevel_Item = (PropDict)RecListAry_InspectionLevel[i][j];
                                // The inner loop stops at the first matching entry. The header
                                // loop has no break, so later headers with the same JobRecSetName
                                // are searched as well.
                                if (select.Equals(RecListAry_InspectionLevel_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_InspectionLevel_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_InspectionLevel_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_InspectionLevel_Item.Get<int>("JobRecListDateTimeValue"));
                                    d.Add<int>("SizeNum", RecListAry_InspectionLevel_Item.Get<int>("SizeNum"));
                                    d.Add<int>("ColorNum", RecListAry_InspectionLevel_Item.Get<int>("ColorNum"));
                                    d.Add<PropArray>("SizeThreshold", RecListAry_InspectionLevel_Item.Get<PropArray>("SizeThreshold"));
                                    d.Add<PropArray>("ColorThreshold", RecListAry_InspectionLevel_Item.Get<PropArray>("ColorThreshold"));
                                    d.Add<PropDict>("DetectLevel", RecListAry_InspectionLevel_Item.Get<PropDict>("DetectLevel"));
                                    d.Add<bool>("DogEarCheck", RecListAry_InspectionLevel_Item.Get<bool>("DogEarCheck"));
                                    break;
                                }
                            }
                        }
                    }

                    // A miss is detected by the absence of JobRecListName, which the copy step
                    // always adds on a match. The early return skips the shared bResult true
                    // below. For example, a select that names no entry leaves d empty, so the
                    // callback receives only bResult false.
                    if (!d.Contains("JobRecListName"))
                    {
                        d.Add<bool>("bResult", false);
                        callback(d);
                        return;
                    }
                    // A found entry leaves this case with its keys in d, then gets bResult true
                    // like the other cases.
                    break;
                // Ipds, like Lcds, has no break in either loop, so it checks every header and
                // every entry of each matching row. It copies the common keys, JobRecVersion,
                // resolution, device arrays and output-forcing flags.
                case (int)ResourceType.Ipds:
                    count = RecSetAry_Ipds.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_Ipds_Item = (PropDict)RecSetAry_Ipds[i];
                        if (recSet.Equals(RecSetAry_Ipds_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_Ipds[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_Ipds_Item = (PropDict)RecListAry_Ipds[i][j];
                                if (select.Equals(RecListAry_Ipds_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_Ipds_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_Ipds_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_Ipds_Item.Get<int>("JobRecListDateTimeValue"));
                                    d.Add<string>("JobRecVersion", RecListAry_Ipds_Item.Get<string>("JobRecVersion"));
                                    d.Add<uint>("Resolution", RecListAry_Ipds_Item.Get<uint>("Resolution"));
                                    d.Add<bool>("IsMaintenance", RecListAry_Ipds_Item.Get<bool>("IsMaintenance"));
                                    // BarcodeInfo and ColorInfo are passed through as the
                                    // PropArrays returned by the entry's Get. TrayInfo and
                                    // StackerInfo below are handled the same way.
                                    d.Add<PropArray>("BarcodeInfo", RecListAry_Ipds_Item.Get<PropArray>("BarcodeInfo"));
                                    d.Add<PropArray>("ColorInfo", RecListAry_Ipds_Item.Get<PropArray>("ColorInfo"));
                                    // ForceLandscape, Force2up and ForceSimplex are all copied
                                    // here. The AFPDS case below copies ForceLandscape only.
                                    d.Add<bool>("ForceLandscape", RecListAry_Ipds_Item.Get<bool>("ForceLandscape"));
                                    d.Add<bool>("Force2up", RecListAry_Ipds_Item.Get<bool>("Force2up"));
                                    d.Add<bool>("ForceSimplex", RecListAry_Ipds_Item.Get<bool>("ForceSimplex"));
                                    d.Add<uint>("PostProcessingUnit", RecListAry_Ipds_Item.Get<uint>("PostProcessingUnit"));
                                    d.Add<PropArray>("TrayInfo", RecListAry_Ipds_Item.Get<PropArray>("TrayInfo"));
                                    d.Add<PropArray>("StackerInfo", RecListAry_Ipds_Item.Get<PropArray>("StackerInfo"));
                                    // DefaultStackerMappingId is read as uint. It appears in the
                                    // Ipds result but not in the AFPDS result.
                                    d.Add<uint>("DefaultStackerMappingId", RecListAry_Ipds_Item.Get<uint>("DefaultStackerMappingId"));
                                }
                            }
                        }
                    }
                    break;
                // AFPDS matches Ipds in its search and in most keys. It lacks Force2up,
                // ForceSimplex and DefaultStackerMappingId, and it likewise runs both loops to the
                // end without breaking.
                case (int)ResourceType.AFPDS:
                    count = RecSetAry_AFPDS.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_AFPDS_Item = (PropDict)RecSetAry_AFPDS[i];
                        if (recSet.Equals(RecSetAry_AFPDS_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_AFPDS[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_AFPDS_Item = (PropDict)RecListAry_AFPDS[i][j];
                                if (select.Equals(RecListAry_AFPDS_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_AFPDS_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_AFPDS_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_AFPDS_Item.Get<int>("JobRecListDateTimeValue"));
                                    d.Add<string>("JobRecVersion", RecListAry_AFPDS_Item.Get<string>("JobRecVersion"));
                                    d.Add<uint>("Resolution", RecListAry_AFPDS_Item.Get<uint>("Resolution"));
                                    d.Add<bool>("IsMaintenance", RecListAry_AFPDS_Item.Get<bool>("IsMaintenance"));
                                    d.Add<PropArray>("BarcodeInfo", RecListAry_AFPDS_Item.Get<PropArray>("BarcodeInfo"));
                                    d.Add<PropArray>("ColorInfo", RecListAry_AFPDS_Item.Get<PropArray>("ColorInfo"));
                                    d.Add<bool>("ForceLandscape", RecListAry_AFPDS_Item.Get<bool>("ForceLandscape"));
                                    d.Add<uint>("PostProcessingUnit", RecListAry_AFPDS_Item.Get<uint>("PostProcessingUnit"));
                                    d.Add<PropArray>("TrayInfo", RecListAry_AFPDS_Item.Get<PropArray>("TrayInfo"));
                                    d.Add<PropArray>("StackerInfo", RecListAry_AFPDS_Item.Get<PropArray>("StackerInfo"));
                                }
                            }
                        }
                    }
                    break;
                // Pcl returns the common keys, JobRecVersion, and MediaOptInfo as a PropArray. Its
                // loops also run to the end without breaking.
                case (int)ResourceType.Pcl:
                    count = RecSetAry_Pcl.Length;
                    for (int i = 0; i < count; i++)
                    {
                        var RecSetAry_Pcl_Item = (PropDict)RecSetAry_Pcl[i];
                        if (recSet.Equals(RecSetAry_Pcl_Item.Get<string>("JobRecSetName")))
                        {
                            var listCount = RecListAry_Pcl[i].Length;
                            for (int j = 0; j < listCount; j++)
                            {
                                var RecListAry_Pcl_Item = (PropDict)RecListAry_Pcl[i][j];
                                if (select.Equals(RecListAry_Pcl_Item.Get<string>("JobRecListName")))
                                {
                                    d.Add<string>("JobRecListName", RecListAry_Pcl_Item.Get<string>("JobRecListName"));
                                    d.Add<string>("JobRecListComment", RecListAry_Pcl_Item.Get<string>("JobRecListComment"));
                                    d.Add<int>("JobRecListDateTimeValue", RecListAry_Pcl_Item.Get<int>("JobRecListDateTimeValue"));
                                    d.Add<string>("JobRecVersion", RecListAry_Pcl_Item.Get<string>("JobRecVersion"));
                                    d.Add<PropArray>("MediaOptInfo", RecListAry_Pcl_Item.Get<PropArray>("MediaOptInfo"));
                                }
                            }
                        }
                    }
                    break;
                // An unrecognised type value performs no lookup. The result then holds only
                // bResult true, the same as a miss in any case other than InspectionLevel.
                default:
                    break;
            }
            // bResult true means the method ran to this point, not that an entry was found. For
            // kinds other than InspectionLevel, a caller must check for an expected key, such as
            // JobRecListName, or FileType for Lcds, to tell a hit from a miss.
            d.Add<bool>("bResult", true);
            // The callback is invoked exactly once per call, on the calling thread, just before
            // the method returns. Invoking a null callback delegate throws NullReferenceException.
            callback(d);
        }
    }
}
