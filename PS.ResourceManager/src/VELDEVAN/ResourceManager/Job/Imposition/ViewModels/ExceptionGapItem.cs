using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// An exception gap: the gap after repeat GapIndex (from 1; 0 while none is entered) takes GapValue,
    /// in the units the user works in, instead of the common gap.
    /// </summary>
    public class ExceptionGapItem : ItemModel
    {
        private uint _gapIndex;
        private double _gapValue;

        public ExceptionGapItem()
        {
        }

        public ExceptionGapItem(PropDict dict)
        {
            _gapIndex = dict.Contains("GapIndex") ? dict.Get<uint>("GapIndex") : 0u;
            _gapValue = dict.Contains("GapValue") ? ConvertUnitUtility.CepToUiDouble(dict.Get<int>("GapValue"), 2u) : 0d;
        }

        public uint GapIndex
        {
            get { return _gapIndex; }
            set
            {
                _gapIndex = value;
                OnPropertyChanged("GapIndex");
                OnPropertyChanged("GapIndex_Text");
            }
        }

        /// <summary>
        /// GapIndex as the list shows and takes it: empty for none, and anything but a number is none.
        /// </summary>
        public string GapIndex_Text
        {
            get { return _gapIndex == 0u ? "" : _gapIndex.ToString(); }
            set
            {
                uint index;
                GapIndex = uint.TryParse(value, out index) ? index : 0u;
            }
        }

        public double GapValue
        {
            get { return _gapValue; }
            set
            {
                _gapValue = value;
                OnPropertyChanged("GapValue");
            }
        }

        public PropDict ToPropDict()
        {
            PropDict dict = new PropDict();
            dict.Add<uint>("GapIndex", _gapIndex);
            dict.Add<int>("GapValue", ConvertUnitUtility.UiToCep(_gapValue));
            return dict;
        }

        public override string ToString()
        {
            return GapIndex_Text + ":" + _gapValue.ToString("F2");
        }
    }
}
