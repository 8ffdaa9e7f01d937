/*
 * Holds one colour item's identifier and its red, green and blue components. Each setter stores
 * the value and raises a property-change notification under the property's own name so bound views
 * can refresh.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class ColorItemModel : ItemModel
    {
        int _colorId;
        public int ColorID
        {
            get { return _colorId; }
            set
            {
                _colorId = value;
                OnPropertyChanged("ColorID");
            }
        }

        /// <summary>
        /// The components are unsigned, so they cannot hold negative values, but no upper bound is
        /// enforced here.
        /// </summary>
        uint _red;
        public uint Red
        {
            get { return _red; }
            set
            {
                _red = value;
                OnPropertyChanged("Red");
            }
        }


        uint _green;
        public uint Green
        {
            get { return _green; }
            set
            {
                _green = value;
                OnPropertyChanged("Green");
            }
        }

        uint _blue;
        public uint Blue
        {
            get { return _blue; }
            set
            {
                _blue = value;
                OnPropertyChanged("Blue");
            }
        }
    }
}
