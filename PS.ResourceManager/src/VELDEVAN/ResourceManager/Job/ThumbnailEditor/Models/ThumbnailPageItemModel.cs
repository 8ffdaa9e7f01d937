using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models
{
    /// <summary>
    /// Model represents one Page of a Member in the thumbnail editor: which page of which member it
    /// is, its paper, whether it is a blank page or a sheet break, and the thumbnail it shows at the
    /// editor's magnification.
    /// </summary>
    public class ThumbnailPageItemModel : ItemModel
    {
        /// <summary>
        /// What the page shows: its thumbnail, or its page number while no thumbnail is wanted.
        /// </summary>
        public enum PageBitMapShowEnum
        {
            PageNumber,
            Image,
        }

        /// <summary>
        /// The longer side of a thumbnail at a magnification of 1, in pixels.
        /// </summary>
        private const double THUMBNAIL_SIZE = 100d;
        private const double FONT_SIZE = 12d;

        private uint _pageNumber;
        private string _memberName = string.Empty;
        private ImageSource _pageBitMapImage;
        private BitmapSource _largeBitMapImage;
        private ImageSource _smallBitMapImage;
        private double _magnification = 1d;
        private PageBitMapShowEnum _pageBitMapShow = PageBitMapShowEnum.PageNumber;

        /// <summary>
        /// Takes a page of the job's thumbnail edit data, or of a template's canvas (LayoutPageNo,
        /// Width and Height).
        /// </summary>
        public ThumbnailPageItemModel(PropDict dict)
        {
            MemberId = GetUInt(dict, "MemberId");
            OrgPageNumber = dict.Contains("OrgPageNumber") ? GetUInt(dict, "OrgPageNumber") : GetUInt(dict, "LayoutPageNo");
            _pageNumber = GetUInt(dict, "PageNumber");
            CustomPaperWidth = dict.Contains("CustomPaperWidth") ? GetUInt(dict, "CustomPaperWidth") : GetUInt(dict, "Width");
            CustomPaperLength = dict.Contains("CustomPaperLength") ? GetUInt(dict, "CustomPaperLength") : GetUInt(dict, "Height");
            PaperSize = GetUInt(dict, "PaperSize");
            BlankPageType = (BlankPageTypes)GetUInt(dict, "BlankPageType");
            SheetBreakType = (SheetBreakTypes)GetUInt(dict, "SheetBreakType");
        }

        /// <summary>
        /// A copy of the page: same member, page and paper; the thumbnail stays to be loaded again.
        /// </summary>
        public ThumbnailPageItemModel(ThumbnailPageItemModel item)
        {
            if (item == null)
            {
                return;
            }
            MemberId = item.MemberId;
            _memberName = item._memberName;
            OrgPageNumber = item.OrgPageNumber;
            _pageNumber = item._pageNumber;
            CustomPaperWidth = item.CustomPaperWidth;
            CustomPaperLength = item.CustomPaperLength;
            PaperSize = item.PaperSize;
            BlankPageType = item.BlankPageType;
            SheetBreakType = item.SheetBreakType;
            _magnification = item._magnification;
        }

        private static uint GetUInt(PropDict dict, string key)
        {
            return dict.Contains(key) ? Convert.ToUInt32(dict.Get<object>(key)) : 0u;
        }

        public uint MemberId { get; set; }

        public string MemberName
        {
            get { return _memberName; }
            set
            {
                _memberName = value;
                OnPropertyChanged("MemberName");
                OnPropertyChanged("PageName");
            }
        }

        /// <summary>
        /// The page's number within its member.
        /// </summary>
        public uint OrgPageNumber { get; set; }

        /// <summary>
        /// The page's place in the edited order, from 1.
        /// </summary>
        public uint PageNumber
        {
            get { return _pageNumber; }
            set
            {
                _pageNumber = value;
                OnPropertyChanged("PageNumber");
                OnPropertyChanged("PageName");
            }
        }

        public uint CustomPaperWidth { get; private set; }

        public uint CustomPaperLength { get; private set; }

        public uint PaperSize { get; private set; }

        public BlankPageTypes BlankPageType { get; set; }

        public SheetBreakTypes SheetBreakType { get; set; }

        public bool IsBlankPage
        {
            get { return BlankPageType == BlankPageTypes.NormalBlank || BlankPageType == BlankPageTypes.SheetBreak; }
        }

        /// <summary>
        /// The page number, and the member it comes from when known.
        /// </summary>
        public string PageName
        {
            get { return string.IsNullOrEmpty(_memberName) ? _pageNumber.ToString() : _pageNumber + " " + _memberName; }
        }

        /// <summary>
        /// A page followed by a sheet break has its number underlined.
        /// </summary>
        public TextDecorationCollection PageNumberUnderline
        {
            get { return SheetBreakType == SheetBreakTypes.On ? TextDecorations.Underline : null; }
        }

        public double PagePreviewFontSize
        {
            get { return Math.Max(1d, FONT_SIZE * _magnification); }
        }

        /// <summary>
        /// The editor's magnification (1 for 100%).
        /// </summary>
        public double Magnification
        {
            get { return _magnification; }
            set
            {
                _magnification = value;
                OnPropertyChanged("Magnification");
                OnPropertyChanged("PageBitMapWidth");
                OnPropertyChanged("PageBitMapHeight");
                OnPropertyChanged("PagePreviewFontSize");
            }
        }

        /// <summary>
        /// The width to height ratio of the page: of its paper, else of its thumbnail, else square.
        /// </summary>
        private double AspectRatio
        {
            get
            {
                if (CustomPaperWidth > 0u && CustomPaperLength > 0u)
                {
                    return (double)CustomPaperWidth / CustomPaperLength;
                }
                BitmapSource bitmap = _pageBitMapImage as BitmapSource;
                if (bitmap != null && bitmap.PixelWidth > 0 && bitmap.PixelHeight > 0)
                {
                    return (double)bitmap.PixelWidth / bitmap.PixelHeight;
                }
                return 1d;
            }
        }

        public double PageBitMapWidth
        {
            get { return THUMBNAIL_SIZE * _magnification * Math.Min(1d, AspectRatio); }
        }

        public double PageBitMapHeight
        {
            get { return THUMBNAIL_SIZE * _magnification * Math.Min(1d, 1d / AspectRatio); }
        }

        public ImageSource PageBitMapImage
        {
            get { return _pageBitMapImage; }
            set
            {
                _pageBitMapImage = value;
                OnPropertyChanged("PageBitMapImage");
                OnPropertyChanged("PageBitMapWidth");
                OnPropertyChanged("PageBitMapHeight");
            }
        }

        public PageBitMapShowEnum PageBitMapShow
        {
            get { return _pageBitMapShow; }
            private set
            {
                _pageBitMapShow = value;
                OnPropertyChanged("PageBitMapShow");
            }
        }

        /// <summary>
        /// Shows the thumbnail in thumbnail mode once there is one, else the page number.
        /// </summary>
        public void ChangeDisplaySetting(DISPLAY_MODE mode)
        {
            PageBitMapShow = mode == DISPLAY_MODE.THUMBNAIL && _pageBitMapImage != null ? PageBitMapShowEnum.Image : PageBitMapShowEnum.PageNumber;
        }

        /// <summary>
        /// The thumbnail of higher resolution shown at large magnifications.
        /// </summary>
        public BitmapSource LargeBitMapImage
        {
            get { return _largeBitMapImage; }
        }

        public bool HasLargeImage
        {
            get { return _largeBitMapImage != null; }
        }

        /// <summary>
        /// Shows image instead of the thumbnail until ClearLargePreview.
        /// </summary>
        public void SetLargeImage(BitmapSource image)
        {
            if (_largeBitMapImage == null)
            {
                _smallBitMapImage = _pageBitMapImage;
            }
            _largeBitMapImage = image;
            if (image != null)
            {
                PageBitMapImage = image;
            }
            OnPropertyChanged("LargeBitMapImage");
        }

        /// <summary>
        /// Goes back to the thumbnail.
        /// </summary>
        public void ClearLargePreview()
        {
            if (_largeBitMapImage == null)
            {
                return;
            }
            _largeBitMapImage = null;
            PageBitMapImage = _smallBitMapImage;
            OnPropertyChanged("LargeBitMapImage");
        }
    }
}
