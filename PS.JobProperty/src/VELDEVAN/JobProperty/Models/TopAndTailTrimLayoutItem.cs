/*
 * Bindable layout item for a top-and-tail trim preview. It holds an offset, a size, a visibility
 * and a kind that is either a horizontal line or a vertical arrow. Each setter stores its value
 * and raises change notification under that property's own name. PreviewRect is computed from the
 * stored offset and size.
 */
using System.Windows;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.JobProperty.Models
{
    public class TopAndTailTrimLayoutItem : ItemModel, ICreaseLayoutItem
    {
        /// <summary>
        /// Built on every read as Rect(OffsetX, OffsetY, Width, Height). For example, offsets 10
        /// and 20 with width 100 and height 5 give a rectangle from (10,20) to (110,25). WPF's Rect
        /// throws if the width or height is negative.
        /// </summary>
        public Rect PreviewRect
        {
            get
            {
                return new Rect(_offsetX, _offsetY, Width, Height);
            }
            // The assigned value is discarded, so the rectangle can only be changed through the
            // four underlying properties.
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

        private double _offsetX;
        private double _offsetY;
        private double _Height;
        private double _Width;
        /// <summary>
        /// Left unset, this is Visibility.Visible, the enum's zero value; _Type likewise starts as
        /// HorizontalLine.
        /// </summary>
        private Visibility _visible;
        private ItemType _Type;

        public enum ItemType
        {
            HorizontalLine,
            VerticalArrow
        }
    }
}
