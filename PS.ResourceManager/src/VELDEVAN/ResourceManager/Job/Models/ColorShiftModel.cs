/*
 * Dialog model for editing the red, green and blue values of the attachment's selected colour
 * item. The constructor copies the three components into local fields, the dialog edits those
 * copies with change notifications, and Apply writes all three back and reports success. ColorID
 * is the exception: it reads and writes the selected item directly, so a change to it takes effect
 * at once, even if Apply is never called.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class ColorShiftModel : PropsDialogModel
    {
        uint _redValue;
        uint _greenValue;
        uint _blueValue;

        IIpdsAttachment Iattachmentmodel { get; set; }

        /// <summary>
        /// Needs the attachment's selected colour item to be present, because all three components
        /// are read from it here.
        /// </summary>
        public ColorShiftModel(IIpdsAttachment afpdsmodel)
        {
            this.Iattachmentmodel = afpdsmodel;
            this.RedValue = afpdsmodel.SelectedColorItem.Red;
            this.GreenValue = afpdsmodel.SelectedColorItem.Green;
            this.BlueValue = afpdsmodel.SelectedColorItem.Blue;
        }

        public override void Load(Action<bool> completed)
        {
        }
        public override void Apply(Action<bool> completed)
        {
            Iattachmentmodel.SelectedColorItem.Red = RedValue;
            Iattachmentmodel.SelectedColorItem.Green = GreenValue;
            Iattachmentmodel.SelectedColorItem.Blue = BlueValue;
            completed(true);
        }

        public int ColorID
        {
            get
            {
                return Iattachmentmodel.SelectedColorItem.ColorID;
            }
            set
            {
                Iattachmentmodel.SelectedColorItem.ColorID = value;
            }
        }

        public uint RedValue
        {
            get { return _redValue; }
            set
            {
                _redValue = value;
                OnPropertyChanged("RedValue");
            }
        }

        public uint GreenValue
        {
            get { return _greenValue; }
            set
            {
                _greenValue = value;
                OnPropertyChanged("GreenValue");
            }
        }

        public uint BlueValue
        {
            get { return _blueValue; }
            set
            {
                _blueValue = value;
                OnPropertyChanged("BlueValue");
            }
        }
    }
}
