/*
 * Holds one barcode entry's type, name and bar and gap widths; only the two width setters raise
 * OnPropertyChanged, so bound views refresh when a width is edited.
 */
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class IPDSBarcodeItemModel : ItemModel
    {
        public string BarcodeType { get; set; }

        public string Barcodename { get; set; }

        private int _barWidth;

        public int BarWidth
        {
            get { return _barWidth; }
            set
            {
                _barWidth = value;
                this.OnPropertyChanged("BarWidth");
            }
        }

        private int _gapWidth;

        public int GapWidth
        {
            get { return _gapWidth; }
            set
            {
                _gapWidth = value;
                this.OnPropertyChanged("GapWidth");
            }
        }
    }
}
