/*
 * Drives a dialog that confirms a selected calibration file either visually or by data, as chosen
 * through ConfirmType. Load does no work. Apply with the visual choice opens a print dialog. With
 * the data choice, Apply first asks the resource proxy for LUT information on the selected file,
 * then opens a creation dialog picked by the measuring device id in the reply. On each success
 * path, completed(true) and a refresh of the factory's props with the resulting file name run only
 * after the opened dialog finishes. A failed lookup reports false and shows an error.
 */
using System.Resources;
using TalviTec.PPSP.Controls.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Framework.Utility;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Provider;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibConfirmModel : PropsDialogModel
    {
        /// <summary>
        /// ConfirmType stores the decimal text of one of these values, so VISUALLY becomes "0" and
        /// DATA becomes "1".
        /// </summary>
        private enum CALIB_CONFIRM_TYPE : uint
        {
            VISUALLY = 0x00000000,

            DATA = 0x00000001,
        };
        /// <summary>
        /// After a dialog finishes, the factory's props are refreshed with the returned file name.
        /// </summary>
        public CalibConfirmFactory _factory;
        private CalibFileItemModel _selectedItem;
        /// <summary>
        /// The constructor replaces this default with the iotId it is given, but the initializer
        /// still reads the first device entry first.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _printer = string.Empty;
        /// <summary>
        /// The dialog starts with the visual choice, "0".
        /// </summary>
        private string _confirmType = ((uint)CALIB_CONFIRM_TYPE.VISUALLY).ToString();
        public CalibConfirmModel(CalibFileItemModel selectedItem, string printer, uint iotId, CalibConfirmFactory factory)
        {
            _iotId = iotId;
            _factory = factory;
            _selectedItem = selectedItem;
            _printer = printer;
        }

        /// <summary>
        /// Raises a change notification so a bound view follows the value. Apply treats any value
        /// other than "0" as the data path.
        /// </summary>
        public string ConfirmType
        {
            get
            {
                return _confirmType;
            }

            set
            {
                _confirmType = value;
                OnPropertyChanged("ConfirmType");
            }
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // The first callback argument is taken as the file name. Completion is reported before
            // the factory refresh.
            Action<string, object> finishCreationAction = (fileName, result) => // refresh Item after creation
            {
                completed(true);
                _factory.SetFactoryProps(null, fileName);
            };

            // This is an ordinal string comparison against "0". A null ConfirmType would throw
            // here.
            if (ConfirmType.Equals(((uint)CALIB_CONFIRM_TYPE.VISUALLY).ToString()))
            {
                new CalibConfirmPrintFactory(_selectedItem, _printer, _iotId).ShowDialog(finishCreationAction);
            }
            else
            {
                // Here the second callback argument is passed on as the file name.
                Action<string, object> finishLutCreationAction = (result, fileName) => // refresh Item after creation
                {
                    completed(true);
                    _factory.SetFactoryProps(null, fileName);
                };

                // This default is replaced by the device id from the reply before the switch reads
                // it.
                var mesDevice = 1;
                Action<ResourceResult, PropDict> getCalibLutHandler = (ret, dict) =>
                {
                    // Only a successful reply that carries a dictionary leads to a creation
                    // dialog. completed is then deferred until that dialog's callback runs.
                    if (ret == ResourceResult.RESULT_SUCCESS && dict != null)
                    {
                        mesDevice = dict.Get<int>("mesDeviceId");
                        // Each creation dialog opens in LUT-confirm mode for the selected file,
                        // with a calibration type that matches the device. Ids not listed here use
                        // the generic dialog.
                        switch (mesDevice)
                        {
                            case (int)BASIC_MEDIA_DEVICE.CANON_CRPCLBPLATEN:
                            case (int)BASIC_MEDIA_DEVICE.CANON_NLDK:
                                new CalibFWACreationFactory(false, (CEP_CALIB_CALIBMODE)CEP_CALIBMODE.CEP_CALIBMODE_LUTCONFIRM, _iotId, _printer, CALIB_TYPE.FWA, _selectedItem.FileName, false).ShowDialog(finishLutCreationAction);                                
                                break;
                            case (int)BASIC_MEDIA_DEVICE.CANON_CRPCLBFTZ:
                            case (int)BASIC_MEDIA_DEVICE.CANON_MARKETDEVELOP:
                            case (int)BASIC_MEDIA_DEVICE.CANON_NLDK2:
                            case (int)BASIC_MEDIA_DEVICE.CANON_NLIPDZ:
                                new CalibPlatenCreationFactory(false, (CEP_CALIB_CALIBMODE)CEP_CALIBMODE.CEP_CALIBMODE_LUTCONFIRM, _iotId, _printer, CALIB_TYPE.PLATEN, _selectedItem.FileName, false).ShowDialog(finishLutCreationAction);                                 
                                break;
                            case (int)BASIC_MEDIA_DEVICE.CANON_CRPCLBACQC:
                            case (int)BASIC_MEDIA_DEVICE.CANON_ACQCDMX:
                                new CalibACQSCreationFactory(false, (CEP_CALIB_CALIBMODE)CEP_CALIBMODE.CEP_CALIBMODE_LUTCONFIRM, _iotId, _printer, CALIB_TYPE.ACQS, _selectedItem.FileName, false).ShowDialog(finishLutCreationAction);                                
                                break;
                            default:
                                // Its inline callback does what finishCreationAction does and
                                // takes its file name from the second argument.
                                new CalibCreationFactory(false, (CEP_CALIB_CALIBMODE)CEP_CALIBMODE.CEP_CALIBMODE_LUTCONFIRM, _iotId, _printer, _selectedItem.FileName, false).ShowDialog( // IsPrintHalftone flag is false for Make Confirmation LUT
                                (creationResult, fileName) => // refresh Item after creation
                                    {                                          
                                        completed(true);
                                        _factory.SetFactoryProps(null, fileName);
                                    }
                                );                                                                                                  
                                break;
                        }
                    }
                    else
                    {
                        // Failure is reported to the caller before the error is logged and the
                        // message shown.
                        completed(false);
                        Logger.Error("Confirm calib failed: result={0}", ret);
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "calibConfirm_checkData_error");
                    }
                };

                // The lookup request names the target device, the selected LUT file and the
                // statistics mode from the current application settings.
                var props = new PropDict();
                props.Add("IotId", _iotId);
                props.Add("lutName", _selectedItem.FileName);
                props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
                // Apply does not call completed itself on this path: the handler reports success
                // or failure.
                ResourceProxy.GetUICalibLutInfo(props, getCalibLutHandler);                
            }
        }
    }
}
