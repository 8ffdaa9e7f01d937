using VELDEVAN.ResourceManager.Cms.ViewModels;
using static VELDEVAN.Services.CEPCalibSeqStructures;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Inline (ILS) calibration creation: the same steps, values and service calls as the ISM
    /// creation, whose model keeps its factory only to hand it back; this one hands back the ILS
    /// factory that opened it.
    /// </summary>
    public class CalibILSCreationModel : CalibISMCreationModel
    {
        public CalibILSCreationModel(bool isTarget, CalibILSCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "", bool isSpToner = false)
            : base(isTarget, null, iotId, startType, printer, calibType, lutName, isSpToner)
        {
            Factory = factory;
        }

        /// <summary>
        /// The factory that opened the dialog.
        /// </summary>
        public new CalibILSCreationFactory Factory { get; private set; }
    }
}
