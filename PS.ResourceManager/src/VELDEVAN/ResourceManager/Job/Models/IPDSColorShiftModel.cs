using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.IPDS;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Model for IPDS Color shift Dialog
    /// </summary>
    public class IPDSColorShiftModel : PropsDialogModel
    {
        /// <summary>
        /// Iattachment model Property
        /// </summary>
        private IIpdsAttachment_IPDS Iattachmentmodel { get; set; }

        /// <summary>
        /// Red color
        /// </summary>
        private uint _redValue;

        /// <summary>
        ///Green Color
        /// </summary>
        private uint _greenValue;

        /// <summary>
        /// Blue color
        /// </summary>
        private uint _blueValue;

        /// <summary>
        /// Color Id Property
        /// </summary>
        public int ColorID
        {
            get
            {
                // Reads through to the selected entry of the attachment model, so it needs a
                // selected item to be present.
                return this.Iattachmentmodel.SelectedColorItem.ColorID;
            }
            set
            {
                // Writes straight to the selected entry with no staging, unlike the red, green and
                // blue values, which wait for Apply.
                this.Iattachmentmodel.SelectedColorItem.ColorID = value;
            }
        }

        /// <summary>
        /// Rec color property
        /// </summary>
        public uint RedValue
        {
            get
            {
                return this._redValue;
            }
            set
            {
                this._redValue = value;
                OnPropertyChanged("RedValue");
            }
        }

        /// <summary>
        /// Green color property
        /// </summary>
        public uint GreenValue
        {
            get
            {
                return this._greenValue;
            }
            set
            {
                this._greenValue = value;
                OnPropertyChanged("GreenValue");
            }
        }

        /// <summary>
        /// Blue color property
        /// </summary>
        public uint BlueValue
        {
            get
            {
                return this._blueValue;
            }
            set
            {
                this._blueValue = value;
                OnPropertyChanged("BlueValue");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public IPDSColorShiftModel(IIpdsAttachment_IPDS afpdsmodel)
        {
            this.Iattachmentmodel = afpdsmodel;
            // Copies the current values of the selected entry into local fields so edits stay out
            // of the entry until Apply runs.
            this.RedValue = afpdsmodel.SelectedColorItem.Red;
            this.GreenValue = afpdsmodel.SelectedColorItem.Green;
            this.BlueValue = afpdsmodel.SelectedColorItem.Blue;
        }

        /// <summary>
        /// Load ipds color shift model
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
        }

        /// <summary>
        /// Apply ipds color shift value to selected color
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // The local values are written back to the selected entry only here, so closing the
            // dialog without Apply leaves the entry unchanged.
            this.Iattachmentmodel.SelectedColorItem.Red = this.RedValue;
            this.Iattachmentmodel.SelectedColorItem.Green = this.GreenValue;
            this.Iattachmentmodel.SelectedColorItem.Blue = this.BlueValue;
            // Apply always reports success, because nothing in these assignments checks the
            // values.
            completed(true);
        }
    }
}
