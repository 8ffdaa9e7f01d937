/*
 * Drives the imposition-layout screen. The stored layouts are loaded into impListModel, either
 * from the server or, in local-data mode, from a file. The JobRscListSelectedCount setter turns
 * each selection change into button states, and for a single selection it fetches that layout's
 * full settings. The reply is copied onto the selected ImpositionListItemModel and then compared
 * with a second fetch of the server defaults. SetRecPropList or SetRecPropList2, through
 * SetRecPropValue and the two title tables, then build RecPropList. Server refresh events,
 * resource-set changes and a confirmed fetch failure all end in JobResourceListRefresh, which in
 * edit mode reselects by name using orgSelItem. Apply passes the chosen names to an
 * ImpositionFactory, and an instance that subscribed to events must later call RemoveEventHandler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using Telerik.Windows.Controls;
using System.Windows;

using static VELDEVAN.ResourceManager.Job.Models.ImpositionManagerModel;
using static VELDEVAN.Services.CommonInfoEnum;
using System.Windows.Controls;
using static VELDEVAN.Framework.Printer.DeviceInfo;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Automation;
using static VELDEVAN.Framework.FileAccessor;
using static VELDEVAN.Framework.InternationalPreference;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using static VELDEVAN.ResourceManager.Job.Imposition.BookBindingEnum;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// View model for the imposition layout manager. It keeps the selected layout, the list of
    /// stored layouts, and the property rows that show only the settings that differ from the
    /// defaults.
    /// </summary>
    public class ImpositionManagerModel : SettingCommonModel
    {
        /// <summary>
        /// The single layout that selection, Apply and IsEditPermitSelectedRsc act on. The
        /// selection setter assigns it from the list, the fetch reply writes into this same object,
        /// and JobRscListSelect reads and replaces it without notification.
        /// </summary>
        private ImpositionListItemModel _impItem;
        /// <summary>
        /// The stored-layout list, read by jobRecList and JobRecListCount. It stays null until the
        /// first constructor, Load or GetLocalResourceList creates it. Several paths, including
        /// Load and the local branches of JobResourceListRefresh, test for null to decide whether
        /// to load at all.
        /// </summary>
        public ImpositionListModel impListModel;
        /// <summary>
        /// Set only by the constructor that takes a factory. Apply hands the chosen resource-set
        /// name and layout name to it.
        /// </summary>
        private ImpositionFactory _impositionFactory;
        /// <summary>
        /// Stored by SetView so that JobResourceListRefresh can scroll the reselected row into
        /// view. It may stay null, and the refresh then skips it.
        /// </summary>
        private Views.ImpositionManagerView _impView;
        /// <summary>
        /// The touch-screen counterpart of _impView. It is set by the other SetView overload and is
        /// scrolled in the same way after a refresh.
        /// </summary>
        private Views.ImpositionManagerTouchView_Fenviro _impFenviroTouchView;
        /// <summary>
        /// Starts as an empty item so that code reading it before any selection does not meet null.
        /// A failed property fetch sets it back to null.
        /// </summary>
        public ImpositionListItemModel orgSelItem = new ImpositionListItemModel(new PropDict());
        #region Navigationä—p

        /// <summary>
        /// When true, applying a layout first asks the user to confirm, through
        /// DeleteConfirmSpecialPageList.
        /// </summary>
        public bool IsSpecialPageSettings { get; set; }

        /// <summary>
        /// Backing value for JobRscListSelectedCount. The setter stores it before branching, so the
        /// getter returns the new count even when the branches clear the detail pane.
        /// </summary>
        private int _JobRscListSelectedCount;
        /// <summary>
        /// The selection count drives the button states and the detail pane. More than one item
        /// allows only delete. Zero or a negative count disables everything. Exactly one item loads
        /// that layout's properties.
        /// </summary>
        public override int JobRscListSelectedCount
        {
            // Returns the stored count without recomputing it from JobRscListSelectedItems.
            get { return _JobRscListSelectedCount; }
            set
            {
                // Stored first so that every branch below works from the new value.
                _JobRscListSelectedCount = value;
                // With several items selected the detail pane is cleared, because it describes
                // only one layout. Delete stays enabled so that a batch delete is still possible.
                if (_JobRscListSelectedCount > 1)
                {
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;
                    IsBtnRscEdit = false;
                    IsBtnRscSave = false;
                    JobRecListName = string.Empty;
                    JobRecListComment = string.Empty;
                    JobTemplateName = string.Empty;
                    RecPropList = null;
                    RecPropText = null;
                    JobResource_ThumbNail = null;
                    // The notifications follow the assignments, so each one reports the
                    // already-updated value.
                    this.OnPropertyChanged("IsBtnRscEdit");
                    this.OnPropertyChanged("IsBtnRscCopy");
                    this.OnPropertyChanged("IsBtnRscSave");
                    this.OnPropertyChanged("IsBtnRscDelete");
                    this.OnPropertyChanged("JobRecListName");
                    this.OnPropertyChanged("JobRecListComment");
                    this.OnPropertyChanged("JobTemplateName");
                    this.OnPropertyChanged("RecPropList");
                    this.OnPropertyChanged("RecPropText");
                    this.OnPropertyChanged("JobResource_ThumbNail");

                }
                else if (_JobRscListSelectedCount <= 0)
                {
                    // With no selection, delete goes off as well, unlike the multi-select branch,
                    // and the same detail fields are emptied. New and Load are left as they are.
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    JobRecListName = string.Empty;
                    JobRecListComment = string.Empty;
                    JobTemplateName = string.Empty;
                    RecPropList = null;
                    RecPropText = null;
                    JobResource_ThumbNail = null;
                    this.OnPropertyChanged("IsBtnRscEdit");
                    this.OnPropertyChanged("IsBtnRscDelete");
                    this.OnPropertyChanged("IsBtnRscCopy");
                    this.OnPropertyChanged("IsBtnRscSave");
                    this.OnPropertyChanged("JobRecListName");
                    this.OnPropertyChanged("JobRecListComment");
                    this.OnPropertyChanged("JobTemplateName");
                    this.OnPropertyChanged("RecPropList");
                    this.OnPropertyChanged("RecPropText");
                    this.OnPropertyChanged("JobResource_ThumbNail");

                }
                else
                {
                    // Outside edit mode only copy is touched here. The other button states are
                    // left as they were.
                    if (bEditMode)
                    {
                        // New and Load are set here but are not notified in this block.
                        // JobResourceListRefresh raises their notifications at its end, and the
                        // other four buttons are notified right below.
                        IsBtnRscNew = true;
                        IsBtnRscDelete = true;
                        IsBtnRscCopy = true;
                        IsBtnRscLoad = true;
                        IsBtnRscEdit = true;
                        IsBtnRscSave = true;
                        this.OnPropertyChanged("IsBtnRscEdit");
                        this.OnPropertyChanged("IsBtnRscSave");
                        this.OnPropertyChanged("IsBtnRscCopy");
                        this.OnPropertyChanged("IsBtnRscDelete");
                    }
                    else
                    {
                        IsBtnRscCopy = false;
                        this.OnPropertyChanged("IsBtnRscCopy");
                    }

                    // Only the first selected item is used. This branch runs only when the count
                    // is exactly 1, so index 0 exists.
                    _impItem = JobRscListSelectedItems[0] as ImpositionListItemModel;

                    // Set before the server reply arrives, so a list refresh that happens in the
                    // meantime can still reselect this layout by name.
                    orgSelItem = _impItem;
                    // The same resource type id is used for the layout fetch and, later, for the
                    // defaults fetch.
                    int rscType = (int)JOB_RESOURCE_ID.IMPOSITION;
                    // Name and comment come straight from the list item, so they are set before
                    // the property fetch is made.
                    JobRecListName = _impItem.JobRecListName;
                    JobRecListComment = _impItem.JobRecListComment;
                    // The list model keeps its own copy of the name and comment in
                    // JobRecImpositionItem, so both places are given the same text here.
                    impListModel.JobRecImpositionItem.JobRecListName = _impItem.JobRecListName;
                    impListModel.JobRecImpositionItem.JobRecListComment = _impItem.JobRecListComment;
                    // The job-property view reads from its own resource set. Otherwise the set
                    // currently selected in the resource-set list is used.
                    var rscSetName = IsJobProp ? JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    // In local-data mode nothing is fetched from the server, so the property list
                    // stays as it is.
                    if (!IsLocalDataMode)
                    {
                        // Captures the item that is current when the request is sent. The reply
                        // compares it with _impItem to tell whether the user has moved on since.
                        var selItem = _impItem;
                        // The callback gets a property dictionary for the named layout in the
                        // chosen resource set. Its bResult flag decides between filling the item
                        // and showing the failure warning.
                        ServiceLocator.Job.GetSelectJobResourcList(rscType, rscSetName, _impItem.JobRecListName, result =>
                        {
                            // If another layout was selected before this reply came back, the
                            // reply is dropped. A late answer therefore cannot overwrite the newer
                            // item or rebuild the pane for the wrong layout.
                            if (selItem != _impItem) return;
                            // On failure the user is warned. After the user confirms, the
                            // selection and the detail fields are cleared and the list is
                            // reloaded.
                            if (result.Get<bool>("bResult"))
                            {
                                uint sLeft = 0;
                                uint sCenter = 0;
                                uint sRight = 0;
                                uint sPageRight = 0;
                                if (sPageRight >= sCenter)
                                {
                                    // The value is halved to give the margin on one side. For
                                    // example, a difference of 400 gives 200, which is then
                                    // converted to UI units with 2 decimals.
                                    _impItem.sBlankSpace_UpDown = InternationalPreference.Current.ConvertCepToUi((int)(sPageRight - sCenter) / 2, 2);
                                }
                                else
                                {
                                    _impItem.sBlankSpace_UpDown = "-" + InternationalPreference.Current.ConvertCepToUi((int)(sPageRight - sCenter) / 2, 2);
                                }
                                if (sRight >= sLeft)
                                {
                                    _impItem.sBlankSpace_RightLeft = InternationalPreference.Current.ConvertCepToUi((int)(sRight - sLeft) / 2, 2);
                                }
                                else
                                {
                                    _impItem.sBlankSpace_RightLeft = "-" + InternationalPreference.Current.ConvertCepToUi((int)(sRight - sLeft) / 2, 2);
                                }

                                // These settings arrive as strings and are parsed. A value that is
                                // not numeric makes int.Parse throw inside this callback.
                                _impItem.nBookBind = int.Parse(result.Get<string>("BookBind"));
                                // BindOrientation arrives as a string like BookBind. Row 10
                                // compares the parsed number with the default, which is parsed the
                                // same way.
                                _impItem.nBindOrientation = int.Parse(result.Get<string>("BindOrientation"));
                                // This is only the on/off flag for blank-page insertion. The
                                // insertion position is read from a separate key further down.
                                _impItem.bAutoInsertBlankPage = result.Get<bool>("AutoInsertWhitePaper");

                                // The cover print mode stays a uint. SetRecPropValue reads the
                                // value 1 as on and any other value as off.
                                _impItem.bBookletCoverPrintMode = result.Get<uint>("BookletCoverPrintMode");
                                // Enum values are stored as ints so that SetRecPropValue can
                                // compare each one with its default cast to int in the same way.
                                _impItem.nFrontBookletCoverPrintTarget = (int)result.Get<COMM_PRINT_COVER_SIDE>("FrontBookletCoverPrintTarget");
                                _impItem.nBackBookletCoverPrintTarget = (int)result.Get<COMM_PRINT_COVER_SIDE>("BackBookletCoverPrintTarget");
                                _impItem.nBookletCoverPrintBlankInsertPosition = (int)result.Get<COMM_AUTOINSERT_POS>("BookletCoverPrintBlankInsertPosition");

                                // The blank-page position shares the COMM_AUTOINSERT_POS enum with
                                // the cover blank-page position above. Row 64 gives labels to the
                                // values 0 to 3.
                                _impItem.nAutoInsertBlankPage = (int)result.Get<COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition");
                                _impItem.bPrintBorder = result.Get<bool>("PageFrame");
                                _impItem.bFascicleOffset = result.Get<bool>("FascicleOffset");
                                // BindTemplate is also a numeric string. Row 11 turns the numbers
                                // 0 to 6 into template labels.
                                _impItem.nBindTemplate = int.Parse(result.Get<string>("BindTemplate"));
                                // The fascicle mode controls which subset row SetRecPropList
                                // shows. With mode 2 the sheets-per-subset row 63 is shown instead
                                // of the maximum-sheets row 62.
                                _impItem.nBothX1SaddleStitchOptions = (int)result.Get<COMM_FASICLE_MODE>("FascicleMode");
                                // NumberOfFascicle feeds row 63, and MaxNumberOfFascicle, on the
                                // next line, feeds row 62.
                                _impItem.nBothX1SaddleStitchOptionsSheet = result.Get<int>("NumberOfFascicle");
                                _impItem.nMaximumSheetsperSubset = result.Get<int>("MaxNumberOfFascicle");
                                // Y is the portrait repeat and X the landscape repeat. Rows 13 and
                                // 15 show the first, rows 14 and 16 the second, and each one below
                                // 2 hides the exception-gap row of its axis in SetRecPropList.
                                _impItem.nImpositionRepeatPortrait = result.Get<int>("LayoutRepeatY");
                                _impItem.nImpositionRepeatLandscape = result.Get<int>("LayoutRepeatX");
                                // Kept as a uint. Only COMM_IMPOSITION_GANG_UP_METHOD_X makes
                                // SetRecPropList show the per-axis counts read on the next two
                                // lines.
                                _impItem.nImpositionGangUpMethod = (uint)result.Get<COMM_BINDING_METHOD>("ImpositionGangUpMethod");
                                _impItem.nImpositionGangUpY = result.Get<int>("ImpositionGangUpY");
                                _impItem.nImpositionGangUpX = result.Get<int>("ImpositionGangUpX");
                                // The value looked up under the key LayoutRepeatAutoCalculatation
                                // is stored in bWithinPrintableArea. The lookup works only with
                                // this exact spelling of the key.
                                _impItem.bWithinPrintableArea = result.Get<bool>("LayoutRepeatAutoCalculatation");
                                // Row 17 turns this N-up order into one of four direction labels.
                                _impItem.nNupPrintDirection = (int)result.Get<COMM_N_UP_LAYOUT>("NupLayout");
                                // Duplex stays an int. Apart from row 8, it decides whether
                                // SetRecPropList shows row 22 for normal and gang-up layouts, and
                                // it decides whether SetRecPropList2 halves the page count.
                                _impItem.nDuplex = result.Get<int>("Duplex");
                                _impItem.bEvenRotate = result.Get<bool>("EvenRotate");
                                _impItem.bFlipBackCover = result.Get<bool>("FlipBackCover");
                                _impItem.bRepeatFlipHalf = result.Get<bool>("RepeatFlipHalf");

                                // The origin decides the offset rows. With 0, SetRecPropList skips
                                // rows 70 and 71, the X and Y offsets read next.
                                _impItem.nOutputPageOrigin = result.Get<uint>("OutputPageOrigin");
                                _impItem.nOutputPageOffsetX = result.Get<int>("OutputPageOffsetX");
                                _impItem.nOutputPageOffsetY = result.Get<int>("OutputPageOffsetY");
                                // FixedForm holds the output paper-size code as a string. It is
                                // parsed here and later cast to COMM_MEDIA_SIZE to look up its
                                // display name.
                                _impItem.nOutputPaperSize = int.Parse(result.Get<string>("FixedForm"));
                                // Width and height are uint on the server and int on the item.
                                // When both are 0, SetRecPropList2 treats a custom layout as
                                // having no set sheet.
                                _impItem.nOutputPaperSizeWidth = (int)result.Get<uint>("SheetSizeWidth");
                                _impItem.nOutputPaperSizeLength = (int)result.Get<uint>("SheetSizeHeight");
                                _impItem.nPreviewOrientation = (int)result.Get<COMM_SHEET_DIRECTION>("SheetDirection");
                                // FinishFixedForm is the trim-size code, parsed from a string like
                                // FixedForm. The width and height read next are shown only for the
                                // custom trim size.
                                _impItem.nTrimSettings = int.Parse(result.Get<string>("FinishFixedForm"));
                                _impItem.nTrimSettingsWidth = (int)result.Get<uint>("FinishedSizeWidth");
                                _impItem.nTrimSettingsLength = (int)result.Get<uint>("FinishedSizeHeight");
                                _impItem.nTrimOrientation = (int)result.Get<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection");
                                _impItem.nRotateDocument = (int)result.Get<COMM_FINISH_ROTATE>("FinishedRotate");
                                // Fitting is the flag that row 5 compares with the default. The
                                // method and magnification read next supply the text of that row.
                                _impItem.bScaleToFit = result.Get<bool>("Fitting");
                                _impItem.nScaletoFitOptions = (int)result.Get<COMM_FITTING>("FittingMethod");
                                // Kept as an int. Row 5 divides it by 10 when it shows the custom
                                // magnification.
                                _impItem.nScaletoFitSize = (int)result.Get<uint>("ImpositionMagnification");
                                _impItem.bErrorOnOversize = result.Get<bool>("PageSizeErrStop");
                                // Bleed and virtual page size are uint values stored as ints. Row
                                // 44 compares the bleed with the default read as uint.
                                _impItem.nPageSettingBleed = (int)result.Get<uint>("BleedSize");
                                _impItem.nPageSettingVirtualPage = (int)result.Get<uint>("VirtualPageSize");
                                // Row 7 shows the rotation only when it differs from the default.
                                // The sized branch of SetRecPropList2 always shows it.
                                _impItem.nRotateImage = (int)result.Get<COMM_ROTATE>("RotationAngle");

                                // The crop-mark flag, the type read next and the position values
                                // further down together decide rows 23 to 25.
                                _impItem.bCropMark = result.Get<bool>("CropRegiMark");
                                _impItem.nCropMarkType = (int)result.Get<COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType");
                                _impItem.bAllSignatures = result.Get<bool>("CropPage");
                                _impItem.bPositioningCropMark = result.Get<bool>("PositioningRegiMark");
                                _impItem.bFoldMark = result.Get<bool>("FoldRegiMark");
                                _impItem.bRepeatCropMark = result.Get<bool>("RepeatRegiMark");
                                // Position mode 1 is the only mode in which row 25 shows the X and
                                // Y offsets read on the next two lines.
                                _impItem.nTomboMarkPositionMode = (int)result.Get<uint>("TomboMarkPositionMode");
                                _impItem.nTomboMarkOffsetX = result.Get<int>("TomboMarkOffsetX");
                                _impItem.nTomboMarkOffsetY = result.Get<int>("TomboMarkOffsetY");
                                _impItem.bBackMark = result.Get<bool>("BackMark");
                                _impItem.bBackSignature = result.Get<bool>("BackSignature");
                                // Font sizes are uint on the server. Rows 21 and 30 cast the
                                // default to int to compare it and add a literal pt to the number
                                // shown.
                                _impItem.nBackSignatureFontSize = (int)result.Get<uint>("BackSignatureFontSize");
                                _impItem.bJobInformation = result.Get<bool>("ImpositionJobInformation");
                                _impItem.nJobInformationFontSize = (int)result.Get<uint>("JobInformationFontSize");

                                // The barcode and cut-mark flags together decide which of rows 34
                                // to 43 SetRecPropList visits. With both off, all ten rows are
                                // skipped.
                                _impItem.bBarcodePrint = result.Get<bool>("Barcode");
                                _impItem.bCutMarkPrint = result.Get<bool>("CutMark");
                                _impItem.nBarcodeCutMarkOrigin = result.Get<uint>("BarcodeCutMarkOrigin");
                                _impItem.nBarcodeCutMarkPrintSide = result.Get<uint>("BarcodeCutMarkPrintSide");
                                // The barcode text is stored as it arrives. Row 36 compares it
                                // with the default by string equality.
                                _impItem.sBarcodeContet = result.Get<string>("BarcodeContent");
                                _impItem.bBarcodeTextPrint = result.Get<bool>("BarcodeTextPrint");
                                _impItem.nBarcodeOffsetX = result.Get<int>("BarcodeOffsetX");
                                _impItem.nBarcodeOffsetY = result.Get<int>("BarcodeOffsetY");
                                _impItem.nCutMarkWidth = result.Get<uint>("CutMarkWidth");
                                _impItem.nCutMarkHeight = result.Get<uint>("CutMarkHeight");
                                _impItem.nCutMarkOffsetX = result.Get<int>("CutMarkOffSetX");
                                _impItem.nCutMarkOffsetY = result.Get<int>("CutMarkOffSetY");

                                _impItem.bColorStrip = result.Get<bool>("ImpositionColorPatch");
                                _impItem.bPrintPageNumberOutsideTrim = result.Get<bool>("PrintPageNumberOutsideTrim");
                                // BindingMargin fills the groove and BackMargin fills the spine.
                                // Rows 47 and 45 compare each with the same key in the defaults.
                                _impItem.nGroove = result.Get<int>("BindingMargin");
                                _impItem.nSpine = result.Get<int>("BackMargin");

                                _impItem.nGapX = result.Get<int>("GapX");
                                _impItem.nGapY = result.Get<int>("GapY");
                                // These arrays may be null after this read. Rows 72 and 73 put an
                                // empty PropArray on the item in that case before they compare it.
                                _impItem.aExceptionGapsX = result.Get<PropArray>("ExceptionGapsX");
                                _impItem.aExceptionGapsY = result.Get<PropArray>("ExceptionGapsY");

                                // The creep keys fill the creep-adjustment and image-shift fields.
                                // Note that CreepInitialOffsetY is read before X, and rows 50 to
                                // 53 compare them with the same keys.
                                _impItem.bCreepAdjustment = result.Get<bool>("CreepSetting");
                                _impItem.nCreepAdjustmentTotal = result.Get<int>("CreepTotalOffset");
                                _impItem.nImageShiftY = result.Get<int>("CreepInitialOffsetY");
                                _impItem.nImageShiftX = result.Get<int>("CreepInitialOffsetX");
                                _impItem.bBleedOutToSpineArea = result.Get<bool>("BleedInsert");
                                // This print side is the one row 22 shows, with 0 for both sides
                                // and 1 for one side.
                                _impItem.nTomboMarkPrintSide = result.Get<uint>("TomboMarkPrintSide");
                                // The invalid-size and layout-adjust values stay uint. Rows 54 to
                                // 60 compare them as uint and cast them to int only for the unit
                                // conversion.
                                _impItem.nInvalidSizeWidth = result.Get<uint>("InvalidSizeWidth");
                                _impItem.nInvalidSizeLength = result.Get<uint>("InvalidSizeLength");
                                _impItem.nLayoutOrientation = result.Get<uint>("LayoutOrientation");
                                _impItem.nLayoutAdjustOffsetFrontX = result.Get<uint>("LayoutAdjustOffsetFrontX");
                                _impItem.nLayoutAdjustOffsetFrontY = result.Get<uint>("LayoutAdjustOffsetFrontY");
                                _impItem.nLayoutAdjustOffsetBackX = result.Get<uint>("LayoutAdjustOffsetBackX");
                                _impItem.nLayoutAdjustOffsetBackY = result.Get<uint>("LayoutAdjustOffsetBackY");

                                // These option keys are read from the layout reply without a
                                // Contains check. Only the defaults side is guarded in rows 78 to
                                // 86.
                                _impItem.bJobMark = result.Get<bool>("JobMark");
                                _impItem.nCopyMark = result.Get<uint>("CopyMark");
                                _impItem.nCopyMarkNum = result.Get<int>("CopyMarkNum");
                                _impItem.nCopyMarkSwitch = result.Get<int>("CopyMarkSwitch");
                                _impItem.nOffsetMark = result.Get<uint>("OffsetMark");
                                _impItem.bOffsetMarkByFilterControl = result.Get<bool>("OffsetMarkByFilterControl");
                                _impItem.bRecoverySeparator = result.Get<bool>("RecoverySeparator");
                                _impItem.bJobMarkOnRecoverySeparator = result.Get<bool>("JobMarkOnRecoverySeparator");
                                _impItem.nPageSizeControl = result.Get<int>("PageSizeControl");

                                // CustomLayout is optional in the reply. When it is missing, the
                                // item keeps its earlier dCustomLayout, which may be null.
                                if (result.Contains("CustomLayout"))
                                {
                                    _impItem.dCustomLayout = result.Get<PropDict>("CustomLayout");
                                }
                                // Both counts are read for every layout. Of the two, the custom
                                // sheet count is shown by the sized branch of SetRecPropList2.
                                _impItem.nNumberOfRelativePage = result.Get<uint>("NumberOfRelativePage");
                                _impItem.nNumberOfCustomSheet = result.Get<uint>("NumberOfCustomSheet");

                                // orgSelItem now refers to the filled item. The defaults callback
                                // reads it next, and a later refresh reselects by its name.
                                orgSelItem = _impItem;
                                // The defaults are fetched so that only the settings that differ
                                // from them are listed. The list is built inside this nested
                                // callback, after the item has been fully filled.
                                ServiceLocator.Job.GetDefaultJobResourceList(rscType, result2 =>
                                {
                                    // When fitting is off in the defaults, FittingMethod is forced
                                    // to NONE, so the default dictionary holds no fitting method
                                    // that does not apply.
                                    if (!result2.Get<bool>("Fitting"))
                                    {
                                        result2.Set<COMM_FITTING>("FittingMethod", COMM_FITTING.NONE);
                                    }

                                    // Custom layouts use a fixed, shorter row set
                                    // (SetRecPropList2). Every other binding type goes through the
                                    // index-driven diff list.
                                    if (orgSelItem.nBookBind != (int)BookBindingEnum.Method.Custom)
                                    {
                                        SetRecPropList(orgSelItem,result2);
                                    }
                                    else
                                    {
                                        SetRecPropList2(orgSelItem, result2);
                                    }

                                    // RecPropList is raised after both builders have finished, so
                                    // the view sees the completed collection in one notification.
                                    this.OnPropertyChanged("JobRecListName");
                                    this.OnPropertyChanged("JobRecListComment");
                                    this.OnPropertyChanged("RecPropList");
                                });

                            }
                            else
                            {
                                // The server reported failure for this layout. The warning uses
                                // the common property-failed message key, and nothing changes
                                // until the user confirms it.
                                AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        // With orgSelItem cleared and no name passed to the
                                        // refresh below, the edit-mode reload has no name to
                                        // reselect, so no layout is selected afterwards.
                                        orgSelItem = null;
                                        JobRecListName = string.Empty;
                                        JobRecListComment = string.Empty;
                                        RecPropList = null;
                                        this.OnPropertyChanged("JobRecListName");
                                        this.OnPropertyChanged("JobRecListComment");
                                        this.OnPropertyChanged("RecPropList");
                                        JobResourceListRefresh();
                                    }
                                }, "common_resource_property_failed");
                            }
                        });
                    }

                }

            }
        }
        #endregion

        #region Propeties
        /// <summary>
        /// Setting this stores the item only. It does not load properties or raise a change
        /// notification, so callers raise JobRscListSelect themselves.
        /// </summary>
        public ImpositionListItemModel JobRscListSelect
        {
            get { return _impItem; }
            // No null check and no notification. JobResourceListRefresh assigns through here and
            // then raises JobRscListSelect itself.
            set { _impItem = value; }
        }

        /// <summary>
        /// Builds the detail rows for a non-custom layout. It walks the indices of
        /// ImpositionPropListItem in order and adds a row only where SetRecPropValue reports a
        /// value different from the default. The index jumps below skip groups of rows that do not
        /// apply to the current binding type or options. After each jump the for-loop's own i++
        /// still runs, so "i = i + n" means the next index visited is i + n + 1.
        /// </summary>
        private void SetRecPropList(ImpositionListItemModel recitem, PropDict dictdef)
        {
            // A new collection replaces the old one. This method raises no notification, so the
            // caller raises RecPropList once the list is complete.
            RecPropList = new ObservableCollection<JobResourcePropItemModel>();
            // ImpositionPropListItem holds 87 titles, so i runs from 0 to 86, which includes the
            // option rows 78 to 86. Every jump below only adds to i, so an index is never visited
            // twice. The checks run in this order within one pass, so a jump can set up a later
            // check in the same pass.
            for (int i = 0; i < ImpositionPropListItem.Length; i++)
            {


                // The callback runs synchronously before SetRecPropValue returns. The captured i
                // is therefore still the index being shown, and the jumps further down cannot
                // change it for this row.
                SetRecPropValue(recitem, i,dictdef, (bRet, sRet) =>
                {
                    // False means the value matches the default or the row does not apply, so no
                    // row is added.
                    if (bRet)
                    {
                        JobResourcePropItemModel item = new JobResourcePropItemModel();
                        // SetRecPropItem chooses the shorter touch title where one exists for this
                        // index, and otherwise the full title.
                        item.ItemName = SetRecPropItem(i);
                        // For saddle stitch, rows 45 and 46 get titles that replace the spine
                        // wording with the binding-margin wording.
                        if (recitem.nBookBind == (int)BookBindingEnum.Method.SaddleStitch)
                        {
                            if (i == 45)
                            {
                                item.ItemName = ApplicationStrings.impEditBlank_blank_accordion +
                                         " - " + ApplicationStrings.MarginsSettingsBinding_Title;
                            }

                            if (i == 46)
                            {
                                item.ItemName = ApplicationStrings.impEditBlank_blank_accordion +
                                         " - " + ApplicationStrings.MarginsSettingsBinding_BleedOutToSpineArea_Title;
                            }
                        }

                        // Rows are appended in index order, so the pane follows the order of the
                        // title table rather than the order of the server keys.
                        item.ItemValue = sRet;
                        RecPropList.Add(item);
                    }
                });
                // Repeat rows 13/14 and placement-count rows 15/16 are alternatives. For N-up and
                // cut-stack gang-up, 12 jumps to 14, so 13 and 14 are skipped and the next index
                // visited is 15. This is an else-if chain on the same i, so the check for 14 is
                // not reached in the same pass.
                if (i == 12)
                {
                    // Repeat is not in this test. Repeat layouts therefore show the repeat rows 13
                    // and 14 instead of the placement-count rows 15 and 16.
                    if (recitem.nBookBind == (int)BookBindingEnum.Method.Nup || recitem.nBookBind == (int)BookBindingEnum.Method.CutStack)
                    {
                        // For example, take an N-up layout printed one-sided with origin 0. Here i
                        // goes from 12 to 14, so rows 15 and 16 come next. Later row 22 is
                        // skipped, row 69 is visited but rows 70 and 71 are not, and with both
                        // repeats at 2 or more, rows 72, 73 and 74 are visited.
                        i = i + 2;
                    }
                }
                else if (i == 14)
                {
                    // For every other binding type, 13 and 14 are shown and then 15 and 16 are
                    // skipped, so the next index visited is 17.
                    if (recitem.nBookBind != (int)BookBindingEnum.Method.Nup && recitem.nBookBind != (int)BookBindingEnum.Method.CutStack)
                    {
                        i = i + 2;
                    }
                }
                //Subset/Sheets
                if (i == 61)
                {
                    // With fascicle mode 2, 61 + 1 = 62 and the loop moves on to 63. The
                    // maximum-sheets row 62 is skipped and the sheets-per-subset row 63 is shown.
                    // The else-if below is not tested in this pass.
                    if (recitem.nBothX1SaddleStitchOptions == 2)
                    {
                        i = i + 1;
                    }
                }
                //Sheets/Subset
                else if (i == 62)
                {
                    // Reached only when fascicle mode is not 2. Row 62 has just been handled, and
                    // 62 + 1 = 63 makes the next index 64, so row 63 is left out.
                    i = i + 1;
                }
                // With neither barcode nor cut mark printed, all the barcode/cut-mark detail rows
                // 34–43 are skipped and the next index visited is 44.
                if (i == 33)
                {
                    if (recitem.bBarcodePrint == false && recitem.bCutMarkPrint == false)
                    {
                        // 33 + 10 = 43. Neither the check for 39 nor the check for 35 matches 43,
                        // so nothing else moves i in this pass.
                        i = i + 10;
                    }
                }
                // With barcode only, the cut-mark rows 40–43 are skipped. This check comes before
                // the one for 35, so a jump from 35 to 39 is not tested here again in the same
                // pass.
                if (i == 39)
                {
                    if (recitem.bBarcodePrint == true && recitem.bCutMarkPrint == false)
                    {
                        // 39 + 4 = 43, so the bleed row 44 comes next.
                        i = i + 4;
                    }
                }
                // With cut mark only, the barcode rows 36–39 are skipped. i becomes 39, but the
                // barcode-only check above has already run, so the next index visited is 40.
                if (i == 35)
                {
                    if (recitem.bBarcodePrint == false && recitem.bCutMarkPrint == true)
                    {
                        i = i + 4;
                    }
                }
                // After row 66, rows 67 and 68 (custom sheet count and relative page count) are
                // never listed here. i lands on 68 so that the gang-up check just below can push
                // it further.
                if (i == 66)
                {
                    i = i + 2;
                }
                // For types other than the three gang-up types, i becomes 71, which the check for
                // 71 further down then moves on to 76. The origin, offset, exception-gap and
                // gang-up rows 69–76 are all skipped and the next index visited is 77.
                if (i == 68)
                {
                    // The three gang-up types leave i at 68. The loop then visits row 69, and the
                    // origin and offset rows are handled one at a time in the following passes.
                    if (recitem.nBookBind == (int)BookBindingEnum.Method.Nup || recitem.nBookBind == (int)BookBindingEnum.Method.Repeat
                      || recitem.nBookBind == (int)BookBindingEnum.Method.CutStack)
                    {
                    }
                    else
                    {
                        i = i + 3;
                    }
                }
                // With origin 0 the offset rows 70 and 71 are skipped. i becomes 71, so the
                // repeat-count handling below runs at once.
                if (i == 69)
                {
                    if (recitem.nOutputPageOrigin == 0)
                    {
                        i = i + 2;
                    }
                }
                // Runs after the last origin/offset row. It decides whether the exception-gap rows
                // apply: gaps in X need a landscape repeat of at least 2, and gaps in Y need a
                // portrait repeat of at least 2.
                if ((i == 69 && recitem.nOutputPageOrigin == 0) || (i == 71))
                {
                    if (recitem.nBookBind == (int)BookBindingEnum.Method.Nup || recitem.nBookBind == (int)BookBindingEnum.Method.Repeat
                      || recitem.nBookBind == (int)BookBindingEnum.Method.CutStack)
                    {
                        // Landscape repeat below 2 makes the X exception gaps meaningless. Row 72
                        // is skipped and the next index visited is 73. When portrait is also below
                        // 2, row 73 goes too.
                        if (recitem.nImpositionRepeatLandscape < 2)
                        {
                            if (recitem.nImpositionRepeatPortrait >= 2)
                            {
                                // For example, take a Repeat layout with origin 1, landscape
                                // repeat 1 and portrait repeat 3. Row 71 is shown, i becomes 72
                                // here, the check for 72 does nothing, row 73 is shown next, and
                                // the check for 73 moves i to 76. Rows 72 and 74 to 76 are left
                                // out.
                                i = i + 1;
                            }
                            else
                            {
                                i = i + 2;
                                // The Repeat type also drops the gang-up method rows. For example,
                                // 71 + 2 + 3 = 76, so the next index visited is 77.
                                if (recitem.nBookBind == (int)BookBindingEnum.Method.Repeat)
                                {
                                    i = i + 3;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The two additions give 71 + 5 = 76, so all rows up to 76 are skipped.
                        i = i + 2;
                        i = i + 3;
                    }
                }
                // Reached after row 72 has been shown. With a portrait repeat below 2, the Y gaps
                // (row 73) are skipped, and for the Repeat type the gang-up method rows 74–76 are
                // skipped as well.
                if (i == 72)
                {
                    if (recitem.nImpositionRepeatPortrait < 2)
                    {
                        i = i + 1;
                        if (recitem.nBookBind == (int)BookBindingEnum.Method.Repeat)
                        {
                            i = i + 3;
                        }
                    }
                }
                // After row 73, the Repeat type skips the gang-up method rows 74–76.
                if (i == 73)
                {
                    if (recitem.nBookBind == (int)BookBindingEnum.Method.Repeat)
                    {
                        i = i + 3;
                    }
                }
                // The per-axis gang-up counts, rows 75 and 76, apply only to the X method. For any
                // other method the next index visited is 77.
                if (i == 74)
                {
                    if (recitem.nImpositionGangUpMethod != (uint)BookBindingEnum.ImpositionGangUpMethod.COMM_IMPOSITION_GANG_UP_METHOD_X)
                    {
                        i = i + 2;
                    }
                }
                // For normal and gang-up layouts printed one-sided, row 22 (the crop mark
                // print-side setting) is skipped.
                if (i == 21)
                {
                    // Binding types not named here always reach row 22 and compare it with the
                    // default, whatever their duplex setting.
                    if (recitem.nBookBind == (int)BookBindingEnum.Method.Normal || recitem.nBookBind == (int)BookBindingEnum.Method.Nup || recitem.nBookBind == (int)BookBindingEnum.Method.Repeat || recitem.nBookBind == (int)BookBindingEnum.Method.CutStack)
                    {
                        if (recitem.nDuplex == (int)BookBindingEnum.Duplex.COMM_DUPLEX_OFF)
                        {
                            i = i + 1;
                        }
                    }
                }
                // Normal binding has no gaps, so rows 48 and 49 are skipped and the next index
                // visited is 50.
                if (i == 47)
                {
                    if (recitem.nBookBind == (int)BookBindingEnum.Method.Normal)
                    {
                        i = i + 2;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the fixed row set for a custom layout. The rows are always added, whether or not
        /// they match the defaults. Only the option rows added at the end are filtered against the
        /// defaults.
        /// </summary>
        private void SetRecPropList2(ImpositionListItemModel recitem, PropDict dictdef)
        {
            // As in SetRecPropList, the caller raises RecPropList after this method returns.
            RecPropList = new ObservableCollection<JobResourcePropItemModel>();

            // A sheet size of 0 × 0 is treated as a layout without a set sheet. It shows only
            // binding type, duplex and page count.
            if (recitem.nOutputPaperSizeWidth == 0 && recitem.nOutputPaperSizeLength == 0)
            {
                JobResourcePropItemModel item1 = new JobResourcePropItemModel();
                item1.ItemName = SetRecPropItem(0);
                // The entry one past nBookBind in BookBindType is shown here, unlike the sized
                // branch below, which uses nBookBind itself.
                item1.ItemValue = BookBindType[recitem.nBookBind + 1];
                RecPropList.Add(item1);

                JobResourcePropItemModel item2 = new JobResourcePropItemModel();
                // Duplex is shown without comparing it with the default. A mode outside the three
                // known values leaves the value empty.
                item2.ItemName = SetRecPropItem(8);
                if (recitem.nDuplex == (int)BookBindingEnum.Duplex.COMM_DUPLEX_OFF)
                {
                    item2.ItemValue = ApplicationStrings.impEdit_Duplex_OneSidePrint;
                }
                else if (recitem.nDuplex == (int)BookBindingEnum.Duplex.COMM_DUPLEX_ON)
                {
                    item2.ItemValue = ApplicationStrings.impEdit_Duplex_BothSidePrint;
                }
                else if (recitem.nDuplex == (int)BookBindingEnum.Duplex.CUSTOM_SPECIALBOTHSIDEPRINT)
                {
                    item2.ItemValue = ApplicationStrings.impEdit_Duplex_SpecialBothSidePrint;
                }
                RecPropList.Add(item2);

                JobResourcePropItemModel item3 = new JobResourcePropItemModel();
                // Index 68 supplies the relative-page title for this page-count row.
                item3.ItemName = SetRecPropItem(68);
                // When dCustomLayout is null the page-count row is still added, but with no value.
                if (recitem.dCustomLayout != null)
                {
                    if (recitem.nDuplex == (int)BookBindingEnum.Duplex.COMM_DUPLEX_OFF)
                    {
                        // One-sided output shows MinPageCount unchanged, so 9 stays 9.
                        item3.ItemValue = recitem.dCustomLayout.Get<uint>("MinPageCount").ToString();
                    }
                    else
                    {
                        // Duplex puts two pages on each sheet, so the count is halved with integer
                        // division. For example, MinPageCount 9 gives 4.
                        item3.ItemValue = (recitem.dCustomLayout.Get<uint>("MinPageCount") / 2).ToString();
                    }
                }
                RecPropList.Add(item3);
            }
            else
            {
                // With a set sheet, five rows are always added: binding type, output size, duplex,
                // custom sheet count and image rotation.
                JobResourcePropItemModel item1 = new JobResourcePropItemModel();
                {
                    item1.ItemName = SetRecPropItem(0);
                    item1.ItemValue = BookBindType[recitem.nBookBind];
                }
                RecPropList.Add(item1);

                JobResourcePropItemModel item2 = new JobResourcePropItemModel();
                {
                    item2.ItemName = SetRecPropItem(1);
                    // The size code is cast to COMM_MEDIA_SIZE to get its name. Only the custom
                    // size then adds its dimensions in one of the three formats below.
                    item2.ItemValue = PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeName((COMM_MEDIA_SIZE)recitem.nOutputPaperSize);
                    if (recitem.nOutputPaperSize == (int)COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        // On the touch variant the custom size is shown on one line in UI units.
                        // The other paths append width and height on separate lines.
                        if (SystemConfiguration.Current.IsFenviroTouch)
                        {
                            item2.ItemValue = ApplicationStrings.Imposition_printable_area_customWidth + " : " + InternationalPreference.Current.ConvertCepToUi(recitem.nOutputPaperSizeWidth, 2) + InternationalPreference.Current.CurrentUnit + ", " + ApplicationStrings.Imposition_printable_area_customHeight + " : " + InternationalPreference.Current.ConvertCepToUi(recitem.nOutputPaperSizeLength, 2) + InternationalPreference.Current.CurrentUnit;
                        }
                        else
                        if (DeviceInfo.Items[0].IsContinuousSheet && !DeviceInfo.Items[0].IsColor )
                        {
                            // Each side is given as a dot count followed by the value in UI units
                            // in brackets. Any comma in the dot text is removed, so a grouped
                            // 1,200 would read 1200.
                            string sWidth = "-" + ApplicationStrings.Imposition_printable_area_customWidth + " : " + InternationalPreference.Current.ConvertCepToDot(recitem.nOutputPaperSizeWidth, 0).Replace(",", string.Empty) + ApplicationStrings.OutputPaperSizePaperSize_Unit_Dot + "(" + InternationalPreference.Current.ConvertCepToUi(recitem.nOutputPaperSizeWidth) + InternationalPreference.Current.CurrentUnit + ")";
                            string sHeight= "-" + ApplicationStrings.Imposition_printable_area_customHeight + " : " + InternationalPreference.Current.ConvertCepToDot(recitem.nOutputPaperSizeLength, 0).Replace(",", string.Empty) + ApplicationStrings.OutputPaperSizePaperSize_Unit_Dot + "(" + InternationalPreference.Current.ConvertCepToUi(recitem.nOutputPaperSizeLength) + InternationalPreference.Current.CurrentUnit + ")";
                            item2.ItemValue += "\n" + sWidth + "\n" +  sHeight;
                        }
                        else
                        {
                            // Other devices add width and height on two lines, each with a leading
                            // dash and given in UI units with 2 decimals.
                            item2.ItemValue += "\n-" + ApplicationStrings.Imposition_printable_area_customWidth + " : " + InternationalPreference.Current.ConvertCepToUi(recitem.nOutputPaperSizeWidth, 2) + InternationalPreference.Current.CurrentUnit + "\n-" + ApplicationStrings.Imposition_printable_area_customHeight + " : " + InternationalPreference.Current.ConvertCepToUi(recitem.nOutputPaperSizeLength, 2) + InternationalPreference.Current.CurrentUnit;
                        }
                    }
                }
                RecPropList.Add(item2);

                JobResourcePropItemModel item3 = new JobResourcePropItemModel();
                // Same duplex labels as in the branch without a set sheet, and likewise not
                // compared with the default.
                item3.ItemName = SetRecPropItem(8);
                if (recitem.nDuplex == (int)BookBindingEnum.Duplex.COMM_DUPLEX_OFF)
                {
                    item3.ItemValue = ApplicationStrings.impEdit_Duplex_OneSidePrint;
                }
                else if (recitem.nDuplex == (int)BookBindingEnum.Duplex.COMM_DUPLEX_ON)
                {
                    item3.ItemValue = ApplicationStrings.impEdit_Duplex_BothSidePrint;
                }
                else if (recitem.nDuplex == (int)BookBindingEnum.Duplex.CUSTOM_SPECIALBOTHSIDEPRINT)
                {
                    item3.ItemValue = ApplicationStrings.impEdit_Duplex_SpecialBothSidePrint;
                }
                RecPropList.Add(item3);

                JobResourcePropItemModel item4 = new JobResourcePropItemModel();
                // Index 67 gives the custom-sheet title. The count is shown even when it is 0.
                item4.ItemName = SetRecPropItem(67);
                item4.ItemValue = recitem.nNumberOfCustomSheet.ToString();
                RecPropList.Add(item4);

                JobResourcePropItemModel item5 = new JobResourcePropItemModel();
                item5.ItemName = SetRecPropItem(7);
                // Unlike row 7 in SetRecPropValue, the rotation is always shown here. A value
                // outside the four known angles leaves the value empty.
                if (recitem.nRotateImage == (int)BookBindingEnum.ImageRotationAngle.ROTATE_IMAGE_OFF)
                {
                    item5.ItemValue = ComboStrings.RotateImageOptions_Off;
                }
                else if (recitem.nRotateImage == (int)BookBindingEnum.ImageRotationAngle.ROTATE_IMAGE_90)
                {
                    item5.ItemValue = ComboStrings.RotateImageOptions_90;
                }
                else if (recitem.nRotateImage == (int)BookBindingEnum.ImageRotationAngle.ROTATE_IMAGE_180)
                {
                    item5.ItemValue = ComboStrings.RotateImageOptions_180;
                }
                else if (recitem.nRotateImage == (int)BookBindingEnum.ImageRotationAngle.ROTATE_IMAGE_270)
                {
                    item5.ItemValue = ComboStrings.RotateImageOptions_270;
                }
                RecPropList.Add(item5);
            }

            // The layout-orientation row follows in both branches, after the branch-specific rows.
            JobResourcePropItemModel item6 = new JobResourcePropItemModel();
            item6.ItemName = SetRecPropItem(56);
            // Unknown orientation values fall back to the center label, so this row always has a
            // value.
            switch (recitem.nLayoutOrientation)
            {
                // nLayoutOrientation is a uint, so each enum case is cast to int and converted for
                // the match. The five labels are the same as in row 56 of SetRecPropValue.
                case (int)COMM_LAYOUT_ORIENTATION.CENTER:
                    item6.ItemValue = ComboStrings.LayoutOrientation_Center;
                    break;
                case (int)COMM_LAYOUT_ORIENTATION.LEFT_TOP:
                    item6.ItemValue = ComboStrings.LayoutOrientation_TopLeft;
                    break;
                case (int)COMM_LAYOUT_ORIENTATION.RIGHT_TOP:
                    item6.ItemValue = ComboStrings.LayoutOrientation_TopRight;
                    break;
                case (int)COMM_LAYOUT_ORIENTATION.LEFT_BOTTOM:
                    item6.ItemValue = ComboStrings.LayoutOrientation_BottomLeft;
                    break;
                case (int)COMM_LAYOUT_ORIENTATION.RIGHT_BOTTOM:
                    item6.ItemValue = ComboStrings.LayoutOrientation_BottomRight;
                    break;
                default:
                    item6.ItemValue = ComboStrings.LayoutOrientation_Center;
                    break;
            }

            RecPropList.Add(item6);

            // The option rows 78–86 are appended last and are the only rows here compared against
            // the defaults.
            AddOptionsPropList(recitem, RecPropList, dictdef);
        }

        /// <summary>
        /// Picks the row title from the touch table or the standard table. The two tables must keep
        /// the same index order as the cases in SetRecPropValue.
        /// </summary>
        private string SetRecPropItem(int nValue)
        {
            string sItem = string.Empty;
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                // The touch table has 69 entries, indices 0 to 68. A larger index, such as 72 or
                // any option row, falls back to the full standard title.
                sItem = nValue < ImpositionPropListItem_FenviroTouch.Length ? ImpositionPropListItem_FenviroTouch[nValue] : ImpositionPropListItem[nValue];
            }
            else
            {
                // Non-touch screens always use the full titles. An index of 87 or more would be
                // outside the array and throw.
                sItem = ImpositionPropListItem[nValue];
            }
            return sItem;
        }

        /// <summary>
        /// Produces the display text for one row index. bRet false means the row is hidden, usually
        /// because the value equals the default in dictdef. The callback always fires exactly once,
        /// synchronously. An index with no case returns true with an empty string.
        /// </summary>
        private void SetRecPropValue(ImpositionListItemModel propitem, int itemindex, PropDict dictdef, Action<bool, string> result)
        {
            // Each row starts as shown with empty text. Every case either hides the row or fills
            // in the text.
            bool bRet = true;
            string sRet = string.Empty;
            switch (itemindex)
            {
                // Binding type (0), output sheet size (1) and trim size (3) are always listed,
                // because they have no default comparison.
                case 0:
                    // The binding type is looked up by its raw number in BookBindType and is never
                    // compared with a default.
                    sRet = BookBindType[propitem.nBookBind];
                    break;
                case 8:
                    // Duplex is compared as an int with the default. A value that differs but is
                    // not one of the three known modes is shown with empty text.
                    if (dictdef.Get<int>("Duplex") == propitem.nDuplex)
                    {
                        bRet = false;
                    }
                    else if (propitem.nDuplex == (int)BookBindingEnum.Duplex.COMM_DUPLEX_OFF)
                    {
                        sRet = ApplicationStrings.impEdit_Duplex_OneSidePrint;
                    }
                    else if (propitem.nDuplex == (int)BookBindingEnum.Duplex.COMM_DUPLEX_ON)
                    {
                        sRet = ApplicationStrings.impEdit_Duplex_BothSidePrint;
                    }
                    else if (propitem.nDuplex == (int)BookBindingEnum.Duplex.CUSTOM_SPECIALBOTHSIDEPRINT)
                    {
                        sRet = ApplicationStrings.impEdit_Duplex_SpecialBothSidePrint;
                    }
                    break;
                // BindOrientation and BindTemplate are stored as strings in the defaults and
                // parsed before they are compared.
                case 9:
                    // Flag rows like this one are shown only when the flag differs from the
                    // default, and then give the shared On or Off string for the layout's value.
                    if (dictdef.Get<bool>("EvenRotate") == propitem.bEvenRotate)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bEvenRotate ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 10:
                    // int.Parse throws on a non-numeric default, and the exception leaves before
                    // the callback runs. Orientation 0 is shown as left binding and any other
                    // value as right.
                    if (int.Parse(dictdef.Get<string>("BindOrientation")) == propitem.nBindOrientation)
                    {
                        bRet = false;
                    }
                    else if (propitem.nBindOrientation == 0)
                    {
                        sRet = ComboStrings.BindOrientation_Left;
                    }
                    else
                    {
                        sRet = ComboStrings.BindOrientation_Right;
                    }
                    break;
                case 11:
                    // Templates 0 to 6 each have a label. A value that differs from the default
                    // but is outside that range is shown with empty text.
                    if (int.Parse(dictdef.Get<string>("BindTemplate")) == propitem.nBindTemplate)
                    {
                        bRet = false;
                    }
                    else if (propitem.nBindTemplate == 0)
                    {
                        sRet = ComboStrings.TemplatesOptions_2x1;
                    }
                    else if (propitem.nBindTemplate == 1)
                    {
                        sRet = ComboStrings.TemplatesOptions_2x2;
                    }
                    else if (propitem.nBindTemplate == 2)
                    {
                        sRet = ComboStrings.TemplatesOptions_4x2;
                    }
                    else if (propitem.nBindTemplate == 3)
                    {
                        sRet = ComboStrings.TemplatesOptions_2upUD;
                    }
                    else if (propitem.nBindTemplate == 4)
                    {
                        sRet = ComboStrings.TemplatesOptions_2upLR;
                    }
                    else if (propitem.nBindTemplate == 5)
                    {
                        sRet = ComboStrings.TemplatesOptions_4upN;
                    }
                    else if (propitem.nBindTemplate == 6)
                    {
                        sRet = ComboStrings.TemplatesOptions_4upZ;
                    }
                    break;
                case 12:
                    if (dictdef.Get<bool>("FlipBackCover") == propitem.bFlipBackCover)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bFlipBackCover ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 13:
                case 15:
                    // Rows 13 and 15 both show the portrait repeat, and rows 14 and 16 both show
                    // the landscape repeat. SetRecPropList visits only one of the two pairs for
                    // any binding type, so a value never appears twice.
                    if (dictdef.Get<int>("LayoutRepeatY") == propitem.nImpositionRepeatPortrait)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.nImpositionRepeatPortrait.ToString();
                    }
                    break;
                case 14:
                case 16:
                    if (dictdef.Get<int>("LayoutRepeatX") == propitem.nImpositionRepeatLandscape)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.nImpositionRepeatLandscape.ToString();
                    }
                    break;
                // The stored method is compared as an int against the enum default. Method 2 is
                // shown as on and any other value as off.
                case 74:
                    if ((int)dictdef.Get<COMM_BINDING_METHOD>("ImpositionGangUpMethod") == propitem.nImpositionGangUpMethod)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.nImpositionGangUpMethod == 2 ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 75:
                    // The per-axis gang-up counts are plain ints, shown as numbers with no unit.
                    if (dictdef.Get<int>("ImpositionGangUpY") == propitem.nImpositionGangUpY)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.nImpositionGangUpY.ToString();
                    }
                    break;
                case 76:
                    if (dictdef.Get<int>("ImpositionGangUpX") == propitem.nImpositionGangUpX)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.nImpositionGangUpX.ToString();
                    }
                    break;
                // The checks are not in numeric order. Values 0 and 1 are right-then-down and
                // left-then-down, while 2 and 3 are the two down-first orders.
                case 17:
                    if ((int)dictdef.Get<COMM_N_UP_LAYOUT>("NupLayout") == propitem.nNupPrintDirection)
                    {
                        bRet = false;
                    }
                    else if (propitem.nNupPrintDirection == 0)
                    {
                        sRet = ComboStrings.jobRes_ToRightThenDown;
                    }
                    else if (propitem.nNupPrintDirection == 3)
                    {
                        sRet = ComboStrings.jobRes_DownThenToLeft;
                    }
                    else if (propitem.nNupPrintDirection == 1)
                    {
                        sRet = ComboStrings.jobRes_ToLeftThenDown;
                    }
                    else if (propitem.nNupPrintDirection == 2)
                    {
                        sRet = ComboStrings.jobRes_DownThenToRight;
                    }
                    break;
                case 18:
                    if (dictdef.Get<bool>("RepeatFlipHalf") == propitem.bRepeatFlipHalf)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bRepeatFlipHalf ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 69:
                    // Origin 0 is shown as center and 1 as top left. Any other value that differs
                    // from the default is shown with empty text.
                    if (dictdef.Get<uint>("OutputPageOrigin") == propitem.nOutputPageOrigin)
                    {
                        bRet = false;
                    }
                    else
                    {
                        switch (propitem.nOutputPageOrigin)
                        {
                            case 0:
                                sRet = ComboStrings.LayoutOrientation_Center;
                                break;
                            case 1:
                                sRet = ComboStrings.LayoutOrientation_TopLeft;
                                break;
                        }
                    }
                    break;
                case 70:
                    // Offsets are signed ints. They are converted to UI units with 2 decimals and
                    // followed by the current unit.
                    if (dictdef.Get<int>("OutputPageOffsetX") == propitem.nOutputPageOffsetX)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nOutputPageOffsetX, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 71:
                    if (dictdef.Get<int>("OutputPageOffsetY") == propitem.nOutputPageOffsetY)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nOutputPageOffsetY, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 1:
                    // The output size is never compared with a default, so this row is always
                    // shown.
                    sRet = PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeName((COMM_MEDIA_SIZE)propitem.nOutputPaperSize);
                    // In this non-custom path the dot breakdown is appended for every paper size
                    // on continuous-sheet monochrome devices, not only for custom sizes.
                    if (DeviceInfo.Items[0].IsContinuousSheet && !DeviceInfo.Items[0].IsColor)
                    {
                        // This path uses the ConvertCepToDot overload with an N format and the
                        // ConvertCepToUi overload with F and 2 decimals. SetRecPropList2 calls
                        // different overloads for the same breakdown.
                        string sWidth = "-" + ApplicationStrings.Imposition_printable_area_customWidth + " : " + InternationalPreference.Current.ConvertCepToDot(propitem.nOutputPaperSizeWidth, 0, "N").Replace(",", string.Empty) + ApplicationStrings.OutputPaperSizePaperSize_Unit_Dot + "(" + InternationalPreference.Current.ConvertCepToUi(propitem.nOutputPaperSizeWidth, "F", 2) + InternationalPreference.Current.CurrentUnit + ")";
                        string sHeight = "-" + ApplicationStrings.Imposition_printable_area_customHeight + " : " + InternationalPreference.Current.ConvertCepToDot(propitem.nOutputPaperSizeLength, 0, "N").Replace(",", string.Empty) + ApplicationStrings.OutputPaperSizePaperSize_Unit_Dot + "(" + InternationalPreference.Current.ConvertCepToUi(propitem.nOutputPaperSizeLength, "F", 2) + InternationalPreference.Current.CurrentUnit + ")";
                        sRet = sRet + "\n" + sWidth + "\n" + sHeight;
                    }
                    break;
                case 2:
                    // Orientation 0 is shown as portrait and any other value as landscape.
                    if ((int)dictdef.Get<COMM_SHEET_DIRECTION>("SheetDirection") == propitem.nPreviewOrientation)
                    {
                        bRet = false;
                    }
                    else if (propitem.nPreviewOrientation == 0)
                    {
                        sRet = ApplicationStrings.PaperSize_Orientation_Portrait;
                    }
                    else
                    {
                        sRet = ApplicationStrings.PaperSize_Orientation_Landscape;
                    }
                    break;
                case 3:
                    // The named trim sizes take their labels from EnumStrings. Any other code goes
                    // to GetOutputPaperSizeName, the same lookup that row 1 uses.
                    if (propitem.nTrimSettings == (int)COMM_MEDIA_SIZE.SIZE_OUTPUT_SHEET_SIZE)
                    {
                        sRet = EnumStrings.COMM_MEDIA_SIZE_SIZE_OUTPUT_SHEET_SIZE;
                    }
                    else if (propitem.nTrimSettings == (int)COMM_MEDIA_SIZE.SIZE_SHIROKUBAN)
                    {
                        sRet = EnumStrings.COMM_MEDIA_SIZE_SIZE_SHIROKUBAN;
                    }
                    else if (propitem.nTrimSettings == (int)COMM_MEDIA_SIZE.SIZE_KIKUBAN)
                    {
                        sRet = EnumStrings.COMM_MEDIA_SIZE_SIZE_KIKUBAN;
                    }
                    else if (propitem.nTrimSettings == (int)COMM_MEDIA_SIZE.SIZE_SINSHO)
                    {
                        sRet = EnumStrings.COMM_MEDIA_SIZE_SIZE_SINSHO;
                    }
                    else if (propitem.nTrimSettings == (int)COMM_MEDIA_SIZE.SIZE_NAMECARD)
                    {
                        sRet = EnumStrings.COMM_MEDIA_SIZE_SIZE_NAMECARD;
                    }
                    else if (propitem.nTrimSettings == (int)COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        sRet = EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM;
                        // The dot breakdown of a custom trim size also requires the dot-unit
                        // imposition setting.
                        if (DeviceInfo.Items[0].IsContinuousSheet && !DeviceInfo.Items[0].IsColor && AppSettings.Current.CurrentIsImpotionDotUnit)
                        {
                            string sWidth = "-" + ApplicationStrings.Imposition_printable_area_customWidth + " : " + InternationalPreference.Current.ConvertCepToDot(propitem.nTrimSettingsWidth, 0, "N").Replace(",", string.Empty) + ApplicationStrings.OutputPaperSizePaperSize_Unit_Dot + "(" + InternationalPreference.Current.ConvertCepToUi(propitem.nTrimSettingsWidth, "F", 2) + InternationalPreference.Current.CurrentUnit + ")";
                            string sHeight = "-" + ApplicationStrings.Imposition_printable_area_customHeight + " : " + InternationalPreference.Current.ConvertCepToDot(propitem.nTrimSettingsLength, 0, "N").Replace(",", string.Empty) + ApplicationStrings.OutputPaperSizePaperSize_Unit_Dot + "(" + InternationalPreference.Current.ConvertCepToUi(propitem.nTrimSettingsLength, "F", 2) + InternationalPreference.Current.CurrentUnit + ")";
                            sRet = sRet + "\n" + sWidth + "\n" + sHeight;
                        }
                    }
                    else
                    {
                        sRet = PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeName((COMM_MEDIA_SIZE)propitem.nTrimSettings);
                    }
                    break;
                case 4:
                    // Trim orientation 0 is shown as portrait and any other value as landscape.
                    if ((int)dictdef.Get<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == propitem.nTrimOrientation)
                    {
                        bRet = false;
                    }
                    else if (propitem.nTrimOrientation == 0)
                    {
                        sRet = ApplicationStrings.TrimOrientation_Portrait;
                    }
                    else
                    {
                        sRet = ApplicationStrings.TrimOrientation_Landscape;
                    }
                    break;
                // Only the on/off flag is compared with the default. When it differs, the text
                // comes from the fitting method.
                case 5:
                    if (dictdef.Get<bool>("Fitting") == propitem.bScaleToFit)
                    {
                        bRet = false;
                    }
                    else
                    {
                        // Fitting methods 0, 1, 3 and 4 have labels. Any other method is shown
                        // with empty text.
                        switch (propitem.nScaletoFitOptions)
                        {
                            case 0:
                                sRet = ApplicationStrings.TrimSettings_FitToTrimSize_Title;
                                break;
                            case 1:
                                sRet = ApplicationStrings.TrimSettings_FitToBleedSize_Title;
                                break;
                            case 3:
                                sRet = ApplicationStrings.TrimSettings_FittingToNone_Title;
                                break;
                            case 4:
                                // The magnification is stored in tenths of a percent. For example,
                                // 1255 is shown as 125.5 followed by the percent label.
                                sRet = ApplicationStrings.TrimSettings_FitToCustom_Title + "\n" + (propitem.nScaletoFitSize / 10d).ToString("F1") + ApplicationStrings.TrimSettings_FitToCustomMag_Percent_lbl;
                                break;
                        }
                    }
                    break;
                case 6:
                    // Row 6, the custom-magnification title, is never listed on its own. Its value
                    // is folded into row 5.
                    bRet = false;
                    break;
                case 7:
                    // The default is read as COMM_ROTATE and compared as an int, and the four
                    // known angles then have their own labels.
                    if ((int)dictdef.Get<COMM_ROTATE>("RotationAngle") == propitem.nRotateImage)
                    {
                        bRet = false;
                    }
                    else if (propitem.nRotateImage == (int)BookBindingEnum.ImageRotationAngle.ROTATE_IMAGE_OFF)
                    {
                        sRet = ComboStrings.RotateImageOptions_Off;
                    }
                    else if (propitem.nRotateImage == (int)BookBindingEnum.ImageRotationAngle.ROTATE_IMAGE_90)
                    {
                        sRet = ComboStrings.RotateImageOptions_90;
                    }
                    else if (propitem.nRotateImage == (int)BookBindingEnum.ImageRotationAngle.ROTATE_IMAGE_180)
                    {
                        sRet = ComboStrings.RotateImageOptions_180;
                    }
                    else if (propitem.nRotateImage == (int)BookBindingEnum.ImageRotationAngle.ROTATE_IMAGE_270)
                    {
                        sRet = ComboStrings.RotateImageOptions_270;
                    }
                    break;
                case 19:
                    if (dictdef.Get<bool>("BackMark") == propitem.bBackMark)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bBackMark ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 20:
                    if (dictdef.Get<bool>("BackSignature") == propitem.bBackSignature)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bBackSignature ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 21:
                    // The defaults hold font sizes as uint and are cast to int to compare with the
                    // item. The displayed value gets a literal "pt" suffix.
                    if ((int)dictdef.Get<uint>("BackSignatureFontSize") == propitem.nBackSignatureFontSize)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.nBackSignatureFontSize.ToString() + "pt";
                    }
                    break;
                case 22:
                    // Print side 0 is shown as both sides and 1 as one side.
                    if (dictdef.Get<uint>("TomboMarkPrintSide") == propitem.nTomboMarkPrintSide)
                    {
                        bRet = false;
                    }
                    else if (propitem.nTomboMarkPrintSide == 0)
                    {
                        sRet = ApplicationStrings.TomboMark_BothSide;
                    }
                    else if (propitem.nTomboMarkPrintSide == 1)
                    {
                        sRet = ApplicationStrings.TomboMark_OneSide;
                    }
                    break;
                case 23:
                    // Only the crop-mark flag is compared with the default. The text shown is the
                    // crop-mark type 0, 1 or 2.
                    if (dictdef.Get<bool>("CropRegiMark") == propitem.bCropMark)
                    {
                        bRet = false;
                    }
                    else if (propitem.nCropMarkType == 0)
                    {
                        sRet = ComboStrings.CropMarkTypeOptions_Type1;
                    }
                    else if (propitem.nCropMarkType == 1)
                    {
                        sRet = ComboStrings.CropMarkTypeOptions_Type2;
                    }
                    else if (propitem.nCropMarkType == 2)
                    {
                        sRet = ComboStrings.CropMarkTypeOptions_Type3;
                    }
                    break;
                case 24:
                    // The row is hidden when either flag equals its default. It is shown only when
                    // both the all-signatures flag and the crop-mark flag differ from the
                    // defaults.
                    if (dictdef.Get<bool>("CropPage") == propitem.bAllSignatures || dictdef.Get<bool>("CropRegiMark") == propitem.bCropMark)
                    {
                        bRet = false;
                    }
                    else if (!propitem.bAllSignatures)
                    {
                        sRet = ApplicationStrings.jobRes_common_CheckOn;
                    }
                    else
                    {
                        sRet = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 25:
                    // This row has no default comparison. It is hidden unless crop marks are on
                    // with type 2. Position mode 1 shows both offsets on two lines, and any other
                    // mode leaves the row with empty text.
                    if (!propitem.bCropMark || (propitem.bCropMark && propitem.nCropMarkType != 2))
                    {
                        bRet = false;
                    }
                    else if (propitem.nTomboMarkPositionMode == 1)
                    {
                        sRet = ApplicationStrings.Imposition_BlankSpace_LeftRight_Title + " : " + InternationalPreference.Current.ConvertCepToUi(propitem.nTomboMarkOffsetX, 2) + InternationalPreference.Current.CurrentUnit + "\n" + ApplicationStrings.Imposition_BlankSpace_UpDown_Title + " : " + InternationalPreference.Current.ConvertCepToUi(propitem.nTomboMarkOffsetY, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 26:
                    if (dictdef.Get<bool>("FoldRegiMark") == propitem.bFoldMark)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bFoldMark ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 27:
                    if (dictdef.Get<bool>("PositioningRegiMark") == propitem.bPositioningCropMark)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bPositioningCropMark ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 28:
                    if (dictdef.Get<bool>("RepeatRegiMark") == propitem.bRepeatCropMark)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bRepeatCropMark ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 29:
                    if (dictdef.Get<bool>("ImpositionJobInformation") == propitem.bJobInformation)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bJobInformation ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 30:
                    if ((int)dictdef.Get<uint>("JobInformationFontSize") == propitem.nJobInformationFontSize)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.nJobInformationFontSize.ToString() + "pt";
                    }
                    break;
                case 31:
                    if (dictdef.Get<bool>("ImpositionColorPatch") == propitem.bColorStrip)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bColorStrip ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 32:
                    if (dictdef.Get<bool>("PrintPageNumberOutsideTrim") == propitem.bPrintPageNumberOutsideTrim)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bPrintPageNumberOutsideTrim ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 33:
                    // Hidden only when both flags equal their defaults. Otherwise the text names
                    // the combination, so barcode on with cut mark off gives the barcode-only
                    // label.
                    if (dictdef.Get<bool>("Barcode") == propitem.bBarcodePrint && dictdef.Get<bool>("CutMark") == propitem.bCutMarkPrint)
                    {
                        bRet = false;
                    }
                    else if (!propitem.bBarcodePrint && !propitem.bCutMarkPrint)
                    {
                        sRet = ApplicationStrings.BarcodeCutMarkSetting_Printing_None_Title;
                    }
                    else if (propitem.bBarcodePrint && !propitem.bCutMarkPrint)
                    {
                        sRet = ApplicationStrings.BarcodeCutMarkSetting_Printing_Barcode_Title;
                    }
                    else if (!propitem.bBarcodePrint && propitem.bCutMarkPrint)
                    {
                        sRet = ApplicationStrings.BarcodeCutMarkSetting_Printing_CutMark_Title;
                    }
                    else if (propitem.bBarcodePrint && propitem.bCutMarkPrint)
                    {
                        sRet = ApplicationStrings.BarcodeCutMarkSetting_Printing_BarcodeCutMark_Title;
                    }
                    break;
                case 34:
                    if (dictdef.Get<uint>("BarcodeCutMarkOrigin") == propitem.nBarcodeCutMarkOrigin)
                    {
                        bRet = false;
                    }
                    else
                    {
                        // Origins 0 to 3 are the four corners: top right, top left, bottom right
                        // and bottom left.
                        switch (propitem.nBarcodeCutMarkOrigin)
                        {
                            case 0:
                                sRet = ApplicationStrings.BarcodeCutMarkSetting_TOP_RIGHT_Title;
                                break;
                            case 1:
                                sRet = ApplicationStrings.BarcodeCutMarkSetting_TOP_LEFT_Title;
                                break;
                            case 2:
                                sRet = ApplicationStrings.BarcodeCutMarkSetting_BOTTOM_RIGHT_Title;
                                break;
                            case 3:
                                sRet = ApplicationStrings.BarcodeCutMarkSetting_BOTTOM_LEFT_Title;
                                break;
                        }
                    }
                    break;
                case 35:
                    // Print side 0 is both sides and 1 is the front only.
                    if (dictdef.Get<uint>("BarcodeCutMarkPrintSide") == propitem.nBarcodeCutMarkPrintSide)
                    {
                        bRet = false;
                    }
                    else if (propitem.nBarcodeCutMarkPrintSide == 0)
                    {
                        sRet = ApplicationStrings.BarcodeCutMarkSetting_PRINT_SIDE_BOTH_Title;
                    }
                    else if (propitem.nBarcodeCutMarkPrintSide == 1)
                    {
                        sRet = ApplicationStrings.BarcodeCutMarkSetting_PRINT_SIDE_FRONT_Title;
                    }
                    break;
                case 36:
                    // This is a string equality test, so two strings with the same text are
                    // treated as unchanged.
                    if (dictdef.Get<string>("BarcodeContent") == propitem.sBarcodeContet)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.sBarcodeContet;
                    }
                    break;
                case 37:
                    if (dictdef.Get<bool>("BarcodeTextPrint") == propitem.bBarcodeTextPrint)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bBarcodeTextPrint ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 38:
                    // The barcode offsets follow the same pattern as the page offsets: a signed
                    // int converted to UI units with 2 decimals.
                    if (dictdef.Get<int>("BarcodeOffsetX") == propitem.nBarcodeOffsetX)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nBarcodeOffsetX, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 39:
                    if (dictdef.Get<int>("BarcodeOffsetY") == propitem.nBarcodeOffsetY)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nBarcodeOffsetY, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 40:
                    // The cut-mark size is compared as uint and cast to int only for the unit
                    // conversion.
                    if (dictdef.Get<uint>("CutMarkWidth") == propitem.nCutMarkWidth)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi((int)propitem.nCutMarkWidth, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 41:
                    if (dictdef.Get<uint>("CutMarkHeight") == propitem.nCutMarkHeight)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi((int)propitem.nCutMarkHeight, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 42:
                    if (dictdef.Get<int>("CutMarkOffSetX") == propitem.nCutMarkOffsetX)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nCutMarkOffsetX, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 43:
                    if (dictdef.Get<int>("CutMarkOffSetY") == propitem.nCutMarkOffsetY)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nCutMarkOffsetY, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 44:
                    // The bleed default is read as uint and compared with the item's value as
                    // stored by the property fetch.
                    if (dictdef.Get<uint>("BleedSize") == propitem.nPageSettingBleed)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nPageSettingBleed, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 45:
                    // The spine margin uses the BackMargin key. For saddle stitch, SetRecPropList
                    // gives this row and row 46 different titles.
                    if (dictdef.Get<int>("BackMargin") == propitem.nSpine)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nSpine, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 46:
                    if (dictdef.Get<bool>("BleedInsert") == propitem.bBleedOutToSpineArea)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bBleedOutToSpineArea ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 47:
                    // The groove uses the BindingMargin key. For normal binding, SetRecPropList
                    // skips the two gap rows that follow this one.
                    if (dictdef.Get<int>("BindingMargin") == propitem.nGroove)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nGroove, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 48:
                    if (dictdef.Get<int>("GapX") == propitem.nGapX)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nGapX, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 49:
                    if (dictdef.Get<int>("GapY") == propitem.nGapY)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nGapY, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                // A missing gap array is replaced by an empty one on the item itself, so the
                // comparison and later reads do not meet null.
                case 72:
                    if (propitem.aExceptionGapsX == null)
                    {
                        propitem.aExceptionGapsX = new PropArray();
                    }
                    // The gap arrays are compared element-wise through
                    // LayoutPropsHelper.ChangedItems, because PropArray values are not compared
                    // with ==.
                    if (!LayoutPropsHelper.ChangedItems(dictdef.Get<PropArray>("ExceptionGapsX"), propitem.aExceptionGapsX))
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = BlankExceptionGapsVM.CreateResourceListContent(propitem.aExceptionGapsX);
                    }
                    break;
                case 73:
                    if (propitem.aExceptionGapsY == null)
                    {
                        propitem.aExceptionGapsY = new PropArray();
                    }
                    if (!LayoutPropsHelper.ChangedItems(dictdef.Get<PropArray>("ExceptionGapsY"), propitem.aExceptionGapsY))
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = BlankExceptionGapsVM.CreateResourceListContent(propitem.aExceptionGapsY);
                    }
                    break;
                case 50:
                    // The creep flag is compared on its own. The total and the initial offsets in
                    // the next cases are compared separately, so any of them can appear without
                    // the others.
                    if (dictdef.Get<bool>("CreepSetting") == propitem.bCreepAdjustment)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bCreepAdjustment ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 51:
                    if (dictdef.Get<int>("CreepTotalOffset") == propitem.nCreepAdjustmentTotal)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nCreepAdjustmentTotal, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 52:
                    if (dictdef.Get<int>("CreepInitialOffsetX") == propitem.nImageShiftX)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nImageShiftX, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 53:
                    if (dictdef.Get<int>("CreepInitialOffsetY") == propitem.nImageShiftY)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi(propitem.nImageShiftY, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 54:
                    // Invalid sizes are compared as uint and cast to int for the unit conversion.
                    if (dictdef.Get<uint>("InvalidSizeWidth") == propitem.nInvalidSizeWidth)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi((int)propitem.nInvalidSizeWidth, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 55:
                    if (dictdef.Get<uint>("InvalidSizeLength") == propitem.nInvalidSizeLength)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi((int)propitem.nInvalidSizeLength, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 56:
                    // Values 0 to 4 each have a label, and any other value is shown as center, as
                    // in SetRecPropList2.
                    if (dictdef.Get<uint>("LayoutOrientation") == propitem.nLayoutOrientation)
                    {
                        bRet = false;
                    }
                    else
                    {
                        switch (propitem.nLayoutOrientation)
                        {
                            case 0:
                                sRet = ComboStrings.LayoutOrientation_Center;
                                break;
                            case 1:
                                sRet = ComboStrings.LayoutOrientation_TopLeft;
                                break;
                            case 2:
                                sRet = ComboStrings.LayoutOrientation_TopRight;
                                break;
                            case 3:
                                sRet = ComboStrings.LayoutOrientation_BottomLeft;
                                break;
                            case 4:
                                sRet = ComboStrings.LayoutOrientation_BottomRight;
                                break;
                            default:
                                sRet = ComboStrings.LayoutOrientation_Center;
                                break;
                        }
                    }
                    break;
                case 57:
                    // The adjust offsets are uint values. Each is cast to int only for the unit
                    // conversion, here and in the next three cases.
                    if (dictdef.Get<uint>("LayoutAdjustOffsetFrontX") == propitem.nLayoutAdjustOffsetFrontX)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi((int)propitem.nLayoutAdjustOffsetFrontX, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 58:
                    if (dictdef.Get<uint>("LayoutAdjustOffsetFrontY") == propitem.nLayoutAdjustOffsetFrontY)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi((int)propitem.nLayoutAdjustOffsetFrontY, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 59:
                    if (dictdef.Get<uint>("LayoutAdjustOffsetBackX") == propitem.nLayoutAdjustOffsetBackX)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi((int)propitem.nLayoutAdjustOffsetBackX, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 60:
                    if (dictdef.Get<uint>("LayoutAdjustOffsetBackY") == propitem.nLayoutAdjustOffsetBackY)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = InternationalPreference.Current.ConvertCepToUi((int)propitem.nLayoutAdjustOffsetBackY, 2) + InternationalPreference.Current.CurrentUnit;
                    }
                    break;
                case 61:
                    // Modes 1 to 3 have labels. Mode 2 also makes SetRecPropList show row 63
                    // instead of row 62.
                    if ((int)dictdef.Get<COMM_FASICLE_MODE>("FascicleMode") == propitem.nBothX1SaddleStitchOptions)
                    {
                        bRet = false;
                    }
                    else if (propitem.nBothX1SaddleStitchOptions == 1)
                    {
                        sRet = ComboStrings.BothX1SaddleStitchOptionsSubsetOptions_Off;
                    }
                    else if (propitem.nBothX1SaddleStitchOptions == 2)
                    {
                        sRet = ComboStrings.BothX1SaddleStitchOptionsSubsetOptions_CustomDivide;
                    }
                    else if (propitem.nBothX1SaddleStitchOptions == 3)
                    {
                        sRet = ComboStrings.BothX1SaddleStitchOptionsSubsetOptions_AutoSubset;
                    }
                    break;
                case 62:
                    if (dictdef.Get<int>("MaxNumberOfFascicle") == propitem.nMaximumSheetsperSubset)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.nMaximumSheetsperSubset.ToString();
                    }
                    break;
                case 63:
                    if (dictdef.Get<int>("NumberOfFascicle") == propitem.nBothX1SaddleStitchOptionsSheet)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.nBothX1SaddleStitchOptionsSheet.ToString();
                    }
                    break;
                case 87:
                    // The cover print mode is a uint, with 1 shown as on and any other value as
                    // off.
                    if (dictdef.Get<uint>("BookletCoverPrintMode") == propitem.bBookletCoverPrintMode)
                    {
                        bRet = false;
                    }
                    else if (propitem.bBookletCoverPrintMode == 1)
                    {
                        sRet = ApplicationStrings.jobRes_common_CheckOn;
                    }
                    else
                    {
                        sRet = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 88:
                    // Targets 0 to 3 are shown as off, inside only, outside only and both sides.
                    // The back cover in the next case uses the same labels.
                    if ((int)dictdef.Get<COMM_PRINT_COVER_SIDE>("FrontBookletCoverPrintTarget") == propitem.nFrontBookletCoverPrintTarget)
                    {
                        bRet = false;
                    }
                    else if (propitem.nFrontBookletCoverPrintTarget == 0)
                    {
                        sRet = JobPropertyStrings.PrintOnCoverOptions_Off;
                    }
                    else if (propitem.nFrontBookletCoverPrintTarget == 1)
                    {
                        sRet = JobPropertyStrings.PrintOnCoverOptions_PrintOnInsideOnly;
                    }
                    else if (propitem.nFrontBookletCoverPrintTarget == 2)
                    {
                        sRet = JobPropertyStrings.PrintOnCoverOptions_PrintOnOutsideOnly;
                    }
                    else if (propitem.nFrontBookletCoverPrintTarget == 3)
                    {
                        sRet = JobPropertyStrings.PrintOnCoverOptions_PrintOnBothSides;
                    }
                    break;
                case 89:
                    if ((int)dictdef.Get<COMM_PRINT_COVER_SIDE>("BackBookletCoverPrintTarget") == propitem.nBackBookletCoverPrintTarget)
                    {
                        bRet = false;
                    }
                    else if (propitem.nBackBookletCoverPrintTarget == 0)
                    {
                        sRet = JobPropertyStrings.PrintOnCoverOptions_Off;
                    }
                    else if (propitem.nBackBookletCoverPrintTarget == 1)
                    {
                        sRet = JobPropertyStrings.PrintOnCoverOptions_PrintOnInsideOnly;
                    }
                    else if (propitem.nBackBookletCoverPrintTarget == 2)
                    {
                        sRet = JobPropertyStrings.PrintOnCoverOptions_PrintOnOutsideOnly;
                    }
                    else if (propitem.nBackBookletCoverPrintTarget == 3)
                    {
                        sRet = JobPropertyStrings.PrintOnCoverOptions_PrintOnBothSides;
                    }
                    break;
                case 90:
                    // Positions 0 to 3 are before the first page, before the second page, after
                    // the second page and after the last page.
                    if ((int)dictdef.Get<COMM_AUTOINSERT_POS>("BookletCoverPrintBlankInsertPosition") == propitem.nBookletCoverPrintBlankInsertPosition)
                    {
                        bRet = false;
                    }
                    else if (propitem.nBookletCoverPrintBlankInsertPosition == 0)
                    {
                        sRet = ComboStrings.AutoInsertBlankPagePositionOptions_BeforeFirst;
                    }
                    else if (propitem.nBookletCoverPrintBlankInsertPosition == 1)
                    {
                        sRet = ComboStrings.AutoInsertBlankPagePositionOptions_Before2nd;
                    }
                    else if (propitem.nBookletCoverPrintBlankInsertPosition == 2)
                    {
                        sRet = ComboStrings.AutoInsertBlankPagePositionOptions_After2nd;
                    }
                    else if (propitem.nBookletCoverPrintBlankInsertPosition == 3)
                    {
                        sRet = ComboStrings.AutoInsertBlankPagePositionOptions_AfterLast;
                    }
                    break;
                case 64:
                    // The same four position labels as the cover blank-page row above.
                    if ((int)dictdef.Get<COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition") == propitem.nAutoInsertBlankPage)
                    {
                        bRet = false;
                    }
                    else if (propitem.nAutoInsertBlankPage == 0)
                    {
                        sRet = ComboStrings.AutoInsertBlankPagePositionOptions_BeforeFirst;
                    }
                    else if (propitem.nAutoInsertBlankPage == 1)
                    {
                        sRet = ComboStrings.AutoInsertBlankPagePositionOptions_Before2nd;
                    }
                    else if (propitem.nAutoInsertBlankPage == 2)
                    {
                        sRet = ComboStrings.AutoInsertBlankPagePositionOptions_After2nd;
                    }
                    else if (propitem.nAutoInsertBlankPage == 3)
                    {
                        sRet = ComboStrings.AutoInsertBlankPagePositionOptions_AfterLast;
                    }
                    break;
                case 65:
                    if (dictdef.Get<bool>("PageFrame") == propitem.bPrintBorder)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bPrintBorder ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 66:
                    if (dictdef.Get<bool>("PageSizeErrStop") == propitem.bErrorOnOversize)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bErrorOnOversize ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 77:
                    // SetRecPropList visits row 77 for every binding type, because no jump lands
                    // beyond 76.
                    if (dictdef.Get<bool>("FascicleOffset") == propitem.bFascicleOffset)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bFascicleOffset ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                // Rows 78–86 are newer settings. When the defaults do not contain the key, the row
                // is always listed.
                case 78:
                    if (dictdef.Contains("JobMark") && dictdef.Get<bool>("JobMark") == propitem.bJobMark)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bJobMark ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 79:
                    // Modes 0 to 3 are shown as off, first, all and the PDL option. Mode 1 also
                    // unlocks row 80 and mode 2 unlocks row 81.
                    if (dictdef.Contains("CopyMark") && dictdef.Get<uint>("CopyMark") == propitem.nCopyMark)
                    {
                        bRet = false;
                    }
                    else if (propitem.nCopyMark == 0)
                    {
                        sRet = JobPropertyStrings.CopyMark_Off;
                    }
                    else if (propitem.nCopyMark == 1)
                    {
                        sRet = JobPropertyStrings.CopyMark_Frist;
                    }
                    else if (propitem.nCopyMark == 2)
                    {
                        sRet = JobPropertyStrings.CopyMark_All;
                    }
                    else if (propitem.nCopyMark == 3)
                    {
                        sRet = JobPropertyStrings.CopyMarkIpds_PDL;
                    }
                    break;
                case 80:
                    // Copy-mark count applies only to copy-mark mode 1, and the switch row below
                    // only to mode 2. In other modes the row is hidden.
                    if ((dictdef.Contains("CopyMarkNum") && dictdef.Get<int>("CopyMarkNum") == propitem.nCopyMarkNum) || propitem.nCopyMark != 1)
                    {
                        bRet = false;
                    }
                    else if (propitem.nCopyMarkNum == 1)
                    {
                        sRet = JobPropertyStrings.CopyMarkNumOptions_1;
                    }
                    else if (propitem.nCopyMarkNum == 2)
                    {
                        sRet = JobPropertyStrings.CopyMarkNumOptions_2;
                    }
                    break;
                case 81:
                    if ((dictdef.Contains("CopyMarkSwitch") && dictdef.Get<int>("CopyMarkSwitch") == propitem.nCopyMarkSwitch) || propitem.nCopyMark != 2)
                    {
                        bRet = false;
                    }
                    else if (propitem.nCopyMarkSwitch == 0)
                    {
                        sRet = JobPropertyStrings.CopyMarkSwitchOptions_Job;
                    }
                    else if (propitem.nCopyMarkSwitch == 1)
                    {
                        sRet = JobPropertyStrings.CopyMarkSwitchOptions_Copy;
                    }
                    break;
                case 82:
                    // 1 is shown as on and 0 as off. Any other value that differs is shown with
                    // empty text.
                    if (dictdef.Contains("OffsetMark") && dictdef.Get<uint>("OffsetMark") == propitem.nOffsetMark)
                    {
                        bRet = false;
                    }
                    else if (propitem.nOffsetMark == 1)
                    {
                        sRet = ApplicationStrings.jobRes_common_CheckOn;
                    }
                    else if (propitem.nOffsetMark == 0)
                    {
                        sRet = ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 83:
                    // The filter-control offset mark is shown only when LCDS is enabled in the
                    // system configuration.
                    if ((dictdef.Contains("OffsetMarkByFilterControl") && dictdef.Get<bool>("OffsetMarkByFilterControl") == propitem.bOffsetMarkByFilterControl) || !SystemConfiguration.Current.Enable_LCDS)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bOffsetMarkByFilterControl ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 84:
                    if (dictdef.Contains("RecoverySeparator") && dictdef.Get<bool>("RecoverySeparator") == propitem.bRecoverySeparator)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bRecoverySeparator ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 85:
                    if (dictdef.Contains("JobMarkOnRecoverySeparator") && dictdef.Get<bool>("JobMarkOnRecoverySeparator") == propitem.bJobMarkOnRecoverySeparator)
                    {
                        bRet = false;
                    }
                    else
                    {
                        sRet = propitem.bJobMarkOnRecoverySeparator ? ApplicationStrings.jobRes_common_CheckOn : ApplicationStrings.jobRes_common_CheckOff;
                    }
                    break;
                case 86:
                    // 0 takes the media label and 1 the job label. Any other value that differs is
                    // shown with empty text.
                    if (dictdef.Contains("PageSizeControl") && dictdef.Get<int>("PageSizeControl") == propitem.nPageSizeControl)
                    {
                        bRet = false;
                    }
                    else if (propitem.nPageSizeControl == 0)
                    {
                        sRet = JobPropertyStrings.PageSizeControlOptions_Media;
                    }
                    else if (propitem.nPageSizeControl == 1)
                    {
                        sRet = JobPropertyStrings.PageSizeControlOptions_Job;
                    }
                    break;
            }
            // The callback runs exactly once here for every index, including indices that match no
            // case.
            result.Invoke(bRet, sRet);
        }

        /// <summary>
        /// Appends the option rows 78–86 in fixed order, with the same default filtering as the
        /// main list.
        /// </summary>
        private void AddOptionsPropList(ImpositionListItemModel recItem, ObservableCollection<JobResourcePropItemModel> recPropList, PropDict dictdef)
        {
            // The indices are visited in this fixed order. Rows go straight into the list passed
            // in, which SetRecPropList2 gives as RecPropList.
            new List<int>() { 78, 79, 80, 81, 82, 83, 84, 85, 86 }.ForEach(x =>
            {
                SetRecPropValue(recItem, x, dictdef, (bRet, sRet) =>
                {
                    if (bRet)
                    {
                        JobResourcePropItemModel item = new JobResourcePropItemModel();
                        // All these indices are past the end of the touch table, so the full
                        // standard titles are used on every screen.
                        item.ItemName = SetRecPropItem(x);
                        item.ItemValue = sRet;
                        recPropList.Add(item);
                    }
                });
            });
        }

        /// <summary>
        /// Row titles, indexed by the same numbers as the cases in SetRecPropValue. Inserting or
        /// reordering an entry shifts every later index, including the jumps in SetRecPropList.
        /// </summary>
        string[] ImpositionPropListItem = new string[]
        {
            ApplicationStrings.BindFoldPrintTypeView_Title,
            ApplicationStrings.impEditSheet_sheet_accordion + " - " + ApplicationStrings.OutputPaperSizePaperSize_Title,
            ApplicationStrings.impEditSheet_sheet_accordion + " - " + ApplicationStrings.PreviewOrientation_Title,
            ApplicationStrings.impEditSheet_trim_accordion + " - " + ApplicationStrings.TrimSettings_PageSettingTrimSize_Title,
            ApplicationStrings.impEditSheet_trim_accordion + " - " + ApplicationStrings.TrimOrientation_Title,
            ApplicationStrings.impEditSheet_trim_accordion + " - " + ApplicationStrings.TrimSettings_ScaleToFit_Title,
            ApplicationStrings.impEditSheet_trim_accordion + " - " + ApplicationStrings.TrimSettings_ScaleToFit_Title + "\n" + "(" + ApplicationStrings.TrimSettings_FitToCustomMag_Title + ")",
            ApplicationStrings.impEditSheet_trim_accordion + " - " + ApplicationStrings.TrimSettings_RotateImage_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Layout_Duplex_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Layout_EvenRotate_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Layout_BindOrientation_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.SaddleStitchLeftBind_Template_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Layout_FlipBackCover_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.ImpositionRepeat_Title + " - " + ApplicationStrings.ImpositionRepeatPortrait_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.ImpositionRepeat_Title + " - " + ApplicationStrings.ImpositionRepeatLandscape_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.ImpositionPlacementPageCount_Title + " - " + ApplicationStrings.ImpositionPlacementPageCountPortrait_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.ImpositionPlacementPageCount_Title + " - " + ApplicationStrings.ImpositionPlacementPageCountLandscape_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Imposition_addpage_order,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Layout_AlternatelyFlip_Title,
            ApplicationStrings.impEditMark_backmark_accordion + " - " + ApplicationStrings.PageMarks_BackMark_Title,
            ApplicationStrings.impEditMark_backmark_accordion + " - " + ApplicationStrings.PageMarks_BackSignature_Title,
            ApplicationStrings.impEditMark_backmark_accordion + " - " + ApplicationStrings.PageMarks_FontSizeOne_Title,
            ApplicationStrings.impEditMark_cropmark_accordion + " - " + ApplicationStrings.Layout_Duplex_Title,
            ApplicationStrings.impEditMark_cropmark_accordion + " - " + ApplicationStrings.CropMark_Title,
            ApplicationStrings.impEditMark_cropmark_accordion + " - " + ApplicationStrings.CropMark_Title + " - " + ApplicationStrings.CropMarkAllSignatures_Title,
            ApplicationStrings.impEditMark_cropmark_accordion + " - " + ApplicationStrings.CropMark_Title + " - " + ApplicationStrings.TomboMark_Position + "\n(" + ApplicationStrings.TomboMark_OffsetSettings + ")",
            ApplicationStrings.impEditMark_cropmark_accordion + " - " + ApplicationStrings.PageMarks_FoldMark_Title,
            ApplicationStrings.impEditMark_cropmark_accordion + " - " + ApplicationStrings.PageMarks_PositioningCropMark_Title,
            ApplicationStrings.impEditMark_cropmark_accordion + " - " + ApplicationStrings.PageMarks_RepeatCropMark_Title,
            ApplicationStrings.impEditMark_addmark_accordion + " - " + ApplicationStrings.PageMarks_JobInformation_Title,
            ApplicationStrings.impEditMark_addmark_accordion + " - " + ApplicationStrings.PageMarks_FontSizeTwo_Title,
            ApplicationStrings.impEditMark_addmark_accordion + " - " + ApplicationStrings.PageMarks_ColorStrip_Title,
            ApplicationStrings.impEditMark_addmark_accordion + " - " + ApplicationStrings.PageMarks_PrintPageNumberOutsideTrim_Title,
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.BarcodeCutMarkPrinting_Title,
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.BarcodeCutMarkOrigin_Title,
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.BarcodeCutMarkPrintSide_Title,
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.BarcodeSetting_Text_Title,
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.BarcodeSetting_BarcodePrinting_Title,
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.BarcodeSetting_Title + ApplicationStrings.BarcodeSetting_BarcodeOffset_Title + "\n(" + ApplicationStrings.BarcodeSetting_BarcodeOffsetX_Title + ")",
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.BarcodeSetting_Title + ApplicationStrings.BarcodeSetting_BarcodeOffset_Title + "\n(" + ApplicationStrings.BarcodeSetting_BarcodeOffsetY_Title + ")",
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_Size_Title + "\n(" + ApplicationStrings.CutMarkSetting_Width_Title +")",
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_Size_Title + "\n(" + ApplicationStrings.CutMarkSetting_Height_Title + ")",
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_CutMarkOffset_Title + "(" + ApplicationStrings.CutMarkSetting_CutMarkOffsetX_Title + ")",
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_CutMarkOffset_Title + "(" + ApplicationStrings.CutMarkSetting_CutMarkOffsetY_Title + ")",
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.TrimSettings_PageSettingBleed_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.MarginsSettingsSpine_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.MarginsSettings_BleedOutToSpineArea_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.MarginsSettingsGroove_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.MarginsSettingsGap_Title + ApplicationStrings.MarginsSettingsGapX_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.MarginsSettingsGap_Title + ApplicationStrings.MarginsSettingsGapY_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.CreepAdjustment_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.CreepAdjustmentTotal_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.ImageShiftShift_Title + ApplicationStrings.ImageShiftShiftX_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.ImageShiftShift_Title + ApplicationStrings.ImageShiftShiftY_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.MarginSettingsInvalidSize_Title + ApplicationStrings.MarginSettingsInvalidSizeX_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.MarginSettingsInvalidSize_Title + ApplicationStrings.MarginSettingsInvalidSizeY_Title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.OtherSettings_LayoutOrientation_Title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.OtherSettings_LayoutAdjustOffsetFront_Title +
                " - " + ApplicationStrings.impEdit_LayoutAdjustOffsetFrontX_title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.OtherSettings_LayoutAdjustOffsetFront_Title +
                " - " + ApplicationStrings.impEdit_LayoutAdjustOffsetFrontY_title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.OtherSettings_LayoutAdjustOffsetBack_Title +
                " - " + ApplicationStrings.impEdit_LayoutAdjustOffsetBackX_title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.OtherSettings_LayoutAdjustOffsetBack_Title +
                " - " + ApplicationStrings.impEdit_LayoutAdjustOffsetBackY_title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.BothX1SaddleStitchOptionsSubset_Title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.MaximumSheetsperSubset_Title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.BothX1SaddleStitchOptionsSheetsperSubset_Title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.AutoInsertBlankPagePosition_Title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.PrintBorder_Title,
            ApplicationStrings.impEditOthers_others_accordion + " - " + ApplicationStrings.TrimSettings_ErrorOnOversize_Title,
            ApplicationStrings.impEditSheet_sheet_accordion + " - " + ApplicationStrings.Layout_NumberOfCustomSheet_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Layout_NumberOfRelativePage_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Layout_OutputPageOrigin_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Layout_OutputPageOffset_Title + ApplicationStrings.Layout_OutputPageOffsetX_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.Layout_OutputPageOffset_Title + ApplicationStrings.Layout_OutputPageOffsetY_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.MarginsSettingsExceptionGaps_Title + ApplicationStrings.MarginsSettingsGapX_Title,
            ApplicationStrings.impEditBlank_blank_accordion + " - " + ApplicationStrings.MarginsSettingsExceptionGaps_Title + ApplicationStrings.MarginsSettingsGapY_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.ImpositionGangUpMethod_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.ImpositionGangUpMethod_Title + " - " + ApplicationStrings.ImpositionRepeatPortrait_Title,
            ApplicationStrings.impEditLayout_layout_accordion + " - " + ApplicationStrings.ImpositionGangUpMethod_Title + " - " + ApplicationStrings.ImpositionRepeatLandscape_Title,
            ApplicationStrings.impEditOthers_others_accordion +  " - " + ApplicationStrings.BothX1SaddleStitchOptionsSubset_Offset_Title,

            MenuStrings.impEdit_beltMenu_options + " - " + JobPropertyStrings.JobMark_Title,
            MenuStrings.impEdit_beltMenu_options + " - " + JobPropertyStrings.CopyMark_Title,
            MenuStrings.impEdit_beltMenu_options + " - " + JobPropertyStrings.CopyMark_Title + " - " + JobPropertyStrings.CopyMarkNum_Title,
            MenuStrings.impEdit_beltMenu_options + " - " + JobPropertyStrings.CopyMark_Title + " - " + JobPropertyStrings.CopyMarkSwitch_Title,
            MenuStrings.impEdit_beltMenu_options + " - " + JobPropertyStrings.OffsetMarkPrint_Title,
            MenuStrings.impEdit_beltMenu_options + " - " + JobPropertyStrings.OffsetMarkByFilterControl_Title,
            MenuStrings.impEdit_beltMenu_options + " - " + JobPropertyStrings.RecoverySeparator_Title,
            MenuStrings.impEdit_beltMenu_options + " - " + JobPropertyStrings.JobMarkOnRecoverySeparator_Title,
            MenuStrings.impEdit_beltMenu_options + " - " + JobPropertyStrings.PageSizeControl_Touch_Title,
        };

        /// <summary>
        /// Shorter titles for the touch UI, in the same index order as ImpositionPropListItem. This
        /// table ends at index 68.
        /// </summary>
        string[] ImpositionPropListItem_FenviroTouch = new string[]
{
            ApplicationStrings.BindFoldPrintTypeView_Title,
            ApplicationStrings.OutputPaperSizePaperSize_Title,
            ApplicationStrings.impEditSheet_sheet_accordion + " - " + ApplicationStrings.PreviewOrientation_Title,
            ApplicationStrings.TrimSettings_PageSettingTrimSize_Title,
            ApplicationStrings.TrimOrientation_Title,
            ApplicationStrings.TrimSettings_ScaleToFit_Title,
            ApplicationStrings.TrimSettings_FitToCustomMag_Title,
            ApplicationStrings.TrimSettings_RotateImage_Title,
            ApplicationStrings.Layout_Duplex_Title,
            ApplicationStrings.Layout_EvenRotate_Title,
            ApplicationStrings.Layout_BindOrientation_Title,
            ApplicationStrings.SaddleStitchLeftBind_Template_Title,
            ApplicationStrings.Layout_FlipBackCover_Title,
            ApplicationStrings.ImpositionRepeatPortrait_Title,
            ApplicationStrings.ImpositionRepeatLandscape_Title,
            ApplicationStrings.ImpositionPlacementPageCountPortrait_Title,
            ApplicationStrings.ImpositionPlacementPageCountLandscape_Title,
            ApplicationStrings.Imposition_addpage_order,
            ApplicationStrings.Layout_AlternatelyFlip_Title,
            ApplicationStrings.PageMarks_BackMark_Title,
            ApplicationStrings.PageMarks_BackSignature_Title,
            ApplicationStrings.PageMarks_FontSizeOne_Title,
            ApplicationStrings.impEditMark_cropmark_accordion + " - " + ApplicationStrings.Layout_Duplex_Title,
            ApplicationStrings.CropMark_Title,
            ApplicationStrings.CropMarkAllSignatures_Title,
            ApplicationStrings.TomboMark_Position + " - " + ApplicationStrings.TomboMark_OffsetSettings,
            ApplicationStrings.PageMarks_FoldMark_Title,
            ApplicationStrings.PageMarks_PositioningCropMark_Title,
            ApplicationStrings.PageMarks_RepeatCropMark_Title,
            ApplicationStrings.PageMarks_JobInformation_Title,
            ApplicationStrings.PageMarks_FontSizeTwo_Title,
            ApplicationStrings.PageMarks_ColorStrip_Title,
            ApplicationStrings.PageMarks_PrintPageNumberOutsideTrim_Title,
            ApplicationStrings.BarcodeCutMark_Title + " - " + ApplicationStrings.BarcodeCutMarkPrinting_Title,
            ApplicationStrings.BarcodeCutMarkOrigin_Title,
            ApplicationStrings.BarcodeCutMarkPrintSide_Title,
            ApplicationStrings.BarcodeSetting_Text_Title,
            ApplicationStrings.BarcodeSetting_BarcodePrinting_Title,
            ApplicationStrings.BarcodeSetting_Title + ApplicationStrings.BarcodeSetting_BarcodeOffset_Title + " (" + ApplicationStrings.BarcodeSetting_BarcodeOffsetX_Title + ")" ,
            ApplicationStrings.BarcodeSetting_Title + ApplicationStrings.BarcodeSetting_BarcodeOffset_Title + " (" + ApplicationStrings.BarcodeSetting_BarcodeOffsetY_Title + ")" ,
            ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_Size_Title + " (" + ApplicationStrings.CutMarkSetting_Width_Title +")",
            ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_Size_Title + " (" + ApplicationStrings.CutMarkSetting_Height_Title + ")" ,
            ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_CutMarkOffset_Title + "(" + ApplicationStrings.CutMarkSetting_CutMarkOffsetX_Title + ")",
            ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_CutMarkOffset_Title + "(" + ApplicationStrings.CutMarkSetting_CutMarkOffsetY_Title + ")",
            ApplicationStrings.TrimSettings_PageSettingBleed_Title,
            ApplicationStrings.MarginsSettingsSpine_Title,
            ApplicationStrings.MarginsSettings_BleedOutToSpineArea_Title,
            ApplicationStrings.MarginsSettingsGroove_Title,
            ApplicationStrings.MarginsSettingsGap_Title + ApplicationStrings.MarginsSettingsGapX_Title,
            ApplicationStrings.MarginsSettingsGap_Title + ApplicationStrings.MarginsSettingsGapY_Title,
            ApplicationStrings.CreepAdjustment_Title,
            ApplicationStrings.CreepAdjustmentTotal_Title,
            ApplicationStrings.ImageShiftShift_Title + ApplicationStrings.ImageShiftShiftX_Title,
            ApplicationStrings.ImageShiftShift_Title + ApplicationStrings.ImageShiftShiftY_Title,
            ApplicationStrings.MarginSettingsInvalidSize_Title + ApplicationStrings.MarginSettingsInvalidSizeX_Title,
            ApplicationStrings.MarginSettingsInvalidSize_Title + ApplicationStrings.MarginSettingsInvalidSizeY_Title,
            ApplicationStrings.OtherSettings_LayoutOrientation_Title,
            ApplicationStrings.OtherSettings_LayoutAdjustOffsetFront_Title +
                " - " + ApplicationStrings.impEdit_LayoutAdjustOffsetFrontX_title,
            ApplicationStrings.OtherSettings_LayoutAdjustOffsetFront_Title +
                " - " + ApplicationStrings.impEdit_LayoutAdjustOffsetFrontY_title,
            ApplicationStrings.OtherSettings_LayoutAdjustOffsetBack_Title +
                " - " + ApplicationStrings.impEdit_LayoutAdjustOffsetBackX_title,
            ApplicationStrings.OtherSettings_LayoutAdjustOffsetBack_Title +
                " - " + ApplicationStrings.impEdit_LayoutAdjustOffsetBackY_title,
            ApplicationStrings.BothX1SaddleStitchOptionsSubset_Title,
            ApplicationStrings.MaximumSheetsperSubset_Title,
            ApplicationStrings.BothX1SaddleStitchOptionsSheetsperSubset_Title,
            ApplicationStrings.AutoInsertBlankPagePosition_Title,
            ApplicationStrings.PrintBorder_Title,
            ApplicationStrings.TrimSettings_ErrorOnOversize_Title,
            ApplicationStrings.Layout_NumberOfCustomSheet_Title,
            ApplicationStrings.Layout_NumberOfRelativePage_Title
        };

        string _RepeatPlacementPage_Title = string.Empty;

        /// <summary>
        /// Display names keyed by the binding-type enum value, used as the value of row 0.
        /// </summary>
        Dictionary<int, string> BookBindType = new Dictionary<int, string>()
        {
            {(int)BookBindingEnum.Method.Normal, ApplicationStrings.BookBind_Normal_Title },
            {(int)BookBindingEnum.Method.SaddleStitch, ApplicationStrings.BookBind_Booklet_Title + "(" + ApplicationStrings.BookBind_SaddleStitch_Title + ")"},
            {(int)BookBindingEnum.Method.SideStitch, ApplicationStrings.BookBind_Booklet_Title + "(" + ApplicationStrings.BookBind_SideStitch_Title + ")"},
            {(int)BookBindingEnum.Method.Catalog, ApplicationStrings.BookBind_Booklet_Title + "(" + ApplicationStrings.BookBind_Catalog_Title + ")"},
            {(int)BookBindingEnum.Method.Nup, ApplicationStrings.BookBind_GangUp_New_Title + "(" + ApplicationStrings.BookBind_Nup_Title + ")" },
            {(int)BookBindingEnum.Method.Repeat, ApplicationStrings.BookBind_GangUp_New_Title + "(" + ApplicationStrings.BookBind_Repeat_Title + ")" },
            {(int)BookBindingEnum.Method.CutStack, ApplicationStrings.BookBind_GangUp_New_Title + "(" + ApplicationStrings.BookBind_CutStack_Title + ")"},
            {(int)BookBindingEnum.Method.DoubleGateFold, ApplicationStrings.BookBind_Special_Title + "(" + ApplicationStrings.BookBind_DoubleGateFold_Title + ")" },
            {(int)BookBindingEnum.Method.CFold, ApplicationStrings.BookBind_Special_Title + "(" + ApplicationStrings.BookBind_CFold_Title + ")"},
            {(int)BookBindingEnum.Method.DoubleParallelFold, ApplicationStrings.BookBind_Special_Title + "(" + ApplicationStrings.BookBind_DoubleParallelFold_Title + ")" },
            {(int)BookBindingEnum.Method.ZFold, ApplicationStrings.BookBind_Special_Title + "(" + ApplicationStrings.BookBind_ZFold_Title + ")" },
            {(int)BookBindingEnum.Method.AccordionFold, ApplicationStrings.BookBind_Special_Title + "(" + ApplicationStrings.BookBind_AccordionFold_Title + ")" },
            {(int)BookBindingEnum.Method.Custom, ApplicationStrings.BookBind_CutomLayout_Title},
            {(int)BookBindingEnum.Method.Default, ApplicationStrings.BookBind_DefaultLayout_Title}
        };
        #endregion
        #region Constracter
        /// <summary>
        /// Constructor
        /// </summary>
        public ImpositionManagerModel(bool IsAddEventHandler = false)
        {
            // The optional flag lets short-lived instances skip subscribing to refresh events.
            // When they do subscribe, RemoveEventHandler must be called, or the service and the
            // resource-set list keep the instance alive.
            JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.IMPOSITION;
            ResourceTitle = TabStrings.JobResource_Imposition;
            // Because the list is created here, Load on this instance does nothing, since Load
            // acts only while impListModel is null.
            if (impListModel == null)
            {
                impListModel = new ImpositionListModel(this);
            }

            if (IsAddEventHandler)
            {
                // The two server events are handled by the ServerEventArgs overloads below. The
                // resource-set event reloads the list through RscSetList_ResourceSetChanged.
                ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
                ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
                ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
            }
        }

        /// <summary>
        /// Factory-driven instance, used to apply a layout to a job. It always subscribes, so
        /// RemoveEventHandler must be called when it is finished with.
        /// </summary>
        public ImpositionManagerModel(ImpositionFactory factory, bool bMode = false)
        {
            JobRecType = (int)SettingCommonModel.JOB_RESOURCE_ID.IMPOSITION;
            ResourceTitle = TabStrings.JobResource_Imposition;
             // This constructor leaves impListModel null, so Load is the call that creates and
             // fills the list.
             _impositionFactory = factory;
            // With bMode true, Load and JobResourceListRefresh read the local file instead of
            // asking the server.
            IsLocalDataMode = bMode;
            // With edit mode off, a refresh keeps New and Load disabled, and the selection setter
            // only turns copy off for a single selection.
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            _IsVisibleRecPropText = Visibility.Collapsed;
            VisibleTouchResourceSet = Visibility.Collapsed;
            // Single selection means the list control reports only 0 or 1 selected items to the
            // count setter.
            RecListSelectMode = System.Windows.Controls.SelectionMode.Single;

            // This constructor always subscribes, whatever the flag of the other constructor would
            // do.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;
        }
        /// <summary>
        /// Detaches everything that the subscribing constructors attach.
        /// </summary>
        public void RemoveEventHandler()
        {
            // Each call here undoes one subscription made by the constructors. Removing
            // ResourceSetChanged with -= does nothing when this instance never subscribed.
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= RscSetList_ResourceSetChanged;
        }
        private void RscSetList_ResourceSetChanged(object sender, System.EventArgs e)
        {
            // The reload gets no name, so in edit mode it falls back to the earlier selection held
            // in orgSelItem.
            JobResourceListRefresh();
        }
        #endregion

        public void SetView(Views.ImpositionManagerView view)
        {
            _impView = view;
        }
        public void SetView(Views.ImpositionManagerTouchView_Fenviro view)
        {
            _impFenviroTouchView = view;
        }
        /// <summary>
        /// Server refreshes for other resource types are ignored. A SelResName in the arguments
        /// becomes the item to reselect after the reload.
        /// </summary>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Server refresh events carry a resource type id. Only imposition refreshes reload
            // this list.
            if (e.id == JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    // Without a SelResName key the name stays null, and the refresh then falls
                    // back to orgSelItem.
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(SelResName);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only the count text is read again. The list itself is not reloaded.
            this.OnPropertyChanged("JobRecListCount");
        }
        /// <summary>
        /// Reads the stored imposition list from the local file. IDs are numbered from 1 in file
        /// order. A load error reports false, while an empty file reports true with an empty list.
        /// </summary>
        public void GetLocalResourceList(System.Action<bool> completed)
        {
            // IDs start at 1 and follow file order, so the third stored layout gets ID 3.
            int nJobRecListId = 1;
            PropArray getData = new PropArray();
            object outData;
            // FileAccessor.Load returns 0 on success. Any other code ends the read by reporting
            // false.
            if (FileAccessor.Load(ResourceType.Imposition, out outData) == 0)
            {
                // The loaded object is cast to PropArray, and each element is later cast to
                // PropDict, one per layout.
                getData = (PropArray)outData;
            }
            else
            {
                completed(false);
                return;
            }

            if (getData.Length > 0)
            {
                // Select is lazy, so each item is built only when the loop below reaches it.
                var RecList = getData.item.Select(x => new ImpositionListItemModel((PropDict)x));

                if (impListModel == null)
                {
                    impListModel = new ImpositionListModel(this);
                }
                // An existing list object is kept and refilled rather than replaced.
                impListModel.Clear();
                foreach (var RecItem in RecList)
                {
                    RecItem.JobRecListId = nJobRecListId;
                    impListModel.Add(RecItem);
                    nJobRecListId++;
                }
                completed.Invoke(true);

            }
            else
            {
                // An empty file replaces impListModel with a new empty list instead of clearing
                // the old one.
                impListModel = new ImpositionListModel(this);
                completed.Invoke(true);
            }
        }

        /// <summary>
        /// Does anything only while impListModel is null. An instance that already has a list
        /// returns without calling completed.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (impListModel == null)
            {
                impListModel = new ImpositionListModel(this);
                // Server mode forwards the LoadAsync result unchanged.
                if (!IsLocalDataMode)//not emulation mode
                {
                    impListModel.LoadAsync(result =>
                    {
                        completed.Invoke(result);
                    });
                }
                else
                {
                    // In local mode a missing file reports false, while an existing but empty file
                    // reports true through GetLocalResourceList.
                    if (FileAccessor.Exists(ResourceType.Imposition))
                    {
                        GetLocalResourceList(result =>
                        {
                            completed.Invoke(result);
                        });
                    }
                    else
                    {
                        completed.Invoke(false);
                    }
                }
            }
        }

        /// <summary>
        /// The confirmation must pass before the selected layout is handed to the factory.
        /// Declining, or having no selection, reports false.
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            DeleteConfirmSpecialPageList((check) =>
            {
                if (!check)
                {
                    completed?.Invoke(false);
                    return;
                }
                // A selected layout is required. Without one the user sees the not-selected
                // warning and the result is false.
                if (_impItem == null)
                {
                    AsyncMessage.ShowWarningMessage(null, "imposition_paper_notSelect");
                    completed.Invoke(false);
                    return;
                }

                // The set name always comes from the resource-set list, even when IsJobProp is
                // set, unlike the property fetch in the selection setter.
                string resourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                string resourceName = _impItem.JobRecListName;
                List<string> args = new List<string>();
                // The factory receives the resource-set name first and then the layout name.
                args.Add(resourceSetName);
                args.Add(resourceName);

                // The factory gets an empty first argument and the two names, and completed(true)
                // follows at once.
                _impositionFactory.SetFactoryProps("", args);
                completed(true);
            });

        }


        /// <summary>
        /// The user is asked only when special page settings exist. Only a Yes answer continues.
        /// Any other answer cancels.
        /// </summary>
        public void DeleteConfirmSpecialPageList(Action<bool> completed)
        {

            if (IsSpecialPageSettings)
            {
                // The prompt uses the special-pages delete confirmation key.
                AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        completed.Invoke(true);
                    }
                    else
                    {
                        completed.Invoke(false);
                    }
                }, "Imposer_Delete_SpecialPages_Confirm_Tmp");
            }
            else
            {
                // Without special page settings the flow goes on at once with true.
                completed.Invoke(true);
            }

        }

        /// <summary>
        /// Reloads the list. In edit mode it reselects a layout by name: first the one the server
        /// named, otherwise the one selected before. When the load fails it tries one more load,
        /// only to update the count.
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // Edit mode turns New and Load on before the reload, and the other branch turns them
            // off. Both are notified at the end of this method.
            if (bEditMode)
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                // Without a selected resource set, edit mode does not reload at all.
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    // The callback receives the success flag of the reload.
                    impListModel.LoadAsync((result) =>
                    {
                        if (result)
                        {
                            string selResName = null;
                            // A name from the server wins over the earlier selection, so a layout
                            // named in SelResName is selected even when another one was selected
                            // before.
                            if (SelResName != null)
                            {
                                selResName = SelResName;
                            }
                            else if (orgSelItem != null)
                            {
                                selResName = orgSelItem.JobRecListName;
                            }

                            if (selResName != null)
                            {
                                foreach (var item in impListModel)
                                {
                                    // Names are matched with an exact, case-sensitive comparison.
                                    // The first match wins.
                                    if (item.JobRecListName.Equals(selResName))
                                    {
                                        // Assigning JobRscListSelect only stores the item. The
                                        // notification below is what lets the view pick up the new
                                        // selection.
                                        JobRscListSelect = item;
                                        break;
                                    }
                                }

                                // Raised even when no item matched. JobRscListSelect then keeps
                                // its previous value.
                                this.OnPropertyChanged("JobRscListSelect");
                                if (_impView != null)
                                {
                                    // Each view that was registered through SetView scrolls to its
                                    // selected row.
                                    _impView.ScrollSelectView();
                                }

                                if (_impFenviroTouchView != null)
                                {
                                    _impFenviroTouchView.ScrollSelectView();
                                }
                            }
                        }
                        else
                        {
                            // The second load is made only to refresh the count, and its result is
                            // not checked.
                            impListModel.LoadAsync((result2) =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }

                        // After a failed load, the count is notified here and again when the
                        // second load finishes.
                        this.OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    if (!IsLocalDataMode)
                    {
                        // Before Load has made the list there is nothing to reload; Load fills it.
                        if (impListModel != null)
                        impListModel.LoadAsync((result) =>
                        {
                            // A successful load only needs the count notified.
                            if (result)
                            {
                                this.OnPropertyChanged("JobRecListCount");
                                return;
                            }

                            // A failed load gets one more attempt, and its result is not checked
                            // beyond notifying the count.
                            impListModel.LoadAsync((result2) =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        });
                    }
                    else
                    {
                        // Locally, the list is read only when it does not exist yet, and only when
                        // the file exists.
                        if (impListModel == null)
                        {
                            if (FileAccessor.Exists(Framework.ResourceType.Imposition))
                            {
                                GetLocalResourceList(result =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                    }
                }
                else
                {
                    // With no resource set selected, server mode does nothing. Local mode reads
                    // the file once, if no list exists yet and the file exists.
                    if (IsLocalDataMode)
                    {
                        if (impListModel == null)
                        {
                            if (FileAccessor.Exists(Framework.ResourceType.Imposition))
                            {
                                GetLocalResourceList(result =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                    }
                }
            }
            // Button states are notified on every path, even when no reload took place.
            this.OnPropertyChanged("IsBtnRscNew");
            this.OnPropertyChanged("IsBtnRscLoad");
        }

        public ImpositionListModel jobRecList
        {
            get { return impListModel; }
            // Setting this replaces the list without a change notification.
            set { impListModel = value; }
        }

        public string JobRecListCount
        {
            get
            {
                // Returned as text, and as 0 while no list exists yet.
                int nCount = 0;
                if (impListModel != null)
                {
                    nCount = impListModel.Count;
                }
                return nCount.ToString();
            }
        }

        /// <summary>
        /// Checks the currently selected layout. JobRscListSelect must not be null here.
        /// </summary>
        public bool IsEditPermitSelectedRsc(ref string msg, ref object[] args)
        {
            // nBookBind is cast straight to Method, and the layout name is passed along for the
            // message arguments.
            return IsEditPermitSelectedRsc((Method)JobRscListSelect.nBookBind, JobRscListSelect.JobRecListName, ref msg, ref args);
        }

        public bool IsEditPermitSelectedRsc(Method method,string rscName, ref string msg, ref object[] args)
        {
            // On continuous-sheet devices with touch input, cut-stack and saddle-stitch layouts
            // cannot be edited. The message key and the layout name are returned through the ref
            // parameters.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                // Both conditions must hold: the first device is continuous-sheet and the pointing
                // device is touch.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    if (method.Is(Method.CutStack) || method.Is(Method.SaddleStitch))
                    {
                        msg = "impositionTemplate_edit_notPermit_onServer";
                        args = new object[] { rscName };
                        return false;
                    }
                }
            }
            // Every other combination is allowed, and msg and args are left unchanged.
            return true;
        }
    }
}
