/*
 * Holds one barcode item's bar and gap widths. Each setter stores the value and raises a
 * property-change notification so bound views refresh, while the type and name strings are plain
 * properties that raise none.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class BarcodeItemModel : ItemModel
    {
        int _barWidth;

        public int BarWidth
        {
            get { return _barWidth; }
            set
            {
                _barWidth = value;
                OnPropertyChanged("BarWidth");
            }
        }

        int _gapWidth;

        public int GapWidth
        {
            get { return _gapWidth; }
            set
            {
                _gapWidth = value;
                OnPropertyChanged("GapWidth");
            }
        }

        public string BarcodeType { get; set; }
        public string Barcodename { get; set; }
    }
}
