/*
 * Holds one special-page entry of a print job (front cover, back cover, insert, exception page
 * range or repeat) and turns its stored raw values into display text. The constructor copies
 * values from a PropDict key/value list, and a FormatAs method for the entry's kind then derives
 * Page, Setting and IndexPage from those values and from localized strings. Many numeric settings
 * are kept as strings and read with int.Parse, so they must be filled before formatting or a
 * FormatException follows. For the UNI_PDL3GE engine, SetMediaOrCustomInformation adds media
 * details by reading and rewriting the shared Setting text. CreatePageRangeItem parses a range
 * token into the PageRangeItem that FormatAsExceptionItem then consumes.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions.Tools;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Text;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// Each instance has fields for every special-page kind. Each FormatAs method reads only the
    /// subset that belongs to its kind, and the rest keep whatever the constructor left in them.
    /// </summary>
    public class SpecialPagesItemModel : ItemModel
    {
        public const string SEMICOLON = ";";
        /// <summary>
        /// Unlike SEMICOLON, this separator carries a trailing space.
        /// </summary>
        public const string COMMA = ", ";
        /// <summary>
        /// Used as the lower bound when a range token begins with a dash. For example, "-7" becomes
        /// Min 1 and Max 7.
        /// </summary>
        public static int EXCEPTION_MIN_PAGERANGE = 1;

        public static int EXCEPTION_MAX_PAGERANGE = 200000;

        private SpecialPageTypeEnum _specialPageTypeEnum;

        /// <summary>
        /// Starts at 1, but Page is not derived from it until the property setter runs.
        /// </summary>
        private uint _repeatExceptionPageNum = 1;

        public SpecialPageTypeEnum SpecialPageType
        {
            get
            {
                return this._specialPageTypeEnum;
            }
            // Setting the type also refreshes TypeString through TypeToStringConverter. TypeString
            // can still be assigned on its own afterwards.
            set
            {
                this._specialPageTypeEnum = value;
                this.TypeString = TypeToStringConverter(value);
            }
        }

        public string TypeString { get; set; }

        /// <summary>
        /// Display text for where the entry applies. It is overwritten by each FormatAs method and
        /// by the RepeatExceptionPageNum setter, so whichever of these runs last wins.
        /// </summary>
        public string Page { get; set; }

        /// <summary>
        /// Display summary of the entry's settings. SetMediaOrCustomInformation uses its current
        /// value as the prefix of its own output.
        /// </summary>
        public string Setting { get; set; }

        /// <summary>
        /// Position value: front cover and repeat set 0, back cover sets int.MaxValue, and inserts
        /// and exceptions set a page number.
        /// </summary>
        public int IndexPage { get; set; }

        public string InsertsPosition { get; set; }

        public int InsertsPage { get; set; }

        public int InsertsQuantity { get; set; }

        public int InsertsIndex { get; set; }

        /// <summary>
        /// Numeric text read with int.Parse. Mode 3 means the range text is kept as given. In
        /// CreatePageRangeItem, any other mode is cast to COMM_PAGE_RANGE.
        /// </summary>
        public string ExceptionsPageRangeMode { get; set; }

        public string ExceptionsPageRange { get; set; }

        public int ExceptionsPageRangeMin { get; set; }

        public int ExceptionsPageRangeMax { get; set; }

        /// <summary>
        /// Numeric text. A value of 200 leaves the duplex label out of the exception Setting.
        /// </summary>
        public string ExceptionsBothSidedPrint { get; set; }

        /// <summary>
        /// Numeric text. 20 adds no colour label, 1 adds the full-colour label, and any other value
        /// adds the grayscale label.
        /// </summary>
        public string ExceptionsColorMode { get; set; }

        /// <summary>
        /// Numeric text. Any value other than 200 adds the image-shift-enabled label.
        /// </summary>
        public string ExceptionsImageShift { get; set; }

        public int ExceptionsSide1ShiftX { get; set; }

        public int ExceptionsSide1ShiftY { get; set; }

        public int ExceptionsSide2ShiftX { get; set; }

        public int ExceptionsSide2ShiftY { get; set; }

        public int PrintPositionFrontWidthMag { get; set; }

        public int PrintPositionFrontLengthMag { get; set; }

        public int PrintPositionBackWidthMag { get; set; }

        public int PrintPositionBackLengthMag { get; set; }

        public string CoverSide { get; set; }

        public uint RepeatExceptionPageNum
        {
            get
            {
                return _repeatExceptionPageNum;
            }
            // Unlike the auto-properties, this setter raises change notifications. It also
            // rebuilds Page as "1-N", so assigning 5 gives Page "1-5", and it notifies for Page
            // too.
            set
            {
                _repeatExceptionPageNum = value;
                base.OnPropertyChanged("RepeatExceptionPageNum");
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("1");
                stringBuilder.Append("-");
                stringBuilder.Append(_repeatExceptionPageNum.ToString());
                Page = stringBuilder.ToString();
                base.OnPropertyChanged("Page");
            }
        }

        public int TrayUI { get; set; }

        public int Tray { get; set; }

        public int MediaTray { get; set; }

        public int MediaType { get; set; }

        public string MediaName { get; set; }

        public int MediaPaperSizeType { get; set; }

        public string MediaPaperSizeName { get; set; }

        public int MediaPaperSizeWidth { get; set; }

        public int MediaPaperSizeLength { get; set; }

        public string MediaPaperColor { get; set; }

        public string MediaCustomPaperColor { get; set; }

        public string MediaPaperType { get; set; }

        public string MediaCustomPaperType { get; set; }

        public int MediaCustomPaperNumber { get; set; }

        public string MediaWeight { get; set; }

        public int MediaWeightValue { get; set; }

        public string MediaPreprinted { get; set; }

        public string MediaDrilled { get; set; }

        public string MediaTabbed { get; set; }

        public string MediaCoatingMaterial { get; set; }

        public int MediaSequence { get; set; }

        public string MediaGlossFine { get; set; }

        public uint MediaFeedAssist { get; set; }

        public uint MediaUseDevice { get; set; }

        public string MediaPaperTypeName { get; set; }

        /// <summary>
        /// A null item list leaves every property at its default. Keys not listed are ignored, and
        /// a repeated key overwrites the earlier value. Each case unboxes val with a direct cast,
        /// so a value boxed as a different type (for example an int where a uint is expected)
        /// throws InvalidCastException.
        /// </summary>
        public SpecialPagesItemModel(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }

            PropKeyValue[] item = props.item;
            foreach (PropKeyValue propKeyValue in item)
            {
                switch (propKeyValue.key)
                {
                    case "SpecialPageType":
                        // Goes through the property setter, so TypeString is filled at the same
                        // time.
                        SpecialPageType = (SpecialPageTypeEnum)propKeyValue.val;
                        break;
                    case "Page":
                        Page = (string)propKeyValue.val;
                        break;
                    case "Setting":
                        Setting = (string)propKeyValue.val;
                        break;
                    case "InsertsPosition":
                        InsertsPosition = (string)propKeyValue.val;
                        break;
                    case "InsertsPage":
                        InsertsPage = (int)propKeyValue.val;
                        break;
                    case "InsertsQuantity":
                        InsertsQuantity = (int)propKeyValue.val;
                        break;
                    case "InsertsIndex":
                        InsertsIndex = (int)propKeyValue.val;
                        break;
                    case "ExceptionsPageRangeMode":
                        ExceptionsPageRangeMode = (string)propKeyValue.val;
                        break;
                    case "ExceptionsPageRange":
                        ExceptionsPageRange = (string)propKeyValue.val;
                        break;
                    case "ExceptionsPageRangeMin":
                        ExceptionsPageRangeMin = (int)propKeyValue.val;
                        break;
                    case "ExceptionsPageRangeMax":
                        ExceptionsPageRangeMax = (int)propKeyValue.val;
                        break;
                    case "ExceptionsBothSidedPrint":
                        ExceptionsBothSidedPrint = (string)propKeyValue.val;
                        break;
                    case "ExceptionsColorMode":
                        ExceptionsColorMode = (string)propKeyValue.val;
                        break;
                    case "ExceptionsImageShift":
                        ExceptionsImageShift = (string)propKeyValue.val;
                        break;
                    case "ExceptionsSide1ShiftX":
                        ExceptionsSide1ShiftX = (int)propKeyValue.val;
                        break;
                    case "ExceptionsSide1ShiftY":
                        ExceptionsSide1ShiftY = (int)propKeyValue.val;
                        break;
                    case "ExceptionsSide2ShiftX":
                        ExceptionsSide2ShiftX = (int)propKeyValue.val;
                        break;
                    case "ExceptionsSide2ShiftY":
                        ExceptionsSide2ShiftY = (int)propKeyValue.val;
                        break;
                    case "PrintPositionFrontWidthMag":
                        PrintPositionFrontWidthMag = (int)propKeyValue.val;
                        break;
                    case "PrintPositionFrontLengthMag":
                        PrintPositionFrontLengthMag = (int)propKeyValue.val;
                        break;
                    case "PrintPositionBackWidthMag":
                        PrintPositionBackWidthMag = (int)propKeyValue.val;
                        break;
                    case "PrintPositionBackLengthMag":
                        PrintPositionBackLengthMag = (int)propKeyValue.val;
                        break;
                    case "RepeatExceptionPageNum":
                        // The setter also rewrites Page. If a "Page" key comes later in the list,
                        // it replaces that derived text; if it comes earlier, it is replaced.
                        RepeatExceptionPageNum = (uint)propKeyValue.val;
                        break;
                    case "CoverSide":
                        CoverSide = (string)propKeyValue.val;
                        break;
                    case "TrayUI":
                        TrayUI = (int)propKeyValue.val;
                        break;
                    case "Tray":
                        Tray = (int)propKeyValue.val;
                        break;
                    case "MediaType":
                        MediaType = (int)propKeyValue.val;
                        break;
                    case "MediaTray":
                        MediaTray = (int)propKeyValue.val;
                        break;
                    case "MediaName":
                        MediaName = (string)propKeyValue.val;
                        break;
                    case "MediaPaperSizeType":
                        MediaPaperSizeType = (int)propKeyValue.val;
                        break;
                    case "MediaPaperSizeName":
                        MediaPaperSizeName = (string)propKeyValue.val;
                        break;
                    case "MediaPaperSizeWidth":
                        MediaPaperSizeWidth = (int)propKeyValue.val;
                        break;
                    case "MediaPaperSizeLength":
                        MediaPaperSizeLength = (int)propKeyValue.val;
                        break;
                    case "MediaPaperColor":
                        MediaPaperColor = (string)propKeyValue.val;
                        break;
                    case "MediaCustomPaperColor":
                        MediaCustomPaperColor = (string)propKeyValue.val;
                        break;
                    case "MediaPaperType":
                        MediaPaperType = (string)propKeyValue.val;
                        break;
                    case "MediaCustomPaperType":
                        MediaCustomPaperType = (string)propKeyValue.val;
                        break;
                    case "MediaCustomPaperNumber":
                        MediaCustomPaperNumber = (int)propKeyValue.val;
                        break;
                    case "MediaWeight":
                        MediaWeight = (string)propKeyValue.val;
                        break;
                    case "MediaWeightValue":
                        MediaWeightValue = (int)propKeyValue.val;
                        break;
                    case "MediaPreprinted":
                        MediaPreprinted = (string)propKeyValue.val;
                        break;
                    case "MediaDrilled":
                        MediaDrilled = (string)propKeyValue.val;
                        break;
                    case "MediaTabbed":
                        MediaTabbed = (string)propKeyValue.val;
                        break;
                    case "MediaCoatingMaterial":
                        MediaCoatingMaterial = (string)propKeyValue.val;
                        break;
                    case "MediaSequence":
                        MediaSequence = (int)propKeyValue.val;
                        break;
                    case "MediaGlossFine":
                        MediaGlossFine = (string)propKeyValue.val;
                        break;
                    case "MediaFeedAssist":
                        MediaFeedAssist = (uint)propKeyValue.val;
                        break;
                    case "MediaUseDevice":
                        MediaUseDevice = (uint)propKeyValue.val;
                        break;
                    case "MediaPaperTypeName":
                        MediaPaperTypeName = (string)propKeyValue.val;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the parsed range into the exception fields, sets IndexPage to the range's Min,
        /// and builds Setting from the tray name, optional media details and optional labels joined
        /// by ";". It returns true on every path that does not throw. ExceptionsPageRangeMode,
        /// ExceptionsBothSidedPrint, ExceptionsColorMode and ExceptionsImageShift must all parse as
        /// integers.
        /// </summary>
        public bool FormatAsExceptionItem(PageRangeItem pItem)
        {
            StringBuilder stringBuilder = new StringBuilder();
            Page = pItem.Value;
            // Modes 1 and 2 clear the stored range text. Every other mode keeps the token's text.
            if (int.Parse(ExceptionsPageRangeMode) != 1 && int.Parse(ExceptionsPageRangeMode) != 2)
            {
                ExceptionsPageRange = pItem.Value;
            }
            else
            {
                ExceptionsPageRange = "";
            }

            ExceptionsPageRangeMax = pItem.Max;
            ExceptionsPageRangeMin = pItem.Min;
            IndexPage = pItem.Min;
            string duplexText = null;
            // The label is looked up here whenever the value is not 200, but it is appended only
            // in mode 3 (see below).
            if (int.Parse(ExceptionsBothSidedPrint) != 200)
            {
                duplexText = BothSidedPrintSelectTool.GetBothSidedPrint(ExceptionsBothSidedPrint);
            }

            string colorModeText = null;
            if (int.Parse(ExceptionsColorMode) != 20)
            {
                if (int.Parse(ExceptionsColorMode) == 1)
                {
                    colorModeText = JobPropertyStrings.ColorModeOptions_FulllColor1;
                }
                else
                {
                    colorModeText = JobPropertyStrings.ColorModeOptions_GrayScale;
                }
            }

            string imageShiftText = null;
            if (int.Parse(ExceptionsImageShift) != 200)
            {
                imageShiftText = JobPropertyStrings.ExceptionsImageShiftOptions_Enable;
            }

            // The tray name always comes first. For example, with colour mode 1 and both duplex
            // and image shift at 200, Setting is the tray name, then ";", then the full-colour
            // label.
            stringBuilder.Append(((CommonInfoEnum.COMM_TRAY)TrayUI).GetString());
            // Only the first entry of DeviceInfo.Items is checked. Setting is cleared first so
            // that SetMediaOrCustomInformation formats the media details against an empty prefix.
            // Its return value is appended after the tray name, and its own write to Setting is
            // replaced at the end of this method.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UNI_PDL3GE)
            {
                Setting = string.Empty;
                stringBuilder.Append(SetMediaOrCustomInformation());
            }

            // Duplex is shown only for mode 3, even when a duplex label was found.
            if (duplexText != null && int.Parse(ExceptionsPageRangeMode) == 3)
            {
                stringBuilder.Append(";");
                stringBuilder.Append(duplexText);
            }

            if (colorModeText != null)
            {
                stringBuilder.Append(";");
                stringBuilder.Append(colorModeText);
            }

            if (imageShiftText != null)
            {
                stringBuilder.Append(";");
                stringBuilder.Append(imageShiftText);
            }

            Setting = stringBuilder.ToString();
            return true;
        }

        /// <summary>
        /// Parses one range token. It returns null when a bound, or a single page number, is
        /// not a number, and otherwise returns a filled PageRangeItem. ExceptionsPageRangeMode must
        /// parse, and str must not be null.
        /// </summary>
        public PageRangeItem CreatePageRangeItem(string str)
        {
            PageRangeItem pageRangeItem = new PageRangeItem();
            pageRangeItem.Value = str;
            // A dashIndex of -1 means a single page, 0 means a leading dash, and the last position
            // means an open upper end. For example, "3-8" gives Min 3 and Max 8, and "12" gives
            // Min and Max 12.
            int dashIndex = str.IndexOf("-");
            // Any mode other than 3 ignores the text: Value becomes the localized odd or even
            // label and Min and Max are both 1. Because dashIndex is still tested below, a string
            // containing "-" can then overwrite Min and Max.
            if (int.Parse(ExceptionsPageRangeMode) != 3)
            {
                pageRangeItem.Mode = (CommonInfoEnum.COMM_PAGE_RANGE)uint.Parse(ExceptionsPageRangeMode);
                pageRangeItem.Value = ((pageRangeItem.Mode == CommonInfoEnum.COMM_PAGE_RANGE.ODD) ? JobPropertyStrings.PrintPageRangeOptions_OddPages : JobPropertyStrings.PrintPageRangeOptions_EvenPages);
                pageRangeItem.Max = 1;
                pageRangeItem.Min = 1;
            }
            else if (dashIndex < 0)
            {
                try
                {
                    pageRangeItem.Max = int.Parse(str);
                }
                catch
                {
                    return null;
                }

                // The first parse of the same text has already succeeded, so this parse cannot
                // fail.
                pageRangeItem.Min = int.Parse(str);
            }

            if (dashIndex == 0)
            {
                try
                {
                    pageRangeItem.Max = int.Parse(str.Substring(dashIndex + 1));
                }
                catch
                {
                    return null;
                }

                // The range text is normalized here, so "-7" is stored as Value "1-7".
                pageRangeItem.Min = EXCEPTION_MIN_PAGERANGE;
                pageRangeItem.Value = pageRangeItem.Min.ToString() + "-" + pageRangeItem.Max.ToString();
            }

            if (dashIndex > 0)
            {
                if (dashIndex == str.Length - 1)
                {
                    try
                    {
                        // An open range such as "4-" gets Min 4 and takes Max from the configured
                        // document page range. Value stays "4-".
                        pageRangeItem.Max = SystemConfiguration.Current.DocumentPageRange;
                        pageRangeItem.Min = int.Parse(str.Substring(0, dashIndex));
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    // A bad lower or upper bound returns null. Min
                    // is not checked against Max here, so "9-3" comes back as Min 9 and Max 3.
                    try
                    {
                        // A token with a second dash, such as "3-5-7", fails on the upper bound
                        // and returns null.
                        pageRangeItem.Min = int.Parse(str.Substring(0, dashIndex));
                        pageRangeItem.Max = int.Parse(str.Substring(dashIndex + 1));
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            return pageRangeItem;
        }

        /// <summary>
        /// InsertsPosition "0" places the insert before InsertsPage. Any other number places it
        /// after. Text that does not parse only logs an error and leaves every field unchanged.
        /// </summary>
        public void FormatAsInsertItem()
        {
            int result = 0;
            if (int.TryParse(InsertsPosition, out result))
            {
                if (result == 0)
                {
                    // Before page 1 maps to position 0. Before or after any other page N both map
                    // to N, so only Page tells the two apart.
                    if (InsertsPage == 1)
                    {
                        IndexPage = 0;
                        InsertsIndex = 0;
                    }
                    else
                    {
                        IndexPage = InsertsPage;
                        InsertsIndex = InsertsPage;
                    }

                    Page = string.Format(JobPropertyStrings.InsertPage_Page_Before, InsertsPage.ToString());
                }
                else
                {
                    IndexPage = InsertsPage;
                    InsertsIndex = InsertsPage;
                    Page = string.Format(JobPropertyStrings.InsertPage_Page_After, InsertsPage.ToString());
                }

                // InsertsQuantity and the tray name fill the localized insert template.
                Setting = string.Format(JobPropertyStrings.InsertPage_Setting, InsertsQuantity, ((CommonInfoEnum.COMM_TRAY)TrayUI).GetString());
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UNI_PDL3GE)
                {
                    // The return value is ignored here because the method writes Setting itself,
                    // appending the media details to the insert text just built.
                    SetMediaOrCustomInformation();
                }
            }
            else
            {
                Logger.Error("FormatAsInsertItem failed by InsertsPosition TryParse");
            }
        }

        /// <summary>
        /// Position 0 puts the front cover at the start. Page shows the front-cover title, and
        /// Setting combines the cover side with the tray.
        /// </summary>
        public void FormatAsFrontCoverItem()
        {
            IndexPage = 0;
            Page = TypeToStringConverter(SpecialPageTypeEnum.TYPE_FRONTCOVER);
            Setting = string.Format(JobPropertyStrings.CoverPage_Setting, PrintCoverSideSelectTool.GetPrintCoverSide(CoverSide), ((CommonInfoEnum.COMM_TRAY)TrayUI).GetString());
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UNI_PDL3GE)
            {
                SetMediaOrCustomInformation();
            }
        }

        public void FormatAsBackCoverItem()
        {
            // int.MaxValue is larger than any page number that inserts or exceptions can set.
            IndexPage = int.MaxValue;
            Page = TypeToStringConverter(SpecialPageTypeEnum.TYPE_BACKCOVER);
            Setting = string.Format(JobPropertyStrings.CoverPage_Setting, PrintCoverSideSelectTool.GetPrintCoverSide(CoverSide), ((CommonInfoEnum.COMM_TRAY)TrayUI).GetString());
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UNI_PDL3GE)
            {
                SetMediaOrCustomInformation();
            }
        }

        /// <summary>
        /// Uses the same Setting template as the covers but adds no media details. Page becomes the
        /// repeat title, which replaces any "1-N" text set by RepeatExceptionPageNum.
        /// </summary>
        public void FormatAsRepeatItem()
        {
            IndexPage = 0;
            Page = TypeToStringConverter(SpecialPageTypeEnum.TYPE_REPEAT);
            Setting = string.Format(JobPropertyStrings.CoverPage_Setting, PrintCoverSideSelectTool.GetPrintCoverSide(CoverSide), ((CommonInfoEnum.COMM_TRAY)TrayUI).GetString());
        }

        public static string TypeToStringConverter(SpecialPageTypeEnum type)
        {
            // Returned for any enum value without a case.
            string result = "Not defined.";
            switch (type)
            {
                case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                    result = JobPropertyStrings.AddFrontCover_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_BACKCOVER:
                    result = JobPropertyStrings.AddBackCover_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_INSERTS:
                    result = JobPropertyStrings.Inserts_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                    result = JobPropertyStrings.Exceptions_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_REPEAT:
                    result = JobPropertyStrings.Repeat_Title;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Rewrites Setting and returns the new value. Tray 25 appends MediaName. Tray 200 appends
        /// size, paper type, optional weight and colour, separated by ", ". Any other tray leaves
        /// Setting as it is.
        /// </summary>
        public string SetMediaOrCustomInformation()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (TrayUI == 25)
            {
                return Setting = string.Format(JobPropertyStrings.common_size_and_unit_format, Setting, MediaName);
            }

            if (TrayUI == 200)
            {
                // MediaPaperType and MediaPaperColor must be numeric text, and so must the
                // coating, tabbed, drilled, preprinted and weight values that
                // GetMediaPaperTypeName parses.
                int paperTypeId = int.Parse(MediaPaperType);
                int paperColorId = int.Parse(MediaPaperColor);
                MediaPaperTypeName = GetMediaPaperTypeName(TrayUI, MediaPaperType, MediaCoatingMaterial, MediaTabbed, MediaDrilled, MediaPreprinted, MediaWeight, MediaFeedAssist);
                // Size type 20 adds width and length converted into the current UI unit, after the
                // size name.
                if (MediaPaperSizeType == 20)
                {
                    // The unit code passed to ConvertCepToUi is "2" when the current unit is
                    // "inch" and "1" otherwise.
                    string unitPetition = InternationalPreference.Current.CurrentUnit == "inch" ? "2" : "1";
                    string text = string.Format(JobPropertyStrings.PaperSizeInformation_CustomSizeWithoutTitle, InternationalPreference.Current.ConvertCepToUi(MediaPaperSizeWidth, uint.Parse(unitPetition)), InternationalPreference.Current.ConvertCepToUi(MediaPaperSizeLength, uint.Parse(unitPetition)), InternationalPreference.Current.CurrentUnit);
                    stringBuilder.Append(string.Format(JobPropertyStrings.common_size_and_unit_format, ((CommonInfoEnum.COMM_MEDIA_SIZE)MediaPaperSizeType).GetString(), text));
                }
                else
                {
                    stringBuilder.Append(((CommonInfoEnum.COMM_MEDIA_SIZE)MediaPaperSizeType).GetString());
                }

                // Paper type "9" shows the type name together with the custom type text instead of
                // the converted name.
                if (MediaPaperType == 9.ToString())
                {
                    stringBuilder.Append(", ");
                    stringBuilder.Append(string.Format(JobPropertyStrings.common_size_and_unit_format, ((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)paperTypeId).GetString(), MediaCustomPaperType));
                }
                else if (MediaPaperTypeName == EnumStrings.COMM_CONV_MEDIA_TYPE_TAB_MEDIA_106_216 || MediaPaperTypeName == EnumStrings.COMM_CONV_MEDIA_TYPE_HW_TAB_MEDIA_217_253)
                {
                    stringBuilder.Append(", ");
                    stringBuilder.Append(MediaPaperTypeName);
                    stringBuilder.Append(", ");
                    stringBuilder.Append(MediaSequence);
                }
                else
                {
                    stringBuilder.Append(", ");
                    stringBuilder.Append(MediaPaperTypeName);
                }
                // The same test is repeated so that the weight comes after the type name and
                // before the colour.
                if (MediaPaperType == 9.ToString())
                {
                    stringBuilder.Append(", ");
                    stringBuilder.Append(string.Format(ApplicationStrings.feederList_weight, MediaWeightValue));
                }

                // Colour "18" adds MediaCustomPaperColor after the colour name.
                if (MediaPaperColor == 18.ToString())
                {
                    stringBuilder.Append(", ");
                    stringBuilder.Append(string.Format(JobPropertyStrings.common_size_and_unit_format, ((CommonInfoEnum.COMM_MEDIA_COLOR)paperColorId).GetString(), MediaCustomPaperColor));
                }
                else
                {
                    stringBuilder.Append(", ");
                    stringBuilder.Append(((CommonInfoEnum.COMM_MEDIA_COLOR)paperColorId).GetString());
                }

                // The StringBuilder is passed as a format argument, so its ToString output is
                // inserted after the existing Setting text.
                return Setting = string.Format(JobPropertyStrings.common_size_and_unit_format, Setting, stringBuilder);
            }

            return Setting;
        }

        /// <summary>
        /// Parses each stored media attribute into its enum, builds a MediaTypeInfoItemModel, and
        /// returns the display name of the media type that MediaTypeInfoConverter derives with the
        /// engine set to UPD_ENGINE_UNKNOWN.
        /// </summary>
        private string GetMediaPaperTypeName(int trayUI, string mediaPaperType, string mediaCoatingMaterial, string mediaTabbed, string mediaDrilled, string mediaPreprinted, string mediaWeight, uint mediaFeedAssist)
        {
            MediaTypeInfoItemModel mediaTypeInfo = new MediaTypeInfoItemModel(default(CommonInfoEnum.COMM_CONV_MEDIA_TYPE))
            {
                PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(mediaPaperType),
                CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(mediaCoatingMaterial),
                Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(mediaTabbed),
                Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(mediaDrilled),
                Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(mediaPreprinted),
                Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(mediaWeight),
                FeedAssist = (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)mediaFeedAssist
            };
            CommonInfoEnum.COMM_CONV_MEDIA_TYPE selectMediaType = MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UNKNOWN);
            return selectMediaType.GetString();
        }
    }
}
