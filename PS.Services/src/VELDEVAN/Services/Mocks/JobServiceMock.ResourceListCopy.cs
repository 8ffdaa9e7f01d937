/*
 * Copies one stored resource entry inside a mock job service, working only on in-memory arrays
 * that belong to the partial class. Most resource types keep two arrays in step: a set array whose
 * items are named sets, and a list array whose item at a set's position holds that set's entries.
 * For these types the code finds the source entry by set name and then entry name, and appends the
 * copy to the list of the destination set. The inspection and inspection-level types instead keep
 * the set name and entry name together in one flat array and append the copy there. Each type
 * builds its copy from its own fixed list of keys, gives it a fresh list timestamp and may replace
 * some values with constants. After the switch the callback always gets the same success reply, so
 * a caller cannot tell from it whether anything was copied.
 */
using System;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Copies one saved entry, found by set name strSrcSet and list name strSrcList, into the
        /// set named strDistSet under the new name strDistList. The type value picks which group of
        /// arrays is searched. A type with no case leaves every array unchanged. The callback runs
        /// once, synchronously, and always receives bResult true and nDetail 0, whether or not
        /// anything was found or copied.
        /// </summary>
        public void JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<VELDEVAN.PrintService.PropDict> result)
        {
            // ret is not touched inside the switch. It is created once, after whichever case ran,
            // and passed to the callback as the method's only output, since the method returns
            // void.
            PropDict ret;
            // Matching uses string.Equals(object), so a name matches only when the stored val is a
            // string with the same ordinal content. A null strSrcSet, strSrcList or strDistSet
            // throws NullReferenceException at the first comparison that reaches it.
            switch (type)
            {
                // Normalizer
                case (int)ResourceType.Normalizer:
                    // When the Normalizer set array is null, the case goes straight to its break
                    // and the caller still gets the success reply. Only the set array is checked.
                    // The list array is indexed without a check, so once the set array exists,
                    // RecListAry_Normalizer must hold a list at every index whose set is named
                    // strSrcSet or strDistSet.
                    if (RecSetAry_Normalizer != null)
                    {
                        // count comes from the set array and bounds both the source search over i
                        // and the destination search over k. A copy can therefore land only in a
                        // set that already exists in this array. If no set is named strDistSet,
                        // the k loop runs to its end, the matched entry is not copied and no error
                        // is reported.
                        int count = RecSetAry_Normalizer.Length;
                        // The outer loops do not stop at the first match. Every set named
                        // strSrcSet and every entry in it named strSrcList yields its own copy, so
                        // duplicate names give duplicate copies. Only the search for the
                        // destination set breaks early, at its first match.
                        for (int i = 0; i < count; i++)
                        {
                            // An exception raised anywhere in this search, whether in a cast, an
                            // index or a name comparison, leaves the method before the reply is
                            // built, so in that case the callback is not called at all.
                            PropDict pdSetData = (PropDict)RecSetAry_Normalizer.item[i];
                            // The set name is read by position, item[0], and not by key, so this
                            // test works only while every set dictionary keeps its name as its
                            // first entry. For example, with sets named "A" and "B" and strSrcSet
                            // "B", the test fails at i = 0 and succeeds at i = 1, so only
                            // RecListAry_Normalizer[1] is searched for the entry.
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                // The list array is indexed by the set's position, so
                                // RecListAry_Normalizer[i] must hold the entries of the set at
                                // RecSetAry_Normalizer.item[i]. The two arrays have to stay
                                // parallel.
                                int recListCount = RecListAry_Normalizer[i].Length;
                                // recListCount is read before the loop. When the source and
                                // destination sets are the same, the copy appended below is not
                                // visited again, and the loop ends after the original entries.
                                for (int j = 0; j < recListCount; j++)
                                {
                                    // pdListData is the source entry. It is only read through Get,
                                    // so its own keys and values stay as they were. The only
                                    // change this call makes to a list is appending new entries.
                                    PropDict pdListData = (PropDict)RecListAry_Normalizer[i].item[j];
                                    // A worked case of the duplicate rule: if set "A" holds
                                    // entries "x", "y", "x" and the call copies A/x into set "B"
                                    // as "z", this test succeeds at j = 0 and at j = 2. Two
                                    // entries named "z" are then appended to B's list, each with
                                    // its own timestamp.
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        // The destination set is searched in the same set array as
                                        // the source, so a copy never crosses from one resource
                                        // type to another.
                                        for (int k = 0; k < count; k++)
                                        {
                                            // For each matched source entry, k starts again from
                                            // zero over the same set array. Only the first set
                                            // named strDistSet receives the copy, because of the
                                            // break that follows the append. With sets "A", "B",
                                            // "B" and strDistSet "B", k = 1 is picked and k = 2 is
                                            // never reached.
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_Normalizer.item[k];
                                            // strDistSet is first read here, inside a source
                                            // match. A null strDistSet therefore throws only when
                                            // some source entry has matched. If nothing matches, a
                                            // null destination name is never read and the call
                                            // still reports success.
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                // A new dictionary is filled key by key. Only the
                                                // keys listed below reach the copy, and anything
                                                // else in the source entry is dropped.
                                                PropDict pdListDataNew = new PropDict();

                                                // The new name is written first, in item[0]. The
                                                // name lookups in these loops read item[0], so every
                                                // stored entry must keep its name as its first key.
                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                // Each value is read from the source with Get and
                                                // added under the same key. The type argument used
                                                // here is the type the copy stores, so
                                                // JobRecListComment is read and stored as a string.
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                // datevalue starts at 0 but is always overwritten
                                                // from the clock before it is stored. A copy made
                                                // here therefore never carries the 0 start value as
                                                // its timestamp.
                                                int datevalue = 0;
                                                // DateTime.Now is read once, so the numeric stamp
                                                // and the text stamp describe the same instant.
                                                // now.ToString() uses the current culture's format,
                                                // so the text differs between machines.
                                                DateTime now = DateTime.Now;

                                                // The copy gets the time it was made, not the
                                                // source's time.
                                                datevalue = (int)GetUnixTime(now);
                                                // Whatever GetUnixTime returns is cast to int, and
                                                // that int is the value stored under
                                                // JobRecListDateTimeValue. A reader of the copy has
                                                // to read this key as int.
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // The Normalizer copy carries thirteen bool flags
                                                // and three int page values. Each one is read from
                                                // the source under its own key and written under
                                                // that same key, so no key is renamed and no value
                                                // changes type.
                                                pdListDataNew.Add("Comp_TextGraphic", pdListData.Get<bool>("Comp_TextGraphic"));
                                                pdListDataNew.Add("OverPrint", pdListData.Get<bool>("OverPrint"));
                                                pdListDataNew.Add("UnderColor_BlackGeneral", pdListData.Get<bool>("UnderColor_BlackGeneral"));
                                                pdListDataNew.Add("Transfer_Function", pdListData.Get<bool>("Transfer_Function"));
                                                pdListDataNew.Add("Halftone", pdListData.Get<bool>("Halftone"));
                                                pdListDataNew.Add("Copypage_Postscript2", pdListData.Get<bool>("Copypage_Postscript2"));

                                                pdListDataNew.Add("Portable_Job_Ticket", pdListData.Get<bool>("Portable_Job_Ticket"));
                                                pdListDataNew.Add("DSC_Exec", pdListData.Get<bool>("DSC_Exec"));
                                                pdListDataNew.Add("DSC_Warning_Log", pdListData.Get<bool>("DSC_Warning_Log"));
                                                pdListDataNew.Add("EPS_PagesizeChange_Artwork", pdListData.Get<bool>("EPS_PagesizeChange_Artwork"));
                                                pdListDataNew.Add("DSC_EPS_Info", pdListData.Get<bool>("DSC_EPS_Info"));
                                                pdListDataNew.Add("OPI_Comment", pdListData.Get<bool>("OPI_Comment"));

                                                pdListDataNew.Add("DSC_DocInfo", pdListData.Get<bool>("DSC_DocInfo"));
                                                // The page width, height and resolution are taken
                                                // over unchanged, so the copy describes the same
                                                // page as its source.
                                                pdListDataNew.Add("PageWidth", pdListData.Get<int>("PageWidth"));
                                                pdListDataNew.Add("PageHeight", pdListData.Get<int>("PageHeight"));
                                                pdListDataNew.Add("PageDpi", pdListData.Get<int>("PageDpi"));

                                                // The entry is appended to the list at the
                                                // destination set's index k, which keeps the arrays
                                                // parallel.
                                                RecListAry_Normalizer[k].Add(pdListDataNew);
                                                // This break leaves only the k loop. Control goes
                                                // back to the j loop, which keeps scanning the
                                                // source list for more entries named strSrcList, and
                                                // then to the i loop, which keeps looking for more
                                                // sets named strSrcSet.
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    // Ending the case here hands control to the reply code after the switch,
                    // whether or not any copy was appended.
                    break;
                // Imposition
                case (int)ResourceType.Imposition:
                    // The imposition case runs the same three-level search as the Normalizer case,
                    // over RecSetAry_Imposition and RecListAry_Imposition, and differs only in the
                    // keys it builds. A null set array again means nothing is copied and success
                    // is still reported.
                    if (RecSetAry_Imposition != null)
                    {
                        int count = RecSetAry_Imposition.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_Imposition.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                // The list is read for every set named strSrcSet, including a set
                                // with no entries. An empty list gives recListCount 0, so the j
                                // loop does not run and nothing is copied from that set.
                                int recListCount = RecListAry_Imposition[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_Imposition[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        // With n matching source entries, this destination search
                                        // runs n times over the sets. Each run stops at the first
                                        // set named strDistSet, so all n copies go to the same
                                        // list.
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_Imposition.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                // The imposition copy mixes values read from the
                                                // source with constants and fresh empty lists. A
                                                // copy is therefore not a field-for-field duplicate
                                                // of its source, and code that compares the two must
                                                // expect the fixed keys to differ.
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // The imposition copy is built field by field. Most
                                                // values keep the type they are read as, so any
                                                // reader of these keys must ask for the same type.
                                                pdListDataNew.Add("BlankSpaceUpAndDown", pdListData.Get<uint>("BlankSpaceUpAndDown"));
                                                // Both blank-space values are read and stored as
                                                // uint, so the copy can only hold values of zero or
                                                // more.
                                                pdListDataNew.Add("BlankSpaceRightAndLeft", pdListData.Get<uint>("BlankSpaceRightAndLeft"));
                                                pdListDataNew.Add("BookBind", pdListData.Get<string>("BookBind"));
                                                pdListDataNew.Add("BindOrientation", pdListData.Get<string>("BindOrientation"));
                                                pdListDataNew.Add("BindTemplate", pdListData.Get<string>("BindTemplate"));
                                                // AutoInsertWhitePaper is a bool, while its position
                                                // is kept a few keys later as a COMM_AUTOINSERT_POS
                                                // value. The booklet cover blank insert position is
                                                // stored with that same enum type.
                                                pdListDataNew.Add("AutoInsertWhitePaper", pdListData.Get<bool>("AutoInsertWhitePaper"));
                                                // BookletCoverPrintMode is a plain uint, while the
                                                // front and back cover targets that follow are
                                                // COMM_PRINT_COVER_SIDE values. Each key must be
                                                // read back with the type used here.
                                                pdListDataNew.Add("BookletCoverPrintMode", pdListData.Get<uint>("BookletCoverPrintMode"));
                                                pdListDataNew.Add("FrontBookletCoverPrintTarget", pdListData.Get<CommonInfoEnum.COMM_PRINT_COVER_SIDE>("FrontBookletCoverPrintTarget"));
                                                pdListDataNew.Add("BackBookletCoverPrintTarget", pdListData.Get<CommonInfoEnum.COMM_PRINT_COVER_SIDE>("BackBookletCoverPrintTarget"));
                                                pdListDataNew.Add("BookletCoverPrintBlankInsertPosition", pdListData.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("BookletCoverPrintBlankInsertPosition"));
                                                pdListDataNew.Add("AutoInsertWhitePaperPosition", pdListData.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"));
                                                pdListDataNew.Add("PageFrame", pdListData.Get<bool>("PageFrame"));
                                                pdListDataNew.Add("FascicleOffset", pdListData.Get<bool>("FascicleOffset"));
                                                // FascicleMode is an enum, and NumberOfFascicle and
                                                // MaxNumberOfFascicle are ints copied as they stand.
                                                // The copy keeps whatever relation between the count
                                                // and the maximum the source had.
                                                pdListDataNew.Add("FascicleMode", pdListData.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"));
                                                pdListDataNew.Add("NumberOfFascicle", pdListData.Get<int>("NumberOfFascicle"));
                                                pdListDataNew.Add("MaxNumberOfFascicle", pdListData.Get<int>("MaxNumberOfFascicle"));
                                                pdListDataNew.Add("LayoutRepeatY", pdListData.Get<int>("LayoutRepeatY"));
                                                pdListDataNew.Add("LayoutRepeatX", pdListData.Get<int>("LayoutRepeatX"));
                                                pdListDataNew.Add("LayoutRepeatAutoCalculatation", pdListData.Get<bool>("LayoutRepeatAutoCalculatation"));
                                                // This value is fixed rather than taken from the
                                                // source, so every imposition copy has FlipBackCover
                                                // set to true.
                                                pdListDataNew.Add("FlipBackCover", true);
                                                // NupLayout keeps its enum type in the copy.
                                                // OutputPageOrigin, the next key, is stored as uint
                                                // instead.
                                                pdListDataNew.Add("NupLayout", pdListData.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"));
                                                // The enum read from the source is stored as a uint,
                                                // so readers of the copy must read OutputPageOrigin
                                                // as uint and not as the enum.
                                                pdListDataNew.Add("OutputPageOrigin", (uint)pdListData.Get<CommonInfoEnum.COMM_LAYOUT_ORIENTATION>("OutputPageOrigin"));
                                                // The output page offsets are signed ints, so they
                                                // can hold negative shifts. The sheet and finished
                                                // sizes further on are uints.
                                                pdListDataNew.Add("OutputPageOffsetX", pdListData.Get<int>("OutputPageOffsetX"));
                                                pdListDataNew.Add("OutputPageOffsetY", pdListData.Get<int>("OutputPageOffsetY"));
                                                // This value is fixed rather than copied, so every
                                                // copy starts with gang-up binding OFF whatever the
                                                // source held.
                                                pdListDataNew.Add("ImpositionGangUpMethod", CommonInfoEnum.COMM_BINDING_METHOD.OFF);
                                                // The gang-up counts in X and Y are still copied
                                                // from the source, although the method itself is
                                                // fixed to OFF. The copy therefore keeps the
                                                // source's counts next to an OFF setting.
                                                pdListDataNew.Add("ImpositionGangUpX", pdListData.Get<int>("ImpositionGangUpX"));
                                                pdListDataNew.Add("ImpositionGangUpY", pdListData.Get<int>("ImpositionGangUpY"));
                                                // FixedForm and SheetSizeName are strings, and the
                                                // sheet width and height are uints. The finished
                                                // size keys that follow have the same shape under
                                                // their own names.
                                                pdListDataNew.Add("FixedForm", pdListData.Get<string>("FixedForm"));
                                                pdListDataNew.Add("SheetSizeName", pdListData.Get<string>("SheetSizeName"));
                                                pdListDataNew.Add("SheetSizeWidth", pdListData.Get<uint>("SheetSizeWidth"));
                                                pdListDataNew.Add("SheetSizeHeight", pdListData.Get<uint>("SheetSizeHeight"));
                                                // SheetDirection is stored as a COMM_SHEET_DIRECTION
                                                // value in imposition copies.
                                                pdListDataNew.Add("SheetDirection", pdListData.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"));
                                                pdListDataNew.Add("FinishFixedForm", pdListData.Get<string>("FinishFixedForm"));
                                                pdListDataNew.Add("FinishedSizeName", pdListData.Get<string>("FinishedSizeName"));
                                                pdListDataNew.Add("FinishedSizeWidth", pdListData.Get<uint>("FinishedSizeWidth"));
                                                pdListDataNew.Add("FinishedSizeHeight", pdListData.Get<uint>("FinishedSizeHeight"));
                                                pdListDataNew.Add("FinishSheetDirection", pdListData.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"));
                                                pdListDataNew.Add("FinishedRotate", pdListData.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate"));
                                                // Fitting is a bool and FittingMethod an enum.
                                                // ImpositionMagnification is a uint that is copied
                                                // whether or not fitting is on.
                                                pdListDataNew.Add("Fitting", pdListData.Get<bool>("Fitting"));
                                                pdListDataNew.Add("FittingMethod", pdListData.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"));
                                                pdListDataNew.Add("ImpositionMagnification", pdListData.Get<uint>("ImpositionMagnification"));
                                                pdListDataNew.Add("PageSizeErrStop", pdListData.Get<bool>("PageSizeErrStop"));
                                                pdListDataNew.Add("BleedSize", pdListData.Get<uint>("BleedSize"));
                                                pdListDataNew.Add("VirtualPageSize", pdListData.Get<uint>("VirtualPageSize"));
                                                // RotationAngle is stored as a COMM_ROTATE value, so
                                                // a reader has to ask for that enum type and not for
                                                // a number.
                                                pdListDataNew.Add("RotationAngle", pdListData.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"));
                                                pdListDataNew.Add("CropRegiMark", pdListData.Get<bool>("CropRegiMark"));
                                                pdListDataNew.Add("CropRegiMarkType", pdListData.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"));
                                                // TomboMarkPrintSide and TomboMarkPositionMode are
                                                // plain uints, while CropRegiMarkType keeps its enum
                                                // type.
                                                pdListDataNew.Add("TomboMarkPrintSide", pdListData.Get<uint>("TomboMarkPrintSide"));
                                                pdListDataNew.Add("TomboMarkPositionMode", pdListData.Get<uint>("TomboMarkPositionMode"));
                                                pdListDataNew.Add("CropPage", pdListData.Get<bool>("CropPage"));
                                                pdListDataNew.Add("PositioningRegiMark", pdListData.Get<bool>("PositioningRegiMark"));
                                                pdListDataNew.Add("FoldRegiMark", pdListData.Get<bool>("FoldRegiMark"));
                                                pdListDataNew.Add("RepeatRegiMark", pdListData.Get<bool>("RepeatRegiMark"));
                                                pdListDataNew.Add("TomboMarkOffsetX", pdListData.Get<int>("TomboMarkOffsetX"));
                                                pdListDataNew.Add("TomboMarkOffsetY", pdListData.Get<int>("TomboMarkOffsetY"));
                                                pdListDataNew.Add("BackMark", pdListData.Get<bool>("BackMark"));
                                                pdListDataNew.Add("BackSignature", pdListData.Get<bool>("BackSignature"));
                                                pdListDataNew.Add("BackSignatureFontSize", pdListData.Get<uint>("BackSignatureFontSize"));
                                                pdListDataNew.Add("ImpositionJobInformation", pdListData.Get<bool>("ImpositionJobInformation"));
                                                pdListDataNew.Add("JobInformationFontSize", pdListData.Get<uint>("JobInformationFontSize"));
                                                // The Barcode and CutMark flags and BarcodeContent
                                                // come from the source. The barcode and cut mark
                                                // placement keys after them are written with the
                                                // same fixed values in every copy.
                                                pdListDataNew.Add("Barcode", pdListData.Get<bool>("Barcode"));
                                                pdListDataNew.Add("CutMark", pdListData.Get<bool>("CutMark"));
                                                pdListDataNew.Add("BarcodeContent", pdListData.Get<string>("BarcodeContent"));
                                                // These placement values are constants, not read
                                                // from the source. The literals with a u suffix are
                                                // stored as uint: the origin, the print side, and
                                                // the cut mark width and height. The four offsets
                                                // have no suffix and are stored as int, and
                                                // BarcodeTextPrint is a bool set to true. A reader
                                                // must use these types for each key.
                                                pdListDataNew.Add("BarcodeCutMarkOrigin", 0u);
                                                pdListDataNew.Add("BarcodeCutMarkPrintSide", 0u);
                                                pdListDataNew.Add("BarcodeTextPrint", true);
                                                pdListDataNew.Add("BarcodeOffsetX", 56693); // 2cm
                                                pdListDataNew.Add("BarcodeOffsetY", 5669); // 2mm
                                                pdListDataNew.Add("CutMarkWidth", 8504u); // 3mm
                                                pdListDataNew.Add("CutMarkHeight", 2835u); // 1mm
                                                pdListDataNew.Add("CutMarkOffSetX", 5669); // 2mm
                                                pdListDataNew.Add("CutMarkOffSetY", 5669); // 2mm
                                                pdListDataNew.Add("ImpositionColorPatch", pdListData.Get<bool>("ImpositionColorPatch"));
                                                pdListDataNew.Add("PrintPageNumberOutsideTrim", pdListData.Get<bool>("PrintPageNumberOutsideTrim"));
                                                // BindingMargin, BackMargin, GapX and GapY are ints
                                                // copied as they stand. Only the exception gap lists
                                                // that follow are replaced with empty ones.
                                                pdListDataNew.Add("BindingMargin", pdListData.Get<int>("BindingMargin"));
                                                pdListDataNew.Add("BackMargin", pdListData.Get<int>("BackMargin"));
                                                pdListDataNew.Add("GapX", pdListData.Get<int>("GapX"));
                                                pdListDataNew.Add("GapY", pdListData.Get<int>("GapY"));
                                                // The exception gap lists start empty in the copy;
                                                // the source's exception gaps are not carried over.
                                                pdListDataNew.Add("ExceptionGapsX", new PropArray());
                                                pdListDataNew.Add("ExceptionGapsY", new PropArray());
                                                // The creep flag and its three offsets are copied
                                                // together, so a copy keeps the source's creep
                                                // offsets whether or not creep is enabled.
                                                pdListDataNew.Add("CreepSetting", pdListData.Get<bool>("CreepSetting"));
                                                pdListDataNew.Add("CreepTotalOffset", pdListData.Get<int>("CreepTotalOffset"));
                                                pdListDataNew.Add("CreepInitialOffsetY", pdListData.Get<int>("CreepInitialOffsetY"));
                                                pdListDataNew.Add("CreepInitialOffsetX", pdListData.Get<int>("CreepInitialOffsetX"));
                                                pdListDataNew.Add("BleedInsert", pdListData.Get<bool>("BleedInsert"));
                                                // Duplex is read and stored as int here, not as
                                                // bool.
                                                pdListDataNew.Add("Duplex", pdListData.Get<int>("Duplex"));
                                                pdListDataNew.Add("EvenRotate", pdListData.Get<bool>("EvenRotate"));
                                                pdListDataNew.Add("RepeatFlipHalf", pdListData.Get<bool>("RepeatFlipHalf"));
                                                pdListDataNew.Add("NumberOfCustomSheet", pdListData.Get<uint>("NumberOfCustomSheet"));
                                                pdListDataNew.Add("NumberOfRelativePage", pdListData.Get<uint>("NumberOfRelativePage"));
                                                // InvalidSizeWidth, InvalidSizeLength and
                                                // LayoutOrientation are all read and stored as uint.
                                                // LayoutOrientation is a number here, not an enum.
                                                pdListDataNew.Add("InvalidSizeWidth", pdListData.Get<uint>("InvalidSizeWidth"));
                                                pdListDataNew.Add("InvalidSizeLength", pdListData.Get<uint>("InvalidSizeLength"));
                                                pdListDataNew.Add("LayoutOrientation", pdListData.Get<uint>("LayoutOrientation"));
                                                // The four layout adjust offsets are uints. The
                                                // output page offsets and tombo mark offsets in this
                                                // same copy are ints.
                                                pdListDataNew.Add("LayoutAdjustOffsetFrontX", pdListData.Get<uint>("LayoutAdjustOffsetFrontX"));
                                                pdListDataNew.Add("LayoutAdjustOffsetFrontY", pdListData.Get<uint>("LayoutAdjustOffsetFrontY"));
                                                pdListDataNew.Add("LayoutAdjustOffsetBackX", pdListData.Get<uint>("LayoutAdjustOffsetBackX"));
                                                pdListDataNew.Add("LayoutAdjustOffsetBackY", pdListData.Get<uint>("LayoutAdjustOffsetBackY"));
                                                // The PropArray held under this key in the source is
                                                // stored again under the same key.
                                                pdListDataNew.Add("UserMark_list", pdListData.Get<PropArray>("UserMark_list"));
                                                // The repeat layout flags come from the source,
                                                // along with the two repeat margins as uints.
                                                pdListDataNew.Add("RepeatAuto", pdListData.Get<bool>("RepeatAuto"));
                                                pdListDataNew.Add("RepeatAllowRotate", pdListData.Get<bool>("RepeatAllowRotate"));
                                                pdListDataNew.Add("RepeatLayoutEvenly", pdListData.Get<bool>("RepeatLayoutEvenly"));
                                                pdListDataNew.Add("RepeatMarginWidth", pdListData.Get<uint>("RepeatMarginWidth"));
                                                pdListDataNew.Add("RepeatMarginLength", pdListData.Get<uint>("RepeatMarginLength"));
                                                // The job, copy and offset mark settings are taken
                                                // over. CopyMark and OffsetMark are uints, while
                                                // CopyMarkNum and CopyMarkSwitch are ints.
                                                pdListDataNew.Add("JobMark", pdListData.Get<bool>("JobMark"));
                                                pdListDataNew.Add("CopyMark", pdListData.Get<uint>("CopyMark"));
                                                pdListDataNew.Add("CopyMarkNum", pdListData.Get<int>("CopyMarkNum"));
                                                pdListDataNew.Add("CopyMarkSwitch", pdListData.Get<int>("CopyMarkSwitch"));
                                                pdListDataNew.Add("OffsetMark", pdListData.Get<uint>("OffsetMark"));
                                                pdListDataNew.Add("OffsetMarkByFilterControl", pdListData.Get<bool>("OffsetMarkByFilterControl"));
                                                pdListDataNew.Add("RecoverySeparator", pdListData.Get<bool>("RecoverySeparator"));
                                                pdListDataNew.Add("JobMarkOnRecoverySeparator", pdListData.Get<bool>("JobMarkOnRecoverySeparator"));
                                                // PageSizeControl is the last key of the imposition
                                                // copy and is stored as int.
                                                pdListDataNew.Add("PageSizeControl", pdListData.Get<int>("PageSizeControl"));

                                                // The dictionary is appended only after all of its
                                                // keys are in place. If any Get or Add before this
                                                // throws, nothing is added to the destination list.
                                                RecListAry_Imposition[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // Booklet Layout
                case (int)ResourceType.CustomImposer:
                    // The booklet layout case is selected by ResourceType.CustomImposer and
                    // searches RecSetAry_CustomImposition with RecListAry_CustomImposition. A null
                    // set array leaves both untouched.
                    if (RecSetAry_CustomImposition != null)
                    {
                        int count = RecSetAry_CustomImposition.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_CustomImposition.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_CustomImposition[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_CustomImposition[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_CustomImposition.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                // A booklet layout copy has only the common name,
                                                // comment and time keys plus five int settings.
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // For booklet layout, these fields are read as int.
                                                // The imposition case reads BookBind, SheetDirection
                                                // and BindOrientation with other types.
                                                pdListDataNew.Add("BookBind", pdListData.Get<int>("BookBind"));
                                                // OutputPaperSize and PageNumber are ints, like the
                                                // other booklet settings.
                                                pdListDataNew.Add("OutputPaperSize", pdListData.Get<int>("OutputPaperSize"));
                                                pdListDataNew.Add("SheetDirection", pdListData.Get<int>("SheetDirection"));
                                                pdListDataNew.Add("BindOrientation", pdListData.Get<int>("BindOrientation"));
                                                pdListDataNew.Add("PageNumber", pdListData.Get<int>("PageNumber"));

                                                // The booklet copy joins the list at the destination
                                                // set's index k.
                                                RecListAry_CustomImposition[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // Page Number
                case (int)ResourceType.PageNumber:

                    // The page number case searches RecSetAry_PageNumber and RecListAry_PageNumber
                    // in the same three-level way. When the set array is null, the case does
                    // nothing.
                    if (RecSetAry_PageNumber != null)
                    {
                        int count = RecSetAry_PageNumber.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_PageNumber.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_PageNumber[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_PageNumber[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_PageNumber.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // Page number copies carry page range, strings,
                                                // font, colour and offset settings. Only the list
                                                // name and the timestamps differ from the source.
                                                pdListDataNew.Add("StartPage", pdListData.Get<int>("StartPage"));
                                                // StartPage, EndPage and StartNumber are ints and
                                                // IsAllPage is a bool. All four are copied as they
                                                // stand.
                                                pdListDataNew.Add("EndPage", pdListData.Get<int>("EndPage"));
                                                pdListDataNew.Add("StartNumber", pdListData.Get<int>("StartNumber"));
                                                pdListDataNew.Add("IsAllPage", pdListData.Get<bool>("IsAllPage"));
                                                pdListDataNew.Add("PresetString", pdListData.Get<string>("PresetString"));
                                                pdListDataNew.Add("PostsetString", pdListData.Get<string>("PostsetString"));
                                                // The font is held both as FontName text and as the
                                                // FontNameId int. Both are copied, so the copy keeps
                                                // the same font under either key.
                                                pdListDataNew.Add("FontName", pdListData.Get<string>("FontName"));
                                                pdListDataNew.Add("FontNameId", pdListData.Get<int>("FontNameId"));
                                                pdListDataNew.Add("FontSizeId", pdListData.Get<int>("FontSizeId"));
                                                pdListDataNew.Add("FontColorId", pdListData.Get<int>("FontColorId"));
                                                // The font colour is stored as four int channels, C,
                                                // M, Y and K, next to FontColorId. The background
                                                // colour keys further on have the same shape.
                                                pdListDataNew.Add("FontColor_C", pdListData.Get<int>("FontColor_C"));
                                                pdListDataNew.Add("FontColor_M", pdListData.Get<int>("FontColor_M"));
                                                pdListDataNew.Add("FontColor_Y", pdListData.Get<int>("FontColor_Y"));
                                                pdListDataNew.Add("FontColor_K", pdListData.Get<int>("FontColor_K"));
                                                // BackTransId and IsBackTrans are copied separately
                                                // from the IsBackColor flag and the background
                                                // colour values.
                                                pdListDataNew.Add("BackTransId", pdListData.Get<int>("BackTransId"));
                                                pdListDataNew.Add("IsBackTrans", pdListData.Get<bool>("IsBackTrans"));
                                                pdListDataNew.Add("IsBackColor", pdListData.Get<bool>("IsBackColor"));
                                                pdListDataNew.Add("BackColorId", pdListData.Get<int>("BackColorId"));
                                                pdListDataNew.Add("BackColor_C", pdListData.Get<int>("BackColor_C"));
                                                pdListDataNew.Add("BackColor_M", pdListData.Get<int>("BackColor_M"));
                                                pdListDataNew.Add("BackColor_Y", pdListData.Get<int>("BackColor_Y"));
                                                pdListDataNew.Add("BackColor_K", pdListData.Get<int>("BackColor_K"));
                                                // The print positions for both sides and the page
                                                // offsets are ints taken from the source.
                                                pdListDataNew.Add("PrintPos_Side1", pdListData.Get<int>("PrintPos_Side1"));
                                                pdListDataNew.Add("PrintPos_Side2", pdListData.Get<int>("PrintPos_Side2"));
                                                pdListDataNew.Add("PageOffset_X", pdListData.Get<int>("PageOffset_X"));
                                                pdListDataNew.Add("PageOffset_Y", pdListData.Get<int>("PageOffset_Y"));

                                                // The page number copy is appended to
                                                // RecListAry_PageNumber at the destination index k.
                                                RecListAry_PageNumber[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // Trapping
                case (int)ResourceType.Trapping:
                    // The trapping case searches RecSetAry_Trapping and RecListAry_Trapping. Its
                    // copies differ from the others by a fixed version key and a nested ink style
                    // list.
                    if (RecSetAry_Trapping != null)
                    {
                        int count = RecSetAry_Trapping.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_Trapping.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_Trapping[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_Trapping[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_Trapping.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // The trapping copy is always written with version
                                                // "1.0" and does not take the source's version.
                                                pdListDataNew.Add("JobRecVersion", "1.0");
                                                // Trap widths, distribution, styles and thresholds
                                                // are copied as ints, and the four image options as
                                                // bools, each under its own key.
                                                pdListDataNew.Add("TrapWidth_Default", pdListData.Get<int>("TrapWidth_Default"));
                                                pdListDataNew.Add("TrapWidth_Black", pdListData.Get<int>("TrapWidth_Black"));
                                                pdListDataNew.Add("TrapImage_Distribution", pdListData.Get<int>("TrapImage_Distribution"));
                                                pdListDataNew.Add("TrapImage_IsObject", pdListData.Get<bool>("TrapImage_IsObject"));
                                                pdListDataNew.Add("TrapImage_IsBetweenImages", pdListData.Get<bool>("TrapImage_IsBetweenImages"));
                                                pdListDataNew.Add("TrapImage_IsInsideImages", pdListData.Get<bool>("TrapImage_IsInsideImages"));
                                                pdListDataNew.Add("TrapImage_Is1bitImages", pdListData.Get<bool>("TrapImage_Is1bitImages"));
                                                pdListDataNew.Add("TrapStyle_Combine", pdListData.Get<int>("TrapStyle_Combine"));
                                                pdListDataNew.Add("TrapStyle_Edge", pdListData.Get<int>("TrapStyle_Edge"));
                                                pdListDataNew.Add("TrapThreshold_ColorDiff", pdListData.Get<int>("TrapThreshold_ColorDiff"));
                                                pdListDataNew.Add("TrapThreshold_BlackColorLimit", pdListData.Get<int>("TrapThreshold_BlackColorLimit"));
                                                pdListDataNew.Add("TrapThreshold_BlackDensityLimit", pdListData.Get<int>("TrapThreshold_BlackDensityLimit"));
                                                pdListDataNew.Add("TrapThreshold_TrapLimitSlide", pdListData.Get<int>("TrapThreshold_TrapLimitSlide"));
                                                pdListDataNew.Add("TrapThreshold_TrapReducedColor", pdListData.Get<int>("TrapThreshold_TrapReducedColor"));
                                                // The ink style list is carried over as the
                                                // PropArray stored in the source under
                                                // InkStyle_list.
                                                pdListDataNew.Add("InkStyle_list", pdListData.Get<PropArray>("InkStyle_list"));

                                                // The trapping copy is appended to
                                                // RecListAry_Trapping at the destination index k.
                                                RecListAry_Trapping[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }

                    break;
                // Custom Note
                case (int)ResourceType.CustomNote:
                    // The custom note case searches RecSetAry_CustomNote and
                    // RecListAry_CustomNote, with the same null-array behaviour as the other
                    // cases.
                    if (RecSetAry_CustomNote != null)
                    {
                        int count = RecSetAry_CustomNote.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_CustomNote.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_CustomNote[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_CustomNote[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_CustomNote.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // Beyond the common keys, a custom note copy carries
                                                // only two strings: the file name and strRecData.
                                                // The copy names the same file as its source, and
                                                // this method copies no file contents.
                                                pdListDataNew.Add("CustomNoteFileName", pdListData.Get<string>("CustomNoteFileName"));
                                                pdListDataNew.Add("strRecData", pdListData.Get<string>("strRecData"));

                                                // The custom note copy goes to the destination set's
                                                // list at index k.
                                                RecListAry_CustomNote[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // Printalig
                case (int)ResourceType.Note:
                    // This case searches the RecSetAry_Note and RecListAry_Note arrays.
                    if (RecSetAry_Note != null)
                    {
                        // count is the number of note sets and bounds both the source and the
                        // destination search, as in the other parallel cases.
                        int count = RecSetAry_Note.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_Note.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_Note[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_Note[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_Note.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                // In this case JobRecVersion is added third, after
                                                // the name and comment and before the timestamps.
                                                // The name still ends up at item[0], which is the
                                                // only position the lookups read.
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));
                                                // For this type the version is copied from the
                                                // source entry.
                                                pdListDataNew.Add("JobRecVersion", pdListData.Get<string>("JobRecVersion"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());


                                                // Every flag from here on is read as bool, and a
                                                // copy holds exactly these flags.
                                                pdListDataNew.Add("bJobName", pdListData.Get<bool>("bJobName"));
                                                pdListDataNew.Add("bLogicPrinterName", pdListData.Get<bool>("bLogicPrinterName"));
                                                pdListDataNew.Add("bColorMode", pdListData.Get<bool>("bColorMode"));
                                                pdListDataNew.Add("bPrinterMode", pdListData.Get<bool>("bPrinterMode"));
                                                pdListDataNew.Add("bRGB_ColorCorrect", pdListData.Get<bool>("bRGB_ColorCorrect"));
                                                pdListDataNew.Add("bRGB_GammaCorrect", pdListData.Get<bool>("bRGB_GammaCorrect"));
                                                pdListDataNew.Add("bRGB_WhitePoint", pdListData.Get<bool>("bRGB_WhitePoint"));
                                                pdListDataNew.Add("bRGB_OutputProfile", pdListData.Get<bool>("bRGB_OutputProfile"));
                                                pdListDataNew.Add("bRGB_OutputIntent", pdListData.Get<bool>("bRGB_OutputIntent"));
                                                // The sRGB flags use the prefix bsRGB_, and one flag
                                                // is named b2ColorPrintSim. A reader must use these
                                                // exact key names to find the values.
                                                pdListDataNew.Add("bsRGB_CombineSplitImages", pdListData.Get<bool>("bsRGB_CombineSplitImages"));
                                                pdListDataNew.Add("bsRGB_Brightness", pdListData.Get<bool>("bsRGB_Brightness"));
                                                pdListDataNew.Add("bsRGB_Contrast", pdListData.Get<bool>("bsRGB_Contrast"));
                                                pdListDataNew.Add("bsRGB_Saturation", pdListData.Get<bool>("bsRGB_Saturation"));
                                                pdListDataNew.Add("bsRGB_AutoWhiteBalance", pdListData.Get<bool>("bsRGB_AutoWhiteBalance"));
                                                pdListDataNew.Add("bsRGB_FleshColor", pdListData.Get<bool>("bsRGB_FleshColor"));
                                                pdListDataNew.Add("bCMYK_Simulation", pdListData.Get<bool>("bCMYK_Simulation"));
                                                pdListDataNew.Add("bPDFX_OutputIntent", pdListData.Get<bool>("bPDFX_OutputIntent"));
                                                pdListDataNew.Add("bSpotColor_CorrectProfile", pdListData.Get<bool>("bSpotColor_CorrectProfile"));
                                                pdListDataNew.Add("bSpotColor_CorrectIntent", pdListData.Get<bool>("bSpotColor_CorrectIntent"));
                                                pdListDataNew.Add("bUserAdjust_Photo", pdListData.Get<bool>("bUserAdjust_Photo"));
                                                pdListDataNew.Add("bUserAdjust_Text", pdListData.Get<bool>("bUserAdjust_Text"));
                                                pdListDataNew.Add("bSpotColor_CorrectComposite", pdListData.Get<bool>("bSpotColor_CorrectComposite"));
                                                pdListDataNew.Add("bSmoothing", pdListData.Get<bool>("bSmoothing"));
                                                pdListDataNew.Add("bScreeningType", pdListData.Get<bool>("bScreeningType"));
                                                pdListDataNew.Add("bCalibration", pdListData.Get<bool>("bCalibration"));
                                                pdListDataNew.Add("b2ColorPrintSim", pdListData.Get<bool>("b2ColorPrintSim"));
                                                pdListDataNew.Add("bImageEnhance", pdListData.Get<bool>("bImageEnhance"));
                                                pdListDataNew.Add("bAutoTrapping", pdListData.Get<bool>("bAutoTrapping"));
                                                pdListDataNew.Add("bBrightnessAdjust", pdListData.Get<bool>("bBrightnessAdjust"));
                                                pdListDataNew.Add("bSharpnessAdjust", pdListData.Get<bool>("bSharpnessAdjust"));
                                                pdListDataNew.Add("bPostRIPColor_CorrectMode", pdListData.Get<bool>("bPostRIPColor_CorrectMode"));
                                                pdListDataNew.Add("bTonerQuantity_Adjust", pdListData.Get<bool>("bTonerQuantity_Adjust"));
                                                pdListDataNew.Add("bColorReplace", pdListData.Get<bool>("bColorReplace"));
                                                pdListDataNew.Add("bImageQuality", pdListData.Get<bool>("bImageQuality"));
                                                pdListDataNew.Add("bAdjustStroke", pdListData.Get<bool>("bAdjustStroke"));
                                                pdListDataNew.Add("bGradation", pdListData.Get<bool>("bGradation"));
                                                pdListDataNew.Add("bIgnoreTrapping", pdListData.Get<bool>("bIgnoreTrapping"));
                                                pdListDataNew.Add("bComposite_Overprint", pdListData.Get<bool>("bComposite_Overprint"));
                                                pdListDataNew.Add("bDensityAdjust_Photo", pdListData.Get<bool>("bDensityAdjust_Photo"));
                                                pdListDataNew.Add("bDensityAdjust_Text", pdListData.Get<bool>("bDensityAdjust_Text"));
                                                pdListDataNew.Add("bSpotColor_Transparency", pdListData.Get<bool>("bSpotColor_Transparency"));
                                                pdListDataNew.Add("bOverPrint_K", pdListData.Get<bool>("bOverPrint_K"));
                                                pdListDataNew.Add("bDetectColor", pdListData.Get<bool>("bDetectColor"));
                                                pdListDataNew.Add("bPrintJPEG_EPS", pdListData.Get<bool>("bPrintJPEG_EPS"));
                                                pdListDataNew.Add("bPDF_Preflight", pdListData.Get<bool>("bPDF_Preflight"));
                                                pdListDataNew.Add("bSpotColor_ApplyCMYK", pdListData.Get<bool>("bSpotColor_ApplyCMYK"));
                                                pdListDataNew.Add("bAdvancedGloss", pdListData.Get<bool>("bAdvancedGloss"));
                                                pdListDataNew.Add("bNoiseReduction", pdListData.Get<bool>("bNoiseReduction"));

                                                // After this append, the note copy holds the name,
                                                // comment, version, the two time keys and 48 bool
                                                // flags.
                                                RecListAry_Note[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // Color Patch
                case (int)ResourceType.ColorPatch:
                    // The colour patch case searches RecSetAry_ColorPatch and
                    // RecListAry_ColorPatch. A null set array means no copy.
                    if (RecSetAry_ColorPatch != null)
                    {
                        int count = RecSetAry_ColorPatch.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_ColorPatch.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_ColorPatch[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_ColorPatch[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_ColorPatch.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // Only ColorPatchFileName is carried beyond the
                                                // common keys, so the copy names the same file as
                                                // its source.
                                                pdListDataNew.Add("ColorPatchFileName", pdListData.Get<string>("ColorPatchFileName"));

                                                // The colour patch copy is appended at the
                                                // destination index k.
                                                RecListAry_ColorPatch[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // Watermark
                case (int)ResourceType.Watermark:
                    // The watermark case searches RecSetAry_Watermark and RecListAry_Watermark.
                    // Its copies hold a rebuilt WatermarkInfo dictionary next to the top-level
                    // keys.
                    if (RecSetAry_Watermark != null)
                    {
                        int count = RecSetAry_Watermark.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_Watermark.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_Watermark[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_Watermark[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_Watermark.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // The colour type appears twice: once here at the
                                                // top level and once inside WatermarkInfo below.
                                                // Both are copied as they stand in the source.
                                                pdListDataNew.Add("WatermarkColorTypeValue", pdListData.Get<uint>("WatermarkColorTypeValue"));
                                                // Watermark
                                                PropDict Watermark_Info_New = new PropDict();
                                                // This empty dictionary is replaced on the next
                                                // line, so WatermarkInfo must exist in the source
                                                // entry for the Get calls that follow.
                                                PropDict Watermark_Info_Org = new PropDict();
                                                // The source's WatermarkInfo is only read from. Its
                                                // values are moved key by key into
                                                // Watermark_Info_New, and keys not listed here are
                                                // not carried over.
                                                Watermark_Info_Org = pdListData.Get<PropDict>("WatermarkInfo");
                                                // The watermark id is not copied. Every copy gets id
                                                // 1, whatever id the source had.
                                                Watermark_Info_New.Add("WatermarkId", 1);
                                                // WatermarkName and WatermarkJobName are strings,
                                                // and the job, job data, paper size and colour type
                                                // values are uints.
                                                Watermark_Info_New.Add("WatermarkName", Watermark_Info_Org.Get<string>("WatermarkName"));
                                                Watermark_Info_New.Add("WatermarkJobId", Watermark_Info_Org.Get<uint>("WatermarkJobId"));
                                                Watermark_Info_New.Add("WatermarkJobName", Watermark_Info_Org.Get<string>("WatermarkJobName"));
                                                Watermark_Info_New.Add("WatermarkJobDataId", Watermark_Info_Org.Get<uint>("WatermarkJobDataId"));
                                                Watermark_Info_New.Add("WatermarkPaperSize", Watermark_Info_Org.Get<uint>("WatermarkPaperSize"));
                                                // WatermarkColorType inside WatermarkInfo is a uint,
                                                // the same type as the top-level
                                                // WatermarkColorTypeValue, so both can be compared
                                                // directly.
                                                Watermark_Info_New.Add("WatermarkColorType", Watermark_Info_Org.Get<uint>("WatermarkColorType"));

                                                // A new WatermarkInfo dictionary is built rather
                                                // than reusing the source's one, so changes to the
                                                // copy's WatermarkInfo do not reach the source
                                                // entry.
                                                pdListDataNew.Add("WatermarkInfo", Watermark_Info_New);
                                                // The entry is appended only after WatermarkInfo has
                                                // been added to it, so a stored watermark copy
                                                // carries the nested dictionary.
                                                RecListAry_Watermark[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // Form
                case (int)ResourceType.Form:
                    // The form case searches RecSetAry_Form and RecListAry_Form. Its copies hold a
                    // rebuilt FormInfo dictionary.
                    if (RecSetAry_Form != null)
                    {
                        int count = RecSetAry_Form.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_Form.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_Form[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_Form[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_Form.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // Form
                                                PropDict Form_Info_New = new PropDict();
                                                // Form_Info_Org starts as an empty dictionary, but
                                                // that dictionary is never read, because the
                                                // FormInfo value from the source replaces it before
                                                // any Get.
                                                PropDict Form_Info_Org = new PropDict();
                                                // FormInfo must exist in the source entry. All of
                                                // its listed keys, including FormId, are carried
                                                // over unchanged.
                                                Form_Info_Org = pdListData.Get<PropDict>("FormInfo");
                                                // FormId is copied from the source as a uint,
                                                // whereas WatermarkId and ClearPatternId are set to
                                                // 1 in their cases. Two form copies made from one
                                                // source therefore carry the same FormId.
                                                Form_Info_New.Add("FormId", Form_Info_Org.Get<uint>("FormId"));
                                                Form_Info_New.Add("FormName", Form_Info_Org.Get<string>("FormName"));
                                                Form_Info_New.Add("FormJobId", Form_Info_Org.Get<uint>("FormJobId"));
                                                Form_Info_New.Add("FormJobName", Form_Info_Org.Get<string>("FormJobName"));
                                                Form_Info_New.Add("FormJobDataId", Form_Info_Org.Get<uint>("FormJobDataId"));
                                                Form_Info_New.Add("FormPaperSize", Form_Info_Org.Get<uint>("FormPaperSize"));
                                                Form_Info_New.Add("FormPageNum", Form_Info_Org.Get<uint>("FormPageNum"));
                                                Form_Info_New.Add("FormOwner", Form_Info_Org.Get<string>("FormOwner"));
                                                Form_Info_New.Add("FormFileType", Form_Info_Org.Get<uint>("FormFileType"));
                                                // The form's input time is kept from the source as a
                                                // DateTime and is not restamped, unlike the list
                                                // timestamps above.
                                                Form_Info_New.Add("FormInputDateTimeValue", Form_Info_Org.Get<DateTime>("FormInputDateTimeValue"));
                                                // FormFileSize is read as ulong, the only ulong in
                                                // the form copy.
                                                Form_Info_New.Add("FormFileSize", Form_Info_Org.Get<ulong>("FormFileSize"));
                                                Form_Info_New.Add("FormApplication", Form_Info_Org.Get<string>("FormApplication"));
                                                Form_Info_New.Add("FormStatus", Form_Info_Org.Get<uint>("FormStatus"));
                                                Form_Info_New.Add("FormAccount", Form_Info_Org.Get<string>("FormAccount"));
                                                // FormRipData is read as int, while the other
                                                // numeric form values are uint or ulong.
                                                Form_Info_New.Add("FormRipData", Form_Info_Org.Get<int>("FormRipData"));
                                                Form_Info_New.Add("FormColorType", Form_Info_Org.Get<uint>("FormColorType"));

                                                // The rebuilt FormInfo is added after the common
                                                // keys, and the entry is then appended to the
                                                // destination list at index k.
                                                pdListDataNew.Add("FormInfo", Form_Info_New);
                                                RecListAry_Form[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }

                    }

                    break;
                // SpecialToner
                case (int)ResourceType.SpecialToner:
                    // The special toner case searches RecSetAry_SpecialToner and
                    // RecListAry_SpecialToner. Its copies carry a rebuilt ClearPatternInfo.
                    if (RecSetAry_SpecialToner != null)
                    {
                        int count = RecSetAry_SpecialToner.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_SpecialToner.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_SpecialToner[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_SpecialToner[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_SpecialToner.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // Clear pattern
                                                PropDict ClearPattern_Info_New = new PropDict();
                                                PropDict ClearPattern_Info_Org = new PropDict();
                                                // ClearPatternInfo must be present in the source
                                                // entry, because its values are read from this
                                                // dictionary. The empty dictionary made just before
                                                // is never read.
                                                ClearPattern_Info_Org = pdListData.Get<PropDict>("ClearPatternInfo");
                                                // The clear pattern id is not copied. Every copy
                                                // gets id 1.
                                                ClearPattern_Info_New.Add("ClearPatternId", 1);
                                                // The name, job id, job name, job data id and paper
                                                // size are copied. Unlike the watermark and form
                                                // dictionaries, no colour type key is kept for clear
                                                // patterns.
                                                ClearPattern_Info_New.Add("ClearPatternName", ClearPattern_Info_Org.Get<string>("ClearPatternName"));
                                                ClearPattern_Info_New.Add("ClearPatternJobId", ClearPattern_Info_Org.Get<uint>("ClearPatternJobId"));
                                                ClearPattern_Info_New.Add("ClearPatternJobName", ClearPattern_Info_Org.Get<string>("ClearPatternJobName"));
                                                ClearPattern_Info_New.Add("ClearPatternJobDataId", ClearPattern_Info_Org.Get<uint>("ClearPatternJobDataId"));
                                                ClearPattern_Info_New.Add("ClearPatternPaperSize", ClearPattern_Info_Org.Get<uint>("ClearPatternPaperSize"));

                                                // The rebuilt clear pattern dictionary is added
                                                // last, and the entry then goes to the destination
                                                // list at index k.
                                                pdListDataNew.Add("ClearPatternInfo", ClearPattern_Info_New);
                                                RecListAry_SpecialToner[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }

                    }

                    break;
                // Inspection entries live in one flat set array where each item holds the set name
                // in item[0] and the list name in item[1]. A single comparison therefore matches
                // both names.
                case (int)ResourceType.Inspection:
                    // The count is read once, before the loop, so entries appended during the loop
                    // are not revisited.
                    int inspectionResourceCount = RecSetAry_Inspection.Length;
                    // Each item of the inspection array is one entry, and i walks only the items
                    // that were present when the loop started. Unlike the other cases, this one
                    // has no null check, so RecSetAry_Inspection must exist before this type is
                    // copied.
                    for (int i = 0; i < inspectionResourceCount; i++)
                    {
                        PropDict recData = (PropDict)RecSetAry_Inspection.item[i];
                        // Both names must match the same item. For example, with items (S, L1) and
                        // (S, L2), strSrcSet S and strSrcList L2 match only the second item and
                        // give one copy. Two items that are both (S, L2) give two copies.
                        if (strSrcSet.Equals(recData.item[0].val) && strSrcList.Equals(recData.item[1].val)) //JobRecSetName, JobRecListName
                        {

                            // Only the numeric timestamp is written here; no JobRecListDateTime
                            // text is added for this type.
                            int dateValue = (int)GetUnixTime(DateTime.Now);
                            // The inspection copy holds exactly four keys: the set name, the list
                            // name, the comment and the numeric time. No other inspection values
                            // are carried over.
                            PropDict pdListDataNew = new PropDict();

                            //新規登録したい人けスペックのデータを作る
                            pdListDataNew.Add("JobRecSetName", strDistSet);
                            // The set name is added before the list name, so the copy has
                            // strDistSet at item[0] and strDistList at item[1], the positions the
                            // match reads. A later call can therefore find the copy with those two
                            // names.
                            pdListDataNew.Add("JobRecListName", strDistList);
                            pdListDataNew.Add("JobRecListComment", recData.Get<string>("JobRecListComment"));
                            pdListDataNew.Add("JobRecListDateTimeValue", dateValue);

                            // The list index used is the set array's length before the new entry
                            // is appended. The entry then goes into the set array as well.
                            int setArryaCount = RecSetAry_Inspection.Length;   //追加していた情報をアレーに入る	
                            // For example, if the inspection array holds 4 items when this runs,
                            // setArryaCount is 4 and the copy goes into RecListAry_Inspection[4].
                            // Length is read again for each copy, so a second copy in the same
                            // call uses the Length left by the first append.
                            RecListAry_Inspection[setArryaCount].Add(pdListDataNew);
                            // Appending here makes the copy visible to later searches of the
                            // inspection array, but not to this loop, whose bound was fixed when
                            // it started.
                            RecSetAry_Inspection.Add(pdListDataNew);

                        }
                    }
                    // The inspection case has no per-set list search, so this break follows a
                    // single pass over the flat array.
                    break;
                // User Registmark
                case (int)ResourceType.UserRegistmark:
                    // The user registmark case searches RecSetAry_UserRegistmark and
                    // RecListAry_UserRegistmark. A null set array means nothing is copied.
                    if (RecSetAry_UserRegistmark != null)
                    {
                        int count = RecSetAry_UserRegistmark.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_UserRegistmark.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_UserRegistmark[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_UserRegistmark[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_UserRegistmark.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // Only UserRegistmarkFileName is carried beyond the
                                                // common keys, so the copy names the same file as
                                                // its source.
                                                pdListDataNew.Add("UserRegistmarkFileName", pdListData.Get<string>("UserRegistmarkFileName"));

                                                // The user registmark copy is appended at the
                                                // destination index k.
                                                RecListAry_UserRegistmark[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // LCDS
                case (int)ResourceType.Lcds:
                    // The LCDS case differs from the other parallel cases in how entries are
                    // matched and in the keys it builds. The set search and the destination search
                    // are the same.
                    if (RecSetAry_Lcds != null)
                    {
                        int count = RecSetAry_Lcds.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_Lcds.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_Lcds[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_Lcds[i].item[j];
                                    // LCDS entries are matched on name and type joined with a dot.
                                    // For example, item[0] "ABC" and item[1] "FNT" match
                                    // strSrcList "ABC.FNT". A null part adds nothing, so null and
                                    // "FNT" match ".FNT".
                                    if (strSrcList.Equals(pdListData.item[0].val?.ToString() + "." + pdListData.item[1].val?.ToString())) // JobRecListName
                                    {
                                        // The destination set is found by its plain name in
                                        // item[0]. Only entry names are joined with their type.
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_Lcds.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName

                                            {
                                                // The LCDS copy is built in a different key order
                                                // from the other types: the file fields come before
                                                // the timestamps.
                                                PropDict pdListDataNew = new PropDict();

                                                // Unlike the other types, no JobRecListComment is
                                                // copied for LCDS entries.
                                                pdListDataNew.Add("JobRecListName", strDistList);

                                                // FileType is copied as a string and becomes item[1]
                                                // of the copy, right after JobRecListName. Because
                                                // later lookups join item[0] and item[1] with a dot,
                                                // a copy named "NEW" with FileType "FNT" is found
                                                // again under "NEW.FNT". If "NEW.FNT" itself is
                                                // passed as strDistList, the copy is found under
                                                // "NEW.FNT.FNT".
                                                pdListDataNew.Add("FileType", pdListData.Get<string>("FileType"));
                                                // FileSize is read and stored as a string, not as a
                                                // number.
                                                pdListDataNew.Add("FileSize", pdListData.Get<string>("FileSize"));

                                                pdListDataNew.Add("JobBehavior", pdListData.Get<string>("JobBehavior"));//ジョブ動作
                                                pdListDataNew.Add("JobTemplate", pdListData.Get<string>("JobTemplate"));//JobTemplate

                                                // Copies is read and stored as uint.
                                                pdListDataNew.Add("Copies", pdListData.Get<uint>("Copies"));

                                                //用紙サイズ
                                                pdListDataNew.Add("FormSize", pdListData.Get<string>("FormSize"));

                                                // The timestamps are added after the LCDS fields
                                                // here. This changes only the later key positions;
                                                // item[0] and item[1] stay the name and the file
                                                // type.
                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;


                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);


                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());

                                                // Extra fields depend on the source's FileType: FNT,
                                                // FRM and IMG each add their own keys. Any other
                                                // type gets only the common keys above.
                                                if (pdListData.Get<string>("FileType") == "FNT")
                                                {
                                                    // FNT entries keep both enlargement values as uints
                                                    // along with the IBM6 character settings.
                                                    pdListDataNew.Add("EnlargementX", pdListData.Get<uint>("EnlargementX"));
                                                    pdListDataNew.Add("EnlargementY", pdListData.Get<uint>("EnlargementY"));

                                                    pdListDataNew.Add("IBM6Char", pdListData.Get<string>("IBM6Char"));//IBM、6要素で使う文字
                                                    pdListDataNew.Add("IBM6CharX", pdListData.Get<uint>("IBM6CharX"));//IBM、6要素文字の横
                                                    pdListDataNew.Add("IBM6CharY", pdListData.Get<uint>("IBM6CharY"));//IBM、6要素文字の縦

                                                }
                                                // These are separate if tests and not else-if, but
                                                // one FileType string equals at most one of "FNT",
                                                // "FRM" and "IMG", so at most one block adds keys.
                                                // The source's FileType is read again for each test.
                                                if (pdListData.Get<string>("FileType") == "FRM")
                                                {
                                                    pdListDataNew.Add("FormNamePrint", pdListData.Get<bool>("FormNamePrint"));//フォームネーム印刷
                                                    pdListDataNew.Add("FrmDirection", pdListData.Get<string>("FrmDirection"));//フォームの向き
                                                }

                                                if (pdListData.Get<string>("FileType") == "IMG")
                                                {
                                                    pdListDataNew.Add("Scaling1", pdListData.Get<uint>("Scaling1"));
                                                    pdListDataNew.Add("Scaling2", pdListData.Get<uint>("Scaling2"));
                                                    pdListDataNew.Add("unit", pdListData.Get<string>("unit"));//画像X倍率、画像Y倍率用の単位文字列
                                                    // The image offsets are read as ulong, while the two
                                                    // scaling values are uints.
                                                    pdListDataNew.Add("ImgOffsetX", pdListData.Get<ulong>("ImgOffsetX"));
                                                    pdListDataNew.Add("ImgOffsetY", pdListData.Get<ulong>("ImgOffsetY"));


                                                }


                                                // The LCDS copy is appended at the destination index
                                                // k, with whatever type-specific keys its FileType
                                                // called for.
                                                RecListAry_Lcds[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }

                    break;
                // IPDS
                case (int)ResourceType.Ipds:
                    // The IPDS case searches RecSetAry_Ipds and RecListAry_Ipds. Its copies carry
                    // the version from the source and several nested lists.
                    if (RecSetAry_Ipds != null)
                    {
                        int count = RecSetAry_Ipds.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_Ipds.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_Ipds[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_Ipds[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_Ipds.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());
                                                // The version is copied from the source for IPDS,
                                                // AFPDS and PCL entries.
                                                pdListDataNew.Add("JobRecVersion", pdListData.Get<string>("JobRecVersion"));

                                                // Resolution is a uint and IsMaintenance a bool,
                                                // both read from the source.
                                                pdListDataNew.Add("Resolution", pdListData.Get<uint>("Resolution"));
                                                pdListDataNew.Add("IsMaintenance", pdListData.Get<bool>("IsMaintenance"));
                                                // The barcode, colour, tray and stacker lists are
                                                // carried over as the PropArray values stored in the
                                                // source.
                                                pdListDataNew.Add("BarcodeInfo", pdListData.Get<PropArray>("BarcodeInfo"));
                                                pdListDataNew.Add("ColorInfo", pdListData.Get<PropArray>("ColorInfo"));
                                                // The three force flags are bools copied as they
                                                // stand.
                                                pdListDataNew.Add("ForceLandscape", pdListData.Get<bool>("ForceLandscape"));
                                                pdListDataNew.Add("Force2up", pdListData.Get<bool>("Force2up"));
                                                pdListDataNew.Add("ForceSimplex", pdListData.Get<bool>("ForceSimplex"));
                                                pdListDataNew.Add("PostProcessingUnit", pdListData.Get<uint>("PostProcessingUnit"));
                                                pdListDataNew.Add("TrayInfo", pdListData.Get<PropArray>("TrayInfo"));
                                                pdListDataNew.Add("StackerInfo", pdListData.Get<PropArray>("StackerInfo"));

                                                // The IPDS copy is appended at the destination index
                                                // k.
                                                RecListAry_Ipds[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // AFPDS
                case (int)ResourceType.AFPDS:
                    // The AFPDS case searches RecSetAry_AFPDS and RecListAry_AFPDS, using the same
                    // search as the IPDS case.
                    if (RecSetAry_AFPDS != null)
                    {
                        int count = RecSetAry_AFPDS.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_AFPDS.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_AFPDS[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_AFPDS[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_AFPDS.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());
                                                pdListDataNew.Add("JobRecVersion", pdListData.Get<string>("JobRecVersion"));

                                                // Resolution, the maintenance flag, the barcode and
                                                // colour lists and ForceLandscape are read with the
                                                // same types as in IPDS copies.
                                                pdListDataNew.Add("Resolution", pdListData.Get<uint>("Resolution"));
                                                pdListDataNew.Add("IsMaintenance", pdListData.Get<bool>("IsMaintenance"));
                                                pdListDataNew.Add("BarcodeInfo", pdListData.Get<PropArray>("BarcodeInfo"));
                                                pdListDataNew.Add("ColorInfo", pdListData.Get<PropArray>("ColorInfo"));
                                                pdListDataNew.Add("ForceLandscape", pdListData.Get<bool>("ForceLandscape"));
                                                // AFPDS copies have the same fields as IPDS copies,
                                                // except for Force2up and ForceSimplex.
                                                pdListDataNew.Add("PostProcessingUnit", pdListData.Get<uint>("PostProcessingUnit"));
                                                pdListDataNew.Add("TrayInfo", pdListData.Get<PropArray>("TrayInfo"));
                                                pdListDataNew.Add("StackerInfo", pdListData.Get<PropArray>("StackerInfo"));

                                                // The AFPDS copy is appended at the destination
                                                // index k.
                                                RecListAry_AFPDS[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }

                    }


                    break;
                // PCL
                case (int)ResourceType.Pcl:
                    // The PCL case searches RecSetAry_Pcl and RecListAry_Pcl. A null set array
                    // leaves them untouched.
                    if (RecSetAry_Pcl != null)
                    {
                        int count = RecSetAry_Pcl.Length;
                        for (int i = 0; i < count; i++)
                        {
                            PropDict pdSetData = (PropDict)RecSetAry_Pcl.item[i];
                            if (strSrcSet.Equals(pdSetData.item[0].val)) // JobRecSetName
                            {
                                int recListCount = RecListAry_Pcl[i].Length;
                                for (int j = 0; j < recListCount; j++)
                                {
                                    PropDict pdListData = (PropDict)RecListAry_Pcl[i].item[j];
                                    if (strSrcList.Equals(pdListData.item[0].val)) // JobRecListName
                                    {
                                        for (int k = 0; k < count; k++)
                                        {
                                            PropDict pdSetDataNew = (PropDict)RecSetAry_Pcl.item[k];
                                            if (strDistSet.Equals(pdSetDataNew.item[0].val)) // JobRecSetName
                                            {
                                                PropDict pdListDataNew = new PropDict();

                                                pdListDataNew.Add("JobRecListName", strDistList);
                                                pdListDataNew.Add("JobRecListComment", pdListData.Get<string>("JobRecListComment"));

                                                int datevalue = 0;
                                                DateTime now = DateTime.Now;

                                                datevalue = (int)GetUnixTime(now);
                                                pdListDataNew.Add("JobRecListDateTimeValue", datevalue);
                                                pdListDataNew.Add("JobRecListDateTime", now.ToString());
                                                pdListDataNew.Add("JobRecVersion", pdListData.Get<string>("JobRecVersion"));

                                                // A PCL copy holds only the common keys plus the
                                                // media option list.
                                                pdListDataNew.Add("MediaOptInfo", pdListData.Get<PropArray>("MediaOptInfo"));

                                                // The PCL copy is appended at the destination index
                                                // k.
                                                RecListAry_Pcl[k].Add(pdListDataNew);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                // Inspection Level ADD
                case (int)ResourceType.InspectionLevel:
                    // This case uses the same flat layout as the inspection case: item[0] holds
                    // the set name and item[1] the list name. The count is read before the loop.
                    int ArrayCount = RecSetAry_InspectionLevel.Length;
                    // Example: with three inspection level items at the start, i runs from 0 to 2
                    // even if copies are appended during the loop.
                    for (int i = 0; i < ArrayCount; i++)
                    {
                        PropDict recData = (PropDict)RecSetAry_InspectionLevel.item[i];
                        // Both names must match one item, so an item with the right set name but a
                        // different list name is skipped.
                        if (strSrcSet.Equals(recData.item[0].val) && strSrcList.Equals(recData.item[1].val)) //JobRecSetName, JobRecListName
                        {
                            int dateValue = (int)GetUnixTime(DateTime.Now);
                            // Unlike the inspection copy, an inspection level copy also carries
                            // the level settings, after the same four name, comment and time keys.
                            PropDict pdListDataNew = new PropDict();
                            //新規登録したい人けスペックのデータを作る
                            pdListDataNew.Add("JobRecSetName", strDistSet);
                            pdListDataNew.Add("JobRecListName", strDistList);
                            pdListDataNew.Add("JobRecListComment", recData.Get<string>("JobRecListComment"));
                            pdListDataNew.Add("JobRecListDateTimeValue", dateValue);

                            // SizeNum, ColorNum and InspectionLevel are ints. The size and colour
                            // thresholds that follow are the PropArray values from the source.
                            pdListDataNew.Add("SizeNum", recData.Get<int>("SizeNum"));
                            pdListDataNew.Add("ColorNum", recData.Get<int>("ColorNum"));
                            pdListDataNew.Add("InspectionLevel", recData.Get<int>("InspectionLevel"));
                            pdListDataNew.Add("SizeThreshold", recData.Get<PropArray>("SizeThreshold"));
                            pdListDataNew.Add("ColorThreshold", recData.Get<PropArray>("ColorThreshold"));
                            // DetectLevel is carried over as the PropDict stored in the source
                            // entry.
                            pdListDataNew.Add("DetectLevel", recData.Get<PropDict>("DetectLevel"));
                            // DogEarCheck is a bool copied from the source and is the last key of
                            // the copy.
                            pdListDataNew.Add("DogEarCheck", recData.Get<bool>("DogEarCheck"));

                            // As with inspection copies, the list index is the set array's Length
                            // just before the copy is appended to it.
                            int setArryaCount = RecSetAry_InspectionLevel.Length;   //追加していた情報をアレーに入る	
                            RecListAry_InspectionLevel[setArryaCount].Add(pdListDataNew);
                            // The appended item is found by later calls with strDistSet and
                            // strDistList, because the set name and the list name were added first
                            // and second.
                            RecSetAry_InspectionLevel.Add(pdListDataNew);
                        }
                    }
                    // After this case, control goes to the same reply as every other path.
                    break;
            }
            // The reply is built only after the switch, so every path, including no match and an
            // unknown type, reports success with detail 0.
            ret = new PropDict();
            // bResult is true on every path that reaches here, including a type with no matching
            // case.
            ret.Add("bResult", true);
            // nDetail is 0 on every path, so it carries no reason code.
            ret.Add("nDetail", 0);
            // The callback runs on the calling thread before the method returns. Anything it reads
            // from the arrays already includes the copies appended in this call.
            result(ret);
        }

    }
}
