/*
 * Stands in for the imposition, special-page, print and job-transfer parts of the job service.
 * Every method answers at once through its callback with ServiceResult.OK, filling in fixed values
 * instead of doing real work. GetLayoutPropsData supplies a default layout dictionary, and
 * GetImpositionLayout reads that kind of dictionary back to build a page layout plus highlight
 * guides. GetImpositionLayout and GetImpositionSheetLayout share the calledCount field, which
 * chooses the mock data set and moves forward one step on every call to either method.
 * GetJointJobPrintData keeps its last result in RecSetJointJobPrintDict.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase,IJobService
    {
        #region Members

        /// <summary>
        /// Builds a new default layout dictionary on every call and ignores jobId. Values are
        /// stored with mixed types: strings, uint, int, enums, bools and nested PropArray or
        /// PropDict. Readers must ask for the same type through Get&lt;T&gt;. For example,
        /// GetImpositionLayout reads BookBind as a string and parses it, OutputPageOrigin as uint,
        /// LayoutRepeatX as int, and ExceptionGapsX as PropArray.
        /// </summary>
        public void GetLayoutPropsData(uint jobId, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var layout = new PrintService.PropDict();

            // These pagination and range settings are strings, not numbers, so consumers have to
            // parse them.
            layout.Add("PrintPositionBasis", "1");
            layout.Add("PaginationPreString", string.Empty);
            layout.Add("PaginationPostString", string.Empty);
            layout.Add("PaginationFontName", "FontName1");
            layout.Add("PaginationRangeMode", "2");
            layout.Add("PaginationRange", "1,3,5-12");

            layout.Add("PaginationMode", "0");
            layout.Add("PaginationTemplate", "Default");
            layout.Add("PaginationRscSet", "Default");
            // BookletCoverPrintMode is a uint, while the cover targets next to it are stored as
            // enum values.
            layout.Add("BookletCoverPrintMode", 0u);
            layout.Add("FrontBookletCoverPrintTarget", CommonInfoEnum.COMM_PRINT_COVER_SIDE.BOTHSIDE);
            layout.Add("BackBookletCoverPrintTarget", CommonInfoEnum.COMM_PRINT_COVER_SIDE.BOTHSIDE);

            layout.Add("BookletCoverPrintBlankInsertPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
            layout.Add("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);

            layout.Add("NupLayout", CommonInfoEnum.COMM_N_UP_LAYOUT.Z);
            layout.Add("OutputPageOrigin", 0u);
            // Offsets here are plain ints, while sizes further down are uints, so reading them
            // needs the matching type.
            layout.Add("OutputPageOffsetX", 56693);
            layout.Add("OutputPageOffsetY", 5669);

            layout.Add("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE);
            layout.Add("FixedForm", "3");
            layout.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
            layout.Add("FinishFixedForm", "3");
            layout.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
            layout.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);

            layout.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
            layout.Add("ImpositionMagnification", 100u);
            layout.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_90);
            layout.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
            layout.Add("BackSignatureFontSize", 12u);
            layout.Add("JobInformationFontSize", 12u);

            layout.Add("Barcode", false);
            layout.Add("CutMark", false);
            layout.Add("BarcodeCutMarkOrigin", 0u);
            layout.Add("BarcodeCutMarkPrintSide", 0u); 
            layout.Add("BarcodeContent", "abc");
            layout.Add("BarcodeTextPrint", true);
            layout.Add("BarcodeOffsetX", 56693);
            layout.Add("BarcodeOffsetY", 5669);
            layout.Add("CutMarkWidth", 8504u);
            layout.Add("CutMarkHeight", 2835u);
            layout.Add("CutMarkOffSetX", 5669);
            layout.Add("CutMarkOffSetY", 5669);

            layout.Add("PaginationTotalPagePrint", true);
            layout.Add("AutoInsertWhitePaper", true);
            layout.Add("PageFrame", false);
            layout.Add("FascicleOffset", false);
            // The boolean switches below are fixed, so every caller gets the same marks and
            // options turned on or off.
            layout.Add("LayoutRepeatAutoCalculatation", true);
            layout.Add("Fitting", true);
            layout.Add("PageSizeErrStop", true);
            layout.Add("CropRegiMark", true);
            layout.Add("TomboMarkPrintSide", 0u); 
            layout.Add("TomboMarkPositionMode", 0u);
            layout.Add("CropPage", false);
            layout.Add("PositioningRegiMark", true);
            layout.Add("FoldRegiMark", true);
            layout.Add("RepeatRegiMark", false);
            layout.Add("TomboMarkOffsetX", 5000);
            layout.Add("TomboMarkOffsetY", 5500);
            layout.Add("BackMark", true);
            layout.Add("BackSignature", true);
            layout.Add("ImpositionJobInformation", true);
            layout.Add("ImpositionColorPatch", true);
            layout.Add("CreepSetting", false);
            layout.Add("BleedInsert", true);

            layout.Add("PaginationStartPage", 1);
            layout.Add("PaginationEndPage", 0); 
            layout.Add("PaginationStartNumber", 1); //印刷ページ開始番号
            layout.Add("PaginationDistanceX", 2834);
            layout.Add("PaginationDistanceY", 2834);
            layout.Add("NumberOfFascicle", 16);
            // GetImpositionLayout takes LayoutRepeatX and LayoutRepeatY as ints and subtracts one
            // to get the number of Gap highlights. With these defaults of 1, no Gap highlight
            // items are produced.
            layout.Add("LayoutRepeatY", 1);
            layout.Add("LayoutRepeatX", 1);
            layout.Add("ImpositionGangUpMethod", CommonInfoEnum.COMM_BINDING_METHOD.OFF);
            layout.Add("ImpositionGangUpX", 1);
            layout.Add("ImpositionGangUpY", 1);
            layout.Add("PaginationFontSize", 10u);
            layout.Add("PaginationFontColor", 0u);
            layout.Add("PaginationBackGround", 0u);
            layout.Add("PaginationBackGroundColor", 1u);
            layout.Add("PaginationFrontPosition", 1u);
            layout.Add("PaginationBackPosition", 1u);
            layout.Add("SheetSizeWidth", 168378u);
            layout.Add("SheetSizeHeight", 238110u); 
            layout.Add("FinishedSizeWidth", 83906u);
            layout.Add("FinishedSizeHeight", 119055u);
            layout.Add("BleedSize", 1701u);
            layout.Add("VirtualPageSize", 1701u);
            layout.Add("BindingMargin", 5668);
            layout.Add("BackMargin", 3402); 
            layout.Add("GapY", 0);
            layout.Add("GapX", 0);
            // Empty arrays, which GetImpositionLayout copies into the GapX and GapY highlight
            // entries as ExceptionGaps.
            layout.Add("ExceptionGapsX", new PrintService.PropArray()); 
            layout.Add("ExceptionGapsY", new PrintService.PropArray()); 
            layout.Add("CreepTotalOffset", 0); 
            layout.Add("CreepInitialOffsetY", 0);
            layout.Add("CreepInitialOffsetX", 0); 
            layout.Add("BlankSpaceUpAndDown", 0u);
            layout.Add("BlankSpaceRightAndLeft", 0u);
            layout.Add("PrintPageNumberOutsideTrim", false);

            layout.Add("MaxNumberOfFascicle", 16);

            layout.Add("Status", 0x0c);
            layout.Add("Format", (uint)DataDefinitions.JobType.PDF);
            layout.Add("PaperSizeInformation", "A4 LEF->A4 SEF");
            layout.Add("Owner", "ower");
            layout.Add("JobRscSetName", "SYSTEM_DEFAULT"); 
            layout.Add("ImpositionTemplate", "#A3-A4 2x1Repeat");
            layout.Add("ImpositionPaginationMode", true);

            // Because BookBind is "1", passing this dictionary to GetImpositionLayout takes the
            // branch that uses GetNewMockData instead of building PhysicalPageArray from the page
            // count.
            layout.Add("BookBind", "1"); 
            layout.Add("BindOrientation", "0");
            layout.Add("BindTemplate", "0"); 
            layout.Add("Duplex", 0); 
            layout.Add("EvenRotate", false); 
            layout.Add("RepeatFlipHalf", false);
            layout.Add("NumberOfCustomSheet", 1u);
            layout.Add("NumberOfRelativePage", 1u);
            layout.Add("InvalidSizeWidth", 0u);
            layout.Add("InvalidSizeLength", 0u);
            layout.Add("LayoutOrientation", 0u);
            layout.Add("LayoutAdjustOffsetFrontX", 0u);
            layout.Add("LayoutAdjustOffsetFrontY", 0u);
            layout.Add("LayoutAdjustOffsetBackX", 0u);
            layout.Add("LayoutAdjustOffsetBackY", 0u);

            // One default mark dictionary per user mark slot, built by CreateUserMarkList.
            layout.Add("UserMark_list", CreateUserMarkList());

            layout.Add("ImpositionMode", "2");
            layout.Add("RepeatAuto", false); 
            layout.Add("RepeatAllowRotate", false);
            layout.Add("RepeatLayoutEvenly", true);
            layout.Add("RepeatMarginWidth", 0u);
            layout.Add("RepeatMarginLength", 0u);
            layout.Add("ExceptionPage", false);
            layout.Add("TemplateNotExist", false);
            layout.Add("SheetSizeName", "");
            layout.Add("FinishedSizeName", "");
            layout.Add("FlipBackCover", false);

            // The enum is stored as its integer value converted to a string, so it must be read as
            // a string and parsed.
            layout.Add("PhysicalPageRangeMode", ((int)DataDefinitions.ImpositionPhysicalPageRangeMode.Ignore).ToString());
            layout.Add("PhysicalPageRange", "");

            layout.Add("JobMark", false);
            layout.Add("CopyMark", 0u);
            layout.Add("CopyMarkNum", 1);
            layout.Add("CopyMarkSwitch", 0);
            layout.Add("OffsetMark", 0u);
            layout.Add("OffsetMarkByFilterControl", false);
            layout.Add("RecoverySeparator", false);
            layout.Add("JobMarkOnRecoverySeparator", false);
            layout.Add("PageSizeControl", 1);

            // The callback runs on the calling thread before this method returns.
            callback(PrintService.ServiceResult.OK, layout);
        }

        /// <summary>
        /// Builds an imposition layout from props, which must contain a LayoutPropsData dictionary.
        /// It adds a highlight guide dictionary to every physical page numbered 1, then moves the
        /// shared calledCount forward. The bool passed to the callback is always false.
        /// </summary>
        public void GetImpositionLayout(PrintService.PropDict props, Action<PrintService.ServiceResult, bool, PrintService.PropDict> callback)
        {
            // When no thumbnail edit info is given, the layout is built for two pages.
            int numberOfPages = 2;
            if (props.Contains("ThumbnailEditInfo"))
            {
                // Keeps the thumbnail edit info in the pageOrderTxt field, so it is still there
                // after this call ends.
                pageOrderTxt = props.Get<PrintService.PropDict>("ThumbnailEditInfo");
                numberOfPages=pageOrderTxt.Get <int>("PageCount");
            }

            var layoutProp = props.Get<PrintService.PropDict>("LayoutPropsData");

            // When a value does not parse, int.TryParse sets the output to 0. A missing or
            // non-numeric BookBind therefore counts as 0 and uses the factory branch that builds
            // from the page count.
            int bookBindLayout = 0;
            int.TryParse(layoutProp.Get<string>("BookBind"), out bookBindLayout);
            int bindOri = 0;
            int.TryParse(layoutProp.Get<string>("BindOrientation"), out bindOri);
            int bindTemp = 0;
            int.TryParse(layoutProp.Get<string>("BindTemplate"), out bindTemp);

            // The print side is always one-sided here. It is passed to the factory and also
            // written into the result.
            int printSide = (int)CommonInfoEnum.COMM_PRINT_SIDE.ONE_SIDE;

            var factory = new MockImpositionLayoutFactory(bookBindLayout, bindOri, calledCount, printSide);

            PrintService.PropDict imposeLayout;
            // Any BookBind value other than 1 builds the dictionary here. The factory also reports
            // supportPagesCount, which becomes BookletPreviewPageCount.
            if (bookBindLayout != 1)
            {
                imposeLayout = new PrintService.PropDict();
                imposeLayout.Add("PrintSide", printSide);
                imposeLayout.Add("PhysicalPageArray", factory.GetImpositionLayout(layoutProp, numberOfPages, out int supportPagesCount));
                imposeLayout.Add("BookletPreviewPageCount", (uint)supportPagesCount);
                imposeLayout.Add("BookletPreviewLogicalPagesOnOneSheet", 8u);
                imposeLayout.Add("BookletPreviewRepeatInfoArray", new PrintService.PropArray());
                imposeLayout.Add("ErrorCode", 0);
            }
            else
                imposeLayout = factory.GetNewMockData(calledCount);

            // Both branches must produce a PhysicalPageArray. The guide is only built when that
            // array has entries.
            var pageArr = imposeLayout.Get<PrintService.PropArray>("PhysicalPageArray");
            if (pageArr.Length > 0)
            {
                // guideDict holds setgDict and hlDict by reference, so anything added to them
                // below also shows up in guideDict.
                PrintService.PropDict guideDict = new PrintService.PropDict();
                PrintService.PropDict hlDict = new PrintService.PropDict();
                PrintService.PropDict setgDict = new PrintService.PropDict();
                guideDict.Add("OutputPageOrigin", layoutProp.Get<uint>("OutputPageOrigin"));
                guideDict.Add("GuidePosSettingDict", setgDict);
                guideDict.Add("HighlightDict", hlDict);

                // If ImpositionAutoDuplex is present, IsImposer becomes false and the stored value
                // is copied. If it is absent, IsImposer is true and auto duplex is false.
                bool cs = layoutProp.Contains("ImpositionAutoDuplex");
                setgDict.Add("IsImposer", !cs);
                setgDict.Add("ImpositionAutoDuplex", (cs) ? layoutProp.Get<bool>("ImpositionAutoDuplex") : false);
                setgDict.Add("DuplexMode", (uint)CommonInfoEnum.COMM_DUPLEX_MODE.DUPLEX_LONG);
                setgDict.Add("SheetDirection", layoutProp.Contains("SheetDirection") ? layoutProp.Get<uint>("SheetDirection") : 0);

                // Builds one highlight entry per key. The loop decides orientation and item count
                // from the key's last character and from the key with that character removed.
                foreach (var key in new[] {
                            "GapX",
                            "GapY",
                            "OutputOffsetX",
                            "OutputOffsetY",
                            "BackMargin",
                            "BindingMargin"
                            })
                {
                    var hl = new PrintService.PropDict();
                    var hlArr = new PrintService.PropArray();
                    var times = 4;
                    var left = 20000;
                    // Only keys ending in 'Y' are vertical. BackMargin and BindingMargin end in
                    // 'n', so they count as horizontal, just like the X keys.
                    var isX = key.Last().Equals('Y') ? false : true;
                    // Removing the last character turns "GapX" into "Gap" and "OutputOffsetY" into
                    // "OutputOffset". "BackMargin" becomes "BackMargi", and "BindingMargin" works
                    // the same way, so both margins take the default of four items starting at
                    // 20000.
                    switch(key.Remove(key.Length-1)){
                        case "OutputOffset":
                            // Output offsets get one item at position 0.
                            left = 0;
                            times = 1;
                            break;
                        case "Gap":
                            hl.Add("ExceptionGaps", isX ? layoutProp.Get<PrintService.PropArray>("ExceptionGapsX") : layoutProp.Get<PrintService.PropArray>("ExceptionGapsY"));
                            // Gap items number one fewer than the repeat count. A repeat of 3
                            // gives 2 items at 20000 and 60000. A repeat of 1 or less gives none,
                            // because the loop does not run when times is 0 or below.
                            times = (isX ? layoutProp.Get<int>("LayoutRepeatX") : layoutProp.Get<int>("LayoutRepeatY")) - 1;
                            break;
                        default:
                            break;
                    }
                    // Item positions step by 40000 from the starting value. With the default of 4
                    // items that gives 20000, 60000, 100000 and 140000.
                    for (var ix = 0; ix < times; ix++)
                    {
                        var t = new PrintService.PropDict();

                        // Horizontal items set HighlightLeft to the position and keep HighlightTop
                        // at 0. Vertical items do the opposite. Width and height are always 0.
                        t.Add("HighlightTop", isX ? 0 : left);
                        t.Add("HighlightLeft", isX ? left : 0);
                        t.Add("HighlightWidth", 0);
                        t.Add("HighlightHeight", 0);
                        t.Add("IsX", isX);
                        hlArr.Add(t);
                        left += 40000;
                    }
                    hl.Add("HighlightItemArray", hlArr);
                    hlDict.Add(key, hl);
                }

                // Every page whose PageNo is 1 receives the same guideDict instance rather than a
                // copy. PageNo is read as an int, so page dictionaries need an int value under
                // that key.
                pageArr.item.Where(x => (x as PrintService.PropDict).Get<int>("PageNo") == 1).ToList().ForEach(x => (x as PrintService.PropDict).Add("SettingGuideDict", guideDict));
            }

            // Moves calledCount forward, wrapping from 3 back to 1. Because
            // GetImpositionSheetLayout moves the same counter, calling the two methods in turn
            // makes each one see every other data set.
            calledCount = (calledCount == 3) ? 1 : calledCount + 1;
            callback(PrintService.ServiceResult.OK, false, imposeLayout);
        }

        /// <summary>
        /// Ignores props and always reports 65535 for both finished width and finished height.
        /// </summary>
        public void GetFinishedSize(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var dict = new PrintService.PropDict();
            dict.Set("FinishedSizeWidth", 65535u);
            dict.Set("FinishedSizeHeight", 65535u);
            callback(PrintService.ServiceResult.OK, dict);
        }

        /// <summary>
        /// Returns the mock data set for the current calledCount, plus sheet fields. It moves
        /// calledCount forward in the same cycle that GetImpositionLayout uses.
        /// </summary>
        public void GetImpositionSheetLayout(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var factory = new MockImpositionLayoutFactory();
            PrintService.PropDict sheetLayout = new PrintService.PropDict();
            // The empty dictionary created just above is replaced by the factory result. The
            // factory here is built with its parameterless constructor, unlike the one in
            // GetImpositionLayout.
            sheetLayout = factory.GetNewMockData(calledCount);

            // Items is filled from the factory's PhysicalPageArray, so the data set must contain
            // that key.
            sheetLayout.Add("Items", sheetLayout.Get<PrintService.PropArray>("PhysicalPageArray"));
            sheetLayout.Add("TicketList", new PrintService.PropArray());
            // The total page count is fixed at 6, whatever the data set holds.
            sheetLayout.Add("TotalPageCount", 6u);

            // The counter moves forward after the data is fetched, so this call used the value
            // calledCount had on entry.
            calledCount = (calledCount == 3) ? 1 : calledCount + 1;

            // BookBind is stored here as an int 1, while GetLayoutPropsData stores it as the
            // string "1".
            sheetLayout.Add("BookBind", 1);
            sheetLayout.Add("PageFrame", false);
            sheetLayout.Add("CropRegiMarkType", 1);
            sheetLayout.Add("FascicleOffset", false);
            callback(PrintService.ServiceResult.OK, sheetLayout);
        }

        /// <summary>
        /// Returns the caller's props unchanged.
        /// </summary>
        public void ExitImposer(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            callback(PrintService.ServiceResult.OK, props);
        }

        /// <summary>
        /// Sets IsProcessing to false on the caller's own dictionary and returns it. A caller that
        /// polls for readiness therefore sees it ready on the first call.
        /// </summary>
        public void IsReadyGetLayout(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            props.Set("IsProcessing", false);
            callback(PrintService.ServiceResult.OK, props);
        }

        /// <summary>
        /// Returns one fixed special-page description, whatever the engine type or props are.
        /// </summary>
        public void GetImpositionSpecialPages(UPRTStructuresEnum.UPD_ENGINE engineType, PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {

            var specialPage = new PrintService.PropDict();
            specialPage.Add("NumberOfSheet", 1);
            specialPage.Add("Tray", 0);
            specialPage.Add("MediaName", "mediaName");
            specialPage.Add("InsertSheetPositionMode", 0u);
            specialPage.Add("AlreadyExist", false);

            specialPage.Add("ColorMode", 0u);

            // Print position basis and page range are strings, while the range mode is a uint.
            specialPage.Add("PrintPositionBasis", "1");
            specialPage.Add("PageRange", "1");
            specialPage.Add("PageRangeMode", 1u);

            specialPage.Add("DuplexMode", (uint)CommonInfoEnum.COMM_DUPLEX_MODE.DUPLEX_LONG);
            specialPage.Add("PrintPosition", (uint)CommonInfoEnum.COMM_PRINT_POSITION.FRONT_BACK);
            specialPage.Add("PrintPositionFrontWidth", 1);
            specialPage.Add("PrintPositionFrontLength", 1);
            specialPage.Add("PrintPositionFrontWidthMag", 1);
            specialPage.Add("PrintPositionFrontLengthMag", 1);
            specialPage.Add("PrintPositionBackWidth", 1);
            specialPage.Add("PrintPositionBackLength", 1);
            specialPage.Add("PrintPositionBackWidthMag", 1);
            specialPage.Add("PrintPositionBackLengthMag", 1);

            // Most media fields are strings, but the paper size, sequence and weight value are
            // ints.
            specialPage.Add("MediaPaperSizeName", "1");
            specialPage.Add("MediaPaperType", "0");
            specialPage.Add("MediaTabbed", "1");
            specialPage.Add("MediaPaperSizeWidth", 1);
            specialPage.Add("MediaPaperSizeLength", 1);
            specialPage.Add("MediaCustomPaperType", "1");
            specialPage.Add("MediaSequence", 1);
            specialPage.Add("MediaPaperColor", "0");
            specialPage.Add("MediaCustomPaperColor", "1");
            specialPage.Add("MediaWeightValue", 1);
            specialPage.Add("MediaCoatingMaterial", "1");
            specialPage.Add("MediaDrilled", "1");
            specialPage.Add("MediaPreprinted", "1");
            specialPage.Add("MediaWeight", "1");
            specialPage.Add("MediaFeedAssist", 0u);

            specialPage.Add("MediaCustomPaperNumber", 1);

            callback(PrintService.ServiceResult.OK, specialPage);

        }

        /// <summary>
        /// Reports success and returns the caller's props.
        /// </summary>
        public void SetImpositionSpecialPages(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var specialPageSet = new PrintService.PropDict();
            callback(PrintService.ServiceResult.OK, props);
        }

        /// <summary>
        /// Reports success and passes the caller's props to the callback.
        /// </summary>
        public void GetImpositionSpecialPageList(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var specialPageList = new PrintService.PropDict();
            specialPageList.Add("SpecialPageList", new PrintService.PropArray());
            callback(PrintService.ServiceResult.OK, props);
        }

        /// <summary>
        /// Reports success and returns the caller's props.
        /// </summary>
        public void SetImpositionSpecialPageList(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var specialPageList = new PrintService.PropDict();
            callback(PrintService.ServiceResult.OK, props);
        }

        /// <summary>
        /// Always reports ExceptionPage as false in a new dictionary. This matches the
        /// ExceptionPage default in GetLayoutPropsData.
        /// </summary>
        public void SaveImpositionSpecialPages(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var dic = new PrintService.PropDict();
            dic.Add("ExceptionPage", false);

            callback(PrintService.ServiceResult.OK, dic);
        }

        /// <summary>
        /// Reports success and returns the caller's props.
        /// </summary>
        public void DeleteImpositionSpecialPages(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var specialPageDelete = new PrintService.PropDict();
            callback(PrintService.ServiceResult.OK, props);
        }

        /// <summary>
        /// Reports success and returns the caller's props.
        /// </summary>
        public void ClearImpositionSpecialPageSetting(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var cyclingDelete = new PrintService.PropDict();
            callback(PrintService.ServiceResult.OK, props);
        }

        /// <summary>
        /// Reports success and returns the caller's props.
        /// </summary>
        public void ValidateCyclingSpecialPage(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var cyclingDelete = new PrintService.PropDict();
            callback(PrintService.ServiceResult.OK, props);
        }

        /// <summary>
        /// Adds one entry for each number from 1 up to _MaxNumberOfUserMark. If that value is 0 or
        /// less, the list comes back empty.
        /// </summary>
        private PrintService.PropArray CreateUserMarkList()
        {
            var list = new PrintService.PropArray();
            for (int i = 1; i <= _MaxNumberOfUserMark; i++)
            {
                list.Add(CreateUserMarkDict(i));
            }
            return list;
        }

        /// <summary>
        /// markNo does not affect the content, so every entry is an identical mark that is switched
        /// off, with no file and position 0,0.
        /// </summary>
        private PrintService.PropDict CreateUserMarkDict(int markNo)
        {
            PrintService.PropDict map = new PrintService.PropDict();
            map.Add("UserMark", false);
            map.Add("UserMarkFile", "");
            map.Add("UserMarkPositionX", 0);
            map.Add("UserMarkPositionY", 0);

            return map;
        }

        /// <summary>
        /// Reports a fixed output job id of 9999 and ignores clientID and props.
        /// </summary>
        public void ReadyPrint(int clientID, PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            var dict = new PrintService.PropDict();

            dict.Add("OutJobId", (uint)9999);
            callback(PrintService.ServiceResult.OK, dict);
        }

        /// <summary>
        /// Reports success without using jobId.
        /// </summary>
        public void Print(uint jobId, Action<PrintService.ServiceResult> callback)
        {
            callback(PrintService.ServiceResult.OK);
        }

        /// <summary>
        /// Reports success without using jobId.
        /// </summary>
        public void CancelPrintJob(uint jobId, Action<PrintService.ServiceResult> callback)
        {
            callback(PrintService.ServiceResult.OK);
        }

        /// <summary>
        /// Reports success without using jobId.
        /// </summary>
        public void DeletePrintJob(uint jobId, Action<PrintService.ServiceResult> callback)
        {
            callback(PrintService.ServiceResult.OK);
        }

        /// <summary>
        /// Replaces RecSetJointJobPrintDict with a new dictionary and passes that same instance to
        /// the callback. Changes the callback makes are therefore visible through the field, until
        /// the next call replaces it.
        /// </summary>
        public void GetJointJobPrintData(uint id, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            RecSetJointJobPrintDict = new PrintService.PropDict();
            RecSetJointJobPrintDict.Add("Id", id);
            RecSetJointJobPrintDict.Add("PrintPageRange", (uint)DataDefinitions.PageRangeIndex.SETTING);
            RecSetJointJobPrintDict.Add("PagesSet", string.Empty);
            // The default of 1 copy lies within the range 1 to 9999 stated here.
            RecSetJointJobPrintDict.Add("MinCopiesValue", 1);
            RecSetJointJobPrintDict.Add("MaxCopiesValue", 9999);
            RecSetJointJobPrintDict.Add("CopiesValue", 1);
            RecSetJointJobPrintDict.Add("SelectedLayout", (int)DataDefinitions.PerPagePrintPageLayout.PAGE_ORDER_LEFT_TO_RIGHT);

            callback(PrintService.ServiceResult.OK, RecSetJointJobPrintDict);
        }


        /// <summary>
        /// Ignores every argument and reports success.
        /// </summary>
        public void SendToServerJob(int clientID, int requestID, PrintService.PropArray Jobs, string Name, string Address, PrintService.JobLoadDestinationType type, bool Delete, Action<PrintService.ServiceResult> callback)
        {
            callback(PrintService.ServiceResult.OK);
        }

        /// <summary>
        /// Ignores every argument, so no transfer or mail takes place, and reports success.
        /// </summary>
        public void TransferJob(PrintService.PropArray Jobs, string Folder, PrintService.transferJobProtocol Protocol, string Dest, bool SendMail, PrintService.PropArray To, string Subject, string MailContents, bool Compress, bool Delete, Action<PrintService.ServiceResult> callback)
        {
            callback(PrintService.ServiceResult.OK);
        }

        /// <summary>
        /// Ignores every argument, including the timer settings, and reports success right away.
        /// </summary>
        public void SendMailJob(PrintService.PropArray Jobs, PrintService.PropArray To, string Subject, string MailContents, bool Compress, bool Timer, int Hour, int minute, bool Nofity, bool Delete, Action<PrintService.ServiceResult> callback)
        {
            callback(PrintService.ServiceResult.OK);
        }
        #endregion

    }
}
