/*
 * Lets a dialog edit the bar and gap widths of propmodel.SelectedBarcodeItem through local copies.
 * The constructor reads both widths, the dialog changes only these copies, and Apply writes them
 * back to the item and reports true. Load does nothing, and the item stays unchanged until Apply
 * runs.
 */
using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class IPDSBarcodeShiftModel : PropsDialogModel
    {
        private IIpdsAttachment_IPDS propmodel { get; set; }

        public IPDSBarcodeShiftModel(IIpdsAttachment_IPDS model)
        {
            propmodel = model;

            BarWidth = propmodel.SelectedBarcodeItem.BarWidth;
            GapWidth = propmodel.SelectedBarcodeItem.GapWidth;
        }

        public override void Load(Action<bool> completed)
        {

        }

        public override void Apply(Action<bool> completed)
        {
            propmodel.SelectedBarcodeItem.BarWidth = this.BarWidth;
            propmodel.SelectedBarcodeItem.GapWidth = this.GapWidth;
            completed(true);
        }

        /// <summary>
        /// Not copied at construction: it is read from the selected item on every access, and it
        /// has no setter.
        /// </summary>
        public string BarcodeType { get { return propmodel.SelectedBarcodeItem.BarcodeType; } }

        private int _barWidth;

        public int BarWidth
        {
            get { return _barWidth; }
            set { _barWidth = value; }
        }

        private int _gapWidth;

        public int GapWidth
        {
            get { return _gapWidth; }
            set { _gapWidth = value; }
        }
    }
}
