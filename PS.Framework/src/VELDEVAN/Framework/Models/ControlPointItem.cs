/*
 * Holds one control point that pairs an input value with an output value. Each value is kept to
 * one decimal place and has its own minimum and maximum, alongside a text number and a selected
 * index, and every setter raises a change notification through ItemModel. A point is filled from a
 * PropDict and compares by InValue, so a sorting collection can order the points. Its input bounds
 * come from its neighbours in that ordered list through SetMaxMinInValue, while the caller sets
 * the output bounds directly.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using System;
using System.Windows.Media;

namespace VELDEVAN.Framework.Models
{
    public class ControlPointItem : ItemModel, IComparable<ControlPointItem>
    {
        private int _selectedNo;
        private double _inValue;

        public double InValue
        {
            get
            {
                return _inValue;
            }
            set
            {
                // Rounding happens before storing, so InValueTXT, CompareTo and the neighbour
                // bounds all see the rounded number; for example 12.36 is kept as 12.4.
                _inValue = Math.Round(value, 1);
                OnPropertyChanged(nameof(InValue));
            }
        }

        public string InValueTXT
        {
            get
            {
                // Always shows one decimal digit, so 5 becomes "5.0"; the decimal separator
                // follows the current culture.
                return InValue.ToString("0.0");
            }
        }

        /// <summary>
        /// Upper limit for InValue; it starts at 100.0 and is narrowed by SetMaxMinInValue. The
        /// InValue setter does not clamp to it.
        /// </summary>
        public double MaxInValue
        {
            get
            {
                return _maxInValue;
            }
            set
            {
                _maxInValue = Math.Round(value, 1);
                OnPropertyChanged(nameof(MaxInValue));
            }
        }

        /// <summary>
        /// Lower limit for InValue; it starts at 0 and is raised by SetMaxMinInValue.
        /// </summary>
        public double MinInValue
        {
            get
            {
                return _minInValue;
            }
            set
            {
                _minInValue = Math.Round(value, 1);
                OnPropertyChanged(nameof(MinInValue));
            }
        }

        private double _minInValue;
        private double _outValue;

        public double OutValue
        {
            get
            {
                return _outValue;
            }
            set
            {
                _outValue = Math.Round(value, 1);
                OnPropertyChanged(nameof(OutValue));
            }
        }

        public string OutValueTXT
        {
            get
            {
                return OutValue.ToString("0.0");
            }
        }

        /// <summary>
        /// Upper limit for OutValue; it starts at 100.0 and is replaced by the constructor or by
        /// SetMaxMinOutValue.
        /// </summary>
        public double MaxOutValue
        {
            get
            {
                return _maxOutValue;
            }
            set
            {
                _maxOutValue = Math.Round(value, 1);
                OnPropertyChanged(nameof(MaxOutValue));
            }
        }

        /// <summary>
        /// Lower limit for OutValue; it starts at 0.
        /// </summary>
        public double MinOutValue
        {
            get
            {
                return _minOutValue;
            }
            set
            {
                _minOutValue = Math.Round(value, 1);
                OnPropertyChanged(nameof(MinOutValue));
            }
        }

        private double _minOutValue;

        /// <summary>
        /// Starts as an empty string and can only become null if it is assigned null.
        /// </summary>
        public string No
        {
            get
            {
                return _no;
            }
            set
            {
                _no = value;
                OnPropertyChanged(nameof(No));
            }
        }

        public int SelectedNo
        {
            get
            {
                return _selectedNo;
            }
            set
            {
                _selectedNo = value;
                OnPropertyChanged(nameof(SelectedNo));
            }
        }

        private string _no = string.Empty;
        private double _maxInValue = 100.0;
        private double _maxOutValue = 100.0;

        public Brush ValueForeground
        {
            get
            {
                // Under the new brand theme every read stores and returns a new white brush, which
                // replaces any brush set earlier. Otherwise the stored brush is returned, which is
                // black until it is set.
                if (ThemeSetting.IsNewBrand)
                { return _valueForeground = new SolidColorBrush(Colors.White); }
                else 
                    return _valueForeground;
            }
            set
            {
                _valueForeground = value;
                OnPropertyChanged(nameof(ValueForeground));
            }
        }
        private Brush _valueForeground = new SolidColorBrush(Colors.Black);

        /// <summary>
        /// Only the keys listed below are read, and any other key is ignored. A null item list
        /// leaves every default in place. The casts unbox, so the stored value must already be
        /// exactly a double, string or int for its key, or the constructor throws
        /// InvalidCastException.
        /// </summary>
        public ControlPointItem(PropDict props)
        {
            if (props.item != null)
            {
                foreach (PropKeyValue kv in props.item)
                {
                    switch (kv.key)
                    {
                        case "InValue":
                            this.InValue = (double)kv.val;
                            break;
                        case "MaxInValue":
                            this.MaxInValue = (double)kv.val;
                            break;
                        case "MinInValue":
                            this.MinInValue = (double)kv.val;
                            break;
                        case "OutValue":
                            this.OutValue = (double)kv.val;
                            break;
                        case "MaxOutValue":
                            // The output limits get the fixed values 100 and 0 whenever their keys
                            // are present, whatever the stored value is.
                            this.MaxOutValue = 100;
                            break;
                        case "MinOutValue":
                            this.MinOutValue = 0;
                            break;
                        case "No":
                            this.No = (string)kv.val;
                            break;
                        case "SelectedNo":
                            this.SelectedNo = (int)kv.val;
                            break;
                        
                    }
                }
            }
        }

        /// <summary>
        /// Compares by InValue only, so two points with the same input compare as equal. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public int CompareTo(ControlPointItem controlPointItem)
        {
            return InValue.CompareTo(controlPointItem.InValue);
        }

        /// <summary>
        /// Only an interior index changes the bounds, so the first and last points keep theirs. The
        /// new bounds sit 0.1 inside the neighbours' inputs, which keeps points from meeting. For
        /// example, with neighbours at 20.0 and 35.0 the bounds become 20.1 and 34.9. The list must
        /// already be sorted by InValue for this to hold.
        /// </summary>
        public void SetMaxMinInValue(int currentIndex, ObservableCollectionWithSort<ControlPointItem> inList)
        {
            if (currentIndex > 0 && currentIndex < inList.Count - 1)
            {
                ControlPointItem prevObj = inList[currentIndex - 1];
                ControlPointItem nextObj = inList[currentIndex + 1];
                
                MinInValue = prevObj.InValue + 0.1;
                MaxInValue = nextObj.InValue - 0.1;
            }
        }

        public void SetMaxMinOutValue(double min, double max)
        {
            MinOutValue = min;
            MaxOutValue = max;
        }
    }
}
