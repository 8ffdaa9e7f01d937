/*
 * Holds one spot colour category read from a PropDict. The constructor walks the dictionary's
 * items and fills the matching properties. Each property setter raises a change notification under
 * the same name constant that serves as its dictionary key.
 */
using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using System.ComponentModel;

namespace VELDEVAN.ResourceManager.Cms.SpotColor.Models
{
    /// <summary>
    /// Spot Color Category Item Model
    /// </summary>
    public class SpotColorCategoryItemModel : ItemModel
    {
        private string _name = String.Empty;
        private string _value = String.Empty;
        private string _fullPath = String.Empty;

        /// <summary>
        /// Each constant is both the key the constructor matches in the PropDict and the name
        /// passed to OnPropertyChanged, so changing one string changes both what is read and what
        /// bindings are told.
        /// </summary>
        private const string SPOT_TYPE = "SpotType";
        private const string NAME = "Name";
        private const string VALUE = "Value";
        private const string FULL_PATH = "FullPath";
        private const string IS_CHART_PRINT = "IsChartPrint";
        private uint _spotType;       
        private uint _selectedCategoryType; 
        #region プロパティ
        /// <summary>
        /// Whether the category's colours can be printed on a spot colour chart; a category the
        /// service sends without "IsChartPrint" can.
        /// </summary>
        public bool IsChartPrint { get; set; } = true;

        /// <summary>
        /// Spot Type
        /// </summary>
        public uint SpotType
        {
            get { return this._spotType; }
            set
            {
                this._spotType = value;
                OnPropertyChanged(SPOT_TYPE);
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set
            {
                this._name = value;
                OnPropertyChanged(NAME);
            }
        }

        /// <summary>
        /// Spot Color Value
        /// </summary>
        public string Value
        {
            get { return this._value; }
            set
            {
                this._value = value;
                OnPropertyChanged(VALUE);
            }
        }
        /// <summary>
        /// Unlike the other properties, this raises a notification only when the value actually
        /// differs. The constructor never sets it, so it starts at 0.
        /// </summary>
        public uint SelectedCategoryType
        {
            get { return this._selectedCategoryType; }
            set
            {
                if (value != this._selectedCategoryType)
                {
                    this._selectedCategoryType = value;
                    OnPropertyChanged("SelectedCategoryType");
                }
            }
        }
        /// <summary>
        /// Full Path
        /// </summary>
        public string FullPath
        {
            get { return this._fullPath; }
            set
            {
                this._fullPath = value;
                OnPropertyChanged(FULL_PATH);
            }
        }
        #endregion

        public SpotColorCategoryItemModel(PropDict props)
        {
            // With no items, every property keeps its initial value: empty strings, SpotType 0 and
            // IsChartPrint true.
            if (props.item == null)
            {
                return;
            }

            foreach (var prop in props.item)
            {
                // Keys not listed here are skipped. If a key appears twice, the later item wins
                // because it is assigned last.
                switch (prop.key)
                {
                    case SPOT_TYPE:
                        this.SpotType = (uint)prop.val;
                        break;
                    case NAME:
                        this.Name = (string)prop.val;
                        break;
                    case VALUE:
                        this.Value = (string)prop.val;
                        break;
                    case FULL_PATH:
                        this.FullPath = (string)prop.val;
                        break;
                    case IS_CHART_PRINT:
                        this.IsChartPrint = (bool)prop.val;
                        break;
                }
            }
        }
    }
}
