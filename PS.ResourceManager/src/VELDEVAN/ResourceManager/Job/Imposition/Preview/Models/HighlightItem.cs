/*
 * Holds the position and size of a highlight rectangle for the imposition preview, and can fill
 * them from a property dictionary. Each setter stores its value and raises a change notification
 * under its own property name, so bound views redraw. The highlight color comes from application
 * settings and is read again on every access.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Models
{
    public class HighlightItem : ItemModel
    {
        private double _highlightTop;
        private double _highlightLeft;
        private double _highlightWidth;
        private double _highlightHeight;

        public HighlightItem()
        {
        }
        /// <summary>
        /// Keys other than the four highlight keys are ignored, and a key that is absent leaves its
        /// value at 0. Each value is cast to int and then widened to double, so the rectangle takes
        /// whole numbers.
        /// </summary>
        public HighlightItem(PropDict dict)
        {
            foreach (PropKeyValue kv in dict.item)
            {
                switch (kv.key)
                {
                    case "HighlightTop":
                        this.HighlightTop = (int)kv.val;
                        break;
                    case "HighlightLeft":
                        this.HighlightLeft = (int)kv.val;
                        break;
                    case "HighlightWidth":
                        this.HighlightWidth = (int)kv.val;
                        break;
                        case "HighlightHeight":
                        this.HighlightHeight = (int)kv.val;
                        break;
                }
            }
        }

        public double HighlightTop
        {
            get 
            { 
                return _highlightTop; 
            }
            set 
            { 
                this._highlightTop = value;
                this.OnPropertyChanged("HighlightTop");
            }
        }
        public double HighlightLeft
        {
            get
            {
                return _highlightLeft;
            }
            set
            {
                this._highlightLeft = value;
                this.OnPropertyChanged("HighlightLeft");
            }
        }
        public double HighlightWidth
        {
            get 
            {
                return _highlightWidth;
            }
            set 
            {
                this._highlightWidth = value;
                this.OnPropertyChanged("HighlightWidth");
            }
        }
        public double HighlightHeight
        {
            get 
            {
                return _highlightHeight;
            }
            set 
            {
                this._highlightHeight = value;
                this.OnPropertyChanged("HighlightHeight");
            }
        }
        /// <summary>
        /// It has no backing field and raises no change notification, so a changed setting shows
        /// only when a binding reads this property again.
        /// </summary>
        public string HighlightColor
        {
            get
            {
                return Framework.AppSettings.Current.ImpositionSettingGuideColor;
            }
        }
    }
}
