using System;
using System.Windows;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Choice of the measuring reader for a calibration, shown while the printer has no colour
    /// device registered.
    /// </summary>
    public class CalibSelectReaderVM : PropsDialogViewModel<CalibSelectReaderModel>
    {
        private bool _closeReported;

        public CalibSelectReaderVM(CalibSelectReaderModel model)
            : base(model)
        {
        }

        /// <summary>
        /// Whether the ACQS reader is offered (an SDE engine with the ICM pre-installed).
        /// </summary>
        public Visibility IsACQSShow
        {
            get { return Model.IsACQSShow; }
        }

        /// <summary>
        /// The window has closed: the caller is told once (with no file), so that it reloads the
        /// calibration list and starts the calibration schedule again.
        /// </summary>
        public void WindowClose(object sender, EventArgs e)
        {
            if (_closeReported)
            {
                return;
            }
            _closeReported = true;
            Model.Factory.SetFactoryProps(null, null);
        }
    }
}
