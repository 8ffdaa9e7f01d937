/*
 * Turns one print-service property dictionary into a typed page-layout job setting and declares
 * nested enumerations of named integer codes for binding kinds, templates, marks, rotation,
 * blank-page insertion, print direction, trim sizes, error codes and setting ids. The constructor
 * is the only code here that fills fields: it walks the dictionary entries once and switches on
 * each key. It either casts the boxed value to the field's type or, for three keys, parses its
 * text. After the loop it copies the name and comment into the inherited display fields. Every
 * property has a public setter, so callers can change any value after construction, including the
 * properties for which the constructor has no key.
 */
using System.ComponentModel;

using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// One stored page-layout job setting. It is filled from the print service's property
    /// dictionary, and its fields mirror the service's keys.
    /// </summary>
    public class ImpositionListItemModel : JobResourceItemModel
    {
        /// <summary>
        /// Filled from keys of exactly these names by unboxing to uint, so the stored value must be
        /// a boxed uint: a boxed int 210 throws InvalidCastException here even though 210 fits in a
        /// uint.
        /// </summary>
        public uint nImpImageWidth { get; set; }
        public uint nImpImageHeight { get; set; }
        public uint nImpSheetWidth { get; set; }
        public uint nImpSheetHeight { get; set; }
        /// <summary>
        /// String casts accept a stored null and leave the property null; any non-string value,
        /// such as a boxed number, throws InvalidCastException.
        /// </summary>
        public string sBlankSpace_UpDown { get; set; }
        public string sBlankSpace_RightLeft { get; set; }

        /// <summary>
        /// These three are set from the keys BookBind, BindOrientation and BindTemplate, not from
        /// keys spelled like the properties, so a dictionary entry named nBookBind is ignored and
        /// leaves 0.
        /// </summary>
        public int nBookBind               { get; set; }
        public int nBindOrientation        { get; set; }
        public int nBindTemplate           { get; set; }
        public int nDuplex                 { get; set; }
        /// <summary>
        /// The constructor unboxes each of these bool keys directly, so a stored 0 or 1 throws
        /// InvalidCastException instead of becoming false or true.
        /// </summary>
        public bool bEvenRotate               { get; set; }
        public bool bFlipBackCover            { get; set; }
        public bool bRepeatFlipHalf           { get; set; }
        /// <summary>
        /// The constructor has no case for this property or the next two, so right after
        /// construction they hold 0 unless assigned through their setters.
        /// </summary>
        public uint nOutputPageOrigin         { get; set; }
        public int nOutputPageOffsetX      { get; set; }
        public int nOutputPageOffsetY      { get; set; }
        public bool bAutoInsertBlankPage      { get; set; }
        public int nAutoInsertBlankPage    { get; set; }
        /// <summary>
        /// Like the three output-page properties above, this property and the next three have no
        /// key in the constructor, so each starts at 0.
        /// </summary>
        public uint bBookletCoverPrintMode { get; set; }
        public int nFrontBookletCoverPrintTarget { get; set; }
        public int nBackBookletCoverPrintTarget { get; set; }
        public int nBookletCoverPrintBlankInsertPosition { get; set; }
        public bool bPrintBorder              { get; set; }
        public bool bFascicleOffset           { get; set; }
        /// <summary>
        /// Read as boxed int; a stored null throws NullReferenceException, because unboxing null to
        /// a value type is not allowed.
        /// </summary>
        public int nBothX1SaddleStitchOptions                     { get; set; }
        public int nBothX1SaddleStitchOptionsSheet                { get; set; }
        public int nMaximumSheetsperSubset                        { get; set; }
        public int nImpositionRepeatPortrait                      { get; set; }
        public int nImpositionRepeatLandscape                     { get; set; }
        /// <summary>
        /// None of the three gang-up properties is read by the constructor, so each starts at 0.
        /// </summary>
        public uint nImpositionGangUpMethod                       { get; set; }
        public int nImpositionGangUpY                             { get; set; }
        public int nImpositionGangUpX                             { get; set; }

        public bool bWithinPrintableArea                          { get; set; }
        public int nNupPrintDirection                             { get; set; }
        /// <summary>
        /// The paper-size and trim values below are plain ints taken unchanged from the dictionary;
        /// the constructor does no range or consistency check between a size code and its width or
        /// length.
        /// </summary>
        public int nOutputPaperSize                               { get; set; }
        public int nOutputPaperSizeWidth                          { get; set; }
        public int nOutputPaperSizeLength                         { get; set; }
        public int nPreviewOrientation                            { get; set; }
        public int nTrimSettings                                  { get; set; }
        public int nTrimSettingsWidth                             { get; set; }
        public int nTrimSettingsLength                            { get; set; }
        public int nTrimOrientation                               { get; set; }
        public int nRotateDocument                                { get; set; }
        public bool bScaleToFit                                      { get; set; }
        public int nScaletoFitOptions                             { get; set; }
        public int nScaletoFitSize                                { get; set; }
        public bool bErrorOnOversize                                 { get; set; }
        public int nPageSettingBleed                              { get; set; }
        public int nPageSettingVirtualPage                        { get; set; }
        public int nRotateImage                                   { get; set; }
        public bool bCropMark                                        { get; set; }
        public int nCropMarkType                                  { get; set; }
        public bool bAllSignatures                                   { get; set; }
        public bool bPositioningCropMark                             { get; set; }
        public bool bFoldMark                                        { get; set; }
        public bool bRepeatCropMark                                  { get; set; }
        public int nTomboMarkPositionMode                         { get; set; }
        public int nTomboMarkOffsetX                              { get; set; }
        public int nTomboMarkOffsetY                              { get; set; }
        public bool bBackMark                                        { get; set; }
        public bool bBackSignature                                   { get; set; }
        public int nBackSignatureFontSize                         { get; set; }
        public bool bJobInformation                                  { get; set; }
        public int nJobInformationFontSize                        { get; set; }
        /// <summary>
        /// From here through nCutMarkOffsetY no key is read by the constructor, so the barcode and
        /// cut-mark values start at false, 0 or null.
        /// </summary>
        public bool bBarcodePrint                                    { get; set; }
        public bool bCutMarkPrint                                    { get; set; }
        public uint nBarcodeCutMarkOrigin                         { get; set; }
        public uint nBarcodeCutMarkPrintSide                      { get; set; }
        public string sBarcodeContet                                 { get; set; }
        public bool bBarcodeTextPrint                                { get; set; }
        public int nBarcodeOffsetX                                { get; set; }
        public int nBarcodeOffsetY                                { get; set; }
        public uint nCutMarkWidth                                 { get; set; }
        public uint nCutMarkHeight                                { get; set; }
        public int nCutMarkOffsetX                                { get; set; }
        public int nCutMarkOffsetY                                { get; set; }
        /// <summary>
        /// Reading resumes here: bColorStrip, bPrintPageNumberOutsideTrim, nGroove and nSpine each
        /// have their own case.
        /// </summary>
        public bool bColorStrip                                      { get; set; }
        public bool bPrintPageNumberOutsideTrim                      { get; set; }
        public int nGroove                                        { get; set; }
        public int nSpine                                         { get; set; }

        public int nGapX                                          { get; set; }
        public int nGapY                                          { get; set; }
        /// <summary>
        /// Reference-type casts accept a stored null, so these can be null both when the key is
        /// absent and when its value is null, and callers must check for null before using them.
        /// </summary>
        public PropArray aExceptionGapsX                          { get; set; }
        public PropArray aExceptionGapsY                          { get; set; }
        public bool bCreepAdjustment                                 { get; set; }
        public int nCreepAdjustmentTotal                          { get; set; }
        public int nImageShiftY                                   { get; set; }
        public int nImageShiftX                                   { get; set; }
        public bool bBleedOutToSpineArea                             { get; set; }
        /// <summary>
        /// These uint fields come from the same-named keys by exact unboxing, so a boxed int or a
        /// boxed long stored under these keys throws.
        /// </summary>
        public uint nTomboMarkPrintSide                           { get; set; }
        public uint nInvalidSizeWidth                             { get; set; }
        public uint nInvalidSizeLength                            { get; set; }
        public uint nLayoutOrientation                            { get; set; }
        public uint nLayoutAdjustOffsetFrontX                     { get; set; }
        public uint nLayoutAdjustOffsetFrontY                     { get; set; }
        public uint nLayoutAdjustOffsetBackX                      { get; set; }
        public uint nLayoutAdjustOffsetBackY                      { get; set; }
        /// <summary>
        /// No key is read for this property or any property down to nPageSizeControl, so all of
        /// them start at false or 0.
        /// </summary>
        public bool bJobMark                                         { get; set; }
        public uint nCopyMark                                     { get; set; }
        public int nCopyMarkNum                                   { get; set; }
        public int nCopyMarkSwitch                                { get; set; }
        public uint nOffsetMark                                   { get; set; }
        public bool bOffsetMarkByFilterControl                       { get; set; }
        public bool bRecoverySeparator                               { get; set; }
        public bool bJobMarkOnRecoverySeparator                      { get; set; }
        public int nPageSizeControl                               { get; set; }
        /// <summary>
        /// Set from dCustomLayout by a reference cast, so it stays null when the key is missing or
        /// holds null, and any other stored type throws InvalidCastException.
        /// </summary>
        public PropDict dCustomLayout                             { get; set; }
        public uint nNumberOfRelativePage                         { get; set; }
        public uint nNumberOfCustomSheet                          { get; set; }

        /// <summary>
        /// Each known key is cast directly to its field's type, so a stored value of a different
        /// boxed type throws InvalidCastException. Unknown keys are ignored, and fields with no key
        /// keep their defaults. A dictionary with a null item list returns before DisplayName and
        /// DisplayComment are set.
        /// </summary>
        public ImpositionListItemModel ( PropDict props )
        {
            // A null props throws NullReferenceException on this member access; only a null entry
            // list is handled, by leaving every field, the display fields included, at its
            // default.
            if (props.item == null) return;
            // Entries are applied in list order with no duplicate check, so when a key appears
            // twice the later one wins: nGapX given as 3 and then 5 leaves 5.
            foreach ( PropKeyValue prop in props.item )
            {
                // Matching is exact and case-sensitive, so nduplex falls through. A null key
                // matches no case and is skipped, because the switch has no case null and no
                // default.
                switch ( prop.key )
                {
                    case "JobRecListName":
                        // Name and comment accept null values; the display fields set after the
                        // loop then copy that null.
                        JobRecListName = (string)prop.val;
                        break;
                    case "JobRecListComment":
                        JobRecListComment = (string)prop.val;
                        break;
                    // The time is read from the key JobRecListDateTimeValue; JobRecListDateTime
                    // itself is not set here.
                    case "JobRecListDateTimeValue":
                        // Only a boxed int works here; a boxed long or uint throws
                        // InvalidCastException even when its value fits in an int.
                        JobRecListDateTimeValue = (int)prop.val;
                        break;
                    case "nImpImageWidth":
                        // Each image and sheet dimension goes through the same exact unboxing,
                        // with no check that the image fits the sheet.
                        nImpImageWidth = (uint)prop.val;
                        break;
                    case "nImpImageHeight":
                        nImpImageHeight = (uint)prop.val;
                        break;
                    case "nImpSheetWidth":
                        nImpSheetWidth = (uint)prop.val;
                        break;
                    case "nImpSheetHeight":
                        nImpSheetHeight = (uint)prop.val;
                        break;
                    case "sBlankSpace_UpDown":
                        sBlankSpace_UpDown = (string)prop.val;
                        break;
                    case "sBlankSpace_RightLeft":
                        sBlankSpace_RightLeft = (string)prop.val;
                        break;
                    // These three keys lack the n prefix and go through int.Parse of the text
                    // form, so the stored value may be any type whose text is an integer. A
                    // non-numeric value throws FormatException.
                    case "BookBind":
                        // Parsing goes through the value's text: boxed int 2 becomes "2" and then
                        // 2. The string " 3 " gives 3 because int.Parse allows surrounding white
                        // space. A boxed uint above int.MaxValue throws OverflowException, and a
                        // null value throws NullReferenceException from ToString.
                        nBookBind = int.Parse(prop.val.ToString());
                        break;
                    case "BindOrientation":
                        nBindOrientation = int.Parse(prop.val.ToString());
                        break;
                    case "BindTemplate":
                        nBindTemplate = int.Parse(prop.val.ToString());
                        break;
                    case "nDuplex":
                        // From here on, most int keys are unboxed without parsing, so unlike
                        // BookBind a string "2" stored under nDuplex throws InvalidCastException.
                        nDuplex = (int)prop.val;
                        break;
                    case "bEvenRotate":
                        bEvenRotate = (bool)prop.val;
                        break;
                    case "bFlipBackCover":
                        bFlipBackCover = (bool)prop.val;
                        break;
                    case "bRepeatFlipHalf":
                        bRepeatFlipHalf = (bool)prop.val;
                        break;
                    case "bAutoInsertBlankPage":
                        bAutoInsertBlankPage = (bool)prop.val;
                        break;
                    case "nAutoInsertBlankPage":
                        nAutoInsertBlankPage = (int)prop.val;
                        break;
                    case "bPrintBorder":
                        bPrintBorder = (bool)prop.val;
                        break;
                    case "bFascicleOffset":
                        bFascicleOffset = (bool)prop.val;
                        break;
                    case "nBothX1SaddleStitchOptions":
                        nBothX1SaddleStitchOptions = (int)prop.val;
                        break;
                    case "nBothX1SaddleStitchOptionsSheet":
                        nBothX1SaddleStitchOptionsSheet = (int)prop.val;
                        break;
                    case "nMaximumSheetsperSubset":
                        nMaximumSheetsperSubset = (int)prop.val;
                        break;
                    case "nImpositionRepeatPortrait":
                        nImpositionRepeatPortrait = (int)prop.val;
                        break;
                    case "nImpositionRepeatLandscape":
                        nImpositionRepeatLandscape = (int)prop.val;
                        break;
                    case "bWithinPrintableArea":
                        bWithinPrintableArea = (bool)prop.val;
                        break;
                    case "nNupPrintDirection":
                        nNupPrintDirection = (int)prop.val;
                        break;
                    case "nOutputPaperSize":
                        nOutputPaperSize = (int)prop.val;
                        break;
                    case "nOutputPaperSizeWidth":
                        nOutputPaperSizeWidth = (int)prop.val;
                        break;
                    case "nOutputPaperSizeLength":
                        nOutputPaperSizeLength = (int)prop.val;
                        break;
                    case "nPreviewOrientation":
                        nPreviewOrientation = (int)prop.val;
                        break;
                    case "nTrimSettings":
                        nTrimSettings = (int)prop.val;
                        break;
                    case "nTrimSettingsWidth":
                        nTrimSettingsWidth = (int)prop.val;
                        break;
                    case "nTrimSettingsLength":
                        nTrimSettingsLength = (int)prop.val;
                        break;
                    case "nTrimOrientation":
                        nTrimOrientation = (int)prop.val;
                        break;
                    case "nRotateDocument":
                        nRotateDocument = (int)prop.val;
                        break;
                    case "bScaleToFit":
                        bScaleToFit = (bool)prop.val;
                        break;
                    case "nScaletoFitOptions":
                        nScaletoFitOptions = (int)prop.val;
                        break;
                    case "nScaletoFitSize":
                        nScaletoFitSize = (int)prop.val;
                        break;
                    case "bErrorOnOversize":
                        bErrorOnOversize = (bool)prop.val;
                        break;
                    case "nPageSettingBleed":
                        nPageSettingBleed = (int)prop.val;
                        break;
                    case "nPageSettingVirtualPage":
                        nPageSettingVirtualPage = (int)prop.val;
                        break;
                    case "nRotateImage":
                        nRotateImage = (int)prop.val;
                        break;
                    case "bCropMark":
                        bCropMark = (bool)prop.val;
                        break;
                    case "nCropMarkType":
                        nCropMarkType = (int)prop.val;
                        break;
                    case "bAllSignatures":
                        bAllSignatures = (bool)prop.val;
                        break;
                    case "bPositioningCropMark":
                        bPositioningCropMark = (bool)prop.val;
                        break;
                    case "bFoldMark":
                        bFoldMark = (bool)prop.val;
                        break;
                    case "bRepeatCropMark":
                        bRepeatCropMark = (bool)prop.val;
                        break;
                    case "nTomboMarkPositionMode":
                        nTomboMarkPositionMode = (int)prop.val;
                        break;
                    case "nTomboMarkOffsetX":
                        nTomboMarkOffsetX = (int)prop.val;
                        break;
                    case "nTomboMarkOffsetY":
                        nTomboMarkOffsetY = (int)prop.val;
                        break;
                    case "bBackMark":
                        bBackMark = (bool)prop.val;
                        break;
                    case "bBackSignature":
                        bBackSignature = (bool)prop.val;
                        break;
                    case "nBackSignatureFontSize":
                        nBackSignatureFontSize = (int)prop.val;
                        break;
                    case "bJobInformation":
                        bJobInformation = (bool)prop.val;
                        break;
                    case "nJobInformationFontSize":
                        nJobInformationFontSize = (int)prop.val;
                        break;
                    case "bColorStrip":
                        bColorStrip = (bool)prop.val;
                        break;
                    case "bPrintPageNumberOutsideTrim":
                        bPrintPageNumberOutsideTrim = (bool)prop.val;
                        break;
                    case "nGroove":
                        nGroove = (int)prop.val;
                        break;
                    case "nSpine":
                        nSpine = (int)prop.val;
                        break;
                    case "nGapX":
                        nGapX = (int)prop.val;
                        break;
                    case "nGapY":
                        nGapY = (int)prop.val;
                        break;
                    case "aExceptionGapsX":
                        // The array is stored as the dictionary gives it, with no copy made here
                        // and no check of its length or element types.
                        aExceptionGapsX = (PropArray)prop.val;
                        break;
                    case "aExceptionGapsY":
                        aExceptionGapsY = (PropArray)prop.val;
                        break;
                    case "bCreepAdjustment":
                        bCreepAdjustment = (bool)prop.val;
                        break;
                    case "nCreepAdjustmentTotal":
                        nCreepAdjustmentTotal = (int)prop.val;
                        break;
                    case "nImageShiftY":
                        nImageShiftY = (int)prop.val;
                        break;
                    case "nImageShiftX":
                        nImageShiftX = (int)prop.val;
                        break;
                    case "bBleedOutToSpineArea":
                        bBleedOutToSpineArea = (bool)prop.val;
                        break;
                    case "nTomboMarkPrintSide":
                        // Unlike the int keys nearby, this one is unboxed to uint, so the two
                        // families need values of different boxed types even though both hold
                        // whole numbers.
                        nTomboMarkPrintSide = (uint)prop.val;
                        break;
                    case "nInvalidSizeWidth":
                        nInvalidSizeWidth = (uint)prop.val;
                        break;
                    case "nInvalidSizeLength":
                        nInvalidSizeLength = (uint)prop.val;
                        break;
                    case "nLayoutOrientation":
                        nLayoutOrientation = (uint)prop.val;
                        break;
                    case "nLayoutAdjustOffsetFrontX":
                        nLayoutAdjustOffsetFrontX = (uint)prop.val;
                        break;
                    case "nLayoutAdjustOffsetFrontY":
                        nLayoutAdjustOffsetFrontY = (uint)prop.val;
                        break;
                    case "nLayoutAdjustOffsetBackX":
                        nLayoutAdjustOffsetBackX = (uint)prop.val;
                        break;
                    case "nLayoutAdjustOffsetBackY":
                        nLayoutAdjustOffsetBackY = (uint)prop.val;
                        break;
                    case "dCustomLayout":
                        // The nested dictionary is not parsed into an item of its own; later code
                        // receives it as the raw PropDict, or null.
                        dCustomLayout = (PropDict)prop.val;
                        break;
                    case "nNumberOfRelativePage":
                        nNumberOfRelativePage = (uint)prop.val;
                        break;
                    case "nNumberOfCustomSheet":
                        nNumberOfCustomSheet = (uint)prop.val;
                        break;
                }
            }
            // Display fields copy the name and comment as read, so an item built without those
            // keys shows null.
            this.DisplayName = this.JobRecListName;
            // Runs only when the entry list was non-null, so DisplayName and DisplayComment track
            // the loaded name and comment but not later changes to them.
            this.DisplayComment = this.JobRecListComment;
        }

        /// <summary>
        /// Binding layout kinds, numbered upward from 0 in the order listed, so inserting a member
        /// shifts the value of every member after it.
        /// </summary>
        public enum BOOKBIND_TYPE_ID : int {
            Normal = 0,
            SaddleStitch,
            SideStitch,
            Catalog,
            Nup,
            Repeat,
            CutStack,
            DoubleGateFold,
            CFold,
            DoubleParallelFold,
            ZFold,
            AccordionFold,
            /// <summary>
            /// CustomLayout is 12 and DefaultLayout is 13, the highest value. Casting an int such
            /// as 14 gives an unnamed value with no error, which Enum.IsDefined reports as false.
            /// </summary>
            CustomLayout,
            DefaultLayout
        }
        /// <summary>
        /// Font size members equal their point size, 6 through 20, since numbering continues from
        /// FONT_6PT = 6.
        /// </summary>
        public enum FONTSIZE : int {
            FONT_6PT = 6,
            FONT_7PT,
            FONT_8PT,
            FONT_9PT,
            FONT_10PT,
            FONT_11PT,
            FONT_12PT,
            FONT_13PT,
            FONT_14PT,
            FONT_15PT,
            FONT_16PT,
            FONT_17PT,
            FONT_18PT,
            FONT_19PT,
            /// <summary>
            /// The trailing comma after the last member is allowed in C# and does not add a member;
            /// FONT_20PT is 20.
            /// </summary>
            FONT_20PT,
        }
        /// <summary>
        /// Values run 0 through 7 in the order listed, so reordering the members changes the stored
        /// meaning.
        /// </summary>
        public enum IMPOSITION_BINDTYPE : int {
	        SADDLE_STITCH_LB                  = 0 ,
		    SADDLE_STITCH_RB                             ,
		    SIDE_STITCH_LB                               ,
		    SIDE_STITCH_RB                               ,
		    /// <summary>
		    /// Counting from SADDLE_STITCH_LB = 0, REPEAT is 4 and CUT_STACK is 7.
		    /// </summary>
		    REPEAT                                       ,
		    SPECIAL_FOLD                                 ,
		    MULTIPLE_UP                                  ,
		    CUT_STACK
        }
        public enum IMPOSITION_ERROR_ID : int {
            /// <summary>
            /// Both codes are set explicitly, so moving or adding members does not change them; any
            /// value compared against them must match these exact numbers.
            /// </summary>
            JOB_RESOURCE_ALREADY                     = 7080,
	        INPUT_JOB_RESOURCE_NAME                  = 7081
        }
        /// <summary>
        /// Sequential setting ids from 0, so BookletCoverPrintBlankInsertPosition is the last and
        /// highest. Members must stay in order because each value depends on its position in the
        /// list.
        /// </summary>
        public enum IMPOSITION_ITEM_ID : int {
	        BookBind                                 = 0   ,
		    OutputPaperSize                                ,   
		    SheetDirection                                 ,
		    FinishPaperSize                                ,   
		    FinishDirection                                ,
		    Fitting                                        ,
		    FittingSize                                    ,
		    RotationAngle                                  ,
		    /// <summary>
		    /// Duplex is 8, the ninth member. Ids follow this list's order, not the order of the
		    /// properties above, so BarcodeContet here is 36.
		    /// </summary>
		    Duplex                                         ,
		    EvenRotate                                     ,
		    BindOrientation                                ,
		    BindTemplate                                   ,
		    FlipBackCover                                  ,
		    RepeatPortrait                                 ,
		    RepeatLandscape                                ,
		    PlacePagePortrait                              ,
		    PlacePageLandscape                             ,			
		    NupPrintDirection                              ,
		    RepeatFlipHalf                                 ,
		    BackMark                                       ,
		    BackSignature                                  ,
		    BackSignatureFontSize                          ,
		    TomboMarkPrintSide                             ,
		    CropRegiMarkType                               ,
		    AllSignatures                                  ,
		    TomboMarkPositionMode                          ,
		    FoldRegiMark                                   ,
		    PositioningRegiMark                            ,
		    RepeatRegiMark                                 ,
		    JobInformation                                 ,
		    JobInformationFontSize                         ,
		    ColorPatch                                     ,
		    PageNumberOutsideTrim                          ,
		    BarcodeCutMarkPrinting                         ,
		    BarcodeCutMarkOrigin                           ,
		    BarcodeCutMarkPrintSide                        ,
		    BarcodeContet                                  ,
		    BarcodeTextPrint                               ,
		    BarcodeOffsetX                                 ,
		    BarcodeOffsetY                                 ,
		    CutMarkWidth                                   ,
		    CutMarkHeight                                  ,
		    CutMarkOffSetX                                 ,
		    CutMarkOffSetY                                 ,
		    BleedSize                                      ,
		    BackMargin                                     ,
		    BleedInsert                                    ,
		    BindingMargin                                  ,
		    /// <summary>
		    /// GapX is 48 and GapY is 49; inserting a member anywhere above shifts both by one.
		    /// </summary>
		    GapX                                           ,
		    GapY                                           ,
		    CreepSetting                                   ,
		    CreepTotalOffset                               ,
		    CreepInitialOffsetX                            ,
		    CreepInitialOffsetY                            ,			
		    InvalidSizeWidth                               ,
		    InvalidSizeLength                              ,
		    LayoutOrientation                              ,
		    LayoutAdjustOffsetFrontX                       ,
		    LayoutAdjustOffsetFrontY                       ,
		    LayoutAdjustOffsetBackX                        ,
		    LayoutAdjustOffsetBackY                        ,
		    FascicleMode                                   ,
		    MaxNumberOfFascicle                            ,
		    NumberOfFascicle                               ,
		    AutoInsertBlankPage                            ,
		    PageFrame                                      ,
		    PageSizeErrStop                                ,
		    SheetNum                                       ,
		    LayoutPageNum                                  ,
		    OutputPageOrigin                               ,
		    OutputPageOffsetX                              , 
		    OutputPageOffsetY                              ,
		    ExceptionGapsX                                 ,
		    ExceptionGapsY                                 ,
		    ImpositionGangUpMethod                         ,
		    ImpositionGangUpY                              ,
		    ImpositionGangUpX                              ,
		    FascicleOffset                                 ,
		    JobMark                                        ,
		    CopyMark                                       ,
		    CopyMarkNum                                    ,
		    CopyMarkSwitch                                 ,
		    OffsetMark                                     ,
		    OffsetMarkByFilterControl                      ,
		    RecoverySeparator                              ,
		    JobMarkOnRecoverySeparator                     ,
		    PageSizeControl                                ,
		    BookletCoverPrintMode                          ,
		    FrontBookletCoverPrintTarget                   ,
		    BackBookletCoverPrintTarget                    ,
		    /// <summary>
		    /// This last member has the value 90, so the 91 ids span 0 through 90, and a table
		    /// indexed by these ids needs 91 slots.
		    /// </summary>
		    BookletCoverPrintBlankInsertPosition
        }
        public enum INSERT_BLANK_PAGE : int {
            /// <summary>
            /// All four values are explicit and start at 1, so default(INSERT_BLANK_PAGE), which is
            /// 0, is no member.
            /// </summary>
            AFTER_LAST_PAGE                   = 1,
            AFTER_2ND_LAST_PAGE               = 2,
            BEFORE_2ND_PAGE                   = 3,
            BEFORE_1ST_PAGE                   = 4
        }
        public enum MULTIPLE_PRINT_DIRECTION : int {
            /// <summary>
            /// Explicit values 1 through 4; a direction value of 0 names none of them.
            /// </summary>
            RIGHT_DOWN                        = 1,
		    DOWN_LEFT                         = 2,
		    LEFT_DOWN                         = 3,
		    DOWN_RIGHT                        = 4
        }
        /// <summary>
        /// Starts at 1, so ROTATE_0 is 1 and ROTATE_270 is 4. A raw rotation value of 0 matches no
        /// member.
        /// </summary>
        public enum ROTATE_IMAGE : int {
            ROTATE_0 = 1,
            ROTATE_90,
            ROTATE_180,
            ROTATE_270
        }
        public enum CROP_MARK : int {
            /// <summary>
            /// TYPE1 is 1, TYPE2 is 2 and TYPE3 is 3; the default 0 is unnamed.
            /// </summary>
            TYPE1 = 1,
            TYPE2,
            TYPE3
        }
        /// <summary>
        /// Starts at 1, so NONE is 1 and a stored 0 matches no member.
        /// </summary>
        public enum SADDLE_STITCH_OPTION_2X1 : int {
            NONE = 1,
            CUSTOM_DIVIDE,
            AUTO_DIVIDE
        }
        public enum TEMPLATE_BIND : int {
            /// <summary>
            /// Values run 0 through 6, so SADDLE_STITCH_4UP_Z is 6, and default(TEMPLATE_BIND) is
            /// SADDLE_STITCH_2X1.
            /// </summary>
            SADDLE_STITCH_2X1 = 0,
            SADDLE_STITCH_2X2      ,
            SADDLE_STITCH_4X2      ,
            SADDLE_STITCH_2UP      ,
            SADDLE_STITCH_2UP_UD   ,
            SADDLE_STITCH_4UP_IN   ,
            SADDLE_STITCH_4UP_Z    
        }
        public enum TEMPLATE_MULTIPLE : int
        {
            /// <summary>
            /// Values run 0 through 3; SIDED2_CUSTOM_SIDE2_IN is 3.
            /// </summary>
            SIDED1                  = 0,
            SIDED2                      ,
            SIDED2_CUSTOM               ,
            SIDED2_CUSTOM_SIDE2_IN
        }
        public enum TEMPLATE_REPEAT : int {
            /// <summary>
            /// TEMPLATE_REPEAT and TEMPLATE_CUTSTACK have the same member names with the same
            /// values 0 through 2. They are still distinct types, so comparing one with the other
            /// needs a cast to int.
            /// </summary>
            SIDED1 = 0,
            SIDED2     ,
            SIDED2_SIDE2_IN
        }
        public enum TEMPLATE_CUTSTACK : int {
            SIDED1               = 0,
            SIDED2                   ,
            SIDED2_SIDE2_IN
        }
        public enum TEMPLATE_SPECIAL : int {
            /// <summary>
            /// Values run 0 through 4, so W_FOLD is 4.
            /// </summary>
            DOUBLE_GATE_FOLD = 0,
            C_FOLD               ,
            DOUBLE_PARALLEL_FOLD ,
            Z_FOLD               ,
            W_FOLD
        }
        /// <summary>
        /// Values are explicit and not in order, so a member's position in the list says nothing
        /// about its number.
        /// </summary>
        public enum TrimSize  : int {
            /// <summary>
            /// All 21 values are distinct, so each number maps back to exactly one name. Numbers
            /// between them such as 2 or 6 have no member, and default(TrimSize), which is 0, is
            /// unnamed.
            /// </summary>
            TRIM_A6                  =  62,
            TRIM_A5                  =  4 ,
            TRIM_A4                  =  3 ,
            TRIM_A3                  =  1 ,
            TRIM_B6                  =  8 ,
            TRIM_B5                  =  7 ,
            TRIM_B4                  =  5 ,
            TRIM_80x100              =  11,
            TRIM_85x110              =  13,
            TRIM_85x130              =  14,
            TRIM_85x140              =  15,
            TRIM_110x170             =  16,
            TRIM_8KAI                =  76,
            TRIM_16KAI               =  79,
            TRIM_POSTCARD_4UP        =  24,
            TRIM_POSTCARD            =  19,
            TRIM_SHIROKU             =  88,
            TRIM_KIKU                =  89,
            TRIM_SHINSYO             =  90,
            TRIM_NAMECARD            =  91,
            /// <summary>
            /// TRIM_CUSTOM is 20, which sits below TRIM_POSTCARD_4UP at 24 even though it is listed
            /// last.
            /// </summary>
            TRIM_CUSTOM              =  20
        }
    }
}
