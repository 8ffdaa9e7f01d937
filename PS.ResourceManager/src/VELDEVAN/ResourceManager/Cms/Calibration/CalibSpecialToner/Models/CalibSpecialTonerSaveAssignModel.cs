/*
 * Reuses the base calibration save and assignment unchanged, except that the base is given no
 * factory and the result is routed through the special toner factory kept here.
 */
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.Models
{
    /// <summary>
    /// Save and assignment of a special toner calibration: the calibration save of
    /// CalibSaveAssignModel, whose result goes to the special toner dialog's caller.
    /// </summary>
    public class CalibSpecialTonerSaveAssignModel : CalibSaveAssignModel
    {
        public CalibSpecialTonerSaveAssignModel()
        {
        }

        /// <summary>
        /// Every argument except the factory goes to the base as is, and the base receives null in
        /// the factory's place.
        /// </summary>
        public CalibSpecialTonerSaveAssignModel(uint iotId, CalibSpecialTonerSaveAssignFactory factory, string printer, string screenType,
                                                string algorithm, string targetFile, string trayItem, uint selectedTrayNum,
                                                uint starType, uint fbnum, bool isPrevSave, string mesdevice, string scanadjustfile,
                                                string mesID, PropDict calibParams, string lutName = "", string comment = "")
            : base(iotId, null, printer, screenType, algorithm, targetFile, trayItem, selectedTrayNum, starType, fbnum, isPrevSave,
                   mesdevice, scanadjustfile, mesID, calibParams, lutName, comment)
        {
            SpTonerFactory = factory;
        }

        public CalibSpecialTonerSaveAssignFactory SpTonerFactory { get; private set; }

        protected override void SetResult(string fileName)
        {
            // The saved file name travels as the props object, with a null result string.
            SpTonerFactory.SetFactoryProps(null, fileName);
        }
    }
}
