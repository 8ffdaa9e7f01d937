using System;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Save and assignment of a calibration over CalibSaveAssignModel. A close that neither saved
    /// nor returned hands no result to the caller.
    /// </summary>
    public class CalibSaveAssignVM : PropsDialogViewModel<CalibSaveAssignModel>
    {
        private string _fileNameLbl = ApplicationStrings.calibSaveAssignView_fileName_lbl;

        public CalibSaveAssignVM(CalibSaveAssignModel model)
            : base(model)
        {
        }

        /// <summary>
        /// Set once the dialog closes through its own buttons.
        /// </summary>
        public bool BoolClose { get; set; }

        public string FileNameLbl
        {
            get { return _fileNameLbl; }
            set
            {
                _fileNameLbl = value;
                OnPropertyChanged("FileNameLbl");
            }
        }

        public override void Apply(Action<bool> completed)
        {
            BoolClose = true;
            base.Apply(completed);
        }

        public override void Cancel(Action<bool> completed)
        {
            BoolClose = true;
            completed(true);
            Model.Factory.SetFactoryProps(null, null);
        }

        public void WindowClose(object sender, EventArgs e)
        {
            if (!BoolClose)
            {
                Model.Factory.SetFactoryProps(null, null);
            }
        }
    }
}
