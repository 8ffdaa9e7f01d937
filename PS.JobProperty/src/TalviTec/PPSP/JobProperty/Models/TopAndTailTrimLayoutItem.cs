/*
 * Layout item that holds a position, size, visibility and a two-value kind. Each setter stores its
 * value and then raises a change notification under the property's own name. The setters do not
 * compare against the old value, so assigning an unchanged value still notifies. PreviewRect is
 * computed on every read from the stored offsets and the current Width and Height. For example,
 * offsets 10 and 20 with width 100 and height 5 give a rectangle at (10, 20) that is 100 by 5.
 */
using TalviTec.PPSP.Framework.Models;
using System.Windows;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// TopAndTailTrim layout model.
    /// </summary>
    public class TopAndTailTrimLayoutItem:ItemModel, ICreaseLayoutItem
    {
        private double _offsetX;
        private double _offsetY;
        private double _Height;
        private double _Width;
        private Visibility _visible;
        private ItemType _Type;

        /// <summary>
        /// Assignments to this property are ignored; the rectangle always comes from the offset,
        /// Width and Height values. The WPF Rect constructor rejects a negative width or height, so
        /// this getter throws if either was set below zero.
        /// </summary>
        public Rect PreviewRect
        {
            get
            {
                return new Rect(this._offsetX, this._offsetY, this.Width, this.Height);
            }
            set
            {                               
            }
        }
        public double OffsetX
        {
            get
            {
                return _offsetX;
            }
            set
            {
                _offsetX = value;
                OnPropertyChanged("OffsetX");
            }
        }
        public double OffsetY
        {
            get
            {
                return _offsetY;
            }
            set
            {
                _offsetY = value;
                OnPropertyChanged("OffsetY");

            }
        }
        public double Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
                OnPropertyChanged("Height");

            }
        }
        public double Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
                OnPropertyChanged("Width");

            }
        }
        public Visibility Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
                OnPropertyChanged("Visible");

            }
        }
        public ItemType Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
                OnPropertyChanged("Type");

            }
        }
        public enum ItemType
        {
            HorizontalLine,
            VerticalArrow
        }
    }

}
