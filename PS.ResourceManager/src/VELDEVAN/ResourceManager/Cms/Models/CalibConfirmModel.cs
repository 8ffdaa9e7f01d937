/*
 * Drives the calibration confirm step: Load reports success at once, and Apply picks a path from
 * ConfirmType. For the visual type it opens a print dialog; for any other value it first asks
 * ResourceProxy.GetUICalibLutInfo about the selected file, then opens one of several creation
 * dialogs chosen by the returned mesDeviceId. Each path that opens a dialog passes the file name
 * that dialog returns to _factory.SetFactoryPropsEX and only then calls completed. The caller
 * therefore learns the outcome from inside those callbacks, not when Apply returns.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.UPRTStructuresEnum;
using System;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model for CalibrationConfirmDlg
    /// </summary>
    public class CalibConfirmModel : PropsDialogModel
    {
        /// <summary>
        /// The initializer reads the first device's Id, but the only constructor replaces it with
        /// its iotId argument.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _printer = string.Empty;
        /// <summary>
        /// Held as the decimal text of the enum, so the default is "0" (VISUALLY). Apply compares
        /// against that same text, so "1" or any other string takes the data path.
        /// </summary>
        private string _confirmType = ((uint)CALIB_CONFIRM_TYPE.VISUALLY).ToString();
        public CalibConfirmFactory _factory;
        private CalibFileItemModel _selectedItem;

        public CalibConfirmModel(CalibFileItemModel selectedItem, string printer, uint iotId, CalibConfirmFactory factory)
        {
            _iotId = iotId;
            _factory = factory;
            _selectedItem = selectedItem;
            _printer = printer;
        }

        /// <summary>
        /// Each set raises change notification, so a view bound to this property stays in step with
        /// the model.
        /// </summary>
        public string ConfirmType
        {
            get => _confirmType;
            set { _confirmType = value; OnPropertyChanged(nameof(ConfirmType)); }
        }

        /// <summary>
        /// Load data to view.
        /// </summary>
        /// <param name="completed">the function be called when complete loading. The first parameter is result.</param>
        public override void Load(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// Save data to device.
        /// </summary>
        /// <param name="completed">the function be called when complete saving. The first parameter is result.</param>
        public override void Apply(Action<bool> completed)
        {
            // This is an exact, case-sensitive string match against "0"; anything else, including
            // "0" with spaces around it, goes to the data branch.
            if ((ConfirmType).Equals(((uint)CALIB_CONFIRM_TYPE.VISUALLY).ToString()))
            {
                CalibConfirmPrintFactory calibConfirmPrintFactory = new CalibConfirmPrintFactory(_selectedItem, _printer, _iotId);
                // Here the first callback argument is the one passed on as the file name, whereas
                // in the creation dialogs below it is the second. Completion is reported as true
                // once the dialog calls back.
                calibConfirmPrintFactory.ShowDialog((fileName, result) =>
                {
                    _factory.SetFactoryPropsEX(null, fileName);
                    completed(true);
                });
            }
            else
            {
                int MesDevice = 1;
                // The query names the LUT by the selected file's name on the chosen device and
                // adds the current stat mode from AppSettings, cast to uint.
                var tmpValue = new PropDict();
                tmpValue.Add("IotId", _iotId);
                tmpValue.Add("lutName", _selectedItem.FileName);
                tmpValue.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);

                ResourceProxy.GetUICalibLutInfo(tmpValue, (ret, dict) =>
                {
                    // Only an OK result with a non-null reply continues. Otherwise
                    // completed(false) runs first, then the error is logged and shown.
                    if (ret == PrintService.ResourceResult.OK && dict != null)
                    {
                        // TonerTarget is optional in the reply, and a missing key counts as 0.
                        // print is true only for a non-zero target: TonerTarget 120 gives true,
                        // while a missing key gives false.
                        uint tonerTarget = 0;
                        if (dict.Contains("TonerTarget"))
                        {
                            tonerTarget = dict.Get<uint>("TonerTarget");
                        }
                        bool print = tonerTarget != 0;
                        MesDevice = dict.Get<int>("mesDeviceId");
                        // Ids 151–152 and 155 also receive print and tonerTarget; 153–154 and
                        // 101–105 do not. Any other id, for example 0, falls through to the
                        // generic creation dialog.
                        switch (MesDevice)
                        {
                            case 151:
                            case 152:
                                // Every branch builds its dialog with the same leading false flag,
                                // CEP_CALIB_CALIBMODE_ISM, device, printer and selected file name.
                                // The branches differ in CALIB_TYPE and in their trailing
                                // arguments.
                                CalibILSCreationFactory calibILSCreationFactory = new CalibILSCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ISM, _iotId, _printer, CALIB_TYPE.ILS, _selectedItem.FileName, false, print, tonerTarget);
                                calibILSCreationFactory.ShowDialog((result, fileName) =>
                                {
                                    this._factory.SetFactoryPropsEX(null, fileName);
                                    completed.Invoke(true);
                                });
                                break;
                            case 153:
                            case 154:
                                CalibACQSCreationFactory calibACQSCreationFactory = new CalibACQSCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ISM, _iotId, _printer, CALIB_TYPE.ACQS, _selectedItem.FileName, false);
                                calibACQSCreationFactory.ShowDialog((result, fileName) =>
                                {
                                    this._factory.SetFactoryPropsEX(null, fileName);
                                    completed.Invoke(true);
                                });
                                break;
                            // Id 155 needs the ISM connected on the first device; if not, a
                            // warning is shown and failure is reported.
                            case 155:
                                if (DeviceInfo.Items[0].IsISMConnected)
                                {
                                    // This passes CALIB_TYPE.ILS, as the 151/152 branch does,
                                    // together with print and tonerTarget.
                                    CalibISMCreationFactory calibISMCreationFactory = new CalibISMCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ISM, _iotId, _printer, CALIB_TYPE.ILS, _selectedItem.FileName, false, print, tonerTarget);
                                    calibISMCreationFactory.ShowDialog((result, fileName) =>
                                    {
                                        this._factory.SetFactoryPropsEX(null, fileName);
                                        completed.Invoke(true);
                                    });
                                }
                                else
                                {
                                    // The caller is told of failure on this path.
                                    AsyncMessage.ShowWarningMessageOK(null, "calib_ISM_not_connect");
                                    completed.Invoke(false);
                                }
                                break;
                            case 101:
                            case 102:
                            case 103:
                            case 104:
                            case 105:
                                CalibPlatenCreationFactory calibPlatenCreationFactory = new CalibPlatenCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ISM, _iotId, _printer, CALIB_TYPE.PLATEN, _selectedItem.FileName, false, false);
                                calibPlatenCreationFactory.ShowDialog((result, fileName) =>
                                {
                                    this._factory.SetFactoryPropsEX(null, fileName);
                                    completed.Invoke(true);
                                });
                                break;
                            default:
                                // The generic fallback takes no CALIB_TYPE, gets a trailing 1, and
                                // is given neither print nor tonerTarget.
                                CalibCreationFactory calibCreationFactory = new CalibCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ISM, _iotId, _printer, _selectedItem.FileName, false, false, 1);
                                calibCreationFactory.ShowDialog((creationResult, fileName) =>
                                {
                                    this._factory.SetFactoryPropsEX(null, fileName);
                                    completed.Invoke(true);
                                });
                                break;
                        }
                    }
                    else
                    {
                        completed.Invoke(false);
                        Foundation.Logger.Error("Confirm calib failed: result={0}", ret);
                        AsyncMessage.ShowErrorMessage(null, "calibConfirm_checkData_error");
                    }
                });
            }
        }

        /// <summary>
        /// ConfirmType holds these values as text made by casting to uint and calling ToString:
        /// VISUALLY becomes "0" and DATA becomes "1".
        /// </summary>
        private enum CALIB_CONFIRM_TYPE : uint
        {
            VISUALLY = 0,
            DATA = 1
        }
    }
}
