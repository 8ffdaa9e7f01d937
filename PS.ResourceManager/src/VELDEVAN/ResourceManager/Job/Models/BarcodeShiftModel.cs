/*
 * Dialog model that edits the bar and gap widths of the attachment's selected barcode item through
 * local copies. The constructor reads both widths, and Apply writes them back and reports success,
 * so closing without Apply leaves the item unchanged.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class BarcodeShiftModel : PropsDialogModel
    {
        int _barWidth;
        int _gapWidth;

        IIpdsAttachment propmodel { get; set; }

        /// <summary>
        /// The attachment must already have a selected barcode item, because both widths are read
        /// from it here.
        /// </summary>
        public BarcodeShiftModel(IIpdsAttachment model)
        {
            this.propmodel = model;
            this.BarWidth = this.propmodel.SelectedBarcodeItem.BarWidth;
            this.GapWidth = this.propmodel.SelectedBarcodeItem.GapWidth;
        }

        public override void Load(Action<bool> completed)
        {
        }
        public override void Apply(Action<bool> completed)
        {
            propmodel.SelectedBarcodeItem.BarWidth = BarWidth;
            propmodel.SelectedBarcodeItem.GapWidth = GapWidth;
            completed(true);
        }

        /// <summary>
        /// Read-only, and read from the selected item on each access rather than copied.
        /// </summary>
        public string BarcodeType
        {
            get
            {
                return this.propmodel.SelectedBarcodeItem.BarcodeType;
            }
        }

        public int BarWidth
        {
            get { return _barWidth; }
            set
            {
                _barWidth = value;
            }
        }

        public int GapWidth
        {
            get { return _gapWidth; }
            set
            {
                _gapWidth = value;
            }
        }
    }
}
