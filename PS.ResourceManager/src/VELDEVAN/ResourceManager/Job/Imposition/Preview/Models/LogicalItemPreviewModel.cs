using System.Windows;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// One item (a logical page, a mark or a part) of a physical page of the imposition preview, as the
    /// layout service's LogicalItemArray describes it, with the image the preview shows for it.
    /// </summary>
    public class LogicalItemPreviewModel : PropsDialogModel
    {
        private BitmapSource _image;
        private Visibility _pageBorderVisibility = Visibility.Collapsed;
        private DISPLAY_MODE _pageDisplayMode = DISPLAY_MODE.THUMBNAIL;

        public LogicalItemPreviewModel(PropDict dict, int bookBind, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE cropRegiMarkType)
            : base(dict)
        {
            BookBind = bookBind;
            CropRegiMarkType = cropRegiMarkType;
        }

        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(System.Action<bool> completed)
        {
            completed(true);
        }

        public int BookBind { get; private set; }

        public CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE CropRegiMarkType { get; private set; }

        private T GetOrDefault<T>(string key, T defaultValue)
        {
            return Contains(key) ? Get<T>(key) : defaultValue;
        }

        public LogicalItemTypes ItemType
        {
            get { return (LogicalItemTypes)GetOrDefault<int>("Type", 0); }
        }

        public int ImpositionPartsNo
        {
            get { return GetOrDefault<int>("No", 0); }
        }

        public int PageNumber
        {
            get { return GetOrDefault<int>(PropKey.PageNo, 0); }
        }

        public uint MemberId
        {
            get { return GetOrDefault<uint>("MemberId", 0u); }
        }

        /// <summary>
        /// The member of the joined job that a form part comes from; an item of a single job has none
        /// but its own.
        /// </summary>
        public uint ChildJobMemberId
        {
            get { return GetOrDefault<uint>("ChildJobMemberId", MemberId); }
        }

        public uint OrgPageNumber
        {
            get { return GetOrDefault<uint>("OrgPageNumber", 0u); }
        }

        /// <summary>
        /// The colour mode bits of the page (LogicalImageItem.PageColorModes).
        /// </summary>
        public uint PageColorMode
        {
            get { return GetOrDefault<uint>("PageColorMode", 0u); }
        }

        public bool IsLogicalPagePart
        {
            get { return ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE; }
        }

        public bool IsFormWaterMarkParts
        {
            get
            {
                return ItemType == LogicalItemTypes.PARTS_TYPE_WATER_MARK || ItemType == LogicalItemTypes.PARTS_TYPE_FORM
                    || ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK || ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM;
            }
        }

        public BitmapSource Image
        {
            get { return _image; }
            set
            {
                _image = value;
                OnPropertyChanged("Image");
            }
        }

        public Visibility PageBorderVisibility
        {
            get { return _pageBorderVisibility; }
            set
            {
                _pageBorderVisibility = value;
                OnPropertyChanged("PageBorderVisibility");
            }
        }

        public DISPLAY_MODE PageDisplayMode
        {
            get { return _pageDisplayMode; }
            set
            {
                _pageDisplayMode = value;
                OnPropertyChanged("PageDisplayMode");
            }
        }
    }
}
