/*
 * Holds one crease line's horizontal offset, fold type, page number and visibility for a layout
 * preview, plus the paper size it sits on. Every setter stores the value and then raises a change
 * notification through the base item model, so bound views can refresh. PreviewRect is computed on
 * each read from the paper size and offset rather than stored.
 */
using System.Windows;

namespace TalviTec.PPSP.JobProperty.Models
{
    public class CreaseCustomLayoutItem : TalviTec.PPSP.Framework.Models.ItemModel, ICreaseLayoutItem
    {
        public CreaseCustomLayoutItem()
        {
        }

        public enum CreaseFoldType
        {
            Mountain = 0,
            Valley = 1
        }

        private double _offsetX;
        private double _paperSizeHeight;
        private double _paperSizeWidth;
        private Visibility _visible;
        private CreaseFoldType _foldType;
        private uint _PageNumber;

        /// <summary>
        /// Spans from OffsetX to the right paper edge at full paper height, e.g. width 210, offset
        /// 50 gives Rect(50, 0, 160, height); if the offset reaches or passes the width (offset
        /// 210), the full width 210 is used instead. Assigned values are discarded.
        /// </summary>
        public Rect PreviewRect
        {
            get {
                double width = _paperSizeWidth - _offsetX;
                width = width > 0 ? width : _paperSizeWidth; // Not use 0 parameter to Rect Class
                return new Rect(_offsetX, 0, width, _paperSizeHeight); }
            set { }
        }

        public double OffsetX
        {
            get { return _offsetX; }
            set { _offsetX = value; OnPropertyChanged("OffsetX"); }
        }

        public double PaperSizeHeight
        {
            get { return _paperSizeHeight; }
            set { _paperSizeHeight = value; OnPropertyChanged("PaperSizeHeight"); }
        }

        public double PaperSizeWidth
        {
            get { return _paperSizeWidth; }
            set { _paperSizeWidth = value; OnPropertyChanged("PaperSizeWidth"); }
        }

        public Visibility Visible
        {
            get { return _visible; }
            set { _visible = value; OnPropertyChanged("Visible"); }
        }        

        public CreaseFoldType FoldType
        {
            get { return _foldType; }
            set { _foldType = value; OnPropertyChanged("FoldType"); }
        }         

        public uint PageNumber
        {
            get { return _PageNumber; }
            set { _PageNumber = value; OnPropertyChanged("PageNumber"); }
        }
    }
}
