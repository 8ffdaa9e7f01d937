/*
 * Holds bindable data for one crease layout item in a preview: paper width and height, a
 * horizontal offset, visibility, fold type and page number. Each setter raises a change
 * notification under the property's name. PreviewRect is derived from the offset and paper size on
 * every read rather than stored.
 */
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.JobProperty.Models
{
    public class CreaseCustomLayoutItem : ItemModel, ICreaseLayoutItem
    {
        /// <summary>
        /// Computed on each read, and the setter discards its value. With width 210 and offset 50
        /// the rect is (50, 0, 160, height); with offset 250 the width would be -40, so the full
        /// 210 is used, still starting at x 250.
        /// </summary>
        public Rect PreviewRect
        {
            get
            {
                double width = _paperSizeWidth - _offsetX;
                width = width > 0 ? width : _paperSizeWidth;
                return new Rect(_offsetX, 0, width, _paperSizeHeight);
            }
            set
            {

            }
        }
        private double _offsetX;

        public double OffsetX
        {
            get { return _offsetX; }
            set { _offsetX = value; OnPropertyChanged("OffsetX"); }
        }
        private double _paperSizeHeight;

        public double PaperSizeHeight
        {
            get { return _paperSizeHeight; }
            set { _paperSizeHeight = value; OnPropertyChanged("PaperSizeHeight"); }
        }
        private double _paperSizeWidth;

        public double PaperSizeWidth
        {
            get { return _paperSizeWidth; }
            set { _paperSizeWidth = value; OnPropertyChanged("PaperSizeWidth"); }
        }

        private Visibility _visible;

        public Visibility Visible
        {
            get { return _visible; }
            set { _visible = value; OnPropertyChanged("Visible"); }
        }

        /// <summary>
        /// Fold type values are fixed explicitly as 0 and 1.
        /// </summary>
        public enum CreaseFoldType
        {
            Mountain = 0,
            Valley = 1
        }

        private CreaseFoldType _foldType;
        public CreaseFoldType FoldType
        {
            get { return _foldType; }
            set
            {
                _foldType = value;
                OnPropertyChanged("FoldType");
            }
        }

        private uint _PageNumber;
        public uint PageNumber
        {
            get { return _PageNumber; }
            set { _PageNumber = value; OnPropertyChanged("PageNumber"); }
        }
    }
}
