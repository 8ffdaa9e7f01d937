using System;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Results of a calibration over CalibViewResultsModel; Cancel hands CANCEL to the caller.
    /// </summary>
    public class CalibViewResultsVM : PropsDialogViewModel<CalibViewResultsModel>
    {
        private readonly CalibViewResultsFactory _factory;

        public CalibViewResultsVM(CalibViewResultsModel model, CalibViewResultsFactory factory)
            : base(model)
        {
            _factory = factory;
        }

        /// <summary>
        /// The special toner results, whose factory reports their result.
        /// </summary>
        protected CalibViewResultsVM(CalibViewResultsModel model, CalibViewSpecialTonerResultsFactory factory)
            : base(model)
        {
        }

        public override void Cancel(Action<bool> completed)
        {
            Model.btnType = BUTTON_TYPE.CANCEL;
            completed(true);
            _factory.SetFactoryProps(BUTTON_TYPE.CANCEL.ToString(), null);
        }
    }
}
