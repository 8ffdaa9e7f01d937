/*
 * Maps a printer's engine type to the calibration type it uses. SDE engines use platen
 * calibration; EEX, UXIT and every other engine type use FWA.
 */
using System.Linq;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Calibration Utility operation class
    /// </summary>
    public partial class CalibrationUtils
    {

        /// <summary>
        /// Check Printer type(FWA or Platen)
        /// </summary>
        /// <param name="iotId">ID opf printer</param>
        /// <returns>Printer type</returns>
        public static CALIB_TYPE CheckFWAOrPlaten(uint iotId)
        {
            // Starts as FWA; every case of the switch below sets a value anyway.
            CALIB_TYPE calibType = CALIB_TYPE.FWA;

            // The device is looked up by ID, and only its EngineType decides the result.
            var device = DeviceInfo.FindDeviceById(iotId);
            switch (device.EngineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.UPD_EEX:
                case UPRTStructuresEnum.UPD_ENGINE.UPD_UXIT:
                    {
                        calibType = CALIB_TYPE.FWA;
                        break;
                    }
                case UPRTStructuresEnum.UPD_ENGINE.UPD_SDE:
                    {
                        calibType = CALIB_TYPE.PLATEN;
                        break;
                    }
                // Any engine type not listed above is treated as FWA.
                default:
                    {
                        calibType = CALIB_TYPE.FWA;
                        break;
                    }
            }

            return calibType;
        }




    }
}
