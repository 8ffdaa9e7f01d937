using System.Linq;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Calibration Utility operation class
    /// </summary>
    public class CalibrationUtils
    {
        /// <summary>
        /// Get mesurement tool ID
        /// </summary>
        /// <param name="iotId">ID opf printer</param>
        /// <returns>Mesurement tool ID</returns>
        public static string GetMeasureToolID(uint iotId)
        {
            // Any calibration type other than PLATEN, including an unrecognised one, falls back to
            // "152".
            string mesID = "152";

            switch (CheckFWAOrPlaten(iotId))
            {
                case CALIB_TYPE.FWA:
                    {
                        mesID = "152";
                        break;
                    }
                case CALIB_TYPE.PLATEN:
                    {
                        mesID = "153";
                        break;
                    }
                default:
                    {
                        mesID = "152";
                        break;
                    }
            }
            return mesID;
        }

        /// <summary>
        /// Check Printer type(FWA or Platen)
        /// </summary>
        /// <param name="iotId">ID opf printer</param>
        /// <returns>Printer type</returns>
        public static CALIB_TYPE CheckFWAOrPlaten(uint iotId)
        {
            CALIB_TYPE calibType = CALIB_TYPE.FWA;

            // Result is used without a null check, so an iotId with no matching device throws
            // here.
            var device = DeviceInfo.FindDeviceById(iotId);
            // EEX, UXIT and any unlisted engine count as FWA; only SDE is treated as PLATEN.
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
                default:
                    {
                        calibType = CALIB_TYPE.FWA;
                        break;
                    }
            }

            return calibType;
        }


        /// <summary>
        /// Get calibration start process. Send colDevType is as 100, used in "IOT Calibration" button on the lower R corner of IOT screen.
        /// </summary>
        /// <param name="iotId">Id of printer</param>
        /// <param name="coldevType">colDevType</param>
        /// <returns>start mode</returns>
        public static CALIB_TYPE GetCalibStartMode(uint iotId, uint coldevType = 100)
        {
            // The printer type and coldevType must agree: FWA takes 1, PLATEN takes 2 or 3, and
            // every other pairing gives NON.
            CALIB_TYPE calibType = CheckFWAOrPlaten(iotId);
            if (calibType == CALIB_TYPE.FWA && coldevType == 1)
            {
                calibType = CALIB_TYPE.FWA;
            }
            else if (calibType == CALIB_TYPE.PLATEN && coldevType == 2)
            {
                calibType = CALIB_TYPE.PLATEN;
            }
            else if (calibType == CALIB_TYPE.PLATEN && coldevType == 3)
            {
                // Code 3 on a PLATEN printer selects ACQS rather than plain PLATEN.
                calibType = CALIB_TYPE.ACQS;
            }
            else
            {
                // The default coldevType of 100 matches no pairing, so a call without it always
                // yields NON.
                calibType = CALIB_TYPE.NON;
            }

            return calibType;
        }

        /// <summary>
        /// Get paper name for Calibration result page.
        /// </summary>
        /// <param name="iotId">Id of printer</param>
        /// <returns>paper name</returns>
        public static string GetCoatedPaperType(uint iotId)
        {
            // FWA printers report coated paper; PLATEN and anything else report uncoated.
            switch (CheckFWAOrPlaten(iotId))
            {
                case CALIB_TYPE.FWA:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.PaperKind_Kind_CoatedPaper;
                case CALIB_TYPE.PLATEN:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.PaperKind_Kind_UnCoatedPaper;
                default:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.PaperKind_Kind_UnCoatedPaper;
            }
        }

        /// <summary>
        /// Select common error message from result
        /// </summary>
        /// <param name="progressResult">progressResult</param>
        /// <param name="msg">error message</param>
        /// <returns>error message</returns>
        public static string GetCommonErrorMessage( PROGRESS_RESULT progressResult, string msg)
        {
            string msgId = msg;

            // A bypass-tray feed result replaces the caller's message with a fixed message id; any
            // other result passes msg through unchanged.
            if (progressResult == PROGRESS_RESULT.UNUSABLE_MSI_FEED)
            {
                msgId = "calib_ilsBypassTraySelected_error";
            }
            else
            {
                msgId = msg;
            }

            return msgId;

        }
    }
}
