using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.IPDS;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Model for IPDS Color Item
    /// </summary>
    public class IPDSColorItemModel : ItemModel
    {
        /// <summary>
        /// Color ID
        /// </summary>
        private int _colorId;

        /// <summary>
        /// Red color
        /// </summary>
        private uint _red;

        /// <summary>
        ///Green Color
        /// </summary>
        private uint _green;

        /// <summary>
        /// Blue color
        /// </summary>
        private uint _blue;

        /// <summary>
        /// Color Id Property
        /// </summary>
        public int ColorID
        {
            get
            {
                return this._colorId;
            }
            set
            {
                // Setting the same value still raises the change notification, since no equality
                // check is made.
                this._colorId = value;
                // The name passed must match the property name exactly, or bound views will not
                // refresh this value.
                OnPropertyChanged("ColorID");
            }
        }

        /// <summary>
        /// Rec color property
        /// </summary>
        public uint Red
        {
            get
            {
                return this._red;
            }
            set
            {
                // No range check is made here, so any uint value is stored and raised as it is.
                this._red = value;
                OnPropertyChanged("Red");
            }
        }

        /// <summary>
        /// Green color property
        /// </summary>
        public uint Green
        {
            get
            {
                return this._green;
            }
            set
            {
                this._green = value;
                OnPropertyChanged("Green");
            }
        }

        /// <summary>
        /// Blue color property
        /// </summary>
        public uint Blue
        {
            get
            {
                return this._blue;
            }
            set
            {
                this._blue = value;
                OnPropertyChanged("Blue");
            }
        }
    }
}
