/*
 * View model for one physical sheet in an imposition preview. It reads and writes its values
 * through the property dictionary passed to the base class with Get, Set and Contains. From those
 * values it works out the sheet's display size, its page label, its duplex side mark, the offset
 * that keeps a rotated sheet in view, and its setting-guide and highlight overlays. The
 * constructor builds one LogicalItemPreviewModel per entry of the logical item array and fills
 * each image from a LogicalImageItemList. It then grays color samples when needed, stores the
 * original dictionary, and widens MaxWidth and MaxHeight to fit the finishing preview. The dummy
 * view box values read the stored original dictionary, so they only return a value after the
 * constructor has called SetOriginalDict.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using System.Linq;
using System.Collections.Generic;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.Services;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation.Resources.Messages;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;

#endregion 

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Models
{
    public class PhysicalPagePreviewModel : PropsDialogModel
    {
        /// <summary>
        /// When set, the sheet is shown as an output preview: the back side of a simplex sheet
        /// still gets the back label in PageNumberText, and ItemMargin becomes zero.
        /// </summary>
        public bool IsOutputPreview;
        public bool IsDummyPage;
        private DISPLAY_MODE _pageDisplayMode = DISPLAY_MODE.THUMBNAIL;
        private readonly string TEXT_FRONT = ApplicationStrings.ImpositionPreview_FrontPage_Title;
        private readonly string TEXT_BACK = ApplicationStrings.ImpositionPreview_BackPage_Title;
        private readonly string PAGE_UNIT = ApplicationStrings.ImpositionPreview_PageSize_Unit;
        /// <summary>
        /// NaN until a view box size is assigned; a dummy view box value in the original dictionary
        /// takes priority over these fields.
        /// </summary>
        private double _viewboxwidth = double.NaN;
        private double _viewboxheight = double.NaN;
        /// <summary>
        /// Default 10-unit margin around the sheet; it is ignored while IsOutputPreview is true.
        /// </summary>
        private Thickness _itemMargin = new Thickness(10);

        public Action<Object> ExpansionPreview { get; set; }
        public MediaLibMgrListModel MediaList { get; set; }
        [DefaultValue(0)]
        public int PageNumber
        {
            // Uses the string form of the key, while most other properties here pass the PropKey
            // value directly.
            get { return Get<int>(PropKey.PageNo.ToString()); }
            set { Set<int>(PropKey.PageNo.ToString(), value); }
        }
        /// <summary>
        /// Falls back to PageNumber when no separate blank-sheet page number has been stored.
        /// </summary>
        public int PageNoWithBlankSheet
        {
            get
            {
                if(Contains(PropKey.PageNoWithBlankSheet))
                {
                    return Get<int>(PropKey.PageNoWithBlankSheet);
                }
                return PageNumber;
            }
            set { Set<int>(PropKey.PageNoWithBlankSheet, value); }
        }
        /// <summary>
        /// Changing the mode also notifies BlankSheetTextVisiblity, because that property depends
        /// on this value and raises no change event of its own.
        /// </summary>
        public DISPLAY_MODE PageDisplayMode 
        {
            get { return _pageDisplayMode; }
            set {
                _pageDisplayMode = value;
                OnPropertyChanged("BlankSheetTextVisiblity");
            }
        }
        /// <summary>
        /// A missing key reads as COMM_MEDIA_SIZE_UNKNOWN, which sends Width and Height to their
        /// fallback sources. The setter notifies ThumbPageSize because the size label depends on
        /// this value.
        /// </summary>
        public COMM_MEDIA_SIZE PaperSizeType
        {
            get
            {
                if(Contains("PaperSizeType"))
                {
                    return Get<COMM_MEDIA_SIZE>("PaperSizeType");
                }
                return COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_UNKNOWN;

            }
            set
            {
                Set<COMM_MEDIA_SIZE>("PaperSizeType", value); 
                OnPropertyChanged("ThumbPageSize");
            }
        }
        /// <summary>
        /// This flag and the similar ones below read as false when their key is absent, so callers
        /// never reach Get for a missing key.
        /// </summary>
        public bool HasBlankSheetBefore
        {
            get
            {
                if(!Contains(PropKey.HasBlankSheetBefore))
                {
                    return false;
                }
                return Get<bool>(PropKey.HasBlankSheetBefore);
            }
            set { Set<bool>(PropKey.HasBlankSheetBefore, value); }
        }

        public bool HasBlankSheetAfter
        {
            get
            {
                if(!Contains(PropKey.HasBlankSheetAfter))
                {
                    return false;
                }
                return Get<bool>(PropKey.HasBlankSheetAfter);
            }
            set { Set<bool>(PropKey.HasBlankSheetAfter, value); }
        }
        public bool IsExceptionPage
        {
            get
            {
                if(!Contains(PropKey.IsExceptionPage))
                {
                    return false;
                }
                return Get<bool>(PropKey.IsExceptionPage);
            }
            set { Set<bool>(PropKey.IsExceptionPage, value); }
        }
        public bool IsBlankSheet
        {
            get
            {
                if(!Contains(PropKey.IsBlankSheet))
                {
                    return false;
                }
                return Get<bool>(PropKey.IsBlankSheet);
            }
            set { Set<bool>(PropKey.IsBlankSheet, value); }
        }
        /// <summary>
        /// BlankSheetVisiblity and SheetVisiblity are always opposite, so a binding shows either
        /// the blank-sheet placeholder or the normal sheet. Their setters discard the value.
        /// </summary>
        public Visibility BlankSheetVisiblity
        {
            get
            { 
                if(!IsBlankSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
            set {}
        }
        /// <summary>
        /// Blank-sheet text is shown only in thumbnail mode. It does not depend on IsBlankSheet
        /// itself.
        /// </summary>
        public Visibility BlankSheetTextVisiblity
        {
            get 
            {
                if(PageDisplayMode != DISPLAY_MODE.THUMBNAIL)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
            set { }
        }
        public COMM_SHEET_DIRECTION BlankSheetDirection { get; set; }
        public Visibility SheetVisiblity
        {
            get 
            {
                if (IsBlankSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
            set { }
        }
        [DefaultValue(PhysicalPagePrinting.SIMPLEX)]
        public PhysicalPagePrinting Printing { get; set; }

        /// <summary>
        /// Worked cases for the label. A blank duplex back side gives TEXT_BACK alone. A blank
        /// simplex sheet gives an empty string. For page 3: duplex back gives "3" + TEXT_BACK,
        /// duplex front gives "3" + TEXT_FRONT, and simplex gives "3". A simplex back side gives
        /// "3" + TEXT_BACK only when IsOutputPreview is true.
        /// </summary>
        public string PageNumberText
        {
            get
            {
                if(IsBlankSheet && Printing == PhysicalPagePrinting.DUPLEX)
                {
                    return Side == PhysicalPageSide.BACK ? TEXT_BACK : TEXT_FRONT;
                }
                else if (IsBlankSheet && Printing == PhysicalPagePrinting.SIMPLEX)
                {
                    return "";
                }
                else
                {
                    if(Printing == PhysicalPagePrinting.DUPLEX)
                    {
                        if(Side == PhysicalPageSide.BACK)
                        {
                            return PageNumber.ToString() + TEXT_BACK;
                        }

                        return PageNumber.ToString() + TEXT_FRONT;
                    }
                    else
                    {
                        if(IsOutputPreview && Side == PhysicalPageSide.BACK)
                        {
                            return PageNumber.ToString() + TEXT_BACK;
                        }

                        return PageNumber.ToString();
                    }
                }
                
            }
        }
        /// <summary>
        /// The side is stored as an int and cast to the enum, so a stored value outside the enum
        /// passes through unchecked.
        /// </summary>
        public PhysicalPageSide Side { get { return (PhysicalPageSide)Get<int>(PropKey.Side); } }
        public PointCollection SideMarkPoints
        {
            get
            {
                // The mark points are recalculated on each read from the current Width and Height,
                // so they follow any change to size or paper type.
                return GetMarkPoints(Side);
            }
        }
        /// <summary>
        /// Fixed stroke thickness, in the same units as the sheet coordinates the mark points use.
        /// </summary>
        public double SideMarkThickness
        {
            get { return 50; }
        }
        /// <summary>
        /// Side marks are shown only for duplex sheets, since only those have a front and back to
        /// tell apart.
        /// </summary>
        public Visibility SideMarkVisibility
        {
            get
            {
                if(Printing != PhysicalPagePrinting.DUPLEX)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Width is taken from the known size table when PaperSizeType resolves to a MediaSizeInfo.
        /// For an unknown or custom size, or a missing table entry, it falls back in this order: a
        /// media list stock matched by name on tray 25, the dictionary Width rotated for a blank
        /// sheet, the tray width for an exception page, and finally the stored dictionary Width.
        /// </summary>
        public int Width
        {
            get 
            {
                MediaSizeInfo info = MediaSizeInfo.GetInfo(PaperSizeType);
               
                if (PaperSizeType == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_UNKNOWN 
                    || PaperSizeType == COMM_MEDIA_SIZE.SIZE_CUSTOM 
                    || info == null)
                {
                    // Media lookup needs a non-empty media name and tray 25. The three flags
                    // exclude one another: the two fallbacks below require that no media name is
                    // present.
                    bool mediaTypeMatch = Contains(PropKey.MediaName) && Get<string>(PropKey.MediaName) != "" && Contains(PropKey.TrayNo) && Get<UInt32>(PropKey.TrayNo) == 25u;
                    bool forBlankSheet = IsBlankSheet && !Contains(PropKey.MediaName);
                    bool forExceptionPage = IsExceptionPage && Contains(PropKey.TrayNo) && Get<UInt32>(PropKey.TrayNo) != 20u && !Contains(PropKey.MediaName);
                   
                    // If mediaTypeMatch holds but MediaList is null, the else branches also fail
                    // because both require no media name, so the stored Width is returned.
                    if (mediaTypeMatch && MediaList != null)
                    {
                        foreach (var item in MediaList)
                        {
                            if (Get<string>(PropKey.MediaName).Equals(item.StockName))
                            {
                                if (IsBlankSheet)
                                {
                                    // For a blank sheet the stock's dimensions are swapped.
                                    // Example: stock width 10000 and length 14000 with a PORTRAIT
                                    // direction gives Width 14000, and Height mirrors this with
                                    // 10000.
                                    if ((item.PaperLengthValue > item.PaperWidthValue && BlankSheetDirection == COMM_SHEET_DIRECTION.PORTRAIT)
                                    || (item.PaperLengthValue < item.PaperWidthValue && BlankSheetDirection == COMM_SHEET_DIRECTION.LANDSCAPE))
                                    {
                                        return (int)item.PaperLengthValue;
                                    }
                                }
                                // If no stock name matches, the loop ends without returning and
                                // control drops to the stored dictionary Width.
                                return (int)item.PaperWidthValue;
                            }
                        }
                    }
                    else if (forBlankSheet)
                    {
                        // The same swap rule applied to the dictionary's own Width and Height.
                        // When the rule does not match, the stored Width is used unchanged.
                        if ((Get<int>(PropKey.Height) > Get<int>(PropKey.Width) && BlankSheetDirection == COMM_SHEET_DIRECTION.PORTRAIT)
                           || (Get<int>(PropKey.Height) < Get<int>(PropKey.Width) && BlankSheetDirection == COMM_SHEET_DIRECTION.LANDSCAPE))
                        {
                            return Get<int>(PropKey.Height);
                        }
                    }
                    else if (forExceptionPage)
                    {
                        // Exception pages on a tray other than 20, with no media name, use the
                        // tray's width. TrayWidth is read without a Contains check.
                        return (int)Get<UInt32>(PropKey.TrayWidth);
                    }
                    return Get<int>(PropKey.Width);
                }
                // The blank-sheet swap rule is applied to the table size as well. Equal width and
                // height never swap, because both comparisons are strict.
                if (IsBlankSheet)
                {
                    if ((info.Height14400 > info.Width14400 && BlankSheetDirection == COMM_SHEET_DIRECTION.PORTRAIT)
                        || (info.Height14400 < info.Width14400 && BlankSheetDirection == COMM_SHEET_DIRECTION.LANDSCAPE))
                    {
                        return (int)info.Height14400;
                    }
                }
                return (int)info.Width14400;
            }
        }
        /// <summary>
        /// Mirror of Width: every branch returns the other dimension wherever Width swaps, so a
        /// rotated blank sheet keeps a consistent pair.
        /// </summary>
        public int Height
        {
            get
            {
                MediaSizeInfo info = MediaSizeInfo.GetInfo(PaperSizeType);

                if (PaperSizeType == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_UNKNOWN 
                    || PaperSizeType == COMM_MEDIA_SIZE.SIZE_CUSTOM 
                    || info == null)
                {
                    bool mediaTypeMatch = Contains(PropKey.MediaName) && Get<string>(PropKey.MediaName) != "" && Contains(PropKey.TrayNo) && Get<UInt32>(PropKey.TrayNo) == 25u;
                    bool forBlankSheet = IsBlankSheet && !Contains(PropKey.MediaName);
                    bool forExceptionPage = IsExceptionPage && Contains(PropKey.TrayNo) && Get<UInt32>(PropKey.TrayNo) != 20u && !Contains(PropKey.MediaName);

                    if (mediaTypeMatch && MediaList != null)
                    {
                        foreach (var item in MediaList)
                        {
                            if (Get<string>(PropKey.MediaName).Equals(item.StockName))
                            {
                                if (IsBlankSheet)
                                {
                                    if ((item.PaperLengthValue > item.PaperWidthValue && BlankSheetDirection == COMM_SHEET_DIRECTION.PORTRAIT)
                                    || (item.PaperLengthValue < item.PaperWidthValue && BlankSheetDirection == COMM_SHEET_DIRECTION.LANDSCAPE))
                                    {
                                        return (int)item.PaperWidthValue;
                                    }
                                }
                                return (int)item.PaperLengthValue;
                            }
                        }
                    }
                    else if (forBlankSheet)
                    {
                        if ((Get<int>(PropKey.Height) > Get<int>(PropKey.Width) && BlankSheetDirection == COMM_SHEET_DIRECTION.PORTRAIT)
                           || (Get<int>(PropKey.Height) < Get<int>(PropKey.Width) && BlankSheetDirection == COMM_SHEET_DIRECTION.LANDSCAPE))
                        {
                            return Get<int>(PropKey.Width);
                        }
                    }
                    else if (forExceptionPage)
                    {
                        return (int)Get<UInt32>(PropKey.TrayHeight);
                    }
                    return Get<int>(PropKey.Height);
                }
                if (IsBlankSheet)
                {
                    if ((info.Height14400 > info.Width14400 && BlankSheetDirection == COMM_SHEET_DIRECTION.PORTRAIT)
                        || (info.Height14400 < info.Width14400 && BlankSheetDirection == COMM_SHEET_DIRECTION.LANDSCAPE))
                    {
                        return (int)info.Width14400;
                    }
                }
                return (int)info.Height14400;
            }
        }

        /// <summary>
        /// Only the width string carries the unit; PageHeight and PageUnit are separate so the view
        /// can lay them out apart.
        /// </summary>
        public string PageWidthWithUnit
        {
            get
            {
                return Width.ToString() + PAGE_UNIT;
            }
        }

        public string PageHeight
        {
            get
            {
                return Height.ToString();
            }
        }

        public string PageUnit
        {
            get
            {
                return PAGE_UNIT;
            }
        }

        /// <summary>
        /// The dummy value from the original dictionary overrides the assigned one. Setting this
        /// property still stores the value and raises the change event, but the getter keeps
        /// returning the dummy while it exists.
        /// </summary>
        public double ViewBoxWidth 
        {
            get
            {
                if(_dummyViewBoxWidth == null)
                {
                    return _viewboxwidth;
                }
                return (double)_dummyViewBoxWidth;
            }
            set 
            {
                _viewboxwidth = value;
                OnPropertyChanged("ViewBoxWidth");
            }
        }

        /// <summary>
        /// Reads from _originalDict, so this returns null until SetOriginalDict has run in the
        /// constructor. The stored int is widened to double.
        /// </summary>
        private double? _dummyViewBoxWidth
        {
            get
            {
                if(_originalDict.Contains("DummyViewBoxWidth"))
                {
                    return _originalDict.Get<int>("DummyViewBoxWidth");
                }

                return null;
            }
        }

        public double ViewBoxHeight
        { 
            get
            {
                if (_dummyViewBoxHeight == null)
                {
                    return _viewboxheight;
                }
                return (double)_dummyViewBoxHeight;
            }
            set
            {
                _viewboxheight = value;
                OnPropertyChanged("ViewBoxHeight");
            }
        }

        private double? _dummyViewBoxHeight
        {
            get
            {
                if (_originalDict.Contains("DummyViewBoxHeight"))
                {
                    return _originalDict.Get<int>("DummyViewBoxHeight");
                }

                return null;
            }
        }

        /// <summary>
        /// Exception and blank pages not on tray 20 are labelled by media name if one is present.
        /// Otherwise their tray dimensions (0 when absent) are matched against the enabled paper
        /// sizes, and with no match the tray dimensions are printed with the current unit. All
        /// other pages, and tray-based pages that found a match, continue below.
        /// </summary>
        public string ThumbPageSize
        {
	        get 
	        { 
                PaperSizeListModel list = PaperSizeInfo.Current.EnabledPaperSizes;
                PaperSizeItemModel enableMatchModel = null;
                if (IsExceptionPage || IsBlankSheet)
                {
                    // TrayNo is read here without a Contains check, unlike the Width and Height
                    // fallbacks.
                    if (Get<UInt32>(PropKey.TrayNo) != 20u)
                    {
                        if (Contains(PropKey.MediaName))
                        {
                            return string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_Type, Get<string>(PropKey.MediaName));
                        }
                        UInt32 widthCEP = 0;
                        UInt32 heightCEP = 0;
                       
                        if (Contains(PropKey.TrayWidth))
                        {
                            widthCEP = Get<UInt32>(PropKey.TrayWidth);
                        }
                        
                        if (Contains(PropKey.TrayHeight))
                        {
                            heightCEP = Get<UInt32>(PropKey.TrayHeight);
                        }

                        enableMatchModel = GetMatchSizeToEnableList((int)widthCEP, (int)heightCEP, list);
                        if(enableMatchModel == null)
                        {
                            return string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_DimensionsUnit,
                                InternationalPreference.Current.ConvertCepToUi((int)widthCEP, 2),
                                InternationalPreference.Current.ConvertCepToUi((int)heightCEP, 2),
                                InternationalPreference.Current.CurrentUnit);
                        }
                    }
                }
                // A match found from the tray dimensions is kept. Otherwise the sheet's own Width
                // and Height are matched, unless the selected paper size is custom.
                if (enableMatchModel == null)
                {
                    if(!IsCustom)
                    {
                        enableMatchModel = GetMatchSizeToEnableList(Width, Height, list);
                    }
                    else
                    {
                        enableMatchModel = null;
                    }
                }

                // A matched size is named only if it is marked visible. An invisible match falls
                // back to the dimension text built from Width and Height, not from the tray size.
                if(enableMatchModel != null && enableMatchModel.bPaperSizeVisible)
                {
                    return string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_Type, enableMatchModel.DisplayName);
                }

                return string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_DimensionsUnit,
                                InternationalPreference.Current.ConvertCepToUi(Width, 2),
                                InternationalPreference.Current.ConvertCepToUi(Height, 2),
                                InternationalPreference.Current.CurrentUnit);
	        }
        }

        /// <summary>
        /// Returns the first enabled size whose dimensions are each within 1021 of the given ones,
        /// in either orientation. Example: an entry of 12000 x 17000 matches 17500 x 12400 rotated
        /// (differences 500 and 400), but a width 1100 away fails. Returns null when nothing
        /// matches.
        /// </summary>
        public static PaperSizeItemModel GetMatchSizeToEnableList(int width14400, int height14400, PaperSizeListModel enableList)
        {
            int allowance = 1021;
            return enableList.FirstOrDefault(x => (Math.Abs(x.nPaperSizeWidth - width14400) <= allowance && Math.Abs(x.nPaperSizeHeight - height14400) <= allowance)
                || (Math.Abs(x.nPaperSizeHeight - width14400) <= allowance && Math.Abs(x.nPaperSizeWidth - height14400) <= allowance));
        }

        /// <summary>
        /// True only when a size is selected and its value is SIZE_CUSTOM; a null selection counts
        /// as not custom.
        /// </summary>
        public bool IsCustom
        {
            get
            {
                if(SelectedPaperSize != null)
                {
                    if(SelectedPaperSize.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
        } 

        public PaperSizeItemModel SelectedPaperSize { get; set; }

        /// <summary>
        /// Follows the global imposition setting. It raises no change event by itself, so
        /// UpdateImpositionShowPageSize must be called after that setting changes.
        /// </summary>
        public Visibility ImpositionShowPageSizeVisible
        {
            get
            {
                if(ImpositionSettings.Current.ImpositionShowPageSize)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public void UpdateImpositionShowPageSize()
        {
            OnPropertyChanged("ImpositionShowPageSizeVisible");
        }

        /// <summary>
        /// A single subtraction normalizes the angle: 450 becomes 90, but 720 becomes 360. Negative
        /// values are returned as stored.
        /// </summary>
        public int Angle
        {
            get 
            {
                int temp = Get<int>(PropKey.Angle);
                return temp >= 360 ? temp -= 360 : temp;
            }
            set { Set<int>(PropKey.Angle, value); }
        }

        /// <summary>
        /// The largest extent the view must allow for. The constructor fills it with the sheet's
        /// rotated width and then raises it to cover hole and staple extents.
        /// </summary>
        private int _maxWidth;
        public int MaxWidth
        {
            get { return _maxWidth; }
            set
            {
                _maxWidth = value;
                OnPropertyChanged("MaxWidth");
            }
        }

        private int _maxHeight;
        public int MaxHeight 
        {
            get { return _maxHeight; }
            set
            {
                _maxHeight = value;
                OnPropertyChanged("MaxHeight");
            }
        }
        public int ViewWidth { get { return Width; } }
        public int ViewHeight { get { return Height; } }
        public Point ItemRotationCenter { get { return new Point(0, 0); } }
        /// <summary>
        /// Offset applied after rotating about the origin (0,0), so the rotated sheet lands back in
        /// positive coordinates. Example: Width 12000 and Height 17000 at 90 degrees gives (17000,
        /// 0); at 270 it gives (0, 12000). Angles other than 90, 180 and 270 get no offset.
        /// </summary>
        public Size ItemTranslationSize
        {
            get
            {
                switch (Angle)
                {
                    case 90: return new Size(Height, 0);
                    case 180: return new Size(Width, Height);
                    case 270: return new Size(0, Width);
                    default: return new Size(0, 0);
                }
            }
        }
        /// <summary>
        /// The output preview always uses a zero margin, whatever value was assigned.
        /// </summary>
        public Thickness ItemMargin
        {
            get
            {
                if (IsOutputPreview)
                {
                    return new Thickness(0);
                }

                return _itemMargin;
            }
            set
            {
                _itemMargin = value;
                OnPropertyChanged("ItemMargin");
            }
        }
        public ObservableCollection<LogicalItemPreviewModel> LogicalItems { get; set; }

        /// <summary>
        /// Builds the three corners of an L-shaped mark 1200 units long, inset 120 from the bottom
        /// edge. The front mark sits at the bottom right; for Width 12000 and Height 17000 it runs
        /// from (11880,15680) to (11880,16880) to (10680,16880). The back mark sits at the bottom
        /// left, with the same inset measured from x = 0.
        /// </summary>
        private PointCollection GetMarkPoints(PhysicalPageSide side)
        {
            PointCollection mp = new PointCollection();
            Size offsetOfRightBottom = new Size(120, 120);
            Size markSize = new Size(1200, 1200);
            if(side == PhysicalPageSide.FRONT)
            {
                mp.Add(new Point(Width - offsetOfRightBottom.Width, Height - offsetOfRightBottom.Height - markSize.Height));
                mp.Add(new Point(Width - offsetOfRightBottom.Width, Height - offsetOfRightBottom.Height));
                mp.Add(new Point(Width - offsetOfRightBottom.Width - markSize.Width, Height - offsetOfRightBottom.Height));
            }
            else
            {
                mp.Add(new Point(0 + offsetOfRightBottom.Width, Height - offsetOfRightBottom.Height - markSize.Height));
                mp.Add(new Point(0 + offsetOfRightBottom.Width + markSize.Width, Height - offsetOfRightBottom.Height));
                mp.Add(new Point(0 + offsetOfRightBottom.Width, Height - offsetOfRightBottom.Height));
            }

            return mp;
        }

        /// <summary>
        /// In standalone mode with an MFPBT01 engine on the first device, the page is always black
        /// and white. Otherwise the stored string is parsed as an enum name, and AUTO is used when
        /// there is no stored value.
        /// </summary>
        public COMM_COLOR_MODE ColorMode
        {
            get
            {
                if(ImpositionSettings.Current.IsStandaloneMode && DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_MFPBT01)
                {
                    return COMM_COLOR_MODE.COMM_COLOR_MODE_BLACK_WHITE;
                }

                if(Contains(PropKey.ColorMode))
                {
                    // Enum.Parse throws if the stored string is not a member name of
                    // COMM_COLOR_MODE.
                    return (COMM_COLOR_MODE)Enum.Parse(typeof(COMM_COLOR_MODE), Get<string>(PropKey.ColorMode));
                }

                return COMM_COLOR_MODE.AUTO;
            }
        }

        /// <summary>
        /// The base constructor receives the dictionary first, so Contains and Get already work
        /// inside this body.
        /// </summary>
        public PhysicalPagePreviewModel(PropDict dict, LogicalImageItemList LogicalImageItemList, int bookBind, Visibility pageFrameVisible = Visibility.Collapsed, COMM_CROP_REGI_MARK_TYPE cropRegiMarkType = COMM_CROP_REGI_MARK_TYPE.COMM_CROP_REGI_MARK_TYPE_NONE)
            : base(dict)
        {
            // A missing image list is replaced by an empty one, so the image lookups below run
            // without a null check.
            if(LogicalImageItemList == null) LogicalImageItemList = new LogicalImageItemList();
            int angle = dict.Get<int>(PropKey.Angle);
            // For 90 and 270 degrees the stored width and height are swapped. Example: width 12000
            // and height 17000 at angle 90 give MaxWidth 17000 and MaxHeight 12000.
            if (dict.Contains(PropKey.Width) || MaxWidth == 0)
            {
                MaxWidth = (angle == 90 || angle == 270) ? dict.Get<int>(PropKey.Height) : dict.Get<int>(PropKey.Width);
            }
            if (dict.Contains(PropKey.Height) || MaxHeight == 0)
            {
                MaxHeight = (angle == 90 || angle == 270) ? dict.Get<int>(PropKey.Width) : dict.Get<int>(PropKey.Height);
            }
            ObservableCollection<LogicalItemPreviewModel> listHolder = new ObservableCollection<LogicalItemPreviewModel>();
            // Each entry of the logical item array becomes a child model that shares this page's
            // book binding, crop mark type and page frame visibility.
            if (Contains(PropKey.LogicalItemArray) && Get<PropArray>(PropKey.LogicalItemArray).Length > 0)
            {
                Get<PropArray>(PropKey.LogicalItemArray).item.ToList().ForEach(dct =>
                {
                    LogicalItemPreviewModel model = new LogicalItemPreviewModel((PropDict)dct, bookBind, cropRegiMarkType);
                    model.PageBorderVisibility = pageFrameVisible;
                    listHolder.Add(model);
                });
            }
            LogicalItems = listHolder;
            // Images must be assigned before the grayscale step below, because that step converts
            // the images already set on the color sample items.
            SetLogicalImageList(LogicalImageItemList);
            // When the page is grayscale, color sample parts are converted too, so they match the
            // rest of the page.
            if(IsGrayScalePage(LogicalImageItemList))
            {
                var lst = LogicalItems.ToList();
                foreach(var item in lst)
                {
                    if(item.ItemType == LogicalItemTypes.PARTS_TYPE_IMPOSITION_COLOR_SAMPLE)
                    {
                        item.Image = BitmapConverter.ConvertGrayScale(item.Image);
                    }
                }
            }

            // Stores the dictionary as the original values that the dummy view box properties and
            // ToPropDict read.
            SetOriginalDict(dict);
            FinisingPreview = new FinisingPreviewModel(dict);
            // These four assignments raise the maxima to the largest of the page, hole and staple
            // extents. Example: MaxWidth 12000, HoleWidth 12500 and StapleWidth 12200 give 12500.
            MaxWidth = _maxWidth < FinisingPreview.HoleWidth ? (int)FinisingPreview.HoleWidth : _maxWidth;
            MaxHeight = _maxHeight < FinisingPreview.HoleHeight ? (int)FinisingPreview.HoleHeight : _maxHeight;
            MaxWidth = _maxWidth < FinisingPreview.StapleWidth ? (int)FinisingPreview.StapleWidth : _maxWidth;
            MaxHeight = _maxHeight < FinisingPreview.StapleHeight ? (int)FinisingPreview.StapleHeight : _maxHeight;
        }

        /// <summary>
        /// For each child that has a matching image entry, chooses the exception gray image first.
        /// The exception color image comes next, except for form watermarks, and the normal preview
        /// image is used otherwise. updateAction runs after each assigned child, and endAction runs
        /// once at the end, even when no child matched.
        /// </summary>
        public void SetLogicalImageList(LogicalImageItemList LogicalImageItemList, Action updateAction = null, Action endAction = null)
        {
            foreach(var item in LogicalItems)
            {
                LogicalImageItem logicalImageItem = LogicalImageItemList.GetLogicalImageInfo(item);
                if(logicalImageItem != null)
                {
                    bool isExceptionColorPage = !logicalImageItem.IsFormWaterMark && IsExceptionColorPage;
                    if (IsExceptionGrayPage)
                    {
                        item.Image = logicalImageItem.ExceptionPreviewImage;
                    }
                    else if (isExceptionColorPage)
                    {
                        item.Image = logicalImageItem.ExceptionPreviewColorImage;
                    } 
                    else
                    {
                        item.Image = logicalImageItem.PreviewImage;
                    }

                    if (updateAction != null)
                    {
                        updateAction();
                    }
                }
            }

            if (endAction != null)
            {
                endAction();
            }
        }

        /// <summary>
        /// Black-and-white color mode always counts as grayscale. Otherwise only the first child
        /// with ItemType 0 decides, through its page's IsGrayScale entry, and a page without such a
        /// child is not grayscale.
        /// </summary>
        public bool IsGrayScalePage(LogicalImageItemList LogicalImageItemList)
        {
            if (ColorMode == COMM_COLOR_MODE.COMM_COLOR_MODE_BLACK_WHITE)
            {
                return true;
            }

            bool isGrayScalePage = false;
            foreach (var item in LogicalItems)
            {
                if (item.ItemType == 0) //Logical page
                {
                    isGrayScalePage = LogicalImageItemList.GetLogicalPageInfo((uint)item.PageNumber).IsGrayScale;
                    break;
                }
            }
            return isGrayScalePage;
        }

        /// <summary>
        /// This is the same test as the black-and-white branch of ColorMode, so the standalone
        /// device rule also makes every image the exception gray one.
        /// </summary>
        public bool IsExceptionGrayPage
        {
            get
            {
                return ColorMode == COMM_COLOR_MODE.COMM_COLOR_MODE_BLACK_WHITE;
            }
        }

        public bool IsExceptionColorPage
        {
            get
            {
                if (!Contains(PropKey.IsExceptionColorPage))
                {
                    return false;
                }
                return Get<bool>(PropKey.IsExceptionColorPage);
            }
        }
        
        /// <summary>
        /// Updates this page and every child to the same mode, which keeps the blank-sheet text and
        /// the child views consistent.
        /// </summary>
        public void ChangeItemDisplayMode(DISPLAY_MODE mode)
        {
            this.PageDisplayMode = mode;
            foreach (var item in LogicalItems)
            {
                item.PageDisplayMode = mode;
            }
        }

        private int _sheetOffsetX;
        public int SheetOffsetX
        {
            get { return _sheetOffsetX; }
            set
            {
                _sheetOffsetX = value;
                OnPropertyChanged("SheetOffsetX");
            }
        }

        private int _sheetOffsetY;
        public int SheetOffsetY
        {
            get { return _sheetOffsetY; }
            set
            {
                _sheetOffsetY = value;
                OnPropertyChanged("SheetOffsetY");
            }
        }

        private bool _sizeChangeEnable = true;
        public bool SizeChangeEnable
        {
            get { return _sizeChangeEnable; }
            set { _sizeChangeEnable = value; }
        }

        /// <summary>
        /// Clears only logical page and form watermark images, and leaves other parts such as color
        /// samples in place.
        /// </summary>
        public virtual void ClearThumbnailImage()
        {
            foreach (var item in LogicalItems)
            {
                if (item.IsLogicalPagePart || item.IsFormWaterMarkParts)
                {
                    item.Image = null;
                }
            }
        }

        /// <summary>
        /// Builds a fresh dictionary by merging the original values first and the modified values
        /// after them, so the current state can be exported without changing either source.
        /// </summary>
        public PropDict ToPropDict()
        {
            PropDict propDict = new PropDict();
            propDict.Merge(_originalDict);
            propDict.Merge(_modifiedDict);
            return propDict;
        }

        /// <summary>
        /// Logs every Int32, UInt32, string and bool entry of the merged dictionary as key=value
        /// pairs, then one line per logical item in the same format. Values of other types are left
        /// out.
        /// </summary>
        public void OutputLayoutInfoLog()
        {
            string logInfoSB = "\nPhysicalLayoutInfo:\n  ";
            foreach (var item in ToPropDict().item)
            {
                if (item.val is Int32)
                {
                    logInfoSB += string.Format("{0}={1} | ", item.key, (Int32)item.val);
                }
                if (item.val is UInt32)
                {
                    logInfoSB += string.Format("{0}={1} | ", item.key, (UInt32)item.val);
                }
                if (item.val is string)
                {
                    logInfoSB += string.Format("{0}={1} | ", item.key, (string)item.val);
                }
                if (item.val is Boolean)
                {
                    logInfoSB += string.Format("{0}={1} | ", item.key, (Boolean)item.val);
                }
            }
            // ToPropDict is rebuilt here a second time to read the logical item array from the
            // merged values.
            var itemArray = ToPropDict().Get<PropArray>(PropKey.LogicalItemArray);
            if (itemArray.item != null && itemArray.item.ToList().Count > 0)
            {
                logInfoSB += "\n  LogicalItemsLayoutInfo:\n";
                foreach (var item in itemArray.item)
                {
                    logInfoSB += "    ";
                    foreach (var pair in (item as PropDict).item)
                    {
                        if (pair.val is Int32)
                        {
                            logInfoSB += string.Format("{0}={1} | ", pair.key, (Int32)pair.val);
                        }
                        if (pair.val is UInt32)
                        {
                            logInfoSB += string.Format("{0}={1} | ", pair.key, (UInt32)pair.val);
                        }
                        if (pair.val is string)
                        {
                            logInfoSB += string.Format("{0}={1} | ", pair.key, (string)pair.val);
                        }
                        if (pair.val is Boolean)
                        {
                            logInfoSB += string.Format("{0}={1} | ", pair.key, (Boolean)pair.val);
                        }
                    }
                    logInfoSB += "\n";
                }
            }
            Logger.Info(logInfoSB);
        }

        /// <summary>
        /// An opaque dark blue backs pages inside a cycling exception range, and every other page
        /// gets a transparent brush. A new brush is created on each read.
        /// </summary>
        public Brush CyclingExceptionBackground
        {
            get 
            {
                var key = PropKey.CyclingExceptionRange.ToString();
                if(Contains(key) == false || Get<bool>(key) == false)
                {
                    return new SolidColorBrush(Colors.Transparent);
                }
                return new SolidColorBrush(Color.FromArgb(255, 0x0D, 0x2A, 0x60)); 
            }
        }

        /// <summary>
        /// Returns text only when both the range flag and its step count are present and the flag
        /// is true. The step is inserted into the localized format string.
        /// </summary>
        public String CyclingExceptionText
        {
            get
            {
                var key = PropKey.CyclingExceptionRange.ToString();
                var keyNum = PropKey.CyclingExceptionRangeNum.ToString();
                if (Contains(key) == false || Contains(keyNum) == false)
                {
                    return "";
                }

                UInt32 step = Get<UInt32>(keyNum);
                bool exp = Get<bool>(key);
                string text = String.Format(ApplicationStrings.ImpositionSpecialPage_Cycling_SettingInfo, step);
               
                if (exp == false)
                {
                    return "";
                }

                return text;
            }
        }

        public FinisingPreviewModel FinisingPreview { get; set; }

        public ObservableCollection<HighlightItem> HighlightItems { get; set; }

        public bool IsFront
        {
            get
            {
                return Side == PhysicalPageSide.FRONT;
            }
        }

        /// <summary>
        /// The guide needs a non-continuous-sheet first device and the guide setting switched on.
        /// </summary>
        public bool IsEnable_SettingGuide
        {
            get
            {
                return !DeviceInfo.Items[0].IsContinuousSheet
                    && PageNumber == 1 // Note. ThumbNails_SettingGuideは最初のページのみ実施する
                    && AppSettings.Current.ImpositionShowSettingGuide;
            }
        }

        public string GuideColor
        {
            get
            {
                return AppSettings.Current.ImpositionSettingGuideColor;
            }
        }

        /// <summary>
        /// The origin guide is drawn only when the stored output origin is RIGHT_TOP.
        /// </summary>
        public bool IsEnable_OriginGuide
        {
            get
            {
                return OutputPageOrigin == COMM_LAYOUT_ORIENTATION.RIGHT_TOP;
            }
        }
        public int OriginGuideSize
        {
            get
            {
                return 15000;
            }
        }
        /// <summary>
        /// Each of these three flags is true when GetGuidePos resolves to the orientation passed to
        /// IsGuidePos here.
        /// </summary>
        public bool IsOriginGuidePos_LeftTop
        {
            get
            {
                return IsGuidePos(COMM_LAYOUT_ORIENTATION.RIGHT_TOP);
            }
        }
        public bool IsOriginGuidePos_LeftBottom
        {
            get
            {
                return IsGuidePos(COMM_LAYOUT_ORIENTATION.RIGHT_BOTTOM);
            }
        }
        public bool IsOriginGuidePos_RightTop
        {
            get
            {
                return IsGuidePos(COMM_LAYOUT_ORIENTATION.LEFT_TOP);
            }
        }

        /// <summary>
        /// Read from the setting guide dictionary, with LEFT_BOTTOM when the key or the whole
        /// dictionary is absent.
        /// </summary>
        public COMM_LAYOUT_ORIENTATION OutputPageOrigin
        {
            get
            {
                var dictSettingGuide = GetGuideSettingDict(SettinGuideDataKey.SettingGuideDict);
                if (dictSettingGuide.Contains(PropKey.OutputPageOrigin))
                {
                    return dictSettingGuide.Get<COMM_LAYOUT_ORIENTATION>(PropKey.OutputPageOrigin);
                }
                return COMM_LAYOUT_ORIENTATION.LEFT_BOTTOM;
            }
        }

        [DefaultValue(true)]
        public bool IsImposer { get; set; }

        private enum SettinGuideDataKey
        {
            SettingGuideDict,
            GuidePosSettingDict,
            HighlightDict
        }

        /// <summary>
        /// Raises change events for the guide properties, which read global settings and otherwise
        /// give no notification.
        /// </summary>
        public void ChangeSettingGuide()
        {
            OnPropertyChanged("IsEnable_SettingGuide");
            OnPropertyChanged("GuideColor");
        }

        private bool IsGuidePos(COMM_LAYOUT_ORIENTATION pos)
        {
            return GetGuidePos() == pos;
        }

        /// <summary>
        /// The back side moves to LEFT_TOP whenever a guide position dictionary is present and not
        /// empty. The front side always uses the output origin.
        /// </summary>
        private COMM_LAYOUT_ORIENTATION GetGuidePos()
        {
            var result = OutputPageOrigin;
            var dictGuidePos = GetGuideSettingDict(SettinGuideDataKey.GuidePosSettingDict);
            if (!IsFront && dictGuidePos.Length > 0)
            {
                result = COMM_LAYOUT_ORIENTATION.LEFT_TOP;
            }
            return result;
        }

        /// <summary>
        /// Always replaces the collection and raises the change event. With no settings or no
        /// "type" key, the result is an empty list.
        /// </summary>
        public void SetHighlightItems(Dictionary<string, object> settingDict)
        {
            HighlightItems = new ObservableCollection<HighlightItem>();
            if (settingDict != null && settingDict.ContainsKey("type"))
            {
                _SetHighlightItems(GetHighlightTypeDict(settingDict["type"].ToString()), settingDict);
            }
            OnPropertyChanged("HighlightItems");
        }

        /// <summary>
        /// Builds the highlight list from the type's highlight array in one of two ways. With an
        /// ExceptionGapIndexs list, only the listed 1-based entries are added. Otherwise all
        /// entries are added and then those named by the ExceptionGaps of the type are removed.
        /// </summary>
        private void _SetHighlightItems(PropDict typeDict, Dictionary<string, object> settingDict)
        {
            if (typeDict.Contains(PropKey.HighlightItemArray) && typeDict.Get<PropArray>(PropKey.HighlightItemArray).Length > 0)
            {
                var hItems = typeDict.Get<PropArray>(PropKey.HighlightItemArray).item.ToList();
                if (settingDict.ContainsKey("ExceptionGapIndexs"))
                {
                    (settingDict["ExceptionGapIndexs"] as List<uint>).ForEach(
                        index =>
                        {
                            // Index 0 and indices past the array length are skipped. Example: with
                            // 3 entries, indices 1 and 3 add the first and third entries, and
                            // index 4 adds nothing.
                            if (index != 0 && hItems.Count >= index)
                            {
                                HighlightItem item = new HighlightItem(hItems[(int)(index - 1)] as PropDict);
                                HighlightItems.Add(item);
                            }
                        });
                    return;
                }
                hItems.ForEach(
                    item =>
                    {
                        HighlightItem model = new HighlightItem(item as PropDict);
                        HighlightItems.Add(model);
                    });
                if (typeDict.Contains("ExceptionGaps"))
                {
                    var expGaps = typeDict.Get<PropArray>("ExceptionGaps");
                    if (expGaps != null && expGaps.Length > 0)
                    {
                        // All targets are resolved by their 1-based GapIndex before any removal,
                        // so removing one item does not shift the others. Example: with 5 items
                        // and gaps 2 and 4, items 1, 3 and 5 remain.
                        expGaps.item.ToList().Select(x => HighlightItems[(int)((x as PropDict).Get<uint>("GapIndex")) - 1]).ToList()
                            .ForEach(x => HighlightItems.Remove(x));
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty dictionary instead of null whenever the setting guide or the requested
        /// sub-dictionary is missing. The sub-dictionaries are looked up by the enum member's name
        /// as a string key.
        /// </summary>
        private PropDict GetGuideSettingDict(SettinGuideDataKey key)
        {
            if (Contains(PropKey.SettingGuideDict))
            {
                PropDict settingDict = Get<PropDict>(PropKey.SettingGuideDict);
                switch (key)
                {
                    case SettinGuideDataKey.SettingGuideDict:
                        return settingDict;

                    case SettinGuideDataKey.GuidePosSettingDict:
                    case SettinGuideDataKey.HighlightDict:
                        {
                            if (settingDict.Contains(key.ToString()))
                            {
                                return settingDict.Get<PropDict>(key.ToString());
                            }
                            break;
                        }
                }
            }
            return new PropDict();
        }

        /// <summary>
        /// Returns the highlight settings for one type, or an empty dictionary when the type is not
        /// present.
        /// </summary>
        private PropDict GetHighlightTypeDict(string type)
        {
            var dictHigtlight = GetGuideSettingDict(SettinGuideDataKey.HighlightDict);
            if (dictHigtlight != null && dictHigtlight.Contains(type))
            {
                return dictHigtlight.Get<PropDict>(type);
            }
            return new PropDict();
        }

        private bool _isOutputPhysicalPage;
        /// <summary>
        /// Raises its change event on every assignment, even when the value is unchanged.
        /// </summary>
        public bool IsOutputPhysicalPage
        {
            get { return _isOutputPhysicalPage; }
            set { 
                _isOutputPhysicalPage = value;
                OnPropertyChanged("IsOutputPhysicalPage");
            }
        }

        public override void Load(System.Action<bool> completed)
        {
        }

        public override void Apply(System.Action<bool> completed)
        {
        }
    }
}
