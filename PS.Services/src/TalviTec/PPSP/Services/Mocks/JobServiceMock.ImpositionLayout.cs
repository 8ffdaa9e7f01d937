/*
 * Stands in for the job service's imposition, print, raster viewer and tag calls by building fixed
 * property dictionaries and handing them straight to the supplied callback, always with
 * ServiceResult.OK except where AddTag rejects a tag. No request leaves the process, and every
 * callback runs synchronously before the method returns. GetImpositionLayout and
 * GetImpositionSheetLayout share the calledCount field: each passes its current value to
 * MockImpositionLayoutFactory and then advances it, so successive calls from either method step
 * through different mock page sets. GetTagList, AddTag and DeleteTag share the TagList array, and
 * the tag changes are also announced through ServiceLocator.Event.
 */
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.Services.Mocks
{
    using TalviTec.PPSP.PrintService;
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region IJobService Members

        /// <summary>
        /// Ignores jobId and builds a new dictionary of fixed layout settings on every call, then
        /// passes it to the callback. Values are stored as mixed types (strings, enums, uint, int
        /// and bool), so a reader must ask for the same type the entry was added with.
        /// </summary>
        public void GetLayoutPropsData(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            PropDict Dictionary = new PropDict();
            // Pagination, print basis and range entries are kept as strings, and the range text
            // uses the comma and dash form such as "1,3,5-12".
            Dictionary.Add("PrintPositionBasis", "1");
            Dictionary.Add("PaginationPreString", string.Empty);
            Dictionary.Add("PaginationPostString", string.Empty);
            Dictionary.Add("PaginationFontName", "FontName1");
            Dictionary.Add("PaginationRangeMode", "2");
            Dictionary.Add("PaginationRange", "1,3,5-12");
            Dictionary.Add("PaginationMode", "0");
            Dictionary.Add("PaginationTemplate", "Default");
            Dictionary.Add("PaginationRscSet", "Default");
            Dictionary.Add("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
            Dictionary.Add("NupLayout", CommonInfoEnum.COMM_N_UP_LAYOUT.Z);

            Dictionary.Add("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE);
            Dictionary.Add("FixedForm", "3");
            Dictionary.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
            Dictionary.Add("FinishFixedForm", "3");
            Dictionary.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
            Dictionary.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);
            Dictionary.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
            // ImpositionMagnification and most size, font and margin entries are added as uint,
            // while offsets, gaps and page counters are plain int, so readers must match each
            // entry's type.
            Dictionary.Add("ImpositionMagnification", (uint)100);
            Dictionary.Add("RotationAngle",CommonInfoEnum.COMM_ROTATE.ROTATE_90);
            Dictionary.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
            Dictionary.Add("BackSignatureFontSize", (uint)12);
            Dictionary.Add("JobInformationFontSize", (uint)12);
            Dictionary.Add("Barcode", false);
            Dictionary.Add("CutMark", false);
            Dictionary.Add("BarcodeCutMarkOrigin", (uint)0);
            Dictionary.Add("BarcodeCutMarkPrintSide", (uint)0);
            Dictionary.Add("BarcodeContent", "abc");
            Dictionary.Add("BarcodeTextPrint", true);
            Dictionary.Add("BarcodeOffsetX", 56693);
            Dictionary.Add("BarcodeOffsetY", 5669);
            Dictionary.Add("CutMarkWidth", (uint)8504);
            Dictionary.Add("CutMarkHeight", (uint)2835);
            Dictionary.Add("CutMarkOffSetX", 5669);
            Dictionary.Add("CutMarkOffSetY", 5669);

            Dictionary.Add("PaginationTotalPagePrint",true);
            Dictionary.Add("AutoInsertWhitePaper",true);
            Dictionary.Add("PageFrame",false);
            Dictionary.Add("LayoutRepeatAutoCalculatation",true);
            Dictionary.Add("Fitting",true);
            Dictionary.Add("PageSizeErrStop",true);
            Dictionary.Add("CropRegiMark",true);
            Dictionary.Add("TomboMarkPrintSide",(uint)0);
            Dictionary.Add("TomboMarkPositionMode", (uint)0);
            Dictionary.Add("CropPage",false);
            Dictionary.Add("PositioningRegiMark",true);
            Dictionary.Add("FoldRegiMark",true);
            Dictionary.Add("RepeatRegiMark",false);
            Dictionary.Add("TomboMarkOffsetX",5000);
            Dictionary.Add("TomboMarkOffsetY",5500);
            Dictionary.Add("BackMark",true);
            Dictionary.Add("BackSignature",true);
            Dictionary.Add("ImpositionJobInformation",true);
            Dictionary.Add("ImpositionColorPatch",true);
            Dictionary.Add("CreepSetting",false);
            Dictionary.Add("BleedInsert",true);

            Dictionary.Add("PaginationStartPage", 1);
            Dictionary.Add("PaginationEndPage", 0);
            Dictionary.Add("PaginationStartNumber", 1);
            Dictionary.Add("PaginationDistanceX", 2834);
            Dictionary.Add("PaginationDistanceY", 2834);
            Dictionary.Add("NumberOfFascicle", 16);
            Dictionary.Add("LayoutRepeatY", 1);
            Dictionary.Add("LayoutRepeatX",1);
            Dictionary.Add("PaginationFontSize", (uint)10);
            Dictionary.Add("PaginationFontColor", (uint)0);
            Dictionary.Add("PaginationBackGround", (uint)0);
            Dictionary.Add("PaginationBackGroundColor", (uint)1);
            Dictionary.Add("PaginationFrontPosition", (uint)1);
            Dictionary.Add("PaginationBackPosition", (uint)1);
            Dictionary.Add("SheetSizeWidth", (uint)168378);
            Dictionary.Add("SheetSizeHeight", (uint)238110);
            Dictionary.Add("FinishedSizeWidth", (uint)83906);
            Dictionary.Add("FinishedSizeHeight", (uint)119055);
            Dictionary.Add("BleedSize", (uint)1701);
            Dictionary.Add("VirtualPageSize", (uint)1701);
            Dictionary.Add("BindingMargin", 5668);
            Dictionary.Add("BackMargin", 3402);
            Dictionary.Add("GapY", 0);
            Dictionary.Add("GapX", 0);
            Dictionary.Add("CreepTotalOffset", 0);
            Dictionary.Add("CreepInitialOffsetY", 0);
            Dictionary.Add("CreepInitialOffsetX", 0);
            Dictionary.Add("BlankSpaceUpAndDown", (uint)0);
            Dictionary.Add("BlankSpaceRightAndLeft", (uint)0);
            Dictionary.Add("PrintPageNumberOutsideTrim", false);
            Dictionary.Add("MaxNumberOfFascicle", 16);
            Dictionary.Add("Status", 12);
            Dictionary.Add("Format", (uint)1);
            Dictionary.Add("PaperSizeInformation", "A4 LEF->A4 SEF");
            Dictionary.Add("Owner", "ower");
            Dictionary.Add("JobRscSetName", "SYSTEM_DEFAULT");
            Dictionary.Add("ImpositionTemplate", "#A3-A4 2x1Repeat");
            Dictionary.Add("ImpositionPaginationMode", true);
            // BookBind, BindOrientation and BindTemplate are strings because GetImpositionLayout
            // reads them with Get<string> and int.Parse. With BookBind "1", that method takes its
            // factory GetNewMockData branch.
            Dictionary.Add("BookBind", "1");
            Dictionary.Add("BindOrientation", "0");
            Dictionary.Add("BindTemplate", "0");
            Dictionary.Add("Duplex", 0);
            Dictionary.Add("EvenRotate", false);
            Dictionary.Add("RepeatFlipHalf", false);
            Dictionary.Add("NumberOfCustomSheet", (uint)1);
            Dictionary.Add("NumberOfRelativePage", (uint)1);
            Dictionary.Add("InvalidSizeWidth", (uint)0);
            Dictionary.Add("InvalidSizeLength", (uint)0);
            Dictionary.Add("LayoutOrientation", (uint)0);
            Dictionary.Add("LayoutAdjustOffsetFrontX", (uint)0);
            Dictionary.Add("LayoutAdjustOffsetFrontY", (uint)0);
            Dictionary.Add("LayoutAdjustOffsetBackX", (uint)0);
            Dictionary.Add("LayoutAdjustOffsetBackY", (uint)0);
            // The user mark entry is an array with one default, disabled mark per slot, sized by
            // _MaxNumberOfUserMark.
            Dictionary.Add("UserMark_list", CreateUserMarkList());
            Dictionary.Add("ImpositionMode", "2");
            Dictionary.Add("RepeatAuto", false);
            Dictionary.Add("RepeatAllowRotate", false);
            Dictionary.Add("RepeatLayoutEvenly", true);
            Dictionary.Add("RepeatMarginWidth", (uint)0);
            Dictionary.Add("RepeatMarginLength", (uint)0);
            Dictionary.Add("ExceptionPage", false);
            Dictionary.Add("TemplateNotExist", false);
            Dictionary.Add("SheetSizeName", "");
            Dictionary.Add("FinishedSizeName", "");
            Dictionary.Add("FlipBackCover", false);

            callback(ServiceResult.OK, Dictionary);
        }

        /// <summary>
        /// Builds the preview layout from the caller's LayoutPropsData. The page count defaults to
        /// 2 and is replaced by ThumbnailEditInfo's PageCount when that entry exists. Reading the
        /// current calledCount before advancing it makes repeated calls return different mock
        /// pages.
        /// </summary>
        public void GetImpositionLayout(PropDict props, Action<ServiceResult, bool, PropDict> callback)
        {
            int PageCount = 2;
            if (props.Contains("ThumbnailEditInfo"))
            {
                // Keeps the thumbnail edit dictionary in the pageOrderTxt field, so it stays there
                // after the call.
                pageOrderTxt = props.Get<PropDict>("ThumbnailEditInfo");
                PageCount = pageOrderTxt.Get<int>("PageCount");
            }

            // LayoutPropsData must be present and must hold BookBind, BindOrientation and
            // BindTemplate as integer strings. int.Parse throws FormatException for text such as
            // "" or "a".
            PropDict LayoutPropsData = props.Get<PropDict>("LayoutPropsData");

            int BookBind = int.Parse(LayoutPropsData.Get<string>("BookBind"));
            int BindOrientation = int.Parse(LayoutPropsData.Get<string>("BindOrientation"));
            int BindTemplate = int.Parse(LayoutPropsData.Get<string>("BindTemplate"));
            // Only one print side is reported, and the same value goes both to the factory and
            // into the output dictionary.
            int PrintSide = 1;
            // The factory receives calledCount before the increment below, so the layout matches
            // the count this call started with.
            var factory = new MockImpositionLayoutFactory(BookBind, BindOrientation, calledCount, PrintSide);
            PropDict dict = new PropDict();
            // With BookBind 1 the factory's canned data for the current count replaces the empty
            // dictionary, and PageCount has no effect.
            if (BookBind == 1)
            {
                dict = factory.GetNewMockData(calledCount);
            }
            else
            {
                dict.Add("PrintSide", PrintSide);
                int BookletPreviewPageCount;
                // For any other BookBind the factory computes the physical page array from the
                // layout properties and PageCount, and returns the booklet preview page count
                // through the out parameter.
                PropArray impositionLayout = factory.GetImpositionLayout(LayoutPropsData, PageCount, out BookletPreviewPageCount);
                dict.Add("PhysicalPageArray", impositionLayout);
                // The out count is stored as uint, and the remaining booklet entries are fixed: a
                // logical pages value, an empty repeat array and an ErrorCode of 0.
                dict.Add("BookletPreviewPageCount", (uint)BookletPreviewPageCount);
                dict.Add("BookletPreviewLogicalPagesOnOneSheet", (uint)8);
                dict.Add("BookletPreviewRepeatInfoArray", new PropArray());
                dict.Add("ErrorCode", (int)0);
            }
            // 用于变化页面
            calledCount = (calledCount == 3) ? 1 : ++calledCount;

            // calledCount has already advanced at this point, so it moves 1 to 2 to 3 and then
            // back to 1. The next call of either layout method sees the new value.
            callback(ServiceResult.OK, false, dict);
        }

        /// <summary>
        /// Ignores the input and reports the same finished width and height every time. Set is used
        /// here rather than Add.
        /// </summary>
        public void GetFinishedSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            dict.Set("FinishedSizeWidth", (uint)65535);
            dict.Set("FinishedSizeHeight", (uint)65535);

            callback.Invoke(ServiceResult.OK, dict);
        }
        
        /// <summary>
        /// Returns canned sheet layout data for the current calledCount from a factory built with
        /// its default constructor. It advances the same counter as GetImpositionLayout, so calls
        /// mixed between the two methods share one cycle.
        /// </summary>
        public void GetImpositionSheetLayout(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var factory = new MockImpositionLayoutFactory();
            PropDict dict = new PropDict();
            dict = factory.GetNewMockData(calledCount);
            // Items is filled from the dictionary's own PhysicalPageArray entry, so the factory
            // data must contain that key as a PropArray.
            dict.Add("Items", dict.Get<PropArray>("PhysicalPageArray"));
            dict.Add("TicketList", new PropArray());
            dict.Add("TotalPageCount", (uint)6);
            // 用于变化页面
            calledCount = (calledCount == 3) ? 1 : ++calledCount;
            // These entries are added after the counter update. They are fixed and do not depend
            // on the mock data that was chosen.
            dict.Add("BookBind", 1);
            dict.Add("PageFrame", false);
            dict.Add("CropRegiMarkType", 1);
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Performs no cleanup and hands the caller's props straight back.
        /// </summary>
        public void ExitImposer(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Writes IsProcessing false into the caller's own dictionary and returns that same
        /// instance. A poller therefore always sees the layout as ready on the first check, and its
        /// input dictionary is changed in place.
        /// </summary>
        public void IsReadyGetLayout(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            props.Set("IsProcessing", false);
            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Ignores engineType and props and returns one fixed special page definition, including
        /// print position and stock settings, all built fresh on each call.
        /// </summary>
        public void GetImpositionSpecialPages(UPRTStructuresEnum.UPD_ENGINE engineType, PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            dict.Add("NumberOfSheet", 1);
            dict.Add("Tray", 0);
            dict.Add("StockName", "stockName");
            dict.Add("InsertSheetPositionMode", (uint)0);
            dict.Add("AlreadyExist", false);
            dict.Add("ColorMode", (uint)0);
            dict.Add("PrintPositionBasis", "1");
            dict.Add("PageRange", "1");
            dict.Add("PageRangeMode", (uint)1);
            dict.Add("DuplexMode", (uint)1);
            dict.Add("PrintPosition", (uint)1);
            dict.Add("PrintPositionFrontWidth", 1);
            dict.Add("PrintPositionFrontLength", 1);
            dict.Add("PrintPositionFrontWidthMag", 1);
            dict.Add("PrintPositionFrontLengthMag", 1);
            dict.Add("PrintPositionBackWidth", 1);
            dict.Add("PrintPositionBackLength", 1);
            dict.Add("PrintPositionBackWidthMag", 1);
            dict.Add("PrintPositionBackLengthMag", 1);
            dict.Add("StockPaperSizeName", "1");
            dict.Add("StockPaperType", "0");
            dict.Add("StockTabbed", "1");
            dict.Add("StockPaperSizeWidth", 1);
            dict.Add("StockPaperSizeLength", 1);
            dict.Add("StockCustomPaperType", "1");
            dict.Add("StockSequence", 1);
            dict.Add("StockPaperColor", "0");
            dict.Add("StockCustomPaperColor", "1");
            dict.Add("StockWeightValue", 1);
            dict.Add("StockCoatingMaterial", "1");
            dict.Add("StockDrilled", "1");
            dict.Add("StockPreprinted", "1");
            dict.Add("StockWeight", "1");
            dict.Add("StockFeedAssist", (uint)0);
            dict.Add("StockCustomPaperNumber", (int)1);
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Accepts the setting without storing it and echoes the caller's props.
        /// </summary>
        public void SetImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            callback(ServiceResult.OK, props);
        }

        public void GetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            dict.Add("SpecialPageList", new PropArray());
            callback(ServiceResult.OK, props);
        }

        public void SetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            callback(ServiceResult.OK, props);
        }

        /// <summary>
        /// Always reports ExceptionPage false in a new dictionary, whatever was passed in.
        /// </summary>
        public void SaveImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            dict.Add("ExceptionPage", false);
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Deletion keeps no state here, so the caller's props come back unchanged.
        /// </summary>
        public void DeleteImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            callback(ServiceResult.OK, props);
        }

        public void ClearImpositionSpecialPageSetting(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            callback(ServiceResult.OK, props);
        }

        public void ValidateCyclingSpecialPage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            callback(ServiceResult.OK, props);
        }


        #endregion


        /// <summary>
        /// Builds one user mark dictionary per slot, from 1 through _MaxNumberOfUserMark inclusive.
        /// For a limit of 4 the array holds four entries, and for a limit of 0 or less it is empty.
        /// </summary>
        PropArray CreateUserMarkList()
        {
            PropArray userMarkList = new PropArray();
            for (int i = 1; i <= _MaxNumberOfUserMark; i++)
            {
                userMarkList.Add(CreateUserMarkDict(i));
            }
            return userMarkList;
        }

        /// <summary>
        /// Each mark is disabled, with an empty file name and position 0,0.
        /// </summary>
        PropDict CreateUserMarkDict(int markNo)
        {
            PropDict userMark = new PropDict();
            userMark.Add("UserMark", false);
            userMark.Add("UserMarkFile", "");
            userMark.Add("UserMarkPositionX", 0);
            userMark.Add("UserMarkPositionY", 0);
            return userMark;
        }




        /// <summary>
        /// Ignores the client and props and reports a fixed output job id.
        /// </summary>
        public void ReadyPrint(int clientID, PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict outPorps = new PropDict();
            outPorps.Add("OutJobId", (uint)9999);
            callback(ServiceResult.OK,outPorps);
        }

        /// <summary>
        /// Print, cancel and delete succeed at once and change nothing.
        /// </summary>
        public void Print(uint jobId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelPrintJob(uint jobId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void DeletePrintJob(uint jobId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Replaces the RecSetBuildJobPrintDict field on every call and passes that field to the
        /// callback. A later call therefore swaps in a new dictionary rather than changing one
        /// already handed out. Only the id is taken from the input.
        /// </summary>
        public void GetBuildJobPrintData(uint id, Action<ServiceResult, PropDict> callback)
        {
            this.RecSetBuildJobPrintDict = new PropDict();
            this.RecSetBuildJobPrintDict.Add("Id", id);
            this.RecSetBuildJobPrintDict.Add("PrintPageRange", (uint)1);
            this.RecSetBuildJobPrintDict.Add("PagesSet", "");
            this.RecSetBuildJobPrintDict.Add("MinCopiesValue", 1);
            // Copies are bounded from 1 to 9999 and default to 1.
            this.RecSetBuildJobPrintDict.Add("MaxCopiesValue", 9999);
            this.RecSetBuildJobPrintDict.Add("CopiesValue", 1);
            this.RecSetBuildJobPrintDict.Add("SelectedLayout", 3);

            callback(ServiceResult.OK, this.RecSetBuildJobPrintDict);
        }

        /// <summary>
        /// Transfer and mail requests complete with OK immediately, and their arguments are not
        /// read.
        /// </summary>
        public void SendToServerJob(int clientID, int requestID, PropArray Jobs, string Name, string Address, JobLoadDestinationType type, bool Delete, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void TransferJob(PropArray Jobs, string Folder, transferJobProtocol Protocol, string Dest, bool SendMail, PropArray To, string Subject, string MailContents, bool Compress, bool Delete, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SendMailJob(PropArray Jobs, PropArray To, string Subject, string MailContents, bool Compress, bool Timer, int Hour, int minute, bool Nofity, bool Delete, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }


        /// <summary>
        /// Rebuilds the RecSetDict field for the requested page and returns it. PageCount is fixed
        /// at 3, and only page numbers 1 to 3 receive preview size and image keys.
        /// </summary>
        public void GetRasterImageViewerData(string strJobId, int intPageNo, Action<ServiceResult, PropDict> callback)
        {
            RecSetDict = new PropDict();
            PropDict dict = null;

            PropArray arrayData = new PropArray();

            RecSetDict.Add("JobId", strJobId);
            RecSetDict.Add("PageCount", 3);
            RecSetDict.Add("PageNo", intPageNo);
            // Each known page has its own image and size, so stepping through pages 1 to 3 changes
            // orientation and dimensions. Any other page number falls to the default case, and its
            // dictionary lacks PagePreViewImageWidth, Height and Url, so a consumer must handle
            // those keys being absent.
            switch (intPageNo)
            {
                case 1:
                    RecSetDict.Add("PagePreViewImageWidth", 300.0);
                    RecSetDict.Add("PagePreViewImageHeight", 228.0);
                    RecSetDict.Add("PagePreViewImageUrl", "/PS.ClientAsset;component/Images/UIClient/9_1.png");
                    break;
                case 2:
                    RecSetDict.Add("PagePreViewImageWidth", 228.0);
                    RecSetDict.Add("PagePreViewImageHeight", 300.0);
                    RecSetDict.Add("PagePreViewImageUrl", "/PS.ClientAsset;component/Images/UIClient/9_1a.png");
                    break;
                case 3:
                    RecSetDict.Add("PagePreViewImageWidth", 640.0);
                    RecSetDict.Add("PagePreViewImageHeight", 490.0);
                    RecSetDict.Add("PagePreViewImageUrl", "/PS.ClientAsset;component/Images/UIClient/Splash-Chamonix.png");
                    break;
                default:
                    break;
            }

            // The adjustment curve names and flags are fixed and do not depend on the page.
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

            // Builds five color concentration entries with names taken from the localized
            // ApplicationStrings. The first four are checked and the last is unchecked, and every
            // concentration starts at 0.0 with empty view text.
            dict = new PropDict();
            dict.Add("IsColorChecked", true);
            dict.Add("ColorName", TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Cyan);
            dict.Add("AllowedColorChoosed", true);
            dict.Add("ColorConcentrationBeforeApply", 0.0);
            dict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            dict.Add("ColorConcentrationAfterApply", 0.0);
            dict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            arrayData.Add(dict);
            dict = new PropDict();
            dict.Add("IsColorChecked", true);
            dict.Add("ColorName", TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Magenta);
            dict.Add("AllowedColorChoosed", true);
            dict.Add("ColorConcentrationBeforeApply", 0.0);
            dict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            dict.Add("ColorConcentrationAfterApply", 0.0);
            dict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            arrayData.Add(dict);
            dict = new PropDict();
            dict.Add("IsColorChecked", true);
            dict.Add("ColorName", TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Yellow);
            dict.Add("AllowedColorChoosed", true);
            dict.Add("ColorConcentrationBeforeApply", 0.0);
            dict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            dict.Add("ColorConcentrationAfterApply", 0.0);
            dict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            arrayData.Add(dict);
            dict = new PropDict();
            dict.Add("IsColorChecked", true);
            dict.Add("ColorName", TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_Black);
            dict.Add("AllowedColorChoosed", true);
            dict.Add("ColorConcentrationBeforeApply", 0.0);
            dict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            dict.Add("ColorConcentrationAfterApply", 0.0);
            dict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            arrayData.Add(dict);
            dict = new PropDict();
            dict.Add("IsColorChecked", false);
            dict.Add("ColorName", TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_CT);
            dict.Add("AllowedColorChoosed", true);
            dict.Add("ColorConcentrationBeforeApply", 0.0);
            dict.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            dict.Add("ColorConcentrationAfterApply", 0.0);
            dict.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            arrayData.Add(dict);

            // The array is attached after all five entries are added, so their order is the order
            // shown here.
            RecSetDict.Add("ColorConcentrationItemData", arrayData);

            callback(ServiceResult.OK, this.RecSetDict);
        }

        /// <summary>
        /// Exposes the shared TagList under TagsInfo together with a fixed MaxJobTags value.
        /// </summary>
        public void GetTagList(Action<ServiceResult, PropDict> callback)
        {
            PropDict dict = new PropDict();
            dict.Add("TagsInfo", TagList);
            dict.Add("MaxJobTags", 100);
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Checks the count limit before looking for a duplicate. With 50 tags already stored, even
        /// an existing name gets ExceedTagCount rather than TagAlreadyExist.
        /// </summary>
        public void AddTag(string tag, Action<ServiceResult> callback)
        {
            if (TagList.Length >= 50)
            {
                callback(ServiceResult.ExceedTagCount);
                return;
            }
            // Names are compared with string ==, so the match is exact and case-sensitive: "Draft"
            // and "draft" count as two tags.
            for (int i = 0; i < TagList.Length; i++)
            {
                if (TagList.Get<PropDict>(i).Get<string>("Name") == tag)
                {
                    callback(ServiceResult.TagAlreadyExist);
                    return;
                }
            }

            PropDict dict = new PropDict();
            dict.Add("Name", tag);
            TagList.Add(dict);
            // The callback gets OK before the TagInfoAdd event is dispatched. A listener on that
            // event therefore runs after the caller has already been told the tag was added.
            callback(ServiceResult.OK);

            PropDict serverDict = new PropDict();
            serverDict.Add("Name", tag);

            // The event carries a separate dictionary holding only the new name, not the one
            // stored in TagList.
            ServiceLocator.Event.DispatchEvent(new ServerEvent { type = "TagInfoAdd", args = serverDict });
        }

        /// <summary>
        /// Removes only the first entry whose Name matches and then stops. Stopping right after
        /// Remove also avoids stepping over shifted indexes.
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
            // OK is reported and TagInfoDelete is dispatched even when no tag matched, so
            // listeners may receive deletes for names that were never stored.
            callback(ServiceResult.OK);

            PropDict dict = new PropDict();
            dict.Add("Name", tag);
            ServiceLocator.Event.DispatchEvent(new ServerEvent { type = "TagInfoDelete", args = dict });
        }
    }
}
