using System.Collections.ObjectModel;
using System.Windows.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels
{
    /// <summary>
    /// Holds the left and right page contents of one book spread for the preview canvas, plus the
    /// canvas size and the current page number.
    /// </summary>
    public class CustomImposerBookPreviewModel : PropsDialogModel
    {
        /// <summary>
        /// Holds its values from construction on; there is nothing more to load or to apply.
        /// </summary>
        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(System.Action<bool> completed)
        {
            completed(true);
        }


        #region variable

        /// <summary>
        /// Width of BookPreviewCanvas
        /// </summary>
        private double _width = 0;

        /// <summary>
        /// Height of BookPreviewCanvas
        /// </summary>
        private double _height = 0;

        /// <summary>
        /// Curretnt page number
        /// </summary>
        private int _pageNumber = 1;

        /// <summary>
        /// RightPage's List of data to be displayed on the canvas
        /// </summary>
        private ObservableCollection<ContentControl> _bookRightCanvasInfo = new ObservableCollection<ContentControl>();

        /// <summary>
        /// LeftPage's List of data to be displayed on the canvas
        /// </summary>
        private ObservableCollection<ContentControl> _bookLeftCanvasInfo = new ObservableCollection<ContentControl>();
        #endregion //variable

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="dict">settings holding the page number</param>
        public CustomImposerBookPreviewModel(PropDict dict) : base(dict)
        {
            // The value is read once here and copied into the field; later changes to the
            // dictionary do not reach this model.
            this.PageNumber = dict.Get<int>("pageNumber");
        }
        #endregion //constructor

        #region property
        /// <summary>
        /// get/set Current page number
        /// </summary>
        public int PageNumber
        {
            get
            {
                return _pageNumber;
            }
            // This setter raises no change notification, so a bound PageNumberText is not
            // refreshed when the page number changes after construction.
            set
            {
                _pageNumber = value;
            }
        }
        /// <summary>
        /// get/set RightPage's List of data to be displayed on the canvas
        /// </summary>
        public ObservableCollection<ContentControl> BookRightCanvasInfo
        {
            get
            {
                return _bookRightCanvasInfo;
            }
            // Replacing the whole collection notifies the view; adding or removing items relies on
            // the collection's own notifications instead.
            set
            {
                _bookRightCanvasInfo = value;
                OnPropertyChanged("BookRightCanvasInfo");
            }
        }

        /// <summary>
        /// get/set LeftPage's List of data to be displayed on the canvas
        /// </summary>
        public ObservableCollection<ContentControl> BookLeftCanvasInfo
        {
            get
            {
                return _bookLeftCanvasInfo;
            }
            set
            {
                _bookLeftCanvasInfo = value;
                OnPropertyChanged("BookLeftCanvasInfo");
            }
        }

        /// <summary>
        /// get/set Width of Canvas
        /// </summary>
        public double Width
        {
            get
            {
                return _width;
            }
            // Width and Height raise no change notification, so the canvas must read them after
            // they are set.
            set
            {
                _width = value;
            }
        }

        /// <summary>
        /// get/set height of Canvas
        /// </summary>
        public double Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        /// <summary>
        /// get Current page number as text
        /// </summary>
        public string PageNumberText
        {
            get
            {
                return PageNumber.ToString();
            }
        }

        #endregion //property
    }
}
