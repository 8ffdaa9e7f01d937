/*
 * Keeps one shared object that hands out several paper size lists, each built from
 * PaperSizeListModel on first request and cached. Every getter follows the same pattern: it reuses
 * its own field if it is set, otherwise it constructs a new list from a fixed first argument and
 * four flags, then stores it. Lists are never rebuilt or cleared, so all callers of one property
 * share the same object and see any change made to it. The class declares no constructor, so code
 * that creates its own instance instead of using Current gets separate, empty caches.
 */
using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.Framework.Printer;

public class PaperSizeInfo
{
    /// <summary>
    /// Set on the first read of Current and never cleared afterwards.
    /// </summary>
    private static PaperSizeInfo _instance;
    /// <summary>
    /// Each list field below is null until its matching property is first read, and keeps that list
    /// from then on.
    /// </summary>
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
    /// <summary>
    /// Later reads return the object created by the first read.
    /// </summary>
    public static PaperSizeInfo Current
    {
        get
        {
            PaperSizeInfo paperSizeInfo = _instance ?? new PaperSizeInfo();
            // Writing back is needed only on the first call; after that it stores the same
            // reference again.
            _instance = paperSizeInfo;
            return paperSizeInfo;
        }
    }

    public PaperSizeListModel EnabledPaperSizes
    {
        get
        {
            // Every getter passes this same value of 1u, so only the four flags tell the lists
            // apart.
            uint num = 1u;
            PaperSizeListModel paperSizeListModel;
            // This list adds only extend entries. Custom, not-specified and finished entries are
            // left out.
            PaperSizeListModel result = (paperSizeListModel = _paperSizes ?? new PaperSizeListModel(num, bAddCustom: false, bExtend: true, bAddNotSpecified: false, bFinished: false));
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
            // The same flags as EnabledPaperSizes; bAddCustom stays false despite the property
            // name.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesAddExtendAddCustom ?? new PaperSizeListModel(num, bAddCustom: false, bExtend: true, bAddNotSpecified: false, bFinished: false));
            // This field is separate from _paperSizes, so the two properties return different
            // objects even though their flags match.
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
            // One of two lists here with bFinished true.
            PaperSizeListModel result = (paperSizeListModel = _finishedPaperSizes ?? new PaperSizeListModel(num, bAddCustom: false, bExtend: false, bAddNotSpecified: false, bFinished: true));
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
            // Same as EnabledFinishedPaperSizes except bFinished is false.
            PaperSizeListModel result = (paperSizeListModel = _finishedCustomImposerPaperSizes ?? new PaperSizeListModel(num, bAddCustom: false, bExtend: false, bAddNotSpecified: false, bFinished: false));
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
            // Every add flag is false, making this the narrowest list here.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesEx ?? new PaperSizeListModel(num, bAddCustom: false, bExtend: false, bAddNotSpecified: false, bFinished: false));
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
            // The not-specified flag and the extend flag are both set here, but bAddCustom is
            // false.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesExWithNotSpecifiedCustom ?? new PaperSizeListModel(num, bAddCustom: false, bExtend: true, bAddNotSpecified: true, bFinished: false));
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
            // The flags match EnabledPaperSizesEx and EnabledFinishedCustomImposerPaperSizes. Each
            // of the three still caches its own instance, so changes to one list do not show in
            // the others.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesMedia ?? new PaperSizeListModel(num, bAddCustom: false, bExtend: false, bAddNotSpecified: false, bFinished: false));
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
            // This adds custom and extend entries but leaves out not-specified and finished
            // entries. That differs from AllPaperSizes below.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesWithCustom ?? new PaperSizeListModel(num, bAddCustom: true, bExtend: true, bAddNotSpecified: false, bFinished: false));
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
            // This is the only list here with all four flags set, so it includes custom, extend,
            // not-specified and finished entries.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesAll ?? new PaperSizeListModel(num, bAddCustom: true, bExtend: true, bAddNotSpecified: true, bFinished: true));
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
            // Adds custom, extend and not-specified custom entries.
            PaperSizeListModel result = (paperSizeListModel = _paperSizesForSearch ?? new PaperSizeListModel(num, bAddCustom: true, bExtend: true, bAddNotSpecified: true, bFinished: false));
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
            // This is the only list that sets bAddNotSpecified without also setting bExtend.
            PaperSizeListModel result = (paperSizeListModel = _fimpPaperSizes ?? new PaperSizeListModel(num, bAddCustom: false, bExtend: false, bAddNotSpecified: true, bFinished: false));
            this._fimpPaperSizes = paperSizeListModel;
            return result;
        }
    }
}
