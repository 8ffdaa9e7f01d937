/*
 * View model for the special toner save/assign dialog. It sets the special toner file name label
 * and clears the model's SpTonerFactory props to null whether the dialog is cancelled or its
 * window is closed.
 */
using System;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.ViewModels
{
    public class CalibSpecialTonerSaveAssignVM : CalibSaveAssignVM
    {
        private CalibSpecialTonerSaveAssignModel _model = new CalibSpecialTonerSaveAssignModel();

        public CalibSpecialTonerSaveAssignVM(CalibSpecialTonerSaveAssignModel model) : base(model)
        {
            this._model = model;
            this.FileNameLbl = ApplicationStrings.calibSaveAssignView_spTonerFileName_lbl;
        }

        public override void Cancel(Action<bool> completed)
        {
            // BoolClose is set first so that SpTonerWindowClose, if it fires afterwards, does not
            // clear the factory props a second time.
            this.BoolClose = true;
            completed(true);
            _model.SpTonerFactory.SetFactoryProps(null, null);
        }

        public void SpTonerWindowClose(object sender, EventArgs e)
        {
            if (!BoolClose)
            {
                _model.SpTonerFactory.SetFactoryProps(null, null);
            }
        }
    }
}
