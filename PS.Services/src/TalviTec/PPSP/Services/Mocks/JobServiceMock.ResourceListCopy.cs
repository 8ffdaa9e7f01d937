/*
 * Copies one named list of settings into another named set, held in memory, and then reports
 * success through a callback. The type code picks one of ten pairs of arrays. In each pair, the
 * set array holds dictionaries that are identified by their first value, and the list array holds
 * each set's lists at the same position. The method finds the source set by name, then the source
 * list inside it, then the destination set. It builds a fresh dictionary from chosen fields of the
 * source list and appends it to the destination set's lists. After the switch, the same success
 * reply goes to the callback whether or not anything matched or was appended.
 */
using TalviTec.PPSP.PrintService;
using Talvitec.PPSP.Services.Mocks;
using System;
using PS.Data.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region IJobService Members

        #region Function ( 031-037 )

        /// <summary>
        /// Copies the list named strSrcList, found in set strSrcSet, into set strDistSet under the
        /// name strDistList, for the resource kind chosen by type. Names are compared with
        /// string.Equals against the first value of each dictionary, which is ordinal and
        /// case-sensitive. A null strSrcSet, strSrcList or strDistSet throws NullReferenceException
        /// once its comparison is reached. The source list is never modified; only the destination
        /// set's list array grows. result is called once, at the end.
        /// </summary>
        public void JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> result)
        {
            #region Controller
            PropDict retPropDict = new PropDict();

            // Only the case matching type runs. Any value outside the ten handled codes falls to
            // default, changes nothing, and still reaches the shared success reply after the
            // switch.
            switch (type)
            {
                // Normalizer lists. RecSetAry_Normalizer and RecListAry_Normalizer are read as
                // parallel arrays: RecListAry_Normalizer[i] holds the lists of the set at position
                // i. The list array must therefore have an entry for every set index visited. A
                // null set array skips the whole case without an error.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_NORMALIZER: // 通常設定
                    if (RecSetAry_Normalizer != null)
                    {   // 通常設定定義
                        // The set count is read once. It bounds both the source-set loop and the
                        // destination-set loop further in, because both searches walk the same set
                        // array.
                        int iMaxNormSetLen = RecSetAry_Normalizer.Length;

                        for (int iSetId = 0; iSetId < iMaxNormSetLen; iSetId++)
                        {
                            // Each set entry is cast to PropDict, so an entry of another type
                            // throws InvalidCastException. A set is recognised only by the value
                            // of its first item, so the order of items inside the set dictionary
                            // matters, not any key name.
                            PropDict dictSet = (PropDict)RecSetAry_Normalizer.item[iSetId];
                            // The loop does not stop at the first match. If two sets carry the
                            // source name, the lists of both are searched and copied. Example:
                            // sets named [A, B, A] with strSrcSet A scan the lists at positions 0
                            // and 2, and a list named strSrcList in each gives two appended
                            // copies.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [通常設定リスト検索]
                                // The list count is captured before any copy is appended. When
                                // source and destination sets are the same, the new entry lands in
                                // this same list array, but the loop stops at the old count, so
                                // the copy is not matched again in this call. Example: 3 lists
                                // grow to 4, yet iListId still ends at 2.
                                int iMaxNormListLen = RecListAry_Normalizer[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxNormListLen; iListId++)
                                {
                                    // Lists, like sets, are matched on the value of their first
                                    // item, and each is cast to PropDict before that value is
                                    // read.
                                    PropDict dictList = (PropDict)RecListAry_Normalizer[iSetId].item[iListId];
                                    // Every list whose first value equals strSrcList is copied, so
                                    // a source set holding two lists with that name appends two
                                    // copies to the destination.
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義検索]
                                        // The destination search restarts from position 0 for each
                                        // matched source list. It stops at the first set named
                                        // strDistSet because of the break below, so later sets
                                        // with the same name receive nothing. If no set has that
                                        // name, nothing is appended and the caller still gets a
                                        // success reply.
                                        for (int iDesSetId = 0; iDesSetId < iMaxNormSetLen; iDesSetId++)
                                        {
                                            PropDict dictDesSet = (PropDict)RecSetAry_Normalizer.item[iDesSetId];
                                            if (strDistSet.Equals(dictDesSet.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                // The copy is a brand-new dictionary. Its name comes
                                                // from strDistList rather than from the source list,
                                                // its comment is carried over, and its registration
                                                // time is the current time rather than the source's.
                                                PropDict testPropDict = new PropDict();
                                                testPropDict.Add("JobRecListName", strDistList);
                                                testPropDict.Add("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                // A single DateTime.Now reading feeds both the
                                                // numeric and the text timestamp, so the two stored
                                                // forms describe the same instant.
                                                DateTime time = DateTime.Now;
                                                // GetUnixTime's result is narrowed to int by an
                                                // explicit cast before it is stored under
                                                // JobRecListDateTimeValue.
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add("JobRecListDateTimeValue", val);
                                                // ToString with no arguments formats using the
                                                // current culture. The text timestamp can therefore
                                                // look different on machines with different regional
                                                // settings, while the numeric value above does not.
                                                testPropDict.Add("JobRecListDateTime", time.ToString());

                                                // The remaining normalizer settings are copied key
                                                // by key, each read with the type it is stored as. A
                                                // key that exists in a source record but is not
                                                // listed here does not appear in the copy.
                                                testPropDict.Add("Comp_TextGraphic", dictList.Get<bool>("Comp_TextGraphic"));
                                                testPropDict.Add("OverPrint", dictList.Get<bool>("OverPrint"));
                                                testPropDict.Add("UnderColor_BlackGeneral", dictList.Get<bool>("UnderColor_BlackGeneral"));
                                                testPropDict.Add("Transfer_Function", dictList.Get<bool>("Transfer_Function"));
                                                testPropDict.Add("Halftone", dictList.Get<bool>("Halftone"));
                                                testPropDict.Add("Copypage_Postscript2", dictList.Get<bool>("Copypage_Postscript2"));
                                                testPropDict.Add("Portable_Job_Ticket", dictList.Get<bool>("Portable_Job_Ticket"));
                                                testPropDict.Add("DSC_Exec", dictList.Get<bool>("DSC_Exec"));
                                                testPropDict.Add("DSC_Warning_Log", dictList.Get<bool>("DSC_Warning_Log"));
                                                testPropDict.Add("EPS_PagesizeChange_Artwork", dictList.Get<bool>("EPS_PagesizeChange_Artwork"));
                                                testPropDict.Add("DSC_EPS_Info", dictList.Get<bool>("DSC_EPS_Info"));
                                                testPropDict.Add("OPI_Comment", dictList.Get<bool>("OPI_Comment"));
                                                testPropDict.Add("DSC_DocInfo", dictList.Get<bool>("DSC_DocInfo"));
                                                // The page size and resolution values are copied as
                                                // int, unchanged, so the copy describes the same
                                                // page as the source list.
                                                testPropDict.Add("PageWidth", dictList.Get<int>("PageWidth"));
                                                testPropDict.Add("PageHeight", dictList.Get<int>("PageHeight"));
                                                testPropDict.Add("PageDpi", dictList.Get<int>("PageDpi"));
                                                #endregion
                                                // Appending to the destination set's list array is
                                                // the only change this case makes to stored data.
                                                RecListAry_Normalizer[iDesSetId].Add(testPropDict);
                                                // This break leaves only the destination-set loop.
                                                // The source-list and source-set loops keep scanning
                                                // for further matches.
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the normalizer case; control continues to the shared success reply
                    // after the switch.
                    break;
                // Imposition lists follow the same three-step search over RecSetAry_Imposition and
                // RecListAry_Imposition. The copied record is much larger, and several of its
                // fields are written as constants instead of being copied.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_IMPOSITION: // 面付け
                    if (RecSetAry_Imposition != null)
                    {   // 面付け設定定義
                        // This count holds the number of sets. It bounds both the source-set loop
                        // and the destination-set loop.
                        int iMaxImpListLen = RecSetAry_Imposition.Length;
                        for (int iSetId = 0; iSetId < iMaxImpListLen; iSetId++)
                        {
                            PropDict dictSet = (PropDict)RecSetAry_Imposition.item[iSetId];
                            // Source sets are matched on their first value, and every matching set
                            // is searched, not only the first one.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [面付け設定リスト検索]
                                // The list count is fixed before copying. A copy appended into
                                // this same set during the call is therefore not scanned again.
                                int iMaxList = RecListAry_Imposition[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxList; iListId++)
                                {
                                    PropDict dictList = (PropDict)RecListAry_Imposition[iSetId].item[iListId];
                                    // Each imposition list named strSrcList yields its own copy,
                                    // so duplicate names in the source set produce duplicate
                                    // entries in the destination.
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義リスト検索]
                                        // The first set named strDistSet receives the copy, and
                                        // the break below stops the search there.
                                        for (int iDesSetId = 0; iDesSetId < iMaxImpListLen; iDesSetId++)
                                        {
                                            PropDict dictSetDest = (PropDict)RecSetAry_Imposition.item[iDesSetId];
                                            if (strDistSet.Equals(dictSetDest.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                // The new record starts with the same name, comment
                                                // and timestamp fields as every other case, then
                                                // adds the imposition layout settings.
                                                PropDict testPropDict = new PropDict();
                                                testPropDict.Add("JobRecListName", strDistList);
                                                testPropDict.Add("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                DateTime time = DateTime.Now;
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add("JobRecListDateTimeValue", val);
                                                testPropDict.Add("JobRecListDateTime", time.ToString());
                                                // Margins, binding, sheet and finished sizes, and
                                                // most counts are copied with the types they are
                                                // read as: uint for sizes and margins, string for
                                                // names and templates, bool for switches.
                                                testPropDict.Add("BlankSpaceUpAndDown", dictList.Get<uint>("BlankSpaceUpAndDown"));
                                                testPropDict.Add("BlankSpaceRightAndLeft", dictList.Get<uint>("BlankSpaceRightAndLeft"));
                                                testPropDict.Add("BookBind", dictList.Get<string>("BookBind"));
                                                testPropDict.Add("BindOrientation", dictList.Get<string>("BindOrientation"));
                                                testPropDict.Add("BindTemplate", dictList.Get<string>("BindTemplate"));
                                                testPropDict.Add("AutoInsertWhitePaper", dictList.Get<bool>("AutoInsertWhitePaper"));
                                                // Enumerated options such as insert position,
                                                // fascicle mode, N-up layout, sheet direction,
                                                // rotation, fitting and crop mark type are copied as
                                                // their CommonInfoEnum types, not as raw integers.
                                                testPropDict.Add("AutoInsertWhitePaperPosition", dictList.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"));
                                                testPropDict.Add("PageFrame", dictList.Get<bool>("PageFrame"));
                                                testPropDict.Add("FascicleMode", dictList.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"));
                                                testPropDict.Add("NumberOfFascicle", dictList.Get<int>("NumberOfFascicle"));
                                                testPropDict.Add("MaxNumberOfFascicle", dictList.Get<int>("MaxNumberOfFascicle"));
                                                testPropDict.Add("LayoutRepeatY", dictList.Get<int>("LayoutRepeatY"));   // 繰り返し献呈本行数
                                                testPropDict.Add("LayoutRepeatX", dictList.Get<int>("LayoutRepeatX"));   // 繰り返し献呈本列数
                                                testPropDict.Add("LayoutRepeatAutoCalculatation", dictList.Get<bool>("LayoutRepeatAutoCalculatation")); // 繰り返し献呈本自動計算
                                                // FlipBackCover is always written as true, whatever
                                                // the source list holds.
                                                testPropDict.Add("FlipBackCover", true); // 裏表紙反転
                                                testPropDict.Add("NupLayout", dictList.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"));
                                                testPropDict.Add("FixedForm", dictList.Get<string>("FixedForm"));
                                                testPropDict.Add("SheetSizeName", dictList.Get<string>("SheetSizeName"));
                                                testPropDict.Add("SheetSizeWidth", dictList.Get<uint>("SheetSizeWidth"));
                                                testPropDict.Add("SheetSizeHeight", dictList.Get<uint>("SheetSizeHeight"));
                                                testPropDict.Add("SheetDirection", dictList.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"));
                                                testPropDict.Add("FinishFixedForm", dictList.Get<string>("FinishFixedForm"));
                                                testPropDict.Add("FinishedSizeName", dictList.Get<string>("FinishedSizeName"));
                                                testPropDict.Add("FinishedSizeWidth", dictList.Get<uint>("FinishedSizeWidth"));
                                                testPropDict.Add("FinishedSizeHeight", dictList.Get<uint>("FinishedSizeHeight"));
                                                testPropDict.Add("FinishSheetDirection", dictList.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"));
                                                testPropDict.Add("FinishedRotate", dictList.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate"));
                                                testPropDict.Add("Fitting", dictList.Get<bool>("Fitting"));
                                                testPropDict.Add("FittingMethod", dictList.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"));
                                                testPropDict.Add("ImpositionMagnification", dictList.Get<uint>("ImpositionMagnification"));
                                                testPropDict.Add("PageSizeErrStop", dictList.Get<bool>("PageSizeErrStop"));
                                                testPropDict.Add("BleedSize", dictList.Get<uint>("BleedSize"));
                                                testPropDict.Add("VirtualPageSize", dictList.Get<uint>("VirtualPageSize"));
                                                testPropDict.Add("RotationAngle", dictList.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"));
                                                testPropDict.Add("CropRegiMark", dictList.Get<bool>("CropRegiMark"));
                                                testPropDict.Add("CropRegiMarkType", dictList.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"));
                                                testPropDict.Add("TomboMarkPrintSide", dictList.Get<uint>("TomboMarkPrintSide"));
                                                testPropDict.Add("TomboMarkPositionMode", dictList.Get<uint>("TomboMarkPositionMode"));
                                                testPropDict.Add("CropPage", dictList.Get<bool>("CropPage"));
                                                testPropDict.Add("PositioningRegiMark", dictList.Get<bool>("PositioningRegiMark"));
                                                testPropDict.Add("FoldRegiMark", dictList.Get<bool>("FoldRegiMark"));
                                                testPropDict.Add("RepeatRegiMark", dictList.Get<bool>("RepeatRegiMark"));
                                                testPropDict.Add("TomboMarkOffsetX", dictList.Get<int>("TomboMarkOffsetX"));
                                                testPropDict.Add("TomboMarkOffsetY", dictList.Get<int>("TomboMarkOffsetY"));
                                                testPropDict.Add("BackMark", dictList.Get<bool>("BackMark"));
                                                testPropDict.Add("BackSignature", dictList.Get<bool>("BackSignature"));
                                                testPropDict.Add("BackSignatureFontSize", dictList.Get<uint>("BackSignatureFontSize"));
                                                testPropDict.Add("ImpositionJobInformation", dictList.Get<bool>("ImpositionJobInformation"));
                                                testPropDict.Add("JobInformationFontSize", dictList.Get<uint>("JobInformationFontSize"));
                                                testPropDict.Add("Barcode", dictList.Get<bool>("Barcode"));
                                                testPropDict.Add("CutMark", dictList.Get<bool>("CutMark"));
                                                testPropDict.Add("BarcodeContent", dictList.Get<string>("BarcodeContent"));
                                                // From here, barcode and cut-mark settings are
                                                // mostly not taken from the source. Origin and print
                                                // side are written as zero, text printing as true,
                                                // and the offsets and mark sizes as the fixed
                                                // numbers marked 値固定.
                                                testPropDict.Add("BarcodeCutMarkOrigin", (uint)0);
                                                testPropDict.Add("BarcodeCutMarkPrintSide", (uint)0);
                                                testPropDict.Add("BarcodeContent", "abc");
                                                testPropDict.Add("BarcodeTextPrint", true);
                                                // The barcode and cut-mark offsets are added as int
                                                // literals, while the cut-mark width and height are
                                                // cast to uint, so the two groups keep different
                                                // stored types.
                                                testPropDict.Add("BarcodeOffsetX", 56693);  // 値固定
                                                testPropDict.Add("BarcodeOffsetY", 5669);  // 値固定
                                                testPropDict.Add("CutMarkWidth", (uint)8504);  // 値固定
                                                testPropDict.Add("CutMarkHeight", (uint)2835);  // 値固定
                                                testPropDict.Add("CutMarkOffSetX", 5669);  // 値固定
                                                testPropDict.Add("CutMarkOffSetY", 5669);  // 値固定
                                                // Copying from the source resumes here, for the
                                                // color patch switch, page number printing, margins,
                                                // gaps, creep offsets, duplex, rotation and layout
                                                // offsets.
                                                testPropDict.Add("ImpositionColorPatch", dictList.Get<bool>("ImpositionColorPatch"));
                                                testPropDict.Add("PrintPageNumberOutsideTrim", dictList.Get<bool>("PrintPageNumberOutsideTrim"));
                                                testPropDict.Add("BindingMargin", dictList.Get<int>("BindingMargin"));
                                                testPropDict.Add("BackMargin", dictList.Get<int>("BackMargin"));
                                                testPropDict.Add("GapX", dictList.Get<int>("GapX"));
                                                testPropDict.Add("GapY", dictList.Get<int>("GapY"));
                                                testPropDict.Add("CreepSetting", dictList.Get<bool>("CreepSetting"));
                                                testPropDict.Add("CreepTotalOffset", dictList.Get<int>("CreepTotalOffset"));
                                                testPropDict.Add("CreepInitialOffsetY", dictList.Get<int>("CreepInitialOffsetY"));
                                                testPropDict.Add("CreepInitialOffsetX", dictList.Get<int>("CreepInitialOffsetX"));
                                                testPropDict.Add("BleedInsert", dictList.Get<bool>("BleedInsert"));
                                                // Duplex is copied as an int, unlike the enum-typed
                                                // layout options above.
                                                testPropDict.Add("Duplex", dictList.Get<int>("Duplex"));
                                                testPropDict.Add("EvenRotate", dictList.Get<bool>("EvenRotate"));
                                                testPropDict.Add("RepeatFlipHalf", dictList.Get<bool>("RepeatFlipHalf"));
                                                testPropDict.Add("NumberOfCustomSheet", dictList.Get<uint>("NumberOfCustomSheet"));
                                                testPropDict.Add("NumberOfRelativePage", dictList.Get<uint>("NumberOfRelativePage"));
                                                testPropDict.Add("InvalidSizeWidth", dictList.Get<uint>("InvalidSizeWidth"));
                                                testPropDict.Add("InvalidSizeLength", dictList.Get<uint>("InvalidSizeLength"));
                                                testPropDict.Add("LayoutOrientation", dictList.Get<uint>("LayoutOrientation"));
                                                testPropDict.Add("LayoutAdjustOffsetFrontX", dictList.Get<uint>("LayoutAdjustOffsetFrontX"));
                                                testPropDict.Add("LayoutAdjustOffsetFrontY", dictList.Get<uint>("LayoutAdjustOffsetFrontY"));
                                                testPropDict.Add("LayoutAdjustOffsetBackX", dictList.Get<uint>("LayoutAdjustOffsetBackX"));
                                                testPropDict.Add("LayoutAdjustOffsetBackY", dictList.Get<uint>("LayoutAdjustOffsetBackY"));
                                                // UserMark_list is added as the PropArray that Get
                                                // returns; it is not rebuilt element by element
                                                // here.
                                                testPropDict.Add("UserMark_list", dictList.Get<PropArray>("UserMark_list"));
                                                testPropDict.Add("RepeatAuto", dictList.Get<bool>("RepeatAuto"));
                                                testPropDict.Add("RepeatAllowRotate", dictList.Get<bool>("RepeatAllowRotate"));
                                                testPropDict.Add("RepeatLayoutEvenly", dictList.Get<bool>("RepeatLayoutEvenly"));
                                                testPropDict.Add("RepeatMarginWidth", dictList.Get<uint>("RepeatMarginWidth"));
                                                testPropDict.Add("RepeatMarginLength", dictList.Get<uint>("RepeatMarginLength"));
                                                #endregion
                                                // The finished imposition record is appended to the
                                                // destination set's lists; the source list stays as
                                                // it was.
                                                RecListAry_Imposition[iDesSetId].Add(testPropDict);
                                                // Leaves only the destination-set loop, so scanning
                                                // for more source lists named strSrcList continues.
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the imposition case.
                    break;

                // Page number lists use the same set, list, destination search. From this case on,
                // most values are added with explicit type arguments such as Add<string> and
                // Add<int>, which fix the stored type at compile time.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_PAGE_NUMBER:   // ページ番号定義
                    if (RecSetAry_PageNumber != null)
                    {   // ページ番号定義
                        // As in the other cases, this set count bounds both the source and
                        // destination searches over RecSetAry_PageNumber.
                        int iMaxList = RecSetAry_PageNumber.Length;
                        for (int iSetId = 0; iSetId < iMaxList; iSetId++)
                        {
                            PropDict dictSet = (PropDict)RecSetAry_PageNumber.item[iSetId];
                            // A set is selected only by ordinal equality of its first value with
                            // strSrcSet.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [ページ番号リスト検索]
                                // Captured before any append, so a copy placed into this same set
                                // is not scanned again in this call.
                                int iMaxPageNumberListLen = RecListAry_PageNumber[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxPageNumberListLen; iListId++)
                                {
                                    PropDict dictList = (PropDict)RecListAry_PageNumber[iSetId].item[iListId];
                                    // Each list named strSrcList in a matching set produces one
                                    // copy.
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義検索]
                                        for (int iDesSetId = 0; iDesSetId < iMaxList; iDesSetId++)
                                        {
                                            PropDict dictSetDest = (PropDict)RecSetAry_PageNumber.item[iDesSetId];
                                            // Only the first set named strDistSet receives the
                                            // copy.
                                            if (strDistSet.Equals(dictSetDest.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                PropDict testPropDict = new PropDict();
                                                // The copy takes the caller's new name, not the
                                                // source list's name.
                                                testPropDict.Add<string>("JobRecListName", strDistList);
                                                testPropDict.Add<string>("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                DateTime time = DateTime.Now;
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add<int>("JobRecListDateTimeValue", val);
                                                testPropDict.Add<string>("JobRecListDateTime", time.ToString());
                                                // StartPage, EndPage and StartNumber are copied
                                                // unchanged, so the copy numbers the same page range
                                                // from the same starting number as the source.
                                                testPropDict.Add<int>("StartPage", dictList.Get<int>("StartPage"));   // 設定値
                                                testPropDict.Add<int>("EndPage", dictList.Get<int>("EndPage"));     // 設定値
                                                testPropDict.Add<int>("StartNumber", dictList.Get<int>("StartNumber")); // 設定値
                                                testPropDict.Add<bool>("IsAllPage", dictList.Get<bool>("IsAllPage"));
                                                // The text placed before and after the number, the
                                                // font name and the font id are copied as they are.
                                                testPropDict.Add<string>("PresetString", dictList.Get<string>("PresetString"));
                                                testPropDict.Add<string>("PostsetString", dictList.Get<string>("PostsetString"));
                                                testPropDict.Add<string>("FontName", dictList.Get<string>("FontName"));
                                                testPropDict.Add<int>("FontNameId", dictList.Get<int>("FontNameId"));
                                                testPropDict.Add<int>("FontSizeId", dictList.Get<int>("FontSizeId"));
                                                testPropDict.Add<int>("FontColorId", dictList.Get<int>("FontColorId"));
                                                // Font colour is copied both as a colour id and as
                                                // separate C, M, Y and K int components; the
                                                // background colour below is copied the same way.
                                                testPropDict.Add<int>("FontColor_C", dictList.Get<int>("FontColor_C"));
                                                testPropDict.Add<int>("FontColor_M", dictList.Get<int>("FontColor_M"));
                                                testPropDict.Add<int>("FontColor_Y", dictList.Get<int>("FontColor_Y"));
                                                testPropDict.Add<int>("FontColor_K", dictList.Get<int>("FontColor_K"));
                                                testPropDict.Add<int>("BackTransId", dictList.Get<int>("BackTransId"));
                                                testPropDict.Add<bool>("IsBackTrans", dictList.Get<bool>("IsBackTrans"));
                                                testPropDict.Add<bool>("IsBackColor", dictList.Get<bool>("IsBackColor"));
                                                testPropDict.Add<int>("BackColorId", dictList.Get<int>("BackColorId"));
                                                testPropDict.Add<int>("BackColor_C", dictList.Get<int>("BackColor_C"));
                                                testPropDict.Add<int>("BackColor_M", dictList.Get<int>("BackColor_M"));
                                                testPropDict.Add<int>("BackColor_Y", dictList.Get<int>("BackColor_Y"));
                                                testPropDict.Add<int>("BackColor_K", dictList.Get<int>("BackColor_K"));
                                                // Print positions for both sides and the page
                                                // offsets are copied as int values.
                                                testPropDict.Add<int>("PrintPos_Side1", dictList.Get<int>("PrintPos_Side1"));
                                                testPropDict.Add<int>("PrintPos_Side2", dictList.Get<int>("PrintPos_Side2"));
                                                testPropDict.Add<int>("PageOffset_X", dictList.Get<int>("PageOffset_X"));
                                                testPropDict.Add<int>("PageOffset_Y", dictList.Get<int>("PageOffset_Y"));
                                                #endregion
                                                // Appends the page number copy to the destination
                                                // set's lists.
                                                RecListAry_PageNumber[iDesSetId].Add(testPropDict);
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the page number case.
                    break;
                // Trapping lists use the same search over RecSetAry_Trapping and
                // RecListAry_Trapping.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_TRAPPING:    // トラッピング定義
                    if (RecSetAry_Trapping != null)
                    {   // トラッピング定義
                        // The set count bounds both the source-set and destination-set loops.
                        int iMaxList = RecSetAry_Trapping.Length;
                        for (int iSetId = 0; iSetId < iMaxList; iSetId++)
                        {
                            PropDict dictSet = (PropDict)RecSetAry_Trapping.item[iSetId];
                            // Every set whose first value equals strSrcSet is searched, not only
                            // the first.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [トラッピングリスト検索]
                                // The list count is fixed before copying, so an entry appended to
                                // this set during the call is not revisited.
                                int iMaxTrappingListLen = RecListAry_Trapping[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxTrappingListLen; iListId++)
                                {
                                    PropDict dictList = (PropDict)RecListAry_Trapping[iSetId].item[iListId];
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義検索]
                                        // The destination search starts again at position 0 for
                                        // every matched source list.
                                        for (int iDesSetId = 0; iDesSetId < iMaxList; iDesSetId++)
                                        {
                                            PropDict dictSetDest = (PropDict)RecSetAry_Trapping.item[iDesSetId];
                                            if (strDistSet.Equals(dictSetDest.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                PropDict testPropDict = new PropDict();
                                                testPropDict.Add<string>("JobRecListName", strDistList);
                                                testPropDict.Add<string>("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                DateTime time = DateTime.Now;
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add<int>("JobRecListDateTimeValue", val);
                                                testPropDict.Add<string>("JobRecListDateTime", time.ToString());
                                                // Trap widths, image options, styles and thresholds
                                                // are copied one by one as int or bool values.
                                                testPropDict.Add<int>("TrapWidth_Default", dictList.Get<int>("TrapWidth_Default"));
                                                testPropDict.Add<int>("TrapWidth_Black", dictList.Get<int>("TrapWidth_Black"));
                                                testPropDict.Add<int>("TrapImage_Distribution", dictList.Get<int>("TrapImage_Distribution"));
                                                testPropDict.Add<bool>("TrapImage_IsObject", dictList.Get<bool>("TrapImage_IsObject"));
                                                testPropDict.Add<bool>("TrapImage_IsBetweenImages", dictList.Get<bool>("TrapImage_IsBetweenImages"));
                                                testPropDict.Add<bool>("TrapImage_IsInsideImages", dictList.Get<bool>("TrapImage_IsInsideImages"));
                                                testPropDict.Add<bool>("TrapImage_Is1bitImages", dictList.Get<bool>("TrapImage_Is1bitImages"));
                                                testPropDict.Add<int>("TrapStyle_Combine", dictList.Get<int>("TrapStyle_Combine"));
                                                testPropDict.Add<int>("TrapStyle_Edge", dictList.Get<int>("TrapStyle_Edge"));
                                                testPropDict.Add<int>("TrapThreshold_ColorDiff", dictList.Get<int>("TrapThreshold_ColorDiff"));
                                                testPropDict.Add<int>("TrapThreshold_BlackColorLimit", dictList.Get<int>("TrapThreshold_BlackColorLimit"));
                                                testPropDict.Add<int>("TrapThreshold_BlackDensityLimit", dictList.Get<int>("TrapThreshold_BlackDensityLimit"));
                                                testPropDict.Add<int>("TrapThreshold_TrapLimitSlide", dictList.Get<int>("TrapThreshold_TrapLimitSlide"));
                                                testPropDict.Add<int>("TrapThreshold_TrapReducedColor", dictList.Get<int>("TrapThreshold_TrapReducedColor"));
                                                // The ink style list is added as the PropArray that
                                                // Get returns, not rebuilt entry by entry.
                                                testPropDict.Add<PropArray>("InkStyle_list", dictList.Get<PropArray>("InkStyle_list"));
                                                #endregion
                                                // Appends the trapping copy to the first set named
                                                // strDistSet.
                                                RecListAry_Trapping[iDesSetId].Add(testPropDict);
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the trapping case.
                    break;

                // Custom note lists carry only one setting beyond the common name, comment and
                // time fields: the note file name.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_CUSTOM_NOTE:   // カスタム注釈定義
                    if (RecSetAry_CustomNote != null)
                    {   // カスタム注釈定義
                        // The set count is shared by the source and destination loops over
                        // RecSetAry_CustomNote.
                        int iMaxList = RecSetAry_CustomNote.Length;

                        for (int iSetId = 0; iSetId < iMaxList; iSetId++)
                        {
                            //設定を探す
                            PropDict dictSet = (PropDict)RecSetAry_CustomNote.item[iSetId];
                            // Sets are matched on their first value; all matching sets are
                            // searched.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [カスタム注釈リスト検索]
                                // The count is captured up front, so a copy appended into this set
                                // is not revisited in the same call.
                                int iMaxCustomNoteListLen = RecListAry_CustomNote[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxCustomNoteListLen; iListId++)
                                {
                                    //リストワード
                                    PropDict dictList = (PropDict)RecListAry_CustomNote[iSetId].item[iListId];
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義検索]
                                        // Only the first set named strDistSet gets the copy,
                                        // because of the break below.
                                        for (int iDesSetId = 0; iDesSetId < iMaxList; iDesSetId++)
                                        {
                                            PropDict dictSetDest = (PropDict)RecSetAry_CustomNote.item[iDesSetId];
                                            if (strDistSet.Equals(dictSetDest.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                PropDict testPropDict = new PropDict();
                                                testPropDict.Add<string>("JobRecListName", strDistList);
                                                testPropDict.Add<string>("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                DateTime time = DateTime.Now;
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add<int>("JobRecListDateTimeValue", val);
                                                testPropDict.Add<string>("JobRecListDateTime", time.ToString());
                                                // The file name is copied as the string that Get
                                                // returns; the file it names is not touched.
                                                testPropDict.Add("CustomNoteFileName", dictList.Get<string>("CustomNoteFileName"));   // 設定値
                                                #endregion
                                                // Appends the custom note copy to the destination
                                                // set's lists.
                                                RecListAry_CustomNote[iDesSetId].Add(testPropDict);
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the custom note case.
                    break;

                // Note lists hold one bool switch per item, each keyed with a b prefix, and the
                // copy carries every listed switch under the same key.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_NOTE:   // ノート定義
                    if (RecSetAry_Note != null)
                    {   // ノート定義
                        // The set count bounds both the source and destination searches over
                        // RecSetAry_Note.
                        int iMaxList = RecSetAry_Note.Length;

                        for (int iSetId = 0; iSetId < iMaxList; iSetId++)
                        {
                            //設定を探す
                            PropDict dictSet = (PropDict)RecSetAry_Note.item[iSetId];
                            // Every set whose first value equals strSrcSet is searched.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [ノートリスト検索]
                                // The list count is read before copying, so copies appended into
                                // this set are not matched again.
                                int iMaxNoteListLen = RecListAry_Note[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxNoteListLen; iListId++)
                                {
                                    //リストワード
                                    PropDict dictList = (PropDict)RecListAry_Note[iSetId].item[iListId];
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義検索]
                                        // The destination search restarts for each matched list
                                        // and ends at the first set named strDistSet.
                                        for (int iDesSetId = 0; iDesSetId < iMaxList; iDesSetId++)
                                        {
                                            PropDict dictSetDest = (PropDict)RecSetAry_Note.item[iDesSetId];
                                            if (strDistSet.Equals(dictSetDest.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                PropDict testPropDict = new PropDict();
                                                testPropDict.Add<string>("JobRecListName", strDistList);
                                                testPropDict.Add<string>("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                DateTime time = DateTime.Now;
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add<int>("JobRecListDateTimeValue", val);
                                                testPropDict.Add<string>("JobRecListDateTime", time.ToString());
                                                // Each switch below is read as bool and written back
                                                // under the same key; a key missing from this
                                                // sequence is left out of the copy.
                                                testPropDict.Add("bJobName", dictList.Get<bool>("bJobName"));
                                                testPropDict.Add("bLogicPrinterName", dictList.Get<bool>("bLogicPrinterName"));
                                                testPropDict.Add("bColorMode", dictList.Get<bool>("bColorMode"));
                                                testPropDict.Add("bPrinterMode", dictList.Get<bool>("bPrinterMode"));
                                                testPropDict.Add("bRGB_ColorCorrect", dictList.Get<bool>("bRGB_ColorCorrect"));
                                                testPropDict.Add("bRGB_GammaCorrect", dictList.Get<bool>("bRGB_GammaCorrect"));
                                                testPropDict.Add("bRGB_WhitePoint", dictList.Get<bool>("bRGB_WhitePoint"));
                                                testPropDict.Add("bRGB_OutputProfile", dictList.Get<bool>("bRGB_OutputProfile"));
                                                testPropDict.Add("bRGB_OutputIntent", dictList.Get<bool>("bRGB_OutputIntent"));
                                                testPropDict.Add("bsRGB_CombineSplitImages", dictList.Get<bool>("bsRGB_CombineSplitImages"));
                                                testPropDict.Add("bsRGB_Brightness", dictList.Get<bool>("bsRGB_Brightness"));
                                                testPropDict.Add("bsRGB_Contrast", dictList.Get<bool>("bsRGB_Contrast"));
                                                testPropDict.Add("bsRGB_Saturation", dictList.Get<bool>("bsRGB_Saturation"));
                                                testPropDict.Add("bsRGB_AutoWhiteBalance", dictList.Get<bool>("bsRGB_AutoWhiteBalance"));
                                                testPropDict.Add("bsRGB_FleshColor", dictList.Get<bool>("bsRGB_FleshColor"));
                                                testPropDict.Add("bCMYK_Simulation", dictList.Get<bool>("bCMYK_Simulation"));
                                                testPropDict.Add("bPDFX_OutputIntent", dictList.Get<bool>("bPDFX_OutputIntent"));
                                                testPropDict.Add("bSpotColor_CorrectProfile", dictList.Get<bool>("bSpotColor_CorrectProfile"));
                                                testPropDict.Add("bSpotColor_CorrectIntent", dictList.Get<bool>("bSpotColor_CorrectIntent"));
                                                testPropDict.Add("bUserAdjust_Photo", dictList.Get<bool>("bUserAdjust_Photo"));
                                                testPropDict.Add("bUserAdjust_Text", dictList.Get<bool>("bUserAdjust_Text"));
                                                testPropDict.Add("bSpotColor_CorrectComposite", dictList.Get<bool>("bSpotColor_CorrectComposite"));
                                                testPropDict.Add("bSmoothing", dictList.Get<bool>("bSmoothing"));
                                                testPropDict.Add("bScreeningType", dictList.Get<bool>("bScreeningType"));
                                                testPropDict.Add("bCalibration", dictList.Get<bool>("bCalibration"));
                                                testPropDict.Add("b2ColorPrintSim", dictList.Get<bool>("b2ColorPrintSim"));
                                                testPropDict.Add("bImageEnhance", dictList.Get<bool>("bImageEnhance"));
                                                testPropDict.Add("bAutoTrapping", dictList.Get<bool>("bAutoTrapping"));
                                                testPropDict.Add("bBrightnessAdjust", dictList.Get<bool>("bBrightnessAdjust"));
                                                testPropDict.Add("bSharpnessAdjust", dictList.Get<bool>("bSharpnessAdjust"));
                                                testPropDict.Add("bPostRIPColor_CorrectMode", dictList.Get<bool>("bPostRIPColor_CorrectMode"));
                                                testPropDict.Add("bTonerQuantity_Adjust", dictList.Get<bool>("bTonerQuantity_Adjust"));
                                                testPropDict.Add("bColorReplace", dictList.Get<bool>("bColorReplace"));
                                                testPropDict.Add("bImageQuality", dictList.Get<bool>("bImageQuality"));
                                                testPropDict.Add("bAdjustStroke", dictList.Get<bool>("bAdjustStroke"));
                                                testPropDict.Add("bGradation", dictList.Get<bool>("bGradation"));
                                                testPropDict.Add("bIgnoreTrapping", dictList.Get<bool>("bIgnoreTrapping"));
                                                testPropDict.Add("bComposite_Overprint", dictList.Get<bool>("bComposite_Overprint"));
                                                testPropDict.Add("bDensityAdjust_Photo", dictList.Get<bool>("bDensityAdjust_Photo"));
                                                testPropDict.Add("bDensityAdjust_Text", dictList.Get<bool>("bDensityAdjust_Text"));
                                                testPropDict.Add("bSpotColor_Transparency", dictList.Get<bool>("bSpotColor_Transparency"));
                                                testPropDict.Add("bOverPrint_K", dictList.Get<bool>("bOverPrint_K"));
                                                testPropDict.Add("bDetectColor", dictList.Get<bool>("bDetectColor"));
                                                testPropDict.Add("bPrintJPEG_EPS", dictList.Get<bool>("bPrintJPEG_EPS"));
                                                testPropDict.Add("bPDF_Preflight", dictList.Get<bool>("bPDF_Preflight"));
                                                testPropDict.Add("bSpotColor_ApplyCMYK", dictList.Get<bool>("bSpotColor_ApplyCMYK"));
                                                testPropDict.Add("bAdvancedGloss", dictList.Get<bool>("bAdvancedGloss"));
                                                testPropDict.Add("bNoiseReduction", dictList.Get<bool>("bNoiseReduction"));
                                                #endregion
                                                // Appends the note copy to the destination set's
                                                // lists.
                                                RecListAry_Note[iDesSetId].Add(testPropDict);
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the note case.
                    break;
                // Color patch lists, like custom notes, carry a single file name besides the
                // common fields.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_COLOR_PATCH:   // カラーパッチ元画像
                    if (RecSetAry_ColorPatch != null)
                    {   // カラーパッチ元画像定義
                        // The set count bounds both searches over RecSetAry_ColorPatch.
                        int iMaxList = RecSetAry_ColorPatch.Length;

                        for (int iSetId = 0; iSetId < iMaxList; iSetId++)
                        {
                            //設定を探す
                            PropDict dictSet = (PropDict)RecSetAry_ColorPatch.item[iSetId];
                            // Sets are matched on their first value, and every matching set is
                            // searched.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [カラーパッチ元画像検索]
                                // Captured before appending, so a copy into the same set is not
                                // revisited.
                                int iMaxColorPatchListLen = RecListAry_ColorPatch[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxColorPatchListLen; iListId++)
                                {
                                    //リストワード
                                    PropDict dictList = (PropDict)RecListAry_ColorPatch[iSetId].item[iListId];
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義検索]
                                        // Only the first set named strDistSet receives the copy.
                                        for (int iDesSetId = 0; iDesSetId < iMaxList; iDesSetId++)
                                        {
                                            PropDict dictSetDest = (PropDict)RecSetAry_ColorPatch.item[iDesSetId];
                                            if (strDistSet.Equals(dictSetDest.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                PropDict testPropDict = new PropDict();
                                                testPropDict.Add<string>("JobRecListName", strDistList);
                                                testPropDict.Add<string>("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                DateTime time = DateTime.Now;
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add<int>("JobRecListDateTimeValue", val);
                                                testPropDict.Add<string>("JobRecListDateTime", time.ToString());
                                                // The patch file name is copied as a string,
                                                // unchanged.
                                                testPropDict.Add("ColorPatchFileName", dictList.Get<string>("ColorPatchFileName"));   // 設定値
                                                #endregion
                                                // Appends the color patch copy to the destination
                                                // set's lists.
                                                RecListAry_ColorPatch[iDesSetId].Add(testPropDict);
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the color patch case.
                    break;
                // Watermark lists hold a top-level colour type plus a nested WatermarkInfo
                // dictionary, which is rebuilt rather than carried over as one value.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_WATERMARK:   // 透かし情報
                    if (RecSetAry_Watermark != null)
                    {   // 透かし情報定義
                        // The set count bounds both searches over RecSetAry_Watermark.
                        int iMaxList = RecSetAry_Watermark.Length;

                        for (int iSetId = 0; iSetId < iMaxList; iSetId++)
                        {
                            //設定を探す
                            PropDict dictSet = (PropDict)RecSetAry_Watermark.item[iSetId];
                            // Every set whose first value equals strSrcSet is searched.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [透かし情報リスト検索]
                                // The list count is fixed before copying, so copies appended into
                                // this set are not rescanned.
                                int iMaxWatermarkListLen = RecListAry_Watermark[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxWatermarkListLen; iListId++)
                                {
                                    //リストワード
                                    PropDict dictList = (PropDict)RecListAry_Watermark[iSetId].item[iListId];
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義検索]
                                        // The destination search ends at the first set named
                                        // strDistSet.
                                        for (int iDesSetId = 0; iDesSetId < iMaxList; iDesSetId++)
                                        {
                                            PropDict dictSetDest = (PropDict)RecSetAry_Watermark.item[iDesSetId];
                                            if (strDistSet.Equals(dictSetDest.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                PropDict testPropDict = new PropDict();
                                                testPropDict.Add<string>("JobRecListName", strDistList);
                                                testPropDict.Add<string>("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                DateTime time = DateTime.Now;
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add<int>("JobRecListDateTimeValue", val);
                                                testPropDict.Add<string>("JobRecListDateTime", time.ToString());
                                                // The colour type value is copied at the top level,
                                                // separately from the colour type held inside
                                                // WatermarkInfo.
                                                testPropDict.Add<uint>("WatermarkColorTypeValue", dictList.Get<uint>("WatermarkColorTypeValue"));
                                                // The nested information is assembled into a new
                                                // PropDict from the source's fields, instead of
                                                // adding the source's own nested dictionary to the
                                                // copy.
                                                PropDict testPropDict2 = new PropDict();
                                                PropDict WatermarkInfoDict = new PropDict();
                                                WatermarkInfoDict = dictList.Get<PropDict>("WatermarkInfo");
                                                // WatermarkId is written as the constant 1 rather
                                                // than copied. The name, job, job data, paper size
                                                // and colour type come from the source's nested
                                                // dictionary.
                                                testPropDict2.Add<int>("WatermarkId", 1);
                                                testPropDict2.Add<string>("WatermarkName", WatermarkInfoDict.Get<string>("WatermarkName"));
                                                testPropDict2.Add<uint>("WatermarkJobId", WatermarkInfoDict.Get<uint>("WatermarkJobId"));
                                                testPropDict2.Add<string>("WatermarkJobName", WatermarkInfoDict.Get<string>("WatermarkJobName"));
                                                testPropDict2.Add<uint>("WatermarkJobDataId", WatermarkInfoDict.Get<uint>("WatermarkJobDataId"));
                                                testPropDict2.Add<uint>("WatermarkPaperSize", WatermarkInfoDict.Get<uint>("WatermarkPaperSize"));
                                                testPropDict2.Add<uint>("WatermarkColorType", WatermarkInfoDict.Get<uint>("WatermarkColorType"));
                                                // The rebuilt nested dictionary is attached under
                                                // the same WatermarkInfo key used in the source.
                                                testPropDict.Add<PropDict>("WatermarkInfo", testPropDict2);
                                                #endregion
                                                // Appends the watermark copy to the destination
                                                // set's lists.
                                                RecListAry_Watermark[iDesSetId].Add(testPropDict);
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the watermark case.
                    break;

                // Form lists follow the watermark pattern: common fields plus a nested FormInfo
                // dictionary that is rebuilt field by field.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_FORM:    // フォーム
                    if (RecSetAry_Form != null)
                    {   // フォーム定義
                        // The set count bounds both searches over RecSetAry_Form.
                        int iMaxList = RecSetAry_Form.Length;

                        for (int iSetId = 0; iSetId < iMaxList; iSetId++)
                        {
                            //設定を探す
                            PropDict dictSet = (PropDict)RecSetAry_Form.item[iSetId];
                            // Sets are matched on their first value, and all matching sets are
                            // searched.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [フォームリスト検索]
                                // Captured before appending, so a copy placed into this set is not
                                // visited again.
                                int iMaxFormListLen = RecListAry_Form[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxFormListLen; iListId++)
                                {
                                    //リストワード
                                    PropDict dictList = (PropDict)RecListAry_Form[iSetId].item[iListId];
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義検索]
                                        // The destination search stops at the first set named
                                        // strDistSet.
                                        for (int iDesSetId = 0; iDesSetId < iMaxList; iDesSetId++)
                                        {
                                            PropDict dictSetDest = (PropDict)RecSetAry_Form.item[iDesSetId];
                                            if (strDistSet.Equals(dictSetDest.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                PropDict testPropDict = new PropDict();
                                                testPropDict.Add<string>("JobRecListName", strDistList);
                                                testPropDict.Add<string>("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                DateTime time = DateTime.Now;
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add<int>("JobRecListDateTimeValue", val);
                                                testPropDict.Add<string>("JobRecListDateTime", time.ToString());
                                                // A new nested dictionary is built for the copy's
                                                // form information.
                                                PropDict testFormInfoPropDict = new PropDict();
                                                PropDict FormInfoDict = new PropDict();
                                                FormInfoDict = dictList.Get<PropDict>("FormInfo");
                                                // Unlike the watermark and clear pattern ids, FormId
                                                // is copied from the source, so the copy refers to
                                                // the same form.
                                                testFormInfoPropDict.Add<uint>("FormId", FormInfoDict.Get<uint>("FormId"));
                                                testFormInfoPropDict.Add<string>("FormName", FormInfoDict.Get<string>("FormName"));
                                                testFormInfoPropDict.Add<uint>("FormJobId", FormInfoDict.Get<uint>("FormJobId"));
                                                testFormInfoPropDict.Add<string>("FormJobName", FormInfoDict.Get<string>("FormJobName"));
                                                testFormInfoPropDict.Add<uint>("FormJobDataId", FormInfoDict.Get<uint>("FormJobDataId"));
                                                testFormInfoPropDict.Add<uint>("FormPaperSize", FormInfoDict.Get<uint>("FormPaperSize"));
                                                testFormInfoPropDict.Add<uint>("FormPageNum", FormInfoDict.Get<uint>("FormPageNum"));
                                                testFormInfoPropDict.Add<string>("FormOwner", FormInfoDict.Get<string>("FormOwner"));
                                                testFormInfoPropDict.Add<uint>("FormFileType", FormInfoDict.Get<uint>("FormFileType"));
                                                // The form's input time is carried as a DateTime and
                                                // its file size as UInt64, unlike the int and string
                                                // timestamps at the top level.
                                                testFormInfoPropDict.Add<DateTime>("FormInputDateTimeValue", FormInfoDict.Get<DateTime>("FormInputDateTimeValue"));
                                                testFormInfoPropDict.Add<UInt64>("FormFileSize", FormInfoDict.Get<UInt64>("FormFileSize"));
                                                testFormInfoPropDict.Add<string>("FormApplication", FormInfoDict.Get<string>("FormApplication"));
                                                testFormInfoPropDict.Add<uint>("FormStatus", FormInfoDict.Get<uint>("FormStatus"));
                                                testFormInfoPropDict.Add<string>("FormAccount", FormInfoDict.Get<string>("FormAccount"));
                                                testFormInfoPropDict.Add<int>("FormRipData", FormInfoDict.Get<int>("FormRipData"));
                                                testFormInfoPropDict.Add<uint>("FormColorType", FormInfoDict.Get<uint>("FormColorType"));
                                                // The rebuilt form information is attached under the
                                                // FormInfo key.
                                                testPropDict.Add<PropDict>("FormInfo", testFormInfoPropDict);
                                                #endregion
                                                // Appends the form copy to the destination set's
                                                // lists.
                                                RecListAry_Form[iDesSetId].Add(testPropDict);
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the form case.
                    break;

                // Clear pattern lists copy a nested ClearPatternInfo dictionary in the same way as
                // watermarks.
                case (int)PD_API_JOB_QUEUE_TYPE.JOB_REC_LIST_CLEAR_PATTERN:   // クリア開始端パターン
                    if (RecSetAry_ClearPattern != null)
                    {   // クリア開始端パターン定義
                        // The set count bounds both searches over RecSetAry_ClearPattern.
                        int iMaxList = RecSetAry_ClearPattern.Length;

                        for (int iSetId = 0; iSetId < iMaxList; iSetId++)
                        {
                            //設定を探す
                            PropDict dictSet = (PropDict)RecSetAry_ClearPattern.item[iSetId];
                            // Every set whose first value equals strSrcSet is searched.
                            if (strSrcSet.Equals(dictSet.item[0].val))
                            {
                                #region [クリア開始端パターンリスト検索]
                                // The list count is read before copying, so copies appended into
                                // this set are not rescanned.
                                int iMaxClearPatternListLen = RecListAry_ClearPattern[iSetId].Length;
                                for (int iListId = 0; iListId < iMaxClearPatternListLen; iListId++)
                                {
                                    //リストワード
                                    PropDict dictList = (PropDict)RecListAry_ClearPattern[iSetId].item[iListId];
                                    if (strSrcList.Equals(dictList.item[0].val))
                                    {
                                        #region [設定定義検索]
                                        // Only the first set named strDistSet receives the copy.
                                        for (int iDesSetId = 0; iDesSetId < iMaxList; iDesSetId++)
                                        {
                                            PropDict dictSetDest = (PropDict)RecSetAry_ClearPattern.item[iDesSetId];
                                            if (strDistSet.Equals(dictSetDest.item[0].val))
                                            {
                                                #region [コピーデータ作成]
                                                PropDict testPropDict = new PropDict();
                                                testPropDict.Add<string>("JobRecListName", strDistList);
                                                testPropDict.Add<string>("JobRecListComment", dictList.Get<string>("JobRecListComment"));
                                                //リスト登録日
                                                int val = 0;
                                                DateTime time = DateTime.Now;
                                                val = (int)GetUnixTime(time);
                                                testPropDict.Add<int>("JobRecListDateTimeValue", val);
                                                testPropDict.Add<string>("JobRecListDateTime", time.ToString());
                                                PropDict testClearPatternInfoPropDict = new PropDict();
                                                PropDict ClearPatternInfoDict = new PropDict();
                                                ClearPatternInfoDict = dictList.Get<PropDict>("ClearPatternInfo");
                                                // ClearPatternId is written as the constant 1. The
                                                // name, job, job data and paper size are copied from
                                                // the source's nested dictionary.
                                                testClearPatternInfoPropDict.Add<int>("ClearPatternId", 1);
                                                testClearPatternInfoPropDict.Add<string>("ClearPatternName", ClearPatternInfoDict.Get<string>("ClearPatternName"));
                                                testClearPatternInfoPropDict.Add<uint>("ClearPatternJobId", ClearPatternInfoDict.Get<uint>("ClearPatternJobId"));
                                                testClearPatternInfoPropDict.Add<string>("ClearPatternJobName", ClearPatternInfoDict.Get<string>("ClearPatternJobName"));
                                                testClearPatternInfoPropDict.Add<uint>("ClearPatternJobDataId", ClearPatternInfoDict.Get<uint>("ClearPatternJobDataId"));
                                                testClearPatternInfoPropDict.Add<uint>("ClearPatternPaperSize", ClearPatternInfoDict.Get<uint>("ClearPatternPaperSize"));
                                                // The rebuilt nested dictionary is stored under
                                                // ClearPatternInfo, the same key read from the
                                                // source.
                                                testPropDict.Add<PropDict>("ClearPatternInfo", testClearPatternInfoPropDict);
                                                #endregion
                                                // Appends the clear pattern copy to the destination
                                                // set's lists.
                                                RecListAry_ClearPattern[iDesSetId].Add(testPropDict);
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Ends the clear pattern case.
                    break;
                // An unhandled type changes no data, yet still receives the success reply below.
                default:
                    break;
            }

            // The reply is built after the switch, so it is the same for every type and for both
            // found and not-found outcomes: bResult is true and nDetail holds ACA013_0000 as an
            // int.
            retPropDict = new PropDict();
            retPropDict.Add<bool>("bResult", true);
            retPropDict.Add<int>("nDetail", (int)PD_AC_MECS_CODE.ACA013_0000);

            // The callback runs synchronously and exactly once, after any copy has already been
            // appended. A null result throws NullReferenceException here, and any copy made during
            // the call remains in place.
            result(retPropDict);

            #endregion
        }

        #endregion

        #endregion
    }
}
