using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.Framework.Printer;

/// <summary>
/// Process-wide holder of paper-size lists; each list is built on first read of its property and
/// the same instance is returned afterwards, so every caller shares and sees changes to one list.
/// </summary>
public class PaperSizeInfo
{
    private static PaperSizeInfo _instance;
    private PaperSizeListModel _paperSizes;
    private PaperSizeListModel _paperSizesAddExtendAddCustom;
    private PaperSizeListModel _finishedPaperSizes;
    private PaperSizeListModel _finishedCustomImposerPaperSizes;
    private PaperSizeListModel _paperSizesEx;
    private PaperSizeListModel _paperSizesExWithNotSpecifiedCustom;
    private PaperSizeListModel _paperSizesMedia;
    private PaperSizeListModel _paperSizesWithCustom;
    private PaperSizeListModel _paperSizesAll;
    private PaperSizeListModel _paperSizesForSearch;
    private PaperSizeListModel _fimpPaperSizes;
    public static PaperSizeInfo Current
    {
        get
        {
            // Lazy creation with no lock: two threads reading Current for the first time can each
            // build an instance, and the last write wins.
            PaperSizeInfo paperSizeInfo = _instance ?? new PaperSizeInfo();
            _instance = paperSizeInfo;
            return paperSizeInfo;
        }
    }

    public PaperSizeListModel EnabledPaperSizes
    {
        get
        {
            // The same first constructor argument of 1 is passed to every list in this class.
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // Each getter builds its list once with a fixed flag set and caches it; the flags are
            // never re-read, so changing them here affects only lists not yet created in this
            // process.
            PaperSizeListModel result = (paperSizeListModel = _paperSizes ?? new PaperSizeListModel(num, isAddCustom: false, isAddExtend: true, isAddNotSpecifiedCustom: false, isEnabledFinishedSize: false, isAddFinished: false, isFRTPaperSize: false, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._paperSizes = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel EnabledPaperSizesAddExtendAddCustom
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // Differs from EnabledPaperSizes only by isEnabledFinishedSize and isFRTPaperSize
            // being true; isAddCustom stays false despite the property name.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesAddExtendAddCustom ?? new PaperSizeListModel(num, isAddCustom: false, isAddExtend: true, isAddNotSpecifiedCustom: false, isEnabledFinishedSize: true, isAddFinished: false, isFRTPaperSize: true, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._paperSizesAddExtendAddCustom = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel EnabledFinishedPaperSizes
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // The only list here with isSearchWithSheetLink false, and one of two with
            // isAddFinished true.
            PaperSizeListModel result = (paperSizeListModel = _finishedPaperSizes ?? new PaperSizeListModel(num, isAddCustom: false, isAddExtend: false, isAddNotSpecifiedCustom: false, isEnabledFinishedSize: true, isAddFinished: true, isFRTPaperSize: true, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: false));
            this._finishedPaperSizes = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel EnabledFinishedCustomImposerPaperSizes
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // Same as EnabledFinishedPaperSizes except isAddFinished is false and
            // isSearchWithSheetLink is true.
            PaperSizeListModel result = (paperSizeListModel = _finishedCustomImposerPaperSizes ?? new PaperSizeListModel(num, isAddCustom: false, isAddExtend: false, isAddNotSpecifiedCustom: false, isEnabledFinishedSize: true, isAddFinished: false, isFRTPaperSize: true, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._finishedCustomImposerPaperSizes = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel EnabledPaperSizesEx
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // Every add and filter flag except isSearchWithSheetLink is false, making this the
            // narrowest list here.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesEx ?? new PaperSizeListModel(num, isAddCustom: false, isAddExtend: false, isAddNotSpecifiedCustom: false, isEnabledFinishedSize: false, isAddFinished: false, isFRTPaperSize: false, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._paperSizesEx = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel EnabledPaperSizesExWithNotSpecifiedCustom
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // Adds both the extend entries and the not-specified custom entry on top of the
            // enabled sizes.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesExWithNotSpecifiedCustom ?? new PaperSizeListModel(num, isAddCustom: false, isAddExtend: true, isAddNotSpecifiedCustom: true, isEnabledFinishedSize: true, isAddFinished: false, isFRTPaperSize: false, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._paperSizesExWithNotSpecifiedCustom = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel EnabledPaperSizesMedia
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // isMedia is false here despite the property name; only PaperSizeForSearch sets it.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesMedia ?? new PaperSizeListModel(num, isAddCustom: false, isAddExtend: false, isAddNotSpecifiedCustom: false, isEnabledFinishedSize: true, isAddFinished: false, isFRTPaperSize: false, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._paperSizesMedia = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel AllPaperSizesWithCustom
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // Same as AllPaperSizes but without the not-specified custom entry and the finished
            // entries.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesWithCustom ?? new PaperSizeListModel(num, isAddCustom: true, isAddExtend: true, isAddNotSpecifiedCustom: false, isEnabledFinishedSize: true, isAddFinished: false, isFRTPaperSize: false, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._paperSizesWithCustom = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel AllPaperSizes
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // Turns on every add flag (custom, extend, not-specified custom, finished).
            PaperSizeListModel result = (paperSizeListModel = _paperSizesAll ?? new PaperSizeListModel(num, isAddCustom: true, isAddExtend: true, isAddNotSpecifiedCustom: true, isEnabledFinishedSize: true, isAddFinished: true, isFRTPaperSize: false, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._paperSizesAll = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel PaperSizeForSearch
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // The only list built with isMedia true; it also adds custom, extend and not-specified
            // custom entries.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesForSearch ?? new PaperSizeListModel(num, isAddCustom: true, isAddExtend: true, isAddNotSpecifiedCustom: true, isEnabledFinishedSize: true, isAddFinished: false, isFRTPaperSize: false, isMedia: true, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._paperSizesForSearch = paperSizeListModel;
            return result;
        }
    }

    public PaperSizeListModel FIMPPaperSizes
    {
        get
        {
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // Adds the not-specified custom entry but neither custom nor extend entries.
            PaperSizeListModel result = (paperSizeListModel = _fimpPaperSizes ?? new PaperSizeListModel(num, isAddCustom: false, isAddExtend: false, isAddNotSpecifiedCustom: true, isEnabledFinishedSize: true, isAddFinished: false, isFRTPaperSize: false, isMedia: false, isIMPPaperSize: false, isSearchWithSheetLink: true));
            this._fimpPaperSizes = paperSizeListModel;
            return result;
        }
    }
}
